/*
 * Sets up and refreshes two C1FlexGrid lists on the form: c1FlexGridcs1, which holds contact,
 * invoice-address and balance columns, and c1FlexGridus1, which has a production column. grcs1haz
 * fills the cs1 headers with localized text, hides and formats columns, and restores the saved
 * layout. It then calls grcs1renk, which, like grus1renk, clears each data row's style and sets it
 * again from cell values. The two resimgoster methods clear five picture boxes and then load
 * images from the selected row's resim1 to resim5 paths. The named grid styles and the dil lookup
 * are shared by all of them.
 */
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSiparisDuz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills header row 0 of cs1, addressing each column by name. Header text comes from the
        /// "FormCariDuz_Grid" section of the language lookup, so translating that section renames
        /// the headers.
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
            // The "Fixed" style applies to the header cells, so every caption is centred in an
            // 8-point font.
            c1FlexGridcs1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The resim columns are hidden but not removed, because grcs1resimgoster reads image
            // paths from them.
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            // isaret stays in the grid although it is hidden, because grcs1renk reads it to choose
            // the marked-row styles.
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            // The column is hidden only when the setting is exactly "n". Any other value leaves
            // its visibility unchanged.
            if (Ayar.sircarikod == "n") c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;
            // N2 shows two decimals with digit grouping. For example, 1234.5 appears as 1,234.50
            // under a culture that groups with commas.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";
            // Saved widths and then saved column order are read under the key "c_c_cari". This
            // happens after the header and format setup, and the stored layout sets only the width
            // and column order.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            // Colours the rows last, so rows already in the grid get their styles when the setup
            // finishes.
            grcs1renk();
        }
        /// <summary>
        /// Starts at row 1 to skip the header. Resetting the style to null first drops a style left
        /// over from an earlier call when the row no longer matches.
        /// </summary>
        void grcs1renk()
        {
            for (var i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                c1FlexGridcs1.Rows[i].Style = null;
                // The checks run in order, and a later match replaces an earlier one, so an isaret
                // style overrides a buyer or seller style. For example, a row whose ht equals the
                // localized "alıcı" text and whose isaret is "1" ends with "isaret1". ht is
                // compared with translated text, so it must hold the same language's strings.
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1") c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2") c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
            }
        }
        /// <summary>
        /// Works the same way as grcs1renk. Rows whose uretim equals the localized production text
        /// get the "sarı" style, and every other row is left with no row style.
        /// </summary>
        void grus1renk()
        {
            for (var i = 1; i < c1FlexGridus1.Rows.Count; i++)
            {
                c1FlexGridus1.Rows[i].Style = null;
                if (c1FlexGridus1[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) c1FlexGridus1.Rows[i].Style = c1FlexGridus1.Styles["sarı"];
            }
        }
        void grus1resimgoster()
        {
            // Clearing all five images first means a row with fewer paths shows nothing left from
            // the previously selected row.
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
            try
            {
                // Images load only while the image group box is visible and a data row is
                // selected. Row is 0 for the header, and a negative value means no row is
                // selected.
                if (groupBoxus2.Visible == true && c1FlexGridus1.Row > 0)
                {
                    // Each slot has its own try, so an error reading one cell does not stop the
                    // rest from loading. Empty paths are skipped, and a non-empty one is given to
                    // the PictureBox as ImageLocation.
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "") pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "") pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "") pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "") pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "") pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString();
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Mirrors grus1resimgoster for the cs1 grid. It uses groupBoxcs2 as the visibility gate
        /// and pictureBoxcs1 to pictureBoxcs5 as the five slots.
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
                // Requires a selected data row above the header and the cs image group to be
                // visible, as in the us version.
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}
