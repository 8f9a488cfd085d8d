/*
 * Static helpers shared by the Zalsatia partial class: database lookups, saving of remembered
 * description texts, a shared list of account ids, printer listing, string building and grid
 * row-count tooltips. Each database method builds its own LocalDB connection string from
 * instanceName and sirketdosyaadi, attaching the company file under the application's data folder,
 * and opens and closes that connection within the call. The read methods show the wait cursor
 * while they run and put back the default cursor before returning. The two saving methods group
 * all their writes in one transaction.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;


namespace WeldaFen
{
    partial class Zalsatia
    {
        /// <summary>
        /// Reads one numeric column of the row whose id equals id_deg and returns 0 when no row
        /// matches. Table and column names cannot be passed as parameters, so they are set in
        /// square brackets with any ] doubled to keep each name quoted; only the id goes in as a
        /// parameter.
        /// </summary>
        public static decimal bakiyeGetir(string tablo_deg, string alan_deg, int id_deg)
        {
            Cursor.Current = Cursors.WaitCursor;
            decimal sonuc = 0;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt_Bakiye = new DataTable();
            SqlDataAdapter da_Bakiye = new SqlDataAdapter();
            da_Bakiye = new SqlDataAdapter("select [" + alan_deg.Replace("]", "]]") + "] from [" + tablo_deg.Replace("]", "]]") + "] where id = @id", baglanti);
            da_Bakiye.SelectCommand.Parameters.AddWithValue("@id", id_deg);
            da_Bakiye.Fill(dt_Bakiye);
            // The value is read by column name, so alan_deg must match the returned column's name.
            if (dt_Bakiye.Rows.Count > 0) sonuc = Convert.ToDecimal(dt_Bakiye.Rows[0][alan_deg]);
            dt_Bakiye.Dispose();
            da_Bakiye.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
            return sonuc;
        }
        /// <summary>
        /// Guncelle.carikart is used as a set of ids: this adds id_deg only when it is not already
        /// present, so repeated calls never store duplicates.
        /// </summary>
        public static void guncellecarikartEkle(int id_deg)
        {
            bool var = false;
            for (int i = 0; i < Guncelle.carikart.Count; i++)
            {
                if (Guncelle.carikart[i] == id_deg)
                {
                    var = true;
                    break;
                }
            }
            if (!var)
            {
                Guncelle.carikart.Add(id_deg);
            }
        }
        /// <summary>
        /// Removes the first entry equal to id_deg, which is the only one while entries are added
        /// through guncellecarikartEkle; an id that is absent leaves the list unchanged.
        /// </summary>
        public static void guncellecarikartSil(int id_deg)
        {
            for (int i = 0; i < Guncelle.carikart.Count; i++)
            {
                if (Guncelle.carikart[i] == id_deg)
                {
                    Guncelle.carikart.RemoveAt(i);
                    break;
                }
            }
        }
        /// <summary>
        /// Linear search of Guncelle.carikart; returns true as soon as id_deg is found.
        /// </summary>
        public static bool guncellecarikartBul(int id_deg)
        {
            bool var = false;
            for (int i = 0; i < Guncelle.carikart.Count; i++)
            {
                if (Guncelle.carikart[i] == id_deg)
                {
                    var = true;
                    break;
                }
            }
            return var;
        }
        /// <summary>
        /// Stores up to five description texts in table aciklama under the kinds b1 to b5, one kind
        /// per argument. Each non-empty text first has its matching (tur, adi) rows deleted and is
        /// then inserted again, so saving "x" as b1 twice leaves exactly one b1 row for "x". Empty
        /// strings are skipped.
        /// </summary>
        public static void aciklamalariKaydet_b(string aciklama1,
                                                 string aciklama2,
                                                 string aciklama3,
                                                 string aciklama4,
                                                 string aciklama5)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // All deletes and inserts run in this one transaction, so they are committed together
            // at the end.
            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand c1 = new SqlCommand();
            SqlCommand c2 = new SqlCommand();
            SqlCommand c3 = new SqlCommand();
            SqlCommand c4 = new SqlCommand();
            SqlCommand c5 = new SqlCommand();
            try
            {
                if (aciklama1 != "")
                {
                    c1.Connection = baglanti;
                    c1.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c1.Parameters.AddWithValue("@tur", "b1");
                    c1.Parameters.AddWithValue("@adi", aciklama1);
                    c1.Transaction = tran;
                    c1.ExecuteNonQuery();
                    // Only the text changes: the @tur and @adi parameters added for the delete
                    // stay on the command and are reused by the insert.
                    c1.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c1.Transaction = tran;
                    c1.ExecuteNonQuery();
                }
                if (aciklama2 != "")
                {
                    c2.Connection = baglanti;
                    c2.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c2.Parameters.AddWithValue("@tur", "b2");
                    c2.Parameters.AddWithValue("@adi", aciklama2);
                    c2.Transaction = tran;
                    c2.ExecuteNonQuery();
                    c2.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c2.Transaction = tran;
                    c2.ExecuteNonQuery();
                }
                if (aciklama3 != "")
                {
                    c3.Connection = baglanti;
                    c3.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c3.Parameters.AddWithValue("@tur", "b3");
                    c3.Parameters.AddWithValue("@adi", aciklama3);
                    c3.Transaction = tran;
                    c3.ExecuteNonQuery();
                    c3.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c3.Transaction = tran;
                    c3.ExecuteNonQuery();
                }
                if (aciklama4 != "")
                {
                    c4.Connection = baglanti;
                    c4.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c4.Parameters.AddWithValue("@tur", "b4");
                    c4.Parameters.AddWithValue("@adi", aciklama4);
                    c4.Transaction = tran;
                    c4.ExecuteNonQuery();
                    c4.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c4.Transaction = tran;
                    c4.ExecuteNonQuery();
                }
                if (aciklama5 != "")
                {
                    c5.Connection = baglanti;
                    c5.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c5.Parameters.AddWithValue("@tur", "b5");
                    c5.Parameters.AddWithValue("@adi", aciklama5);
                    c5.Transaction = tran;
                    c5.ExecuteNonQuery();
                    c5.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c5.Transaction = tran;
                    c5.ExecuteNonQuery();
                }
                // The commit is reached only if every statement succeeded.
                tran.Commit();
                c1.Dispose();
                c2.Dispose();
                c3.Dispose();
                c4.Dispose();
                c5.Dispose();
                tran.Dispose();
                baglanti.Close();
            }
            catch
            {
                c1.Dispose();
                c2.Dispose();
                c3.Dispose();
                c4.Dispose();
                c5.Dispose();
                tran.Dispose();
                baglanti.Close();
            }
        }
        /// <summary>
        /// Same delete-then-insert pattern as aciklamalariKaydet_b for seven values: teslimeden
        /// under kind te, teslimalan under kind ta and the five descriptions under m1 to m5. All of
        /// them share one transaction, and empty strings are skipped.
        /// </summary>
        public static void aciklamalariKaydet_m(
                                            string teslimeden,
                                            string teslimalan,
                                            string aciklama1,
                                            string aciklama2,
                                            string aciklama3,
                                            string aciklama4,
                                            string aciklama5)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand c1 = new SqlCommand();
            SqlCommand c2 = new SqlCommand();
            SqlCommand c3 = new SqlCommand();
            SqlCommand c4 = new SqlCommand();
            SqlCommand c5 = new SqlCommand();
            // The two extra commands are only used for the te and ta kinds; like c1 to c5 they are
            // disposed on both paths even when they never ran.
            SqlCommand cte = new SqlCommand();
            SqlCommand cta = new SqlCommand();
            try
            {
                if (teslimeden != "")
                {
                    cte.Connection = baglanti;
                    cte.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    cte.Parameters.AddWithValue("@tur", "te");
                    cte.Parameters.AddWithValue("@adi", teslimeden);
                    cte.Transaction = tran;
                    cte.ExecuteNonQuery();
                    cte.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    cte.Transaction = tran;
                    cte.ExecuteNonQuery();
                }
                if (teslimalan != "")
                {
                    cta.Connection = baglanti;
                    cta.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    cta.Parameters.AddWithValue("@tur", "ta");
                    cta.Parameters.AddWithValue("@adi", teslimalan);
                    cta.Transaction = tran;
                    cta.ExecuteNonQuery();
                    cta.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    cta.Transaction = tran;
                    cta.ExecuteNonQuery();
                }
                if (aciklama1 != "")
                {
                    c1.Connection = baglanti;
                    c1.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c1.Parameters.AddWithValue("@tur", "m1");
                    c1.Parameters.AddWithValue("@adi", aciklama1);
                    c1.Transaction = tran;
                    c1.ExecuteNonQuery();
                    c1.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c1.Transaction = tran;
                    c1.ExecuteNonQuery();
                }
                if (aciklama2 != "")
                {
                    c2.Connection = baglanti;
                    c2.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c2.Parameters.AddWithValue("@tur", "m2");
                    c2.Parameters.AddWithValue("@adi", aciklama2);
                    c2.Transaction = tran;
                    c2.ExecuteNonQuery();
                    c2.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c2.Transaction = tran;
                    c2.ExecuteNonQuery();
                }
                if (aciklama3 != "")
                {
                    c3.Connection = baglanti;
                    c3.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c3.Parameters.AddWithValue("@tur", "m3");
                    c3.Parameters.AddWithValue("@adi", aciklama3);
                    c3.Transaction = tran;
                    c3.ExecuteNonQuery();
                    c3.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c3.Transaction = tran;
                    c3.ExecuteNonQuery();
                }
                if (aciklama4 != "")
                {
                    c4.Connection = baglanti;
                    c4.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c4.Parameters.AddWithValue("@tur", "m4");
                    c4.Parameters.AddWithValue("@adi", aciklama4);
                    c4.Transaction = tran;
                    c4.ExecuteNonQuery();
                    c4.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c4.Transaction = tran;
                    c4.ExecuteNonQuery();
                }
                if (aciklama5 != "")
                {
                    c5.Connection = baglanti;
                    c5.CommandText = "delete from aciklama where tur=@tur and adi=@adi";
                    c5.Parameters.AddWithValue("@tur", "m5");
                    c5.Parameters.AddWithValue("@adi", aciklama5);
                    c5.Transaction = tran;
                    c5.ExecuteNonQuery();
                    c5.CommandText = "insert into aciklama (tur,adi) values (@tur,@adi)";
                    c5.Transaction = tran;
                    c5.ExecuteNonQuery();
                }
                tran.Commit();
                c1.Dispose();
                c2.Dispose();
                c3.Dispose();
                c4.Dispose();
                c5.Dispose();
                cte.Dispose();
                cta.Dispose();
                tran.Dispose();
                baglanti.Close();
            }
            catch
            {
                c1.Dispose();
                c2.Dispose();
                c3.Dispose();
                c4.Dispose();
                c5.Dispose();
                cte.Dispose();
                cta.Dispose();
                tran.Dispose();
                baglanti.Close();
            }
        }
        /// <summary>
        /// Fills the combo box with the name of each installed printer, clearing its old items
        /// first. Any exception is swallowed, which can leave the list empty or only partly filled.
        /// </summary>
        public static void yazicilariYukle(ComboBox comboboxadi)
        {
            try
            {
                comboboxadi.Items.Clear();
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    foreach (Object pkInstalledPrintersX in PrinterSettings.InstalledPrinters)
                    {
                        comboboxadi.Items.Add(pkInstalledPrintersX.ToString());
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns karakter repeated karakterSayisi times, for example (3, "-") gives "---". A
        /// count of zero or less returns "".
        /// </summary>
        public static string karakterOlustur(int karakterSayisi, string karakter)
        {
            string hamSatir = "";
            for (int i = 0; i < karakterSayisi; i++)
            {
                hamSatir = hamSatir + karakter;
            }
            return hamSatir;
        }
        /// <summary>
        /// Returns true when the account's balance is greater than its limit, for example bakiye
        /// 1500 and limit 1000 gives true, while equal values give false. A limit that reads as an
        /// empty string, such as a NULL column, counts as no limit and gives false.
        /// </summary>
        public static bool cariHesapRiskLimitiKontrol(string cariHesapKodu)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool riskaltindami = false;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt_Bakiye = new DataTable();
            SqlDataAdapter da_Bakiye = new SqlDataAdapter("select bakiye,limit from cariler where kodno=@kodno", baglanti);
            da_Bakiye.SelectCommand.Parameters.AddWithValue("@kodno", cariHesapKodu);
            da_Bakiye.Fill(dt_Bakiye);
            // Rows[0] is the first row returned for kodno.
            if (dt_Bakiye.Rows[0]["limit"].ToString() != "")
            {
                if (Convert.ToDecimal(dt_Bakiye.Rows[0]["bakiye"]) > Convert.ToDecimal(dt_Bakiye.Rows[0]["limit"])) riskaltindami = true;
            }
            dt_Bakiye.Dispose();
            da_Bakiye.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
            return riskaltindami;
        }
        /// <summary>
        /// Returns true when the product's stock miktar is at or below its early-warning amount
        /// eumiktar, for example 5 against 5 gives true and 6 against 5 gives false. An empty
        /// eumiktar turns the check off.
        /// </summary>
        public static bool urunErkenUyariKontrol(int urunId)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool urunErkenuyari = false;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt_urun = new DataTable();
            SqlDataAdapter da_urun = new SqlDataAdapter("select miktar,eumiktar from urunler where id=@id", baglanti);
            da_urun.SelectCommand.Parameters.AddWithValue("@id", urunId);
            da_urun.Fill(dt_urun);
            if (dt_urun.Rows[0]["eumiktar"].ToString() != "")
            {
                if (Convert.ToDecimal(dt_urun.Rows[0]["miktar"]) <= Convert.ToDecimal(dt_urun.Rows[0]["eumiktar"])) urunErkenuyari = true;
            }
            dt_urun.Dispose();
            da_urun.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
            return urunErkenuyari;
        }
        /// <summary>
        /// Looks up paraBirimleriList for the first entry whose kod matches and returns its simge.
        /// When none matches, the code itself is returned, so an unknown "XYZ" comes back as "XYZ".
        /// </summary>
        public static string paraBirimiSimgesi(string paraBirimiKod)
        {
            string simge = paraBirimiKod;
            for (int i = 0; i < paraBirimleriList.Count; i++)
            {
                if (paraBirimleriList[i].kod == paraBirimiKod)
                {
                    simge = paraBirimleriList[i].simge;
                    break;
                }
            }
            return simge;
        }
        /// <summary>
        /// Expects a space-separated string of the form amount, currency code and an optional rate,
        /// and swaps the code for its symbol. The rate part is appended only when Ayar.hamfiyatkur
        /// is set.
        /// </summary>
        public static string hamFiyatparaBirimiSimgesiDuzenle(string girendeger)
        {
            string sonuc = "";
            try
            {
                string[] strArray = girendeger.Split(new char[] { ' ' });
                sonuc += strArray[0];
                sonuc += " " + paraBirimiSimgesi(strArray[1]);
                if (Ayar.hamfiyatkur) sonuc += " " + strArray[2];
            }
            catch { }
            return sonuc;
        }
        /// <summary>
        /// Row 0 is left out of the count, so the tooltip shows Rows.Count - 1 data rows along with
        /// a localized label. It appears near the grid's lower-right corner for 7000 ms. A grid
        /// with only row 0 shows nothing.
        /// </summary>
        public static void gridSatirSayisiGoster(C1.Win.C1FlexGrid.C1FlexGrid gridadi)
        {
            if (gridadi.Rows.Count > 1) toolTip1.Show((gridadi.Rows.Count - 1).ToString() + " " + dil.Get("Standart", "grid_satır"), gridadi, gridadi.Width - 70, gridadi.Height - 50, 7000);
        }
        /// <summary>
        /// Same count as gridSatirSayisiGoster, on toolTip2, plus the total of the "miktar" column
        /// over rows 1 onward on a second line. Convert.ToDecimal turns a null cell into 0, so
        /// empty cells add nothing to the total.
        /// </summary>
        public static void gridSatirSayisiveMiktarGoster(C1.Win.C1FlexGrid.C1FlexGrid gridadi)
        {
            if (gridadi.Rows.Count > 1)
            {
                decimal miktar = 0;
                for (int i = 1; i < gridadi.Rows.Count; i++)
                {
                    miktar += Convert.ToDecimal(gridadi[i, "miktar"]);
                }
                toolTip2.Show((gridadi.Rows.Count - 1).ToString() + " " + dil.Get("Standart", "grid_satır") + Environment.NewLine + dil.Get("Standart", "urun_miktar") + " " + miktar.ToString(), gridadi, gridadi.Width - 80, gridadi.Height - 70, 7000);
            }
            else
            {
                // With no data rows the earlier tooltip is cleared, so no stale count is left on
                // screen.
                toolTip2.RemoveAll();
            }
        }
    }
}
