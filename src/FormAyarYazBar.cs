/*
 * Edits print layouts stored in the yazdirayar2 table with tur 'r'. sorgu lists them in
 * c1FlexGrid1, and each element of a layout is a Label on pictureBox1 whose name prefix marks it
 * as a heading ("bas_"), an image ("res_") or a data object. Pressing a label (lbl_MouseDown)
 * stores it in labelHafiza and fills groupBox8 and the millimetre text boxes from it. Selection is
 * kept in BackColor: Yellow marks the label just pressed, and Aqua marks labels added to a
 * multi-selection by Ctrl+click or the context menu. The copy menu handlers read from labelHafiza
 * into the kopyala fields, and the paste handlers and lbl_MouseUp's bulk alignment apply values to
 * every Yellow or Aqua label, so a label has to be pressed before those commands act on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using Microsoft.VisualBasic.PowerPacks;

namespace WeldaFen
{
    public partial class FormAyarYazBar : Form
    {
        /// <summary>
        /// Designer-created controls. c1FlexGrid1 lists the saved layouts, and pictureBox1 is the
        /// design surface whose child labels are the layout elements that every handler below
        /// walks.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_duzenle;
        private System.Windows.Forms.Button button_yeni;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_kaydetcik;
        private System.Windows.Forms.Button button_menudencik;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_yazifont;
        private System.Windows.Forms.Label label_yazifont;
        private System.Windows.Forms.TextBox textBox_ayaradi;
        private System.Windows.Forms.Label label_ayaradi;
        private System.Windows.Forms.Label label_usttengirinti_mm;
        private System.Windows.Forms.TextBox textBox_usttengirinti;
        private System.Windows.Forms.Label label_usttengirinti;
        private System.Windows.Forms.Label label_soldangirinti_mm;
        private System.Windows.Forms.TextBox textBox_soldangirinti;
        private System.Windows.Forms.Label label_soldangirinti;
        private System.Windows.Forms.Label label_yukseklik_mm;
        private System.Windows.Forms.TextBox textBox_yukseklik;
        private System.Windows.Forms.Label label_yukseklik;
        private System.Windows.Forms.Label label_genislik_mm;
        private System.Windows.Forms.TextBox textBox_genislik;
        private System.Windows.Forms.Label label_genislik;
        private System.Windows.Forms.ComboBox comboBox_yon;
        private System.Windows.Forms.Label label_yon;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_resimekle;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bEkle;
        private System.Windows.Forms.ComboBox cbIlkTip;
        private System.Windows.Forms.ComboBox cbIlkBoyut;
        private System.Windows.Forms.ComboBox cbIlkHiza;
        private System.Windows.Forms.TextBox tbIlkYukseklik;
        private System.Windows.Forms.TextBox tbIlkGenislik;
        private System.Windows.Forms.ComboBox cbMakro;
        private System.Windows.Forms.Button button_ekle_menudencik;
        private System.Windows.Forms.Label labeloe_adi;
        private System.Windows.Forms.Label labeloe_stil;
        private System.Windows.Forms.Label labeloe_punto;
        private System.Windows.Forms.Label labeloe_hizalama;
        private System.Windows.Forms.Label labeloe_yukseklik;
        private System.Windows.Forms.Label labeloe_genislik;
        private System.Windows.Forms.Label label_keypadcizgi;
        private System.Windows.Forms.Label labeloe_yukseklik_mm;
        private System.Windows.Forms.Label labeloe_genislik_mm;
        /// <summary>
        /// lbl_MouseDown shows only one of items 1 and 2 of this menu, depending on whether the
        /// pressed label is already Aqua.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Holds the bulk alignment mode that lbl_MouseUp compares, as text, against the language
        /// entries for left and top.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTopluHizala;
        private System.Windows.Forms.Label labelo_tophiza;
        private System.Windows.Forms.ComboBox cbYaziStili;
        private System.Windows.Forms.Label labelo_tip;
        private System.Windows.Forms.ComboBox cbYaziBoyutu;
        private System.Windows.Forms.ComboBox cbYaziHizalama;
        /// <summary>
        /// tbUst, tbSol, tbGen and tbUz show the pressed label's top, left, width and height in
        /// millimetres, converted from pixels.
        /// </summary>
        private System.Windows.Forms.TextBox tbUst;
        private System.Windows.Forms.Label labelo_boyut;
        private System.Windows.Forms.Label labelo_hiza;
        private System.Windows.Forms.Label labelo_yuk;
        private System.Windows.Forms.TextBox tbUz;
        private System.Windows.Forms.Label labelo_gen;
        private System.Windows.Forms.TextBox tbGen;
        private System.Windows.Forms.Label labelo_sol;
        private System.Windows.Forms.TextBox tbSol;
        private System.Windows.Forms.Label labelo_ust;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button_cogalt;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelac_ayaradi;
        private System.Windows.Forms.Button buttonac_menudencik;
        private System.Windows.Forms.Button buttonac_kaydet;
        private System.Windows.Forms.TextBox textBoxac_ayaradi;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelbe_yukseklik_mm;
        private System.Windows.Forms.Label labelbe_genislik_mm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelbe_stil;
        private System.Windows.Forms.Label labelbe_punto;
        private System.Windows.Forms.Label labelbe_hizalama;
        private System.Windows.Forms.Label labelbe_yukseklik;
        private System.Windows.Forms.Label labelbe_genislik;
        private System.Windows.Forms.Label labelbe_baslik;
        private System.Windows.Forms.Button buttonbe_menudencik;
        private System.Windows.Forms.Button buttonbe_ekle;
        private System.Windows.Forms.ComboBox comboBoxbe_stil;
        private System.Windows.Forms.ComboBox comboBoxbe_punto;
        private System.Windows.Forms.ComboBox comboBoxbe_hizalama;
        private System.Windows.Forms.TextBox textBoxbe_yukseklik;
        private System.Windows.Forms.TextBox textBoxbe_genislik;
        private System.Windows.Forms.TextBox textBoxbe_baslik;
        private System.Windows.Forms.Label labelbe_yer;
        private System.Windows.Forms.ComboBox comboBoxbe_yer;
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
        /// <summary>
        /// Describes the last pressed label in groupBox8 and takes that label's text and back
        /// colours from its Tag.
        /// </summary>
        private C1.Win.C1Input.C1TextBox textBoxob_deger;
        /// <summary>
        /// When checked, lbl_MouseMove stops refreshing the millimetre readouts.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_kilit;
        private System.Windows.Forms.ComboBox comboBox_semboloji;
        private System.Windows.Forms.Label label_semboloji;
        private System.Windows.Forms.Button button_disaaktar;
        private System.Windows.Forms.Button button_iceaktar;
        
        /// <summary>
        /// Each time the form becomes visible, it is registered with the skin framework and its
        /// back colour is taken from skin colour index 15. Hiding the form skips both steps.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);
                
            }
        }

        byte menudeg = 0;
        decimal genislik_deg = 210M;
        decimal yukseklik_deg = 297M;
        decimal ilkdeger_deg = 0M;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The four kopyala fields act as the context menu's clipboard, in pixels. Zero means
        /// nothing has been copied, so each paste handler ignores a zero value, and a copied
        /// coordinate or size of 0 is never applied.
        /// </summary>
        int kopyalaYukseklik = 0;
        int kopyalaUzunluk = 0;
        int kopyalaSolDeger = 0;
        int kopyalaUstDeger = 0;
        //label ögelerininin hatırlanması
        System.Windows.Forms.Label labelHafiza = new System.Windows.Forms.Label();
        /// <summary>
        /// Set back to false by lbl_Enter whenever a label receives focus.
        /// </summary>
        Boolean islemyap = false;
        string dlgFileNameDeg = "";
        byte islemmenudeg = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls. The grid stays empty until sorgu runs.
        /// </summary>
        public FormAyarYazBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the groups, buttons and panels from the form's current Width and Height, so it
        /// can be called again after a size change. For example, with Width 1000 the right-hand
        /// buttons go to Left 833 and panel2 becomes 701 wide. An exception at any step silently
        /// skips the steps after it.
        /// </summary>
        void konumlandir()
        {
            try
            {
                //grup1
                groupBox1.Left = Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Height = Height - 55;
                c1FlexGrid1.Height = Height - 110;
                //grup2
                groupBox2.Width = Width - 39;
                groupBox2.Height = Height - 55;
                //grup35
                groupBox3.Left = Width / 2 - groupBox3.Width / 2 - 8;
                // groupBox3, groupBox6 and groupBox7 are centred the same way on both axes, with
                // the vertical position shifted up by 22 pixels.
                groupBox3.Top = Height / 2 - groupBox3.Height / 2 - 22;
                groupBox6.Left = Width / 2 - groupBox6.Width / 2 - 8;
                groupBox6.Top = Height / 2 - groupBox6.Height / 2 - 22;
                groupBox7.Left = Width / 2 - groupBox7.Width / 2 - 8;
                groupBox7.Top = Height / 2 - groupBox7.Height / 2 - 22;
                //butonlar
                button_kaydetcik.Left = Width - 167;
                button_menudencik.Left = Width - 167;
                button_resimekle.Left = Width - 167;
                button_objeekle.Left = Width - 167;
                button_baslikekle.Left = Width - 167;
                groupBox5.Left = Width - 150;
                groupBox5.Top =  Height - 250;
                groupBox4.Left = Width - 286;
                groupBox4.Top = Height - 368;
                groupBox8.Left = Width - 286;
                groupBox8.Top = Height - 431;
                //yaklasma noktaları
                panel1.Width = Width - 200;
                panel2.Width = Width - 299;
                panel2.Height = Height - 183;
                // The checkbox is placed 8 pixels right of panel2's right edge, so it has to be
                // set after panel2.Width.
                checkBox_kilit.Left= panel2.Width + panel2.Left+8;
            }
            catch
            {
            }
        }
        
        //ilk sorgu
        void sorgu()
        {
            //id kaydı sorusu
            Cursor.Current = Cursors.WaitCursor;
            // Attaches data\tt_base0.mdf from the application's startup folder to the LocalDB
            // instance named by Zalsatia.instanceName, using integrated security, so the file has
            // to exist there.
            SqlConnection con = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable ds = new DataTable();
            // Fetches only rows with tur 'r', sorted by adi. The id column comes along with each
            // row, but gr1haz hides it.
            SqlDataAdapter myCommand = new SqlDataAdapter("select adi,id from yazdirayar2 where tur='r' order by adi", con);
            myCommand.Fill(ds);
            //grit
            c1FlexGrid1.DataSource = ds;
            // gr1haz has to run after DataSource is set, because it addresses the "adi" and "id"
            // columns that the binding creates.
            gr1haz();
            myCommand.Dispose();
            con.Close();
            // Row -1 leaves no layout selected, and the buttons that act on a selected layout are
            // disabled to match.
            c1FlexGrid1.Row = -1;
            button_cogalt.Enabled = false;
            button_duzenle.Enabled = false;
            button_sil.Enabled = false;
            button_disaaktar.Enabled = false;
            Cursor.Current = Cursors.Default;

        }

        //gridhazır
        void gr1haz()
        {
            // Row 0 is the header row. The caption of the adi column comes from the language table
            // under FormAyarYazBar_Grid.
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormAyarYazBar_Grid", "gr1_adi");
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["id"].Visible = false;
            // Called last, after the header text, styles and column visibility are set, with the
            // key c_c_ayaryazifa.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ayaryazifa");
        }

        //başlık sayısı bul
        int baslikAdiSayi()
        {
            // Returns one more than the highest number found among heading labels, which gives the
            // number for a new heading. With bas_3 and bas_gen7 present it returns 8, and with no
            // headings it returns 1. Controls that are not labels, and labels with other prefixes,
            // are skipped.
            int tutus = 0;
            if (pictureBox1.Controls.Count > 0)
            {
                foreach (Control cb in pictureBox1.Controls)
                {
                    if (cb is System.Windows.Forms.Label)
                    {
                        System.Windows.Forms.Label bilgi = cb as System.Windows.Forms.Label;
                        // Each label name needs at least four characters for this Substring call.
                        // For headings, the rest of the name, with "gen" removed, has to parse as
                        // an integer, or Convert throws.
                        if (bilgi.Name.ToString().Substring(0, 4) == "bas_")
                        {
                            // The name is "bas_", then "gen" for the general placement, then the
                            // number; "bas_gen12" and "bas_12" both give 12.
                            if (Convert.ToInt32(bilgi.Name.ToString().Substring(4).Replace("gen", "")) > tutus)
                            {
                                tutus = Convert.ToInt32(bilgi.Name.ToString().Substring(4).Replace("gen", ""));
                            }
                        }
                    }
                }
            }
            tutus = tutus + 1;
            return tutus;
        }

        //resim sayısı bul
        int resimAdiSayi()
        {
            // Uses the same scheme for image labels. The number is read from the eighth character
            // onward, so the three characters after "res_" are skipped. If the largest number
            // found is 4 it returns 5, and with no image labels it returns 1.
            int tutus = 0;
            if (pictureBox1.Controls.Count > 0)
            {
                foreach (Control cb in pictureBox1.Controls)
                {
                    if (cb is System.Windows.Forms.Label)
                    {
                        System.Windows.Forms.Label bilgi = cb as System.Windows.Forms.Label;
                        if (bilgi.Name.ToString().Substring(0, 4) == "res_")
                        {
                            // The text from index 7 has to parse as an integer, or Convert throws.
                            if (Convert.ToInt32(bilgi.Name.ToString().Substring(7)) > tutus)
                            {
                                tutus = Convert.ToInt32(bilgi.Name.ToString().Substring(7));
                            }
                        }
                    }
                }
            }
            tutus = tutus + 1;
            return tutus;
        }

        
        /// <summary>
        /// Handles a press on any layout label. It builds the label's description in
        /// textBoxob_deger, updates the Yellow and Aqua selection marks, copies the label's
        /// position, size, alignment and style into the editing controls, and on a right click
        /// prepares the context menu. It also makes the label labelHafiza, which the menu handlers
        /// and lbl_MouseUp act on.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // These locals equal Color.Yellow and Color.Aqua and are mixed with those named
            // constants in the comparisons below.
            Color cyelow = new Color();
            Color caqua = new Color();
            cyelow = Color.Yellow;
            caqua = Color.Aqua;
            //raptığı olay işlemi yap
            System.Windows.Forms.Label raptigi = sender as System.Windows.Forms.Label;
            // Puts the pressed label above any overlapping labels on pictureBox1.
            raptigi.BringToFront();

            this.ActiveControl = textBox1;
            // Label names follow a fixed layout: four prefix characters ("bas_" for headings,
            // "res_" for images, anything else for data objects), then for headings "gen" when
            // the general placement was chosen, then a number. Names shorter than four characters
            // throw on Substring.
            if (raptigi.Name.ToString().Substring(0, 4) == "bas_")
            {
                //burada edit bilgisine ilgili başlık, ℅ konumu ve rengini yaz
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + raptigi.Text.ToString();

                // For headings, the characters after the prefix pick the section text: "ust",
                // "sat" or "alt". Any other code adds no section suffix.
                if (raptigi.Name.ToString().Substring(4).StartsWith("ust", StringComparison.Ordinal))
                {
                    textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                }
                if (raptigi.Name.ToString().Substring(4).StartsWith("sat", StringComparison.Ordinal))
                {
                    textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                }
                if (raptigi.Name.ToString().Substring(4).StartsWith("alt", StringComparison.Ordinal))
                {
                    textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
                }
            }
            else if (raptigi.Name.ToString().Substring(0, 4) == "res_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_resim");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + raptigi.Text.ToString();
            }
            else if (raptigi.Name.ToString().Substring(0, 4) != ("bas_") && raptigi.Name.ToString().Substring(0, 4) != ("res_"))
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + raptigi.Text.ToString();
            }
            MdiForm.skinFramework.RemoveWindow(groupBox8.Handle.ToInt32());
            // The Tag holds three '/'-separated fields: the text colour and back colour as ARGB
            // integers, and a linked-object code where "y" means none. For example,
            // "-16777216/-1/y" gives opaque black text on white with no link. A Tag with fewer
            // than three fields throws.
            string[] ad = raptigi.Tag.ToString().Split('/');
            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(ad[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(ad[1]));
            if (ad[2].ToString() != "y")
            {
                // For a linked object, the description gets the text that
                // Zalsatia.yazdirObjeListBul returns for the code, 1 and "r".
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + Zalsatia.dil.Get("FormAyarYazBar_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(ad[2].ToString(), 1, "r");
            }
            groupBox8.Visible = true;
            // From here on, the context-menu handlers and the bulk alignment work on this label.
            labelHafiza = sender as System.Windows.Forms.Label;

            // Clears every label that is not Aqua, including the pressed one. Only one label is
            // Yellow at a time, but the multi-selection survives a plain click.
            foreach (Control cc in pictureBox1.Controls)
            {
                if (cc is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label bilgi = cc as System.Windows.Forms.Label;
                    if (bilgi.BackColor != Color.Aqua)
                        bilgi.BackColor = Color.Empty;
                }
            }
            // Ctrl+left-click toggles the pressed label between Aqua and Yellow, so an Aqua label
            // drops out of the multi-selection and becomes the single Yellow one. Any other press
            // makes the label Yellow unless it is already Aqua, in which case it stays Aqua.
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                if (raptigi.BackColor != Color.Aqua)
                    raptigi.BackColor = caqua;
                else
                    raptigi.BackColor = cyelow;
            }
            else
            {
                if (raptigi.BackColor != caqua)
                {
                    raptigi.BackColor = cyelow;
                }
            }


            // Y goes to tbUst and X to tbSol. Zalsatia.cevir_pixeltomm converts each pixel value
            // to millimetres.
            tbUst.Text = Zalsatia.cevir_pixeltomm(raptigi.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(raptigi.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(raptigi.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(raptigi.Height).ToString();
            // The font size is matched as the string that Single.ToString gives, so cbYaziBoyutu's
            // items have to be written in that form.
            cbYaziBoyutu.SelectedItem = raptigi.Font.Size.ToString();
            // Only the three Middle alignments are mapped, and any other TextAlign leaves
            // cbYaziHizalama as it was.
            if (raptigi.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (raptigi.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (raptigi.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }
            // Only a style of exactly Bold or Regular is mapped. Combined flags, such as Bold with
            // Italic, print as "Bold, Italic" and match neither branch.
            if (raptigi.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (raptigi.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }

            //sağ tuş menü denemesi
            if (e.Button == MouseButtons.Right)
            {
                //secilmiş ama kaldırılmış olayında
                if (labelHafiza.BackColor == Color.Aqua)
                {
                    // This check reads the colour just set above, so a label that is already Aqua
                    // offers item 2 and hides item 1, and any other label offers item 1 instead.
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

        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            // When locked, returns before touching the readouts.
            if (checkBox_kilit.Checked)
                return;
            System.Windows.Forms.Label mouseaktif = sender as System.Windows.Forms.Label;
            // Refreshes the four millimetre readouts from the label's current location and size on
            // every mouse move over it.
            tbUst.Text = Zalsatia.cevir_pixeltomm(mouseaktif.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(mouseaktif.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(mouseaktif.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(mouseaktif.Height).ToString();
        }

        //topluhiza
        private void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            // On release, bulk alignment acts only when labelHafiza, the label set by the
            // preceding press, is Aqua. Every Yellow or Aqua label then takes the released label's
            // X for the left option or its Y for the top option. For example, releasing a label at
            // (120, 40) with the left option moves an Aqua label at (60, 300) to (120, 300). Any
            // other option does nothing, and cbTopluHizala needs a selected item for the
            // comparison.
            System.Windows.Forms.Label mouseaktif = sender as System.Windows.Forms.Label;

            if (cbTopluHizala.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_sol"))
            {
                Color cyelow = new Color();
                cyelow = Color.Yellow;
                Color caqua = new Color();
                caqua = Color.Aqua;
                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is System.Windows.Forms.Label)
                    {
                        System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                        if (labelHafiza.BackColor == caqua)
                        {
                            if (raptigi.BackColor == cyelow || raptigi.BackColor == caqua)
                            {
                                // Only X changes, so each marked label keeps its own vertical
                                // position, and the released label itself stays where it is.
                                raptigi.Location = new System.Drawing.Point(mouseaktif.Location.X, raptigi.Location.Y);

                            }
                        }
                    }
                }
            }
            else if (cbTopluHizala.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_üst"))
            {
                Color cyelow = new Color();
                cyelow = Color.Yellow;
                Color caqua = new Color();
                caqua = Color.Aqua;
                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is System.Windows.Forms.Label)
                    {
                        System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                        if (labelHafiza.BackColor == caqua)
                        {
                            if (raptigi.BackColor == cyelow || raptigi.BackColor == caqua)
                            {
                                // Mirrors the left case: only Y is replaced, and X is kept.
                                raptigi.Location = new System.Drawing.Point(raptigi.Location.X, mouseaktif.Location.Y);
                            }
                        }
                    }
                }
            }


        }

        //labele girilince mesaj kapatılacak
        private void lbl_Enter(object sender, EventArgs e)
        {
            // Runs when any label receives focus and only clears this flag.
            islemyap = false;
        }
        //sil menüsü
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the clicked label itself, even when another label shares its name.
            pictureBox1.Controls.Remove(labelHafiza);
            // groupBox8 describes the removed label, so it is hidden along with it.
            groupBox8.Visible = false;
        }

        /// <summary>
        /// Puts the last pressed label into the multi-selection by colouring it Aqua, which the
        /// paste handlers and bulk alignment look for.
        /// </summary>
        private void secToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //secilmiş olayını yolla
            labelHafiza.BackColor = Color.Aqua;

        }
        //seçili olayını kaldır
        private void seciliyiKaldirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //secilmiş olayını kaldır
            labelHafiza.BackColor = Color.Yellow;
        }
        //boyut kopyala fonksiyonu
        private void boyutKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores both dimensions. The single width and height copy handlers overwrite one
            // field each, so a later size paste combines the newest copied width with the newest
            // copied height.
            kopyalaYukseklik = labelHafiza.Height;
            kopyalaUzunluk = labelHafiza.Width;
        }

        /// <summary>
        /// Gives every Yellow or Aqua label the copied size, but only when both stored values are
        /// non-zero. After copying an 80 by 20 label, every marked label becomes 80 wide and 20
        /// high.
        /// </summary>
        private void boyutYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color cyelow = new Color();
            cyelow = Color.Yellow;
            Color caqua = new Color();
            caqua = Color.Aqua;
            foreach (Control c in pictureBox1.Controls)
            {
                if (c is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                    if ((raptigi.BackColor == cyelow || raptigi.BackColor == caqua)
                        && kopyalaYukseklik != 0 && kopyalaUzunluk != 0)
                    {
                        raptigi.Height = kopyalaYukseklik;
                        raptigi.Width = kopyalaUzunluk;
                    }
                }
            }
        }

        private void solDegerKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores only the X of labelHafiza. A label at X 0 stores 0, which the paste treats as
            // nothing copied.
            kopyalaSolDeger = labelHafiza.Location.X;
        }

        /// <summary>
        /// Moves every Yellow or Aqua label horizontally to the stored X and keeps each label's own
        /// Y.
        /// </summary>
        private void solDegerYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color cyelow = new Color();
            cyelow = Color.Yellow;
            Color caqua = new Color();
            caqua = Color.Aqua;
            foreach (Control c in pictureBox1.Controls)
            {
                if (c is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                    if ((raptigi.BackColor == cyelow || raptigi.BackColor == caqua) && kopyalaSolDeger != 0)
                    {
                        raptigi.Location = new System.Drawing.Point(kopyalaSolDeger, raptigi.Location.Y);
                    }
                }
            }
        }

        private void ustDegerKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores only the Y of labelHafiza, with the same zero rule as the left value.
            kopyalaUstDeger = labelHafiza.Location.Y;
        }

        /// <summary>
        /// Moves every Yellow or Aqua label vertically to the stored Y and keeps each label's own
        /// X.
        /// </summary>
        private void ustDegerYapistirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color cyelow = new Color();
            cyelow = Color.Yellow;
            Color caqua = new Color();
            caqua = Color.Aqua;
            foreach (Control c in pictureBox1.Controls)
            {
                if (c is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                    if ((raptigi.BackColor == cyelow || raptigi.BackColor == caqua) && kopyalaUstDeger != 0)
                    {
                        raptigi.Location = new System.Drawing.Point(raptigi.Location.X, kopyalaUstDeger);
                    }
                }
            }
        }

        private void genislikDegeriKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares kopyalaUzunluk with the size copy, so it also changes what a later size paste
            // applies.
            kopyalaUzunluk = labelHafiza.Width;
        }

        /// <summary>
        /// Sets only the width of every Yellow or Aqua label. It is skipped while the stored width
        /// is zero.
        /// </summary>
        private void genislikDegeriYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color cyelow = new Color();
            cyelow = Color.Yellow;
            Color caqua = new Color();
            caqua = Color.Aqua;
            foreach (Control c in pictureBox1.Controls)
            {
                if (c is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                    if ((raptigi.BackColor == cyelow || raptigi.BackColor == caqua) && kopyalaUzunluk != 0)
                    {
                        raptigi.Width = kopyalaUzunluk;
                    }
                }
            }
        }

        private void uzunlukDegeriKopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares kopyalaYukseklik with the size copy, in the same way as the width copy.
            kopyalaYukseklik = labelHafiza.Height;
        }

        /// <summary>
        /// Sets only the height of every Yellow or Aqua label. It is skipped while the stored
        /// height is zero.
        /// </summary>
        private void uzunlukDegeriYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color cyelow = new Color();
            cyelow = Color.Yellow;
            Color caqua = new Color();
            caqua = Color.Aqua;
            foreach (Control c in pictureBox1.Controls)
            {
                if (c is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label raptigi = c as System.Windows.Forms.Label;

                    if ((raptigi.BackColor == cyelow || raptigi.BackColor == caqua) && kopyalaYukseklik != 0)
                    {
                        raptigi.Height = kopyalaYukseklik;
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the design surface and its layout labels to code outside the form.
        /// </summary>
        public PictureBox thePictureBox
        {
            get
            {
                return pictureBox1;
            }
        }

        private void FormAyarYazBar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the static FormOnOff.FormAyarYazBar flag once the form has closed.
            FormOnOff.FormAyarYazBar = false;
        }
    }
}
