/*
 * Drives the payment panel of a form bound to one cariler account (formCariKartCariId). The user
 * picks a cash box, a bank or a credit card from one of three picker grids and then saves a paraal
 * or paraver entry for that account. Each picker fills textBoxp_heko, textBoxp_head, secilenpid
 * and secilenppt, then hides its group box. buttonp_kaydet_Click re-reads the chosen place by its
 * code and converts the amount into the account's currency when the two differ. In one transaction
 * it updates both balances and inserts a hareket row, then bumps the shared Guncelle counters.
 * FormCariKart_Activated compares those counters with its own snapshots to decide what to reload.
 */
using System;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Data.SqlClient;
using AxXtremeSuiteControls;
using AxXtremeSkinFramework;
using System.Threading;
using Microsoft.VisualBasic.PowerPacks;
using System.ComponentModel.Design;
using AxXtremeCommandBars;

namespace WeldaFen
{
    public partial class FormCariKart : Form

    {

        #region kasa-banka-kredikarti seçimi


        /// <summary>
        /// The four cash-box search boxes (ks1 to ks4) rerun sorguks1 on every text change, but
        /// only while Ayar.ara_yontem equals "h". With any other value, typing does not requery
        /// from here.
        /// </summary>
        private void textBoxks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        private void textBoxks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguks1();
        }

