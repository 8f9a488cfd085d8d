/*
 * Imports a range of Excel rows as updates to existing product records. A column mapping chosen in
 * c1FlexGrid1 is read from one database. Each sheet row between the start and end row textboxes is
 * turned into field values through that mapping, checked, matched to a product by its code, and
 * written with one UPDATE inside a single transaction on a second database. Rows that fail a check
 * are skipped and logged with their Excel row number. Only when kontrolislem is 2 is the
 * transaction committed; counts then go to a message box and log entries to c1FlexGrid2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Reads its inputs from form controls: the workbook path, sheet name, first and last row
        /// textboxes, and the selected mapping row in c1FlexGrid1. Both row textboxes must hold
        /// integers, because Convert.ToInt32 throws on anything else before any database work
        /// starts. kontrolislem picks the mode: 2 commits and 1 runs the same checks and updates
        /// but only reports.
        /// </summary>
        void urunGuncelle()
        {
            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // The row range is inclusive at both ends, so the bar gets one step per sheet row. For
            // example, rows 2 to 11 give a Maximum of 11 - 2 + 1 = 10.
            progressBar1.Maximum = Convert.ToInt32(textBoxva_satirarason.Text) - Convert.ToInt32(textBoxva_satirarabas.Text) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // This connection attaches tt_base0.mdf from the data folder under the startup path,
            // on the LocalDB instance named by Zalsatia.instanceName. It is used only to read the
            // column mapping.
            SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            Cursor.Current = Cursors.WaitCursor;

            DataTable dt1 = new DataTable();
            SqlDataAdapter da1 = new SqlDataAdapter();

            // Each row of verialayar2 pairs a target field key (deger) with a source (sutun). The
            // source is either a sheet column reference or, when it starts with "-", a constant
            // that is used for every row.
            da1 = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", baglanti);
            // anaid comes from the "id" cell of the row currently selected in c1FlexGrid1, so a
            // different selection loads a different mapping set.
            da1.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da1.Fill(dt1);

            // Collects one entry per problem found. A single Excel row can add several entries,
            // one for each failed check plus any update exception.
            List<excelVeriAlRapor> excelVeriAlRapor = new List<excelVeriAlRapor>();

            // The second connection attaches the database file named by Zalsatia.sirketdosyaadi.
            // All product lookups and updates go through it under one transaction.
            SqlConnection baglantix = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglantix.Open();

            // Every command on baglantix must have this transaction assigned. With a local
            // transaction pending, ADO.NET throws InvalidOperationException for commands that lack
            // it.
            SqlTransaction SQLtransaction1 = baglantix.BeginTransaction();

            // Created before the loop so the Dispose after the loop always has an object, even
            // when no row reaches the update step.
            SqlCommand command2 = new SqlCommand();

            C1.C1Excel.C1XLBook c1XLBook1 = new C1.C1Excel.C1XLBook();

            c1XLBook1.Load(textBoxva_exceldosya.Text);

            XLSheet sheet = c1XLBook1.Sheets[comboBoxva_sayfa.Text];

            // kayitsar counts only rows whose UPDATE ran without an exception. The "-" constant
            // form of u_kodnum also uses it as an offset.
            int kayitsar = 0;
            // Assigned after the loop as the number of rows in the range that were not updated.
            int gecmehata = 0;

            // The loop runs from the first row to the last row inclusive. satirindex is the
            // 1-based row number shown in Excel and is reported back unchanged.
            for (int satirindex = Convert.ToInt32(textBoxva_satirarabas.Text); satirindex < (Convert.ToInt32(textBoxva_satirarason.Text) + 1); satirindex++)
            {
                // Every field starts as an empty string for each row. Empty means "not mapped or
                // not read", which both the checks and the SET-list builder rely on.
                string xdeger1 = "";
                string xdeger2 = "";
                string xdeger3 = "";
                string xdeger4 = "";
                string xdeger5 = "";
                string xdeger6 = "";
                string xdeger8 = "";
                string xdeger9 = "";
                string xdeger10 = "";
                string xdeger11 = "";
                string xdeger13 = "";
                string xdeger14 = "";
                string xdeger15 = "";
                string xdeger17 = "";
                string xdeger18 = "";
                string xdeger19 = "";
                string xdeger21 = "";
                string xdeger22 = "";
                string xdeger23 = "";
                string xdeger25 = "";
                string xdeger26 = "";
                string xdeger27 = "";
                string xdeger28 = "";
                string xdeger29 = "";
                // Stays 0 unless the product lookup below finds a match. The price-unit guard uses
                // 0 to mean there is no product to check.
                int xperiodikfiyatid = 0;
                string xperiodikfiyatpt = "";
                // Set by any failed check. The row then skips the UPDATE, but all remaining checks
                // still run so every problem gets logged.
                bool xhatavarmi = false;

                // Every mapping row is tested against every known key. If two mapping rows share a
                // key, the later one overwrites the earlier value.
                for (int index = 0; index < (dt1.Rows.Count); index++)
                {
                    // For the keys that test for a "-" prefix, sutun must be non-empty, because
                    // Substring(0,1) on an empty string throws.
                    if (dt1.Rows[index]["deger"].ToString() == "u_kodnum")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0,1) == "-")
                        {
                            // In the constant form the product code is generated as kayitsar plus
                            // the number after the dash. For example, "-1000" with three rows
                            // already updated gives "1003", so the code moves forward only after
                            // successful updates.
                            xdeger1 = ((kayitsar + Convert.ToInt32(dt1.Rows[index]["sutun"].ToString().Substring(1)))).ToString();
                        }
                        else
                        {
                            // The sheet indexer is 0-based, so Excel row 5 is read at index 4. The
                            // column index comes from excelSutunIndex. Any exception while reading
                            // the cell is swallowed, which leaves the value as "".
                            try { xdeger1 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        // Longer codes are cut to their first 100 characters, so a 130-character
                        // code keeps only characters 1–100. The cut version is then used in the
                        // lookup.
                        if (xdeger1.Length > 100) xdeger1 = xdeger1.Substring(0, 100);
                        // An empty product code is logged and marks the row as failed. It also
                        // stops the product lookup below, which runs only for non-empty codes.
                        if (xdeger1 == "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunkodyok"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_uruadi")
                    {
                        try { xdeger2 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        // The name is cut to 255 characters. An empty name is a failure, so when
                        // u_uruadi is mapped, every row must supply a name.
                        if (xdeger2.Length > 255) xdeger2 = xdeger2.Substring(0, 255);
                        if (xdeger2 == "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunadiyok"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_olcbir")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // "-olcu_adet", "-olcu_metre", "-olcu_litre" and "-olcu_kg" are
                            // replaced by the localized unit text. Any other suffix leaves the
                            // value empty, and the empty check below then rejects the row.
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "olcu_adet") xdeger3 = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "olcu_metre") xdeger3 = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_metre");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "olcu_litre") xdeger3 = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_litre");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "olcu_kg") xdeger3 = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_kg");
                        }
                        else
                        {
                            try { xdeger3 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (xdeger3.Length > 50) xdeger3 = xdeger3.Substring(0, 50);
                        if (xdeger3 == "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunolcuyok"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_kdvora")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // The constant form stores the digits after the dash as the rate. For
                            // example, "-18" gives "18".
                            xdeger4 = dt1.Rows[index]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try { xdeger4 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        // The rate must be non-empty and pass sayiDogrumu. Unlike the price
                        // fields, an empty value is rejected outright here.
                        if (!sayiDogrumu(xdeger4) || xdeger4 == "")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_kdvhata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_barnum")
                    {
                        try { xdeger5 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        // Barcode is optional. It is only cut to 100 characters and is never
                        // checked.
                        if (xdeger5.Length > 100) xdeger5 = xdeger5.Substring(0, 100);
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_grubu")
                    {
                        try { xdeger6 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (xdeger6.Length > 100) xdeger6 = xdeger6.Substring(0, 100);
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_erkuymik")
                    {
                        try { xdeger8 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        // The literal text "null" passes this check even though it is not a
                        // number. The update step later turns it into a database NULL.
                        if (!sayiDogrumu(xdeger8) && xdeger8 != "null")
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_eumiktarhata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_alifiy")
                    {
                        try { xdeger9 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        // There is no separate empty test here, so whether an empty cell passes
                        // depends on sayiDogrumu.
                        if (!sayiDogrumu(xdeger9))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_alfihata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_alifiy_pt")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // A constant unit such as "-ABC" gives "ABC" for every row.
                            // paraBirimiDogrumu then checks it like a value read from the sheet.
                            xdeger10 = dt1.Rows[index]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try { xdeger10 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!paraBirimiDogrumu(xdeger10))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_alfipthata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_alifiy_kdv")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // "-h" and "-d" become the localized "excluded" and "included" labels.
                            // The update step turns those labels back into "h" or "d", so sheet
                            // cells must also hold the localized label text.
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "h") xdeger11 = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "d") xdeger11 = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try { xdeger11 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        // Whatever kdvTuruDogrumu rejects, including a constant suffix other than
                        // h or d, logs an error for this row.
                        if (!kdvTuruDogrumu(xdeger11))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_alfikdvhata"));
                            xhatavarmi = true;
                        }
                    }

                    // The first sale price feeds column fiyat2 in the update. Purchase price
                    // u_alifiy feeds fiyat1, so each sale price N maps to fiyat(N+1).
                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi1")
                    {
                        try { xdeger13 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (!sayiDogrumu(xdeger13))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi1hata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi1_pt")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // This value becomes fiyat2pt. It is also the value compared with the
                            // stored fiyat2pt in the movement guard below.
                            xdeger14 = dt1.Rows[index]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try { xdeger14 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!paraBirimiDogrumu(xdeger14))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi1pthata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi1_kdv")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "h") xdeger15 = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "d") xdeger15 = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try { xdeger15 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!kdvTuruDogrumu(xdeger15))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi1kdvhata"));
                            xhatavarmi = true;
                        }
                    }

                    // The second sale price follows the same read-and-check pattern as the first
                    // and maps to fiyat3.
                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi2")
                    {
                        try { xdeger17 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (!sayiDogrumu(xdeger17))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi2hata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi2_pt")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            xdeger18 = dt1.Rows[index]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try { xdeger18 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!paraBirimiDogrumu(xdeger18))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi2pthata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi2_kdv")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "h") xdeger19 = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "d") xdeger19 = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try { xdeger19 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!kdvTuruDogrumu(xdeger19))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi2kdvhata"));
                            xhatavarmi = true;
                        }
                    }

                    // The third sale price, with its unit and VAT type below, maps to the fiyat4
                    // columns.
                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi3")
                    {
                        try { xdeger21 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (!sayiDogrumu(xdeger21))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi3hata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi3_pt")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            xdeger22 = dt1.Rows[index]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try { xdeger22 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!paraBirimiDogrumu(xdeger22))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi3pthata"));
                            xhatavarmi = true;
                        }
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_satfi3_kdv")
                    {
                        if (dt1.Rows[index]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "h") xdeger23 = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (dt1.Rows[index]["sutun"].ToString().Substring(1) == "d") xdeger23 = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try { xdeger23 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                            catch { }
                        }

                        if (!kdvTuruDogrumu(xdeger23))
                        {
                            ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi3kdvhata"));
                            xhatavarmi = true;
                        }
                    }

                    // The five free-text fields map to ozellik1 to ozellik5. They are cut to 255
                    // characters and are never checked.
                    if (dt1.Rows[index]["deger"].ToString() == "u_ozel1")
                    {
                        try { xdeger25 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (xdeger25.Length > 255) xdeger25 = xdeger25.Substring(0, 255);
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_ozel2")
                    {
                        try { xdeger26 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (xdeger26.Length > 255) xdeger26 = xdeger26.Substring(0, 255);
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_ozel3")
                    {
                        try { xdeger27 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (xdeger27.Length > 255) xdeger27 = xdeger27.Substring(0, 255);
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_ozel4")
                    {
                        try { xdeger28 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (xdeger28.Length > 255) xdeger28 = xdeger28.Substring(0, 255);
                    }

                    if (dt1.Rows[index]["deger"].ToString() == "u_ozel5")
                    {
                        try { xdeger29 = sheet[satirindex - 1, excelSutunIndex(dt1.Rows[index]["sutun"].ToString())].Value.ToString(); }
                        catch { }

                        if (xdeger29.Length > 255) xdeger29 = xdeger29.Substring(0, 255);
                    }
                }



                // The product lookup runs even when earlier checks failed, so a row can log both a
                // bad field and an unknown code.
                if (xdeger1 != "")
                {
                    DataTable dt2 = new DataTable();
                    // The lookup runs inside the open transaction, so it also sees updates from
                    // earlier rows in this run that are not yet committed.
                    SqlDataAdapter da2 = new SqlDataAdapter("select kodno,fiyat2pt,id from urunler where kodno = @kodno", baglantix);
                    da2.SelectCommand.Transaction = SQLtransaction1;
                    da2.SelectCommand.Parameters.AddWithValue("@kodno", xdeger1);
                    da2.Fill(dt2);
                    // Only existing products are updated. An unknown code is logged and the row is
                    // skipped.
                    if (dt2.Rows.Count == 0)
                    {
                        ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunkodnobulunamadi"));
                        xhatavarmi = true;
                    }
                    else
                    {
                        // If several products share the code, the price unit and id are taken from
                        // the first returned row. The UPDATE below still matches every row with
                        // that code.
                        xperiodikfiyatpt = dt2.Rows[0]["fiyat2pt"].ToString();
                        xperiodikfiyatid = Convert.ToInt32(dt2.Rows[0]["id"]);
                    }
                    dt2.Dispose();
                    da2.Dispose();
                }

                // This guard runs only when the sheet supplies a fiyat2pt that differs from the
                // stored one. For example, a stored "ABC" against a sheet "XYZ" triggers the
                // hareketdetay search, while equal text or an empty sheet value skips it.
                if (xdeger1 != "" && xperiodikfiyatid != 0 && xdeger14 != "" && xperiodikfiyatpt != xdeger14)
                {
                    DataTable dt3 = new DataTable();
                    SqlDataAdapter da3 = new SqlDataAdapter("select urunid from hareketdetay where urunid = " + xperiodikfiyatid.ToString(), baglantix);
                    da3.SelectCommand.Transaction = SQLtransaction1;
                    da3.Fill(dt3);
                    // If any hareketdetay row references the product, changing that price unit is
                    // refused and the whole row is rejected.
                    if (dt3.Rows.Count > 0)
                    {
                        ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunsafi1ptdeghata"));
                        xhatavarmi = true;
                    }
                    dt3.Dispose();
                    da3.Dispose();
                }

                // Rows with any logged problem never reach the database. They still count toward
                // gecmehata.
                if (xhatavarmi == false)
                {
                    try
                    {
                        command2 = new SqlCommand();
                        // Builds the SET list only from non-empty values, so unmapped or empty
                        // cells leave existing column values untouched. For example, only name and
                        // rate give "adi=@adi,kdv=@kdv,", and the last comma is then trimmed.
                        string yenibilgi = "";
                        if (xdeger2 != "") yenibilgi = yenibilgi + "adi=@adi,";
                        if (xdeger3 != "") yenibilgi = yenibilgi + "olcu=@olcu,";
                        if (xdeger4 != "") yenibilgi = yenibilgi + "kdv=@kdv,";
                        if (xdeger5 != "") yenibilgi = yenibilgi + "barkodno=@barkodno,";
                        if (xdeger6 != "") yenibilgi = yenibilgi + "grubu=@grubu,";
                        if (xdeger8 != "") yenibilgi = yenibilgi + "eumiktar=@eumiktar,";
                        if (xdeger9 != "") yenibilgi = yenibilgi + "fiyat1=@fiyat1,";
                        if (xdeger10 != "") yenibilgi = yenibilgi + "fiyat1pt=@fiyat1pt,";
                        if (xdeger11 != "") yenibilgi = yenibilgi + "fiyat1kd=@fiyat1kd,";
                        if (xdeger13 != "") yenibilgi = yenibilgi + "fiyat2=@fiyat2,";
                        if (xdeger14 != "") yenibilgi = yenibilgi + "fiyat2pt=@fiyat2pt,";
                        if (xdeger15 != "") yenibilgi = yenibilgi + "fiyat2kd=@fiyat2kd,";
                        if (xdeger17 != "") yenibilgi = yenibilgi + "fiyat3=@fiyat3,";
                        if (xdeger18 != "") yenibilgi = yenibilgi + "fiyat3pt=@fiyat3pt,";
                        if (xdeger19 != "") yenibilgi = yenibilgi + "fiyat3kd=@fiyat3kd,";
                        if (xdeger21 != "") yenibilgi = yenibilgi + "fiyat4=@fiyat4,";
                        if (xdeger22 != "") yenibilgi = yenibilgi + "fiyat4pt=@fiyat4pt,";
                        if (xdeger23 != "") yenibilgi = yenibilgi + "fiyat4kd=@fiyat4kd,";
                        if (xdeger25 != "") yenibilgi = yenibilgi + "ozellik1=@ozellik1,";
                        if (xdeger26 != "") yenibilgi = yenibilgi + "ozellik2=@ozellik2,";
                        if (xdeger27 != "") yenibilgi = yenibilgi + "ozellik3=@ozellik3,";
                        if (xdeger28 != "") yenibilgi = yenibilgi + "ozellik4=@ozellik4,";
                        if (xdeger29 != "") yenibilgi = yenibilgi + "ozellik5=@ozellik5,";
                        // When every value is empty the statement has no SET list and the database
                        // rejects it. The catch below logs that as an error for the row.
                        if (yenibilgi != "") yenibilgi = yenibilgi.Substring(0, yenibilgi.Length - 1);

                        command2.Connection = baglantix;
                        // All parameter names in the SET list are added below under the same
                        // conditions as the SET fragments above.
                        command2.CommandText = "update urunler set " + yenibilgi + " where kodno=@kodno";

                        if (xdeger2 != "") command2.Parameters.AddWithValue("@adi", xdeger2);
                        if (xdeger3 != "") command2.Parameters.AddWithValue("@olcu", xdeger3);
                        // Convert.ToDecimal parses with the current culture's number format.
                        if (xdeger4 != "") command2.Parameters.AddWithValue("@kdv", Convert.ToDecimal(xdeger4));
                        if (xdeger5 != "") command2.Parameters.AddWithValue("@barkodno", xdeger5);
                        if (xdeger6 != "") command2.Parameters.AddWithValue("@grubu", xdeger6);
                        // The text "null" binds DBNull and clears eumiktar. Any other value goes
                        // through Zalsatia.decimalZorlaMiktar.
                        if (xdeger8 != "null")
                        {
                            command2.Parameters.AddWithValue("@eumiktar", Zalsatia.decimalZorlaMiktar(xdeger8));
                        }
                        else
                        {
                            command2.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                        }
                        if (xdeger9 != "") command2.Parameters.AddWithValue("@fiyat1", Zalsatia.decimalZorlaPara(xdeger9));
                        if (xdeger10 != "") command2.Parameters.AddWithValue("@fiyat1pt", xdeger10);
                        // The localized VAT label is stored as the single letter "h" or "d". This
                        // reverses the mapping applied when the value was read.
                        if (xdeger11 != "")
                        {
                            if (xdeger11 == Zalsatia.dil.Get("Standart", "kdvharic")) command2.Parameters.AddWithValue("@fiyat1kd", "h");
                            if (xdeger11 == Zalsatia.dil.Get("Standart", "kdvdahil")) command2.Parameters.AddWithValue("@fiyat1kd", "d");
                        }
                        if (xdeger13 != "") command2.Parameters.AddWithValue("@fiyat2", Zalsatia.decimalZorlaPara(xdeger13));
                        if (xdeger14 != "") command2.Parameters.AddWithValue("@fiyat2pt", xdeger14);
                        if (xdeger15 != "")
                        {
                            if (xdeger15 == Zalsatia.dil.Get("Standart", "kdvharic")) command2.Parameters.AddWithValue("@fiyat2kd", "h");
                            if (xdeger15 == Zalsatia.dil.Get("Standart", "kdvdahil")) command2.Parameters.AddWithValue("@fiyat2kd", "d");
                        }
                        if (xdeger17 != "") command2.Parameters.AddWithValue("@fiyat3", Zalsatia.decimalZorlaPara(xdeger17));
                        if (xdeger18 != "") command2.Parameters.AddWithValue("@fiyat3pt", xdeger18);
                        if (xdeger19 != "")
                        {
                            if (xdeger19 == Zalsatia.dil.Get("Standart", "kdvharic")) command2.Parameters.AddWithValue("@fiyat3kd", "h");
                            if (xdeger19 == Zalsatia.dil.Get("Standart", "kdvdahil")) command2.Parameters.AddWithValue("@fiyat3kd", "d");
                        }
                        if (xdeger21 != "") command2.Parameters.AddWithValue("@fiyat4", Zalsatia.decimalZorlaPara(xdeger21));
                        if (xdeger22 != "") command2.Parameters.AddWithValue("@fiyat4pt", xdeger22);
                        if (xdeger23 != "")
                        {
                            if (xdeger23 == Zalsatia.dil.Get("Standart", "kdvharic")) command2.Parameters.AddWithValue("@fiyat4kd", "h");
                            if (xdeger23 == Zalsatia.dil.Get("Standart", "kdvdahil")) command2.Parameters.AddWithValue("@fiyat4kd", "d");
                        }
                        if (xdeger25 != "") command2.Parameters.AddWithValue("@ozellik1", xdeger25);
                        if (xdeger26 != "") command2.Parameters.AddWithValue("@ozellik2", xdeger26);
                        if (xdeger27 != "") command2.Parameters.AddWithValue("@ozellik3", xdeger27);
                        if (xdeger28 != "") command2.Parameters.AddWithValue("@ozellik4", xdeger28);
                        if (xdeger29 != "") command2.Parameters.AddWithValue("@ozellik5", xdeger29);
                        // @kodno is always bound because the WHERE clause always uses it.
                        command2.Parameters.AddWithValue("@kodno", xdeger1);
                        command2.Transaction = SQLtransaction1;
                        command2.ExecuteNonQuery();

                        // Incremented only after ExecuteNonQuery returns. A failed UPDATE
                        // therefore neither counts as done nor moves the generated product codes
                        // forward.
                        kayitsar++;

                        command2.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // The full exception text, including its stack trace, becomes the report
                        // message for this row. The loop then continues with the next row.
                        ekleExcelVeriAlRapor(excelVeriAlRapor, satirindex, ex.ToString());
                    }
                }

                // The bar advances once per sheet row, whether the row was updated, rejected, or
                // failed.
                progressBar1.Value++;
                progressBar1.Refresh();
                // Shows the share of rows done as a whole percent. For example, Value 3 of Maximum
                // 10 gives "%30".
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                // The label is centered again after each change, because its width changes as the
                // percent text grows.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }

            // Without this Commit, disposing the transaction rolls back every UPDATE from the
            // loop. Mode 1 therefore only tests the import and reports what would happen.
            if (kontrolislem == 2) SQLtransaction1.Commit();

            command2.Dispose();
            SQLtransaction1.Dispose();
            baglantix.Close();
            dt1.Dispose();
            da1.Dispose();
            baglanti.Close();

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // Guncelle.urun is incremented only after a committed run.
            if (kontrolislem == 2) Guncelle.urun++;

            Cursor.Current = Cursors.Default;

            // Counts every row in the range that was not updated. For example, rows 2 to 11 with 7
            // updates give 10 - 7 = 3.
            gecmehata = Convert.ToInt32(textBoxva_satirarason.Text) - Convert.ToInt32(textBoxva_satirarabas.Text) + 1 - kayitsar;
            // Both modes report the same two numbers, but with different localized captions for
            // the trial run and the real run.
            if (kontrolislem == 1) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_dogrusatir") + kayitsar.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_hatalisatir") + (gecmehata).ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (kontrolislem == 2) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basariliislem") + kayitsar.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basarisizislem") + (gecmehata).ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The report view is replaced only when there are entries, so a run with no problems
            // leaves c1FlexGrid2 and the group boxes as they were.
            if (excelVeriAlRapor.Count > 0)
            {
                // Cutting the grid down to its first row removes entries from any earlier run
                // before the new ones are appended.
                c1FlexGrid2.Rows.Count = 1;
                for (int indexKarakterRapor = 0; indexKarakterRapor < (excelVeriAlRapor.Count); indexKarakterRapor++)
                {
                    c1FlexGrid2.Rows.Count++;
                    // Each report row shows the Excel row number and the message for one entry, so
                    // a row with several problems appears several times.
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "satirno"] = excelVeriAlRapor[indexKarakterRapor].indexDeg.ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "hata"] = excelVeriAlRapor[indexKarakterRapor].deger.ToString();
                }

                // Setting Row to -1 leaves no current row selected after filling.
                c1FlexGrid2.Row = -1;

                // Shows the report panel and hides groupBox3 in its place.
                groupBox4.Visible = true;
                groupBox3.Visible = false;
            }
        }
    }
}
