/*
 * Runs the product and account searches of the sales form against a LocalDB database file and
 * prepares the grids that show the results. sorguus1 and sorgucs1 each stop at once when sorguyap
 * is false. Otherwise they open a connection to the company file, fill a DataTable with a LIKE
 * query built from the filter controls, bind it to a FlexGrid, and then call grus1haz or grcs1haz.
 * Those two methods set localized header captions, hide picture, id and helper columns, apply
 * number formats and permission-based visibility, apply stored column layout, and call the colour
 * routines. After each search the grid has no current row, the select button is disabled and the
 * five picture boxes are empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxBARCODEWIZLib;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Microsoft.Win32;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Fills c1FlexGridus1 with active products that match the product filter controls, or with
        /// the products whose barcode exactly equals textBoxus3 when aynibarkodluurun is set.
        /// </summary>
        void sorguus1()
        {
            // When sorguyap is false nothing is queried, and the grid keeps whatever rows it
            // already shows.
            if (sorguyap == false) { return; }

            Cursor.Current = Cursors.WaitCursor;
            // Attaches the file named by Zalsatia.sirketdosyaadi, from the data folder under the
            // startup directory, to the LocalDB instance Zalsatia.instanceName.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            System.Data.DataTable table = new System.Data.DataTable();

            // Stored in a field rather than a local because grus1haz reads it later, so it must be
            // set before grus1haz runs. It is spliced between "miktar," and "olcu" in the select
            // list, so a non-empty value has to end with a comma for the SQL to parse.
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            System.Data.SqlClient.SqlDataAdapter da;

            string urunuretim_sec = "";
            // Any combo text other than the two localized choices leaves urunuretim_sec empty, so
            // both kinds of product are listed; picking the production entry adds "and uretim =
            // 1".
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) { urunuretim_sec = "and uretim = 0"; }
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) { urunuretim_sec = "and uretim = 1"; }

            // The exact-barcode branch ignores every other filter, including the
            // product/production choice, and matches the whole barcode with no wildcards.
            if (aynibarkodluurun)
            {
                // The CASE expressions replace uretim 1/0 and the fiyatNkd codes 'd'/'h' with
                // localized text; any other stored value comes back as NULL.
                da = new System.Data.SqlClient.SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + @" olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnotam order by adi", conn);
            }
            else
            {
                // Each filter is a LIKE with wildcards on both sides. An empty box gives '%%',
                // which matches every non-null value, but rows whose filtered column is NULL are
                // still excluded because NULL LIKE anything is not true.
                da = new System.Data.SqlClient.SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + @" olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + urunuretim_sec + " order by adi", conn);
            }
            // Both query texts receive all ten parameters. The exact-barcode query uses only
            // @barkodnotam, which carries the raw textbox text.
            da.SelectCommand.Parameters.AddWithValue("@barkodnotam", textBoxus3.Text);
            // Wrapping in % makes this a substring search, so "12" matches "A123". A % or _ typed
            // by the user also acts as a wildcard.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");

            da.Fill(table);
            // grus1haz hides a sayisalsirala column under the same sirurunkod test, so these two
            // conditions must change together.
            if (Ayar.sirurunkod == "n") { Zalsatia.sayisalsiralaIslem1(table, "kodno", "sayisalsirala"); }
            // The table is bound before grus1haz because captions, formats and visibility are all
            // set by column name on the bound columns.
            c1FlexGridus1.DataSource = table;
            grus1haz();

            // The adapter and connection are released only after the grid is set up. The grid
            // keeps the filled DataTable, which does not depend on the open connection.
            da.Dispose();
            conn.Close();
            // Row -1 leaves no product current, so the select button is disabled after every
            // search and the previous product's pictures are cleared below.
            c1FlexGridus1.Row = -1;
            button_urun_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxus1.Image = null; pictureBoxus2.Image = null; pictureBoxus3.Image = null; pictureBoxus4.Image = null; pictureBoxus5.Image = null;
        }
        /// <summary>
        /// Fills c1FlexGridcs1 with active accounts that match the account filter boxes and the
        /// buyer/seller combo, splitting each signed balance into two display columns.
        /// </summary>
        void sorgucs1()
        {
            if (sorguyap == false) { return; }

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            System.Data.DataTable table = new System.Data.DataTable();

            System.Data.SqlClient.SqlDataAdapter da;

            string carihtsorgu = "";
            // Only the exact localized buyer or seller text narrows by ht; any other combo text
            // lists both kinds.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) { carihtsorgu = " and ht = 'a'"; }
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) { carihtsorgu = " and ht = 's'"; }

            // ht 'a'/'s' and sfg '1'/'2'/'3' are shown as localized text. Later steps compare ht
            // against the same dil strings, not against the raw codes.
            da = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + @"' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + @"' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + carihtsorgu + " order by adi", conn);
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");

            da.Fill(table);
            // Inserting at ordinals 3 and 4 places the two balance columns right after kodno, adi
            // and ht, and pushes pt and the rest one step right. grcs1haz sets captions for these
            // columns, so it must run after this step.
            table.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            table.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // A zero balance shows 0 on both sides. For example, bakiye 150 gives borc 150 and
                // alacak 0, while bakiye -80 gives borc 0 and alacak 80.
                if (Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()) == decimal.Zero)
                {
                    table.Rows[i]["bakiyeborc"] = 0;
                    table.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()) > decimal.Zero) { table.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()); table.Rows[i]["bakiyealacak"] = 0; }
                    if (Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()) < decimal.Zero) { table.Rows[i]["bakiyeborc"] = 0; table.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString())); }
                }
                // Permission 73 blanks the balance pair for buyer rows and permission 74 for
                // seller rows. The check tests the localized ht text produced by the CASE above.
                // The raw bakiye column is left in the table and is only hidden by grcs1haz.
                if (Zalsatia.kullaniciyetki[73] == false) { if (table.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { table.Rows[i]["bakiyeborc"] = DBNull.Value; table.Rows[i]["bakiyealacak"] = DBNull.Value; } }
                if (Zalsatia.kullaniciyetki[74] == false) { if (table.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { table.Rows[i]["bakiyeborc"] = DBNull.Value; table.Rows[i]["bakiyealacak"] = DBNull.Value; } }
            }
            // grcs1haz hides the sayisalsirala column under this same sircarikod test, so these
            // two conditions must stay in step.
            if (Ayar.sircarikod == "n") { Zalsatia.sayisalsiralaIslem1(table, "kodno", "sayisalsirala"); }
            c1FlexGridcs1.DataSource = table;
            grcs1haz();

            da.Dispose();
            conn.Close();
            // As with products, no account is current after a search, the select button is
            // disabled and the picture boxes are cleared.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null; pictureBoxcs2.Image = null; pictureBoxcs3.Image = null; pictureBoxcs4.Image = null; pictureBoxcs5.Image = null;
        }
        /// <summary>
        /// Sets up c1FlexGridus1 after sorguus1 binds it. Every column named here must exist in the
        /// bound table, including those that depend on the sirurunkod setting and deposorgutext.
        /// </summary>
        void grus1haz()
        {
            // Row 0 is the fixed header row, so these assignments replace the database column
            // names with localized captions.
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

            c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // The resim columns and id stay in the table for other code to read, but are hidden
            // from view.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;

            c1FlexGridus1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") { c1FlexGridus1.Cols["sayisalsirala"].Visible = false; }

            // paraOndalikBasamak gives the digit count. For example, with 2 the format is "N2" and
            // 1234.5 displays as 1,234.50 with the current culture's separators.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // Without permission 66 only the first price, with its pt and kd columns, is hidden;
            // prices 2 to 4 stay visible.
            if (Zalsatia.kullaniciyetki[66] == false)
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }
            // A suffix is built only when deposorgutext added extra select-list columns. Otherwise
            // only "miktar" is passed to the quantity formatter.
            string c_c_urun = "";
            if (deposorgutext != "")
            {
                c_c_urun = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            // The formatter receives "miktar" followed by the suffix returned above.
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + c_c_urun);

            // The layout key passed here is the fixed text c_c_urun, independent of the c_c_urun
            // variable computed above.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            //GRID RENK =======================================
            grus1renk();
        }
        /// <summary>
        /// Sets up c1FlexGridcs1 after sorgucs1 binds it. It relies on the bakiyeborc and
        /// bakiyealacak columns that sorgucs1 adds to the table.
        /// </summary>
        void grcs1haz()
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

            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;

            // bakiye holds the signed value that the two visible balance columns were derived
            // from. isaret and id are kept for code that reads the row but are not shown.
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") { c1FlexGridcs1.Cols["sayisalsirala"].Visible = false; }

            // The balances and limit always use two decimals here, regardless of the
            // paraOndalikBasamak setting that the product prices use.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // The stored column layout for this grid is looked up under the fixed key c_c_cari,
            // separate from the product grid's key.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            //GRID RENK =======================================
            grcs1renk();
        }
    }
}
