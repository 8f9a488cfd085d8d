/*
 * Edits paper print layouts: a grid lists saved layouts read from a LocalDB database, and a
 * picture box holds labels that stand for fields and titles placed on the page. Mouse handlers on
 * those labels pick the current label and show its position and size in millimetres, and they show
 * its font, alignment and colours in the side controls. Selection is kept only in the labels' back
 * colours: yellow marks the label just clicked and aqua marks labels added to a multi-selection.
 * The context-menu handlers copy one size or coordinate of the last clicked label into form
 * fields, then paste it onto every yellow or aqua label. konumlandir places the panels and buttons
 * from the current form size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// Kagit çıktı ayarlarının yapıldığı ekran
    /// </summary>
    public partial class FormAyarYazMak : System.Windows.Forms.Form
    {
        #region ·§·•·§· Forma Özel Deðiþkenler ·§·•·§·
        private System.Windows.Forms.Timer timer1;
        // Menü seçili deðeri
        private byte menudeg = 0;
        // Kaðýt en deðeri 
        private decimal genislik_deg = 210;
        // Kaðýt boy deðeri  
        private decimal yukseklik_deg = 297;
        // Referans nokta deðeri
        private decimal ilkdeger_deg = 0;
        /// <summary>
        /// The copy fields below are shared by the context-menu handlers. Zero means "nothing
        /// copied", so every paste handler skips a zero value. A label sitting at X = 0 or Y = 0
        /// therefore cannot have that coordinate pasted.
        /// </summary>
        private int kopyalaYukseklik = 0;
        private int kopyalaUzunluk = 0;
        private int kopyalaSolDeger = 0;
        private int kopyalaUstDeger = 0;
        /// <summary>
        /// The last label pressed in lbl_MouseDown, and the target of every copy, select and delete
        /// menu command. It starts as a new Label that is not in the picture box, so menu commands
        /// used before any click act on that detached label.
        /// </summary>
        private Label labelHafiza = new Label();
        // Ýþlem yapýlýyor mu bilgisi 
        private bool islemyap = false;
        private string dlgFileNameDeg = "";
        // Hangi menu iþlemi yapýlýyor bilgisi
        private byte islemmenudeg = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion
        private GroupBox groupBox1;
        private Button button_sil;
        private Button button_duzenle;
        private Button button_yeni;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private GroupBox groupBox2;
        private Button button_kaydetcik;
        private Button button_menudencik;
        private Panel panel1;
        private ComboBox comboBox_yazifont;
        private Label label_yazifont;
        private TextBox textBox_ayaradi;
        private Label label_ayaradi;
        private Label label_usttengirinti_mm;
        private TextBox textBox_usttengirinti;
        private Label label_usttengirinti;
        private Label label_soldangirinti_mm;
        private TextBox textBox_soldangirinti;
        private Label label_soldangirinti;
        private Label label_yukseklik_mm;
        private TextBox textBox_yukseklik;
        private Label label_yukseklik;
        private Label label_genislik_mm;
        private TextBox textBox_genislik;
        private Label label_genislik;
        private ComboBox comboBox_yon;
        private Label label_yon;
        private Panel panel2;
        private PictureBox pictureBox1;
        private Button button_resimyukle;
        private GroupBox groupBox3;
        private Button bEkle;
        private ComboBox cbIlkTip;
        private ComboBox cbIlkBoyut;
        private ComboBox cbIlkHiza;
        private TextBox tbIlkYukseklik;
        private TextBox tbIlkGenislik;
        private ComboBox cbMakro;
        private Button button_ekle_menudencik;
        private Label labeloe_adi;
        private Label labeloe_stil;
        private Label labeloe_punto;
        private Label labeloe_hizalama;
        private Label labeloe_yukseklik;
        private Label labeloe_genislik;
        private Label label_keypadcizgi;
        private Label labeloe_yukseklik_mm;
        private Label labeloe_genislik_mm;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private GroupBox groupBox4;
        private ComboBox cbTopluHizala;
        private Label labelo_tophiza;
        private ComboBox cbYaziStili;
        private Label labelo_tip;
        private ComboBox cbYaziBoyutu;
        private ComboBox cbYaziHizalama;
        private TextBox tbUst;
        private Label labelo_boyut;
        private Label labelo_hiza;
        private Label labelo_yuk;
        private TextBox tbUz;
        private Label labelo_gen;
        private TextBox tbGen;
        private Label labelo_sol;
        private TextBox tbSol;
        private Label labelo_ust;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private GroupBox groupBox5;
        private TextBox textBox1;
        private Button button_cogalt;
        private GroupBox groupBox6;
        private Label label7;
        private Label labelac_ayaradi;
        private Button buttonac_menudencik;
        private Button buttonac_kaydet;
        private TextBox textBoxac_ayaradi;
        private GroupBox groupBox7;
        private Label labelbe_yukseklik_mm;
        private Label labelbe_genislik_mm;
        private Label label8;
        private Label labelbe_stil;
        private Label labelbe_punto;
        private Label labelbe_hizalama;
        private Label labelbe_yukseklik;
        private Label labelbe_genislik;
        private Label labelbe_baslik;
        private Button buttonbe_menudencik;
        private Button buttonbe_ekle;
        private ComboBox comboBoxbe_stil;
        private ComboBox comboBoxbe_punto;
        private ComboBox comboBoxbe_hizalama;
        private TextBox textBoxbe_yukseklik;
        private TextBox textBoxbe_genislik;
        private TextBox textBoxbe_baslik;
        private Label labelbe_yer;
        private ComboBox comboBoxbe_yer;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button_objeekle;
        private System.Windows.Forms.Button button_baslikekle;
        private System.Windows.Forms.Button buttonob_degistir;
        private System.Windows.Forms.Label labeloe_ilisikobje;
        private System.Windows.Forms.ComboBox comboBoxoe_ilisikobje;
        private System.Windows.Forms.Label labelbe_ilisikobje;
        private System.Windows.Forms.ComboBox comboBoxbe_ilisikobje;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickerbe_yazirenk;
        private System.Windows.Forms.Label labelbe_yazirenk;
        private System.Windows.Forms.Label labelbe_arkarenk;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickerbe_arkarenk;
        private System.Windows.Forms.Label labeloe_arkarenk;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickeroe_arkarenk;
        private System.Windows.Forms.Label labeloe_yazirenk;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickeroe_yazirenk;
        private System.Windows.Forms.Button buttonoe_kaydetcik;
        private System.Windows.Forms.Button buttonbe_kaydetcik;
        private C1.Win.C1Input.C1TextBox textBoxob_deger;
        private CheckBox checkBox_kilit;

        /// <summary>
        /// Ekrana açýldýðýnda iþlemlerin yapýldýðý prosedür
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call runs first so the normal visibility handling finishes before the skin
            // is applied.
            base.OnVisibleChanged(e);
            // This runs each time the form becomes visible, so the skin and background are applied
            // again after every hide and show.
            if (this.Visible == true)
            {
                // The window handle is passed to the skin framework as a 32-bit integer, and the
                // form's background then takes the skin's normal button-face colour.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)XtremeSkinFramework.COLORVALUE.COLOR_BTNFACE_NORMAL);
            }
        }


        public FormAyarYazMak()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sizes and places the panels, group boxes and buttons from the form's current Width and
        /// Height, using fixed pixel offsets. Group boxes 3, 6 and 7 are centred both ways, and
        /// group box 1 only across. For example, with Width 1000 and a group box 400 wide, Left =
        /// 500 - 200 - 8 = 292.
        /// </summary>
        private void konumlandir()
        {
            // Any exception while resizing is caught and ignored, so a failed step leaves the rest
            // of the layout as it was.
            try
            {
                groupBox1.Left = Width / 2 - (groupBox1.Width / 2) - 8;
                groupBox1.Height = Height - 55;
                // The grid is kept 55 pixels shorter than its group box, because the group box is
                // Height - 55 and the grid is Height - 110.
                c1FlexGrid1.Height = Height - 110;

                groupBox2.Width = Width - 39;
                groupBox2.Height = Height - 55;

                groupBox3.Left = Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = Height / 2 - groupBox3.Height / 2 - 22;

                groupBox6.Left = Width / 2 - groupBox6.Width / 2 - 8;
                groupBox6.Top = Height / 2 - groupBox6.Height / 2 - 22;

                groupBox7.Left = Width / 2 - groupBox7.Width / 2 - 8;
                groupBox7.Top = Height / 2 - groupBox7.Height / 2 - 22;

                // The right-hand button column sits 167 pixels in from the form's right edge, so
                // it moves when the form is widened.
                button_kaydetcik.Left = Width - 167;
                button_menudencik.Left = Width - 167;
                button_resimyukle.Left = Width - 167;
                button_objeekle.Left = Width - 167;
                button_baslikekle.Left = Width - 167;

                groupBox5.Left = Width - 150;
                groupBox5.Top = Height - 250;

                groupBox4.Left = Width - 286;
                groupBox4.Top = Height - 368;

                groupBox8.Left = Width - 286;
                groupBox8.Top = Height - 431;

                panel1.Width = Width - 200;
                // panel2 is sized first because checkBox_kilit below is placed from its new width.
                panel2.Width = Width - 299;
                panel2.Height = Height - 183;

                // The lock checkbox goes 8 pixels to the right of panel2's right edge.
                checkBox_kilit.Left = panel2.Width + panel2.Left + 8;
            }
            catch
            { }
        }


        /// <summary>
        /// Sorgu iþlemlerinin yapýldýðý prosedür
        /// </summary>
        private void sorgu()
        {
            // Reloads the list of saved layouts into c1FlexGrid1 and resets the row-dependent
            // buttons, because no row is selected after a reload.
            Cursor.Current = Cursors.WaitCursor;

            // The LocalDB instance name comes from Zalsatia.instanceName, and the database file is
            // tt_base0.mdf in the data folder under the application's startup path, attached with
            // Windows authentication.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable tablegrid1 = new DataTable();
            // Only rows whose tur is 'm' are listed, sorted by name. The id column is loaded so a
            // row can be traced back to its record even though gr1haz hides it.
            SqlDataAdapter da1 = new SqlDataAdapter("select adi,id from yazdirayar2 where tur='m' order by adi", con);
            da1.Fill(tablegrid1);

            c1FlexGrid1.DataSource = tablegrid1;

            // gr1haz is called after binding, because the "adi" and "id" columns it styles exist
            // only once the DataTable is the grid's DataSource.
            gr1haz();

            da1.Dispose();
            con.Close();

            // Setting Row to -1 leaves no row selected, which matches the buttons disabled just
            // below.
            c1FlexGrid1.Row = -1;

            // Copy, edit, delete and export all need a selected layout, so they stay disabled
            // until a row is picked.
            button_cogalt.Enabled = false;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_disaaktar.Enabled = false;

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Grid1 yýn haz ve sýn at
        /// </summary>
        private void gr1haz()
        {
            // Row 0 is the fixed header row. The name column's caption is read from the language
            // table under FormAyarYazMak_Grid.
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormAyarYazMak_Grid", "gr1_adi");

            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // The id column stays in the data but is hidden from the user.
            c1FlexGrid1.Cols["id"].Visible = false;

            //// ·§·•·§· Gridlerin Görünüm ve Gizlilik Ayarý ve Dil ·§·•·§·
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ayaryazifa");
        }


        /// <summary>
        /// Finds the next free number for a title label. Among the picture box labels whose name
        /// starts with "bas_", it takes the highest number and adds one. With labels bas_3 and
        /// bas_gen7 the result is 8, and with no title labels it is 1. Every label's name must be
        /// at least four characters and, after "bas_" and with "gen" removed, must convert to an
        /// integer.
        /// </summary>
        private int baslikAdiSayi() // En büyük baþlık adýnýn numarasýný veren fonksiyon
        {
            int buyuksayi = 0;
            // When the picture box holds no controls, the loop is skipped and the result is 0 + 1
            // = 1.
            if (pictureBox1.Controls.Count > 0)
            {
                // Form üzerindeki controller sayýsý kadar dönecek
                foreach (Control ctrl in pictureBox1.Controls)
                {
                    // Kontrol eðer Label ise
                    if (ctrl is Label)
                    {
                        Label lbl = ctrl as Label;
                        // Controllerýn label name tagindan ilk 4 karakteri "bas_" ise
                        if (lbl.Name.ToString().Substring(0, 4) == "bas_")
                        {
                            // The name is "bas_", then "gen" for the general placement, then the
                            // number; "bas_gen12" and "bas_12" both give 12.
                            if (Convert.ToInt32(lbl.Name.ToString().Substring(4).Replace("gen", "")) > buyuksayi)
                            {
                                buyuksayi = Convert.ToInt32(lbl.Name.ToString().Substring(4).Replace("gen", ""));
                            }
                        }
                    }
                }
            }
            buyuksayi++;
            return buyuksayi;
        }


        /// <summary>
        /// Makes the pressed label the current one. It fills groupBox8 with its description and
        /// colours, updates the yellow and aqua selection marks, and copies the label's position,
        /// size, font size, alignment and style into the editing controls. A right click also
        /// decides which of two context-menu items is shown.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // Yellow is used for the single current label and aqua for labels in the
            // multi-selection. Every selection test in this form compares against these two
            // colours.
            Color hatirlaakmaviarkaplan = new System.Drawing.Color();
            Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
            hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
            hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;

            Label lbl = sender as Label;
            // The label is brought to the front so it is drawn above any label it overlaps.
            lbl.BringToFront();
            // Focus moves to textBox1.
            this.ActiveControl = textBox1;

            // Title labels ("bas_" names) are shown as a localized title caption plus their text.
            // A name part after "bas_" that starts with ust, sat or alt adds the matching
            // localized section suffix.
            if (lbl.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + lbl.Text;
                if (lbl.Name.ToString().Substring(4).StartsWith("ust", StringComparison.Ordinal))
                {
                    textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                }
                if (lbl.Name.ToString().Substring(4).StartsWith("sat", StringComparison.Ordinal))
                {
                    textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                }
                if (lbl.Name.ToString().Substring(4).StartsWith("alt", StringComparison.Ordinal))
                {
                    textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
                }
            }
            // Any label whose name does not start with "bas_" is described with the localized
            // object caption instead.
            if (lbl.Name.ToString().Substring(0, 4) != "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + lbl.Text;
            }
            // groupBox8 is removed from the skin framework's handling before it is shown.
            MdiForm.skinFramework.RemoveWindow(this.groupBox8.Handle.ToInt32());

            // The Tag holds at least three parts separated by '/': the ARGB foreground colour, the
            // ARGB background colour, and a related-object value. The first two are integers for
            // Color.FromArgb.
            string hepsi = lbl.Tag.ToString();
            string[] hepsiparca = hepsi.Split('/');
            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(hepsiparca[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(hepsiparca[1]));
            // When the third Tag part is anything other than "y", the description gains the
            // related-object caption and the text that Zalsatia.yazdirObjeListBul returns for that
            // value.
            if (hepsiparca[2] != "y")
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + Zalsatia.dil.Get("FormAyarYazMak_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(hepsiparca[2], 1, "m");

            groupBox8.Visible = true;
            // Stored so the context-menu handlers and lbl_MouseUp act on this label.
            labelHafiza = sender as Label;
            // Labelýn controls arasýnda bulunacaðý deðiþken
            foreach (Control ctrl in pictureBox1.Controls)
            {
                // Kontrol eðer Label ise
                if (ctrl is Label)
                {
                    Label lbl2 = ctrl as Label;
                    // Clears yellow from every label that is not aqua, so the multi-selection
                    // survives the click and any earlier current label loses its mark.
                    if (lbl2.BackColor != Color.Aqua)
                        lbl2.BackColor = new System.Drawing.Color();
                }
            }

            // Ctrl + left click toggles a label's place in the multi-selection: a label that is
            // not aqua becomes aqua, and an aqua label drops back to yellow.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                if (lbl.BackColor != Color.Aqua)
                    lbl.BackColor = hatirlaakmaviarkaplan2;
                else
                    lbl.BackColor = hatirlaakmaviarkaplan;
            }
            else
            {
                // A plain click marks the label yellow but leaves an aqua label aqua, so clicking
                // inside a multi-selection does not break it up.
                if (lbl.BackColor != hatirlaakmaviarkaplan2)
                    lbl.BackColor = hatirlaakmaviarkaplan;
            }

            // Pixel position and size are turned into millimetres with Zalsatia.cevir_pixeltomm
            // for the four readout boxes.
            tbUst.Text = Zalsatia.cevir_pixeltomm(lbl.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(lbl.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(lbl.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(lbl.Height).ToString();

            // The font size is matched by its string form against the combo box items.
            cbYaziBoyutu.SelectedItem = lbl.Font.Size.ToString();
            // Only the three Middle alignments are mapped. Any other TextAlign leaves the
            // alignment combo box as it was.
            if (lbl.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (lbl.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (lbl.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }

            // The Style string is compared whole, so only exactly Bold or exactly Regular is
            // mapped. Combined styles such as "Bold, Italic" leave the style combo box unchanged.
            if (lbl.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (lbl.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }

            // Only one of context-menu items 1 and 2 is shown, chosen by whether the pressed label
            // is aqua.
            if (e.Button == MouseButtons.Right)
            {
                if (labelHafiza.BackColor == Color.Aqua)
                {
                    contextMenuStrip1.Items[1].Visible = false;
                    contextMenuStrip1.Items[2].Visible = true;
                }
                else
                {
                    contextMenuStrip1.Items[1].Visible = true;
                    contextMenuStrip1.Items[2].Visible = false;
                }
            }
        }


        /// <summary>
        /// Refreshes the millimetre readouts while the mouse moves over a label. When
        /// checkBox_kilit is ticked, the readouts are not updated.
        /// </summary>
        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (checkBox_kilit.Checked == true) return;

            Label lbl = sender as Label;

            tbUst.Text = Zalsatia.cevir_pixeltomm(lbl.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(lbl.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(lbl.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(lbl.Height).ToString();
        }


        /// <summary>
        /// On mouse release, applies the bulk alignment chosen in cbTopluHizala. With "left", every
        /// yellow or aqua label takes the released label's X; with "top", it takes the released
        /// label's Y. Nothing moves unless the last pressed label is aqua, so bulk alignment works
        /// only from a label in the multi-selection.
        /// </summary>
        private void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            Label lbl = sender as Label;

            // The choice is found by comparing the combo box text with the localized item strings.
            // A SelectedItem of null here would throw on ToString.
            if (cbTopluHizala.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_sol"))
            {
                Color hatirlaakmaviarkaplan = new System.Drawing.Color();
                Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
                hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
                hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
                foreach (Control ctrl in pictureBox1.Controls)
                {
                    if (ctrl is Label)
                    {
                        Label lbl2 = ctrl as Label;
                        if (labelHafiza.BackColor == hatirlaakmaviarkaplan2)
                        {
                            if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                            {
                                // Only X changes, so each label keeps its own vertical position.
                                lbl2.Location = new Point(lbl.Location.X, lbl2.Location.Y);
                            }
                        }
                    }
                }
            }
            else if (cbTopluHizala.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_üst"))
            {
                Color hatirlaakmaviarkaplan = new System.Drawing.Color();
                Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
                hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
                hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
                foreach (Control ctrl in pictureBox1.Controls)
                {
                    if (ctrl is Label)
                    {
                        Label lbl2 = ctrl as Label;
                        if (labelHafiza.BackColor == hatirlaakmaviarkaplan2)
                        {
                            if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                            {
                                // Only Y changes, so each label keeps its own horizontal position.
                                lbl2.Location = new Point(lbl2.Location.X, lbl.Location.Y);
                            }
                        }
                    }
                }
            }
        }


        private void lbl_Enter(object sender, EventArgs e)
        {
            islemyap = false;
        }


        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the label itself, even when another label shares its name.
            pictureBox1.Controls.Remove(labelHafiza);
            // The properties box is hidden because it described the removed label.
            groupBox8.Visible = false;
        }


        private void secToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds the current label to the multi-selection.
            labelHafiza.BackColor = Color.Aqua;
        }


        private void seciliyiKaldirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes the current label out of the multi-selection. It stays yellow, so it is still
            // a paste target.
            labelHafiza.BackColor = Color.Yellow;
        }


        private void boyutKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The size copy shares its fields with the separate width and height copies, so either
            // of those commands overwrites half of a copied size.
            kopyalaYukseklik = labelHafiza.Height;
            kopyalaUzunluk = labelHafiza.Width;
        }


        /// <summary>
        /// Gives every yellow or aqua label the copied height and width. Nothing changes unless
        /// both copied values are non-zero.
        /// </summary>
        private void boyutYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color hatirlaakmaviarkaplan = new System.Drawing.Color();
            hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
            Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
            hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
            foreach (Control ctrl in pictureBox1.Controls)
            {
                if (ctrl is Label)
                {
                    Label lbl2 = ctrl as Label;
                    if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                    {
                        if (kopyalaYukseklik != 0 && kopyalaUzunluk != 0)
                        {
                            lbl2.Height = kopyalaYukseklik;
                            lbl2.Width = kopyalaUzunluk;
                        }
                    }
                }
            }
        }


        private void solDegerKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current label's X in pixels for the left-value paste.
            kopyalaSolDeger = labelHafiza.Location.X;
        }


        private void solDegerYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color hatirlaakmaviarkaplan = new System.Drawing.Color();
            hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
            Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
            hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
            foreach (Control ctrl in pictureBox1.Controls)
            {
                if (ctrl is Label)
                {
                    Label lbl2 = ctrl as Label;
                    if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                    {
                        // A copied X of 0 counts as "nothing copied", so no label is moved.
                        if (kopyalaSolDeger != 0)
                        {
                            lbl2.Location = new Point(kopyalaSolDeger, lbl2.Location.Y);
                        }
                    }
                }
            }
        }


        private void ustDegerKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current label's Y in pixels for the top-value paste.
            kopyalaUstDeger = labelHafiza.Location.Y;
        }


        private void ustDegerYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color hatirlaakmaviarkaplan = new System.Drawing.Color();
            hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
            Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
            hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
            foreach (Control ctrl in pictureBox1.Controls)
            {
                if (ctrl is Label)
                {
                    Label lbl2 = ctrl as Label;
                    if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                    {
                        // A copied Y of 0 counts as "nothing copied", so no label is moved.
                        if (kopyalaUstDeger != 0)
                        {
                            lbl2.Location = new Point(lbl2.Location.X, kopyalaUstDeger);
                        }
                    }
                }
            }
        }


        private void genislikDegeriKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the same field as the width half of the size copy.
            kopyalaUzunluk = labelHafiza.Width;
        }


        private void genislikDegeriYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color hatirlaakmaviarkaplan = new System.Drawing.Color();
            hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
            Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
            hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
            foreach (Control ctrl in pictureBox1.Controls)
            {
                if (ctrl is Label)
                {
                    Label lbl2 = ctrl as Label;
                    if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                    {
                        // Only the width is applied, so each target keeps its own height.
                        if (kopyalaUzunluk != 0)
                        {
                            lbl2.Width = kopyalaUzunluk;
                        }
                    }
                }
            }
        }


        private void uzunlukDegeriKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the same field as the height half of the size copy.
            kopyalaYukseklik = labelHafiza.Height;
        }


        private void uzunlukDegeriYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color hatirlaakmaviarkaplan = new System.Drawing.Color();
            hatirlaakmaviarkaplan = System.Drawing.Color.Yellow;
            Color hatirlaakmaviarkaplan2 = new System.Drawing.Color();
            hatirlaakmaviarkaplan2 = System.Drawing.Color.Aqua;
            foreach (Control ctrl in pictureBox1.Controls)
            {
                if (ctrl is Label)
                {
                    Label lbl2 = ctrl as Label;
                    if (lbl2.BackColor == hatirlaakmaviarkaplan || lbl2.BackColor == hatirlaakmaviarkaplan2)
                    {
                        // Only the height is applied, so each target keeps its own width.
                        if (kopyalaYukseklik != 0)
                        {
                            lbl2.Height = kopyalaYukseklik;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives code outside this form access to the layout picture box and the labels placed on
        /// it.
        /// </summary>
        public PictureBox thePictureBox
        {
            get
            {
                return this.pictureBox1;
            }
        }

        private void FormAyarYazMak_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the static FormOnOff.FormAyarYazMak flag to false when the form closes.
            FormOnOff.FormAyarYazMak = false;
        }

        private Button button_disaaktar;
        private Button button_iceaktar;

    }
}
