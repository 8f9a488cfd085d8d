/*
 * Colors the rows of two C1FlexGrid grids by their cell values and shows up to five pictures for
 * the selected row of each grid. gridStilYukle registers named styles built from Ayar color
 * settings; the coloring methods look those styles up by name, so it has to run before grcs1renk
 * and grus1renk. Each coloring pass first clears every row's style, then applies rules in order,
 * so a later matching rule replaces an earlier one. The picture methods clear their five boxes,
 * then set ImageLocation from the resim1 to resim5 columns of the current row.
 */
using System;
using System.Drawing;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        #region Grid

        #region Renklendirme
        /// <summary>
        /// Skips row 0 and styles each row below it; because the isaret checks come after the ht
        /// checks, a row whose ht matches the buyer text and whose isaret is "1" ends up with
        /// isaret1.
        /// </summary>
        private void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                // Resetting first lets a row that no longer matches any rule lose the style it got
                // on an earlier pass.
                c1FlexGridcs1.Rows[i].Style = null;
                // ht is compared with text from Zalsatia.dil, so a match depends on the current
                // language strings.
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1")
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2")
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
            }
        }

        /// <summary>
        /// Highlights only rows whose uretim cell equals the localized production text.
        /// </summary>
        private void grus1renk()
        {
            for (int i = 1; i < c1FlexGridus1.Rows.Count; i++)
            {
                c1FlexGridus1.Rows[i].Style = null;

                if (c1FlexGridus1[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                    c1FlexGridus1.Rows[i].Style = c1FlexGridus1.Styles["sarı"];
            }
        }
        #endregion

        #region Resim Gösterme
        /// <summary>
        /// Clears all five boxes first, so a row with empty picture columns, or a hidden group box,
        /// shows no pictures from the previously selected row.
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
                // Pictures load only while the details group is visible and a row past row 0 is
                // selected.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {

                    // Each column has its own try, so a failure on one picture does not stop the
                    // rest, and empty values are skipped.
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "") pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(); } catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "") pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(); } catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "") pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(); } catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "") pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(); } catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "") pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString(); } catch { }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same for the cs grid and its five picture boxes.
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
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0)
                {

                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); } catch { }
                    try { if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); } catch { }
                }
            }
            catch
            {
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// FromArgb reads each setting as a packed 0xAARRGGBB integer, so -16776961 (0xFF0000FF)
        /// gives opaque blue.
        /// </summary>
        private void gridStilYukle()
        {
            var s = c1FlexGridus1.Styles.Add("sarı");
            // Each setting ending in 2 supplies the text color that pairs with the setting before
            // it.
            s.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            s.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
            s = c1FlexGridcs1.Styles.Add("alıcı");
            s.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            s.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            s = c1FlexGridcs1.Styles.Add("satıcı");
            s.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            s.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            s = c1FlexGridcs1.Styles.Add("isaret1");
            s.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            s.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            s = c1FlexGridcs1.Styles.Add("isaret2");
            s.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            s.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }
    }
}
