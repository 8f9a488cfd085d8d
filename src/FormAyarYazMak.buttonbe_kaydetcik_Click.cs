/*
 * Drives the caption and object panels of a print layout editor, where each printed element is a
 * Label placed on pictureBox1. New captions are built from the groupBox7 fields. Existing labels
 * are edited through labelHafiza: buttonob_degistir loads it into groupBox7 (names starting with
 * "bas_") or groupBox3 (other names), and the matching save handler writes the panel back into it.
 * Every label carries its text color, background color and related-object code in Tag as
 * "fore/back/code". After a save, the summary box and the position and size boxes are refreshed
 * from the edited label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazMak : Form
    {
        /// <summary>
        /// Each KeyDown handler in this file passes its sender, event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown. Changing key handling for a single field means replacing
        /// that call in its own handler.
        /// </summary>
        private void textBoxac_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Prepares the shared caption panel groupBox7 for adding. Showing buttonbe_ekle and hiding
        /// buttonbe_kaydetcik decides that confirming the panel creates a new label instead of
        /// overwriting labelHafiza.
        /// </summary>
        private void button_baslikekle_Click(object sender, EventArgs e)
        {
            // The related-object combo starts at the localized "none" entry, which the add handler
            // turns into the code "y".
            this.comboBoxbe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
            this.buttonbe_ekle.Visible = true;
            this.buttonbe_kaydetcik.Visible = false;
            this.textBoxbe_baslik.Text = "";
            // groupBox2 stays disabled while the panel is open; buttonbe_menudencik_Click enables
            // it again when the panel closes.
            this.groupBox2.Enabled = false;
            this.groupBox7.Visible = true;
            this.groupBox7.BringToFront();
            this.textBoxbe_baslik.Focus();
        }

        /// <summary>
        /// Closes the caption panel without applying anything. buttonbe_kaydetcik_Click also calls
        /// it to close the panel after a save.
        /// </summary>
        private void buttonbe_menudencik_Click(object sender, EventArgs e)
        {
            this.groupBox2.Enabled = true;
            this.groupBox7.Visible = false;
        }

        private void textBoxbe_baslik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_hizalama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_punto_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_stil_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Stores the width as it was on entry in ilkdeger_deg, the fallback the Leave handler
        /// restores. The height handler uses the same field, which works because only one of the
        /// two boxes has focus at a time.
        /// </summary>
        private void textBoxbe_genislik_Enter(object sender, EventArgs e)
        {
            this.ilkdeger_deg = Convert.ToDecimal(this.textBoxbe_genislik.Text);
        }

        private void textBoxbe_yukseklik_Enter(object sender, EventArgs e)
        {
            this.ilkdeger_deg = Convert.ToDecimal(this.textBoxbe_yukseklik.Text);
        }

        /// <summary>
        /// The decimal filter runs before the key is passed on, so sonrakiKontrolKeyPress receives
        /// e after sadeceSayiOndalik has processed it.
        /// </summary>
        private void textBoxbe_genislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxbe_yukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Normalizes the width on leaving the box. Text for which numaraKontrol does not return 1
        /// is replaced by the entry value. The result is rounded to one decimal, and anything below
        /// 2 or above 100 reverts to the entry value.
        /// </summary>
        private void textBoxbe_genislik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(this.textBoxbe_genislik.Text) != 1) this.textBoxbe_genislik.Text = this.ilkdeger_deg.ToString();
            // Rounding happens before the range checks, with midpoints going away from zero. For
            // example, 1.96 becomes 2.0 and is kept, 1.94 becomes 1.9 and reverts, and 100.05
            // becomes 100.1 and reverts. A value restored by the checks is not rounded again.
            this.textBoxbe_genislik.Text = Math.Round(Convert.ToDecimal(this.textBoxbe_genislik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(this.textBoxbe_genislik.Text) < new Decimal(2)) this.textBoxbe_genislik.Text = this.ilkdeger_deg.ToString();
            if (!(Convert.ToDecimal(this.textBoxbe_genislik.Text) > new Decimal(100))) return;
            this.textBoxbe_genislik.Text = this.ilkdeger_deg.ToString();
        }

        /// <summary>
        /// Uses the same steps as the width handler but with an upper bound of 150. A height of 120
        /// is therefore kept, while the same value would revert as a width.
        /// </summary>
        private void textBoxbe_yukseklik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(this.textBoxbe_yukseklik.Text) != 1) this.textBoxbe_yukseklik.Text = this.ilkdeger_deg.ToString();
            this.textBoxbe_yukseklik.Text = Math.Round(Convert.ToDecimal(this.textBoxbe_yukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(this.textBoxbe_yukseklik.Text) < new Decimal(2)) this.textBoxbe_yukseklik.Text = this.ilkdeger_deg.ToString();
            if (!(Convert.ToDecimal(this.textBoxbe_yukseklik.Text) > new Decimal(150))) return;
            this.textBoxbe_yukseklik.Text = this.ilkdeger_deg.ToString();
        }

        /// <summary>
        /// Builds a new caption label from the groupBox7 fields. An empty title stops with a
        /// warning and puts focus back in the title box. Otherwise the label is sized through
        /// cevir_mmtopixel from the width and height boxes, then named, tagged, styled and added to
        /// pictureBox1.
        /// </summary>
        private void buttonbe_ekle_Click(object sender, EventArgs e)
        {
            if (this.textBoxbe_baslik.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBoxbe_baslik.Focus();
            }
            else
            {
                Label label = new Label();
                label.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(this.textBoxbe_genislik.Text.ToString()));
                label.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(this.textBoxbe_yukseklik.Text.ToString()));
                label.Text = this.textBoxbe_baslik.Text;
                // The name is "bas_" plus "gen" when the placement combo shows the general
                // placement, followed by the number from baslikAdiSayi. With 3, that gives
                // "bas_gen3", or "bas_3" for any other placement. The "bas_" prefix is what the
                // edit and save handlers test to tell captions from object labels.
                string onek = "bas_";
                if (this.comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel")) onek = onek + "gen";
                string s = onek + this.baslikAdiSayi().ToString();
                label.Name = s;
                string iliskilikod = "";
                // "y" marks a label with no related object. Otherwise the combo text is converted
                // with yazdirObjeListBul. Throughout this file, mode 0 goes from displayed list
                // text to the stored value and mode 1 goes back.
                if (this.comboBoxbe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) iliskilikod = "y"; else iliskilikod = Zalsatia.yazdirObjeListBul(this.comboBoxbe_ilisikobje.Text, 0, "m");
                // White text on black with no relation gives "-1/-16777216/y". Every reader in
                // this file splits on "/" and uses fields 0, 1 and 2.
                label.Tag = this.c1ColorPickerbe_yazirenk.Color.ToArgb().ToString() + "/" + this.c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + "/" + iliskilikod;
                label.BorderStyle = BorderStyle.FixedSingle;
                label.ContextMenuStrip = this.contextMenuStrip1;
                // These mouse and Enter handlers are attached to each label as it is created. A
                // label built without them would not raise lbl_MouseDown, lbl_MouseMove,
                // lbl_MouseUp or lbl_Enter.
                label.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
                label.MouseMove += new MouseEventHandler(this.lbl_MouseMove);
                label.MouseUp += new MouseEventHandler(this.lbl_MouseUp);
                label.Enter += new EventHandler(this.lbl_Enter);
                // The font family comes from comboBox_yazifont and the size from the punto combo,
                // parsed as a whole number. A style other than the localized bold or normal entry
                // leaves the label's default font in place.
                if (this.comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) label.Font = new Font(this.comboBox_yazifont.Text, Convert.ToInt32(this.comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
                else
                {
                    if (this.comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) label.Font = new Font(this.comboBox_yazifont.Text, Convert.ToInt32(this.comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);
                }
                // Only the left, right and center entries map to an alignment, all vertically
                // middle. Any other entry keeps the Label default.
                if (this.comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) label.TextAlign = ContentAlignment.MiddleLeft;
                else
                {
                    if (this.comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) label.TextAlign = ContentAlignment.MiddleRight;
                    else
                    {
                        if (this.comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) label.TextAlign = ContentAlignment.MiddleCenter;
                    }
                }
                // Keeps the label at least 8 by 8 pixels whenever its size is changed later.
                label.MinimumSize = new Size(8, 8);
                // The label is added to pictureBox1 before it is passed to MoveAndResize_Mak.Init,
                // so it already has its parent at that point.
                this.pictureBox1.Controls.Add(label);
                label.BringToFront();
                MoveAndResize_Mak.Init(label);
                MoveAndResize_Mak.WorkType = MoveAndResize_Mak.MoveOrResize.MoveAndResize;
                // Focus moves to panel1 before the confirmation message. Only the title is cleared
                // afterwards; size, style, color and placement fields keep their current values
                // for the next caption.
                this.panel1.Focus();
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBoxbe_baslik.Text = "";
            }
        }

        /// <summary>
        /// Loads labelHafiza into one of two panels depending on its name prefix. Non-caption names
        /// open the object panel groupBox3, and "bas_" names open the caption panel groupBox7 in
        /// save mode. The first branch does not change Name, so exactly one branch runs for a given
        /// label.
        /// </summary>
        private void buttonob_degistir_Click(object sender, EventArgs e)
        {
            if (this.labelHafiza.Name.ToString().Substring(0, 4) != "bas_")
            {
                // The stored name is turned back into list text with mode 1, the reverse of the
                // mode 0 conversion buttonoe_kaydetcik_Click uses when saving.
                this.cbMakro.Text = Zalsatia.yazdirObjeListBul(this.labelHafiza.Name, 1, "m");
                this.tbIlkGenislik.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Width).ToString();
                this.tbIlkYukseklik.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Height).ToString();
                // Alignment and font style are compared by their enum names. An alignment other
                // than the three middle values, or a combined style such as "Bold, Italic", leaves
                // the matching combo at its previous text.
                if (this.labelHafiza.TextAlign.ToString() == "MiddleRight") this.cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
                if (this.labelHafiza.TextAlign.ToString() == "MiddleLeft") this.cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
                if (this.labelHafiza.TextAlign.ToString() == "MiddleCenter") this.cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
                // A font built from the whole number 10 prints its Size as "10", the same text the
                // size combo offered when the font was created.
                this.cbIlkBoyut.Text = this.labelHafiza.Font.Size.ToString();
                if (this.labelHafiza.Font.Style.ToString() == "Bold") this.cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
                if (this.labelHafiza.Font.Style.ToString() == "Regular") this.cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
                // Decodes the "fore/back/code" Tag into the color pickers. Code "y" restores the
                // localized "none" entry, and any other code is converted back to list text with
                // mode 1.
                string[] strArray = this.labelHafiza.Tag.ToString().Split('/');
                this.c1ColorPickeroe_yazirenk.Color = Color.FromArgb(Convert.ToInt32(strArray[0]));
                this.c1ColorPickeroe_arkarenk.Color = Color.FromArgb(Convert.ToInt32(strArray[1]));
                if (strArray[2] == "y") this.comboBoxoe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
                else this.comboBoxoe_ilisikobje.Text = Zalsatia.yazdirObjeListBul(strArray[2], 1, "m");
                // Showing buttonoe_kaydetcik instead of bEkle makes confirming the object panel
                // overwrite labelHafiza rather than add a label.
                this.bEkle.Visible = false;
                this.buttonoe_kaydetcik.Visible = true;
                this.groupBox2.Enabled = false;
                this.groupBox3.Visible = true;
                this.groupBox3.BringToFront();
            }
            if (this.labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                this.textBoxbe_baslik.Text = this.labelHafiza.Text;
                // For captions, the characters after "bas_" give the placement. Only "gen" is
                // mapped back to the placement combo here. Other placements leave the combo at its
                // previous text.
                if (this.labelHafiza.Name.ToString().Substring(4).StartsWith("gen", StringComparison.Ordinal)) this.comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel");
                this.textBoxbe_genislik.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Width).ToString();
                this.textBoxbe_yukseklik.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Height).ToString();
                if (this.labelHafiza.TextAlign.ToString() == "MiddleRight") this.comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
                if (this.labelHafiza.TextAlign.ToString() == "MiddleLeft") this.comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
                if (this.labelHafiza.TextAlign.ToString() == "MiddleCenter") this.comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
                this.comboBoxbe_punto.Text = this.labelHafiza.Font.Size.ToString();
                if (this.labelHafiza.Font.Style.ToString() == "Bold") this.comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
                if (this.labelHafiza.Font.Style.ToString() == "Regular") this.comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
                string[] strArray = this.labelHafiza.Tag.ToString().Split('/');
                this.c1ColorPickerbe_yazirenk.Color = Color.FromArgb(Convert.ToInt32(strArray[0]));
                this.c1ColorPickerbe_arkarenk.Color = Color.FromArgb(Convert.ToInt32(strArray[1]));
                if (strArray[2] == "y") this.comboBoxbe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
                else this.comboBoxbe_ilisikobje.Text = Zalsatia.yazdirObjeListBul(strArray[2], 1, "m");
                // Puts the caption panel in save mode, so confirming it runs
                // buttonbe_kaydetcik_Click on labelHafiza.
                this.buttonbe_ekle.Visible = false;
                this.buttonbe_kaydetcik.Visible = true;
                this.groupBox2.Enabled = false;
                this.groupBox7.Visible = true;
                this.groupBox7.BringToFront();
            }
        }

        /// <summary>
        /// Writes the caption panel back into labelHafiza, closes the panel, then refreshes the
        /// summary and property fields from the edited label. Name is rebuilt from the placement
        /// combo and a new call to baslikAdiSayi instead of keeping the previous name.
        /// </summary>
        private void buttonbe_kaydetcik_Click(object sender, EventArgs e)
        {
            this.labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(this.textBoxbe_genislik.Text.ToString()));
            this.labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(this.textBoxbe_yukseklik.Text.ToString()));
            this.labelHafiza.Text = this.textBoxbe_baslik.Text;
            string onek = "bas_";
            if (this.comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel")) onek = onek + "gen";
            string s = onek + this.baslikAdiSayi().ToString();
            this.labelHafiza.Name = s;
            string iliskilikod = "";
            if (this.comboBoxbe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) iliskilikod = "y"; else iliskilikod = Zalsatia.yazdirObjeListBul(this.comboBoxbe_ilisikobje.Text, 0, "m");
            this.labelHafiza.Tag = this.c1ColorPickerbe_yazirenk.Color.ToArgb().ToString() + "/" + this.c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + "/" + iliskilikod;
            // Font and alignment follow the same rules as the add handler. Because the label
            // already exists, an unmatched entry keeps its current font or alignment rather than a
            // default.
            if (this.comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) this.labelHafiza.Font = new Font(this.comboBox_yazifont.Text, Convert.ToInt32(this.comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
            else
            {
                if (this.comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) this.labelHafiza.Font = new Font(this.comboBox_yazifont.Text, Convert.ToInt32(this.comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);
            }
            if (this.comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) this.labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
            else
            {
                if (this.comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) this.labelHafiza.TextAlign = ContentAlignment.MiddleRight;
                else
                {
                    if (this.comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) this.labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
                }
            }
            this.panel1.Focus();
            // Reuses the cancel handler to enable groupBox2 and hide groupBox7 once the values are
            // applied.
            this.buttonbe_menudencik_Click(sender, e);
            // Builds the summary in textBoxob_deger. Captions get the localized caption word and
            // their text, plus a bracketed placement when the part after "bas_" starts with "ust",
            // "sat" or "alt". Names like "bas_gen3" or "bas_3" get no bracket.
            if (this.labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                this.textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                C1.Win.C1Input.C1TextBox obDeger1 = this.textBoxob_deger;
                obDeger1.Text = obDeger1.Text + " - " + this.labelHafiza.Text;
                if (this.labelHafiza.Name.ToString().Substring(4).StartsWith("ust", StringComparison.Ordinal))
                {
                    C1.Win.C1Input.C1TextBox obDeger2 = this.textBoxob_deger;
                    obDeger2.Text = obDeger2.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                }
                if (this.labelHafiza.Name.ToString().Substring(4).StartsWith("sat", StringComparison.Ordinal))
                {
                    C1.Win.C1Input.C1TextBox obDeger2 = this.textBoxob_deger;
                    obDeger2.Text = obDeger2.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                }
                if (this.labelHafiza.Name.ToString().Substring(4).StartsWith("alt", StringComparison.Ordinal))
                {
                    C1.Win.C1Input.C1TextBox obDeger2 = this.textBoxob_deger;
                    obDeger2.Text = obDeger2.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
                }
            }
            // Non-caption labels get the localized object word followed by their text instead.
            if (this.labelHafiza.Name.ToString().Substring(0, 4) != "bas_") this.textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + this.labelHafiza.Text;
            // The summary box takes the label's own Tag colors. When a related object is set, its
            // label text and its list text (mode 1) are appended.
            string[] strArray1 = this.labelHafiza.Tag.ToString().Split('/');
            this.textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(strArray1[0]));
            this.textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(strArray1[1]));
            if (strArray1[2] != "y")
            {
                C1.Win.C1Input.C1TextBox obDeger = this.textBoxob_deger;
                obDeger.Text = obDeger.Text + " - " + Zalsatia.dil.Get("FormAyarYazMak_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(strArray1[2], 1, "m");
            }
            // Position and size go through cevir_pixeltomm into tbUst, tbSol, tbGen and tbUz.
            // Location is measured from the label's parent control, pictureBox1 for labels added
            // here.
            this.tbUst.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Location.Y).ToString();
            this.tbSol.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Location.X).ToString();
            this.tbGen.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Width).ToString();
            this.tbUz.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Height).ToString();
            // The size combo is selected by the font size text, e.g. "10". The alignment and style
            // combos below are chosen from the same three alignments and two styles as in the edit
            // handler.
            this.cbYaziBoyutu.SelectedItem = this.labelHafiza.Font.Size.ToString();
            if (this.labelHafiza.TextAlign.ToString() == "MiddleRight")
            {
                this.cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else
            {
                if (this.labelHafiza.TextAlign.ToString() == "MiddleLeft")
                {
                    this.cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
                }
                else
                {
                    if (this.labelHafiza.TextAlign.ToString() == "MiddleCenter")
                    {
                        this.cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
                    }
                }
            }
            if (this.labelHafiza.Font.Style.ToString() == "Bold")
            {
                this.cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else
            {
                if (this.labelHafiza.Font.Style.ToString() == "Regular")
                {
                    this.cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
                }
            }
        }

        /// <summary>
        /// The object-panel counterpart of buttonbe_kaydetcik_Click. Size comes from tbIlkGenislik
        /// and tbIlkYukseklik, and the text is the cbMakro entry. Name becomes that entry's stored
        /// value (mode 0), so choosing another entry also renames the label. Tag, font and
        /// alignment follow the same rules, using the groupBox3 fields.
        /// </summary>
        private void buttonoe_kaydetcik_Click(object sender, EventArgs e)
        {
            this.labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(this.tbIlkGenislik.Text.ToString()));
            this.labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(this.tbIlkYukseklik.Text.ToString()));
            this.labelHafiza.Text = this.cbMakro.Text;
            this.labelHafiza.Name = Zalsatia.yazdirObjeListBul(this.cbMakro.Text, 0, "m");
            string iliskilikod = "";
            if (this.comboBoxoe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) iliskilikod = "y"; else iliskilikod = Zalsatia.yazdirObjeListBul(this.comboBoxoe_ilisikobje.Text, 0, "m");
            this.labelHafiza.Tag = this.c1ColorPickeroe_yazirenk.Color.ToArgb().ToString() + "/" + this.c1ColorPickeroe_arkarenk.Color.ToArgb().ToString() + "/" + iliskilikod;
            if (this.cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) this.labelHafiza.Font = new Font(this.comboBox_yazifont.Text, Convert.ToInt32(this.cbIlkBoyut.SelectedItem.ToString()), FontStyle.Bold);
            else
            {
                if (this.cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) this.labelHafiza.Font = new Font(this.comboBox_yazifont.Text, Convert.ToInt32(this.cbIlkBoyut.SelectedItem.ToString()), FontStyle.Regular);
            }
            if (this.cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) this.labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
            else
            {
                if (this.cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) this.labelHafiza.TextAlign = ContentAlignment.MiddleRight;
                else
                {
                    if (this.cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) this.labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
                }
            }
            this.panel1.Focus();
            // Closes the object panel through button_ekle_menudencik_Click, then runs the same
            // summary and property refresh as the caption save handler.
            this.button_ekle_menudencik_Click(sender, e);
            // The caption branch applies when the stored value from mode 0 begins with "bas_". The
            // placement is then read from the three characters after the prefix.
            if (this.labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                this.textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                C1.Win.C1Input.C1TextBox obDeger1 = this.textBoxob_deger;
                obDeger1.Text = obDeger1.Text + " - " + this.labelHafiza.Text;
                if (this.labelHafiza.Name.ToString().Substring(4, 3) == "ust")
                {
                    C1.Win.C1Input.C1TextBox obDeger2 = this.textBoxob_deger;
                    obDeger2.Text = obDeger2.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                }
                if (this.labelHafiza.Name.ToString().Substring(4, 3) == "sat")
                {
                    C1.Win.C1Input.C1TextBox obDeger2 = this.textBoxob_deger;
                    obDeger2.Text = obDeger2.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                }
                if (this.labelHafiza.Name.ToString().Substring(4, 3) == "alt")
                {
                    C1.Win.C1Input.C1TextBox obDeger2 = this.textBoxob_deger;
                    obDeger2.Text = obDeger2.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
                }
            }
            if (this.labelHafiza.Name.ToString().Substring(0, 4) != "bas_") this.textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + this.labelHafiza.Text;
            // Splits the Tag just written, so the summary colors match the pickers chosen in
            // groupBox3.
            string[] strArray = this.labelHafiza.Tag.ToString().Split('/');
            this.textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(strArray[0]));
            this.textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(strArray[1]));
            if (strArray[2] != "y")
            {
                C1.Win.C1Input.C1TextBox obDeger = this.textBoxob_deger;
                obDeger.Text = obDeger.Text + " - " + Zalsatia.dil.Get("FormAyarYazMak_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(strArray[2], 1, "m");
            }
            // Refreshes position, size, font size, alignment and style from the saved label,
            // exactly as after a caption save.
            this.tbUst.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Location.Y).ToString();
            this.tbSol.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Location.X).ToString();
            this.tbGen.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Width).ToString();
            this.tbUz.Text = Zalsatia.cevir_pixeltomm(this.labelHafiza.Height).ToString();
            this.cbYaziBoyutu.SelectedItem = this.labelHafiza.Font.Size.ToString();
            if (this.labelHafiza.TextAlign.ToString() == "MiddleRight")
            {
                this.cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else
            {
                if (this.labelHafiza.TextAlign.ToString() == "MiddleLeft")
                {
                    this.cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
                }
                else
                {
                    if (this.labelHafiza.TextAlign.ToString() == "MiddleCenter")
                    {
                        this.cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
                    }
                }
            }
            if (this.labelHafiza.Font.Style.ToString() == "Bold")
            {
                this.cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else
            {
                if (this.labelHafiza.Font.Style.ToString() == "Regular")
                {
                    this.cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
                }
            }
        }

        private void c1ColorPickeroe_yazirenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPickeroe_arkarenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxoe_ilisikobje_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPickerbe_yazirenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPickerbe_arkarenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_ilisikobje_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Copies the checkbox into the static Zalsatia.kilitFormAyarYazMak, so the lock state can
        /// be read without a reference to this form.
        /// </summary>
        private void checkBox_kilit_CheckedChanged(object sender, EventArgs e)
        {
            Zalsatia.kilitFormAyarYazMak = this.checkBox_kilit.Checked;
        }

        /// <summary>
        /// The cast requires that only C1FlexGrid controls use this handler. The grid under the
        /// mouse is passed to gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        /// <summary>
        /// Starts importing a .psf file by reading only its first line and splitting it on
        /// "|%&amp;". Field 0 must be "m", or a warning is shown. Field 1 fills textBoxac_ayaradi;
        /// for example, a line "m|%&amp;Layout1|%&amp;…" shows "Layout1".
        /// </summary>
        private void button_iceaktar_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Print Setting Files (*.psf)|*.psf";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            string s = "";
            try
            {
                FileStream fileStream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                StreamReader streamReader = new StreamReader(fileStream);
                s = streamReader.ReadLine();
                streamReader.Close();
                fileStream.Close();
                // Any exception in this block ends in the catch, which shows the localized
                // messages and ex.Message. This includes a file that cannot be opened, an empty
                // file (ReadLine returns null, so Split throws), or a line starting with "m" that
                // has no second field.
                string[] strArray = s.Split(new string[1] { "|%&" }, StringSplitOptions.None);
                if (strArray[0] != "m")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj61"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The chosen path and islemmenudeg = 2 are set before groupBox6 opens with
                    // groupBox1 disabled. They hold this file and mode while the name panel is in
                    // use.
                    this.dlgFileNameDeg = openFileDialog.FileName;
                    this.islemmenudeg = 2;
                    this.textBoxac_ayaradi.Text = strArray[1];
                    this.groupBox1.Enabled = false;
                    this.groupBox6.Visible = true;
                    this.groupBox6.BringToFront();
                    this.textBoxac_ayaradi.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
