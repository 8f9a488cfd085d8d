/*
 * Fills two search grids from the company's LocalDB database: one from the cariler table and one
 * from the personel table, filtered by LIKE matches on the search boxes. sorgucs1 and sorgups1
 * each open a connection, fill a DataTable and split the signed bakiye column into two
 * non-negative columns. Each then binds the table to its grid and calls a setup method that sets
 * header text, hides helper columns, formats numbers and applies saved column settings. Both do
 * nothing while the form flag sorguyap is false. For the cariler grid, grcs1renk then styles rows,
 * and grcs1resimgoster loads up to five pictures for the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Data.SqlClient;
using Hugin.POS.CompactPrinter.FP300;
using System.Net.WebSockets;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {

        #region cscKODLARI
        private void sorgucs1()
        {
            // While sorguyap is false the query is skipped entirely, so the grid keeps whatever it
            // showed before.
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            // The company database file is attached from the data folder beside the executable, in
            // the LocalDB instance named by Zalsatia.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // The connection stays open until after the grid has been bound and set up, then
            // closes near the end of the method.
            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            // altcumle stays empty when the combo text matches neither label, so both ht types are
            // returned.
            string altcumle = "";
            // The combo is compared with the translated label, so this filter follows the current
            // language rather than a fixed string.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) altcumle = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) altcumle = " and ht = 's'";
            // The CASE expressions replace the stored codes with translated labels, so ht and sfg
            // hold display text afterwards. The permission checks below and grcs1renk compare
            // against these same labels. An sfg code outside 1–3 yields NULL. Only rows with
            // aktif=1 are read, sorted by adi.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + altcumle + " order by adi", baglanti);
            // Each box is wrapped in % so its text may match anywhere in the field; an empty box
            // gives "%%", which matches every non-NULL value. A row with NULL in any filtered
            // column never satisfies LIKE and is left out even when all boxes are empty.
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
            // Inserting at ordinals 3 and 4 puts the two new columns right after kodno, adi and
            // ht, pushing pt and the rest one step further right.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The signed balance is split into two non-negative columns: zero gives 0 and 0, a
                // positive value goes to bakiyeborc, and a negative value's absolute goes to
                // bakiyealacak. Example: bakiye -250.50 gives bakiyeborc 0 and bakiyealacak
                // 250.50; bakiye 100 gives 100 and 0.
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0) { dt.Rows[i]["bakiyeborc"] = 0; dt.Rows[i]["bakiyealacak"] = 0; }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0) { dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()); dt.Rows[i]["bakiyealacak"] = 0; }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0) { dt.Rows[i]["bakiyeborc"] = 0; dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString())); }
                }
                // Without user permission 73, both balance cells of alıcı rows are set to DBNull
                // so the grid shows them empty; permission 74 does the same for satıcı rows. The
                // comparison uses the translated label because ht already holds display text from
                // the query.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }
            // When sircarikod is "n", the table, kodno and a sayisalsirala column name are handed
            // to the helper. grcs1haz hides a sayisalsirala column under the same condition, so
            // the two checks must stay in step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // Binding rebuilds the grid's columns from the table, so header text, visibility and
            // formats are applied afterwards in grcs1haz.
            c1FlexGridcs1.DataSource = dt;
            grcs1haz();
            da.Dispose();
            baglanti.Close();
            // With Row at -1 no data row is current, which is why the select button is disabled
            // and the five pictures are cleared.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null; pictureBoxcs2.Image = null; pictureBoxcs3.Image = null; pictureBoxcs4.Image = null; pictureBoxcs5.Image = null;
        }
        /// <summary>
        /// Row 0 is the fixed header row; each header is addressed by its column name and filled
        /// from the FormCariDuz_Grid language section.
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
            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F); ;
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The resim, bakiye, isaret and id columns stay in the bound table and are only
            // hidden: grcs1resimgoster reads the resim paths and grcs1renk reads isaret from the
            // grid.
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;
            // N2 shows two decimal places with group separators; DBNull cells left by the
            // permission checks stay empty.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";
            // Saved widths and then positions under the key c_c_cari are applied after headers and
            // visibility are set, and row styling runs last on the final row set.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }
        /// <summary>
        /// The loop starts at 1 to skip the header row. Each row's style is first cleared, then
        /// later checks override earlier ones, so an isaret of 1 or 2 wins over the alıcı or satıcı
        /// style. Example: a satıcı row with isaret "2" ends with the isaret2 style.
        /// </summary>
        private void grcs1renk()
        {
            for (int c = 1; c < c1FlexGridcs1.Rows.Count; c++)
            {
                c1FlexGridcs1.Rows[c].Style = null;
                if (c1FlexGridcs1[c, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { c1FlexGridcs1.Rows[c].Style = c1FlexGridcs1.Styles["alıcı"]; }
                if (c1FlexGridcs1[c, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { c1FlexGridcs1.Rows[c].Style = c1FlexGridcs1.Styles["satıcı"]; }
                if (c1FlexGridcs1[c, "isaret"].ToString() == "1") { c1FlexGridcs1.Rows[c].Style = c1FlexGridcs1.Styles["isaret1"]; }
                if (c1FlexGridcs1[c, "isaret"].ToString() == "2") { c1FlexGridcs1.Rows[c].Style = c1FlexGridcs1.Styles["isaret2"]; }
            }
        }
        /// <summary>
        /// All five boxes are cleared first, so they stay empty when the picture group is hidden or
        /// no data row is current.
        /// </summary>
        private void grcs1resimgoster()
        {
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
            try
            {
                // Row must be above 0 because row 0 is the header and -1 means no selection.
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0)
                {
                    // Each picture sits in its own try, so a failure on one slot does not stop the
                    // others. An empty path leaves its box cleared. Otherwise ImageLocation makes
                    // the PictureBox load the image from that path.
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") { pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") { pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") { pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") { pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); } } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") { pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); } } catch { }
                }
            }
            catch { }
        }
        #endregion cscKODLARI

        #region psKODLARI
        /// <summary>
        /// Mirrors sorgucs1 for the personel table. Here aktif is passed as a parameter, gorevi,
        /// bilgi1 and bilgi2 are filtered by combo box text, and there is no type filter,
        /// permission masking or row styling.
        /// </summary>
        private void sorgups1()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // The same LIKE rules apply as in the cariler query: empty boxes match any non-NULL
            // value, and NULL fields exclude the row.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,bakiye,pt,adres,tel1,tel2,bilgi1,bilgi2,resim1,resim2,resim3,resim4,resim5,id from personel where kodno like @kodno and adi like @adi and gorevi like @gorevi and adres like @adres and tel1 like @tel1 and tel2 like @tel2 and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxfp_perskodu.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxfp_adsoyad.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@gorevi", "%" + comboBoxfp_gorevi.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adres", "%" + textBoxfp_adres.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxfp_tel1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxfp_tel2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + comboBoxfp_bilgi1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + comboBoxfp_bilgi2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da.Fill(dt);
            // Ordinals 5 and 6 place the two balance columns after kodno, adi, ibtarih, gorevi and
            // maas, ahead of the hidden bakiye column.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(5);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(6);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The same split as in sorgucs1 applies: a positive bakiye goes to bakiyeborc, a
                // negative one's absolute goes to bakiyealacak, and zero gives 0 and 0. Every row
                // keeps its values, because no permission check applies here.
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0) { dt.Rows[i]["bakiyeborc"] = 0; dt.Rows[i]["bakiyealacak"] = 0; }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0) { dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()); dt.Rows[i]["bakiyealacak"] = 0; }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0) { dt.Rows[i]["bakiyeborc"] = 0; dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString())); }
                }
            }
            // The sirperskod check must match the one in grps1haz that hides the sayisalsirala
            // column.
            if (Ayar.sirperskod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            c1FlexGridps1.DataSource = dt;
            grps1haz();
            da.Dispose();
            baglanti.Close();
            // The select button starts disabled because grps1haz leaves no row current.
            button_pers_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxps1.Image = null; pictureBoxps2.Image = null; pictureBoxps3.Image = null; pictureBoxps4.Image = null; pictureBoxps5.Image = null;
        }
        /// <summary>
        /// Header text comes from the FormPersDuz_Grid language section. Only saved column widths
        /// are read under c_c_personel, not positions. Unlike the cariler path, this method itself
        /// clears the current row at the end.
        /// </summary>
        private void grps1haz()
        {
            c1FlexGridps1[0, "kodno"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_kodno");
            c1FlexGridps1[0, "adi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adi");
            c1FlexGridps1[0, "ibtarih"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_ibtarih");
            c1FlexGridps1[0, "gorevi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_gorevi");
            c1FlexGridps1[0, "maas"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_maas");
            c1FlexGridps1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            c1FlexGridps1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            c1FlexGridps1[0, "pt"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_pt");
            c1FlexGridps1[0, "adres"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adres");
            c1FlexGridps1[0, "tel1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel1");
            c1FlexGridps1[0, "tel2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel2");
            c1FlexGridps1[0, "bilgi1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi1");
            c1FlexGridps1[0, "bilgi2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi2");
            c1FlexGridps1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F); ;
            c1FlexGridps1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The bakiye column is hidden because its value is shown through the two split
            // columns, and the resim and id columns stay available in the table while hidden.
            c1FlexGridps1.Cols["bakiye"].Visible = false;
            c1FlexGridps1.Cols["resim1"].Visible = false;
            c1FlexGridps1.Cols["resim2"].Visible = false;
            c1FlexGridps1.Cols["resim3"].Visible = false;
            c1FlexGridps1.Cols["resim4"].Visible = false;
            c1FlexGridps1.Cols["resim5"].Visible = false;
            c1FlexGridps1.Cols["id"].Visible = false;
            if (Ayar.sirperskod == "n") c1FlexGridps1.Cols["sayisalsirala"].Visible = false;
            c1FlexGridps1.Cols["maas"].Format = "N2";
            c1FlexGridps1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridps1.Cols["bakiyealacak"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGridps1, "c_c_personel");
            // Row -1 leaves no data row current after the rebind, which matches the disabled
            // select button set by the caller.
            c1FlexGridps1.Row = -1;
        }
        #endregion

    }
}
