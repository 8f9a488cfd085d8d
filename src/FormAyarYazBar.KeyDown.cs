/*
 * Handles the keyboard, focus and button events of a form that lays out printable fields as labels
 * on pictureBox1 and lists saved layouts in c1FlexGrid1. bEkle_Click adds fields. A field counts
 * as selected when its back colour is Aqua, and arrow-key moves also carry Yellow labels along.
 * Fields are moved or resized through the four millimetre text boxes, or by arrow keys, which
 * write the new pixel geometry back to those boxes in millimetres. The four boxes share
 * ilkdeger_deg: each Enter handler stores the current value so that an invalid or out-of-range
 * entry, confirmed with the Enter key, falls back to it. button_sil_Click removes the selected
 * layout from four tables in one transaction and then calls sorgu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;


namespace WeldaFen
{
    public partial class FormAyarYazBar : Form
    {
        /// <summary>
        /// Forwards the key to Zalsatia.sonrakiKontrolKeyDown together with this form; the type
        /// combo has no other key handling.
        /// </summary>
        private void cbIlkTip_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Runs the Zalsatia.sadeceSayiOndalik filter before Zalsatia.sonrakiKontrolKeyPress, so
        /// the second call sees the event after the filter has processed it. bEkle_Click later
        /// parses this text with Convert.ToDecimal as the new label's width in millimetres.
        /// </summary>
        private void tbIlkGenislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Same two-step key handling as the width box; bEkle_Click reads this value as the new
        /// label's height in millimetres.
        /// </summary>
        private void tbIlkYukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        /// <summary>
        /// Builds a new field label from the add panel's settings, places it on pictureBox1 and
        /// registers it for mouse moving and resizing. Width and height are parsed from millimetre
        /// text, so an empty or non-numeric size box makes Convert.ToDecimal throw before anything
        /// is added.
        /// </summary>
        private void bEkle_Click(object sender, EventArgs e)
        {
            // A macro choice is required; without one the user is warned, focus returns to cbMakro
            // and no label is created.
            if (cbMakro.Text=="")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbMakro.Focus();
                return;
            }
            
            Label lbl = new Label();
            // Sizes are entered in millimetres and converted to pixels with
            // Zalsatia.cevir_mmtopixel; the arrow-key handler converts pixel values back with
            // cevir_pixeltomm for display.
            lbl.Width=Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkGenislik.Text.ToString()));
            lbl.Height=Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkYukseklik.Text.ToString()));
            lbl.Text =cbMakro.Text;
            // The control name comes from Zalsatia.yazdirObjeListBul for the chosen macro text,
            // with 0 and "r" as the other arguments; the related-object name below is looked up
            // the same way.
            lbl.Name = Zalsatia.yazdirObjeListBul(cbMakro.Text,0, "r");

            string bagobjeadi ="";
            // When the related-object box shows the localized "none" entry, the marker "y" is
            // stored instead of a looked-up name.
            if (comboBoxoe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) bagobjeadi = "y"; else bagobjeadi= Zalsatia.yazdirObjeListBul(comboBoxoe_ilisikobje.Text, 0, "r");
            // Tag packs three slash-separated parts: text colour ARGB, back colour ARGB, then the
            // related-object name. For example, black text on white with no related object gives
            // "-16777216/-1/y".
            lbl.Tag = c1ColorPickeroe_yazirenk.Color.ToArgb().ToString() +"/"+ c1ColorPickeroe_arkarenk.Color.ToArgb().ToString() + "/" + bagobjeadi;

            lbl.BorderStyle = BorderStyle.FixedSingle;

            // Every field gets the form's context menu and the same mouse and Enter handlers, so
            // all fields react the same way to clicks, drags and focus.
            lbl.ContextMenuStrip = this.contextMenuStrip1;
            lbl.MouseDown += lbl_MouseDown;
            lbl.MouseMove += lbl_MouseMove;
            lbl.MouseUp += lbl_MouseUp;
            lbl.Enter +=lbl_Enter;

            // Style and alignment are matched against localized combo texts; if the selected text
            // matches none of them, the label keeps its default font or alignment. Both combos
            // need a selection, or SelectedItem.ToString() throws.
            if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Bold); 
            else
            if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Regular);
                      
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) lbl.TextAlign = ContentAlignment.MiddleLeft; else
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) lbl.TextAlign = ContentAlignment.MiddleRight; else
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) lbl.TextAlign = ContentAlignment.MiddleCenter;

            // Stops a resize from shrinking the label below 8 by 8 pixels.
            lbl.MinimumSize = new Size(8, 8);
            // Once it is added to pictureBox1, the label is included in the loops of the arrow-key
            // and text-box handlers; BringToFront draws it above earlier fields.
            pictureBox1.Controls.Add(lbl);
            lbl.BringToFront();

            // Hands the label to MoveAndResize_Bar.Init and sets MoveAndResize_Bar.WorkType so it
            // can be both moved and resized.
            MoveAndResize_Bar.Init(lbl);
            MoveAndResize_Bar.WorkType = MoveAndResize_Bar.MoveOrResize.MoveAndResize;
            
            panel1.Focus();

            MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);    
        }

        /// <summary>
        /// On the Enter key, validates the top position in millimetres and moves the field or
        /// fields vertically. Invalid text, values below 1, or values above the page height box
        /// minus 8 fall back to ilkdeger_deg. For example, with textBox_yukseklik at 100 the
        /// accepted range is 1 to 92, so typing 95.46 rounds to 95.5 and reverts.
        /// </summary>
        private void tbUst_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbUst.Text) != 1) { tbUst.Text = ilkdeger_deg.ToString(); }
                // Rounds to one decimal with halves away from zero, so 12.25 becomes 12.3; this
                // runs before the range checks, so they test the rounded value.
                tbUst.Text = Math.Round(Convert.ToDecimal(tbUst.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbUst.Text) < 1) tbUst.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbUst.Text) > Convert.ToDecimal(textBox_yukseklik.Text) - 8) tbUst.Text = ilkdeger_deg.ToString();
                Color secilirenk = Color.Aqua;

                // An Aqua labelHafiza means a multi-selection, and every Aqua label on pictureBox1
                // gets the new Y while keeping its own X. Otherwise only labelHafiza moves, to
                // both the left and top box values.
                if (labelHafiza.BackColor == secilirenk)
                {
                    foreach (Control c in pictureBox1.Controls)
                    {
                        if (c is Label)
                        {
                            Label lbl = c as Label;
                            if (lbl.BackColor == secilirenk)
                            {
                                // Only Y comes from the box; X is taken from the label's current
                                // location, so selected labels keep their horizontal positions but
                                // line up on one top edge.
                                if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") lbl.Location = new Point(Convert.ToInt16(lbl.Location.X.ToString()), (Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text))));

                            }
                        }
                    }
                }
                else
                {
                    if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") labelHafiza.Location = new Point(Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbSol.Text)), Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text)));
                }

                // The accepted value becomes the new fallback, so a later invalid entry reverts to
                // this value rather than to the value captured at focus time.
                ilkdeger_deg = Convert.ToDecimal(tbUst.Text);

            }

        }
        /// <summary>
        /// Left-position counterpart of tbUst_KeyUp. The range is 1 to the page width box minus 8,
        /// and each selected label gets the new X while keeping its own Y.
        /// </summary>
        private void tbSol_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbSol.Text) != 1) { tbSol.Text = ilkdeger_deg.ToString(); }
                tbSol.Text = Math.Round(Convert.ToDecimal(tbSol.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbSol.Text) < 1) tbSol.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbSol.Text) > Convert.ToDecimal(textBox_genislik.Text) - 8) tbSol.Text = ilkdeger_deg.ToString();
                Color secilirenk = Color.Aqua;

                if (labelHafiza.BackColor == secilirenk)
                {
                    foreach (Control c in pictureBox1.Controls)
                    {
                        if (c is Label)
                        {
                            Label lbl = c as Label;
                            if (lbl.BackColor == secilirenk)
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
        /// <summary>
        /// Validates the width on the Enter key, with an accepted range of 7 to the page width box
        /// minus 20; with textBox_genislik at 210 that is 7 to 190. All Aqua labels get the same
        /// pixel width, otherwise only labelHafiza is resized, and locations are left unchanged.
        /// </summary>
        private void tbGen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbGen.Text) != 1) { tbGen.Text = ilkdeger_deg.ToString(); }
                tbGen.Text = Math.Round(Convert.ToDecimal(tbGen.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbGen.Text) < 7) tbGen.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbGen.Text) > Convert.ToDecimal(textBox_genislik.Text) - 20) tbGen.Text = ilkdeger_deg.ToString();
                Color secilirenk = Color.Aqua;

                if (labelHafiza.BackColor == secilirenk)
                {
                    foreach (Control c in pictureBox1.Controls)
                    {
                        if (c is Label)
                        {
                            Label lbl = c as Label;
                            if (lbl.BackColor == secilirenk)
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
        /// <summary>
        /// Height counterpart of tbGen_KeyUp, with a range of 4 to the page height box minus 20;
        /// with textBox_yukseklik at 100 that is 4 to 80.
        /// </summary>
        private void tbUz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbUz.Text) != 1) { tbUz.Text = ilkdeger_deg.ToString(); }
                tbUz.Text = Math.Round(Convert.ToDecimal(tbUz.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbUz.Text) < 4) tbUz.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbUz.Text) > Convert.ToDecimal(textBox_yukseklik.Text) - 20) tbUz.Text = ilkdeger_deg.ToString();
                Color secilirenk = Color.Aqua;

                if (labelHafiza.BackColor == secilirenk)
                {
                    foreach (Control c in pictureBox1.Controls)
                    {
                        if (c is Label)
                        {
                            Label lbl = c as Label;
                            if (lbl.BackColor == secilirenk)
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
       
        /// <summary>
        /// Each of the three style combos only sets the form's islemyap flag to true when it
        /// receives focus.
        /// </summary>
        private void cbYaziHizalama_Enter(object sender, EventArgs e)
        {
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
        
        /// <summary>
        /// The four position and size boxes filter keys with Zalsatia.sadeceSayiOndalik only and do
        /// not call sonrakiKontrolKeyPress; the Enter key is handled by each box's KeyUp handler.
        /// </summary>
        private void tbUst_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        /// <summary>
        /// Records the value present when the box gains focus as ilkdeger_deg. Non-numeric or empty
        /// text throws inside Convert.ToDecimal, and the empty catch leaves the previous fallback
        /// in place.
        /// </summary>
        private void tbUst_Enter(object sender, EventArgs e)
        {
            try
            {
                ilkdeger_deg = Convert.ToDecimal(tbUst.Text);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same fallback capture for the left-position box.
        /// </summary>
        private void tbSol_Enter(object sender, EventArgs e)
        {
            try
            {
                ilkdeger_deg = Convert.ToDecimal(tbSol.Text);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same fallback capture for the width box.
        /// </summary>
        private void tbGen_Enter(object sender, EventArgs e)
        {
            try
            {
                ilkdeger_deg = Convert.ToDecimal(tbGen.Text);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same fallback capture for the height box.
        /// </summary>
        private void tbUz_Enter(object sender, EventArgs e)
        {
            try
            {
                ilkdeger_deg = Convert.ToDecimal(tbUz.Text);
            }
            catch
            {

            }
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

        /// <summary>
        /// Nudges the current field by one pixel per arrow key, or removes it with Delete. It acts
        /// only while the control named "textBox1" is active, so keys typed into any other control
        /// are ignored here.
        /// </summary>
        private void FormAyarYazBar_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "textBox1") return;
            
            if (e.KeyCode== Keys.Up)
            {
                // labelHafiza moves first and is clamped only after all keys are processed; the
                // loop excludes it by reference so it is not moved twice.
                labelHafiza.Location = new Point(labelHafiza.Location.X, labelHafiza.Location.Y -1);

                Color secilirenk = Color.Yellow;
                Color secilirenk2 = Color.Aqua;

                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label lbl = c as Label;

                        // Other labels follow only when labelHafiza itself is Aqua. Then every
                        // other Yellow or Aqua label moves by the same pixel and is clamped
                        // against the top edge alone.
                        if(labelHafiza.BackColor == secilirenk2 && labelHafiza != lbl) { 
                            if (lbl.BackColor == secilirenk || lbl.BackColor == secilirenk2)
                            {
                               lbl.Location = new Point(lbl.Location.X, lbl.Location.Y - 1);
                               if (lbl.Top < 1) lbl.Top = 1;
                            }
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Down)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X, labelHafiza.Location.Y + 1);

                Color secilirenk = Color.Yellow;
                Color secilirenk2 = Color.Aqua;

                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label lbl = c as Label;

                        if (labelHafiza.BackColor == secilirenk2 && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == secilirenk || lbl.BackColor == secilirenk2)
                            {
                                lbl.Location = new Point(lbl.Location.X, lbl.Location.Y + 1);
                                // Keeps each label moved down so its bottom stays 6 pixels inside
                                // pictureBox1, the same margin applied to labelHafiza afterwards.
                                if(lbl.Top + lbl.Height+6 > pictureBox1.Height) lbl.Top = pictureBox1.Height- 6 - lbl.Height;
                            }
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Right)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X+1, labelHafiza.Location.Y );

                Color secilirenk = Color.Yellow;
                Color secilirenk2 = Color.Aqua;

                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label lbl = c as Label;

                        if (labelHafiza.BackColor == secilirenk2 && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == secilirenk || lbl.BackColor == secilirenk2)
                            {
                                lbl.Location = new Point(lbl.Location.X + 1, lbl.Location.Y);
                                // The right-edge margin is 4 pixels; for example, with a
                                // 500-pixel-wide picture and a 100-pixel-wide label, Left stops at
                                // 396.
                                if(lbl.Left + lbl.Width+4 > pictureBox1.Width) lbl.Left = pictureBox1.Width- 4 - lbl.Width;
                            }
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Left)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X-1, labelHafiza.Location.Y);

                Color secilirenk = Color.Yellow;
                Color secilirenk2 = Color.Aqua;

                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label lbl = c as Label;

                        if (labelHafiza.BackColor == secilirenk2 && labelHafiza != lbl)
                        {
                            if (lbl.BackColor == secilirenk || lbl.BackColor == secilirenk2)
                            {
                                lbl.Location = new Point(lbl.Location.X - 1, lbl.Location.Y);
                                // Leftward moves clamp the other labels to a Left of at least 1,
                                // matching the minimum applied to labelHafiza.
                                if (lbl.Left < 1) lbl.Left = 1;
                            }
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the current field itself, even when another field shares its
                // name.
                pictureBox1.Controls.Remove(labelHafiza);
                groupBox8.Visible = false;
            }

            // Clamps labelHafiza into pictureBox1 after any key: at least 1 pixel from the left
            // and top, 4 from the right and 6 from the bottom. Unlike the other labels, it has all
            // four edges checked on every key.
            if (labelHafiza.Left < 1) labelHafiza.Left = 1;
            if (labelHafiza.Top < 1) labelHafiza.Top = 1;
            if (labelHafiza.Left + labelHafiza.Width + 4 > pictureBox1.Width) labelHafiza.Left = pictureBox1.Width - 4 - labelHafiza.Width;
            if (labelHafiza.Top + labelHafiza.Height+6 > pictureBox1.Height) labelHafiza.Top = pictureBox1.Height - 6 - labelHafiza.Height;

            // Only arrow keys refresh the four boxes, converting labelHafiza's pixel location and
            // size to millimetres with cevir_pixeltomm; Delete and other keys leave the boxes
            // unchanged.
            if (e.KeyCode.ToString() == "Right" || e.KeyCode.ToString() == "Down" || e.KeyCode.ToString() == "Up" || e.KeyCode.ToString() == "Left")
            {

                tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
                tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
                tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
                tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            }

        }

     

        /// <summary>
        /// After a column resize, passes the grid and the key "c_c_ayaryazifa" to
        /// Zalsatia.gridsutunolcuyaz.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_ayaryazifa");
        }
   
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Updates button state only for selection changes made while the grid is the active
            // control; changes made while another control is active leave the buttons untouched.
            if (this.ActiveControl == null || this.ActiveControl.Name!= "c1FlexGrid1") return;

            try
            {
                // Row 0 counts as no selection, so the four action buttons are enabled only for
                // rows from 1 up.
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
            catch { button_cogalt.Enabled = false; button_duzenle.Enabled = false; button_sil.Enabled = false; button_disaaktar.Enabled = false;
            }

        }

        /// <summary>
        /// Deletes the layout in the selected grid row after a Yes/No prompt that defaults to No.
        /// The main row in yazdirayar2 is removed by id and the three detail tables by anaid, all
        /// on one connection and transaction, so the four deletes commit together.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {

            DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.No) { return; }

            // The database file is attached from the data folder under the application's startup
            // path on the LocalDB instance named by Zalsatia.instanceName, so deleting only works
            // where that file exists beside the executable.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            // Opening the connection and beginning the transaction happen outside the try block,
            // so only failures of the deletes and the commit reach the catch.
            baglanti.Open();
            SqlTransaction scope = baglanti.BeginTransaction();
            SqlCommand command = new SqlCommand();
            SqlCommand command2 = new SqlCommand();
            SqlCommand command3 = new SqlCommand();
            SqlCommand command4 = new SqlCommand();
            try
            {
                command.Connection = baglanti;


                command.CommandText = "delete from yazdirayar2 where id = @id";
                // The id is read as a string from the grid's current row, and all four deletes use
                // that same value.
                command.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                command.Transaction = scope;
                command.ExecuteNonQuery();

                command2.Connection = baglanti;


                command2.CommandText = "delete from yazdirayar2det where anaid = @anaid";
                command2.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                command2.Transaction = scope;
                command2.ExecuteNonQuery();

                command3.Connection = baglanti;
                command3.CommandText = "delete from yazdirayar2det2 where anaid = @anaid";
                command3.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                command3.Transaction = scope;
                command3.ExecuteNonQuery();

                command4.Connection = baglanti;
                command4.CommandText = "delete from yazdirayar2det3 where anaid = @anaid";
                command4.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                command4.Transaction = scope;
                command4.ExecuteNonQuery();

                // Commit is reached only when all four deletes succeed; the commands, transaction
                // and connection are released afterwards.
                scope.Commit();
                command.Dispose();
                command2.Dispose();
                command3.Dispose();
                command4.Dispose();
                scope.Dispose();
                baglanti.Close();

            }
            catch (System.Exception ex)
            {
                // On failure the transaction is disposed without Commit, which rolls back any
                // deletes already run. A localized warning with the exception message is then
                // shown.
                command.Dispose();
                command2.Dispose();
                command3.Dispose();
                command4.Dispose();
                scope.Dispose();
                baglanti.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // sorgu is called after both the success path and the failure path; answering No
            // returns before this call.
            sorgu();



        }

    }
}
