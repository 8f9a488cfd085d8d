/*
 * Handles editing of the sales item grid and picking a cash box, bank or credit card account for
 * the sale. BeforeEdit, KeyPressEdit and StartEdit run around each cell edit: StartEdit can cancel
 * it, KeyPressEdit filters keystrokes, and BeforeEdit keeps the cell's current value in shared
 * fields on Zalsatia. An account is found either by typing its code, which on Leave runs a query
 * against the local database, or through one of three search panels whose selected row is copied
 * into the code and name boxes and into secilenyerid and secilenyerpt. Activated re-runs the
 * searches of visible panels and refreshes warehouse names when the matching Guncelle counter
 * differs from the form's stored copy.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisYap
    {
        #region NESNELER
        #endregion

        /// <summary>
        /// Keeps the value of the cell about to be edited in shared Zalsatia fields. Numeric
        /// columns go to gridcelldegerDecimal and text columns (otv, oiv, iskonto) to
        /// gridcelldegerString. Only the branch matching the current column's Name runs, because
        /// each column has one name.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                try
                {
                    // Convert.ToDecimal parses with the current culture, so under a culture with a
                    // comma separator "2,5" gives 2.5. A null cell throws at ToString and text
                    // such as "abc" throws in the conversion; both fall back to 1.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                }
                catch
                {

                    Zalsatia.gridcelldegerDecimal = 1;

                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {


                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                }
                catch
                {

                    Zalsatia.gridcelldegerDecimal = 1;

                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {


                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString());
                }
                catch
                {

                    Zalsatia.gridcelldegerDecimal = 1;

                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {


                try
                {
                    // These three columns are kept as raw text rather than parsed, and a null cell
                    // falls back to an empty string.
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString();
                }
                catch
                {

                    Zalsatia.gridcelldegerString = "";

                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {


                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString();
                }
                catch
                {

                    Zalsatia.gridcelldegerString = "";

                }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {


                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString();
                }
                catch
                {

                    Zalsatia.gridcelldegerString = "";

                }
            }
            // Unlike the columns above, kurfiyat and kur are parsed only when the cell has text.
            // When it is null or empty, gridcelldegerDecimal keeps whatever an earlier edit
            // stored.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {

                string hucredeger = "";
                // A null cell throws here and is swallowed, so hucredeger stays empty and the
                // parse below is skipped.
                try
                {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString();
                }
                catch
                {
                }
                if (hucredeger != "")
                {

                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString());
                    }
                    catch
                    {

                        Zalsatia.gridcelldegerDecimal = 1;

                    }

                }


            }
            // Same handling as kurfiyat, for the kur column.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {

                string hucredeger = "";
                try
                {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString();
                }
                catch
                {
                }
                if (hucredeger != "")
                {

                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString());
                    }
                    catch
                    {

                        Zalsatia.gridcelldegerDecimal = 1;

                    }

                }


            }

        }
        /// <summary>
        /// Filters each key typed into the grid's cell editor. Setting e.Handled to true drops the
        /// character before it reaches the editor.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {

                // Allows digits, control keys such as Backspace, and the current culture's
                // currency decimal separator. Under tr-TR the separator is ',', so "5" and ","
                // pass but "." and "-" are dropped. Negative values therefore cannot be typed.
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar !=
  Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());


            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {

                // iskonto also accepts whitespace, so a value such as "10 5" can be entered; every
                // other character is rejected as above.
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && e.KeyChar !=
  Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());


            }
        }
        /// <summary>
        /// Runs when an edit begins. It blocks the currency columns for rows without a kurpt value,
        /// and otherwise assigns the shared text box editor to every column.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {

                // Both a null cell and an empty string count as no kurpt; the null check comes
                // first so ToString is never called on null.
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null || c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == "")
                {
                    // Cancelling and then calling FinishEditing makes sure no editor stays open on
                    // the blocked cell; return skips the editor assignment below.
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }
            }
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;

        }
        #region İŞLEMLER
        private void textBox_aoyerkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is delegated to Zalsatia.sonrakiKontrolKeyDown together with the form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Resolves the typed account code when focus leaves the box. The query depends on the
        /// account type chosen in comboBox_aoyer, and the name, id and pt of the match are filled
        /// in.
        /// </summary>
        private void textBox_aoyerkod_Leave(object sender, EventArgs e)
        {

            // Attaches the company's database file from the data folder under the application
            // directory to the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            // The combo text is compared with localized labels from Zalsatia.dil, so these
            // branches follow the display language. At most one branch matches, and none runs if
            // the text matches no label.
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                da = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", con);
                // The typed code is passed as a parameter, not spliced into the SQL, and only rows
                // with aktif = 1 are searched.
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_aoyerkod.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                // Only a single matching row counts as found. With zero or several rows the name
                // and secilenyerid are cleared, but secilenyerpt keeps its previous value.
                if (dt.Rows.Count == 1)
                {
                    textBox_aoyeradi.Text = dt.Rows[0]["adi"].ToString();
                    secilenyerpt = dt.Rows[0]["pt"].ToString();
                    secilenyerid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_aoyeradi.Text = "";
                    secilenyerid = 0;
                }
            }
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // Banks and credit cards share the banka table; this query keeps only rows whose
                // tur is 'b'.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", con);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_aoyerkod.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBox_aoyeradi.Text = dt.Rows[0]["adi"].ToString();
                    secilenyerpt = dt.Rows[0]["pt"].ToString();
                    secilenyerid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_aoyeradi.Text = "";
                    secilenyerid = 0;
                }
            }
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                // Credit cards are the banka rows whose tur is 'r'; otherwise the logic matches
                // the bank branch.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", con);
                da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_aoyerkod.Text);
                da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                da.Fill(dt);
                if (dt.Rows.Count == 1)
                {
                    textBox_aoyeradi.Text = dt.Rows[0]["adi"].ToString();
                    secilenyerpt = dt.Rows[0]["pt"].ToString();
                    secilenyerid = Convert.ToInt32(dt.Rows[0]["id"]);
                }
                else
                {
                    textBox_aoyeradi.Text = "";
                    secilenyerid = 0;
                }
            }
            dt.Dispose();
            da.Dispose();
            con.Close();

        }

        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            // The search re-runs on every keystroke only when Ayar.ara_yontem is "h"; in any other
            // mode typing does not trigger sorguks1.
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        /// <summary>
        /// Copies the selected row of the cash box grid into the code and name boxes and the
        /// selected-account fields, then closes the panel. Convert.ToInt32 on the id cell throws if
        /// the cell holds non-numeric text.
        /// </summary>
        void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBox_aoyeradi.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenyerid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenyerpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// Hides the cash box search panel and brings back groupBox3, which button_hesap_bul_Click
        /// hid when the search was opened.
        /// </summary>
        void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox3.Visible = true;
        }

        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            // Every bank filter box triggers the same sorgubs1 query, under the same "h" condition
            // as the cash box filters.
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox3.Visible = true;

        }

        /// <summary>
        /// Same copy-and-close sequence as the cash box picker, reading from the bank grid.
        /// </summary>
        void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBox_aoyeradi.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilenyerid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilenyerpt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            button_bank_menudencik_Click(sender, e);
        }

        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            // All credit card filter boxes share sorgukks1.
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }
        void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox3.Visible = true;
        }

        /// <summary>
        /// Same copy-and-close sequence, reading from the credit card grid.
        /// </summary>
        void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBox_aoyeradi.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenyerid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenyerpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }

        /// <summary>
        /// After a column is resized, the grid is passed to Zalsatia.gridsutunolcuyaz together with
        /// the key "c_c_kkart"; each search grid uses its own key.
        /// </summary>
        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            // Row 0 is the header and MouseRow is -1 outside the rows, so only a double-click on a
            // data row picks it, and only while the select button is enabled.
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Enables the select button only while a data row (index above 0) is selected.
        /// </summary>
        void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {

            // Selection changes are ignored unless this grid has focus. Activated clears
            // ActiveControl before re-running a search, so selection changes caused by that
            // refresh return here and leave the button as it was.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridkks1") return;
            try
            {
                if (c1FlexGridkks1.Row > 0)
                {
                    button_kkar_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kkar_seciliyisec.Enabled = false;
                }

            }
            catch
            {
                button_kkar_seciliyisec.Enabled = false;
            }

        }
        /// <summary>
        /// Same column-size handling for the cash box grid, under the key "c_c_kasa".
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {

            // Same focus guard as the credit card grid.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridks1") return;
            try
            {
                if (c1FlexGridks1.Row > 0)
                {
                    button_kasa_seciliyisec.Enabled = true;
                }
                else
                {
                    button_kasa_seciliyisec.Enabled = false;
                }

            }
            catch
            {
                button_kasa_seciliyisec.Enabled = false;
            }

        }
        /// <summary>
        /// Same column-size handling for the bank grid, under the key "c_c_banka".
        /// </summary>
        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }

        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {

            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridbs1") return;
            try
            {
                if (c1FlexGridbs1.Row > 0)
                {
                    button_bank_seciliyisec.Enabled = true;
                }
                else
                {
                    button_bank_seciliyisec.Enabled = false;
                }

            }
            catch
            {
                button_bank_seciliyisec.Enabled = false;
            }

        }
        /// <summary>
        /// Opens the search panel for the account type in comboBox_aoyer. Its query runs first, so
        /// the grid is filled when the panel appears in place of groupBox3.
        /// </summary>
        void button_hesap_bul_Click(object sender, EventArgs e)
        {
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                sorguks1();
                groupBox3.Visible = false;
                groupBoxks1.Visible = true;
            }
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                sorgubs1();
                groupBox3.Visible = false;
                groupBoxbs1.Visible = true;
            }
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                sorgukks1();
                groupBox3.Visible = false;
                groupBoxkks1.Visible = true;
            }
        }


        private void comboBox_ac12_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        #endregion

        /// <summary>
        /// On each activation, compares every Guncelle counter with the form's stored copy and
        /// refreshes what changed. Search panels are refreshed only while visible, and their stored
        /// copy is updated only then. A change made while a panel is hidden is therefore picked up
        /// on a later activation once it is visible.
        /// </summary>
        private void FormSatisYap_Activated(object sender, EventArgs e)
        {
            // The product panel depends on two counters, so a change to either urun or uretim
            // triggers one sorguus1 and both copies are updated.
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxus1.Visible)
            {
                this.ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }

            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }

            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                this.ActiveControl = null;
                sorguks1();
                guncelle_kasa = Guncelle.kasa;
            }

            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)

            {
                this.ActiveControl = null;
                sorgubs1();
                guncelle_banka = Guncelle.banka;
            }

            if (guncelle_kkarti != Guncelle.kkarti && groupBoxkks1.Visible)

            {
                this.ActiveControl = null;
                sorgukks1();
                guncelle_kkarti = Guncelle.kkarti;
            }

            // The warehouse refresh runs whether or not any panel is visible, because the combo
            // box and the grid's depo column always show warehouse names.
            if (guncelle_depo != Guncelle.depo)
            {
                // The chosen text is saved before the items are cleared and reloaded, then put
                // back. If it comes back empty, the main warehouse label is used.
                string rt = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = rt;
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
                // Starts at row 1 to skip the header row. Each row's warehouse name is looked up
                // again from depoid; Convert.ToInt32 turns a null depoid into 0.
                for (int gb = 1; gb < c1FlexGrid1.Rows.Count; gb++)
                {
                    c1FlexGrid1[gb, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[gb, "depoid"]));
                    // If the lookup returns no name, the row falls back to the main warehouse
                    // label and its depoid is reset to 0.
                    if (c1FlexGrid1[gb, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[gb, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[gb, "depoid"] = 0;
                    }
                }
                guncelle_depo = Guncelle.depo;
            }


        }
    }
}
