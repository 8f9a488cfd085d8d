/*
 * Event handlers for one tab of the settings form: they enable or disable dependent controls from
 * yes/no combo boxes, keep numeric text boxes within fixed ranges, and edit an ordered currency
 * list. The currency list is edited on a second panel: button_varparbirayar_Click copies
 * comboBox_varparbir's items into grid c1Flexvarpar1 and swaps panel5_1 for panel5_2. Codes are
 * added from c1Flexvarpar2, removed or reordered in c1Flexvarpar1, and
 * button_varparbiruygula_Click writes the result back into the combo box and swaps the panels
 * back. The numeric boxes share the field ilkDeger: each Enter handler stores the current value,
 * and the matching Leave handler restores it when the new text fails validation. A credential
 * check downloads and decrypts an account list and compares it with the two entered fields.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {

        /// <summary>
        /// The dependent mode controls are enabled only when the combo text equals the localized
        /// string under key "evet" of section "Standart"; any other text, including an empty one,
        /// disables them.
        /// </summary>
        private void comboBox_otv_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_otv.Text == Zalsatia.dil.Get("Standart", "evet"))
            {
                label_otvsekli.Enabled = true;
                comboBox_otvsekli.Enabled = true;
            }
            else
            {
                label_otvsekli.Enabled = false;
                comboBox_otvsekli.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as comboBox_otv: the dependent mode label and combo follow the localized
        /// "evet" text.
        /// </summary>
        private void comboBox_oiv_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_oiv.Text == Zalsatia.dil.Get("Standart", "evet"))
            {
                label_oivsekli.Enabled = true;
                comboBox_oivsekli.Enabled = true;
            }
            else
            {
                label_oivsekli.Enabled = false;
                comboBox_oivsekli.Enabled = false;
            }
        }

        /// <summary>
        /// Every KeyPress handler runs Zalsatia.sadeceSayi first and then passes the same event to
        /// sonrakiKontrolKeyPress, so the second call sees whatever the first one set on e.
        /// </summary>
        private void textBox_paraustu1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_paraustu2_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_paraustu3_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_paraustu4_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_paraustu5_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_paraustu6_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Opens the currency-list editor. The grid is cut back to row 0 (every loop starts at 1)
        /// and then refilled from the combo items in order. With items A, B, C, the rows become
        /// 1=A, 2=B and 3=C.
        /// </summary>
        private void button_varparbirayar_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj15"), 
                Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            c1Flexvarpar1.Rows.Count = 1;
            for (int x = 0; x < comboBox_varparbir.Items.Count; x++)
            {
                c1Flexvarpar1.Rows.Count = c1Flexvarpar1.Rows.Count + 1;
                c1Flexvarpar1[c1Flexvarpar1.Rows.Count - 1, "kod"] =
                    comboBox_varparbir.Items[x].ToString();
            }
            // The edit buttons start disabled and the selection in both grids is cleared, so
            // nothing acts on a stale row until the user picks one.
            button_varparbirekle.Enabled = false;
            button_varparbirsil.Enabled = false;
            button_varparbiryukari.Enabled = false;
            button_varparbirasagi.Enabled = false;
            c1Flexvarpar1.Row = -1;
            c1Flexvarpar2.Row = -1;
            panel5_1.Visible = false;
            panel5_2.Visible = true;
        }

        /// <summary>
        /// Column widths are saved under the key "c_c_ayarpar" after every resize.
        /// </summary>
        private void c1Flexvarpar2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1Flexvarpar2, "c_c_ayarpar");
        }

        /// <summary>
        /// Only reacts when the grid itself has focus. Code that sets Row (for example Row = -1
        /// elsewhere) also raises SelChange, and without this guard it would re-enable the add
        /// button.
        /// </summary>
        private void c1Flexvarpar2_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1Flexvarpar2")
                return;
            try
            {
                // Row 0 is never a list entry, and -1 means no selection, so only rows from 1
                // upward enable adding.
                if (c1Flexvarpar2.Row > 0)
                {
                    button_varparbirekle.Enabled = true;
                }
                else
                {
                    button_varparbirekle.Enabled = false;
                }
            }
            catch
            {
                button_varparbirekle.Enabled = false;
            }
        }

        /// <summary>
        /// Same focus guard as c1Flexvarpar2_SelChange. Up is disabled on row 1 and down on the
        /// last row, so the swap handlers never reach row 0 or a row past the end. On a three-entry
        /// list, selecting row 3 enables delete and up but disables down.
        /// </summary>
        private void c1Flexvarpar1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null || ActiveControl.Name != "c1Flexvarpar1")
                return;
            try
            {
                if (c1Flexvarpar1.Row > 0)
                {
                    button_varparbirsil.Enabled = true;
                    if (c1Flexvarpar1.Row != 1)
                        button_varparbiryukari.Enabled = true;
                    else
                        button_varparbiryukari.Enabled = false;
                    if (c1Flexvarpar1.Row != c1Flexvarpar1.Rows.Count - 1)
                        button_varparbirasagi.Enabled = true;
                    else
                        button_varparbirasagi.Enabled = false;
                }
                else
                {
                    button_varparbirsil.Enabled = false;
                    button_varparbiryukari.Enabled = false;
                    button_varparbirasagi.Enabled = false;
                }
            }
            catch
            {
                button_varparbirsil.Enabled = false;
                button_varparbiryukari.Enabled = false;
                button_varparbirasagi.Enabled = false;
            }
        }

        /// <summary>
        /// Returns to the main panel without touching comboBox_varparbir, so grid edits are dropped
        /// unless apply has already copied them.
        /// </summary>
        private void button_varparbirgeri_Click(object sender, EventArgs e)
        {
            panel5_2.Visible = false;
            panel5_1.Visible = true;
        }

        /// <summary>
        /// Removes the selected entry, then clears the selection and disables all three edit
        /// buttons, because the old row index no longer points at the same code.
        /// </summary>
        private void button_varparbirsil_Click(object sender, EventArgs e)
        {
            try
            {
                if (c1Flexvarpar1.Row > 0)
                {
                    c1Flexvarpar1.Rows.Remove(c1Flexvarpar1.Row);
                }
            }
            catch { }
            c1Flexvarpar1.Row = -1;
            button_varparbirsil.Enabled = false;
            button_varparbiryukari.Enabled = false;
            button_varparbirasagi.Enabled = false;
        }

        /// <summary>
        /// Adds the code from the selected row of c1Flexvarpar2, refusing duplicates. Every entry
        /// from row 1 to the end is compared as a string, and a match shows a message and returns
        /// without adding.
        /// </summary>
        private void button_varparbirekle_Click(object sender, EventArgs e)
        {
            for (int x = 1; x < c1Flexvarpar1.Rows.Count; x++)
            {
                if (c1Flexvarpar1[x, "kod"].ToString() == c1Flexvarpar2[c1Flexvarpar2.Row, "kod"].ToString())
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj2"),
                        Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // The new code is appended as the last row, so a list of 2 entries gets row 3.
            c1Flexvarpar1.Rows.Count = c1Flexvarpar1.Rows.Count + 1;
            c1Flexvarpar1[c1Flexvarpar1.Rows.Count - 1, "kod"] = c1Flexvarpar2[c1Flexvarpar2.Row, "kod"].ToString();
            // Both selections are cleared and every button is disabled, so the next action needs a
            // fresh selection.
            c1Flexvarpar1.Row = -1;
            c1Flexvarpar2.Row = -1;
            button_varparbirekle.Enabled = false;
            button_varparbirsil.Enabled = false;
            button_varparbiryukari.Enabled = false;
            button_varparbirasagi.Enabled = false;
        }

        /// <summary>
        /// Swaps the selected code with the one above, then moves the selection with it. From row 3
        /// of 4, rows 2 and 3 swap and Row becomes 2, so both buttons end up enabled. From row 2,
        /// Row becomes 1 and up is disabled. Only the "kod" column is swapped.
        /// </summary>
        private void button_varparbiryukari_Click(object sender, EventArgs e)
        {
            string st = c1Flexvarpar1[c1Flexvarpar1.Row - 1, "kod"].ToString();
            c1Flexvarpar1[c1Flexvarpar1.Row - 1, "kod"] = c1Flexvarpar1[c1Flexvarpar1.Row, "kod"].ToString();
            c1Flexvarpar1[c1Flexvarpar1.Row, "kod"] = st;
            c1Flexvarpar1.Row--;
            if (c1Flexvarpar1.Row != 1)
                button_varparbiryukari.Enabled = true;
            else
                button_varparbiryukari.Enabled = false;
            if (c1Flexvarpar1.Row != c1Flexvarpar1.Rows.Count - 1)
                button_varparbirasagi.Enabled = true;
            else
                button_varparbirasagi.Enabled = false;
        }

        /// <summary>
        /// Mirror of the up handler: swaps with the row below and moves Row down. From row 3 of 4
        /// (rows 1..3 plus row 0), Row becomes the last row, so down is disabled.
        /// </summary>
        private void button_varparbirasagi_Click(object sender, EventArgs e)
        {
            string st = c1Flexvarpar1[c1Flexvarpar1.Row + 1, "kod"].ToString();
            c1Flexvarpar1[c1Flexvarpar1.Row + 1, "kod"] = c1Flexvarpar1[c1Flexvarpar1.Row, "kod"].ToString();
            c1Flexvarpar1[c1Flexvarpar1.Row, "kod"] = st;
            c1Flexvarpar1.Row++;
            if (c1Flexvarpar1.Row != 1)
                button_varparbiryukari.Enabled = true;
            else
                button_varparbiryukari.Enabled = false;
            if (c1Flexvarpar1.Row != c1Flexvarpar1.Rows.Count - 1)
                button_varparbirasagi.Enabled = true;
            else
                button_varparbirasagi.Enabled = false;
        }

        /// <summary>
        /// Applies the edited list to comboBox_varparbir. A grid holding only row 0 means an empty
        /// list: a message is shown and nothing changes.
        /// </summary>
        private void button_varparbiruygula_Click(object sender, EventArgs e)
        {
            if (c1Flexvarpar1.Rows.Count == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj3"), Zalsatia.programadi,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // When the first entry is not "TRY", only an information message is shown. The
                // list is still applied in its current order.
                if (c1Flexvarpar1[1, "kod"].ToString() != "TRY")
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj16"), Zalsatia.programadi,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The combo items are rebuilt in grid order, and index 0 is selected, so the first
                // row becomes the selection. The panels are then switched back through the
                // back-button handler.
                comboBox_varparbir.Items.Clear();
                for (int x = 1; x < c1Flexvarpar1.Rows.Count; x++)
                {
                    comboBox_varparbir.Items.Add(c1Flexvarpar1[x, "kod"].ToString());
                }
                comboBox_varparbir.SelectedIndex = 0;
                button_varparbirgeri_Click(sender, e);
            }
        }

        /// <summary>
        /// Editing in this grid always uses the c1Flexvarpar2TextBox control as the cell editor.
        /// </summary>
        private void c1Flexvarpar2_StartEdit(object sender, RowColEventArgs e)
        {
            c1Flexvarpar2.Editor = c1Flexvarpar2TextBox;
        }

        /// <summary>
        /// After an edit, an empty "simge" cell is filled with the row's "kod" value, so every row
        /// keeps a non-empty symbol. A row with kod "ABC" and no symbol gets "ABC".
        /// </summary>
        private void c1Flexvarpar2_AfterEdit(object sender, RowColEventArgs e)
        {
            if (c1Flexvarpar2[c1Flexvarpar2.Row, "simge"].ToString() == "")
                c1Flexvarpar2[c1Flexvarpar2.Row, "simge"] = c1Flexvarpar2[c1Flexvarpar2.Row, "kod"].ToString();
        }

        private void textBox_yedekbilsikdak_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_yedekbilsilgun_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Stores the value from before editing in the shared ilkDeger field. The Leave handler
        /// uses it to undo invalid input.
        /// </summary>
        private void textBox_yedekbilsikdak_Enter(object sender, EventArgs e)
        {
            ilkDeger = Zalsatia.decimalZorla(textBox_yedekbilsikdak.Text);
        }

        private void textBox_yedekbilsilgun_Enter(object sender, EventArgs e)
        {
            ilkDeger = Zalsatia.decimalZorla(textBox_yedekbilsilgun.Text);
        }

        /// <summary>
        /// Restores the earlier value when the text fails Zalsatia.numaraSifirdanBuyuk or the
        /// integer falls outside 3..120. Entering 2 or 150 brings back the value saved on Enter,
        /// while 3 and 120 are kept.
        /// </summary>
        private void textBox_yedekbilsikdak_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraSifirdanBuyuk(textBox_yedekbilsikdak.Text) != 1)
                textBox_yedekbilsikdak.Text = ilkDeger.ToString();
            if (Convert.ToInt32(textBox_yedekbilsikdak.Text) < 3 ||
                Convert.ToInt32(textBox_yedekbilsikdak.Text) > 120)
                textBox_yedekbilsikdak.Text = ilkDeger.ToString();
        }

        /// <summary>
        /// Same pattern with the range 5..1000: 4 or 1001 is replaced by the value saved on Enter.
        /// </summary>
        private void textBox_yedekbilsilgun_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraSifirdanBuyuk(textBox_yedekbilsilgun.Text) != 1)
                textBox_yedekbilsilgun.Text = ilkDeger.ToString();
            if (Convert.ToInt32(textBox_yedekbilsilgun.Text) < 5 ||
                Convert.ToInt32(textBox_yedekbilsilgun.Text) > 1000)
                textBox_yedekbilsilgun.Text = ilkDeger.ToString();
        }

        /// <summary>
        /// All the remote-backup controls, from the account fields and check button to the
        /// interval, last-time labels and popup option, follow one switch. They are enabled only
        /// when the combo shows the localized "evet" text.
        /// </summary>
        private void comboBox_yedekintsunyed_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_yedekintsunyed.Text == Zalsatia.dil.Get("Standart", "evet"))
            {
                label_yedekintsunadi.Enabled = true;
                label_yedekintsunsif.Enabled = true;
                textBox_yedekintsunadi.Enabled = true;
                textBox_yedekintsunsif.Enabled = true;
                button__yedekintkontrolet.Enabled = true;
                label_yedekintsikdak.Enabled = true;
                textBox_yedekintsikdak.Enabled = true;
                label_yedekintsikdakbilgi.Enabled = true;
                label_yedekintsonzaman.Enabled = true;
                label_yedekintsonzamanbilgi.Enabled = true;
                label_yedekpopupgos.Enabled = true;
                comboBox_yedekpopupgos.Enabled = true;
            }
            else
            {
                label_yedekintsunadi.Enabled = false;
                label_yedekintsunsif.Enabled = false;
                textBox_yedekintsunadi.Enabled = false;
                textBox_yedekintsunsif.Enabled = false;
                button__yedekintkontrolet.Enabled = false;
                label_yedekintsikdak.Enabled = false;
                textBox_yedekintsikdak.Enabled = false;
                label_yedekintsikdakbilgi.Enabled = false;
                label_yedekintsonzaman.Enabled = false;
                label_yedekintsonzamanbilgi.Enabled = false;
                label_yedekpopupgos.Enabled = false;
                comboBox_yedekpopupgos.Enabled = false;
            }
        }

        /// <summary>
        /// Checks the entered account name and password against a remote list. Empty fields are
        /// caught first, and focus moves to the first missing one.
        /// </summary>
        private void button__yedekintkontrolet_Click(object sender, EventArgs e)
        {
            if (textBox_yedekintsunadi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj5"), Zalsatia.programadi,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_yedekintsunadi.Focus();
            }
            else if (textBox_yedekintsunsif.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj6"), Zalsatia.programadi,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_yedekintsunsif.Focus();
            }
            else
            {
                // The wait cursor is reset on both the failure path and the normal path before any
                // message box.
                Cursor.Current = Cursors.WaitCursor;
                bool ok_a = false;
                try
                {
                    // The address comes from the "BackupAccountsUrl" app setting, with a built-in
                    // address when the setting is missing. The whole response body is read and
                    // passed through Zalsatia.sifrecoz before it is parsed.
                    System.Net.WebRequest istek = System.Net.WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["BackupAccountsUrl"] ?? "http://www.vendor.example/sevego/sevego.txt"));
                    System.Net.WebResponse cevap = istek.GetResponse();
                    System.IO.StreamReader dosyaokuyucu = new System.IO.StreamReader(cevap.GetResponseStream());
                    string txt = dosyaokuyucu.ReadToEnd();
                    txt = Zalsatia.sifrecoz(txt);
                    char[] rn = { '\r', '\n' };
                    // Lines split on CR or LF with empty entries dropped, so CRLF and LF endings
                    // both give one entry per line.
                    string[] satir_s = txt.Split(rn, StringSplitOptions.RemoveEmptyEntries);
                    for (int x = 0; x < satir_s.Length; x++)
                    {
                        // Each line is split on a fixed separator character. In the first field,
                        // characters 0..10 are the account name, character 11 is skipped, and the
                        // rest is the password. A field shorter than 12 characters, or a line
                        // without the separator, throws. The inner catch skips that line.
                        string[] kullanici = satir_s[x].Split('\uFFF4');
                        try
                        {
                            string son_kul = kullanici[0].Substring(0, 11);
                            string son_sif = kullanici[0].Substring(12);
                            string son_ver = kullanici[1];
                            // Both texts must match exactly, case included. The first matching
                            // line ends the search.
                            if (textBox_yedekintsunadi.Text == son_kul && textBox_yedekintsunsif.Text == son_sif)
                            {
                                ok_a = true;
                                break;
                            }
                        }
                        catch { }
                    }
                }
                catch (Exception exc)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine +
                    Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exc.Message
                    , Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = Cursors.Default;
                if (!ok_a)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj7"), Zalsatia.programadi,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_yedekintsunadi.Focus();
                }
                else if (ok_a)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj8"), Zalsatia.programadi,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// All KeyDown handlers from here on pass the key, the sender and this form to
        /// Zalsatia.sonrakiKontrolKeyDown and do nothing else.
        /// </summary>
        private void comboBox_yedekintsunyed_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_yedekintsunadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_yedekintsunsif_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_yedekintversif_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_fiybassay_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kurbassay_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_mikbassay_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_otv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_otvsekli_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_oiv_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_oivsekli_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_tevkifat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_urkodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_urbarkodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_urtkodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_urtbarkodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_carikodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kasakodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_bankakodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kkartikodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_perskodotver_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_yedekintsikdak_Enter(object sender, EventArgs e)
        {
            ilkDeger = Zalsatia.decimalZorla(textBox_yedekintsikdak.Text);
        }

        private void textBox_yedekintsikdak_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        /// <summary>
        /// Valid range is 30..120. A non-positive or out-of-range value brings back the value saved
        /// on Enter in ilkDeger.
        /// </summary>
        private void textBox_yedekintsikdak_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraSifirdanBuyuk(textBox_yedekintsikdak.Text) != 1)
                textBox_yedekintsikdak.Text = ilkDeger.ToString();
            if (Convert.ToInt32(textBox_yedekintsikdak.Text) < 30 ||
                Convert.ToInt32(textBox_yedekintsikdak.Text) > 120)
                textBox_yedekintsikdak.Text = ilkDeger.ToString();
        }

        /// <summary>
        /// Copies the last remote-backup date and time from Ayar into the label on every tick, so
        /// the label follows changes made while the form is open.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label_yedekintsonzamanbilgi.Text = Ayar.intyed_son_tar + " " + Ayar.intyed_son_saat;
        }

        private void textBoxfa_kopya_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void comboBox_perfisyazdir_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxfa_yazayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxfa_yazici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Copy count is kept within 1..5: text failing numaraSifirdanBuyuk, or above 5, is reset
        /// to "1" rather than to the earlier value. Entering 7 gives 1, and 5 stays.
        /// </summary>
        private void textBoxfa_kopya_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraSifirdanBuyuk(textBoxfa_kopya.Text) != 1)
                textBoxfa_kopya.Text = "1";
            if (Convert.ToInt16(textBoxfa_kopya.Text) > 5)
                textBoxfa_kopya.Text = "1";
        }
        /// <summary>
        /// The printer setting, printer and copy-count controls are enabled only while this combo
        /// shows the localized "evet" text.
        /// </summary>
        private void comboBox_perfisyazdir_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_perfisyazdir.Text == Zalsatia.dil.Get("Standart", "evet"))
            {
                labelfa_yazayar.Enabled = true;
                labelfa_yazici.Enabled = true;
                labelfa_kopya.Enabled = true;
                comboBoxfa_yazayar.Enabled = true;
                comboBoxfa_yazici.Enabled = true;
                textBoxfa_kopya.Enabled = true;
            }
            else
            {
                labelfa_yazayar.Enabled = false;
                labelfa_yazici.Enabled = false;
                labelfa_kopya.Enabled = false;
                comboBoxfa_yazayar.Enabled = false;
                comboBoxfa_yazici.Enabled = false;
                textBoxfa_kopya.Enabled = false;
            }
        }

        /// <summary>
        /// While the mouse is over it, the combo widens from 81 to 199 and is brought to the front
        /// so it covers its neighbours. Leaving it or committing a selection shrinks it back to 81.
        /// </summary>
        private void comboBoxfa_yazayar_MouseMove(object sender, MouseEventArgs e)
        {
            comboBoxfa_yazayar.Width = 199;
            comboBoxfa_yazayar.BringToFront();
        }

        private void comboBoxfa_yazayar_MouseLeave(object sender, EventArgs e)
        {
            comboBoxfa_yazayar.Width = 81;
        }

        private void comboBoxfa_yazayar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBoxfa_yazayar.Width = 81;
        }

        /// <summary>
        /// Same widen-on-hover behaviour as comboBoxfa_yazayar, between 81 and 199.
        /// </summary>
        private void comboBoxfa_yazici_MouseMove(object sender, MouseEventArgs e)
        {
            comboBoxfa_yazici.Width = 199;
            comboBoxfa_yazici.BringToFront();
        }

        private void comboBoxfa_yazici_MouseLeave(object sender, EventArgs e)
        {
            comboBoxfa_yazici.Width = 81;
        }

        private void comboBoxfa_yazici_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBoxfa_yazici.Width = 81;
        }

        /// <summary>
        /// Runs on every activation, not only on first load. The printer setting, printer and copy
        /// count are reloaded from Ayar each time, replacing whatever these three controls showed.
        /// </summary>
        private void FormAyarGen_Activated(object sender, EventArgs e)
        {
            Zalsatia.comboboxSeciliEleman(comboBoxfa_yazayar, Ayar.persat_ayar);
            Zalsatia.comboboxSeciliEleman(comboBoxfa_yazici, Ayar.persat_yazici);
            textBoxfa_kopya.Text = Ayar.persat_kopya.ToString();
        }

        private void comboBox_geneltema_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_menutema_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acikpenbaryer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunbarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolcariadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
