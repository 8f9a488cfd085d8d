/*
 * Drives the refund entry panel and a few grid and note events of the product form. Picking a
 * payment place type in comboBox_iadeparayer reloads comboBox_iadeheskodu with accounts of that
 * type, filtered by the pt of the current c1FlexGridhars2 row. The code handler then looks that
 * code up in the local database to show the account name and its pt. Quantity edits recompute the
 * refund amount from perakendeIadeBirimFiyat, and note edits are written straight to urunler for
 * the selected c1FlexGrids1 row.
 */
namespace WeldaFen
{
    using C1.Win.C1FlexGrid;
    using Microsoft.Win32;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Imaging;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using C1.C1Zip;

    public partial class FormUrunIsl : Form
    {
        //-iademenu
        private void comboBox_iadeparayer_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each branch compares against a localized label from dil, so the combo text must
            // equal the translated string. If no label matches, nothing is reloaded and the
            // current name stays.
            if ((comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")))
            {
                // Clears the name first so a name from the previous account type is not left
                // beside the new list.
                textBox_iadehesadi.Text = "";
                // Loads only "kasa" accounts whose pt matches the pt cell of the selected
                // c1FlexGridhars2 row.
                Zalsatia.hesapcomboboxYuklePtSartli(comboBox_iadeheskodu, "kasa", c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
                // A default code is preset only when the list holds two or more items; with zero
                // or one item the combo text is left alone.
                if (comboBox_iadeheskodu.Items.Count > 1) { comboBox_iadeheskodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_kasa"), c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString()); }
            }

            if ((comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")))
            {
                textBox_iadehesadi.Text = "";
                // The "kkart" list is matched by the lookup below against banka rows with tur='r'.
                Zalsatia.hesapcomboboxYuklePtSartli(comboBox_iadeheskodu, "kkart", c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
                if (comboBox_iadeheskodu.Items.Count > 1) { comboBox_iadeheskodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"), c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString()); }
            }

            if ((comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")))
            {
                textBox_iadehesadi.Text = "";
                Zalsatia.hesapcomboboxYuklePtSartli(comboBox_iadeheskodu, "banka", c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
                if (comboBox_iadeheskodu.Items.Count > 1) { comboBox_iadeheskodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_banka"), c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString()); }
            }

        }
        private void comboBox_iadeheskodu_SelectedValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            #region -
            // Cleared up front so the box stays empty unless exactly one matching row is found.
            // label_iadetutarpt is not cleared and keeps its previous value in that case.
            textBox_iadehesadi.Text = "";

            // Attaches the company database file from the data folder under the startup path to
            // the named LocalDB instance. The same string is built again in
            // textBox_not_TextChanged.
            SqlConnection connection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            connection.Open();
            DataTable alinandt = new DataTable();
            // This placeholder adapter is replaced inside whichever branch matches; the one left
            // at the end is disposed below.
            SqlDataAdapter alinanda = new SqlDataAdapter();

            if (comboBox_iadeparayer.Text == (Zalsatia.dil.Get("Standart", "yerturu_kasa")))
            {
                alinanda = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", connection);
                alinanda.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_iadeheskodu.Text);
                alinanda.Fill(alinandt);
                // Requires exactly one row, so an unknown code or a duplicated kodno leaves the
                // name empty.
                if (alinandt.Rows.Count == 1)
                {
                    textBox_iadehesadi.Text = alinandt.Rows[0]["adi"].ToString();
                    label_iadetutarpt.Text = alinandt.Rows[0]["pt"].ToString();
                }
            }

            if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // Credit cards and banks share the banka table and are told apart by tur: 'r' here
                // and 'b' in the bank branch.
                alinanda = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", connection);
                alinanda.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_iadeheskodu.Text);
                alinanda.Fill(alinandt);
                if (alinandt.Rows.Count == 1)
                {
                    textBox_iadehesadi.Text = alinandt.Rows[0]["adi"].ToString();
                    label_iadetutarpt.Text = alinandt.Rows[0]["pt"].ToString();
                }
            }

            if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                alinanda = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno", connection);
                alinanda.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_iadeheskodu.Text);
                alinanda.Fill(alinandt);
                if (alinandt.Rows.Count == 1)
                {
                    textBox_iadehesadi.Text = alinandt.Rows[0]["adi"].ToString();
                    label_iadetutarpt.Text = alinandt.Rows[0]["pt"].ToString();
                }
            }

            // Releases the table and adapter and closes the connection after all branches, on
            // every path that reaches this point.
            alinandt.Dispose();
            alinanda.Dispose();
            connection.Close();
            #endregion
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        private void comboBox_iadeparaver_KeyDown(object sender, KeyEventArgs e)
        {
            // All these KeyDown handlers hand the key and this form to the same helper, giving the
            // panel one shared move-to-next-control behaviour.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_iadeparayer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_iadeheskodu_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_iadeaciklama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_iadetutar_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }
        private void textBox_iadetutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The numeric filter runs before the next-control check, so both see the same key
            // event.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBox_iadetutar_Leave(object sender, EventArgs e)
        {
            // Applies the same formatting that textBox_iademiktar_TextChanged applies after
            // recomputing the amount.
            Zalsatia.textLeavekb2(sender);
        }
        private void dateTimePicker_iadetarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_iademiktar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The amount is rounded to two places away from zero. For example, if the quantity
                // parses to 3 and the unit price is 12.345, then 37.035 becomes 37.04. Any
                // exception is swallowed and leaves the amount unchanged.
                textBox_iadetutar.Text = Math.Round(Zalsatia.decimalZorlaMiktar(textBox_iademiktar.Text) * perakendeIadeBirimFiyat, 2, MidpointRounding.AwayFromZero).ToString();
                Zalsatia.textLeavekb2(textBox_iadetutar);
            }
            catch { }
        }
        private void textBox_not_Enter(object sender, EventArgs e)
        {
            // Puts the caret at the end so typing appends to the existing note.
            textBox_not.SelectionStart = textBox_not.Text.Length;
        }
        /// <summary>
        /// Runs one UPDATE per text change, so every keystroke writes the whole note back.
        /// </summary>
        private void textBox_not_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SqlConnection connection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            connection.Open();
            SqlCommand alinancmd = new SqlCommand();
            try
            {
                alinancmd.Connection = connection;
                alinancmd.CommandText = "update urunler set uknot=@uknot where id = @id";
                alinancmd.Parameters.AddWithValue("@uknot", textBox_not.Text);
                // The note is stored against whichever c1FlexGrids1 row is current when the text
                // changes.
                alinancmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                alinancmd.ExecuteNonQuery();

                alinancmd.Dispose();
                connection.Close();
            }
            catch (Exception ex)
            {
                // Restores the cursor and closes the connection before showing the localized error
                // with the exception message, then returns.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                alinancmd.Dispose();
                connection.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        private void c1FlexGrids1_BeforeSort(object sender, SortColEventArgs e)
        {
            // Only when sirurunkod is "n" is kodno sorted numerically by the helper, after which
            // the after-sort handler is called directly. Otherwise the grid's own sort applies.
            if (Ayar.sirurunkod == "n") { Zalsatia.sayisalsiralaIslem2(c1FlexGrids1, e, "kodno", "sayisalsirala"); c1FlexGrids1_AfterSort(sender, e); }
        }
        private void c1FlexGridhars1_AfterSort(object sender, SortColEventArgs e)
        {
            // Reapplies grharrenk after the rows of c1FlexGridhars1 have been reordered.
            grharrenk();
        }
        private void c1FlexGridhars2_AfterSort(object sender, SortColEventArgs e)
        {
            grharrenk2();
        }
        //-dispform
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, not during finalization.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
