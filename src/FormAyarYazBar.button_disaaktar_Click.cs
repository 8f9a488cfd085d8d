/*
 * Part of the print-layout editor form, these handlers edit, add, export and import the labels
 * placed on pictureBox1. The label being edited is always labelHafiza. The first four characters
 * of its Name pick the editing path: "bas_" fills and saves the groupBox7 panel, "res_" lets the
 * user choose a new image file, and any other prefix uses the groupBox3 panel. Each label's Tag
 * holds slash-separated parts: the text colour ARGB, the back colour ARGB, and either "y" or a
 * related object key. Image labels add the file path as a fourth part. Export writes one saved
 * layout from the local database as four text lines, and import reads back only the first of those
 * lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazBar : Form
    {
        /// <summary>
        /// Opens the right editor for labelHafiza, or picks a new image for it. labelHafiza.Name
        /// must be at least four characters long, because Substring(0, 4) throws on a shorter name.
        /// The three prefix tests do not overlap, so exactly one branch runs.
        /// </summary>
        private void buttonob_degistir_Click(object sender, EventArgs e)
        {
            // Any name that is neither "bas_" nor "res_" is treated as an object label and loaded
            // into the groupBox3 panel.
            if (labelHafiza.Name.ToString().Substring(0, 4) != "bas_" && labelHafiza.Name.ToString().Substring(0, 4) != "res_")
            {
                // The name is looked up with argument 1 to get the text shown in cbMakro.
                // buttonoe_kaydetcik_Click makes the opposite call with 0, which turns the chosen
                // text back into the name.
                cbMakro.Text = Zalsatia.yazdirObjeListBul(labelHafiza.Name, 1, "r");
                // Label sizes are kept in pixels but edited in millimetres. cevir_mmtopixel
                // converts them back when the panel is saved.
                tbIlkGenislik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
                tbIlkYukseklik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
                // Only the three Middle* alignments are mapped. Any other ContentAlignment leaves
                // cbIlkHiza showing its previous text.
                if (labelHafiza.TextAlign.ToString() == "MiddleRight") cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
                if (labelHafiza.TextAlign.ToString() == "MiddleLeft") cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
                if (labelHafiza.TextAlign.ToString() == "MiddleCenter") cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
                cbIlkBoyut.Text = labelHafiza.Font.Size.ToString();
                // FontStyle.ToString() gives "Bold" or "Regular" only for those single styles. A
                // combined style such as "Bold, Italic" matches neither test, so cbIlkTip keeps
                // its old text.
                if (labelHafiza.Font.Style.ToString() == "Bold") cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
                if (labelHafiza.Font.Style.ToString() == "Regular") cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
                // The Tag must have at least three parts. For example, "-16777216/-1/y" splits
                // into black text (Color.Black.ToArgb()), white background (-1) and "y".
                string[] renkler = labelHafiza.Tag.ToString().Split('/');
                c1ColorPickeroe_yazirenk.Color = Color.FromArgb(Convert.ToInt32(renkler[0]));
                c1ColorPickeroe_arkarenk.Color = Color.FromArgb(Convert.ToInt32(renkler[1]));
                // The letter "y" in the third part means there is no related object. Any other
                // value is a key that the lookup turns into display text.
                if (renkler[2] == "y") comboBoxoe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
                else comboBoxoe_ilisikobje.Text = Zalsatia.yazdirObjeListBul(renkler[2], 1, "r");
                // Hides the add button and shows the save button, so that saving updates
                // labelHafiza instead of creating a new label. groupBox2 is disabled while the
                // panel is open.
                bEkle.Visible = false;
                buttonoe_kaydetcik.Visible = true;
                groupBox2.Enabled = false;
                groupBox3.Visible = true;
                groupBox3.BringToFront();
            }
            // The same steps as the object branch, but using the groupBox7 controls.
            if (labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxbe_baslik.Text = labelHafiza.Text;
                // Reads the three characters after the "bas_" prefix, so the name must have at
                // least seven characters. Only "gen" is mapped here; any other value leaves
                // comboBoxbe_yer unchanged.
                if (labelHafiza.Name.ToString().Substring(4, 3) == "gen") comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel");
                textBoxbe_genislik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
                textBoxbe_yukseklik.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
                if (labelHafiza.TextAlign.ToString() == "MiddleRight") comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
                if (labelHafiza.TextAlign.ToString() == "MiddleLeft") comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
                if (labelHafiza.TextAlign.ToString() == "MiddleCenter") comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
                comboBoxbe_punto.Text = labelHafiza.Font.Size.ToString();
                if (labelHafiza.Font.Style.ToString() == "Bold") comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
                if (labelHafiza.Font.Style.ToString() == "Regular") comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
                string[] renkler = labelHafiza.Tag.ToString().Split('/');
                c1ColorPickerbe_yazirenk.Color = Color.FromArgb(Convert.ToInt32(renkler[0]));
                c1ColorPickerbe_arkarenk.Color = Color.FromArgb(Convert.ToInt32(renkler[1]));
                if (renkler[2] == "y") comboBoxbe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
                else comboBoxbe_ilisikobje.Text = Zalsatia.yazdirObjeListBul(renkler[2], 1, "r");
                buttonbe_ekle.Visible = false;
                buttonbe_kaydetcik.Visible = true;
                groupBox2.Enabled = false;
                groupBox7.Visible = true;
                groupBox7.BringToFront();
            }
            // Image labels have no edit panel. Choosing a new file replaces the label's text and
            // its Tag.
            if (labelHafiza.Name.ToString().Substring(0, 4) == "res_")
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
                DialogResult result = dlg.ShowDialog();
                if (result != DialogResult.OK)
                {
                    // Cancelling the dialog leaves the label exactly as it was.
                    return;
                }
                // SafeFileName is the file name without its folder. The full path is kept only in
                // the Tag.
                labelHafiza.Text = dlg.SafeFileName;
                string ResimYolVarmi = "y";
                // The Tag is rebuilt from scratch. The text colour becomes black, and the back
                // colour comes from the groupBox7 picker, not from the old Tag. The third part "y"
                // is followed by the full path as a fourth part.
                labelHafiza.Tag = Color.Black.ToArgb().ToString() + '/' + c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + '/' + ResimYolVarmi + '/' + dlg.FileName;
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_resim") + " - " + labelHafiza.Text;
                panel1.Focus();
            }
        }

        /// <summary>
        /// Writes the groupBox7 panel back into labelHafiza, then refreshes the property fields
        /// from the label. Width and height are converted first. If either box is not a number,
        /// Convert.ToDecimal throws before any label property changes.
        /// </summary>
        private void buttonbe_kaydetcik_Click(object sender, EventArgs e)
        {
            labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_genislik.Text.ToString()));
            labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_yukseklik.Text.ToString()));
            labelHafiza.Text = textBoxbe_baslik.Text;
            // Builds a new name: "bas_", then "gen" if that location is selected, then the number
            // from baslikAdiSayi(). For example, "gen" with the number 3 gives "bas_gen3". The old
            // name is always replaced.
            string adi = "bas_";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel")) adi = adi + "gen";
            adi = adi + baslikAdiSayi().ToString();
            labelHafiza.Name = adi;
            string adi2 = "";
            // The displayed related object is turned back into its key with lookup argument 0. The
            // text for "no related object" is stored as "y".
            if (comboBoxbe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) adi2 = "y";
            else adi2 = Zalsatia.yazdirObjeListBul(comboBoxbe_ilisikobje.Text, 0, "r");
            // The new Tag has three parts only, which is the layout that the parsing at the end of
            // this method expects.
            labelHafiza.Tag = c1ColorPickerbe_yazirenk.Color.ToArgb().ToString() + '/' + c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + '/' + adi2;
            // The font family comes from comboBox_yazifont, and the size is the whole number
            // selected in comboBoxbe_punto. If the selected style matches neither text, the
            // existing font is kept.
            if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
            else if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);
            if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) labelHafiza.TextAlign = ContentAlignment.MiddleRight;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
            // The same sender and event arguments are passed to buttonbe_menudencik_Click before
            // the summary fields are rebuilt from the updated label.
            panel1.Focus();
            buttonbe_menudencik_Click(sender, e);
            // Builds the one-line summary in textBoxob_deger. For example, label text "Total" on a
            // name whose characters 4–6 are "alt" gives "<heading text> - Total (<alt text>)".
            if (labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + labelHafiza.Text;
                if (labelHafiza.Name.ToString().Substring(4, 3) == "ust") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "sat") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "alt") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
            }
            // Any name without the "bas_" prefix gets the object wording. This replaces the text
            // built above rather than adding to it.
            if (labelHafiza.Name.ToString().Substring(0, 4) != "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + labelHafiza.Text;
            }
            // The summary box is coloured with the label's own colours, so it previews how the
            // label will look.
            string[] renkler = labelHafiza.Tag.ToString().Split('/');
            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(renkler[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(renkler[1]));
            // The related object's display text is added only when the third Tag part is not "y".
            if (renkler[2] != "y") textBoxob_deger.Text = textBoxob_deger.Text + " - " + Zalsatia.dil.Get("FormAyarYazBar_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(renkler[2], 1, "r");
            // Location and size are shown in millimetres, the same unit the editor panels use.
            tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            // Fonts set in this file use whole-number sizes, so Size.ToString() gives text such as
            // "10", which matches the whole-number list entries.
            cbYaziBoyutu.SelectedItem = labelHafiza.Font.Size.ToString();
            if (labelHafiza.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }
            if (labelHafiza.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (labelHafiza.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }
        }
        /// <summary>
        /// Does the same job as buttonbe_kaydetcik_Click, but for the groupBox3 object panel. The
        /// one difference is the name, which comes from looking up the cbMakro text with argument 0
        /// instead of from a counter.
        /// </summary>
        private void buttonoe_kaydetcik_Click(object sender, EventArgs e)
        {
            // Non-numeric millimetre text makes Convert.ToDecimal throw before the label is
            // changed.
            labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkGenislik.Text.ToString()));
            labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkYukseklik.Text.ToString()));
            labelHafiza.Text = cbMakro.Text;
            // The name is whatever the lookup returns. That value decides which summary branch
            // below runs.
            labelHafiza.Name = Zalsatia.yazdirObjeListBul(cbMakro.Text, 0, "r");
            string adi2 = "";
            if (comboBoxoe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) adi2 = "y";
            else adi2 = Zalsatia.yazdirObjeListBul(comboBoxoe_ilisikobje.Text, 0, "r");
            // Writes the same three-part Tag layout as the heading save, with colours taken from
            // the groupBox3 pickers.
            labelHafiza.Tag = c1ColorPickeroe_yazirenk.Color.ToArgb().ToString() + '/' + c1ColorPickeroe_arkarenk.Color.ToArgb().ToString() + '/' + adi2;
            if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Bold);
            else if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Regular);
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) labelHafiza.TextAlign = ContentAlignment.MiddleRight;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
            panel1.Focus();
            // This panel hands over to button_ekle_menudencik_Click, not to the heading panel's
            // buttonbe_menudencik_Click.
            button_ekle_menudencik_Click(sender, e);
            // Only a looked-up name that starts with "bas_" gets the heading wording and a part
            // suffix. All other names fall through to the object wording.
            if (labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + labelHafiza.Text;
                if (labelHafiza.Name.ToString().Substring(4, 3) == "ust") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "sat") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "alt") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
            }
            if (labelHafiza.Name.ToString().Substring(0, 4) != "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + labelHafiza.Text;
            }
            // The Tag written a few lines above is split again here, so the third part is always
            // present.
            string[] renkler = labelHafiza.Tag.ToString().Split('/');
            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(renkler[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(renkler[1]));
            if (renkler[2] != "y") textBoxob_deger.Text = textBoxob_deger.Text + " - " + Zalsatia.dil.Get("FormAyarYazBar_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(renkler[2], 1, "r");
            tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            cbYaziBoyutu.SelectedItem = labelHafiza.Font.Size.ToString();
            if (labelHafiza.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }
            if (labelHafiza.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (labelHafiza.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }
        }
        /// <summary>
        /// All these handlers share Zalsatia.sonrakiKontrolKeyDown, so key handling stays the same
        /// across the editor fields.
        /// </summary>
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

        private void checkBox_kilit_CheckedChanged(object sender, EventArgs e)
        {
            // The lock state is stored on Zalsatia rather than on the form.
            Zalsatia.kilitFormAyarYazBar = checkBox_kilit.Checked;
        }

        /// <summary>
        /// Casts sender to C1FlexGrid, so this handler fits only grids of that type.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void comboBox_semboloji_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Creates a new image label. Its default size is 30 × 15 mm, and its name is "res_gen"
        /// followed by the number from resimAdiSayi(). It gets the same context menu and mouse and
        /// enter handlers as the other labels, which makes it selectable and draggable.
        /// </summary>
        private void button_resimekle_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            DialogResult result = dlg.ShowDialog();
            // Nothing is created if the dialog is cancelled.
            if (result != DialogResult.OK) return;
            Label l = new Label();
            l.Width = Zalsatia.cevir_mmtopixel(30);
            l.Height = Zalsatia.cevir_mmtopixel(15);
            l.Text = dlg.SafeFileName;
            string adi = "res_gen";
            adi = adi + resimAdiSayi().ToString();
            l.Name = adi;
            string ResimYolVarmi = "y";
            // Uses the same four-part image Tag as the image branch of buttonob_degistir_Click:
            // black text, the groupBox7 back colour, "y", then the full path.
            l.Tag = Color.Black.ToArgb().ToString() + '/' + c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + '/' + ResimYolVarmi + '/' + dlg.FileName;
            l.BorderStyle = BorderStyle.FixedSingle;
            l.ContextMenuStrip = contextMenuStrip1;
            l.MouseDown += lbl_MouseDown;
            l.MouseMove += lbl_MouseMove;
            l.MouseUp += lbl_MouseUp;
            l.Enter += lbl_Enter;
            // Font and alignment come from the groupBox7 panel controls, even though that panel is
            // not open here.
            if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) l.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
            else if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) l.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);
            if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) l.TextAlign = ContentAlignment.MiddleLeft;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) l.TextAlign = ContentAlignment.MiddleRight;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) l.TextAlign = ContentAlignment.MiddleCenter;
            // Sets a minimum size of 8 × 8 pixels, so resizing cannot shrink the label to nothing.
            l.MinimumSize = new Size(8, 8);
            pictureBox1.Controls.Add(l); //ekranda görünsün diye
            l.BringToFront(); //pictureBox1'deki diğer objelerin üstünde görünsün diye
            // Registers the label with MoveAndResize_Bar and sets the mode to both moving and
            // resizing.
            MoveAndResize_Bar.Init(l);
            MoveAndResize_Bar.WorkType = MoveAndResize_Bar.MoveOrResize.MoveAndResize;
            panel1.Focus();
        }

        private void button_disaaktar_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Print Setting Files (*.psf)|*.psf";
            // The user confirms overwriting here, because FileMode.Create below replaces an
            // existing file without asking.
            dlg.OverwritePrompt = true;
            dlg.RestoreDirectory = true;
            DialogResult result = dlg.ShowDialog();
            if (result != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            //Connect To DB
            using (SqlConnection conn = new SqlConnection($@"Data Source=(LocalDB)\{Zalsatia.instanceName}; AttachDbFilename='{Application.StartupPath}\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False"))
            {
                DataTable dt = new DataTable();
                // Reads the header row by id. The three detail queries read the rows for the same
                // anaid, ordered by id, so the export keeps the stored order.
                SqlDataAdapter da = new SqlDataAdapter("select tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim,semboloji from yazdirayar2 where id = @id", conn);
                DataTable dt2 = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid order by id", conn);
                DataTable dt3 = new DataTable();
                SqlDataAdapter da3 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid order by id", conn);
                DataTable dt4 = new DataTable();
                SqlDataAdapter da4 = new SqlDataAdapter("select resim,yol from yazdirayar2det3 where anaid = @anaid order by id", conn);
                try
                {
                    // Opening, reading the grid row and the queries run inside the try, so no
                    // current row or a database error also ends in the message below.
                    conn.Open();
                    // The id of the current grid row is passed as a string, and the same value is
                    // used for every query.
                    da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    da.Fill(dt);
                    da2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    da2.Fill(dt2);
                    da3.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    da3.Fill(dt3);
                    da4.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    da4.Fill(dt4);
                    string dosyaIcerik = "";
                    string dosyaIcerik2 = "";
                    string dosyaIcerik3 = "";
                    string dosyaIcerik4 = "";
                    // Row 0 must exist. If the id matches no row, indexing throws and the error
                    // message below is shown.
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["tur"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["adi"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["sayfagen"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["sayfaboy"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["solgir"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["ustgir"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["fontadi"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["yon"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["resim"].ToString() + "|%&";
                    dosyaIcerik = dosyaIcerik + dt.Rows[0]["semboloji"].ToString() + "|%&";
                    // A separator follows every value. For example, objects A and B give
                    // "A|%&B|%&" before the trailing separator is removed.
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        dosyaIcerik2 = dosyaIcerik2 + dt2.Rows[i]["obje"].ToString() + "|%&";
                    }
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        // Each pair is written as "baslik|%#deger". For example, rows (X,1) and
                        // (Y,2) give "X|%#1|%&Y|%#2" once trimmed.
                        dosyaIcerik3 = dosyaIcerik3 + dt3.Rows[i]["baslik"].ToString() + "|%#" + dt3.Rows[i]["deger"].ToString() + "|%&";
                    }
                    for (int i = 0; i < dt4.Rows.Count; i++)
                    {
                        dosyaIcerik4 = dosyaIcerik4 + dt4.Rows[i]["resim"].ToString() + "|%#" + dt4.Rows[i]["yol"].ToString() + "|%&";
                    }
                    if (dosyaIcerik != "") dosyaIcerik = dosyaIcerik.Substring(0, dosyaIcerik.Length - 3);
                    if (dosyaIcerik2 != "") dosyaIcerik2 = dosyaIcerik2.Substring(0, dosyaIcerik2.Length - 3);
                    if (dosyaIcerik3 != "") dosyaIcerik3 = dosyaIcerik3.Substring(0, dosyaIcerik3.Length - 3);
                    if (dosyaIcerik4 != "") dosyaIcerik4 = dosyaIcerik4.Substring(0, dosyaIcerik4.Length - 3);
                    FileStream aFile = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write);
                    // StreamWriter writes UTF-8 by default, and each WriteLine ends its section
                    // with Environment.NewLine.
                    StreamWriter sw = new StreamWriter(aFile);
                    sw.WriteLine(dosyaIcerik);
                    sw.WriteLine(dosyaIcerik2);
                    sw.WriteLine(dosyaIcerik3);
                    sw.WriteLine(dosyaIcerik4);
                    sw.Flush();
                    sw.Close();
                    aFile.Close();
                    dt.Dispose();
                    dt2.Dispose();
                    dt3.Dispose();
                    da.Dispose();
                    da2.Dispose();
                    da3.Dispose();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // Resets the cursor and shows the localised error text with the exception
                    // message. A failure while reading the grid, querying or writing the file all
                    // end here.
                    Cursor.Current = Cursors.Default;
                    dt.Dispose();
                    dt2.Dispose();
                    dt3.Dispose();
                    da.Dispose();
                    da2.Dispose();
                    da3.Dispose();
                    conn.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Starts importing a .psf file. Only the first line is read, which is the header written
        /// by button_disaaktar_Click. The file is accepted only if its first field is "r". Its
        /// second field, the layout name, is placed in textBoxac_ayaradi for the user to confirm in
        /// groupBox6.
        /// </summary>
        private void button_iceaktar_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Print Setting Files (*.psf)|*.psf";
            dlg.RestoreDirectory = true;
            DialogResult result = dlg.ShowDialog();
            if (result != DialogResult.OK) return;
            string ReadLine = "";
            try
            {
                // The reader and stream are closed before parsing, so the file is not held open
                // while the name panel is showing.
                FileStream fromfile = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                StreamReader sreadfile = new StreamReader(fromfile);
                ReadLine = sreadfile.ReadLine();
                sreadfile.Close();
                fromfile.Close();
                // "|%&" is escaped because "|" is a regex alternation character. For example,
                // "r|%&Invoice|%&..." splits into "r", "Invoice", and so on. An empty file makes
                // ReadLine return null, Regex.Split then throws, and the catch below reports the
                // error.
                string[] prtSatir = System.Text.RegularExpressions.Regex.Split(ReadLine, @"\|\%\&");
                if (prtSatir[0] != "r")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj61"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Only the path is kept, in dlgFileNameDeg, and islemmenudeg is set to 2. The rest
                // of the file is not parsed here.
                dlgFileNameDeg = dlg.FileName;
                islemmenudeg = 2;
                textBoxac_ayaradi.Text = prtSatir[1];
                groupBox1.Enabled = false;
                groupBox6.Visible = true;
                groupBox6.BringToFront();
                textBoxac_ayaradi.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The standard Form disposal. The components container is disposed only when disposing is
        /// true and the container was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
