/*
 * Updates existing rows of the cariler table from a chosen range of rows in an Excel sheet, using
 * a column mapping stored in verialayar2 for the settings entry selected in c1FlexGrid1; the rest
 * of the file loads the form and runs small grid, timer and button handlers. cariGuncelle reads
 * each sheet row's mapped fields, validates and truncates them, and looks the record up by kodno.
 * It blocks a currency change when hareket rows point at the record, then runs an UPDATE of just
 * the non-empty fields inside one transaction shared by every row. Row problems go into a list of
 * excelVeriAlRapor that is shown in c1FlexGrid2 at the end. The transaction is committed only when
 * kontrolislem is 2; otherwise the run only counts and reports.
 */
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Processes every sheet row from textBoxva_satirarabas to textBoxva_satirarason inclusive,
        /// one row at a time, against the mapping of the settings entry selected in c1FlexGrid1,
        /// and reports counts of updated and unprocessed rows when it finishes.
        /// </summary>
        private void cariGuncelle()
        {
            Cursor.Current = Cursors.WaitCursor;
            progressBar1.Minimum = 0;
            // The bar gets one step per sheet row in the inclusive range, e.g. rows 5 to 14 give a
            // maximum of 14 - 5 + 1 = 10.
            progressBar1.Maximum = Convert.ToInt32(textBoxva_satirarason.Text) - Convert.ToInt32(textBoxva_satirarabas.Text) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // cnn99 points at the fixed tt_base0.mdf file under the program's data folder, which
            // holds the import settings, while cnn8 below opens the company data file.
            SqlConnection cnn99 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn99.Open();
            Cursor.Current = Cursors.WaitCursor;

            DataTable dt50 = new DataTable();
            // Each mapping row pairs a field key (deger, such as c_kodnum) with a column spec
            // (sutun), which is either a sheet column or a constant that starts with "-".
            SqlDataAdapter da50 = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", cnn99);
            // The settings entry is the one in the current row of c1FlexGrid1, read from its "id"
            // column.
            da50.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da50.Fill(dt50);

            List<excelVeriAlRapor> veriAlRapor = new List<excelVeriAlRapor>();
            // The company database file name comes from Zalsatia.sirketdosyaadi; every lookup and
            // update below runs on this connection.
            SqlConnection cnn8 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn8.Open();
            // All rows share this one transaction, so the outcome for the whole range is decided
            // at the end by kontrolislem.
            SqlTransaction sqlTran8 = cnn8.BeginTransaction();
            // cmd10 gets an object here so the Dispose after the loop has something to dispose
            // even when no row reaches the update.
            SqlCommand cmd10 = new SqlCommand();

            C1XLBook excelDosyasi = new C1XLBook();
            excelDosyasi.Load(textBoxva_exceldosya.Text);
            // The sheet is picked by the name shown in comboBoxva_sayfa.
            XLSheet excelSayfa = excelDosyasi.Sheets[comboBoxva_sayfa.Text];

            // islenensayi counts rows whose UPDATE ran without an exception. It also offsets
            // constant code numbers, and islenmeyen is derived from it at the end.
            int islenensayi = 0;
            int islenmeyen = 0;
            // User row numbers are 1-based and the upper bound is inclusive, hence the + 1.
            for (int a = Convert.ToInt32(textBoxva_satirarabas.Text); a < Convert.ToInt32(textBoxva_satirarason.Text) + 1; a++)
            {
                // All fields start empty for each row; a field left empty is treated as not mapped
                // and is left out of the UPDATE.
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

                int tablo_id = 0;
                string htur_cari = "";

                // Set by any failed check on this row; a flagged row is reported and skipped, but
                // the loop continues with the next row.
                bool kontrolgirisi = false;

                //sayfadakiler

                for (int d = 0; d < dt50.Rows.Count; d++)
                {
                    // Only one branch matches a given mapping row, because each compares deger
                    // with a different key.
                    if (dt50.Rows[d]["deger"].ToString() == "c_kodnum")
                    {
                        // A sutun starting with "-" is a constant rather than a sheet column.
                        if (dt50.Rows[d]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // A constant code number is the number after "-" plus the count of
                            // rows updated so far, e.g. "-1000" after 2 updated rows gives "1002".
                            c_kodnum = (Convert.ToInt32(dt50.Rows[d]["sutun"].ToString().Substring(1)) + islenensayi).ToString();
                        }
                        else
                        {
                            try
                            {
                                // The sheet indexer is zero-based, so user row a is a - 1. An
                                // empty or unreadable cell throws, is swallowed, and leaves the
                                // field empty.
                                c_kodnum = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // Values longer than 100 characters are cut to their first 100.
                        if (c_kodnum.Length > 100) c_kodnum = c_kodnum.Substring(0, 100);
                        // An empty code number means the record cannot be found, so the row is
                        // reported and flagged.
                        if (c_kodnum == "")
                        {
                            ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carikodyok"));
                            kontrolgirisi = true;
                        }
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_caradi")
                    {
                        try
                        {
                            // The name is read only from the sheet and has no constant form.
                            c_caradi = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_caradi.Length > 255) c_caradi = c_caradi.Substring(0, 255);
                        // A name that is mapped but empty is an error, so a mapped name column can
                        // never blank out an existing name.
                        if (c_caradi == "")
                        {
                            ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_cariadiyok"));
                            kontrolgirisi = true;
                        }
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_hestur")
                    {
                        if (dt50.Rows[d]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // Only the constants "-a" and "-s" are recognised, and they turn into
                            // the localized buyer and seller texts that the UPDATE later maps back
                            // to "a" or "s".
                            if (dt50.Rows[d]["sutun"].ToString().Substring(1) == "a") c_hestur = Zalsatia.dil.Get("Standart", "alıcı");
                            if (dt50.Rows[d]["sutun"].ToString().Substring(1) == "s") c_hestur = Zalsatia.dil.Get("Standart", "satıcı");
                        }
                        else
                        {
                            try
                            {
                                c_hestur = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // The check runs whenever c_hestur is mapped, including when the value is
                        // still empty.
                        if (!cariHesapTuruDogrumu(c_hestur))
                        {
                            ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carihesapturhata"));
                            kontrolgirisi = true;
                        }
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_partur")
                    {
                        if (dt50.Rows[d]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // For currency and c_safigr, a constant is the text after "-", used as
                            // is.
                            c_partur = dt50.Rows[d]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                c_partur = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // Validation of the currency value is left to paraBirimiDogrumu.
                        if (!paraBirimiDogrumu(c_partur))
                        {
                            ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_cariparaturhata"));
                            kontrolgirisi = true;
                        }
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_safigr")
                    {
                        if (dt50.Rows[d]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            c_safigr = dt50.Rows[d]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                c_safigr = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                            }
                            catch
                            {
                            }
                        }
                        // Validation of the c_safigr value is left to cariSfgDogrumu.
                        if (!cariSfgDogrumu(c_safigr))
                        {
                            ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carisfghata"));
                            kontrolgirisi = true;
                        }
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_hesrisklimit")
                    {
                        try
                        {
                            // The limit is read only from the sheet and has no constant form.
                            c_hesrisklimit = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        // Besides a number, the literal text "null" is accepted; the UPDATE turns
                        // it into a database NULL.
                        if (!sayiDogrumu(c_hesrisklimit) && c_hesrisklimit != "null")
                        {
                            ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carihrlimithata"));
                            kontrolgirisi = true;
                        }
                    }
                    // The remaining fields have no constant form and no validation; they are only
                    // cut to a length limit of 100, 255, 50 or 10 characters.
                    if (dt50.Rows[d]["deger"].ToString() == "c_tel1")
                    {
                        try
                        {
                            c_tel1 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_tel1.Length > 100) c_tel1 = c_tel1.Substring(0, 100);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_tel2")
                    {
                        try
                        {
                            c_tel2 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_tel2.Length > 100) c_tel2 = c_tel2.Substring(0, 100);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_eposta")
                    {
                        try
                        {
                            c_eposta = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_eposta.Length > 100) c_eposta = c_eposta.Substring(0, 100);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_web")
                    {
                        try
                        {
                            c_web = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_web.Length > 100) c_web = c_web.Substring(0, 100);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatunv")
                    {
                        try
                        {
                            c_fatunv = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatunv.Length > 255) c_fatunv = c_fatunv.Substring(0, 255);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatadr")
                    {
                        try
                        {
                            c_fatadr = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatadr.Length > 255) c_fatadr = c_fatadr.Substring(0, 255);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatilce")
                    {
                        try
                        {
                            c_fatilce = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatilce.Length > 50) c_fatilce = c_fatilce.Substring(0, 50);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatseh")
                    {
                        try
                        {
                            c_fatseh = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatseh.Length > 50) c_fatseh = c_fatseh.Substring(0, 50);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatpk")
                    {
                        try
                        {
                            c_fatpk = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        // Postal code values are cut to 10 characters, the shortest limit here.
                        if (c_fatpk.Length > 10) c_fatpk = c_fatpk.Substring(0, 10);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatvd")
                    {
                        try
                        {
                            c_fatvd = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatvd.Length > 50) c_fatvd = c_fatvd.Substring(0, 50);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_fatvn")
                    {
                        try
                        {
                            c_fatvn = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_fatvn.Length > 50) c_fatvn = c_fatvn.Substring(0, 50);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_bilgi1")
                    {
                        try
                        {
                            c_bilgi1 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi1.Length > 255) c_bilgi1 = c_bilgi1.Substring(0, 255);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_bilgi2")
                    {
                        try
                        {
                            c_bilgi2 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi2.Length > 255) c_bilgi2 = c_bilgi2.Substring(0, 255);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_bilgi3")
                    {
                        try
                        {
                            c_bilgi3 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi3.Length > 255) c_bilgi3 = c_bilgi3.Substring(0, 255);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_bilgi4")
                    {
                        try
                        {
                            c_bilgi4 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi4.Length > 255) c_bilgi4 = c_bilgi4.Substring(0, 255);
                    }
                    if (dt50.Rows[d]["deger"].ToString() == "c_bilgi5")
                    {
                        try
                        {
                            c_bilgi5 = excelSayfa[a - 1, excelSutunIndex(dt50.Rows[d]["sutun"].ToString())].Value.ToString();
                        }
                        catch
                        {
                        }
                        if (c_bilgi5.Length > 255) c_bilgi5 = c_bilgi5.Substring(0, 255);
                    }
                }
                // Rows without a code number were already flagged, so only rows that have one are
                // looked up.
                if (c_kodnum != "")
                {
                    DataTable dt51 = new DataTable();
                    SqlDataAdapter da51 = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno", cnn8);
                    // The connection has an open local transaction, so every command on it must
                    // carry that transaction or ADO.NET refuses to run it.
                    da51.SelectCommand.Transaction = sqlTran8;
                    da51.SelectCommand.Parameters.AddWithValue("@kodno", c_kodnum);
                    da51.Fill(dt51);
                    // A code number missing from cariler is reported; this import only updates
                    // records and never inserts them.
                    if (dt51.Rows.Count == 0)
                    {
                        ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_carikodnobulunamadi"));
                        kontrolgirisi = true;
                    }
                    else
                    {
                        // The stored currency (pt) and id are kept so the next step can tell
                        // whether the currency is changing.
                        htur_cari = dt51.Rows[0]["pt"].ToString();
                        tablo_id = Convert.ToInt32(dt51.Rows[0]["id"]);
                    }
                    dt51.Dispose();
                    da51.Dispose();
                }

                // The movement check runs only when a currency was supplied and differs from the
                // stored one, e.g. stored "TL" and sheet "USD".
                if (c_kodnum != "" && tablo_id != 0 && c_partur != "" && htur_cari != c_partur)
                {
                    DataTable dt52 = new DataTable();
                    // Any hareket row with yer = 'm' that points at this record's id blocks the
                    // currency change.
                    SqlDataAdapter da52 = new SqlDataAdapter("select islem from hareket where yer='m' and yerid = @yerid", cnn8);
                    da52.SelectCommand.Transaction = sqlTran8;
                    da52.SelectCommand.Parameters.AddWithValue("@yerid", tablo_id);
                    da52.Fill(dt52);
                    if (dt52.Rows.Count > 0)
                    {
                        ekleExcelVeriAlRapor(veriAlRapor, a, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_cariptdeghata"));
                        kontrolgirisi = true;
                    }
                    dt52.Dispose();
                    da52.Dispose();
                }

                // Only rows with no flagged problem reach the UPDATE.
                if (!kontrolgirisi)
                {
                    try
                    {
                        // A fresh command per row keeps parameters from earlier rows out of this
                        // one.
                        cmd10 = new SqlCommand();
                        // The SET list is built only from fields that have a value, so fields that
                        // are unmapped or empty keep their stored values.
                        string yenibilgi = "";
                        if (c_caradi != "") yenibilgi += "adi=@adi,";
                        if (c_hestur != "") yenibilgi += "ht=@ht,";
                        if (c_partur != "") yenibilgi += "pt=@pt,";
                        if (c_safigr != "") yenibilgi += "sfg=@sfg,";
                        if (c_hesrisklimit != "") yenibilgi += "limit=@limit,";
                        if (c_tel1 != "") yenibilgi += "tel1=@tel1,";
                        if (c_tel2 != "") yenibilgi += "tel2=@tel2,";
                        if (c_eposta != "") yenibilgi += "mail=@mail,";
                        if (c_web != "") yenibilgi += "web=@web,";
                        if (c_fatunv != "") yenibilgi += "fatunvan=@fatunvan,";
                        if (c_fatadr != "") yenibilgi += "fatadres=@fatadres,";
                        if (c_fatilce != "") yenibilgi += "fatilce=@fatilce,";
                        if (c_fatseh != "") yenibilgi += "fatsehir=@fatsehir,";
                        if (c_fatpk != "") yenibilgi += "fatpk=@fatpk,";
                        if (c_fatvd != "") yenibilgi += "fatvd=@fatvd,";
                        if (c_fatvn != "") yenibilgi += "fatvn=@fatvn,";
                        if (c_bilgi1 != "") yenibilgi += "bilgi1=@bilgi1,";
                        if (c_bilgi2 != "") yenibilgi += "bilgi2=@bilgi2,";
                        if (c_bilgi3 != "") yenibilgi += "bilgi3=@bilgi3,";
                        if (c_bilgi4 != "") yenibilgi += "bilgi4=@bilgi4,";
                        if (c_bilgi5 != "") yenibilgi += "bilgi5=@bilgi5,";
                        // Drops the trailing comma, e.g. "adi=@adi,tel1=@tel1," becomes
                        // "adi=@adi,tel1=@tel1".
                        if (yenibilgi != "") yenibilgi = yenibilgi.Substring(0, yenibilgi.Length - 1);

                        cmd10.Connection = cnn8;
                        // kodno is the match key, so every cariler row with this code number is
                        // updated.
                        cmd10.CommandText = "update cariler set " + yenibilgi + " where kodno=@kodno";
                        if (c_caradi != "") cmd10.Parameters.AddWithValue("@adi", c_caradi);
                        if (c_hestur != "")
                        {
                            // The localized buyer and seller texts are stored as the codes "a" and
                            // "s".
                            if (c_hestur == Zalsatia.dil.Get("Standart", "alıcı")) cmd10.Parameters.AddWithValue("@ht", "a");
                            if (c_hestur == Zalsatia.dil.Get("Standart", "satıcı")) cmd10.Parameters.AddWithValue("@ht", "s");
                        }
                        if (c_partur != "") cmd10.Parameters.AddWithValue("@pt", c_partur);
                        if (c_safigr != "") cmd10.Parameters.AddWithValue("@sfg", c_safigr);
                        // The @limit parameter is added in every case, while the SET list uses it
                        // only when a limit value was read.
                        if (c_hesrisklimit == "null")
                        {
                            cmd10.Parameters.AddWithValue("@limit", DBNull.Value);
                        }
                        else
                        {
                            // Non-null limits are converted to a decimal by
                            // Zalsatia.decimalZorla2.
                            cmd10.Parameters.AddWithValue("@limit", Zalsatia.decimalZorla2(c_hesrisklimit));
                        }
                        if (c_tel1 != "") cmd10.Parameters.AddWithValue("@tel1", c_tel1);
                        if (c_tel2 != "") cmd10.Parameters.AddWithValue("@tel2", c_tel2);
                        if (c_eposta != "") cmd10.Parameters.AddWithValue("@mail", c_eposta);
                        if (c_web != "") cmd10.Parameters.AddWithValue("@web", c_web);
                        if (c_fatunv != "") cmd10.Parameters.AddWithValue("@fatunvan", c_fatunv);
                        if (c_fatadr != "") cmd10.Parameters.AddWithValue("@fatadres", c_fatadr);
                        if (c_fatilce != "") cmd10.Parameters.AddWithValue("@fatilce", c_fatilce);
                        if (c_fatseh != "") cmd10.Parameters.AddWithValue("@fatsehir", c_fatseh);
                        if (c_fatpk != "") cmd10.Parameters.AddWithValue("@fatpk", c_fatpk);
                        if (c_fatvd != "") cmd10.Parameters.AddWithValue("@fatvd", c_fatvd);
                        if (c_fatvn != "") cmd10.Parameters.AddWithValue("@fatvn", c_fatvn);
                        if (c_bilgi1 != "") cmd10.Parameters.AddWithValue("@bilgi1", c_bilgi1);
                        if (c_bilgi2 != "") cmd10.Parameters.AddWithValue("@bilgi2", c_bilgi2);
                        if (c_bilgi3 != "") cmd10.Parameters.AddWithValue("@bilgi3", c_bilgi3);
                        if (c_bilgi4 != "") cmd10.Parameters.AddWithValue("@bilgi4", c_bilgi4);
                        if (c_bilgi5 != "") cmd10.Parameters.AddWithValue("@bilgi5", c_bilgi5);
                        cmd10.Parameters.AddWithValue("@kodno", c_kodnum);
                        cmd10.Transaction = sqlTran8;
                        cmd10.ExecuteNonQuery();
                        // Counted only after ExecuteNonQuery returns, so a row whose update throws
                        // counts as unprocessed.
                        islenensayi += 1;
                        cmd10.Dispose();
                    }
                    catch (Exception hata)
                    {
                        // The exception text is stored as that row's report entry, and the loop
                        // moves on.
                        ekleExcelVeriAlRapor(veriAlRapor, a, hata.ToString());
                    }
                }
                progressBar1.Value += 1;
                progressBar1.Refresh();
                // The percentage is truncated to a whole number, e.g. value 3 of maximum 10 shows
                // "%30".
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                // Re-centres the label in the group box because its width changes with the text.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            // Committing only when kontrolislem is 2 makes any other mode a trial run: disposing
            // an uncommitted SqlTransaction rolls back every update made in the loop.
            if (kontrolislem == 2) sqlTran8.Commit();
            cmd10.Dispose();
            sqlTran8.Dispose();
            cnn8.Close();
            dt50.Dispose();
            da50.Dispose();
            cnn99.Close();

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            // Guncelle.cari is bumped only after a committed run.
            if (kontrolislem == 2) Guncelle.cari += 1;
            Cursor.Current = Cursors.Default;
            // Every row in the range that was not updated counts here, e.g. rows 1 to 10 with 7
            // updated gives 3.
            islenmeyen = Convert.ToInt32(textBoxva_satirarason.Text) - Convert.ToInt32(textBoxva_satirarabas.Text) + 1 - islenensayi;
            // A trial run reports how many rows would succeed and how many are faulty.
            if (kontrolislem == 1) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_dogrusatir") + islenensayi.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_hatalisatir") + islenmeyen.ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (kontrolislem == 2) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basariliislem") + islenensayi.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basarisizislem") + islenmeyen.ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // A row can add several report entries, one for each failed check.
            if (veriAlRapor.Count > 0)
            {
                // Clears earlier results and keeps only the header row before the new entries are
                // appended.
                c1FlexGrid2.Rows.Count = 1;
                for (int cy = 0; cy < veriAlRapor.Count; cy++)
                {
                    c1FlexGrid2.Rows.Count += 1;
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "satirno"] = veriAlRapor[cy].indexDeg.ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "hata"] = veriAlRapor[cy].deger.ToString();
                }
                // Row -1 leaves no row selected; the report panel groupBox4 then replaces
                // groupBox3.
                c1FlexGrid2.Row = -1;
                groupBox4.Visible = true;
                groupBox3.Visible = false;
            }
        }
        /// <summary>
        /// Starts with every panel hidden; timer1 later shows groupBox1.
        /// </summary>
        private void FormExcelVeriAl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "verial");
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBox4.Visible = false;
            groupBox6.Visible = false;
            groupBox_progbar.Visible = false;
            // sorgu and konumlandir run before the timers start and before the combo boxes are
            // filled.
            sorgu();
            konumlandir();
            timer1.Enabled = true;
            timer2.Enabled = true;

            // Both combo boxes hold localized texts, so later comparisons against them must use
            // the same language strings.
            comboBox_tur.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"));
            comboBox_tur.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"));
            comboBox_tur.Text = Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun");

            comboBoxva_islem.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit"));
            comboBoxva_islem.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "islem_guncelle"));
            comboBoxva_islem.Text = Zalsatia.dil.Get("FormExcelVeriAl", "islem_yenikayit");

            // Default row range is the single row 1.
            textBoxva_satirarabas.Text = "1";
            textBoxva_satirarason.Text = "1";

            gr2haz();

            // Applies the localized texts to the form's controls after everything else is set up.
            Zalsatia.dil.loadFormObjects(this, "FormExcelVeriAl_Obje");
            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Runs Zalsatia.gridsutunolcuyaz with the key "c_c_verial" after each column resize.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_verial");
        }
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // Works on the grid that raised the event, so the same handler can serve any
            // C1FlexGrid.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Selection changes made by code while the grid does not have focus are ignored, so
            // button states change only from the user's own selection.
            if (this.ActiveControl == null) return;
            if (this.ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                // Row 0 is treated as the header, so the action buttons are enabled only for a
                // data row.
                if (c1FlexGrid1.Row > 0)
                {
                    button_verial.Enabled = true;
                    button_cogalt.Enabled = true;
                    button_duzenle.Enabled = true;
                    button_sil.Enabled = true;
                }
                else
                {
                    button_verial.Enabled = false;
                    button_cogalt.Enabled = false;
                    button_duzenle.Enabled = false;
                    button_sil.Enabled = false;
                }
            }
            catch
            {
                // If reading the row throws, all four buttons are disabled, the same as when no
                // data row is selected.
                button_verial.Enabled = false;
                button_cogalt.Enabled = false;
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
            }
        }

        /// <summary>
        /// One-shot timer: it shows the list panel and then disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Sets kaydetMenu to 1, clears the settings name and resets both the product and cari
        /// combo boxes, then swaps the list panel for the editor panel groupBox2.
        /// </summary>
        private void button_yeni_Click(object sender, EventArgs e)
        {
            kaydetMenu = 1;
            comboBox_tur.Enabled = true;
            textBox_ayaradi.Text = "";
            urunComboboxYokEsitle();
            cariComboboxYokEsitle();
            groupBox1.Visible = false;
            groupBox2.Visible = true;
        }
        /// <summary>
        /// Returns from the editor panel to the list panel without resetting any of its fields.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }
    }
}
