/*
 * Prepares two C1FlexGrid lists on the sales form, one for products (c1FlexGridus1) and one for
 * accounts (c1FlexGridcs1), and fills in prices from values the form has already stored. The two
 * preparation methods follow the same pattern. They write localized captions into header row 0,
 * hide the image, id and helper columns, set number formats, and apply the saved column settings
 * through Zalsatia. Each then calls its row-coloring method last. The image methods read up to
 * five image paths from the current grid row into picture boxes. pushbuttonfiyat picks one of
 * three stored pubu_ prices, adjusts it for the kdv mode chosen in comboBoxkd, and writes it into
 * textBoxbf.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using Microsoft.VisualBasic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using C1.C1Preview;
using AxXtremeCommandBars;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// Every caption comes from Zalsatia.dil under the "UrunSecmeListesi_Grid" section, so the
        /// header follows the active language. Row 0 is the header row; data rows start at 1.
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

            // Each of the four price levels has three columns: the value, its "pt" column and its
            // "kd" column. pushbuttonfiyat uses the same three-part layout through the pubu_fiyat2
            // to pubu_fiyat4 fields.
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

            // The "Fixed" style belongs to the header cells. Changing it affects only the header
            // font and alignment, not the data rows.
            c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // The image-path columns stay in the grid but are hidden. grus1resimgoster still reads
            // them to load the picture boxes, so they must not be removed.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;

            // The sayisalsirala column is hidden only when the setting is exactly "n". Any other
            // value, including an empty one, leaves it visible.
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;

            // The format string is "N" followed by the configured decimal places. For example,
            // paraOndalikBasamak = 2 gives "N2", so 1234.5 shows as 1,234.50, with separators
            // taken from the current culture. Only the four value columns get this format; the pt
            // and kd columns keep theirs.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // When entry 66 of Zalsatia.kullaniciyetki is false, all three columns of the first
            // price level are hidden together, not just the value column.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // tekili stays empty unless deposorgutext has text. In that case it takes whatever
            // Zalsatia.urunListesiSutunAdlariIsleOlustur returns. The quantity formatting is then
            // applied to the column named "miktar" plus that text, not always to "miktar" itself.
            string tekili = "";
            if (deposorgutext != "") //Depodaki çok depo ürünleri
            {
                tekili = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + tekili);
            // The key "c_c_urun" selects which saved column settings are applied. The account grid
            // uses "c_c_cari" for the same two calls.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");

            // Coloring runs last so it works on the grid as it stands after the setup above.
            grus1renk();
        }

        /// <summary>
        /// Uses the same steps as grus1haz, with captions from the "FormCariDuz_Grid" section. Some
        /// resource keys are shorter than the column names, for example column "fatunvan" reads key
        /// "gr1_fatunv". Renaming a column therefore does not rename its key.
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
            // bakiye and isaret are hidden, but grcs1renk still reads isaret to pick row styles,
            // so the column must stay in the grid.
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
 	        c1FlexGridcs1.Cols["id"].Visible = false;

            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // The balance and limit columns always use two decimals. This differs from the product
            // price columns, which follow Ayar.paraOndalikBasamak.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";

            c1FlexGridcs1.Cols["limit"].Format = "N2";

            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }

        /// <summary>
        /// Restyles every data row, starting at 1 to skip the header. Setting the style to null
        /// first ensures a row whose values changed does not keep its old color. The checks run in
        /// order, and a later match overwrites an earlier one, so an isaret style beats the ht
        /// style. For example, a row whose ht equals the localized "alıcı" text and whose isaret is
        /// "2" ends up with "isaret2".
        /// </summary>
        void grcs1renk()
        {
            for (int k = 1; k < c1FlexGridcs1.Rows.Count; k++)
            {
                c1FlexGridcs1.Rows[k].Style = null;
                // ht holds display text, so it is compared with the localized word from
                // Zalsatia.dil rather than a fixed code. Under a different language the comparison
                // still matches.
                if (c1FlexGridcs1[k, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[k].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[k, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[k].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[k, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[k].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[k, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[k].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// Only rows whose uretim text equals the localized "urunuretim_uretim" string get the
        /// "sarı" style. Every other row is reset to the default style.
        /// </summary>
        void grus1renk()
        {
            for (int k = 1; k < c1FlexGridus1.Rows.Count; k++)
            {
                c1FlexGridus1.Rows[k].Style = null;
                if (c1FlexGridus1[k, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[k].Style = c1FlexGridus1.Styles["sarı"];
                }
            }
        }

        /// <summary>
        /// The five picture boxes are cleared first. This way, a row with empty paths, or a hidden
        /// groupBoxus2, leaves no images from the previously selected row.
        /// </summary>
        void grus1resimgoster()
        {
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
            try
            {
                // Row > 0 excludes both the header row and no selection (-1). The images load only
                // when groupBoxus2 is visible.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    // Each image has its own try block, so an error on one path does not stop the
                    // others from loading. The outer try covers the visibility and row checks.
                    try
                    {
                        // An empty path skips the assignment, and that box stays cleared.
                        // Assigning ImageLocation makes the PictureBox load the image from that
                        // path.
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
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

        /// <summary>
        /// Works the same way as grus1resimgoster, but for the account grid, groupBoxcs2 and the
        /// pictureBoxcs boxes. The boxes are cleared first, and each path is loaded in its own try
        /// block.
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
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Button numbers 1, 2 and 3 map to the stored second, third and fourth price levels. Any
        /// other value leaves fiyat at 0 and tekfkd empty. In that case comboBoxpt is left
        /// unchanged, no conversion applies, and textBoxbf receives 0.
        /// </summary>
        void pushbuttonfiyat(byte tiklananbuton)
        {
            decimal fiyat = 0;
            string tekfkd = "";

            if (tiklananbuton == 1)
            {
                fiyat = pubu_fiyat2;
                // Along with the price, comboBoxpt takes the selected level's stored pt value, so
                // the two controls stay paired.
                comboBoxpt.Text = pubu_fiyat2pt;
                tekfkd = pubu_fiyat2kd;
            }
            if (tiklananbuton == 2)
            {
                fiyat = pubu_fiyat3;
                comboBoxpt.Text = pubu_fiyat3pt;
                tekfkd = pubu_fiyat3kd;
            }
            if (tiklananbuton == 3)
            {
                fiyat = pubu_fiyat4;
                comboBoxpt.Text = pubu_fiyat4pt;
                tekfkd = pubu_fiyat4kd;
            }

            // The stored price is converted only when its kd flag disagrees with the mode shown in
            // comboBoxkd. With kdvharic shown and flag "d", the price is divided by
            // pubu_kdvicindeg. With kdvdahil shown and flag "h", it is multiplied. For example,
            // 118 / 1.18 = 100.00 at two decimals, and 100 * 1.18 = 118.00. Any other combination
            // keeps the price as stored.
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
            {
                if (tekfkd == "d")
                {
                    // MidpointRounding.AwayFromZero rounds exact halves up in size. For example,
                    // 10.005 becomes 10.01 at two decimals, where banker's rounding would give
                    // 10.00.
                    fiyat = Math.Round(fiyat / pubu_kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
            }
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
            {
                if (tekfkd == "h")
                {
                    fiyat = Math.Round(fiyat * pubu_kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                }
            }

            // The decimal is written with the current culture's formatting. The box is then passed
            // to Zalsatia.textLeavePara, which handles the text after it is set.
            textBoxbf.Text = fiyat.ToString();
            Zalsatia.textLeavePara(textBoxbf);
        }
    }
}
