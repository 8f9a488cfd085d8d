/*
 * Imports rows of an Excel sheet as new product records. It loads a saved column mapping for the
 * import setting selected in the first grid. It then walks the chosen range of sheet rows, reading
 * each mapped field either from a cell or from a constant written after a leading '-', trimming
 * and checking it, and collecting every problem in a report list. A row that passes all checks,
 * and whose code is not already in the products table, is inserted; a nonzero stock quantity also
 * writes the stock column and an opening movement record. All writes share one transaction with a
 * per-row savepoint, committed only when kontrolislem is 2, and at the end the counts are shown
 * and the report is copied into the second grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Runs the whole import in one pass on the UI thread. It reads the row range from
        /// textBoxva_satirarabas and textBoxva_satirarason, the file from textBoxva_exceldosya and
        /// the sheet name from comboBoxva_sayfa, and updates the progress box as it goes. Both
        /// range boxes must hold integers, or Convert.ToInt32 throws before any connection is
        /// opened.
        /// </summary>
        private void urunYeniKayit()
        {
            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // One progress step per sheet row in the inclusive range. For example, first row 2 and
            // last row 101 give a maximum of 100, matching the number of loop passes below.
            progressBar1.Maximum = Convert.ToInt32(textBoxva_satirarason.Text) - Convert.ToInt32(textBoxva_satirarabas.Text) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // This connection reads only the import mapping from tt_base0.mdf. Products are
            // written through the second connection, to the company data file.
            SqlConnection conn = new SqlConnection
                ("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; " +
                 "Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();

            Cursor.Current = Cursors.WaitCursor;

            DataTable baktable = new DataTable();
            // Each mapping row pairs a field key in deger (such as u_kodnum) with a source in
            // sutun. The source is either an Excel column reference or a '-'-prefixed constant.
            SqlDataAdapter bakadapter = new SqlDataAdapter("select deger,sutun from verialayar2 where anaid = @anaid", conn);
            // The mapping is chosen by the id of the currently selected row in c1FlexGrid1, so a
            // setting must be selected before this runs.
            bakadapter.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            bakadapter.Fill(baktable);

            List<excelVeriAlRapor> excelrapList = new List<excelVeriAlRapor>();

            // Opens the company database named by Zalsatia.sirketdosyaadi; every product check and
            // insert below goes through this connection and its single transaction.
            SqlConnection conn2 = new SqlConnection
                ("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; " +
                 "Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn2.Open();
            // Every command on conn2 must be given this transaction, including the duplicate-code
            // lookup. That way it also sees products inserted earlier in the same run.
            SqlTransaction transaction = conn2.BeginTransaction();

            // These are placeholders only; each saved row replaces them with fresh commands, and
            // the final Dispose calls release just the last ones.
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
            SqlCommand cmd3 = new SqlCommand();
            SqlCommand cmd4 = new SqlCommand();

            C1XLBook c1xlbook = new C1XLBook();
            c1xlbook.Load(textBoxva_exceldosya.Text);
            // Throws if no sheet has the name in the combo box; nothing has been written at that
            // point.
            XLSheet xlsheet = c1xlbook.Sheets[comboBoxva_sayfa.Text];

            // dogrusayisi counts rows saved so far. It feeds both the automatic code numbering and
            // the final success count, and hatalisayisi is derived from it at the end.
            int dogrusayisi = 0;
            int hatalisayisi = 0;

            // The range boxes hold 1-based sheet row numbers and both ends are included. For
            // example, 2 to 5 processes rows 2, 3, 4 and 5, read below from zero-based sheet
            // indexes 1 to 4.
            for (int i = Convert.ToInt32(textBoxva_satirarabas.Text); i < Convert.ToInt32(textBoxva_satirarason.Text) + 1; i++)
            {
                // Every field starts empty each row. A field with no mapping row stays empty and
                // gets no check of its own, so an unmapped code or name is never reported as
                // missing.
                string u_kodnum = "";
                string u_uruadi = "";
                string u_olcbir = "";
                string u_kdvora = "";
                string u_barnum = "";
                string u_grubu = "";
                string u_erkuymik = "";

                string u_alifiy = "";
                string u_alifiy_pt = "";
                string u_alifiy_kdv = "";

                string u_satfi1 = "";
                string u_satfi1_pt = "";
                string u_satfi1_kdv = "";

                string u_satfi2 = "";
                string u_satfi2_pt = "";
                string u_satfi2_kdv = "";

                string u_satfi3 = "";
                string u_satfi3_pt = "";
                string u_satfi3_kdv = "";

                string u_mevcutmiktar = "";
                string u_biralfiyat = "";
                string u_biralfiyat_pt = "";
                string u_biralfiyat_kdv = "";

                string u_depo = "";

                string u_ozel1 = "";
                string u_ozel2 = "";
                string u_ozel3 = "";
                string u_ozel4 = "";
                string u_ozel5 = "";

                // Set by any failed check. The row still runs through every remaining check so all
                // of its errors are reported, but it is not saved.
                bool kontrolbreak = false;

                // Each mapping row is compared against every field key. If two mapping rows carry
                // the same key, both are processed, the later one overwrites the value and any
                // failure is reported twice.
                for (int k = 0; k < baktable.Rows.Count; k++)
                {
                    //KODNO
                    if (baktable.Rows[k]["deger"].ToString() == "u_kodnum")
                    {
                        // A source starting with '-' means the code is generated rather than read.
                        // The number after the dash is a base to which the count of rows saved so
                        // far is added.
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // Example: sutun '-1000' gives code 1000 for the first saved row and
                            // 1003 after three rows have been saved. A rejected row does not
                            // advance the count, so it uses up no number.
                            int degsayi = Convert.ToInt32(baktable.Rows[k]["sutun"].ToString().Substring(1)) + dogrusayisi;
                            u_kodnum = degsayi.ToString();
                        }
                        else
                        {
                            try
                            {
                                // If reading the cell fails for any reason, the exception is
                                // swallowed and the field keeps its empty default, which the check
                                // below then reports as missing.
                                u_kodnum = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // The code is cut to at most 100 characters before the duplicate check, so
                        // the lookup and the insert use the same shortened value.
                        if (u_kodnum.Length > 100) u_kodnum = u_kodnum.Substring(0, 100);

                        // kontrol
                        if (u_kodnum == "")
                        {
                            // Each report entry records the sheet row number i, not the zero-based
                            // sheet index, so it matches what the user sees in Excel.
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunkodyok"));
                            kontrolbreak = true;
                        }
                    }
                    //URUN ADI
                    if (baktable.Rows[k]["deger"].ToString() == "u_uruadi")
                    {
                        try
                        {
                            u_uruadi = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // The name is cut to at most 255 characters; an empty name after reading
                        // rejects the row.
                        if (u_uruadi.Length > 255) u_uruadi = u_uruadi.Substring(0, 255);

                        // kontrol
                        if (u_uruadi == "")
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunadiyok"));
                            kontrolbreak = true;
                        }
                    }
                    //ÖLÇÜ BİRİM
                    if (baktable.Rows[k]["deger"].ToString() == "u_olcbir")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // A constant unit is one of four keys that map to localized unit
                            // names. Any other text after the dash leaves the unit empty, and the
                            // row is rejected as having no unit.
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "olcu_adet") u_olcbir = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "olcu_metre") u_olcbir = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_metre");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "olcu_litre") u_olcbir = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_litre");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "olcu_kg") u_olcbir = Zalsatia.dil.Get("FormExcelVeriAl", "olcu_kg");
                        }
                        else
                        {
                            try
                            {
                                u_olcbir = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // The unit is cut to at most 50 characters, whether it came from the sheet
                        // or from a localized constant.
                        if (u_olcbir.Length > 50) u_olcbir = u_olcbir.Substring(0, 50);

                        // kontrol
                        if (u_olcbir == "")
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunolcuyok"));
                            kontrolbreak = true;
                        }
                    }
                    //KDV ORANI
                    if (baktable.Rows[k]["deger"].ToString() == "u_kdvora")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // A constant VAT rate is taken verbatim after the dash; for example,
                            // '-18' gives '18' for every row.
                            u_kdvora = baktable.Rows[k]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                u_kdvora = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!sayiDogrumu(u_kdvora) || u_kdvora == "")
                        {
                            // The VAT rate is mandatory whenever it is mapped: an empty value
                            // fails here even if sayiDogrumu accepts it.
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_kdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    //BAR KOD NO
                    if (baktable.Rows[k]["deger"].ToString() == "u_barnum")
                    {
                        // Barcode and group are optional and never reject a row; they are only cut
                        // to 100 characters.
                        try
                        {
                            u_barnum = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        if (u_barnum.Length > 100) u_barnum = u_barnum.Substring(0, 100);
                    }
                    //GRUBU
                    if (baktable.Rows[k]["deger"].ToString() == "u_grubu")
                    {
                        try
                        {
                            u_grubu = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        if (u_grubu.Length > 100) u_grubu = u_grubu.Substring(0, 100);
                    }
                    //EN AZ MİKTAR
                    if (baktable.Rows[k]["deger"].ToString() == "u_erkuymik")
                    {
                        try
                        {
                            // The minimum quantity may be empty; it is rejected only when
                            // sayiDogrumu refuses it. An empty value is stored as NULL by the
                            // insert below.
                            u_erkuymik = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_erkuymik))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_eumiktarhata"));
                            kontrolbreak = true;
                        }
                    }


                    //ALIF1
                    if (baktable.Rows[k]["deger"].ToString() == "u_alifiy")
                    {
                        try
                        {
                            // The purchase price and the three sale prices below follow one
                            // pattern: read from the sheet, checked with sayiDogrumu, and stored
                            // as 0 when left empty.
                            u_alifiy = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_alifiy))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_alfihata"));
                            kontrolbreak = true;
                        }
                    }
                    //ALIF1 PT
                    if (baktable.Rows[k]["deger"].ToString() == "u_alifiy_pt")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // A currency constant is taken verbatim after the dash and checked
                            // with paraBirimiDogrumu like a value read from the sheet.
                            u_alifiy_pt = baktable.Rows[k]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                u_alifiy_pt = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!paraBirimiDogrumu(u_alifiy_pt))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_alfipthata"));
                            kontrolbreak = true;
                        }
                    }
                    //ALIF1 KD
                    if (baktable.Rows[k]["deger"].ToString() == "u_alifiy_kdv")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // The VAT-type constant '-h' or '-d' becomes the localized "excluded"
                            // or "included" text, because kdvTuruDogrumu and the insert compare
                            // against those localized strings.
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "h") u_alifiy_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "d") u_alifiy_kdv = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try
                            {
                                u_alifiy_kdv = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!kdvTuruDogrumu(u_alifiy_kdv))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_alfikdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF1
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi1")
                    {
                        try
                        {
                            // The three sale-price groups below repeat the purchase-price handling
                            // exactly, each with its own report key, and map to fiyat2 to fiyat4
                            // in the insert.
                            u_satfi1 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_satfi1))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi1hata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF1 PT
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi1_pt")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            u_satfi1_pt = baktable.Rows[k]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                u_satfi1_pt = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!paraBirimiDogrumu(u_satfi1_pt))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi1pthata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF1 KD
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi1_kdv")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "h") u_satfi1_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "d") u_satfi1_kdv = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try
                            {
                                u_satfi1_kdv = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!kdvTuruDogrumu(u_satfi1_kdv))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi1kdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF2
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi2")
                    {
                        try
                        {
                            u_satfi2 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_satfi2))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi2hata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF2 PT
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi2_pt")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            u_satfi2_pt = baktable.Rows[k]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                u_satfi2_pt = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!paraBirimiDogrumu(u_satfi2_pt))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi2pthata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF2 KD
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi2_kdv")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "h") u_satfi2_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "d") u_satfi2_kdv = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try
                            {
                                u_satfi2_kdv = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!kdvTuruDogrumu(u_satfi2_kdv))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi2kdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF3
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi3")
                    {
                        try
                        {
                            u_satfi3 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_satfi3))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi3hata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF3 PT
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi3_pt")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            u_satfi3_pt = baktable.Rows[k]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                u_satfi3_pt = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!paraBirimiDogrumu(u_satfi3_pt))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi3pthata"));
                            kontrolbreak = true;
                        }
                    }
                    //SATIF3 KD
                    if (baktable.Rows[k]["deger"].ToString() == "u_satfi3_kdv")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "h") u_satfi3_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "d") u_satfi3_kdv = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try
                            {
                                u_satfi3_kdv = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!kdvTuruDogrumu(u_satfi3_kdv))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_safi3kdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    //MEVCUT MİKTAR
                    if (baktable.Rows[k]["deger"].ToString() == "u_mevcutmiktar")
                    {
                        try
                        {
                            u_mevcutmiktar = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_mevcutmiktar) || u_mevcutmiktar == "")
                        {
                            // The current quantity must be a non-empty number whenever it is
                            // mapped. Its value decides whether the unit-cost, currency, VAT-type
                            // and warehouse checks apply.
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_mevmiktarhata"));
                            kontrolbreak = true;
                        }
                    }
                    //BİRİM ALİF
                    if (baktable.Rows[k]["deger"].ToString() == "u_biralfiyat")
                    {
                        try
                        {
                            u_biralfiyat = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // kontrol
                        if (!sayiDogrumu(u_biralfiyat) && Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            // This check reads u_mevcutmiktar, which is still empty if the
                            // quantity mapping row comes later in the table. In that case the
                            // check is skipped here and made again after the loop.
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfihata"));
                            kontrolbreak = true;
                        }
                    }
                    //BİRİM ALİF PT
                    if (baktable.Rows[k]["deger"].ToString() == "u_biralfiyat_pt")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            u_biralfiyat_pt = baktable.Rows[k]["sutun"].ToString().Substring(1);
                        }
                        else
                        {
                            try
                            {
                                u_biralfiyat_pt = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!paraBirimiDogrumu(u_biralfiyat_pt) && Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            // Like the unit cost, the currency of the opening stock is only
                            // required when the quantity is nonzero. The same order dependency on
                            // the quantity field applies.
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfipthata"));
                            kontrolbreak = true;
                        }
                    }
                    //BİRİM ALİF KDV
                    if (baktable.Rows[k]["deger"].ToString() == "u_biralfiyat_kdv")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "h") u_biralfiyat_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "d") u_biralfiyat_kdv = Zalsatia.dil.Get("Standart", "kdvdahil");
                        }
                        else
                        {
                            try
                            {
                                u_biralfiyat_kdv = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!kdvTuruDogrumu(u_biralfiyat_kdv) && Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfikdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    //DEPO
                    if (baktable.Rows[k]["deger"].ToString() == "u_depo")
                    {
                        if (baktable.Rows[k]["sutun"].ToString().Substring(0, 1) == "-")
                        {
                            // Only '-a' is a recognised warehouse constant; it becomes the
                            // localized main-warehouse name, which depoIdGetir later turns into an
                            // id.
                            if (baktable.Rows[k]["sutun"].ToString().Substring(1) == "a") u_depo = Zalsatia.dil.Get("Standart", "anadepo");
                        }
                        else
                        {
                            try
                            {
                                u_depo = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                            }
                            catch { }
                        }

                        // kontrol
                        if (!depoDogrumu(u_depo) && Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            // A bad warehouse matters only for a nonzero quantity, because a zero
                            // quantity writes no stock column and no movement record.
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_depohata"));
                            kontrolbreak = true;
                        }
                    }
                    //ÖZELLİK 1
                    if (baktable.Rows[k]["deger"].ToString() == "u_ozel1")
                    {
                        try
                        {
                            u_ozel1 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        // The five feature fields are free text with no checks; each is cut to at
                        // most 255 characters.
                        if (u_ozel1.Length > 255) u_ozel1 = u_ozel1.Substring(0, 255);
                    }
                    //ÖZELLİK 2
                    if (baktable.Rows[k]["deger"].ToString() == "u_ozel2")
                    {
                        try
                        {
                            u_ozel2 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        if (u_ozel2.Length > 255) u_ozel2 = u_ozel2.Substring(0, 255);
                    }
                    //ÖZELLİK 3
                    if (baktable.Rows[k]["deger"].ToString() == "u_ozel3")
                    {
                        try
                        {
                            u_ozel3 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        if (u_ozel3.Length > 255) u_ozel3 = u_ozel3.Substring(0, 255);
                    }
                    //ÖZELLİK 4
                    if (baktable.Rows[k]["deger"].ToString() == "u_ozel4")
                    {
                        try
                        {
                            u_ozel4 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        if (u_ozel4.Length > 255) u_ozel4 = u_ozel4.Substring(0, 255);
                    }
                    //ÖZELLİK 5
                    if (baktable.Rows[k]["deger"].ToString() == "u_ozel5")
                    {
                        try
                        {
                            u_ozel5 = xlsheet[i - 1, excelSutunIndex(baktable.Rows[k]["sutun"].ToString())].Value.ToString();
                        }
                        catch { }

                        if (u_ozel5.Length > 255) u_ozel5 = u_ozel5.Substring(0, 255);
                    }
                }

                // kontrol
                if (u_kodnum != "")
                {
                    DataTable kodnotmp2 = new DataTable();
                    // The lookup runs inside the import transaction, so a code repeated further
                    // down the same sheet is caught as already recorded once its first row has
                    // been inserted.
                    SqlDataAdapter kodnoadapter = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", conn2);
                    kodnoadapter.SelectCommand.Transaction = transaction;
                    kodnoadapter.SelectCommand.Parameters.AddWithValue("@kodno", u_kodnum);
                    kodnoadapter.Fill(kodnotmp2);

                    if (kodnotmp2.Rows.Count > 0)
                    {
                        ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_urunkodkayitli"));
                        kontrolbreak = true;
                    }

                    // The lookup table and adapter are created per row, so they are released here
                    // instead of at the end.
                    kodnotmp2.Dispose();
                    kodnoadapter.Dispose();
                }

                // NULLLAR
                if (u_alifiy_pt == "") u_alifiy_pt = Zalsatia.anaParaTuru;
                // Defaults are applied after the checks: an empty price currency becomes
                // Zalsatia.anaParaTuru. The unit-cost currency gets no default, so it must be
                // supplied whenever stock is nonzero.
                if (u_satfi1_pt == "") u_satfi1_pt = Zalsatia.anaParaTuru;
                if (u_satfi2_pt == "") u_satfi2_pt = Zalsatia.anaParaTuru;
                if (u_satfi3_pt == "") u_satfi3_pt = Zalsatia.anaParaTuru;

                // An empty VAT type becomes the localized "excluded" text, which the insert later
                // turns into 'h'.
                if (u_alifiy_kdv == "") u_alifiy_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                if (u_satfi1_kdv == "") u_satfi1_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                if (u_satfi2_kdv == "") u_satfi2_kdv = Zalsatia.dil.Get("Standart", "kdvharic");
                if (u_satfi3_kdv == "") u_satfi3_kdv = Zalsatia.dil.Get("Standart", "kdvharic");

                // Repeats the stock-related checks once every field has been read, so they hold
                // whatever order the mapping rows came in. They also cover a unit cost or
                // warehouse that was never mapped at all.
                if (Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                {
                    if (!sayiDogrumu(u_biralfiyat) || u_biralfiyat == "")
                    {
                        // The report is added only if this row does not already carry the same
                        // message from the in-loop check. kontrolbreak is set in this branch only,
                        // since a row with that message already has it set.
                        if (!eklimiExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfihata")))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfihata"));
                            kontrolbreak = true;
                        }
                    }
                    if (!paraBirimiDogrumu(u_biralfiyat_pt))
                    {
                        if (!eklimiExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfipthata")))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfipthata"));
                            kontrolbreak = true;
                        }
                    }
                    if (!kdvTuruDogrumu(u_biralfiyat_kdv))
                    {
                        if (!eklimiExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfikdvhata")))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_bialfikdvhata"));
                            kontrolbreak = true;
                        }
                    }
                    if (!depoDogrumu(u_depo))
                    {
                        if (!eklimiExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_depohata")))
                        {
                            ekleExcelVeriAlRapor(excelrapList, i, Zalsatia.dil.Get("FormExcelVeriAl", "rapor_depohata"));
                            kontrolbreak = true;
                        }
                    }
                }

                // Only rows that passed every check reach the database; a rejected row still
                // advances the progress bar below.
                if (!kontrolbreak)
                {
                    try
                    {
                        // The savepoint marks the start of this row's writes so that a failure
                        // rolls back only this product, keeping the rows saved before it. The same
                        // name is reused for every row.
                        transaction.Save("urunsatir");
                        cmd = new SqlCommand();
                        cmd2 = new SqlCommand();
                        cmd3 = new SqlCommand();
                        cmd4 = new SqlCommand();

                        //URUNLER YAZ
                        //PARAMETRELER
                        //DEĞERLER
                        cmd.Connection = conn2;
                        // The product row is written first because the stock update and the
                        // movement record need its new id.
                        cmd.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) " +
                                          "values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";

                        cmd.Parameters.AddWithValue("@kodno", u_kodnum);
                        cmd.Parameters.AddWithValue("@adi", u_uruadi);
                        // The quantity is stored on the product here as well as in a warehouse
                        // column by the update below.
                        cmd.Parameters.AddWithValue("@miktar", Zalsatia.decimalZorlaMiktar(u_mevcutmiktar));
                        cmd.Parameters.AddWithValue("@olcu", u_olcbir);
                        cmd.Parameters.AddWithValue("@kdv", Zalsatia.decimalZorla(u_kdvora));
                        cmd.Parameters.AddWithValue("@barkodno", u_barnum);
                        cmd.Parameters.AddWithValue("@grubu", u_grubu);
                        // An empty minimum quantity is stored as NULL rather than 0.
                        if (u_erkuymik != "") cmd.Parameters.AddWithValue("@eumiktar", Zalsatia.decimalZorla(u_erkuymik)); else cmd.Parameters.AddWithValue("@eumiktar", System.DBNull.Value);

                        // An empty price is stored as 0, unlike the minimum quantity.
                        if (u_alifiy != "") cmd.Parameters.AddWithValue("@fiyat1", Zalsatia.decimalZorlaPara(u_alifiy)); else cmd.Parameters.AddWithValue("@fiyat1", 0);
                        if (u_satfi1 != "") cmd.Parameters.AddWithValue("@fiyat2", Zalsatia.decimalZorlaPara(u_satfi1)); else cmd.Parameters.AddWithValue("@fiyat2", 0);
                        if (u_satfi2 != "") cmd.Parameters.AddWithValue("@fiyat3", Zalsatia.decimalZorlaPara(u_satfi2)); else cmd.Parameters.AddWithValue("@fiyat3", 0);
                        if (u_satfi3 != "") cmd.Parameters.AddWithValue("@fiyat4", Zalsatia.decimalZorlaPara(u_satfi3)); else cmd.Parameters.AddWithValue("@fiyat4", 0);

                        cmd.Parameters.AddWithValue("@fiyat1pt", u_alifiy_pt);
                        cmd.Parameters.AddWithValue("@fiyat2pt", u_satfi1_pt);
                        cmd.Parameters.AddWithValue("@fiyat3pt", u_satfi2_pt);
                        cmd.Parameters.AddWithValue("@fiyat4pt", u_satfi3_pt);

                        // The localized VAT-type text is stored as the single letter 'd' for
                        // included or 'h' for excluded, the same codes the '-d' and '-h' constants
                        // use.
                        if (u_alifiy_kdv == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat1kd", "d");
                        if (u_alifiy_kdv == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat1kd", "h");
                        if (u_satfi1_kdv == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat2kd", "d");
                        if (u_satfi1_kdv == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat2kd", "h");
                        if (u_satfi2_kdv == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat3kd", "d");
                        if (u_satfi2_kdv == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat3kd", "h");
                        if (u_satfi3_kdv == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat4kd", "d");
                        if (u_satfi3_kdv == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat4kd", "h");

                        cmd.Parameters.AddWithValue("@ozellik1", u_ozel1);
                        cmd.Parameters.AddWithValue("@ozellik2", u_ozel2);
                        cmd.Parameters.AddWithValue("@ozellik3", u_ozel3);
                        cmd.Parameters.AddWithValue("@ozellik4", u_ozel4);
                        cmd.Parameters.AddWithValue("@ozellik5", u_ozel5);

                        // Imported products start with no images, are not marked as produced and
                        // are active.
                        cmd.Parameters.AddWithValue("@resim1", "");
                        cmd.Parameters.AddWithValue("@resim2", "");
                        cmd.Parameters.AddWithValue("@resim3", "");
                        cmd.Parameters.AddWithValue("@resim4", "");
                        cmd.Parameters.AddWithValue("@resim5", "");

                        cmd.Parameters.AddWithValue("@uretim", 0);
                        cmd.Parameters.AddWithValue("@aktif", 1);

                        // Without the transaction, SqlClient refuses to run a command on a
                        // connection that has an open transaction.
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();

                        //ADET UPDATE
                        cmd2.Connection = conn2;
                        // Reads back the identity value created by the insert just above on the
                        // same connection and transaction, and uses it as the new product's id.
                        cmd2.CommandText = "SELECT @@IDENTITY";
                        cmd2.Transaction = transaction;
                        int urunid = Convert.ToInt32(cmd2.ExecuteScalar());

                        // The warehouse id stays 0 when the quantity is zero; in that case neither
                        // the stock update nor the movement record runs.
                        int depoid = 0;
                        if (Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            depoid = Zalsatia.depoIdGetir(u_depo);
                            // A warehouse that cannot be resolved aborts the row through the catch
                            // below, which rolls back the product insert already made.
                            if (depoid == -1)
                            {
                                throw new Exception("Depo Id Alınamadı!");
                            }
                        }

                        if (Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            string adetstr = "";
                            // The stock column is chosen from the warehouse id: 0 selects anadepo,
                            // and for example id 3 selects depo3.
                            if (depoid == 0) adetstr = "anadepo"; else adetstr = "depo" + depoid.ToString();
                            cmd3.Connection = conn2;
                            cmd3.CommandText = "update urunler set " + adetstr + "=@miktar where id=@urunid";
                            cmd3.Parameters.AddWithValue("@miktar", Zalsatia.decimalZorlaMiktar(u_mevcutmiktar));
                            cmd3.Parameters.AddWithValue("@urunid", urunid);
                            cmd3.Transaction = transaction;
                            cmd3.ExecuteNonQuery();
                        }

                        //ALIS GERI ALIS KAYDI EKLE
                        if (Zalsatia.decimalZorla(u_mevcutmiktar) != 0)
                        {
                            decimal birimfiyat1 = 0;
                            decimal birimfiyat2 = 0;
                            decimal birimfiyat3 = 0;
                            decimal kdvTutar, araToplam, toplamTutar = 0;
                            int hesapYontem = 0;
                            // Example, cost excluding VAT: unit 10.00, quantity 3, rate 18 gives a
                            // subtotal of 30.00, VAT of 5.40 and a total of 35.40. The money
                            // amounts are rounded to 2 places, half away from zero.
                            if (u_biralfiyat_kdv == Zalsatia.dil.Get("Standart", "kdvharic"))
                            {
                                birimfiyat1 = Zalsatia.decimalZorlaPara(u_biralfiyat); //br alis KDVhariç
                                kdvTutar = Zalsatia.decimalZorla(u_kdvora); //kdv %

                                araToplam = Math.Round(birimfiyat1 * Math.Abs(Zalsatia.decimalZorlaMiktar(u_mevcutmiktar)), 2, MidpointRounding.AwayFromZero);
                                kdvTutar = Math.Round(araToplam / 100 * kdvTutar, 2, MidpointRounding.AwayFromZero);
                                toplamTutar = araToplam + kdvTutar;

                                // Unit price including VAT is derived back from the total: 35.40 /
                                // 3 = 11.80, rounded to Ayar.paraOndalikBasamak places. The
                                // absolute quantity keeps prices positive for negative stock.
                                birimfiyat2 = Math.Round(toplamTutar / Math.Abs(Zalsatia.decimalZorlaMiktar(u_mevcutmiktar)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                                hesapYontem = 1;
                            }
                            // Example, cost including VAT: unit 11.80, quantity 3 gives a total of
                            // 35.40 and a unit price including VAT of 11.80. Dividing by 1.18
                            // gives a subtotal of 30.00 and a unit price excluding VAT of 10.00.
                            if (u_biralfiyat_kdv == Zalsatia.dil.Get("Standart", "kdvdahil"))
                            {
                                toplamTutar = Math.Round(Zalsatia.decimalZorlaPara(u_biralfiyat) * Math.Abs(Zalsatia.decimalZorlaMiktar(u_mevcutmiktar)), 2, MidpointRounding.AwayFromZero);
                                birimfiyat2 = Math.Round(toplamTutar / Math.Abs(Zalsatia.decimalZorlaMiktar(u_mevcutmiktar)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                                decimal k = Zalsatia.decimalZorla(u_kdvora);
                                // The rate becomes a multiplier: 18 gives 1.18, so dividing the
                                // VAT-included total by it yields the amount excluding VAT.
                                k = (k / 100) + 1;

                                araToplam = Math.Round(toplamTutar / k, 2, MidpointRounding.AwayFromZero);
                                birimfiyat1 = Math.Round(araToplam / Math.Abs(Zalsatia.decimalZorlaMiktar(u_mevcutmiktar)), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                                hesapYontem = 2;
                            }
                            // The third unit price is recorded equal to the price excluding VAT.
                            // hesapYontem records which of the two calculations ran (1 or 2), and
                            // stays 0 with zero prices if the VAT type matched neither.
                            birimfiyat3 = birimfiyat1;

                            cmd4.Connection = conn2;
                            cmd4.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,toplamtutar,pt,hesapyontem) values (@islem,@tarih,@urunid,@depoid,@miktar,@kdv,@birimfiyat1,@birimfiyat2,@birimfiyat3,@toplamtutar,@pt,@hesapyontem)";
                            // The sign of the quantity chooses the movement type, while the stored
                            // amount is always positive.
                            if (Zalsatia.decimalZorla(u_mevcutmiktar) > 0) cmd4.Parameters.AddWithValue("@islem", 6); //HAR_STOK_ILK_ADET
                            if (Zalsatia.decimalZorla(u_mevcutmiktar) < 0) cmd4.Parameters.AddWithValue("@islem", 7); //HAR_STOK_ILK_ADET_CIKIS

                            // Rounds the time of day away by formatting the date and parsing it
                            // back in the current culture, leaving today at midnight.
                            cmd4.Parameters.AddWithValue("@tarih", Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                            cmd4.Parameters.AddWithValue("@urunid", urunid);
                            cmd4.Parameters.AddWithValue("@depoid", depoid);
                            cmd4.Parameters.AddWithValue("@miktar", Math.Abs(Zalsatia.decimalZorlaMiktar(u_mevcutmiktar)));
                            cmd4.Parameters.AddWithValue("@kdv", Zalsatia.decimalZorla(u_kdvora));
                            cmd4.Parameters.AddWithValue("@birimfiyat1", birimfiyat1);
                            cmd4.Parameters.AddWithValue("@birimfiyat2", birimfiyat2);
                            cmd4.Parameters.AddWithValue("@birimfiyat3", birimfiyat3);
                            cmd4.Parameters.AddWithValue("@toplamtutar", toplamTutar);
                            // The movement record uses the unit-cost currency, which has no
                            // default and was required by the stock checks above.
                            cmd4.Parameters.AddWithValue("@pt", u_biralfiyat_pt);
                            cmd4.Parameters.AddWithValue("@hesapyontem", hesapYontem);

                            cmd4.Transaction = transaction;
                            cmd4.ExecuteNonQuery();
                        }

                        // Counted only after every write for the row succeeded. This moves the
                        // generated-code base forward by one for the next row.
                        dogrusayisi++;

                        // Releases this row's commands; the Dispose calls after the loop release
                        // them again, which has no further effect.
                        cmd.Dispose();
                        cmd2.Dispose();
                        cmd3.Dispose();
                        cmd4.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // A row that throws during saving is reported with the full exception text
                        // and is not counted as saved. Its partial writes are rolled back.
                        transaction.Rollback("urunsatir");
                        ekleExcelVeriAlRapor(excelrapList, i, ex.ToString());
                    }
                }

                // Advances once per sheet row, whether the row was saved, rejected or failed, so
                // the bar ends exactly at its maximum.
                progressBar1.Value++;
                progressBar1.Refresh();
                // Example: value 25 of maximum 100 shows "%25"; the cast truncates, so 2 of 3
                // shows "%66".
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                // Re-centres the label in the group box, since its width changes with the text.
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }

            // Only mode 2 keeps the inserted rows. In any other mode the rows were still inserted
            // and checked, so dogrusayisi reports how many would succeed, and the work is undone
            // when the transaction is disposed.
            if (kontrolislem == 2) transaction.Commit();

            cmd.Dispose();
            cmd2.Dispose();
            cmd3.Dispose();
            cmd4.Dispose();
            // Disposing a transaction that was never committed rolls it back, which is what
            // discards the rows in a check-only run.
            transaction.Dispose();

            // The mapping connection stays open until here, although it is used only before the
            // loop.
            conn2.Close();
            baktable.Dispose();
            bakadapter.Dispose();
            conn.Close();

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            // eklenen ürün sayısı +
            if (kontrolislem == 2) Guncelle.urun++;

            Cursor.Current = Cursors.Default;

            // Every row in the range that was not saved counts as faulty, whether a check rejected
            // it or saving threw.
            hatalisayisi = Convert.ToInt32(textBoxva_satirarason.Text) - Convert.ToInt32(textBoxva_satirarabas.Text) + 1 - dogrusayisi;
            // Mode 1 reports how many rows are valid and how many are not, without saving
            // anything.
            if (kontrolislem == 1) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_dogrusatir") + dogrusayisi.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_hatalisatir") + hatalisayisi.ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Mode 2 reports how many products were actually saved and how many rows failed.
            if (kontrolislem == 2) MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basariliislem") + dogrusayisi.ToString() + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basarisizislem") + hatalisayisi.ToString(), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            if (excelrapList.Count > 0)
            {
                // Resetting to one row keeps only the header row, clearing any report from an
                // earlier run.
                c1FlexGrid2.Rows.Count = 1;
                for (int i = 0; i < excelrapList.Count; i++)
                {
                    c1FlexGrid2.Rows.Count += 1;
                    // Each report entry becomes one grid row holding the sheet row number and its
                    // message; a row with several problems appears several times.
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "satirno"] = excelrapList[i].indexDeg.ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "hata"] = excelrapList[i].deger;
                }
                // Clears the selection so no report row is highlighted, then swaps the visible
                // group box from the import panel to the report panel.
                c1FlexGrid2.Row = -1;
                groupBox4.Visible = true;
                groupBox3.Visible = false;
            }
        }

    }
}
