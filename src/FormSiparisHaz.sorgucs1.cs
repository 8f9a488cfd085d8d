/*
 * Queries active account rows from a LocalDB database file, filters them by the search boxes and a
 * type combo, and shows them in c1FlexGridcs1. It also lays out the product grid c1FlexGridus1 and
 * loads the selected product's pictures. For accounts, sorgucs1 fills a DataTable, splits each
 * balance into two columns, blanks them per user permission, binds the table, and then calls
 * grcs1haz, which calls grcs1renk. For products, grus1haz formats the grid and then calls
 * grus1renk. Settings come from the shared statics Zalsatia and Ayar, and the guard flag sorguyap.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        #region cari sorgu
        /// <summary>
        /// Runs the account search from the current filter controls, then resets the selection, the
        /// select button and the five account picture boxes, so no stale row or image stays shown.
        /// </summary>
        private void sorgucs1()
        {
            // While sorguyap is false the method returns at once and touches neither the database
            // nor the grid.
            if (sorguyap == false) return;
            {
                // The wait cursor stays on until the grid has been rebuilt, and is set back to
                // Default near the end of the method.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Attaches the company database file from the data folder under the application's
                // startup path to the LocalDB instance named by Zalsatia.instanceName, using
                // Windows authentication.
                SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                DataTable dt = new DataTable();

                SqlDataAdapter da;
                // ek is an extra WHERE fragment chosen by comparing the combo text with the
                // localized buyer and seller labels; any other text leaves it empty, so both types
                // are listed.
                string ek = "";
                if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) ek = " and ht = 'a'";
                if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) ek = " and ht = 's'";
                // The CASE expressions replace the stored ht and sfg codes with localized labels
                // under the same column names; codes other than 'a'/'s' or '1'–'3' come back NULL.
                // Only aktif=1 rows are returned, sorted by adi.
                da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ,pt, (CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ek + " order by adi", baglanti);
                // The labels are passed as parameters rather than placed in the SQL text, so any
                // characters in a translation cannot change the query.
                da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
                da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
                da.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
                da.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
                da.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
                // Each filter is wrapped in % for a substring match. An empty box gives '%%',
                // which matches every non-NULL value, but rows whose column is NULL still fail the
                // LIKE and are left out.
                da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
                da.Fill(dt);

                // SetOrdinal places the two new columns right after ht: kodno 0, adi 1, ht 2,
                // bakiyeborc 3, bakiyealacak 4, with pt and the later columns shifted by two.
                dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
                dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);

                // Splits the signed balance by sign. For example, bakiye 150 gives borc 150 and
                // alacak 0; bakiye -80 gives borc 0 and alacak 80 via Math.Abs; zero or a value
                // decimalZorla reads as 0 gives 0 in both.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    else
                    {
                        if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0)
                        {
                            dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                            dt.Rows[i]["bakiyealacak"] = 0;
                        }
                        if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0)
                        {
                            dt.Rows[i]["bakiyeborc"] = 0;
                            dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                        }
                    }
                    // Without permission 73, buyer rows have both balance columns set to DBNull.
                    // The match works because ht already holds the localized label produced by the
                    // SQL CASE.
                    if (Zalsatia.kullaniciyetki[73] == false)
                    {
                        if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                        {
                            dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                            dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                        }
                    }
                    // Permission 74 does the same for seller rows. A user lacking both permissions
                    // sees no balances at all.
                    if (Zalsatia.kullaniciyetki[74] == false)
                    {
                        if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                        {
                            dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                            dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                        }
                    }
                }

                // Runs before binding, passing the table with the kodno and sayisalsirala column
                // names. grcs1haz hides the sayisalsirala column under this same "n" condition, so
                // the column must exist by then.
                if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
                // The table must be bound before grcs1haz runs, because grcs1haz addresses grid
                // columns by the names of the DataTable columns.
                c1FlexGridcs1.DataSource = dt;
                grcs1haz();

                da.Dispose();
                baglanti.Close();
                // Row -1 leaves no row selected, which matches disabling the select button and
                // clearing the pictures below.
                c1FlexGridcs1.Row = -1;
                button_cari_seciliyisec.Enabled = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                pictureBoxcs1.Image = null;
                pictureBoxcs2.Image = null;
                pictureBoxcs3.Image = null;
                pictureBoxcs4.Image = null;
                pictureBoxcs5.Image = null;
            }
        }

        /// <summary>
        /// Sets up the product grid after data is bound. It writes localized captions into header
        /// row 0, hides the picture, id and optional sort columns, applies number formats and the
        /// price-1 permission, restores saved column layout, and finally recolors the rows.
        /// </summary>
        private void grus1haz()
        {
            c1FlexGridus1[0, "uretim"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");
            c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");
            c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");
            c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");
            c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");
            c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");
            c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");
            c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");
            c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");
            c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt");
            c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd");
            c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");
            c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt");
            c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd");
            c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");
            c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt");
            c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd");
            c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");
            c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt");
            c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd");
            c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");
            c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");
            c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");
            c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");
            c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");
            c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");

            // The Fixed style covers the header cells, so this font and centering apply only to
            // captions, not to data rows.
            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
            // The price format follows the money decimal setting. For example, paraOndalikBasamak
            // 2 gives "N2", so 1234.5 shows as 1,234.50 under the current culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak;
            // Without permission 66, all three price-1 columns (fiyat1, fiyat1pt, fiyat1kd) are
            // hidden together. The other price groups stay visible.
            if (Zalsatia.kullaniciyetki[66] == false)
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }
            string sutunek = "";
            // When deposorgutext is not empty, the suffix returned by
            // urunListesiSutunAdlariIsleOlustur is appended to "miktar" to pick the quantity
            // column to format; otherwise plain "miktar" is used.
            if (deposorgutext != "")
            {
                sutunek = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + sutunek);
            // Column widths and positions are read back under the "c_c_urun" key. This happens
            // after the visibility changes, so the saved layout is applied to the final column
            // set.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            grus1renk();
        }

        /// <summary>
        /// Sets up the account grid after sorgucs1 binds the table: localized header captions,
        /// hidden helper columns, fixed two-decimal formats, the saved layout, then row colors.
        /// </summary>
        private void grcs1haz()
        {
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");

            c1FlexGridcs1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            // The raw signed bakiye is hidden because it is shown split into bakiyeborc and
            // bakiyealacak. isaret is hidden because grcs1renk expresses it as a row color.
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // These three columns always use two decimals, unlike the product prices, which follow
            // Ayar.paraOndalikBasamak.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // Saved account-grid widths and positions use their own "c_c_cari" key, separate from
            // the product grid's key.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        /// <summary>
        /// Colors each data row from row 1 on, skipping header row 0. Later checks overwrite
        /// earlier ones, so an isaret value of 1 or 2 takes priority over the buyer or seller
        /// color. A row matching nothing keeps the null style set first.
        /// </summary>
        private void grcs1renk()
        {
            for (int a = 1; a < c1FlexGridcs1.Rows.Count; a++)
            {
                c1FlexGridcs1.Rows[a].Style = null; //tüm renklerin gitmesi için.
                if (c1FlexGridcs1[a, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[a].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[a, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[a].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[a, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[a].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[a, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[a].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }
        #endregion cari sorgu

        #region ürün sorgu

        /// <summary>
        /// Resets every data row's style, then gives the "sarı" style only to rows whose uretim
        /// text equals the localized production label. Resetting first means rows that no longer
        /// match lose an earlier color.
        /// </summary>
        private void grus1renk()
        {
            for (int a = 1; a < c1FlexGridus1.Rows.Count; a++)
            {
                c1FlexGridus1.Rows[a].Style = null; //tüm renklerin gitmesi için.
                if (c1FlexGridus1[a, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[a].Style = c1FlexGridus1.Styles["sarı"];
                }
            }
        }
        /// <summary>
        /// Shows up to five pictures for the selected product. All boxes are cleared first, so a
        /// product with fewer paths does not keep the previous product's images.
        /// </summary>
        private void grus1resimgoster()
        {
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
            try
            {
                // Pictures load only while groupBoxus2 is visible and a data row is selected. Row
                // > 0 excludes both the header row and the -1 "no selection" value.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    try
                    {
                        // Each picture column has its own try block, so an exception on one column
                        // does not stop the remaining boxes from loading. Empty paths are skipped,
                        // and the box is left cleared.
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
                            // Setting ImageLocation makes the PictureBox load the image from that
                            // path or URL itself.
                            pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        #endregion ürün sorgu
    }
}