        /// <summary>
        /// The six credit-card search boxes share sorgukks1 under the same Ayar.ara_yontem test.
        /// </summary>
        private void textBoxkks1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        private void textBoxkks6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgukks1();
        }

        /// <summary>
        /// The six bank search boxes share sorgubs1 under the same Ayar.ara_yontem test.
        /// </summary>
        private void textBoxbs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        private void textBoxbs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgubs1();
        }

        /// <summary>
        /// After a column resize, passes the grid and the key "c_c_kasa" to
        /// Zalsatia.gridsutunolcuyaz. The bank and card grids do the same with their own keys.
        /// </summary>
        private void c1FlexGridks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridks1, "c_c_kasa");
        }

        /// <summary>
        /// Copies code, name, id and currency (pt) from the grid's current row into the payment
        /// fields, then closes the picker. There is no row check here; both callers, the button and
        /// the double-click, require the button to be enabled, which SelChange allows only for Row
        /// &gt; 0.
        /// </summary>
        private void button_kasa_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxp_heko.Text = c1FlexGridks1[c1FlexGridks1.Row, "kodno"].ToString();
            textBoxp_head.Text = c1FlexGridks1[c1FlexGridks1.Row, "adi"].ToString();
            secilenpid = Convert.ToInt32(c1FlexGridks1[c1FlexGridks1.Row, "id"]);
            // secilenppt is only provisional: buttonp_kaydet_Click reloads pt from the database by
            // code before saving.
            secilenppt = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();
            labelp_tutar_pt.Text = c1FlexGridks1[c1FlexGridks1.Row, "pt"].ToString();

            // Reuses the close handler so the picker group hides and groupBox1 shows again.
            button_kasa_menudencik_Click(sender, e);
        }

        /// <summary>
        /// A double-click selects only when the select button is enabled and the pointer is over a
        /// data row. MouseRow is 0 on the header row and negative outside the rows, so both cases
        /// are ignored.
        /// </summary>
        private void c1FlexGridks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && c1FlexGridks1.MouseRow > 0)
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Enables the select button only for a data row (Row &gt; 0). Selection changes are
        /// ignored unless this grid is the active control, so reloads done with ActiveControl set
        /// to null leave the button state as it was.
        /// </summary>
        private void c1FlexGridks1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null) return;


            if (ActiveControl.Name != "c1FlexGridks1") return;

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
                // Any error while reading the row state leaves the button disabled.
                button_kasa_seciliyisec.Enabled = false;
            }
        }

        /// <summary>
        /// Hides the cash picker and shows groupBox1 again, without changing any selected values.
        /// </summary>
        private void button_kasa_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxks1.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Bank counterpart of button_kasa_seciliyisec_Click, reading the same four columns from
        /// c1FlexGridbs1.
        /// </summary>
        private void button_bank_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxp_heko.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "kodno"].ToString();
            textBoxp_head.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "adi"].ToString();
            secilenpid = Convert.ToInt32(c1FlexGridbs1[c1FlexGridbs1.Row, "id"]);
            secilenppt = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();
            labelp_tutar_pt.Text = c1FlexGridbs1[c1FlexGridbs1.Row, "pt"].ToString();

            button_bank_menudencik_Click(sender, e);
        }

        private void button_bank_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxbs1.Visible = false;
            groupBox1.Visible = true;
        }

        private void c1FlexGridbs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridbs1, "c_c_banka");
        }

        private void c1FlexGridbs1_DoubleClick(object sender, EventArgs e)
        {
            // Same header-row and enabled-button rule as the cash grid.
            if (button_bank_seciliyisec.Enabled && c1FlexGridbs1.MouseRow > 0)
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same active-control guard and Row &gt; 0 rule as c1FlexGridks1_SelChange.
        /// </summary>
        private void c1FlexGridbs1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null) return;


            if (ActiveControl.Name != "c1FlexGridbs1") return;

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

        private void button_kkar_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxkks1.Visible = false;
            groupBox1.Visible = true;
        }


        /// <summary>
        /// Credit-card counterpart of button_kasa_seciliyisec_Click, reading from c1FlexGridkks1.
        /// </summary>
        private void button_kkar_seciliyisec_Click(object sender, EventArgs e)
        {
            textBoxp_heko.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "kodno"].ToString();
            textBoxp_head.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "adi"].ToString();
            secilenpid = Convert.ToInt32(c1FlexGridkks1[c1FlexGridkks1.Row, "id"]);
            secilenppt = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();
            labelp_tutar_pt.Text = c1FlexGridkks1[c1FlexGridkks1.Row, "pt"].ToString();

            button_kkar_menudencik_Click(sender, e);
        }





        private void c1FlexGridkks1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridkks1, "c_c_kkart");
        }

        private void c1FlexGridkks1_DoubleClick(object sender, EventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && c1FlexGridkks1.MouseRow > 0)
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// Same active-control guard and Row &gt; 0 rule as the other two picker grids.
        /// </summary>
        private void c1FlexGridkks1_SelChange(object sender, EventArgs e)
        {
            if (ActiveControl == null) return;


            if (ActiveControl.Name != "c1FlexGridkks1") return;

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

        #endregion







        /// <summary>
        /// Validates the input, re-reads both sides from the database, applies the balance changes
        /// and the movement row in one transaction, then refreshes the form.
        /// </summary>
        private void buttonp_kaydet_Click(object sender, EventArgs e)
        {

            #region 1
            // Each operation type has its own kullaniciyetki flag. Without the flag, mesaj30 is
            // shown and nothing else runs.
            if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraal"))
            {
                if (!Zalsatia.kullaniciyetki[77]) 
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraver"))
            {
                if (!Zalsatia.kullaniciyetki[78])
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The checks form an else-if chain, so only the first failing check shows its message
            // and sets focus. The save block runs only when every check passes. A missing name
            // also sends focus to the code box.
            if (textBoxp_heko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
            }
            else if (textBoxp_head.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
            }
            else if (textBoxp_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBoxp_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxp_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxp_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
            }

            #endregion
            else
            {
                // Opens the company database file from the data folder under the startup path,
                // attached to the LocalDB instance in Zalsatia.instanceName. Each return path
                // below closes the connection.
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                #region 2&3
                // The typed code is looked up again even when a grid row was picked. So when
                // comboBoxp_yer names one of the three places, secilenpid, secilenppt and the
                // shown name come from the active row that matches textBoxp_heko at save time.
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();


                if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    adapter = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", baglanti);
                    adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                    adapter.Fill(dataTable);

                    // Exactly one active row must match. Zero matches, or more than one, clear the
                    // name, set secilenpid to 0, release the objects and stop with mesaj21.
                    if (dataTable.Rows.Count == 1)
                    {
                        secilenppt = dataTable.Rows[0]["pt"].ToString();
                        secilenpid = Convert.ToInt32(dataTable.Rows[0]["id"]);

                        textBoxp_head.Text = dataTable.Rows[0]["adi"].ToString();
                    }
                    else
                    {
                        textBoxp_head.Text = "";
                        secilenpid = 0;

                        dataTable.Dispose();
                        adapter.Dispose();
                        baglanti.Close();




                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBoxp_heko.Focus();
                        return;
                    }
                }

                if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    // Banks and credit cards share the banka table and are told apart by tur 'b'
                    // and 'r'.
                    adapter = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", baglanti);
                    adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                    adapter.Fill(dataTable);

                    if (dataTable.Rows.Count == 1)
                    {
                        secilenppt = dataTable.Rows[0]["pt"].ToString();
                        secilenpid = Convert.ToInt32(dataTable.Rows[0]["id"]);

                        textBoxp_head.Text = dataTable.Rows[0]["adi"].ToString();
                    }
                    else
                    {
                        textBoxp_head.Text = "";
                        secilenpid = 0;

                        dataTable.Dispose();
                        adapter.Dispose();
                        baglanti.Close();




                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBoxp_heko.Focus();
                        return;
                    }
                }

                if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    // Same lookup as for banks, but restricted to tur 'r' rows.
                    adapter = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", baglanti);
                    adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBoxp_heko.Text);
                    adapter.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                    adapter.Fill(dataTable);

                    if (dataTable.Rows.Count == 1)
                    {
                        secilenppt = dataTable.Rows[0]["pt"].ToString();
                        secilenpid = Convert.ToInt32(dataTable.Rows[0]["id"]);

                        textBoxp_head.Text = dataTable.Rows[0]["adi"].ToString();
                    }
                    else
                    {
                        textBoxp_head.Text = "";
                        secilenpid = 0;

                        dataTable.Dispose();
                        adapter.Dispose();
                        baglanti.Close();




                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBoxp_heko.Focus();
                        return;
                    }
                }


                dataTable.Dispose();
                adapter.Dispose();
                #endregion








                #region 4



                // Loads this form's account by formCariKartCariId. Its code and name go into the
                // movement row, and its pt into cariHesapPt for the currency comparison. If the
                // row is missing, mesaj28 is shown and nothing is written.
                string cariHesapKod = "";
                string cariHesapAd = "";

                DataTable dataTable2 = new DataTable();
                SqlDataAdapter adapter2 = new SqlDataAdapter();


                adapter2 = new SqlDataAdapter("select kodno,adi,pt,id from cariler where id = @id", baglanti);
                adapter2.SelectCommand.Parameters.AddWithValue("@id", formCariKartCariId);
                adapter2.Fill(dataTable2);

                if (dataTable2.Rows.Count == 1)
                {
                    cariHesapKod = dataTable2.Rows[0]["kodno"].ToString();
                    cariHesapAd = dataTable2.Rows[0]["adi"].ToString();
                    cariHesapPt = dataTable2.Rows[0]["pt"].ToString();
                }
                else
                {
                    dataTable2.Dispose();
                    adapter2.Dispose();
                    baglanti.Close();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj28"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                dataTable2.Dispose();
                adapter2.Dispose();



                #endregion











                #region 5

                // For paraal, the account balance goes down and the place's goes up, recorded as
                // islem 5. For paraver it is the reverse, recorded as islem 4. These are the two
                // islem values the description list is reloaded for at the end.
                string tur_d = "";
                string tur_c = "";
                int tur_no = 0;

                if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraal"))
                {
                    tur_d = "-";
                    tur_c = "+";
                    tur_no = 5;
                }

                if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraver"))
                {
                    tur_d = "+";
                    tur_c = "-";
                    tur_no = 4;
                }

                // Group separators are stripped before parsing. para stays in the place's
                // currency; para_cari becomes the amount in the account's currency.
                decimal para = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxp_tutar.Text));
                decimal para_cari = para;

                // When currencies differ, kurDegeriAl receives both codes joined (place first,
                // account second) and sets Zalsatia.kurDegeri and kurIsareti. The result is
                // rounded to 2 places with halves away from zero. Example: 10.002 with "*" and
                // rate 2.5 gives 25.005, which becomes 25.01. If the sign is neither "*" nor "/",
                // para_cari stays equal to para.
                if (secilenppt != cariHesapPt)
                {
                    Zalsatia.kurDegeriAl(secilenppt + cariHesapPt);

                    if (Zalsatia.kurIsareti == "*") para_cari = Math.Round(para_cari * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") para_cari = Math.Round(para_cari / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);

                }



                // The picked place becomes the second side (yer2) of the movement row. yer2_tur is
                // set below to k, b or r.
                int yer2_id = secilenpid;
                string yer2_kod = textBoxp_heko.Text;
                string yer2_adi = textBoxp_head.Text;
                string yer2_tur = "";






                // Both balance updates, the insert and the optional log write share this
                // transaction. Either all are committed, or, if any throws, the catch disposes the
                // uncommitted transaction, which rolls everything back.
                SqlTransaction transaction = baglanti.BeginTransaction();

                SqlCommand komut1 = new SqlCommand();
                SqlCommand komut2 = new SqlCommand();
                SqlCommand komut3 = new SqlCommand();


                try
                {


                    #region 6

                    komut1.Connection = baglanti;
                    // Only the sign from tur_d is placed in the SQL text; amount and id go in as
                    // parameters. The account is changed by para_cari, in its own currency.
                    komut1.CommandText = "update cariler set bakiye = bakiye " + tur_d + " @tutar where id = @id";
                    komut1.Parameters.AddWithValue("@tutar", para_cari);
                    komut1.Parameters.AddWithValue("@id", formCariKartCariId);
                    komut1.Transaction = transaction;
                    komut1.ExecuteNonQuery();




                    // The place is changed by the unconverted para with the opposite sign. The tur
                    // filter on banka keeps a bank id from touching a card row, and the reverse.
                    if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        yer2_tur = "k";

                        komut2.Connection = baglanti;
                        komut2.CommandText = "update kasa set bakiye = bakiye " + tur_c + " @tutar where id = @id";
                        komut2.Parameters.AddWithValue("@tutar", para);
                        komut2.Parameters.AddWithValue("@id", secilenpid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }

                    if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {

                        yer2_tur = "b";

                        komut2.Connection = baglanti;
                        komut2.CommandText = "update banka set bakiye = bakiye " + tur_c + " @tutar where tur='b' and id = @id";
                        komut2.Parameters.AddWithValue("@tutar", para);
                        komut2.Parameters.AddWithValue("@id", secilenpid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }

                    if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        yer2_tur = "r";

                        komut2.Connection = baglanti;
                        komut2.CommandText = "update banka set bakiye = bakiye " + tur_c + " @tutar where tur='r' and id = @id";
                        komut2.Parameters.AddWithValue("@tutar", para);
                        komut2.Parameters.AddWithValue("@id", secilenpid);
                        komut2.Transaction = transaction;
                        komut2.ExecuteNonQuery();
                    }

                    #endregion

                    #region 7

                    komut3.Connection = baglanti;
                    // The first side of the movement is the account, with yer "m"; the second side
                    // is the picked place.
                    komut3.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    komut3.Parameters.AddWithValue("@islem", tur_no);
                    // tarih keeps only the picker's date. saat is rebuilt from the current short
                    // time string, so in cultures whose short time has no seconds, 14:37:52 is
                    // stored as 14:37 on today's date.
                    komut3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickerp_tarih.Value.ToShortDateString()));
                    komut3.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut3.Parameters.AddWithValue("@yer", "m");
                    komut3.Parameters.AddWithValue("@yerkod", cariHesapKod);
                    komut3.Parameters.AddWithValue("@yeradi", cariHesapAd);
                    komut3.Parameters.AddWithValue("@yerid", formCariKartCariId);
                    komut3.Parameters.AddWithValue("@aciklama", comboBoxp_acik.Text);

                    // kurDegeriAl runs again with the same codes, and the stored kur and kurislem
                    // are read straight after that call. With equal currencies, kur is NULL and
                    // kurislem is an empty string.
                    if (secilenppt != cariHesapPt)
                    {
                        Zalsatia.kurDegeriAl(secilenppt + cariHesapPt);

                        komut3.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        komut3.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        komut3.Parameters.AddWithValue("@kur", DBNull.Value);
                        komut3.Parameters.AddWithValue("@kurislem", "");
                    }


                    // tutar is the unconverted amount and pt is the place's currency. So para_cari
                    // can be rebuilt from tutar, kur and kurislem.
                    komut3.Parameters.AddWithValue("@tutar", para);
                    komut3.Parameters.AddWithValue("@pt", secilenppt);///para birimi


                    komut3.Parameters.AddWithValue("@yer2", yer2_tur);
                    komut3.Parameters.AddWithValue("@yerkod2", yer2_kod);
                    komut3.Parameters.AddWithValue("@yeradi2", yer2_adi);
                    komut3.Parameters.AddWithValue("@yerid2", yer2_id);
                    komut3.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    komut3.Transaction = transaction;
                    komut3.ExecuteNonQuery();




                    #endregion

                    #region 8










                    // The log write uses the same connection and transaction, so a failing log
                    // write also undoes the balances. It uses "oa" for paraal and "ov" for
                    // paraver. The text joins date, account code and name, the formatted amount
                    // with its currency, and the place's code and name.
                    if (Ayar.logkaydet)
                    {
                        if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraal"))
                            Zalsatia.logKaydet(baglanti, transaction, "oa", dateTimePickerp_tarih.Value.ToShortDateString() + " - " + cariHesapKod + " - " + cariHesapAd + " - " + Zalsatia.paraformatliGosterim2(para) + " " + secilenppt + " - " + yer2_kod + " - " + yer2_adi);
                        if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraver"))
                            Zalsatia.logKaydet(baglanti, transaction, "ov", dateTimePickerp_tarih.Value.ToShortDateString() + " - " + cariHesapKod + " - " + cariHesapAd + " - " + Zalsatia.paraformatliGosterim2(para) + " " + secilenppt + " - " + yer2_kod + " - " + yer2_adi);
                    }

                    

                    // Commit comes before disposal and closing. Nothing below this point can undo
                    // the saved rows.
                    transaction.Commit();

                    komut1.Dispose();
                    komut2.Dispose();
                    komut3.Dispose();
                    transaction.Dispose();
                    baglanti.Close();
                    

                    Cursor.Current = Cursors.Default;





                    // The counters are bumped only after a commit: Guncelle.cari always, plus the
                    // counter for the chosen place type. FormCariKart_Activated compares these
                    // shared counters with its own snapshots.
                    Guncelle.cari++;
                    if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) Guncelle.kasa++;
                    if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) Guncelle.banka++;
                    if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) Guncelle.kkarti++;

                    #endregion

                }
                catch (Exception ex)
                {
                    // On any error, everything is released and mesaj3, mesaj48 and the exception
                    // text are shown. The method returns before the reload, so the entered values
                    // stay for a retry.
                    komut1.Dispose();
                    komut2.Dispose();
                    komut3.Dispose();
                    transaction.Dispose();
                    baglanti.Close();


                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }




                #endregion




                // Reloads the form's data first, then confirms, then resets the place type to
                // kasa. comboBoxp_yer_SelectedValueChanged is called directly so that its handling
                // follows the new text.
                bilgiyukle();

                if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraal")) MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "paraalındı"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (comboBoxp_pislem.Text == Zalsatia.dil.Get("Standart", "paraver")) MessageBox.Show(Zalsatia.dil.Get("FormCariKart", "paraverildi"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                comboBoxp_yer_SelectedValueChanged(sender, e);
                textBoxp_tutar.Text = "";

                // Reloads the description suggestions from hareket rows with islem 4 or 5, the two
                // values this method writes, so a description just used becomes available.
                Zalsatia.collectionYukleSartli(comboBoxp_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

                // Removes the skin from groupBox5 by its window handle and applies it again.
                MdiForm.skinFramework.RemoveWindow(groupBox5.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox5.Handle.ToInt32());

                cikarkensorguyap = true;
            }



        }





        /// <summary>
        /// A picker grid is requeried only when its shared counter differs from the snapshot and
        /// its group box is visible. A hidden grid keeps its old snapshot, so it is refreshed on a
        /// later activation once shown. ActiveControl is cleared first so the SelChange handlers
        /// ignore the reload.
        /// </summary>
        private void FormCariKart_Activated(object sender, EventArgs e)
        {

            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                ActiveControl = null;
                sorguks1();
                guncelle_kasa = Guncelle.kasa;
            }

            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)
            {
                ActiveControl = null;
                sorgubs1();
                guncelle_banka = Guncelle.banka;
            }

            if (guncelle_kkarti != Guncelle.kkarti && groupBoxkks1.Visible)
            {
                ActiveControl = null;
                sorgukks1();
                guncelle_kkarti = Guncelle.kkarti;
            }



            // A change in the product or production counters, or a pending entry for this account
            // found by guncellecarikartBul, sets guncelle. The entry is removed so it triggers
            // just one reload. bilgiyukle and sorgu then run once, even when several causes match.
            bool guncelle = false;

            if (guncelle_urun_tanimduz != Guncelle.urun_tanimduz)
            {
                guncelle = true;
                guncelle_urun_tanimduz = Guncelle.urun_tanimduz;
            }

            if (guncelle_uretim_tanimduz != Guncelle.uretim_tanimduz)
            {
                guncelle = true;
                guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;
            }

            if (Zalsatia.guncellecarikartBul(formCariKartCariId))
            {
                guncelle = true;
                Zalsatia.guncellecarikartSil(formCariKartCariId);
            }

            if (guncelle)
            {

                ActiveControl = null;
                bilgiyukle();
                sorgu();
            }
        }





        #region enter_ile_kontrol_degistirme


        /// <summary>
        /// Every KeyDown handler in this region forwards its sender, its event and the form to
        /// Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void comboBoxy_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxy_irs_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickery_irs_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickery_fii_sev_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxy_fat_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickery_fat_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        private void dateTimePickery_duz_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxy_duz_saa_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxy_sip_num_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickery_son_ode_tar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxy_acik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxy_acik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxy_acik3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        #endregion


    }
}
