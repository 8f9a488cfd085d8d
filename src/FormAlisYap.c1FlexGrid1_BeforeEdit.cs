/*
 * Event handlers for a Windows Forms form. They control cell editing in the item grid c1FlexGrid1
 * and resolve a location code typed into textBox_aoyerkod against the kasa table or the banka
 * table (tur 'b' or 'r'). They also drive three search panels whose grids let the user pick a row
 * that fills the same code, name, id and pt fields. Which table and panel apply is chosen by
 * comparing comboBox_aoyer.Text with localized strings from Zalsatia.dil. Searches rerun on each
 * text change when Ayar.ara_yontem is "h" and on Return when it is "e". Activated reruns searches
 * and reloads depots when a Guncelle value differs from the form's saved copy, then stores that
 * value so each change triggers one refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Linq;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        /// <summary>
        /// Before a cell edit, stores the value of the cell under the grid cursor in a shared field
        /// on Zalsatia: miktar, birimfiyat, kdv, kurfiyat and kur go to gridcelldegerDecimal, while
        /// otv, oiv and iskonto go to gridcelldegerString as text. The column is taken from
        /// c1FlexGrid1.Col, not e.Col, so the checks follow the grid's cursor cell.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                try
                {
                    // A null cell makes ToString throw and non-numeric text makes
                    // Convert.ToDecimal throw; both cases store 1 instead. Parsing uses the
                    // current culture, so under a culture with a comma separator "2,5" gives 2.5.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = decimal.One;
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
                    Zalsatia.gridcelldegerDecimal = decimal.One;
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
                    Zalsatia.gridcelldegerDecimal = decimal.One;
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                try
                {
                    // A null cell throws on ToString and is stored as the empty string.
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
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                // Unlike the columns above, kurfiyat is stored only when the cell has text; a null
                // or empty cell leaves gridcelldegerDecimal holding whatever an earlier edit
                // stored.
                string hucredeger = "";
                try
                {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString();
                }
                catch { }
                if (hucredeger != "")
                {
                    try
                    {
                        // The cell is read again for conversion; text that is not a number still
                        // falls back to 1.
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = decimal.One;
                    }
                }
            }
            // Same rule as kurfiyat: an empty kur cell leaves the shared value untouched.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                string hucredeger = "";
                try
                {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString();
                }
                catch { }
                if (hucredeger != "")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = decimal.One;
                    }
                }
            }
        }
        /// <summary>
        /// Filters keystrokes during a cell edit; setting e.Handled to true discards the key. For
        /// the listed numeric columns only digits, control keys such as Backspace, and the current
        /// culture's currency decimal separator converted to one character are kept. With a ","
        /// separator, typing "12.5" keeps "125", and a minus sign is always dropped. Columns not
        /// named here accept every key.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            if (
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur"
           )
            {
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // iskonto also accepts whitespace, so several numbers separated by spaces can be
                // typed into it.
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsWhiteSpace(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
            }
        }
        /// <summary>
        /// Before the editor opens, refuses edits to kurfiyat and kur on a row whose kurpt cell is
        /// null or empty. Every other edit gets c1FlexGrid1TextBox as its editor.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {

                if (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null || c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == "")
                {
                    // Cancel stops this edit, FinishEditing closes any editor still open, and
                    // return skips assigning the editor.
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }
            }
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }
        /// <summary>
        /// Hands the key event and this form to Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void textBox_aoyerkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// When focus leaves the code box, looks the typed code up among active rows (aktif = 1) of
        /// the table matching the type in comboBox_aoyer. Exactly one match fills the name box and
        /// stores the row's pt and id in secilenyerpt and secilenyerid. Zero or several matches
        /// clear the name and set secilenyerid to 0, but secilenyerpt keeps its previous value. A
        /// combo text matching none of the three types runs no query and changes nothing.
        /// </summary>
        private void textBox_aoyerkod_Leave(object sender, EventArgs e)
        {
            // Attaches the database file named by Zalsatia.sirketdosyaadi, from the data folder
            // under the startup path, to the LocalDB instance named by Zalsatia.instanceName,
            // using the Windows account for login.
            SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            DataTable dt = new DataTable();
            // This adapter carries no command; each matching branch replaces it with one that
            // holds its query.
            SqlDataAdapter da = new SqlDataAdapter();
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // kodno is bound as a parameter, so the typed text is sent as a value and not
                // spliced into the SQL.
                da = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", sqlcon);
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
            if (comboBox_aoyer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                // Bank and credit card entries share the banka table: tur 'b' picks bank rows here
                // and tur 'r' picks credit card rows below.
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", sqlcon);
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
                da = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", sqlcon);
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
            sqlcon.Close();
        }
        /// <summary>
        /// In "h" mode, any change in one of the four cash filter boxes reruns sorguks1 at once; in
        /// "e" mode the KeyDown handlers further down run it on Return instead.
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            if(Ayar.ara_yontem=="h")sorguks1();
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
        /// Hides the cash search panel and brings back groupBox3.
        /// </summary>
        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox3.Visible = true;
        }
        /// <summary>
        /// Copies kodno, adi, id and pt from the cash grid's cursor row into the fields the Leave
        /// lookup also fills, then closes the panel. Row 0 is the grid header, and SelChange only
        /// enables this button for a row above 0.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBox_aoyeradi.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenyerid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            secilenyerpt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            button_kasa_menudencik_Click(sender, e);
        }
        /// <summary>
        /// The bank search reruns on each change in any of its six filter boxes when ara_yontem is
        /// "h".
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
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
        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox3.Visible = true;
        }
        /// <summary>
        /// Same as the cash pick, reading the bank grid's cursor row.
        /// </summary>
        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBox_aoyeradi.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilenyerid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilenyerpt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            button_bank_menudencik_Click(sender, e);
        }
        /// <summary>
        /// The credit card search reruns on each change in any of its six filter boxes when
        /// ara_yontem is "h".
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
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
        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox3.Visible = true;
        }
        /// <summary>
        /// Same as the cash pick, reading the credit card grid's cursor row.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBox_aoyerkod.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBox_aoyeradi.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenyerid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenyerpt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            button_kkar_menudencik_Click(sender, e);
        }
        /// <summary>
        /// After the user resizes a column, passes this grid and the key "c_c_kkart" to
        /// Zalsatia.gridsutunolcuyaz.
        /// </summary>
        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }
        /// <summary>
        /// A double-click picks a row only while the select button is enabled and the pointer is
        /// over a row below the header; MouseRow is 0 on the header and -1 outside any row.
        /// </summary>
        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }
        /// <summary>
        /// Enables the select button only while this grid is the active control and its cursor row
        /// is above 0. Selection changes while another control is active leave the button as it
        /// was, and any exception disables it.
        /// </summary>
        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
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
        /// Passes this grid and the key "c_c_kasa" to Zalsatia.gridsutunolcuyaz after a column
        /// resize.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }
        /// <summary>
        /// Same double-click rule as the credit card grid, for the cash grid.
        /// </summary>
        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }
        /// <summary>
        /// Same enabling rule as the credit card grid, for the cash select button.
        /// </summary>
        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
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
        /// Passes this grid and the key "c_c_banka" to Zalsatia.gridsutunolcuyaz after a column
        /// resize.
        /// </summary>
        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }
        /// <summary>
        /// Same double-click rule, for the bank grid.
        /// </summary>
        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }
        /// <summary>
        /// Same enabling rule, for the bank select button.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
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
        /// Opens the search panel matching comboBox_aoyer: it runs that panel's query first so the
        /// grid is filled before being shown, hides groupBox3 and shows the panel. A combo text
        /// matching none of the three types does nothing.
        /// </summary>
        private void button_hesap_bul_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Hands the key event and this form to Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void comboBox_ac12_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }       
        /// <summary>
        /// When the form is activated, reruns the query of each visible search panel whose Guncelle
        /// value differs from the copy this form holds, then takes the new value so later
        /// activations skip it. ActiveControl is cleared before each query; the SelChange handlers
        /// return early when it is null, so refilling a grid cannot toggle its select button. The
        /// product panel refreshes when either urun or uretim changed.
        /// </summary>
        private void FormAlisYap_Activated(object sender, EventArgs e)
        {
            if ((guncelle_urun != Guncelle.urun||guncelle_uretim != Guncelle.uretim)&& groupBoxus1.Visible)
            {
                this.ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
            if(guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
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
            // The depot list is reloaded whenever its value changed, whether or not any panel is
            // visible.
            if (guncelle_depo != Guncelle.depo)
            {
                // The chosen depot name is kept across Items.Clear and the reload, then restored;
                // an empty result falls back to the standard main depot name.
                string secilidepo = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = secilidepo;
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
                // Each item row from 1 up, skipping header row 0, gets its depo name looked up
                // again from depoid, since depot names may have changed. Convert.ToInt32 turns a
                // null depoid into 0. A row whose lookup returns an empty name is moved to the
                // main depot with id 0.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    c1FlexGrid1[i, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[i, "depoid"]));
                    if (c1FlexGrid1[i, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[i, "depoid"] = 0;
                    }
                }
                guncelle_depo = Guncelle.depo;
            }
        }
        /// <summary>
        /// Each MouseHover handler passes the grid it belongs to, as sender, to
        /// Zalsatia.gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        /// <summary>
        /// In "e" mode the product search runs when Return is pressed in one of its filter boxes or
        /// combo boxes; in "h" mode these KeyDown handlers do nothing.
        /// </summary>
        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        /// <summary>
        /// In "e" mode, Return in a cash filter box reruns sorguks1.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguks1();
        }
        /// <summary>
        /// In "e" mode, Return in a credit card filter box reruns sorgukks1.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgukks1();
        }
    }
}
