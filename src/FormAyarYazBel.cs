/*
 * Edits print-layout settings: a grid lists saved layouts from the yazdirayar2 table with tur='b',
 * and pictureBox1 holds Label objects that the user selects, aligns, resizes and repositions.
 * Selection is kept in each label's BackColor: Yellow marks the last-pressed label, Aqua marks
 * labels added to a multi-selection, and Color.Empty marks the rest. lbl_MouseDown stores the
 * pressed label in labelHafiza, and the context-menu handlers either read that label or walk every
 * Yellow or Aqua label in pictureBox1. Copy items save pixel values in the kopyala fields and
 * paste items apply them later, so a copy must come before its paste. Label positions and sizes
 * shown to the user go through Zalsatia.cevir_pixeltomm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormAyarYazBel : Form
    {
        private System.Windows.Forms.Timer timer1;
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
        private ContextMenuStrip contextMenuStrip1;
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
        private GroupBox groupBox8;
        private Button button_objeekle;
        private Button button_baslikekle;
        private Button buttonob_degistir;
        private Label label_satirara_mm;
        private TextBox textBox_satirara;
        private Label label_satirara;
        private Label labeloe_ilisikobje;
        private ComboBox comboBoxoe_ilisikobje;
        private Label labelbe_ilisikobje;
        private ComboBox comboBoxbe_ilisikobje;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickerbe_yazirenk;
        private Label labelbe_yazirenk;
        private Label labelbe_arkarenk;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickerbe_arkarenk;
        private Label labeloe_arkarenk;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickeroe_arkarenk;
        private Label labeloe_yazirenk;
        private C1.Win.C1Input.C1ColorPicker c1ColorPickeroe_yazirenk;
        private Button buttonoe_kaydetcik;
        private Button buttonbe_kaydetcik;
        private C1.Win.C1Input.C1TextBox textBoxob_deger;
        private Button button_digerayar;
        private GroupBox groupBox9;
        private TextBox textBoxda_uruntoplamarasi;
        private Label labelda_uruntoplamarasimm;
        private Label label13;
        private Button buttonda_menudencik;
        private ComboBox comboBoxda_nakliyekuntoplam;
        private ComboBox comboBoxda_nakliyekun;
        private ComboBox comboBoxda_altobjeardisik;
        private C1.Win.C1Input.C1Label labelda_uruntoplamarasi;
        private C1.Win.C1Input.C1Label labelda_altobjeardisik;
        private C1.Win.C1Input.C1Label labelda_nakliyekuntoplam;
        private C1.Win.C1Input.C1Label labelda_nakliyekun;
        private CheckBox checkBox_kilit;
        private Button button_disaaktar;
        private Button button_iceaktar;
        private C1.Win.C1Input.C1Label labelda_cizgi;
        private ComboBox comboBoxda_cizgi;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pixel values shared between the copy and paste menu items. Zero means nothing has been
        /// copied, so a genuinely copied value of 0, such as a label at X=0, is never pasted.
        /// </summary>
        private int kopyalaYukseklik = 0;
        private int kopyalaUzunluk = 0;
        private int kopyalaSolDeger = 0;
        private int kopyalaUstDeger = 0;

        /// <summary>
        /// Starts as a Label in no container, so menu actions taken before any label is pressed
        /// change only this detached label. lbl_MouseDown replaces it with the pressed label.
        /// </summary>
        private Label labelHafiza = new Label();

        byte menudeg = 0;
        bool islemyap = false;

        string dlgFileNameDeg = "";

        byte islemmenudeg = 0;
        decimal genislik_deg = 210, yukseklik_deg = 297, ilkdeger_deg = 0, satirara_deg = 1;

        public FormAyarYazBel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every show as well as on hide, so the skin is applied again each time the form
        /// becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible == true)
            {
                // THIS IS THE CODE THAT DOES THE REAL WORK
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                // Takes the form background from the skin's button-face colour, so it matches the
                // skinned controls.
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.BtnFace);
            }
        }

        /// <summary>
        /// Lays the group boxes, buttons and panels out relative to the current form size. A
        /// centred box gets Left = Width/2 - boxWidth/2 - 8; for example, with Width 1000 and a box
        /// 400 wide, Left = 500 - 200 - 8 = 292. Any exception thrown during the layout is
        /// swallowed, and any assignments made before it remain.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBox1.Left = (Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Height = Height - 55;
                c1FlexGrid1.Height = Height - 110;

                groupBox2.Width = Width - 39;
                groupBox2.Height = Height - 55;

                // Boxes 3, 6, 7 and 9 are centred both ways, while groupBox1 is centred only
                // horizontally and stretched to the form height.
                groupBox3.Left = (Width / 2) - (groupBox3.Width / 2) - 8;
                groupBox3.Top = (Height / 2) - (groupBox3.Height / 2) - 22;

                groupBox6.Left = (Width / 2) - (groupBox6.Width / 2) - 8;
                groupBox6.Top = (Height / 2) - (groupBox6.Height / 2) - 22;

                groupBox7.Left = (Width / 2) - (groupBox7.Width / 2) - 8;
                groupBox7.Top = (Height / 2) - (groupBox7.Height / 2) - 22;
                groupBox9.Left = (Width / 2) - (groupBox9.Width / 2) - 8;
                groupBox9.Top = (Height / 2) - (groupBox9.Height / 2) - 22;

                // These six buttons share one column whose left edge sits 167 px in from the
                // form's right edge.
                button_kaydetcik.Left = Width - 167;
                button_menudencik.Left = Width - 167;
                button_resimyukle.Left = Width - 167;
                button_objeekle.Left = Width - 167;
                button_baslikekle.Left = Width - 167;
                button_digerayar.Left = Width - 167;

                groupBox5.Left = Width - 150;
                groupBox5.Top = Height - 250;

                groupBox4.Left = Width - 286;
                groupBox4.Top = Height - 368;

                groupBox8.Left = Width - 286;
                groupBox8.Top = Height - 431;

                panel1.Width = Width - 200;
                panel2.Width = Width - 299;
                panel2.Height = Height - 183;
                // Placed 8 px to the right of panel2's right edge, so this line has to come after
                // panel2.Width is set above.
                checkBox_kilit.Left = panel2.Width + panel2.Left + 8;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reloads the grid from the database and resets the row-dependent buttons. It opens its
        /// own connection and closes it before returning. The wait cursor is restored only on
        /// normal completion.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Attaches the local database file from the application's data folder on the LocalDB
            // instance held by Zalsatia.
            SqlConnection baglanti_SQL = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti_SQL.Open();

            DataTable dt = new DataTable();
            // Only the name and the id are loaded, and rows are sorted by name.
            SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select adi,id from yazdirayar2 where tur='b' order by adi", baglanti_SQL);
            da.Fill(dt);
            c1FlexGrid1.DataSource = dt;

            // Must follow the DataSource assignment, because gr1haz addresses the "adi" and "id"
            // columns by name and those columns exist only after binding.
            gr1haz();

            da.Dispose();
            baglanti_SQL.Close();

            // Row -1 leaves no row selected. The four buttons that act on a selected row are
            // disabled here to match.
            c1FlexGrid1.Row = -1;

            button_cogalt.Enabled = false;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_disaaktar.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        void gr1haz()
        {
            // column captions
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormAyarYazBel_Grid", "gr1_adi");

            // The Fixed style governs the header row, which gets an 8-point font and centred
            // captions.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The id column stays in the bound table so code can read it, but it is not shown.
            c1FlexGrid1.Cols["id"].Visible = false;

            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ayaryazifa");
        }

        /// <summary>
        /// Returns one more than the largest number found in the names of the "bas_" labels on
        /// pictureBox1. The number is read from character 7 onward, after the "bas_" prefix and a
        /// three-character section code. Example: for labels "bas_sat2" and "bas_ust5", the maximum
        /// is 5 and the result is 6. With no such labels, the result is 1.
        /// </summary>
        int baslikAdiSayi()
        {
            int sayi = 0;

            if (pictureBox1.Controls.Count > 0)
            {
                foreach (Control oesec in pictureBox1.Controls)
                {
                    if (oesec is Label)
                    {
                        Label deger = oesec as Label;

                        if (deger.Name.ToString().Substring(0, 4) == "bas_")
                        {
                            // The name is converted twice: once for the comparison and once more
                            // for the assignment.
                            if (Convert.ToInt32(deger.Name.ToString().Substring(7)) > sayi)
                            {
                                sayi = Convert.ToInt32(deger.Name.ToString().Substring(7));
                            }
                        }
                    }
                }
            }

            sayi++;

            return sayi;
        }

        /// <summary>
        /// Selects the pressed label and fills the side panels from it. It builds a caption in
        /// textBoxob_deger, colours that box from the label's Tag, and shows groupBox8. It then
        /// recolours the selection, copies position, size, font and alignment into the editing
        /// controls, and on a right click picks which context-menu items to show.
        /// </summary>
        void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            Color secmerengi;
            Color secarkaplan;

            Label label = sender as Label;
            label.BringToFront();

            ActiveControl = textBox1;

            // Names that start with "bas_" get the "baslik" caption. Every other label gets the
            // "obje" caption in the branch below.
            if (label.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text += " - " + label.Text;

                // Characters 4 to 6 of the name are the section code. Only "ust", "sat" and "alt"
                // add a suffix; any other code leaves the caption without one.
                if (label.Name.ToString().Substring(4, 3) == "ust")
                    textBoxob_deger.Text += " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";

                if (label.Name.ToString().Substring(4, 3) == "sat")
                    textBoxob_deger.Text += " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";

                if (label.Name.ToString().Substring(4, 3) == "alt")
                    textBoxob_deger.Text += " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
            }

            if (label.Name.ToString().Substring(0, 4) != "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + label.Text;
            }

            // Removes skinning from groupBox8 through skinFramework.RemoveWindow before the box is
            // made visible below.
            MdiForm.skinFramework.RemoveWindow(groupBox8.Handle.ToInt32());

            // The Tag is split on '/' into three parts: an ARGB foreground colour, an ARGB
            // background colour, and a third value. Unless that third value is "y", it is passed
            // to yazdirObjeListBul and the result is appended to the caption.
            var ad = label.Tag.ToString().Split('/');

            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(ad[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(ad[1]));

            if (ad[2] != "y")
                textBoxob_deger.Text += " - " + Zalsatia.dil.Get("FormAyarYazBel_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(ad[2], 1, "b");

            groupBox8.Visible = true;

            // Every menu handler acts on labelHafiza, so it always refers to the label most
            // recently pressed.
            labelHafiza = sender as Label;

            // Clears the previous single selection. Every label that is not Aqua is reset to
            // Color.Empty, so the multi-selection survives and at most the label pressed now ends
            // up Yellow.
            foreach (Control oesec in pictureBox1.Controls)
            {
                if (oesec is Label)
                {
                    Label slctlb = oesec as Label;

                    if (slctlb.BackColor != Color.Aqua)
                        slctlb.BackColor = Color.Empty;
                }
            }

            secmerengi = Color.Yellow;
            secarkaplan = Color.Aqua;

            // Ctrl with a left click toggles the label between Aqua and Yellow. A plain click
            // makes it Yellow unless it is already Aqua, in which case it stays in the
            // multi-selection.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                if (label.BackColor != Color.Aqua)
                    label.BackColor = secarkaplan;
                else
                    label.BackColor = secmerengi;
            }
            else
            {
                if (label.BackColor != secarkaplan)
                {
                    label.BackColor = secmerengi;
                }
            }

            // Location.Y goes to tbUst, Location.X to tbSol, Width to tbGen and Height to tbUz,
            // each converted from pixels to millimetres.
            tbUst.Text = Zalsatia.cevir_pixeltomm(label.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(label.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(label.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(label.Height).ToString();

            // Selects the item whose text equals the font size as a string. If no item matches,
            // the ComboBox selection does not change.
            cbYaziBoyutu.SelectedItem = label.Font.Size.ToString();

            // Only the three Middle alignments are mapped. Any other TextAlign leaves
            // cbYaziHizalama unchanged.
            if (label.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (label.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (label.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }

            // Compares the whole style string, so combined styles such as Bold with Italic match
            // neither branch and leave cbYaziStili unchanged.
            if (label.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (label.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }

            // This runs after the colour update above, so it sees the label's new colour. An Aqua
            // label shows item 2 and hides item 1; any other label shows item 1 and hides item 2.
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
        /// Refreshes the four millimetre fields from the label's current position and size on every
        /// mouse move over it. It does nothing while checkBox_kilit is checked.
        /// </summary>
        void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (checkBox_kilit.Checked == true) return;

            Label label = sender as Label;

            tbUst.Text = Zalsatia.cevir_pixeltomm(label.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(label.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(label.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(label.Height).ToString();
        }

        /// <summary>
        /// Applies the bulk-alignment option chosen in cbTopluHizala when the mouse is released.
        /// The first option copies the released label's X to every Yellow or Aqua label, and the
        /// second copies its Y. Any other option changes nothing.
        /// </summary>
        void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            var label = sender as Label;

            if (cbTopluHizala.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_sol"))
            {
                Color secmerengi;
                Color secarkaplan;

                secmerengi = Color.Yellow;
                secarkaplan = Color.Aqua;

                foreach (Control oesec in pictureBox1.Controls)
                {
                    if (oesec is Label)
                    {
                        Label oelabel = oesec as Label;

                        // Alignment happens only while the last-pressed label is in the
                        // multi-selection (Aqua). A Yellow single selection aligns nothing. The
                        // check does not depend on the loop variable, so it gives the same result
                        // for every label.
                        if (labelHafiza.BackColor == secarkaplan)
                        {
                            if (oelabel.BackColor == secmerengi || oelabel.BackColor == secarkaplan)
                            {
                                // The released label also matches the colour test and is set to
                                // its own X, which leaves it in place.
                                oelabel.Location = new Point(label.Location.X, oelabel.Location.Y);
                            }
                        }
                    }
                }
            }
            else if (cbTopluHizala.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_üst"))
            {
                Color secmerengi;
                Color secarkaplan;

                secmerengi = Color.Yellow;
                secarkaplan = Color.Aqua;

                foreach (Control oesec in pictureBox1.Controls)
                {
                    if (oesec is Label)
                    {
                        Label oelabel = oesec as Label;
                        if (labelHafiza.BackColor == secarkaplan)
                        {
                            if (oelabel.BackColor == secmerengi || oelabel.BackColor == secarkaplan)
                            {
                                oelabel.Location = new Point(oelabel.Location.X, label.Location.Y);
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
            // Removes labelHafiza itself, even when another label shares its name.
            pictureBox1.Controls.Remove(labelHafiza);
            groupBox8.Visible = false;
        }

        private void secToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds the remembered label to the multi-selection, which makes it a target of bulk
            // alignment and the paste items.
            labelHafiza.BackColor = Color.Aqua;
        }

        private void seciliyiKaldirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Yellow takes the label out of the multi-selection but keeps it as the current
            // selection. The next press elsewhere clears it to Empty.
            labelHafiza.BackColor = Color.Yellow;
        }

        private void boyutKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies height and width together. Each value is also overwritten by the single-value
            // width and height copy items, because the same fields are shared.
            kopyalaYukseklik = labelHafiza.Height;
            kopyalaUzunluk = labelHafiza.Width;
        }

        private void boyutYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color secmerengi;
            Color secarkaplan;
            secmerengi = Color.Yellow;
            secarkaplan = Color.Aqua;

            foreach (Control oesec in pictureBox1.Controls)
            {
                if (oesec is Label)
                {
                    Label oelabel = oesec as Label;

                    // Pastes only when both values are non-zero. It resizes every Yellow or Aqua
                    // label, which includes the remembered label itself.
                    if ((oelabel.BackColor == secmerengi || oelabel.BackColor == secarkaplan) && kopyalaYukseklik != 0 && kopyalaUzunluk != 0)
                    {
                        oelabel.Height = kopyalaYukseklik;
                        oelabel.Width = kopyalaUzunluk;
                    }
                }
            }
        }

        private void solDegerKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kopyalaSolDeger = labelHafiza.Location.X;
        }

        private void solDegerYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color secmerengi;
            Color secarkaplan;

            secmerengi = Color.Yellow;
            secarkaplan = Color.Aqua;

            foreach (Control oesec in pictureBox1.Controls)
            {
                if (oesec is Label)
                {
                    Label label = oesec as Label;

                    // Moves every selected label horizontally to the copied X and keeps each
                    // label's own Y.
                    if ((label.BackColor == secmerengi || label.BackColor == secarkaplan) && kopyalaSolDeger != 0)
                    {
                        label.Location = new Point(kopyalaSolDeger, label.Location.Y);
                    }
                }
            }
        }

        private void ustDegerKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kopyalaUstDeger = labelHafiza.Location.Y;
        }

        private void ustDegerYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color secmerengi;
            Color secarkaplan;

            secmerengi = Color.Yellow;
            secarkaplan = Color.Aqua;

            foreach (Control oesec in pictureBox1.Controls)
            {
                if (oesec is Label)
                {
                    Label label = oesec as Label;

                    if ((label.BackColor == secmerengi || label.BackColor == secarkaplan) && kopyalaUstDeger != 0)
                    {
                        // The vertical counterpart of the left-value paste: it sets Y and keeps X.
                        label.Location = new Point(label.Location.X, kopyalaUstDeger);
                    }
                }
            }
        }

        private void genislikDegeriKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the same field that the size copy uses for width. Pasting a size afterwards
            // combines this width with whatever height was copied last.
            kopyalaUzunluk = labelHafiza.Width;
        }

        private void genislikDegeriYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color secmerengi;
            Color secarkaplan;

            secmerengi = Color.Yellow;
            secarkaplan = Color.Aqua;

            foreach (Control oesec in pictureBox1.Controls)
            {
                if (oesec is Label)
                {
                    Label label = oesec as Label;

                    if ((label.BackColor == secmerengi || label.BackColor == secarkaplan) && kopyalaUzunluk != 0)
                    {
                        label.Width = kopyalaUzunluk;
                    }
                }
            }
        }

        private void uzunlukDegeriKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the same field that the size copy uses for height.
            kopyalaYukseklik = labelHafiza.Height;
        }

        private void uzunlukDegeriYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color secmerengi;
            Color secarkaplan;
            secmerengi = Color.Yellow;
            secarkaplan = Color.Aqua;

            foreach (Control oesec in pictureBox1.Controls)
            {
                if (oesec is Label)
                {
                    Label label = oesec as Label;

                    if ((label.BackColor == secmerengi || label.BackColor == secarkaplan) && kopyalaYukseklik != 0)
                    {
                        // Changes only the height, and leaves the width of each selected label as
                        // it is.
                        label.Height = kopyalaYukseklik;
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the label canvas to code outside the form.
        /// </summary>
        public PictureBox thePictureBox
        {
            get { return pictureBox1; }
        }

        private void FormAyarYazBel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears FormOnOff.FormAyarYazBel when the form closes.
            FormOnOff.FormAyarYazBel = false;
        }
    }
}
