/*
 * Handles the keyboard, grid and button events of a sales form, most of them for a split-payment
 * panel. Key handlers send Enter in two search boxes to sorgucs1 and map function keys to payment
 * buttons, but only while those buttons are enabled. button_parcali_Click swaps groupBox1 for
 * groupBox7. The location combo then loads account codes, and the account-code combo looks up the
 * account name in the company's LocalDB file. The add and delete buttons change rows of
 * c1FlexGridParca, and both recompute the remaining amount and prefill the next amount from
 * geneltoplam_public. The column-drag handlers pass the dragged column's name from the Before
 * event to the After event through the static Zalsatia.dragColumnName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Enter runs sorgucs1 only when Ayar.ara_yontem is "e". Under any other setting, Enter in
        /// this box does nothing here.
        /// </summary>
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }

        /// <summary>
        /// Same rule as the cs8 box: Enter runs sorgucs1 only when Ayar.ara_yontem is "e".
        /// </summary>
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    sorgucs1();
                }
            }
        }

        /// <summary>
        /// Maps F4 and F6 through F12 to the matching button handlers. Each shortcut checks that
        /// button's Enabled, so a key cannot fire an action the UI has disabled. The checks are
        /// separate ifs, but one KeyCode can match only one of them.
        /// </summary>
        private void FormPeraSatis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && button_nakitsatis.Enabled)
            {
                button_nakitsatis_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6 && button_kkartisatis.Enabled)
            {
                button_kkartisatis_Click(sender, e);
            }

            if (e.KeyCode == Keys.F7 && button_parcali.Enabled)
            {
                button_parcali_Click(sender, e);
            }

            if (e.KeyCode == Keys.F8 && button_veresiye.Enabled)
            {
                button_veresiye_Click(sender, e);
            }

            if (e.KeyCode == Keys.F9 && button_iskonto.Enabled)
            {
                button_iskonto_Click(sender, e);
            }

            if (e.KeyCode == Keys.F10 && button_tumsil.Enabled)
            {
                button_tumsil_Click(sender, e);
            }

            if (e.KeyCode == Keys.F11 && button_hizlisatis.Enabled)
            {
                button_hizlisatis_Click(sender, e);
            }

            if (e.KeyCode == Keys.F12 && button_keypad.Enabled)
            {
                button_keypad_Click(sender, e);
            }

            // The flag combinations give key codes. LButton (1) | ShiftKey (16) | Space (32) = 49,
            // which is Keys.D1, so this test is Ctrl+1. The next test gives 50 (Ctrl+2), and the
            // one after gives 51 (Ctrl+3).
            if (e.KeyData == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                this.PushButton1_ClickEvent(sender, e);
            }

            if (e.KeyData == (Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                this.PushButton2_ClickEvent(sender, e);
            }

            if (e.KeyData == (Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                this.PushButton3_ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Reapplies quantity formatting and row colours after a sort. This handler is also called
        /// directly from c1FlexGridus1_BeforeSort. When deposorgutext is empty, the column
        /// formatted is "miktar". Otherwise it is "miktar" plus the suffix returned by
        /// urunListesiSutunAdlariIsleOlustur.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            string katalogisim = "";

            if (deposorgutext != "")
            {
                katalogisim = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + katalogisim);
            grus1renk();

        }

        /// <summary>
        /// Opens the customer definition form as an MDI child of "MdiForm" only while
        /// FormOnOff.FormCariTan is false, then sets the flag. If the flag is set, it focuses the
        /// open instance instead of creating a second one.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan fctn = new FormCariTan();
                fctn.MdiParent = Application.OpenForms["MdiForm"];
                fctn.Show();

                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        /// <summary>
        /// Same single-instance pattern as the customer form, using FormOnOff.FormUrunTan and the
        /// form named "FormUrunTan".
        /// </summary>
        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan furt = new FormUrunTan();
                furt.MdiParent = Application.OpenForms["MdiForm"];
                furt.Show();

                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        /// <summary>
        /// Stores the dragged column's name rather than its index, because the index changes once
        /// the drop completes.
        /// </summary>
        private void c1FlexGridus1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid itsfg = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            Zalsatia.dragColumnName = itsfg.Cols[e.Col].Name;
        }

        /// <summary>
        /// Looks up the stored name again to get the column's post-drop index, and saves that
        /// position under the key "c_c_urun".
        /// </summary>
        private void c1FlexGridus1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, (((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName]).Index);
        }

        /// <summary>
        /// Shares Zalsatia.dragColumnName with the product grid. Only one drag can be in progress
        /// at a time.
        /// </summary>
        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            C1.Win.C1FlexGrid.C1FlexGrid itsfg = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            Zalsatia.dragColumnName = itsfg.Cols[e.Col].Name;
        }

        /// <summary>
        /// Saves the new column position for the customer grid under "c_c_cari".
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, (((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName]).Index);
        }

        /// <summary>
        /// Enter in the product grid acts like the select button, but only while that button is
        /// enabled.
        /// </summary>
        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_urun_seciliyisec.Enabled)
            {
                // "Return" için "Enter" 
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    button_urun_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Enter in the customer grid acts like the customer select button, with the same Enabled
        /// guard.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled)
            {
                // "Return" için "Enter" 
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    button_cari_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// When Ayar.sirurunkod is "n", this hands the sort event to sayisalsiralaIslem2 with the
        /// names "kodno" and "sayisalsirala". It then calls AfterSort directly so formatting and
        /// colours are reapplied. For any other setting, the grid's own sort runs.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// Customer-grid counterpart, controlled by Ayar.sircarikod and followed by
        /// c1FlexGridcs1_AfterSort.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }
        /// <summary>
        /// Opens the split-payment panel. The stock check is skipped when Ayar.urunstokyoksat is
        /// true. Otherwise, a false result from stokYeterlimi aborts before anything changes.
        /// </summary>
        private void button_parcali_Click(object sender, EventArgs e)
        {
            if (!Ayar.urunstokyoksat) if (!stokYeterlimi()) return;

            // Compares the picker's date with today as short-date strings, so the time of day is
            // ignored. If they differ, the user must confirm; the dialog defaults to No, and No
            // returns focus to the picker and aborts.
            System.DateTime due = dateTimePicker1.Value;
            string tds = due.ToShortDateString();
            string tds2 = DateTime.Now.Date.ToShortDateString();
            if (tds != tds2)
            {
                DialogResult toDolDialog = MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (toDolDialog == DialogResult.No)
                {
                    dateTimePicker1.Focus();
                    return;
                }
            }

            // Shows the amount still unpaid from parcaliKalanHesap, followed by the currency text
            // from comboBox_pt. label_parca_pt keeps that currency for the rows added later.
            label_parca_kalan.Text = Zalsatia.dil.Get("FormPeraSatis", "parcali_kalantutar") + " " + Zalsatia.paraformatliGosterim2(parcaliKalanHesap()) + " " + comboBox_pt.Text;

            label_parca_pt.Text = comboBox_pt.Text;

            // groupBox7 is the split-payment panel. button_parca_menudencik_Click swaps the two
            // groups back.
            groupBox1.Visible = false;
            groupBox7.Visible = true;
            textBox_parca_tutar.Focus();
        }

        /// <summary>
        /// Passes the key to Zalsatia.sonrakiKontrolKeyDown together with this form.
        /// </summary>
        private void comboBox_parca_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_parca_hesapkodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_parca_hesapadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Each character goes through Zalsatia.sadeceSayiOndalik and then through
        /// Zalsatia.sonrakiKontrolKeyPress. Both calls share the same event args.
        /// </summary>
        private void textBox_parca_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_parca_tutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_parca_tutar_Leave(object sender, EventArgs e)
        {
            // textLeavekb2 is also applied to this box after it is prefilled in the add and delete
            // handlers.
            Zalsatia.textLeavekb2(sender);
        }

        private void c1FlexGridParca_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Persists the column widths of the split-payment grid under "c_c_parcaliodeme".
            Zalsatia.gridsutunolcuyaz(c1FlexGridParca, "c_c_parcaliodeme");
        }

        private void button_parca_menudencik_Click(object sender, EventArgs e)
        {
            groupBox7.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Compares the selected text with the localized labels from Zalsatia.dil, so the match
        /// works in any UI language. Each match clears the account name, because it belonged to the
        /// previous code. It then reloads codes of the type "kasa", "kkart" or "banka", filtered by
        /// the currency in comboBox_pt. Text matching none of the labels leaves both controls
        /// unchanged.
        /// </summary>
        private void comboBox_parca_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_parca_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                textBox_parca_hesapadi.Text = "";

                Zalsatia.hesapcomboboxYuklePtSartli(comboBox_parca_hesapkodu, "kasa", comboBox_pt.Text);

            }

            if (comboBox_parca_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                textBox_parca_hesapadi.Text = "";

                Zalsatia.hesapcomboboxYuklePtSartli(comboBox_parca_hesapkodu, "kkart", comboBox_pt.Text);

            }

            if (comboBox_parca_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                textBox_parca_hesapadi.Text = "";

                Zalsatia.hesapcomboboxYuklePtSartli(comboBox_parca_hesapkodu, "banka", comboBox_pt.Text);

            }
        }

        /// <summary>
        /// Looks up the name of the selected account in the company's LocalDB file, located under
        /// the application's data folder. A new connection is opened on each change and closed at
        /// the end. Only rows with aktif = 1 are read.
        /// </summary>
        private void comboBox_parca_hesapkodu_SelectedValueChanged(object sender, EventArgs e)
        {
            SqlConnection localConn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            localConn.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            if (comboBox_parca_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // Parameters keep the typed code out of the SQL text. Exactly one matching row
                // sets the name; zero or several rows clear it.
                da = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", localConn);
                da.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_parca_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);

                da.Fill(dt);

                if (dt.Rows.Count == 1)
                {
                    textBox_parca_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                }
                else
                {
                    textBox_parca_hesapadi.Text = "";
                }
            }

            if (comboBox_parca_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // Credit-card and bank accounts share the banka table; tur 'r' selects card
                // accounts here and tur 'b' selects bank accounts below.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", localConn);
                da.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_parca_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);

                da.Fill(dt);

                if (dt.Rows.Count == 1)
                {
                    textBox_parca_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                }
                else
                {
                    textBox_parca_hesapadi.Text = "";
                }

            }

            if (comboBox_parca_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", localConn);
                da.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_parca_hesapkodu.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);

                da.Fill(dt);

                if (dt.Rows.Count == 1)
                {
                    textBox_parca_hesapadi.Text = dt.Rows[0]["adi"].ToString();
                }
                else
                {
                    textBox_parca_hesapadi.Text = "";
                }
            }

            // If the location matches none of the three labels, no query runs and the name box
            // keeps its text.
            dt.Dispose();
            da.Dispose();
            localConn.Close();
        }

        /// <summary>
        /// Runs five checks in order: the account code is not empty, the amount is not empty,
        /// numaraKontrol, numaraKontrolUzunluk and numaraSifirdanBuyuk. A result of 2 from any of
        /// the last three counts as a failure. Each failure shows its message, focuses the
        /// offending field and stops, so no row is added.
        /// </summary>
        private void button_parca_ekle_Click(object sender, EventArgs e)
        {
            if (comboBox_parca_hesapkodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_parca_hesapkodu.Focus();
            }
            else
            {
                if (textBox_parca_tutar.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_parca_tutar.Focus();
                }
                else
                {

                    if (Zalsatia.numaraKontrol(textBox_parca_tutar.Text) == 2)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_parca_tutar.Focus();
                    }
                    else
                    {
                        if (Zalsatia.numaraKontrolUzunluk(textBox_parca_tutar.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            textBox_parca_tutar.Focus();
                        }
                        else
                        {
                            if (Zalsatia.numaraSifirdanBuyuk(textBox_parca_tutar.Text) == 2)
                            {
                                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                textBox_parca_tutar.Focus();
                            }
                            else
                            {

                                // After Rows.Add, Rows.Count - 1 is the new row. The amount is
                                // stored after gruplandirmayiKaldir, and the totals below read it
                                // back with Convert.ToDecimal on its string form.
                                c1FlexGridParca.Rows.Add();
                                c1FlexGridParca[c1FlexGridParca.Rows.Count - 1, "yer"] = comboBox_parca_yer.Text;
                                c1FlexGridParca[c1FlexGridParca.Rows.Count - 1, "heskod"] = comboBox_parca_hesapkodu.Text;
                                c1FlexGridParca[c1FlexGridParca.Rows.Count - 1, "hesadi"] = textBox_parca_hesapadi.Text;
                                c1FlexGridParca[c1FlexGridParca.Rows.Count - 1, "tutar"] = (Zalsatia.gruplandirmayiKaldir(textBox_parca_tutar.Text));
                                c1FlexGridParca[c1FlexGridParca.Rows.Count - 1, "pt"] = label_parca_pt.Text;
                                // Row = -1 clears the selection. The delete button stays disabled
                                // until the user selects a data row in the focused grid.
                                c1FlexGridParca.Row = -1;
                                button_parca_sil.Enabled = false;

                                label_parca_kalan.Text = Zalsatia.dil.Get("FormPeraSatis", "parcali_kalantutar") + " " + Zalsatia.paraformatliGosterim2(parcaliKalanHesap()) + " " + comboBox_pt.Text;

                                // Row 0 is the header, so the loop starts at 1. If the rows cover
                                // geneltoplam_public or more, the amount box is cleared. Otherwise
                                // it is prefilled with the difference: a total of 100 with rows of
                                // 30 and 45 gives 75, and 25 is shown, formatted by textLeavekb2.
                                if (c1FlexGridParca.Rows.Count > 1)
                                {
                                    decimal ptsgu;
                                    ptsgu = 0;
                                    for (int paracalitotal = 1; paracalitotal < c1FlexGridParca.Rows.Count; paracalitotal++)
                                    {
                                        ptsgu = ptsgu + System.Convert.ToDecimal(c1FlexGridParca[paracalitotal, "tutar"].ToString());
                                    }

                                    if (geneltoplam_public <= ptsgu)
                                    {
                                        textBox_parca_tutar.Text = "";
                                    }
                                    else
                                    {
                                        textBox_parca_tutar.Text = (geneltoplam_public - ptsgu).ToString();
                                        Zalsatia.textLeavekb2(textBox_parca_tutar);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only when the grid itself has focus. Setting Row = -1 from code while another
        /// control is active therefore leaves the button as it is. Delete is enabled only for a
        /// data row (Row &gt; 0), and any exception disables it.
        /// </summary>
        private void c1FlexGridParca_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != c1FlexGridParca.Name) return;
            
                try
                {
                    if (c1FlexGridParca.Row > 0)
                    {
                        button_parca_sil.Enabled = true;
                    }
                    else
                    {
                        button_parca_sil.Enabled = false;
                    }
                }
                catch
                {
                    button_parca_sil.Enabled = false;
                }
            }


        private void button_parca_sil_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No. Errors from removing the row are swallowed, and the
            // clean-up below runs regardless.
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                try
                {
                    if (c1FlexGridParca.Row > 0)
                    {
                        c1FlexGridParca.Rows.Remove(c1FlexGridParca.Row);
                    }
                }
                catch
                {
                }

                // Clears the selection and disables delete, the same as after an add, before the
                // remaining amount is recomputed.
                c1FlexGridParca.Row = -1;
                button_parca_sil.Enabled = false;

                label_parca_kalan.Text = Zalsatia.dil.Get("FormPeraSatis", "parcali_kalantutar") + " " + Zalsatia.paraformatliGosterim2(parcaliKalanHesap()) + " " + comboBox_pt.Text;

                // Recomputes the prefill as in button_parca_ekle_Click. When no data rows are
                // left, this block is skipped and the amount box keeps its current text.
                if (c1FlexGridParca.Rows.Count > 1)
                {
                    decimal ptsg;
                    ptsg = 0;
                    for (int paracalitotal = 1; paracalitotal < c1FlexGridParca.Rows.Count; paracalitotal++)
                    {
                        ptsg = ptsg + System.Convert.ToDecimal(c1FlexGridParca[paracalitotal, "tutar"].ToString());
                    }

                    if (geneltoplam_public <= ptsg)
                    {
                        textBox_parca_tutar.Text = "";
                    }
                    else
                    {
                        textBox_parca_tutar.Text = (geneltoplam_public - ptsg).ToString();
                        Zalsatia.textLeavekb2(textBox_parca_tutar);
                    }
                }
            }
        }
    }
}
