/*
 * Prepares two C1FlexGrid grids on the form, c1FlexGridus1 and c1FlexGridcs1. For each grid it
 * sets the header captions from Zalsatia.dil.Get, hides columns, sets number formats, and colours
 * the rows. The grus1haz and grcs1haz setup methods each end by calling their grid's colouring
 * method, so row styles are applied after the columns are configured. Two further methods load up
 * to five pictures for the selected row from its resim1 to resim5 cells. pushbuttonfiyat copies
 * one of three stored prices into textBoxbf and converts it to the mode chosen in comboBoxkd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeldaFen;
using System.Data.OleDb;
using Bitmap = System.Drawing.Bitmap;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Web;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        /// <summary>
        /// Sets up the us1 grid. The captions go into row 0, the fixed header row, and are
        /// addressed by column name, so every named column must exist in the grid or the indexer
        /// fails.
        /// </summary>
        void grus1haz()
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

            // Every row whose Style is left null by grus1renk falls back to the grid's default
            // styles, so this font and alignment only reach the fixed header cells.
            c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;

            // The sayisalsirala column is hidden only when the setting is exactly "n". Any other
            // value, including an empty string, leaves it visible.
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;

            // The format string is built from the configured decimal count. For example, a count
            // of 2 gives "N2", which shows 1234.5 as 1,234.50 with the current culture's
            // separators. Only the four base price columns get this format; the pt and kd columns
            // keep their own.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // When flag 66 of kullaniciyetki is false, all three fiyat1 columns are hidden
            // together. Only their visibility changes: the cells still hold their data.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            string yardimciString = "";
            // yardimciString stays empty unless deposorgutext has text. It is then filled from the
            // grid by urunListesiSutunAdlariIsleOlustur and appended to "miktar" before that text
            // is passed to gridMiktarFormatla2. With an empty deposorgutext the call receives
            // plain "miktar".
            if (deposorgutext != "")
            {
                yardimciString = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + yardimciString);

            // These two calls receive the grid and the key "c_c_urun". The cs1 grid makes the same
            // pair of calls with "c_c_cari", so each grid is identified by its own key.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            grus1renk();
        }

        /// <summary>
        /// Sets up the cs1 grid in the same order as grus1haz. This grid uses a fixed "N2" format
        /// for its money columns instead of the configured decimal count, and it has no permission
        /// check.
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
            // bakiye and isaret are hidden, but they stay in the grid. grcs1renk still reads
            // isaret to pick each row's style.
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;


            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        /// <summary>
        /// Restyles every data row of the cs1 grid. The loop starts at 1 to skip the header row.
        /// The checks run in sequence and each match overwrites the previous style, so the last
        /// match wins. For example, a row whose ht equals the "alıcı" text and whose isaret is "2"
        /// ends with the isaret2 style.
        /// </summary>
        void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                // The style is reset first so that a row which no longer matches any check loses
                // the style it got on an earlier pass.
                c1FlexGridcs1.Rows[i].Style = null;
                // ht is compared against the text returned by Zalsatia.dil.Get, not against a
                // fixed value. The match therefore depends on the cells holding the same text that
                // Get returns.
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"]; }
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"]; }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1") { c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"]; }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2") { c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"]; }
            }
        }


        /// <summary>
        /// Restyles the us1 grid's data rows. A row gets the "sarı" style only when its uretim cell
        /// equals the text returned for "urunuretim_uretim"; every other row is reset to null.
        /// </summary>
        void grus1renk()
        {
            for (int i = 1; i < c1FlexGridus1.Rows.Count; i++)
            {
                c1FlexGridus1.Rows[i].Style = null;
                if (c1FlexGridus1[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) { c1FlexGridus1.Rows[i].Style = c1FlexGridus1.Styles["sarı"]; }
            }
        }

        /// <summary>
        /// Shows the current row's pictures in the five us1 picture boxes. Boxes whose column is
        /// empty stay blank.
        /// </summary>
        void grus1resimgoster()
        {
            // All five images are cleared before anything else. Without this, a row with fewer
            // pictures would still show pictures left over from the previously selected row.
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
            try
            {
                // No picture is loaded while groupBoxus2 is hidden, or when Row is 0 or negative,
                // which means the header row or no row is selected. In those cases the boxes
                // simply stay cleared.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    // Each column has its own try block, so a failure reading or loading one
                    // picture does not stop the later ones. The cell text is assigned to
                    // ImageLocation as a path or URL, and PictureBox loads the image from there.
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "") { pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "") { pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "") { pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "") { pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "") { pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString(); } }
                    catch { }

                }
            }
            catch { }
        }

        /// <summary>
        /// Mirrors grus1resimgoster for the cs1 grid. It is gated by groupBoxcs2 and fills
        /// pictureBoxcs1 to pictureBoxcs5 from the same five resim column names.
        /// </summary>
        void grcs1resimgoster()
        {
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
            try
            {
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0)
                {
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") { pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") { pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") { pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") { pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") { pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); } }
                    catch { }

                }
            }
            catch { }
        }

        /// <summary>
        /// Takes the price for the clicked button: 1 selects fiyat2, 2 selects fiyat3 and 3 selects
        /// fiyat4. It also copies that price's pt value into comboBoxpt. Any other button value
        /// leaves fiyat at 0, leaves comboBoxpt unchanged and skips the conversion, so textBoxbf
        /// receives 0.
        /// </summary>
        private void pushbuttonfiyat(Byte tiklananbuton)
        {
            decimal fiyat = 0;
            string paraBirimi = "";
            if (tiklananbuton == 1) { fiyat = pubu_fiyat2; comboBoxpt.Text = pubu_fiyat2pt; paraBirimi = pubu_fiyat2kd; }
            if (tiklananbuton == 2) { fiyat = pubu_fiyat3; comboBoxpt.Text = pubu_fiyat3pt; paraBirimi = pubu_fiyat3kd; }
            if (tiklananbuton == 3) { fiyat = pubu_fiyat4; comboBoxpt.Text = pubu_fiyat4pt; paraBirimi = pubu_fiyat4kd; }
            // paraBirimi holds the kd value of the chosen price. The price is converted only when
            // its kd marker disagrees with the comboBoxkd mode. A "d" price in kdvharic mode is
            // divided by pubu_kdvicindeg; for example, 118 / 1.18 with 2 decimals gives 100.00.
            // Dividing by a pubu_kdvicindeg of zero throws DivideByZeroException.
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
            {
                if (paraBirimi == "d") { fiyat = Math.Round(fiyat / pubu_kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
            }
            // An "h" price in kdvdahil mode is multiplied by pubu_kdvicindeg; for example, 100 *
            // 1.18 gives 118.00. In both directions, rounding uses the configured decimal count,
            // and AwayFromZero sends a midpoint such as 2.345 up to 2.35.
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
            {
                if (paraBirimi == "h") { fiyat = Math.Round(fiyat * pubu_kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
            }
            // The raw decimal text goes into the box first, and textLeavePara is then given the
            // same box to process that text.
            textBoxbf.Text = fiyat.ToString();
            Zalsatia.textLeavePara(textBoxbf);
        }
    }
}
