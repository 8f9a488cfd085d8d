/*
 * Static helpers that fill WinForms combo boxes and text boxes from LocalDB tables, coerce loosely
 * typed values to decimal or string, save and restore per-user column widths and positions of
 * C1FlexGrid grids, and look up a stored value and sign for a six-character code pair. Each
 * database helper opens its own connection to the LocalDB instance named by instanceName and
 * closes it when done. The attached file is either data\tt_base0.mdf or the file named by
 * sirketdosyaadi, both under the application folder. Grid layouts are keyed by a caller-chosen tur
 * string plus the shared kullanici value, so a layout saved under one tur is read back only with
 * the same tur. kurDegeriAl writes kurDegeri and kurIsareti, kurDegeriAl2 writes kurDegeri2 and
 * kurIsareti2, and both can increment Guncelle.kur.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;


namespace WeldaFen
{
    partial class Zalsatia
    {
        /// <summary>
        /// Loads the distinct values of one column of a tt_base0.mdf table, filtered by sart, into
        /// a ComboBox or a TextBox. A ComboBox gets them as both data source and autocomplete list,
        /// a TextBox only as an autocomplete list, and any other control type gets nothing even
        /// though the query still runs.
        /// </summary>
        public static void collectionYukleSartlibase0(object kontrol, string tabloadi, string alanadi, string sart)
        {
            // The wait cursor stays up for the query and the binding and is put back at the end of
            // the method.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            // sart is placed verbatim after "and", so it must be a complete condition such as
            // "aktif = 1". alanadi appears in the select, where and order by clauses, so it must
            // name a single column. Distinct plus order by gives each value once, sorted.
            SqlDataAdapter da = new SqlDataAdapter("select distinct " + alanadi + " from " + tabloadi + " where " + alanadi + " <> '' and " + sart + " order by " + alanadi, baglanti);
            da.Fill(dt);

            // This is an exact type comparison, so a control derived from ComboBox or TextBox
            // matches none of the branches.
            if (kontrol.GetType() == typeof(System.Windows.Forms.ComboBox))
            {
                ((ComboBox)kontrol).Visible = false;
                ((ComboBox)kontrol).DataSource = dt;
                ((ComboBox)kontrol).DisplayMember = alanadi;
                ((ComboBox)kontrol).SelectedIndex = -1;
                ((ComboBox)kontrol).Visible = true;
            }

            if (kontrol.GetType() == typeof(System.Windows.Forms.TextBox))
            {
                // Copies the same query results into a string collection, because autocomplete
                // reads its suggestions from a collection rather than from the DataTable.
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    col.Add(dt.Rows[i][alanadi].ToString());
                }

                ((TextBox)kontrol).AutoCompleteCustomSource = col;
                ((TextBox)kontrol).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                ((TextBox)kontrol).AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
            // A second ComboBox check follows the TextBox branch, so a combo box ends up with both
            // the bound list and a matching autocomplete list.
            if (kontrol.GetType() == typeof(System.Windows.Forms.ComboBox))
            {
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    col.Add(dt.Rows[i][alanadi].ToString());
                }

                ((ComboBox)kontrol).AutoCompleteCustomSource = col;
                ((ComboBox)kontrol).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                ((ComboBox)kontrol).AutoCompleteSource = AutoCompleteSource.CustomSource;
            }

            da.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same binding as the ComboBox branch above, but it reads from the company file named by
        /// sirketdosyaadi and adds no extra condition.
        /// </summary>
        public static void comboboxYukle(System.Windows.Forms.ComboBox comboboxadi, string tabloadi, string alanadi)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct " + alanadi + " from " + tabloadi + " where " + alanadi + " <> '' order by " + alanadi, baglanti);
            da.Fill(dt);
            comboboxadi.Visible = false;
            comboboxadi.DataSource = dt;
            comboboxadi.DisplayMember = alanadi;
            comboboxadi.SelectedIndex = -1;
            comboboxadi.Visible = true;
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Like comboboxYukle with an extra verbatim sart condition, which must be a complete SQL
        /// condition because it is joined with "and".
        /// </summary>
        public static void comboboxYukleSartli(System.Windows.Forms.ComboBox comboboxadi, string tabloadi, string alanadi, string sart)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct " + alanadi + " from " + tabloadi + " where " + alanadi + " <> '' and " + sart + " order by " + alanadi, baglanti);
            da.Fill(dt);
            comboboxadi.Visible = false;
            comboboxadi.DataSource = dt;
            comboboxadi.DisplayMember = alanadi;
            comboboxadi.SelectedIndex = -1;
            comboboxadi.Visible = true;
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Any exception raised while setting Text is swallowed, and the combo box keeps whatever
        /// state it had before.
        /// </summary>
        public static void comboboxSeciliEleman(System.Windows.Forms.ComboBox comboboxadi, string deger)
        {
            try { comboboxadi.Text = deger; }
            catch (Exception hatamsj) { }
        }

        /// <summary>
        /// Returns 0 whenever Convert.ToDecimal throws, for example on text that is not a number. A
        /// null argument also gives 0, and strings are parsed with the current culture.
        /// </summary>
        public static decimal decimalZorla(object deger)
        {
            decimal sonuc = 0;
            try { sonuc = Convert.ToDecimal(deger); }
            catch (Exception hatamsj) { }
            return sonuc;
        }
        /// <summary>
        /// Rounds to two decimals away from zero: 2.345 becomes 2.35 and -2.345 becomes -2.35,
        /// whereas default banker's rounding would give 2.34.
        /// </summary>
        public static decimal decimalZorla2(object deger)
        {
            decimal sonuc = 0;
            try { sonuc = Convert.ToDecimal(deger); sonuc = Math.Round(sonuc, 2, MidpointRounding.AwayFromZero); }
            catch (Exception hatamsj) { }
            return sonuc;
        }
        /// <summary>
        /// The number of decimals comes from Ayar.paraOndalikBasamak. If the conversion succeeds
        /// but Round throws (decimals outside 0–28), the catch returns the unrounded value, because
        /// sonuc already holds it.
        /// </summary>
        public static decimal decimalZorlaPara(object deger)
        {
            decimal sonuc = 0;
            try { sonuc = Convert.ToDecimal(deger); sonuc = Math.Round(sonuc, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
            catch (Exception hatamsj) { }
            return sonuc;
        }
        /// <summary>
        /// Same as decimalZorlaPara, but the number of decimals comes from
        /// Ayar.miktarOndalikBasamak.
        /// </summary>
        public static decimal decimalZorlaMiktar(object deger)
        {
            decimal sonuc = 0;
            try { sonuc = Convert.ToDecimal(deger); sonuc = Math.Round(sonuc, Ayar.miktarOndalikBasamak, MidpointRounding.AwayFromZero); }
            catch (Exception hatamsj) { }
            return sonuc;
        }
        /// <summary>
        /// A null argument yields "" because the ToString call throws and the exception is
        /// swallowed. DBNull.Value also gives "" through its own ToString.
        /// </summary>
        public static string stringZorla(object deger)
        {
            string sonuc = "";
            try { sonuc = deger.ToString(); }
            catch (Exception hatamsj) { }
            return sonuc;
        }

        /// <summary>
        /// Saves the width of every named column of the grid into gridler under tur and kullanici.
        /// All deletes and inserts run in one transaction on a tt_base0.mdf connection.
        /// </summary>
        public static void gridsutunolcuyaz(C1FlexGrid gridadi, string tur)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand sistem1 = new SqlCommand();
            SqlCommand sistem2 = new SqlCommand();
            sistem1.Parameters.Add("@tur", SqlDbType.VarChar);
            sistem1.Parameters.Add("@sutun", SqlDbType.VarChar);
            sistem1.Parameters.Add("@kuladi", SqlDbType.VarChar);
            sistem2.Parameters.Add("@tur", SqlDbType.VarChar);
            sistem2.Parameters.Add("@sutun", SqlDbType.VarChar);
            sistem2.Parameters.Add("@kuladi", SqlDbType.VarChar);
            sistem2.Parameters.Add("@deger", SqlDbType.Int);

            try
            {
                for (int i = 0; i < gridadi.Cols.Count; i++)
                {
                    if (gridadi.Cols[i].Name.ToString() != "")
                    {
                        // New commands are created for each column because calling AddWithValue
                        // again on a reused command would add a second @tur and make execution
                        // fail.
                        sistem1 = new SqlCommand();
                        sistem2 = new SqlCommand();
                        sistem1.Connection = baglanti;
                        // The existing row is deleted before the insert, so each tur, sutun and
                        // kuladi combination holds at most one stored width.
                        sistem1.CommandText = "delete from gridler where tur=@tur and sutun=@sutun and kuladi=@kuladi";
                        sistem1.Parameters.AddWithValue("@tur", tur);
                        sistem1.Parameters.AddWithValue("@sutun", gridadi.Cols[i].Name.ToString());
                        sistem1.Parameters.AddWithValue("@kuladi", kullanici);
                        sistem1.Transaction = tran;
                        sistem1.ExecuteNonQuery();
                        // A width of -1 gets only the delete. That clears any earlier saved value,
                        // so gridsutunolcuoku leaves such a column as the grid sets it.
                        if (gridadi.Cols[i].Width != -1)
                        {
                            sistem2.Connection = baglanti;
                            sistem2.CommandText = "insert into gridler (tur,sutun,kuladi,deger) values(@tur,@sutun,@kuladi,@deger)";
                            sistem2.Parameters.AddWithValue("@tur", tur);
                            sistem2.Parameters.AddWithValue("@sutun", gridadi.Cols[i].Name.ToString());
                            sistem2.Parameters.AddWithValue("@kuladi", kullanici);
                            sistem2.Parameters.AddWithValue("@deger", gridadi.Cols[i].Width);
                            sistem2.Transaction = tran;
                            sistem2.ExecuteNonQuery();
                        }
                    }
                }
                // Commit happens only after every column is written. If any statement throws, the
                // transaction is disposed without Commit, which rolls back the whole call and
                // leaves the earlier saved layout in place.
                tran.Commit();
            }
            catch
            {
                sistem1.Dispose();
                sistem2.Dispose();
                tran.Dispose();
                baglanti.Close();
            }
            sistem1.Dispose();
            sistem2.Dispose();
            tran.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Reads the widths saved by gridsutunolcuyaz for tur and the current kullanici and applies
        /// them to columns by name. An empty result leaves the grid unchanged.
        /// </summary>
        public static void gridsutunolcuoku(C1FlexGrid gridadi, string tur)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                da = new SqlDataAdapter("select sutun,deger from gridler where tur=@tur and kuladi=@kuladi", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@tur", tur);
                da.SelectCommand.Parameters.AddWithValue("@kuladi", kullanici);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            // Each row is applied on its own, so a stored name with no matching
                            // column, or a value that is not an integer, skips only that row.
                            gridadi.Cols[dt.Rows[i]["sutun"].ToString()].Width = Convert.ToInt32(dt.Rows[i]["deger"]);
                        }
                        catch { }
                    }
                }
            }
            catch { }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Stores one target position, deger, for column sutun in gridler2 under tur and kullanici.
        /// It replaces any earlier row for that column inside a single transaction, which rolls
        /// back on failure.
        /// </summary>
        public static void gridsutunyeryaz(C1FlexGrid gridadi, string tur, string sutun, int deger)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand sistem1 = new SqlCommand();
            SqlCommand sistem2 = new SqlCommand();
            sistem1.Parameters.Add("@tur", SqlDbType.VarChar);
            sistem1.Parameters.Add("@sutun", SqlDbType.VarChar);
            sistem1.Parameters.Add("@kuladi", SqlDbType.VarChar);
            sistem2.Parameters.Add("@tur", SqlDbType.VarChar);
            sistem2.Parameters.Add("@sutun", SqlDbType.VarChar);
            sistem2.Parameters.Add("@kuladi", SqlDbType.VarChar);
            sistem2.Parameters.Add("@deger", SqlDbType.Int);
            try
            {
                sistem1 = new SqlCommand();
                sistem2 = new SqlCommand();
                sistem1.Connection = baglanti;
                sistem1.CommandText = "delete from gridler2 where tur=@tur and sutun=@sutun and kuladi=@kuladi";
                sistem1.Parameters.AddWithValue("@tur", tur);
                sistem1.Parameters.AddWithValue("@sutun", sutun);
                sistem1.Parameters.AddWithValue("@kuladi", kullanici);
                sistem1.Transaction = tran;
                sistem1.ExecuteNonQuery();
                sistem2.Connection = baglanti;
                sistem2.CommandText = "insert into gridler2 (tur,sutun,kuladi,deger) values(@tur,@sutun,@kuladi,@deger)";
                sistem2.Parameters.AddWithValue("@tur", tur);
                sistem2.Parameters.AddWithValue("@sutun", sutun);
                sistem2.Parameters.AddWithValue("@kuladi", kullanici);
                sistem2.Parameters.AddWithValue("@deger", deger);
                sistem2.Transaction = tran;
                sistem2.ExecuteNonQuery();
                tran.Commit();
            }
            catch
            {
                sistem1.Dispose();
                sistem2.Dispose();
                tran.Dispose();
                baglanti.Close();
            }
            sistem1.Dispose();
            sistem2.Dispose();
            tran.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Replays the positions saved by gridsutunyeryaz by moving each named column to its stored
        /// index.
        /// </summary>
        public static void gridsutunyeroku(C1FlexGrid gridadi, string tur)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                // The rows are applied in id order, and that order matters because each Move
                // shifts the columns in between. For example, starting from A,B,C, moving C to 0
                // and then B to 0 gives B,C,A, while the reverse order gives C,B,A.
                da = new SqlDataAdapter("select sutun,deger from gridler2 where tur=@tur and kuladi=@kuladi order by id", baglanti);
                da.SelectCommand.Parameters.AddWithValue("@tur", tur);
                da.SelectCommand.Parameters.AddWithValue("@kuladi", kullanici);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            // Each move is tried on its own; a row for a column that cannot be
                            // found or moved is skipped and later rows are still applied.
                            gridadi.Cols.Move(gridadi.Cols.IndexOf(dt.Rows[i]["sutun"].ToString()), Convert.ToInt32(dt.Rows[i]["deger"]));
                        }
                        catch { }
                    }
                }
            }
            catch { }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Appends a localized first entry and then the adi values of active depolar rows, sorted.
        /// Items are never cleared here, so calling it twice lists everything twice.
        /// </summary>
        public static void depocomboboxYukle(System.Windows.Forms.ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("Standart", "anadepo"));

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi from depolar where aktif = 1 order by adi", baglanti);
            da.Fill(dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboboxadi.Items.Add(dt.Rows[i]["adi"].ToString());
            }

            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Appends a localized "none" entry followed by the fixed fractions 1/10 through 10/10, and
        /// selects the first entry through Text. Existing items are not cleared.
        /// </summary>
        public static void tevkifatcomboboxYukle(System.Windows.Forms.ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("Standart", "tevkifatyok"));
            comboboxadi.Items.Add("1/10");
            comboboxadi.Items.Add("2/10");
            comboboxadi.Items.Add("3/10");
            comboboxadi.Items.Add("4/10");
            comboboxadi.Items.Add("5/10");
            comboboxadi.Items.Add("6/10");
            comboboxadi.Items.Add("7/10");
            comboboxadi.Items.Add("8/10");
            comboboxadi.Items.Add("9/10");
            comboboxadi.Items.Add("10/10");
            comboboxadi.Text = dil.Get("Standart", "tevkifatyok"); ;
        }

        /// <summary>
        /// Clears the list and fills it with texts from the "Standart" section of dil. The first
        /// entry is selected by its localized text, so this works in any language.
        /// </summary>
        public static void yercomboboxYukle(System.Windows.Forms.ComboBox comboboxadi)
        {
            comboboxadi.Items.Clear();
            comboboxadi.Items.Add(dil.Get("Standart", "tümü"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_cari"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_perakende"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_kasa"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_banka"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_kredikarti"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_personel"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_cektahsil"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_senettahsil"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_gelir"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_gider"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_diger"));
            comboboxadi.Text = dil.Get("Standart", "tümü");
        }
        /// <summary>
        /// This list has two extra entries after yerturu_cari and leaves out the yerturu_cektahsil
        /// and yerturu_senettahsil entries of yercomboboxYukle. An index in one list therefore does
        /// not refer to the same entry in the other.
        /// </summary>
        public static void yercomboboxYukle2(System.Windows.Forms.ComboBox comboboxadi)
        {
            comboboxadi.Items.Clear();
            comboboxadi.Items.Add(dil.Get("Standart", "tümü"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_cari"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_cari_alici"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_cari_satici"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_perakende"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_kasa"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_banka"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_kredikarti"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_personel"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_gelir"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_gider"));
            comboboxadi.Items.Add(dil.Get("Standart", "yerturu_diger"));
            comboboxadi.Text = dil.Get("Standart", "tümü");
        }
        /// <summary>
        /// tur_deg selects the source: "kasa" reads the kasa table, while "banka" and "kkart" read
        /// banka with tur 'b' or 'r'. Any other value leaves the adapter without a select command,
        /// so Fill throws before the list is touched. A localized "all" entry comes first and is
        /// selected.
        /// </summary>
        public static void hesapcomboboxYukle(System.Windows.Forms.ComboBox comboboxadi, string tur_deg)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            if (tur_deg == "kasa") da = new SqlDataAdapter("select kodno from kasa order by kodno", baglanti);
            if (tur_deg == "banka") da = new SqlDataAdapter("select kodno from banka where tur='b' order by kodno", baglanti);
            if (tur_deg == "kkart") da = new SqlDataAdapter("select kodno from banka where tur='r' order by kodno", baglanti);
            da.Fill(dt);
            comboboxadi.Items.Clear();
            comboboxadi.Items.Add(dil.Get("Standart", "tümü"));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboboxadi.Items.Add(dt.Rows[i]["kodno"].ToString());
            }
            comboboxadi.Text = dil.Get("Standart", "tümü");
            dt.Dispose();
            da.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Like hesapcomboboxYukle, but it keeps only active rows whose pt equals pt_deg, adds no
        /// "all" entry, and selects the first code when there is one.
        /// </summary>
        public static void hesapcomboboxYuklePtSartli(System.Windows.Forms.ComboBox comboboxadi, string tur_deg, string pt_deg)
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            if (tur_deg == "kasa") da = new SqlDataAdapter("select kodno from kasa where pt = @pt and aktif = 1 order by kodno", baglanti);
            if (tur_deg == "banka") da = new SqlDataAdapter("select kodno from banka where tur='b' and pt = @pt and aktif = 1 order by kodno", baglanti);
            if (tur_deg == "kkart") da = new SqlDataAdapter("select kodno from banka where tur='r' and pt = @pt and aktif = 1 order by kodno", baglanti);
            // A null pt_deg is sent as "", because a parameter whose value is null counts as not
            // supplied and the query would fail.
            if (da.SelectCommand != null) da.SelectCommand.Parameters.AddWithValue("@pt", pt_deg ?? "");
            da.Fill(dt);
            comboboxadi.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboboxadi.Items.Add(dt.Rows[i]["kodno"].ToString());
            }
            if (comboboxadi.Items.Count > 0) comboboxadi.SelectedIndex = 0;
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Adds the two localized entries and selects the second one by its text.
        /// </summary>
        public static void kdvdahilhariccomboboxYukle(System.Windows.Forms.ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("Standart", "kdvdahil"));
            comboboxadi.Items.Add(dil.Get("Standart", "kdvharic"));
            comboboxadi.Text = dil.Get("Standart", "kdvharic");
        }

        /// <summary>
        /// Lists the kod of each paraBirimleriList entry in list order and selects the first one.
        /// An empty list makes the [0] access throw.
        /// </summary>
        public static void parabirimicomboboxYukle(System.Windows.Forms.ComboBox comboboxadi)
        {
            for (int i = 0; i < paraBirimleriList.Count; i++)
            {
                comboboxadi.Items.Add(paraBirimleriList[i].kod);
            }
            comboboxadi.Text = paraBirimleriList[0].kod;
        }


        /// <summary>
        /// Clears the list and fills it with the adi values of yazdirayar2 rows with tur 'b',
        /// sorted by name. The _m and _r variants differ only in the tur letter.
        /// </summary>
        public static void yazdirmaayarcomboboxYukle_b(System.Windows.Forms.ComboBox comboboxadi)
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi,id from yazdirayar2 where tur='b' order by adi", baglanti);
            da.Fill(dt);
            comboboxadi.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboboxadi.Items.Add(dt.Rows[i]["adi"].ToString());
            }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same as yazdirmaayarcomboboxYukle_b but for rows with tur 'm'.
        /// </summary>
        public static void yazdirmaayarcomboboxYukle_m(System.Windows.Forms.ComboBox comboboxadi)
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi,id from yazdirayar2 where tur='m' order by adi", baglanti);
            da.Fill(dt);
            comboboxadi.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboboxadi.Items.Add(dt.Rows[i]["adi"].ToString());
            }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same as yazdirmaayarcomboboxYukle_b but for rows with tur 'r'.
        /// </summary>
        public static void yazdirmaayarcomboboxYukle_r(System.Windows.Forms.ComboBox comboboxadi)
        {
              Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi,id from yazdirayar2 where tur='r' order by adi", baglanti);
            da.Fill(dt);
            comboboxadi.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboboxadi.Items.Add(dt.Rows[i]["adi"].ToString());
            }
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }



        /// <summary>
        /// Looks up kurparabirimi in the kur table of tt_base0.mdf, walking rows in sira order so
        /// the first matching row wins. A direct kod1+kod2 match sets kurIsareti to "*". Failing
        /// that, a match on the reversed pair sets it to "/".
        /// </summary>
        public static void kurDegeriAl(string kurparabirimi)
        {
            bool kurbulundu = false;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select kod1,kod2,deger from kur order by sira", baglanti);
            da.Fill(dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A direct match compares the whole argument against kod1 and kod2 joined
                // together.
                if (dt.Rows[i]["kod1"].ToString() + dt.Rows[i]["kod2"].ToString() == kurparabirimi)
                {
                    kurDegeri = Convert.ToDecimal(dt.Rows[i]["deger"]);
                    kurIsareti = "*";
                    kurbulundu = true;
                    break;
                }
            }

            if (!kurbulundu)
            {
                // Swaps the two three-character halves, so "ABCDEF" becomes "DEFABC". The argument
                // must be at least six characters long or Substring throws, and anything after the
                // sixth character is dropped here.
                string kurparabirimi2 = kurparabirimi.Substring(3, 3) + kurparabirimi.Substring(0, 3);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["kod1"].ToString() + dt.Rows[i]["kod2"].ToString() == kurparabirimi2)
                    {
                        kurDegeri = Convert.ToDecimal(dt.Rows[i]["deger"]);
                        kurIsareti = "/";
                        break;
                    }
                }
            }

            // When neither pass matches, kurDegeri and kurIsareti keep the values from the
            // previous call.
            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            // Incremented on every call that gets this far, whether or not a match was found.
            Guncelle.kur++;
        }

        /// <summary>
        /// Searches the caller's kurDt first, which must have kod1, kod2, deger and isaret columns;
        /// the sign comes from its isaret column rather than a fixed "*" or "/". If kurDt has no
        /// match, it falls back to the kur table in tt_base0.mdf.
        /// </summary>
        public static void kurDegeriAl2(string kurparabirimi, DataTable kurDt)
        {
            // The reversed key is built before any lookup, so an argument shorter than six
            // characters throws even when kurDt holds a direct match.
            string kurparabirimi2 = kurparabirimi.Substring(3, 3) + kurparabirimi.Substring(0, 3);
            bool kurbulundu = false;

            for (int i = 0; i < kurDt.Rows.Count; i++)
            {
                if (kurDt.Rows[i]["kod1"].ToString() + kurDt.Rows[i]["kod2"].ToString() == kurparabirimi)
                {
                    kurDegeri2 = Convert.ToDecimal(kurDt.Rows[i]["deger"]);
                    kurIsareti2 = kurDt.Rows[i]["isaret"].ToString();
                    kurbulundu = true;
                    break;
                }
            }

            if (!kurbulundu)
            {
                for (int i = 0; i < kurDt.Rows.Count; i++)
                {
                    if (kurDt.Rows[i]["kod1"].ToString() + kurDt.Rows[i]["kod2"].ToString() == kurparabirimi2)
                    {
                        kurDegeri2 = Convert.ToDecimal(kurDt.Rows[i]["deger"]);
                        kurIsareti2 = kurDt.Rows[i]["isaret"].ToString();
                        kurbulundu = true;
                        break;
                    }
                }
            }

            //ölçüde(geçici) olmayan parabirimleri için ayarlarda tanımlanmışsa o kur kullanılır sadece
            if (!kurbulundu)
            {
                // This fallback repeats the two passes of kurDegeriAl, with "*" for a direct match
                // and "/" for a reversed one, but writes kurDegeri2 and kurIsareti2.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select kod1,kod2,deger from kur order by sira", baglanti);
                da.Fill(dt);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["kod1"].ToString() + dt.Rows[i]["kod2"].ToString() == kurparabirimi)
                    {
                        kurDegeri2 = Convert.ToDecimal(dt.Rows[i]["deger"]);
                        kurIsareti2 = "*";
                        kurbulundu = true;
                        break;
                    }
                }

                if (!kurbulundu)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["kod1"].ToString() + dt.Rows[i]["kod2"].ToString() == kurparabirimi2)
                        {
                            kurDegeri2 = Convert.ToDecimal(dt.Rows[i]["deger"]);
                            kurIsareti2 = "/";
                            break;
                        }
                    }
                }

                dt.Dispose();
                da.Dispose();
                baglanti.Close();

                // Incremented only when the database fallback ran, not when kurDt already supplied
                // a match.
                Guncelle.kur++;
            }
        }
    }
}
