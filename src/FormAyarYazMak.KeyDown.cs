/*
 * Lets a user lay out print boxes, each a Label on pictureBox1, and delete saved layouts.
 * Positions and sizes are typed in millimetres and converted to pixels with cevir_mmtopixel;
 * arrow-key moves convert back with cevir_pixeltomm. Several handlers share state: labelHafiza is
 * the box being edited, an Aqua back colour on it makes moves apply to every Aqua label, and
 * ilkdeger_deg holds the last good value of the focused size box. Each tb*_Enter handler must run
 * before the matching KeyUp, because KeyUp falls back to ilkdeger_deg when the new entry is
 * rejected.
 */
namespace WeldaFen
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Xml.Linq;
    using System.Net.Http;
    using System.Runtime.Serialization.Json;
    using Hugin.POS.CompactPrinter;
    using C1.Win.C1FlexGrid;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Net.Http.Headers;
    using C1.Win.C1Input;
    using System.Xml.Serialization;

    public partial class FormAyarYazMak : Form
    {
        /// <summary>
        /// Filters the key with sadeceSayiOndalik, then passes the same event to
        /// sonrakiKontrolKeyPress with this form, in that order.
        /// </summary>
        private void tbIlkGenislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void tbIlkYukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Builds a new box from the "first" inputs and drops it on pictureBox1. A macro must be
        /// chosen first. A width or height that is empty or not a number makes Convert.ToDecimal
        /// throw before any label is created.
        /// </summary>
        private void bEkle_Click(object sender, EventArgs e)
        {
            if (cbMakro.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbMakro.Focus();
                return;
            }
            Label kutu = new Label();
            kutu.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkGenislik.Text.ToString()));
            kutu.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkYukseklik.Text.ToString()));
            kutu.Text = cbMakro.Text;
            // The Name comes from a lookup on the chosen macro's text, not from the text itself.
            kutu.Name = Zalsatia.yazdirObjeListBul(cbMakro.Text, 0, "m");
            String p1 = "";
            // "y" is stored when the related-object combo shows the localized "no relation" text.
            // Otherwise it stores the lookup result for the chosen object.
            if (comboBoxoe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) p1 = "y";
            else p1 = Zalsatia.yazdirObjeListBul(comboBoxoe_ilisikobje.Text, 0, "m");
            // Tag packs three fields separated by '/': text colour ARGB, back colour ARGB, then
            // p1. For black text on white with no relation it reads "-16777216/-1/y".
            kutu.Tag = c1ColorPickeroe_yazirenk.Color.ToArgb().ToString() + "/" + c1ColorPickeroe_arkarenk.Color.ToArgb().ToString() + "/" + p1;
            kutu.BorderStyle = BorderStyle.FixedSingle;
            kutu.ContextMenuStrip = contextMenuStrip1;


            // These handlers carry the mouse dragging and focus tracking. Without them the new box
            // would not respond like the others.
            kutu.MouseDown += new System.Windows.Forms.MouseEventHandler(lbl_MouseDown);
            kutu.MouseMove += new System.Windows.Forms.MouseEventHandler(lbl_MouseMove);
            kutu.MouseUp += new System.Windows.Forms.MouseEventHandler(lbl_MouseUp);
            kutu.Enter += new System.EventHandler(lbl_Enter);


            // The font is set only when the style combo matches one of the two localized strings.
            // Any other item leaves the Label's default font. The size item is parsed as a whole
            // point size.
            if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) kutu.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), System.Drawing.FontStyle.Bold);
            else if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) kutu.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), System.Drawing.FontStyle.Regular);
            // Alignment follows the same pattern. If none of the three localized strings match,
            // the Label keeps its default TopLeft alignment.
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) kutu.TextAlign = ContentAlignment.MiddleLeft;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) kutu.TextAlign = ContentAlignment.MiddleRight;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) kutu.TextAlign = ContentAlignment.MiddleCenter;
            // Stops the box being resized below 8 by 8 pixels.
            kutu.MinimumSize = new Size(8, 8);
            // Once added here, the box is included in every pictureBox1.Controls loop below, so it
            // takes part in group moves.
            pictureBox1.Controls.Add(kutu);
            kutu.BringToFront();
            MoveAndResize_Mak.Init(kutu);
            MoveAndResize_Mak.WorkType = MoveAndResize_Mak.MoveOrResize.MoveAndResize;
            panel1.Focus();
            MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// On Enter, checks and applies the top (Y) position. A failed numaraKontrol check reverts
        /// to ilkdeger_deg. The value is then rounded to one decimal, away from zero, so 12.25
        /// becomes 12.3. It reverts again if the value is below 1 or above the page height minus 8.
        /// With a height of 100, entering 95 fails because 95 &gt; 92.
        /// </summary>
        private void tbUst_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbUst.Text) != 1) tbUst.Text = ilkdeger_deg.ToString();
                tbUst.Text = Math.Round(Convert.ToDecimal(tbUst.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbUst.Text) < 1) tbUst.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbUst.Text) > Convert.ToDecimal(textBox_yukseklik.Text) - 8) tbUst.Text = ilkdeger_deg.ToString();

                System.Drawing.Color renkk;
                renkk = Color.Aqua;
                // An Aqua labelHafiza means group editing. Every Aqua label gets the new Y and
                // keeps its own X. Otherwise only labelHafiza moves, using both tbSol and tbUst.
                if (labelHafiza.BackColor == renkk)
                {
                    foreach (Control x in pictureBox1.Controls)
                    {
                        if (x is Label)
                        {
                            Label d1 = x as Label;
                            if (d1.BackColor == renkk)
                            {
                                // The X value is rebuilt from the label's current X, so only Y
                                // changes.
                                if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") d1.Location = new Point(Convert.ToInt16(d1.Location.X.ToString()), Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text)));
                            }
                        }
                    }
                }
                else
                {
                    if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") labelHafiza.Location = new Point(Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbSol.Text)), Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUst.Text)));
                }
                // Stores the accepted value, so the next rejected entry reverts to it rather than
                // to the value from focus time.
                ilkdeger_deg = Convert.ToDecimal(tbUst.Text);
            }
        }

        /// <summary>
        /// Mirrors tbUst_KeyUp for the left (X) position. The upper limit is the page width minus
        /// 8. In group mode each Aqua label keeps its own Y.
        /// </summary>
        private void tbSol_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbSol.Text) != 1) tbSol.Text = ilkdeger_deg.ToString();
                tbSol.Text = Math.Round(Convert.ToDecimal(tbSol.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbSol.Text) < 1) tbSol.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbSol.Text) > Convert.ToDecimal(textBox_genislik.Text) - 8) tbSol.Text = ilkdeger_deg.ToString();

                System.Drawing.Color z1;
                z1 = Color.Aqua;
                if (labelHafiza.BackColor == z1)
                {
                    foreach (Control x in pictureBox1.Controls)
                    {
                        if (x is Label)
                        {
                            Label x1 = x as Label;
                            if (x1.BackColor == z1)
                            {
                                if (tbSol.Text.ToString() != "" && tbUst.Text.ToString() != "") x1.Location = new Point(Convert.ToInt16(Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbSol.Text))), Convert.ToInt16(x1.Location.Y.ToString()));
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
        /// Width edit on Enter, with the same check-round-revert steps. The accepted range is 7 to
        /// page width minus 20 mm. Only Width changes, so boxes grow or shrink to the right of
        /// their current Left.
        /// </summary>
        private void tbGen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbGen.Text) != 1) tbGen.Text = ilkdeger_deg.ToString();
                tbGen.Text = Math.Round(Convert.ToDecimal(tbGen.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbGen.Text) < 7) tbGen.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbGen.Text) > Convert.ToDecimal(textBox_genislik.Text) - 20) tbGen.Text = ilkdeger_deg.ToString();

                System.Drawing.Color x1;
                x1 = Color.Aqua;
                if (labelHafiza.BackColor == x1)
                {
                    foreach (Control x in pictureBox1.Controls)
                    {
                        if (x is Label)
                        {
                            Label x2 = x as Label;
                            if (x2.BackColor == x1)
                            {
                                if (tbGen.Text.ToString() != "") x2.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbGen.Text));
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
        /// Height edit on Enter. The accepted range is 4 to page height minus 20 mm. In group mode
        /// every Aqua label gets the same height.
        /// </summary>
        private void tbUz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Zalsatia.numaraKontrol(tbUz.Text) != 1) tbUz.Text = ilkdeger_deg.ToString();
                tbUz.Text = Math.Round(Convert.ToDecimal(tbUz.Text), 1, MidpointRounding.AwayFromZero).ToString();
                if (Convert.ToDecimal(tbUz.Text) < 4) tbUz.Text = ilkdeger_deg.ToString();
                if (Convert.ToDecimal(tbUz.Text) > Convert.ToDecimal(textBox_yukseklik.Text) - 20) tbUz.Text = ilkdeger_deg.ToString();

                System.Drawing.Color x1;
                x1 = Color.Aqua;
                if (labelHafiza.BackColor == x1)
                {
                    foreach (Control x in pictureBox1.Controls)
                    {
                        if (x is Label)
                        {
                            Label x2 = x as Label;
                            if (x2.BackColor == x1)
                            {
                                if (tbUz.Text.ToString() != "") x2.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbUz.Text));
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
        /// Sets the shared islemyap flag when this style combo gains focus. The other two style
        /// combos below do the same.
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
        /// Only numeric filtering here. Unlike the first width and height boxes, these four do not
        /// call sonrakiKontrolKeyPress.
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
        /// Captures the current value as the fallback for tbUst_KeyUp. If the text can't be parsed,
        /// the exception is swallowed and the previous ilkdeger_deg stays. All four boxes share
        /// this one field, so it reflects whichever box was entered or accepted last.
        /// </summary>
        private void tbUst_Enter(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Keyboard nudging works only while the control named textBox1 has focus. Each arrow key
        /// moves labelHafiza one pixel.
        /// </summary>
        private void FormAyarYazMak_KeyDown(object sender, KeyEventArgs e)
        {
            if (ActiveControl == null) return;
            if (ActiveControl.Name != "textBox1") return;
            // If labelHafiza is Aqua, every other Yellow or Aqua label moves one pixel up too, and
            // each is held at Top of at least 1. If labelHafiza has any other colour, only it
            // moves.
            if (e.KeyCode == Keys.Up)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X, labelHafiza.Location.Y - 1);
                Color renkn, renkn2;
                renkn = Color.Yellow;
                renkn2 = Color.Aqua;
                foreach (Control x in pictureBox1.Controls)
                {
                    if (x is Label)
                    {
                        Label x1 = x as Label;
                        if (labelHafiza.BackColor == renkn2 && labelHafiza != x1)
                        {
                            if (x1.BackColor == renkn || x1.BackColor == renkn2)
                            {
                                x1.Location = new Point(x1.Location.X, x1.Location.Y - 1);
                                if (x1.Top < 1) x1.Top = 1;
                            }
                        }
                    }
                }
            }
            // Down moves the group the same way. Each label's bottom is kept at least 6 pixels
            // inside pictureBox1.
            if (e.KeyCode == Keys.Down)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X, labelHafiza.Location.Y + 1);
                Color renkn, renkn2;
                renkn = Color.Yellow;
                renkn2 = Color.Aqua;
                foreach (Control x in pictureBox1.Controls)
                {
                    if (x is Label)
                    {
                        Label x1 = x as Label;
                        if (labelHafiza.BackColor == renkn2 && labelHafiza != x1)
                        {
                            if (x1.BackColor == renkn || x1.BackColor == renkn2)
                            {
                                x1.Location = new Point(x1.Location.X, x1.Location.Y + 1);
                                // Example: pictureBox1 height 500 and label height 40. A Top of
                                // 456 gives 456+40+6 = 502 > 500, so Top becomes 454.
                                if (x1.Top + x1.Height + 6 > pictureBox1.Height) x1.Top = pictureBox1.Height - 6 - x1.Height;
                            }
                        }
                    }
                }
            }
            // Right moves the group, keeping each label's right edge at least 4 pixels inside
            // pictureBox1's width.
            if (e.KeyCode == Keys.Right)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X + 1, labelHafiza.Location.Y);
                Color renkn, renkn2;
                renkn = Color.Yellow;
                renkn2 = Color.Aqua;
                foreach (Control x in pictureBox1.Controls)
                {
                    if (x is Label)
                    {
                        Label x1 = x as Label;
                        if (labelHafiza.BackColor == renkn2 && labelHafiza != x1)
                        {
                            if (x1.BackColor == renkn || x1.BackColor == renkn2)
                            {
                                x1.Location = new Point(x1.Location.X + 1, x1.Location.Y);
                                if (x1.Left + x1.Width + 4 > pictureBox1.Width) x1.Left = pictureBox1.Width - 4 - x1.Width;
                            }
                        }
                    }
                }
            }
            // Left moves the group, holding each label's Left at 1 or more.
            if (e.KeyCode == Keys.Left)
            {
                labelHafiza.Location = new Point(labelHafiza.Location.X - 1, labelHafiza.Location.Y);
                Color renkn, renkn2;
                renkn = Color.Yellow;
                renkn2 = Color.Aqua;
                foreach (Control x in pictureBox1.Controls)
                {
                    if (x is Label)
                    {
                        Label x1 = x as Label;
                        if (labelHafiza.BackColor == renkn2 && labelHafiza != x1)
                        {
                            if (x1.BackColor == renkn || x1.BackColor == renkn2)
                            {
                                x1.Location = new Point(x1.Location.X - 1, x1.Location.Y);
                                if (x1.Left < 1) x1.Left = 1;
                            }
                        }
                    }
                }
            }
            // After removal the group-editing panel is hidden. The clamping below still runs on
            // the removed label, and the size boxes are not refreshed.
            if (e.KeyCode == Keys.Delete)
            {
                // Removes labelHafiza itself. The name comes from yazdirObjeListBul in
                // bEkle_Click, so two boxes from the same object share a name.
                pictureBox1.Controls.Remove(labelHafiza);
                groupBox8.Visible = false;
            }

            // Clamps labelHafiza after any key, since its own move above is not clamped. The
            // margins are 1 pixel at left and top, 4 at right and 6 at bottom. Example: width 800,
            // label width 100, Left 697 gives 801 > 800, so Left becomes 696.
            if (labelHafiza.Left < 1) labelHafiza.Left = 1;
            if (labelHafiza.Top < 1) labelHafiza.Top = 1;
            if (labelHafiza.Left + labelHafiza.Width + 4 > pictureBox1.Width) labelHafiza.Left = pictureBox1.Width - 4 - labelHafiza.Width;
            if (labelHafiza.Top + labelHafiza.Height + 6 > pictureBox1.Height) labelHafiza.Top = pictureBox1.Height - 6 - labelHafiza.Height;

            // Comparing the key names as strings is the same as testing the four arrow keys. Only
            // these refresh the mm boxes, and only from labelHafiza, not from the other group
            // members.
            if (e.KeyCode.ToString() == "Right" || e.KeyCode.ToString() == "Down" || e.KeyCode.ToString() == "Up" || e.KeyCode.ToString() == "Left")
            {
                tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
                tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
                tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
                tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            }
        }

        /// <summary>
        /// Saves the grid's column widths under the key "c_c_ayaryazifa" after every manual resize.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_ayaryazifa");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Runs only when the grid itself has focus. Selection changes made while focus is
            // elsewhere leave the buttons as they are.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                // Duplicate, edit, delete and export turn on together for any row above 0. All
                // four turn off otherwise, or if reading the row throws.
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

        /// <summary>
        /// Deletes the layout in the grid's current row after a Yes/No prompt that defaults to No.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            DialogResult secimmi = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (secimmi == System.Windows.Forms.DialogResult.No) return;
            // Attaches data\tt_base0.mdf from the application folder to the LocalDB instance named
            // by instanceName, using Windows authentication.
            SqlConnection sqlConn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConn.Open();
            // All three deletes share one transaction, so the header row and both detail tables go
            // together or not at all.
            SqlTransaction sqlTranss = sqlConn.BeginTransaction();
            SqlCommand sqlCommands = new SqlCommand();
            SqlCommand sqlCommand2s = new SqlCommand();
            SqlCommand sqlCommand3s = new SqlCommand();
            try
            {
                sqlCommands.Connection = sqlConn;
                sqlCommands.CommandText = "delete from yazdirayar2 where id = @id";
                // The header is removed by its id. Both detail tables are then cleared by that
                // same id stored in their anaid column.
                sqlCommands.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                sqlCommands.Transaction = sqlTranss;
                sqlCommands.ExecuteNonQuery();

                sqlCommand2s.Connection = sqlConn;
                sqlCommand2s.CommandText = "delete from yazdirayar2det where anaid = @anaid";
                sqlCommand2s.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                sqlCommand2s.Transaction = sqlTranss;
                sqlCommand2s.ExecuteNonQuery();

                sqlCommand3s.Connection = sqlConn;
                sqlCommand3s.CommandText = "delete from yazdirayar2det2 where anaid = @anaid";
                sqlCommand3s.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                sqlCommand3s.Transaction = sqlTranss;
                sqlCommand3s.ExecuteNonQuery();

                // Commit happens only after all three statements succeed. Resources are released
                // after the commit.
                sqlTranss.Commit();
                sqlCommands.Dispose();
                sqlCommand2s.Dispose();
                sqlCommand3s.Dispose();
                sqlTranss.Dispose();
                sqlConn.Close();
            }
            catch (Exception ex3)
            {
                // On failure the transaction is disposed without a commit, which rolls it back in
                // SqlClient. The connection is closed before the localized error message and the
                // exception text are shown.
                sqlCommands.Dispose();
                sqlCommand2s.Dispose();
                sqlCommand3s.Dispose();
                sqlTranss.Dispose();
                sqlConn.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex3.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reloads the list whether the delete succeeded or failed, so the grid shows what is
            // in the database.
            sorgu();
        }
    }
}
