/*
 * Sets up and refreshes two C1FlexGrid lists on this form: the cs1 grid and the us1 grid. grcs1haz
 * fills the cs1 header row with localized captions, hides helper columns, sets number formats,
 * passes the grid to two Zalsatia routines under the key "c_c_cari", and finishes by coloring rows
 * through grcs1renk. The two renk methods color each data row from cell text. The two resimgoster
 * methods fill five picture boxes from the resim1–resim5 cells of the grid's current row. They
 * read these cells even where the columns are hidden.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
        /// <summary>
        /// Row 0 is the fixed header row, and each column is addressed by its name key, so the
        /// grid's columns must already carry these names. Captions come from Zalsatia.dil under the
        /// "FormCariDuz_Grid" section, so changing a key here means changing the language data as
        /// well.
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



            // The "Fixed" style covers the header cells, so every caption set above is drawn in
            // this font and centered.
            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Hiding keeps these columns in the data. grcs1renk still reads isaret from them, and
            // grcs1resimgoster still reads resim1–resim5.
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;

            // The column is hidden only when Ayar.sircarikod is exactly "n". Any other value,
            // including "N", leaves its visibility as it was.
            if (Ayar.sircarikod == "n")
                c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;



            // N2 shows two decimals with group separators for the current culture, so 1234.5
            // displays as 1,234.50 under en-US.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";


            // Both calls run after the visibility and formats above are set. Row coloring runs
            // last, on whatever rows the grid holds at that point.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");            
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }


        /// <summary>
        /// Walks the data rows from 1 upward, skipping the header at row 0. Each row is first reset
        /// to no style, so a row that no longer matches loses its old color. The checks run in
        /// order and a later match overwrites an earlier one, so an isaret mark beats the ht type.
        /// For example, a row whose ht equals the localized "satıcı" text and whose isaret is "2"
        /// ends up with the "isaret2" style.
        /// </summary>
        private void grcs1renk()
        {

            for (int aa = 1; aa < c1FlexGridcs1.Rows.Count; aa++)
            {

                

                c1FlexGridcs1.Rows[aa].Style = null;
                
                // ht is compared with localized text from Zalsatia.dil, so the cell must hold
                // display text in the active language, not a fixed code.
                if (c1FlexGridcs1[aa, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[aa].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[aa, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[aa].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                
                // isaret is compared as text, so only "1" and "2" pick a style. Other values keep
                // whatever the ht checks set.
                if (c1FlexGridcs1[aa, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[aa].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[aa, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[aa].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }

        }



        /// <summary>
        /// Uses the same reset-then-apply pattern on the us1 grid. Only rows whose uretim text
        /// equals the localized "urunuretim_uretim" string get the "sarı" style, and every other
        /// row is left unstyled.
        /// </summary>
        private void grus1renk()
        {
            for (int aa = 1; aa < c1FlexGridus1.Rows.Count; aa++)
            {
                c1FlexGridus1.Rows[aa].Style = null;

                if (c1FlexGridus1[aa, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[aa].Style = c1FlexGridus1.Styles["sarı"];
                }
            }
        }

        /// <summary>
        /// All five boxes are cleared first, so a row with fewer paths never shows pictures left
        /// over from the previously selected row.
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
                // Images load only while groupBoxus2 is visible and a data row is current. Row 0
                // is the header, and a value below 0 means no row is selected.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {                    
                    try
                    {
                        // Each column has its own try block, so an error on one path does not stop
                        // the other boxes from loading. An empty cell skips its box, which then
                        // stays cleared. ImageLocation gives the PictureBox a path or URL to load
                        // the image from.
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();                            
                        }
                    }
                    catch { }


                    try
                    {
                        // resimN always maps to pictureBoxusN; the same index pairing holds for
                        // the remaining columns.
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
        /// Mirrors grus1resimgoster for the cs1 grid, with groupBoxcs2 as the visibility gate and
        /// pictureBoxcs1–pictureBoxcs5 as targets. It reads resim1–resim5 even though grcs1haz
        /// hides those columns.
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
                // The outer catch also swallows errors from reading Visible or Row. In that case
                // the boxes simply stay empty after the clearing above.
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0)
                {                    
                    try
                    {
                        // As in the us1 method, an empty path leaves the box cleared, and an error
                        // here affects only pictureBoxcs1.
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
                        // resim5 is the last image column, so any path stored in a further column
                        // would not be shown.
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
    }
}
