/*
 * Event handlers for a layout editor in which labels placed on pictureBox1 stand for printed
 * fields. Sizes and positions are entered in millimetres, turned into pixels with
 * Zalsatia.cevir_mmtopixel and read back with cevir_pixeltomm. Most numeric boxes share one
 * fallback, ilkdeger_deg: the Enter handler stores the current value, and the Leave or Return
 * handler validates the text, rounds it to one decimal place and puts the fallback back on bad
 * input. The label in labelHafiza is the one the boxes and arrow keys act on. When its BackColor
 * is Aqua, edits also go to the other Aqua labels, and arrow moves go to Yellow ones as well. A
 * separate path deletes a saved layout and its detail rows from the local database and then
 * requeries the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ServiceModel;
using Newtonsoft.Json;
using Hugin.POS.CompactPrinter.FP300;

namespace WeldaFen
{
    public partial class FormAyarYazBel : Form
    {
        /// <summary>
        /// Keeps the height as it was on entry in yukseklik_deg, the fallback that
        /// textBox_yukseklik_Leave restores. A text that yields 0 from decimalZorla falls back to
        /// 297 instead.
        /// </summary>
        private void textBox_yukseklik_Enter(object sender, EventArgs e)
        {
            yukseklik_deg = Zalsatia.decimalZorla(textBox_yukseklik.Text);
            if (yukseklik_deg == 0) yukseklik_deg = 297;
        }

        private void textBox_yukseklik_Leave(object sender, EventArgs e)
        {
            // The checks run in order, and each one restores the value saved on Enter: empty text,
            // a value for which numaraSifirdanBuyuk does not return 1, more than 1200, or less
            // than 20. So 1500 and 10 both revert to the stored height.
            if (textBox_yukseklik.Text == "") textBox_yukseklik.Text = yukseklik_deg.ToString();          
            if (Zalsatia.numaraSifirdanBuyuk(textBox_yukseklik.Text) != 1) textBox_yukseklik.Text = yukseklik_deg.ToString();
            if (Zalsatia.decimalZorla(textBox_yukseklik.Text) > 1200) textBox_yukseklik.Text = yukseklik_deg.ToString();
            if (Zalsatia.decimalZorla(textBox_yukseklik.Text) < 20) textBox_yukseklik.Text = yukseklik_deg.ToString();
            // Rounding happens only when the text contains the current culture's currency decimal
            // separator. With a period separator, 35.25 becomes 35.3 and 35.35 becomes 35.4 (away
            // from zero), while 210 is left as typed.
            if (textBox_yukseklik.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()) != -1) textBox_yukseklik.Text = Math.Round(Convert.ToDecimal(textBox_yukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            // The preview's pixel height follows the accepted millimetre value, and that height
            // bounds the bottom clamps in FormAyarYazBel_KeyDown.
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));
        }

        private void button_resimyukle_Click(object sender, EventArgs e)
        {
            // The button's caption selects the mode. While it reads the localized resim_yukle
            // text, a click picks an image; otherwise the click removes it. Each branch switches
            // the caption to the other text, so the next click does the opposite.
            if (button_resimyukle.Text == Zalsatia.dil.Get("FormAyarYazBel", "resim_yukle"))
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter =
                  "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|" +
                  "All files (*.*)|*.*";

                DialogResult dr = ofd.ShowDialog();

                // Cancelling the dialog leaves the caption unchanged, so the button stays in load
                // mode.
                if (dr != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                else
                {
                    // ImageLocation makes the PictureBox load the file from that path. The placed
                    // labels are child controls of the same PictureBox and keep their positions.
                    pictureBox1.ImageLocation = ofd.FileName;
                    button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazBel", "resim_kaldir");
                }                
            }
            else
            {
                // Removal asks first, with No as the default button, and answering No changes
                // nothing.
                DialogResult dr2 = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr2 == System.Windows.Forms.DialogResult.No) return;

                pictureBox1.Image = null;
                button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazBel", "resim_yukle");
            }                      
        }        

        private void button_objeekle_Click(object sender, EventArgs e)
        {
            // Opens the add panel. The related-object combo starts at the localized none text,
            // which bEkle_Click turns into the code y. groupBox2 stays disabled until
            // button_ekle_menudencik_Click runs, and bEkle_Click leaves the panel open, so several
            // boxes can be added in a row.
            comboBoxoe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
            bEkle.Visible = true;
            buttonoe_kaydetcik.Visible = false;
            groupBox2.Enabled = false;
            groupBox3.Visible = true;
            groupBox3.BringToFront();
            cbMakro.Focus();
        }

        private void button_ekle_menudencik_Click(object sender, EventArgs e)
        {
            // Closes the add panel opened by button_objeekle_Click and makes groupBox2 usable
            // again.
            groupBox2.Enabled = true;
            groupBox3.Visible = false;
        }

        private void tbIlkGenislik_Leave(object sender, EventArgs e)
        {
            // Accepts a first width from 2 to 100 mm, rounded to one decimal place; anything else
            // reverts to the ilkdeger_deg stored by tbIlkGenislik_Enter. For example, 12.34
            // becomes 12.3, while 0.5 and 120 revert.
            if (Zalsatia.numaraKontrol(tbIlkGenislik.Text) != 1) tbIlkGenislik.Text = ilkdeger_deg.ToString();            
            tbIlkGenislik.Text = Math.Round(Convert.ToDecimal(tbIlkGenislik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(tbIlkGenislik.Text) < 2) tbIlkGenislik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(tbIlkGenislik.Text) > 100) tbIlkGenislik.Text = ilkdeger_deg.ToString();
        }

        private void tbIlkGenislik_Enter(object sender, EventArgs e)
        {
            // Stores the value on entry in ilkdeger_deg, the fallback used by tbIlkGenislik_Leave.
            ilkdeger_deg = Convert.ToDecimal(tbIlkGenislik.Text);
        }

        private void tbIlkYukseklik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(tbIlkYukseklik.Text);
        }

        private void tbIlkYukseklik_Leave(object sender, EventArgs e)
        {
            // Same rules as tbIlkGenislik_Leave, but the upper bound is 150 mm instead of 100.
            if (Zalsatia.numaraKontrol(tbIlkYukseklik.Text) != 1) tbIlkYukseklik.Text = ilkdeger_deg.ToString();            
            tbIlkYukseklik.Text = Math.Round(Convert.ToDecimal(tbIlkYukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(tbIlkYukseklik.Text) < 2) tbIlkYukseklik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(tbIlkYukseklik.Text) > 150) tbIlkYukseklik.Text = ilkdeger_deg.ToString();
        }

        private void cbMakro_KeyDown(object sender, KeyEventArgs e)
        {
            // The add panel's combo boxes all hand their key events, together with this form, to
            // the same Zalsatia helper.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void cbIlkHiza_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void cbIlkBoyut_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void cbIlkTip_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void tbIlkGenislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sadeceSayiOndalik sees the key first. Both helpers receive the same
            // KeyPressEventArgs, so the second call sees whatever the first one set on it, such as
            // Handled.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void tbIlkYukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void bEkle_Click(object sender, EventArgs e)
        {
            // A box needs macro text; without it, the warning is shown, focus returns to cbMakro
            // and nothing is added.
            if (cbMakro.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbMakro.Focus();
                return;
            }

            Label lbl = new Label();
            
            // The initial size comes from the first-width and first-height boxes, which their
            // Leave handlers keep within 2..100 mm and 2..150 mm.
            lbl.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkGenislik.Text.ToString()));
            lbl.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkYukseklik.Text.ToString()));
            lbl.Text = cbMakro.Text;
            // The label's Name is the lookup result for the macro text, and saving stores it as
            // the field's name, so two boxes from the same macro share a name.
            lbl.Name = Zalsatia.yazdirObjeListBul(cbMakro.Text, 0, "b");
            string ilisikyazizebi = "";
            // The related object is stored as y while the combo still shows the localized none
            // text; otherwise it is stored as the lookup result for the chosen object's text.
            if (comboBoxoe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) ilisikyazizebi = "y"; else ilisikyazizebi = Zalsatia.yazdirObjeListBul(comboBoxoe_ilisikobje.Text, 0, "b");
            // Tag packs the text-colour ARGB, the background ARGB and the related code, separated
            // by slashes, so black text on white with no relation gives -16777216/-1/y. The picker
            // colours go only into Tag; the label's own ForeColor and BackColor are not set here.
            lbl.Tag = c1ColorPickeroe_yazirenk.Color.ToArgb().ToString() + "/" + c1ColorPickeroe_arkarenk.Color.ToArgb().ToString() + "/" + ilisikyazizebi;
            lbl.BorderStyle = BorderStyle.FixedSingle;
            lbl.ContextMenuStrip = contextMenuStrip1;

            lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
            lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
            lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
            lbl.Enter += new EventHandler(lbl_Enter);

            // The font family comes from comboBox_yazifont and the size from cbIlkBoyut. The style
            // is set only when cbIlkTip matches the localized bold or normal text; otherwise the
            // label keeps its default font. These lines need a selected item in cbIlkTip,
            // cbIlkBoyut and cbIlkHiza, because SelectedItem.ToString() on null throws.
            if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Bold);
            else if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Regular);
            // Left, right and centre texts map to the middle row of ContentAlignment, and no match
            // leaves the label's default alignment.
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // The 8x8 minimum stops a box from shrinking to nothing when it is resized. Adding the
            // label to pictureBox1.Controls makes its Location relative to the preview, which the
            // millimetre boxes and arrow clamps rely on.
            lbl.MinimumSize = new Size(8, 8);
            pictureBox1.Controls.Add(lbl);
            lbl.BringToFront();
            // MoveAndResize_Bel is set up for this label, and its shared WorkType is switched to
            // allow both moving and resizing.
            MoveAndResize_Bel.Init(lbl);
            MoveAndResize_Bel.WorkType = MoveAndResize_Bel.MoveOrResize.MoveAndResize;
            panel1.Focus();

            MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }      

        private void tbUst_KeyUp(object sender, KeyEventArgs e)
        {            
            // Only Return applies the top edit. After rounding to one decimal place, the value
            // must be at least 1 mm and at most the page height minus 8 mm, so with a 297 mm page,
            // 290 reverts and 289 is kept.
            if (e.KeyCode == Keys.Return)
            {
                if (Zalsatia.numaraKontrol(tbUst.Text) != 1) tbUst.Text = ilkdeger_deg.ToString();                
                tbUst.Text = Math.Round(Convert.ToDecimal(tbUst.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbUst.Text) < 1) tbUst.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbUst.Text) > Convert.ToDecimal(textBox_yukseklik.Text) - 8) tbUst.Text = ilkdeger_deg.ToString();

                Color caqua = new Color();
                caqua = Color.Aqua;

                // When labelHafiza is Aqua, every Aqua label gets the new top and keeps its X, so
                // the group lines up on one top edge. Otherwise only labelHafiza moves, to the
                // point given by tbSol and tbUst.
                if (labelHafiza.BackColor == caqua)
                {
                    foreach (Control box in pictureBox1.Controls)
                    {
                        if (box is Label)
                        {
                            Label lbl = (box as Label);
                            if (lbl.BackColor == caqua)
                            {
                                if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") lbl.Location = new Point(Convert.ToInt16(lbl.Location.X.ToString()), Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text)));
                            }
                        }
                    }
                }
                else
                {
                    if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") labelHafiza.Location = new Point(Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbSol.Text)), Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text)));
                }
                // The accepted value becomes the new fallback, so the next bad entry reverts to it
                // rather than to the value from Enter.
                ilkdeger_deg = Convert.ToDecimal(tbUst.Text);                
            }
        }

        private void tbSol_KeyUp(object sender, KeyEventArgs e)
        {
            // Same flow as tbUst_KeyUp on the X axis: from 1 mm to the page width minus 8 mm. In
            // the Aqua case every Aqua label gets the new left edge and keeps its Y.
            if (e.KeyCode == Keys.Return)
            {
                if (Zalsatia.numaraKontrol(tbSol.Text) != 1) tbSol.Text = ilkdeger_deg.ToString();                
                tbSol.Text = Math.Round(Convert.ToDecimal(tbSol.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbSol.Text) < 1) tbSol.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbSol.Text) > Convert.ToDecimal(textBox_genislik.Text) - 8) tbSol.Text = ilkdeger_deg.ToString();

                Color caqua = new Color();
                caqua = Color.Aqua;

                if (labelHafiza.BackColor == caqua)
                {
                    foreach (Control box in pictureBox1.Controls)
                    {
                        if (box is Label)
                        {
                            Label lbl = (box as Label);
                            if (lbl.BackColor == caqua)
                            {
                                if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") lbl.Location = new Point(Convert.ToInt16(Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbSol.Text))), Convert.ToInt16(lbl.Location.Y.ToString()));
                            }
                        }
                    }
                }
                else
                {
                    if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") labelHafiza.Location = new Point(Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbSol.Text)), Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text)));
                }
                ilkdeger_deg = Convert.ToDecimal(tbSol.Text);                
            }
        }

        private void tbGen_KeyUp(object sender, KeyEventArgs e)
        {
            // The width must be from 7 mm to the page width minus 20 mm, so with a 210 mm page,
            // 190 is kept and 190.1 reverts. The new width goes to every Aqua label when
            // labelHafiza is Aqua, and to labelHafiza alone otherwise. No edge clamp runs here, so
            // a box near the right edge can reach past the preview.
            if (e.KeyCode == Keys.Return)
            {
                if (Zalsatia.numaraKontrol(tbGen.Text) != 1) tbGen.Text = ilkdeger_deg.ToString();                
                tbGen.Text = Math.Round(Convert.ToDecimal(tbGen.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbGen.Text) < 7) tbGen.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbGen.Text) > Convert.ToDecimal(textBox_genislik.Text) - 20) tbGen.Text = ilkdeger_deg.ToString();

                Color caqua = new Color();
                caqua = Color.Aqua;

                if (labelHafiza.BackColor == caqua)
                {
                    foreach (Control box in pictureBox1.Controls)
                    {
                        if (box is Label)
                        {
                            Label lbl = (box as Label);
                            if (lbl.BackColor == caqua)
                            {
                                if (tbGen.Text.ToString() != "") lbl.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbGen.Text));
                            }
                        }
                    }
                }
                else
                {
                    if (tbGen.Text.ToString() != "") labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbGen.Text));
                }
                ilkdeger_deg = Convert.ToDecimal(tbGen.Text);         
            }
        }

        private void tbUz_KeyUp(object sender, KeyEventArgs e)
        {
            // The height follows the same pattern: from 4 mm to the page height minus 20 mm,
            // applied to the Aqua group or to labelHafiza.
            if (e.KeyCode == Keys.Return)
            {
                if (Zalsatia.numaraKontrol(tbUz.Text) != 1) tbUz.Text = ilkdeger_deg.ToString();                
                tbUz.Text = Math.Round(Convert.ToDecimal(tbUz.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbUz.Text) < 4) tbUz.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbUz.Text) > Convert.ToDecimal(textBox_yukseklik.Text) - 20) tbUz.Text = ilkdeger_deg.ToString();

                Color caqua = new Color();
                caqua = Color.Aqua;

                if (labelHafiza.BackColor == caqua)
                {
                    foreach (Control box in pictureBox1.Controls)
                    {
                        if (box is Label)
                        {
                            Label lbl = (box as Label);
                            if (lbl.BackColor == caqua)
                            {
                                if (tbUz.Text.ToString() != "") lbl.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUz.Text));
                            }
                        }
                    }
                }
                else
                {
                    if (tbUz.Text.ToString() != "") labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUz.Text));
                }
                ilkdeger_deg = Convert.ToDecimal(tbUz.Text);                
            }
        }               

        private void cbYaziHizalama_Enter(object sender, EventArgs e)
        {
            // Focusing any of the three style combo boxes sets islemyap to true, and these
            // handlers never clear it.
            islemyap = true;
        }

        private void cbYaziBoyutu_Enter(object sender, EventArgs e)
        {
            islemyap = true;
        }

        private void cbYaziStili_Enter(object sender, EventArgs e)
        {
            islemyap = true;
        }

        private void tbUst_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These four boxes only filter keys here. Return is handled in their KeyUp handlers
            // rather than by the navigation helper that the first-size boxes call.
            Zalsatia.sadeceSayiOndalik(sender, e);
        }

        private void tbSol_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
        }

        private void tbGen_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
        }

        private void tbUz_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
        }

        private void tbUst_Enter(object sender, EventArgs e)
        {
            // The value on entry becomes the fallback for tbUst_KeyUp. If the text does not
            // convert, the exception is swallowed and ilkdeger_deg keeps whatever another box last
            // stored, which then serves as this box's fallback.
            try { ilkdeger_deg = Convert.ToDecimal(tbUst.Text); }
            catch { }
        }

        private void tbSol_Enter(object sender, EventArgs e)
        {
            try { ilkdeger_deg = Convert.ToDecimal(tbSol.Text); }
            catch { }
        }

        private void tbGen_Enter(object sender, EventArgs e)
        {
            try { ilkdeger_deg = Convert.ToDecimal(tbGen.Text); }
            catch { }
        }

        private void tbUz_Enter(object sender, EventArgs e)
        {
            try { ilkdeger_deg = Convert.ToDecimal(tbUz.Text); }
            catch { }
        }

        private void tbUst_Leave(object sender, EventArgs e)
        {
        }

        private void tbSol_Leave(object sender, EventArgs e)
        {
        }

        private void tbGen_Leave(object sender, EventArgs e)
        {
        }

        private void tbUz_Leave(object sender, EventArgs e)
        {
        }

        private void FormAyarYazBel_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys and Delete act only while the control named textBox1 has focus; with no
            // active control the handler returns at once.
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "textBox1") return;

            // Each arrow moves labelHafiza one pixel. When labelHafiza is Aqua, every other Yellow
            // or Aqua label moves with it and is clamped on the side it moved toward. labelHafiza
            // itself is clamped after the branches.
            if (e.KeyCode == Keys.Up)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X, labelHafiza.Location.Y - 1);

                Color sari = new Color();
                sari = Color.Yellow;

                Color caqua = new Color();
                caqua = Color.Aqua;

                foreach (Control box in pictureBox1.Controls)
                {
                    if (box is Label)
                    {
                        Label lbl = (box as Label);

                        if (labelHafiza.BackColor == caqua && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == sari || lbl.BackColor == caqua)
                            {
                                lbl.Location = new Point(lbl.Location.X, lbl.Location.Y - 1);
                                if (lbl.Top < 1) lbl.Top = 1;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X, labelHafiza.Location.Y + 1);

                Color sari = new Color();
                sari = Color.Yellow;
                Color caqua = new Color();
                caqua = Color.Aqua;

                foreach (Control box in pictureBox1.Controls)
                {
                    if (box is Label)
                    {
                        Label lbl = (box as Label);

                        if (labelHafiza.BackColor == caqua && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == sari || lbl.BackColor == caqua)
                            {
                                lbl.Location = new Point(lbl.Location.X, lbl.Location.Y + 1);

                                // The bottom keeps a 6 px margin: with a 1123 px preview and a 40
                                // px label, Top is capped at 1077.
                                if (lbl.Top + lbl.Height + 6 > pictureBox1.Height) lbl.Top = pictureBox1.Height - 6 - lbl.Height;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X + 1, labelHafiza.Location.Y);

                Color sari = new Color();
                sari = Color.Yellow;

                Color caqua = new Color();
                caqua = Color.Aqua;

                foreach (Control box in pictureBox1.Controls)
                {
                    if (box is Label)
                    {
                        Label lbl = (box as Label);

                        if (labelHafiza.BackColor == caqua && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == sari || lbl.BackColor == caqua)
                            {
                                lbl.Location = new Point(lbl.Location.X + 1, lbl.Location.Y);

                                // The right side keeps a 4 px margin, so a 100 px label in an 800
                                // px preview stops at Left 696.
                                if (lbl.Left + lbl.Width + 4 > pictureBox1.Width) lbl.Left = pictureBox1.Width - 4 - lbl.Width;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X - 1, labelHafiza.Location.Y);

                Color sari = new Color();
                sari = Color.Yellow;

                Color caqua = new Color();
                caqua = Color.Aqua;

                foreach (Control box in pictureBox1.Controls)
                {
                    if (box is Label)
                    {
                        Label lbl = (box as Label);

                        if (labelHafiza.BackColor == caqua && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == sari || lbl.BackColor == caqua)
                            {
                                lbl.Location = new Point(lbl.Location.X - 1, lbl.Location.Y);
                                if (lbl.Left < 1) lbl.Left = 1;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Removes labelHafiza itself, even when another box shares its name. The arrow-key
                // clamps and the millimetre refresh still run afterwards.
                pictureBox1.Controls.Remove(labelHafiza);
                groupBox8.Visible = false;
            }
                        

            // These clamps run for every key, including Delete and keys no branch handles. They
            // use the same margins as the group moves: 1 px at top and left, 4 px at the right and
            // 6 px at the bottom.
            if (labelHafiza.Left < 1) labelHafiza.Left = 1;
            if (labelHafiza.Top < 1) labelHafiza.Top = 1;
            if (labelHafiza.Left + labelHafiza.Width + 4 > pictureBox1.Width) labelHafiza.Left = pictureBox1.Width - 4 - labelHafiza.Width;
            if (labelHafiza.Top + labelHafiza.Height + 6 > pictureBox1.Height) labelHafiza.Top = pictureBox1.Height - 6 - labelHafiza.Height;
            // Only the four arrow keys copy labelHafiza's position and size back into the
            // millimetre boxes through cevir_pixeltomm. The test compares the Keys names as
            // strings.
            if (e.KeyCode.ToString() == "Right" || e.KeyCode.ToString() == "Down" || e.KeyCode.ToString() == "Up" || e.KeyCode.ToString() == "Left")
            {
                tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
                tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
                tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
                tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            }
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_ayaryazifa");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the grid itself is the active control, so
            // changes made while it is not focused leave the buttons as they were.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                // Row 0 counts as no record, so button_cogalt, button_duzenle, button_sil and
                // button_disaaktar are enabled only for rows above it. Any exception disables all
                // four.
                if (c1FlexGrid1.Row > 0)
                {
                    button_cogalt.Enabled = true;
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                    button_disaaktar.Enabled = true;
                }
                else
                {
                    button_cogalt.Enabled = false;
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                    button_disaaktar.Enabled = false;
                }
            }
            catch
            {
                button_cogalt.Enabled = false;
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
                button_disaaktar.Enabled = false;
            }
        }

        private void button_sil_Click(object sender, EventArgs e)
        {            
            // Deletion needs confirmation, with No as the default. Answering No returns before any
            // connection is opened and without requerying.
            DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == System.Windows.Forms.DialogResult.No) return;

            // Opens the LocalDB instance named by Zalsatia.instanceName, attaching tt_base0.mdf
            // from the data folder under the startup path.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            // All three deletes share one transaction, so the row in yazdirayar2 and its rows in
            // yazdirayar2det and yazdirayar2det2 (matched by anaid) go together or not at all.
            // Each delete takes the id from the current grid row.
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
            SqlCommand cmd3 = new SqlCommand();

            try
            {
                cmd.Connection = conn;
                cmd.CommandText = "delete from yazdirayar2 where id = @id";
                cmd.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                cmd2.Connection = conn;
                cmd2.CommandText = "delete from yazdirayar2det where anaid = @anaid";
                cmd2.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                cmd2.Transaction = tran;
                cmd2.ExecuteNonQuery();

                cmd3.Connection = conn;
                cmd3.CommandText = "delete from yazdirayar2det2 where anaid = @anaid";
                cmd3.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                cmd3.Transaction = tran;
                cmd3.ExecuteNonQuery();

                // Commit is reached only after all three deletes have succeeded.
                tran.Commit();
                cmd.Dispose();
                cmd2.Dispose();
                cmd3.Dispose();
                tran.Dispose();
                conn.Close();
            }
            catch (Exception ex)
            {
                // On failure the transaction is disposed without Commit, which rolls back any
                // delete that already ran, and the exception text is shown after the localized
                // messages.
                cmd.Dispose();
                cmd2.Dispose();
                cmd3.Dispose();
                tran.Dispose();
                conn.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }   
                      
            // The grid is reloaded through sorgu after both success and failure.
            sorgu();
        }
    }
}
