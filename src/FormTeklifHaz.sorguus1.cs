/*
 * Runs two filtered searches against a LocalDB company database: one over active products
 * (urunler) and one over active accounts (cariler). Each result goes into a DataTable that is
 * bound to a C1FlexGrid, and the grid is then given localized headers, hidden columns, number
 * formats and permission-based blanking. sorguus1 and sorgucs1 are the entry points. Both do
 * nothing while sorguyap is false, open their own connection, fill the table, then call grus1haz
 * or grcs1haz to lay the grid out. The layout methods find columns by name, so they only work
 * after DataSource has been set. sorguus1 also writes the deposorgutext field, which grus1haz
 * later reads.
 */
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        #region Genel
        /// <summary>
        /// Product search: builds the query from the filter controls, fills a table, binds it to
        /// c1FlexGridus1 and resets the selection-dependent UI.
        /// </summary>
        private void sorguus1()
        {
            // While sorguyap is false this returns at once, so the grid, buttons and picture boxes
            // keep their current state.
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            // A new connection is opened on each call and attaches the company file from the data
            // folder under the executable's directory, using the configured LocalDB instance name.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable akttable = new DataTable();
            // Stored in a field rather than a local because grus1haz checks it to decide whether
            // depot columns exist. It is spliced between "miktar, " and " olcu" in the select
            // list, so it must be empty or a column list that ends with a comma.
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            SqlDataAdapter aktar;
            string uruntur = "";
            // The combo text is compared with the localized labels: the product label adds uretim
            // = 0 and the production label adds uretim = 1. Any other text leaves uruntur empty,
            // so both kinds are listed.
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) uruntur = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) uruntur = "and uretim = 1";

            // In exact-barcode mode the SQL references only @barkodnoesit. The code, name, group
            // and property filters, and uruntur, have no effect on this query even though their
            // parameters are still attached below.
            if (aynibarkodluurun) {
                // The CASE expressions turn stored codes into current-language labels inside the
                // query: uretim 1/0 and each fiyatNkd value 'd'/'h' become the VAT-included or
                // VAT-excluded label. Any other code yields NULL. Aliases keep the original column
                // names, so grus1haz can still address them by name.
                aktar = new SqlDataAdapter("select (CASE " +
                                           "WHEN " + "uretim" + "=1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' " +
                                           "WHEN " + "uretim" + "=0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' " +
                                           "END) AS uretim" +
                                           ", kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat1kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat1kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat1kd" +
                                           ",fiyat2,fiyat2pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat2kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat2kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat2kd" +
                                           ",fiyat3,fiyat3pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat3kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat3kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat3kd" +
                                           ",fiyat4,fiyat4pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat4kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat4kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat4kd" +
                                           ",eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnoesit order by adi", baglanti);
                // Raw box text without wildcards, so the barcode must match exactly.
                aktar.SelectCommand.Parameters.AddWithValue("@barkodnoesit", textBoxus3.Text);
            } else {
                // Normal search: every filter is a LIKE on a %-wrapped value. An empty box becomes
                // '%%', which matches any non-NULL value. A row whose filtered column is NULL is
                // therefore left out even when that box is empty, because NULL LIKE '%%' is not
                // true.
                aktar = new SqlDataAdapter("select (CASE " +
                                           "WHEN " + "uretim" + "=1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' " +
                                           "WHEN " + "uretim" + "=0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' " +
                                           "END) AS uretim" +
                                           ", kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat1kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat1kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat1kd" +
                                           ",fiyat2,fiyat2pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat2kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat2kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat2kd" +
                                           ",fiyat3,fiyat3pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat3kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat3kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat3kd" +
                                           ",fiyat4,fiyat4pt, " +
                                           "(CASE " +
                                           "WHEN " + "fiyat4kd" + "='d' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                           "WHEN " + "fiyat4kd" + "='h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                           "END) AS fiyat4kd" +
                                           ",eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 " +
                                           "and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu " +
                                           "and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + uruntur + " order by adi", baglanti);
            }

            // Wrapping in % gives substring matching: typing 12 in the code box sends %12%, which
            // matches A120 and 312. A % or _ typed by the user is not escaped and also acts as a
            // wildcard.
            aktar.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");

            // The connection is already open, so Fill runs the query without opening or closing
            // it.
            aktar.Fill(akttable);

            // When Ayar.sirurunkod is "n", the table goes through this helper with "kodno" and
            // "sayisalsirala". grus1haz hides a column named sayisalsirala under the same
            // condition, so the table is expected to carry it then.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(akttable, "kodno", "sayisalsirala");

            // Binding rebuilds the grid's columns from the table, which is why the headers,
            // visibility and formats are reapplied straight after.
            c1FlexGridus1.DataSource = akttable;

            //gridus1Haz
            grus1haz();

            // The adapter is disposed and the connection closed only after the layout step has
            // run.
            aktar.Dispose();
            baglanti.Close();
            // Row = -1 leaves no current product row. The buttons that act on a selected product
            // are disabled to match, and the five product picture boxes are cleared.
            c1FlexGridus1.Row = -1;
            button_urun_seciliyisec.Enabled = false;
            button_urun_hareket.Enabled = false;
            Cursor.Current = Cursors.Default;

            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
        }
        /// <summary>
        /// Account search: same flow as sorguus1 against cariler, plus splitting each signed
        /// balance into two columns and blanking it according to user rights.
        /// </summary>
        private void sorgucs1()
        {
            // No query when sorguyap is false; the account grid keeps its current contents.
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable akttable = new DataTable();
            SqlDataAdapter aktar;

            string sqlcartur = "";
            // Buyer maps to ht = 'a' and seller to ht = 's'. Any other combo text adds no type
            // filter.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) sqlcartur = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) sqlcartur = " and ht = 's'";

            // ht and sfg are translated to localized labels in SQL; sfg codes '1' to '3' get the
            // three sales-price labels and other codes become NULL. All nine LIKE filters always
            // apply, so accounts with NULL in any filtered column are left out.
            aktar = new SqlDataAdapter("select kodno,adi, " +
                                       "(CASE " +
                                       "WHEN " + "ht" + "='a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' " +
                                       "WHEN " + "ht" + "='s' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' " +
                                       "END) AS ht" +
                                       ",pt, " +
                                       "(CASE " +
                                       "WHEN " + "sfg" + "='1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' " +
                                       "WHEN " + "sfg" + "='2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' " +
                                       "WHEN " + "sfg" + "='3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' " +
                                       "END) AS sfg" +
                                       ",limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 " +
                                       "and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + sqlcartur + " order by adi", baglanti);

            // Each text box is wrapped in % for substring matching, in the same order as the LIKE
            // clauses above.
            aktar.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            aktar.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");

            aktar.Fill(akttable);

            // Two decimal columns are inserted at positions 3 and 4, directly after kodno, adi and
            // ht, which shifts pt and the later columns right by two.
            akttable.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            akttable.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            // The signed bakiye is split per row. For example, 150 gives borc 150 and alacak 0,
            // -40 gives borc 0 and alacak 40, and 0 gives 0 in both.
            for (int i = 0; i < akttable.Rows.Count; i++) {
                if (Zalsatia.decimalZorla(akttable.Rows[i]["bakiye"].ToString()) == 0) {
                    akttable.Rows[i]["bakiyeborc"] = 0;
                    akttable.Rows[i]["bakiyealacak"] = 0;
                } else {
                    if (Zalsatia.decimalZorla(akttable.Rows[i]["bakiye"].ToString()) > 0) {
                        akttable.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(akttable.Rows[i]["bakiye"].ToString()); akttable.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(akttable.Rows[i]["bakiye"].ToString()) < 0) {
                        akttable.Rows[i]["bakiyeborc"] = 0;
                        akttable.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(akttable.Rows[i]["bakiye"].ToString()));
                    }
                }
                // Without right 73, buyer rows get DBNull in both split columns. The check
                // compares ht with the localized label produced by the CASE, not with 'a', so it
                // depends on both using the same dil text.
                if (!Zalsatia.kullaniciyetki[73]) {
                    if (akttable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) {
                        akttable.Rows[i]["bakiyeborc"] = DBNull.Value;
                        akttable.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                // Right 74 does the same for seller rows. The raw bakiye column keeps its value,
                // but grcs1haz hides that column.
                if (!Zalsatia.kullaniciyetki[74]) {
                    if (akttable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) {
                        akttable.Rows[i]["bakiyeborc"] = DBNull.Value;
                        akttable.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // Same optional kodno handling as the product search, controlled by Ayar.sircarikod.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(akttable, "kodno", "sayisalsirala");

            // Rebinding drops the earlier column setup, so grcs1haz must follow.
            c1FlexGridcs1.DataSource = akttable;

            //gridcs1Haz
            grcs1haz();

            aktar.Dispose();
            baglanti.Close();
            // Clears the current account row and disables the select button until a row is chosen
            // again. The five account picture boxes are emptied as well.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;

            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }
        /// <summary>
        /// Lays out the product grid after binding: header captions in fixed row 0, fixed-row
        /// style, hidden columns, price formats, permission hiding, quantity formatting, then the
        /// stored column settings and colouring.
        /// </summary>
        private void grus1haz()
        {
            //gridus1haz
            c1FlexGridus1[0, "uretim"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");
            // Captions come from the UrunSecmeListesi_Grid section of the language file, one key
            // per visible data column.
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
            // Styles the fixed header row: 8-point font, centred text.
            c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The image, id and optional sort columns stay in the table for other code but are not
            // shown.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;

            // For example, when paraOndalikBasamak is 2 the format is "N2" and 1234.5 displays
            // with two decimals and a group separator, both taken from the current culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak;

            // Only price level 1 and its currency and VAT columns depend on right 66; levels 2 to
            // 4 stay visible.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // Depot columns exist only when sorguus1 added depot text to the select list. In that
            // case the helper's returned text is appended directly after "miktar" in the name list
            // passed to gridMiktarFormatla2; otherwise only "miktar" is passed.
            string urundepsutunadlari = "";
            if (deposorgutext != "")
            {
                urundepsutunadlari = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + urundepsutunadlari);
            // Stored column settings are applied under the key c_c_urun after all visibility
            // changes, and grus1renk runs last.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            grus1renk();
        }
        /// <summary>
        /// Lays out the account grid the same way, using captions from FormCariDuz_Grid and the
        /// c_c_cari settings key.
        /// </summary>
        private void grcs1haz()
        {
            //gridcs1haz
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
            // These captions label the two columns sorgucs1 adds, which are not in the SQL result.
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");
            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            // bakiye is hidden because its value is shown split into bakiyeborc and bakiyealacak;
            // isaret and id are hidden as well.
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // Balances and limit use a fixed two-decimal format rather than
            // Ayar.paraOndalikBasamak.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";
            // Stored column settings for c_c_cari are applied after visibility changes, then
            // grcs1renk.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }
        #endregion
    }
}
