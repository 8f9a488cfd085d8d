/*
 * Imports new account records into the cariler table from a chosen range of rows in an Excel
 * sheet. A mapping read from verialayar2 names, for each field, either a sheet column or a
 * constant written after a "-" sign. Each row is read, cut to length and validated, and rejected
 * if its code already exists. A row with no errors is inserted, along with a hareket row when it
 * has a balance, inside one transaction with a savepoint per row. The transaction is committed
 * only when kontrolislem is 2. Problems are collected per row and shown in c1FlexGrid2 at the end.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Runs the whole import for the rows from textBoxva_satirarabas to textBoxva_satirarason,
        /// both included. When kontrolislem is 1 the rows are still inserted but never committed,
        /// so the run only counts which rows would succeed. When it is 2 the inserts are committed.
        /// A bad row never stops the loop. Its errors go into the report list and it is left out of
        /// the success count dg.
        /// </summary>
        private void cariYeniKayit()
        {
            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // One progress step per Excel row, so the maximum is the inclusive row count. For
            // example, rows 2 to 101 give a maximum of 100.
            progressBar1.Maximum = System.Convert.ToInt32(textBoxva_satirarason.Text) - System.Convert.ToInt32(textBoxva_satirarabas.Text) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();
            // The field mapping lives in tt_base0.mdf, which is a separate database from the
            // company file opened below.
            SqlConnection Baglanti0 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            Baglanti0.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable Tablo0 = new DataTable();
            SqlDataAdapter adtr0 = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", Baglanti0);
            // The mapping set is the one whose id is in the row currently selected in c1FlexGrid1.
            // Each mapping row pairs a field name (deger) with a column reference or a "-"
            // constant (sutun).
            adtr0.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            adtr0.Fill(Tablo0);
            // Every problem found is added here as a row number plus a message. A single Excel row
            // can add several entries.
            List<excelVeriAlRapor> excelVeriAlRapor = new List<excelVeriAlRapor>();
            // All reads and writes for the import go through this one connection and the single
            // transaction opened on it.
            SqlConnection Baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            Baglanti.Open();
            // While this transaction is pending, every command on Baglanti has to be given it, or
            // ADO.NET refuses to run the command. This is why each adapter and command below sets
            // Transaction.
            SqlTransaction sqltrans = Baglanti.BeginTransaction();
            SqlCommand sqlkomut = new SqlCommand();
            SqlCommand sqlkomut1 = new SqlCommand();
            SqlCommand sqlkomut2 = new SqlCommand();
            // The workbook file and sheet name come from the form. The sheet is picked by the name
            // shown in comboBoxva_sayfa.
            C1XLBook xlBook1 = new C1XLBook();
            xlBook1.Load(textBoxva_exceldosya.Text);
            XLSheet xlSheet1 = xlBook1.Sheets[comboBoxva_sayfa.Text];
            // dg counts rows inserted without error. It is used both for the final counts and as
            // the offset for generated codes.
            int dg = 0;
            int hatali = 0;
            // i is the row number as the user enters it, starting at 1. Cells are read with i - 1
            // because the sheet indexer counts from 0. Reports use i so they match what the user
            // sees in Excel.
            for (int i = System.Convert.ToInt32(textBoxva_satirarabas.Text); i < System.Convert.ToInt32(textBoxva_satirarason.Text) + 1; i++)
            {
                string c_kodnum = "";
                string c_caradi = "";
                string c_hestur = "";
                string c_partur = "";
                string c_safigr = "";
                string c_hesrisklimit = "";
                string c_tel1 = "";
                string c_tel2 = "";
                string c_eposta = "";
                string c_web = "";
                string c_fatunv = "";
                string c_fatadr = "";
                string c_fatilce = "";
                string c_fatseh = "";
                string c_fatpk = "";
                string c_fatvd = "";
                string c_fatvn = "";
                string c_bilgi1 = "";
                string c_bilgi2 = "";
                string c_bilgi3 = "";
                string c_bilgi4 = "";
                string c_bilgi5 = "";
                string c_bakiyesi = "";
                string c_bakiyetur = "";
                // Set by any failed check for this row. It blocks the insert, but the remaining
                // fields are still read so that every problem in the row is reported at once.
                bool hatakontrol = false;
                // Each mapping row is compared against every field name in turn. A field with no
                // mapping row keeps its empty default.
                for (int j = 0; j < Tablo0.Rows.Count; j++)
                {
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_kodnum")
                    {
                        // A "-" prefix means the code is generated instead of read from the sheet.
                        if (Tablo0.Rows[j]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // The number after "-" is a starting value, and the count of rows
                            // inserted so far is added to it. For example, with "-1000" and two
                            // rows already inserted, the next code is "1002". A rejected row does
                            // not use up a number.
                            c_kodnum = (System.Convert.ToInt32(Tablo0.Rows[j]["sutun"].ToString().Substring(1)) + dg).ToString();
                        }
                        else
                        {
                            try
                            {
                                // An exception while reading the cell, such as calling ToString on
                                // a cell with no value, is swallowed. The field keeps "" and the
                                // check that follows decides whether that is an error. The same
                                // pattern is used for every field below.
                                c_kodnum = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // Text longer than the limit is cut, not rejected. Each field below has
                        // its own limit: 100, 255, 50 or 10 characters.
                        if (c_kodnum.Length > 100) c_kodnum = c_kodnum.Substring(0, 100);
                        // An empty code is reported, whether it came from a blank cell or from a
                        // read that failed.
                        if (c_kodnum == "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carikodyok"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_caradi")
                    {
                        try
                        {
                            c_caradi = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_caradi.Length > 255) c_caradi = c_caradi.Substring(0, 255);
                        if (c_caradi == "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_cariadiyok"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_hestur")
                    {
                        if (Tablo0.Rows[j]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // The constants "-a" and "-s" are turned into the localized words for
                            // the two account types. The sheet column path expects those same
                            // localized words. Any other constant leaves the field empty, and the
                            // check below then fails.
                            if (Tablo0.Rows[j]["sutun"].ToString().Substring(1) == "a") c_hestur = Zalsatia.dil.Get("Standart", "alıcı");
                            if (Tablo0.Rows[j]["sutun"].ToString().Substring(1) == "s") c_hestur = Zalsatia.dil.Get("Standart", "satıcı");
                        }
                        else
                        {
                            try
                            {
                                c_hestur = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // Both paths end up at this one check, so a constant and a cell value have
                        // to pass the same rule.
                        if (!cariHesapTuruDogrumu(c_hestur))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carihesapturhata"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_partur")
                    {
                        if (Tablo0.Rows[j]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // For currency and the sfg group, the text after "-" is used as it is.
                            // It is checked by the same rule as a cell value.
                            c_partur = Tablo0.Rows[j]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                c_partur = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        if (!paraBirimiDogrumu(c_partur))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_cariparaturhata"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_safigr")
                    {
                        if (Tablo0.Rows[j]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            c_safigr = Tablo0.Rows[j]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                c_safigr = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        if (!cariSfgDogrumu(c_safigr))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carisfghata"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_hesrisklimit")
                    {
                        try
                        {
                            c_hesrisklimit = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        // An empty risk limit is allowed and is later stored as NULL. Only text
                        // that is present but not a number counts as an error.
                        if (!sayiDogrumu(c_hesrisklimit) && c_hesrisklimit != "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carihrlimithata"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_tel1")
                    {
                        try
                        {
                            c_tel1 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_tel1.Length > 100) c_tel1 = c_tel1.Substring(0, 100);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_tel2")
                    {
                        try
                        {
                            c_tel2 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_tel2.Length > 100) c_tel2 = c_tel2.Substring(0, 100);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_eposta")
                    {
                        try
                        {
                            c_eposta = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_eposta.Length > 100) c_eposta = c_eposta.Substring(0, 100);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_web")
                    {
                        try
                        {
                            c_web = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_web.Length > 100) c_web = c_web.Substring(0, 100);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatunv")
                    {
                        try
                        {
                            c_fatunv = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatunv.Length > 255) c_fatunv = c_fatunv.Substring(0, 255);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatadr")
                    {
                        try
                        {
                            c_fatadr = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatadr.Length > 255) c_fatadr = c_fatadr.Substring(0, 255);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatilce")
                    {
                        try
                        {
                            c_fatilce = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatilce.Length > 50) c_fatilce = c_fatilce.Substring(0, 50);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatseh")
                    {
                        try
                        {
                            c_fatseh = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatseh.Length > 50) c_fatseh = c_fatseh.Substring(0, 50);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatpk")
                    {
                        try
                        {
                            c_fatpk = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatpk.Length > 10) c_fatpk = c_fatpk.Substring(0, 10);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatvd")
                    {
                        try
                        {
                            c_fatvd = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatvd.Length > 50) c_fatvd = c_fatvd.Substring(0, 50);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_fatvn")
                    {
                        try
                        {
                            c_fatvn = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatvn.Length > 50) c_fatvn = c_fatvn.Substring(0, 50);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bakiyesi")
                    {
                        try
                        {
                            c_bakiyesi = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        // Unlike the risk limit, there is no exemption for an empty balance, so
                        // whether an empty cell passes depends only on sayiDogrumu.
                        if (!sayiDogrumu(c_bakiyesi))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_caribakiyehata"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bakiyetur")
                    {
                        if (Tablo0.Rows[j]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // "-b" and "-a" become the localized words for debit and credit. Those
                            // words are compared again later to choose the sign and the hareket
                            // operation.
                            if (Tablo0.Rows[j]["sutun"].ToString().Substring(1) == "b") c_bakiyetur = Zalsatia.dil.Get("Standart", "borc");
                            if (Tablo0.Rows[j]["sutun"].ToString().Substring(1) == "a") c_bakiyetur = Zalsatia.dil.Get("Standart", "alacak");
                        }
                        else
                        {
                            try
                            {
                                c_bakiyetur = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // The balance type only matters when the balance is positive. This reads
                        // c_bakiyesi as it stands at this point in the loop. If the balance
                        // mapping row comes after this one, the value is still "" and the check is
                        // left to the repeat after the loop.
                        if (!cariHesapBakiyeTuruDogrumu(c_bakiyetur) && Zalsatia.decimalZorla(c_bakiyesi) > Decimal.Zero)
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_caribakiyeturhata"));
                            hatakontrol = true;
                        }
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bilgi1")
                    {
                        try
                        {
                            c_bilgi1 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi1.Length > 255) c_bilgi1 = c_bilgi1.Substring(0, 255);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bilgi2")
                    {
                        try
                        {
                            c_bilgi2 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi2.Length > 255) c_bilgi2 = c_bilgi2.Substring(0, 255);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bilgi3")
                    {
                        try
                        {
                            c_bilgi3 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi3.Length > 255) c_bilgi3 = c_bilgi3.Substring(0, 255);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bilgi4")
                    {
                        try
                        {
                            c_bilgi4 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi4.Length > 255) c_bilgi4 = c_bilgi4.Substring(0, 255);
                    }
                    if (Tablo0.Rows[j]["deger"].ToString() == "c_bilgi5")
                    {
                        try
                        {
                            c_bilgi5 = xlSheet1[i - 1, excelSutunIndex(Tablo0.Rows[j]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi5.Length > 255) c_bilgi5 = c_bilgi5.Substring(0, 255);
                    }
                }
                // The duplicate check runs only when a code was found. It runs inside the import
                // transaction, so codes inserted earlier in this same run are seen too, and a code
                // repeated within the sheet is rejected on its second row.
                if (c_kodnum != "")
                {
                    DataTable tbl1 = new DataTable();
                    SqlDataAdapter adtr1 = new SqlDataAdapter("select kodno from cariler where kodno = @kodno", Baglanti);
                    adtr1.SelectCommand.Transaction = sqltrans;
                    adtr1.SelectCommand.Parameters.AddWithValue("@kodno", c_kodnum);
                    adtr1.Fill(tbl1);
                    if (tbl1.Rows.Count > 0)
                    {
                        ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carikodkayitli"));
                        hatakontrol = true;
                    }
                    tbl1.Dispose();
                    adtr1.Dispose();
                }
                // The balance type check is repeated now that the balance is known, so a positive
                // balance with no valid type (its row mapped before the balance, or not mapped) is
                // reported. eklimiExcelVeriAlRapor keeps the row from being listed twice.
                if (!cariHesapBakiyeTuruDogrumu(c_bakiyetur) && Zalsatia.decimalZorla(c_bakiyesi) > Decimal.Zero)
                {
                    if (!eklimiExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_caribakiyeturhata")))
                    {
                        ekleExcelVeriAlRapor(excelVeriAlRapor, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_caribakiyeturhata"));
                        hatakontrol = true;
                    }
                }
                // bakiye is the signed balance stored on the account. It stays 0 unless the
                // balance is above zero and its type is debit or credit.
                Decimal bakiye = 0;
                if (Zalsatia.numaraSifirdanBuyuk(c_bakiyesi) == 1)
                {
                    if (c_bakiyetur == Zalsatia.dil.Get("Standart", "borc")) bakiye = Zalsatia.decimalZorla2(c_bakiyesi);
                    // A credit balance is stored as negative. For example, 150 with the credit
                    // type is stored as -150, while the hareket row below stores the unsigned 150.
                    if (c_bakiyetur == Zalsatia.dil.Get("Standart", "alacak")) bakiye = Zalsatia.decimalZorla2(c_bakiyesi) * -1;
                }
                // Rows with any failed check skip the database entirely. The row is still counted
                // as a failure through dg when the totals are worked out.
                if (hatakontrol == false)
                {
                    try
                    {
                        sqlkomut = new SqlCommand();
                        sqlkomut1 = new SqlCommand();
                        sqlkomut2 = new SqlCommand();
                        // A savepoint is set before this row's writes so that a failure can undo
                        // only this row. Earlier rows in the transaction are kept. The same name
                        // is reused on each row.
                        sqltrans.Save("satir");
                        sqlkomut.Connection = Baglanti;
                        sqlkomut.CommandText = "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,aktif) values (@kodno,@adi,@bakiye,@ht,@pt,@sfg,@limit,@tel1,@tel2,@mail,@web,@fatunvan,@fatadres,@fatilce,@fatsehir,@fatpk,@fatvd,@fatvn,@bilgi1,@bilgi2,@bilgi3,@bilgi4,@bilgi5,@resim1,@resim2,@resim3,@resim4,@resim5,@aktif)";
                        sqlkomut.Parameters.AddWithValue("@kodno", c_kodnum);
                        sqlkomut.Parameters.AddWithValue("@adi", c_caradi);
                        sqlkomut.Parameters.AddWithValue("@bakiye", bakiye);
                        // The localized account type text is changed back into the stored code "a"
                        // or "s".
                        if (c_hestur == Zalsatia.dil.Get("Standart", "alıcı")) sqlkomut.Parameters.AddWithValue("@ht", "a");
                        if (c_hestur == Zalsatia.dil.Get("Standart", "satıcı")) sqlkomut.Parameters.AddWithValue("@ht", "s");
                        sqlkomut.Parameters.AddWithValue("@pt", c_partur);
                        sqlkomut.Parameters.AddWithValue("@sfg", c_safigr);
                        // An empty risk limit is written as a database NULL, not as zero.
                        if (c_hesrisklimit == "") sqlkomut.Parameters.AddWithValue("@limit", DBNull.Value);
                        else sqlkomut.Parameters.AddWithValue("@limit", Zalsatia.decimalZorla2(c_hesrisklimit));
                        sqlkomut.Parameters.AddWithValue("@tel1", c_tel1);
                        sqlkomut.Parameters.AddWithValue("@tel2", c_tel2);
                        sqlkomut.Parameters.AddWithValue("@mail", c_eposta);
                        sqlkomut.Parameters.AddWithValue("@web", c_web);
                        sqlkomut.Parameters.AddWithValue("@fatunvan", c_fatunv);
                        sqlkomut.Parameters.AddWithValue("@fatadres", c_fatadr);
                        sqlkomut.Parameters.AddWithValue("@fatilce", c_fatilce);
                        sqlkomut.Parameters.AddWithValue("@fatsehir", c_fatseh);
                        sqlkomut.Parameters.AddWithValue("@fatpk", c_fatpk);
                        sqlkomut.Parameters.AddWithValue("@fatvd", c_fatvd);
                        sqlkomut.Parameters.AddWithValue("@fatvn", c_fatvn);
                        sqlkomut.Parameters.AddWithValue("@bilgi1", c_bilgi1);
                        sqlkomut.Parameters.AddWithValue("@bilgi2", c_bilgi2);
                        sqlkomut.Parameters.AddWithValue("@bilgi3", c_bilgi3);
                        sqlkomut.Parameters.AddWithValue("@bilgi4", c_bilgi4);
                        sqlkomut.Parameters.AddWithValue("@bilgi5", c_bilgi5);
                        // New accounts start with empty image fields and are marked active.
                        sqlkomut.Parameters.AddWithValue("@resim1", "");
                        sqlkomut.Parameters.AddWithValue("@resim2", "");
                        sqlkomut.Parameters.AddWithValue("@resim3", "");
                        sqlkomut.Parameters.AddWithValue("@resim4", "");
                        sqlkomut.Parameters.AddWithValue("@resim5", "");
                        sqlkomut.Parameters.AddWithValue("@aktif", 1);
                        sqlkomut.Transaction = sqltrans;
                        sqlkomut.ExecuteNonQuery();
                        sqlkomut2.Connection = Baglanti;
                        // This returns the identity value last made in this session, which is the
                        // id of the cariler row just inserted. The hareket row uses it as yerid.
                        sqlkomut2.CommandText = "SELECT @@IDENTITY";
                        sqlkomut2.Transaction = sqltrans;
                        int id = System.Convert.ToInt32(sqlkomut2.ExecuteScalar());
                        // An opening movement is written only for a balance that is not zero. Its
                        // operation code, 6 or 7, is chosen by the debit or credit type.
                        if (Zalsatia.decimalZorla(c_bakiyesi) != Decimal.Zero)
                        {
                            sqlkomut1.Connection = Baglanti;
                            sqlkomut1.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kadi)";
                            if (c_bakiyetur == Zalsatia.dil.Get("Standart", "borc")) sqlkomut1.Parameters.AddWithValue("@islem", 6);
                            if (c_bakiyetur == Zalsatia.dil.Get("Standart", "alacak")) sqlkomut1.Parameters.AddWithValue("@islem", 7);
                            // The date is formatted as short text in the current culture and
                            // parsed back, which leaves the date with no time part. The time on
                            // the next line is made the same way from the short time text.
                            sqlkomut1.Parameters.AddWithValue("@tarih", System.Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                            sqlkomut1.Parameters.AddWithValue("@saat", System.Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                            sqlkomut1.Parameters.AddWithValue("@yer", "m");
                            sqlkomut1.Parameters.AddWithValue("@yerkod", c_kodnum);
                            sqlkomut1.Parameters.AddWithValue("@yeradi", c_caradi);
                            sqlkomut1.Parameters.AddWithValue("@yerid", id);
                            sqlkomut1.Parameters.AddWithValue("@tutar", Zalsatia.decimalZorla2(c_bakiyesi));
                            sqlkomut1.Parameters.AddWithValue("@pt", c_partur);
                            sqlkomut1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                            sqlkomut1.Transaction = sqltrans;
                            sqlkomut1.ExecuteNonQuery();
                        }
                        // The row is counted only after both inserts succeed. This is also what
                        // moves a generated "-" code on to the next number.
                        dg++;
                        // New command objects are made for each row, so the ones used by this row
                        // are disposed here. The catch path leaves them for the disposal after the
                        // loop.
                        sqlkomut.Dispose();
                        sqlkomut2.Dispose();
                        sqlkomut1.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // A database error is recorded against the row with its full exception
                        // text. Its partial writes are undone, the row is not counted, and the
                        // loop goes on.
                        sqltrans.Rollback("satir");
                        ekleExcelVeriAlRapor(excelVeriAlRapor, i, ex.ToString());
                    }
                }
                // The progress bar moves on for every row, whether it was inserted, rejected or
                // rolled back.
                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is rounded down. For example, 25 of 200 rows shows "%12". The
                // label is then re-centred because its width changes with the text.
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // Only mode 2 commits. In mode 1 the transaction is disposed with its inserts pending,
            // so the inserts are rolled back and the database is left as it was.
            if (kontrolislem == 2) sqltrans.Commit();
            sqlkomut.Dispose();
            sqlkomut2.Dispose();
            sqlkomut1.Dispose();
            sqltrans.Dispose();
            Baglanti.Close();
            Tablo0.Dispose();
            adtr0.Dispose();
            Baglanti0.Close();
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // Guncelle.cari is raised only when the changes were actually committed.
            if (kontrolislem == 2) Guncelle.cari++;
            Cursor.Current = Cursors.Default;
            // Failures are the whole row range minus the rows inserted. This covers rows that
            // failed a check and rows whose insert was rolled back. For example, 100 rows with 93
            // inserted gives 7.
            hatali = System.Convert.ToInt32(textBoxva_satirarason.Text) - System.Convert.ToInt32(textBoxva_satirarabas.Text) + 1 - dg;
            // The same two counts are shown under different labels: rows that would succeed in the
            // check run, or rows that did succeed in the real import.
            if (kontrolislem == 1) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_dogrusatir") + dg.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_hatalisatir") + hatali.ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (kontrolislem == 2) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basariliislem") + dg.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basarisizislem") + hatali.ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The report grid is filled and shown only when there is at least one entry. With no
            // entries the current view stays as it is.
            if (excelVeriAlRapor.Count > 0)
            {
                // Setting the count to 1 keeps only the header row and clears any earlier report
                // before this run's entries are added.
                c1FlexGrid2.Rows.Count = 1;
                for (int i = 0; i < excelVeriAlRapor.Count; i++)
                {
                    c1FlexGrid2.Rows.Count += 1;
                    // Each entry becomes one grid row with the Excel row number and its message.
                    // Database errors show their full exception text.
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "satirno"] = excelVeriAlRapor[i].indexDeg.ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "hata"] = excelVeriAlRapor[i].deger.ToString();
                }
                // A row value of -1 leaves no report row selected.
                c1FlexGrid2.Row = -1;
                groupBox4.Visible = true;
                groupBox3.Visible = false;
            }
        }
    }
}
