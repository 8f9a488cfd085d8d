/*
 * Colours the rows of two grids, c1FlexGridcs1 and c1FlexGridus1, and shows up to five pictures
 * for the selected row of each in its own set of picture boxes. It also fills the unit price box
 * from one of three alternate prices. That price is converted by pubu_kdvicindeg when the price's
 * flag does not match the mode shown in comboBoxkd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSatisDuz : Form
    {
        /// <summary>
        /// Each data row's style is cleared and then set again from its cells. Later checks
        /// overwrite earlier ones, so an "isaret" value of "1" or "2" wins over the "ht" colour.
        /// The loop starts at 1, which leaves header row 0 untouched.
        /// </summary>
        private void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                // Clearing the style first stops a colour from a previous pass staying on a row
                // that no longer matches.
                c1FlexGridcs1.Rows[i].Style = null;
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// A data row gets the "sarı" style only when its "uretim" cell equals the text returned
        /// for "urunuretim_uretim". Every other row is reset to no style.
        /// </summary>
        private void grus1renk()
        {
            for (int i = 1; i < c1FlexGridus1.Rows.Count; i++)
            {
                c1FlexGridus1.Rows[i].Style = null;
                if (c1FlexGridus1[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[i].Style = c1FlexGridus1.Styles["sarı"];
                }
            }
        }

        /// <summary>
        /// The five image paths of the current row are put into the "us" picture boxes.
        /// </summary>
        private void grus1resimgoster()
        {
            // The boxes are cleared first, so a hidden panel, a row with no selection or a row
            // with blank paths leaves no pictures from the last row.
            pictureBoxus1.Image = null; pictureBoxus2.Image = null; pictureBoxus3.Image = null; pictureBoxus4.Image = null; pictureBoxus5.Image = null;
            try
            {
                // Row is -1 when nothing is selected and 0 is the header, so only a selected data
                // row loads pictures.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    // Each picture has its own try, so a failing column or path skips only that
                    // picture and the other four still load.
                    try
                    {
                        // A blank path leaves the box empty. ImageLocation makes the PictureBox
                        // load the image from that location.
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "") { pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "") { pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "") { pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "") { pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "") { pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString(); }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same steps as grus1resimgoster, but for c1FlexGridcs1, groupBoxcs2 and the "cs" picture
        /// boxes.
        /// </summary>
        private void grcs1resimgoster()
        {
            pictureBoxcs1.Image = null; pictureBoxcs2.Image = null; pictureBoxcs3.Image = null; pictureBoxcs4.Image = null; pictureBoxcs5.Image = null;
            try
            {
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0)
                {
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") { pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") { pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") { pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") { pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(); }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") { pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString(); }
                    }
                    catch { }
                }
            }
            catch { }
        }

        // Fiyat Seçimi
        /// <summary>
        /// Fills the unit price from alternate price level 2, 3 or 4 for button 1, 2 or 3. Any
        /// other value leaves the price at 0 and the price-type box unchanged.
        /// </summary>
        private void pushbuttonfiyat(byte tiklananbuton)
        {
            decimal biriminial = 0;
            // The flag stays "" for any button value other than 1 to 3, so neither conversion
            // below runs.
            string pb = "";
            if (tiklananbuton == 1) { biriminial = pubu_fiyat2; comboBoxpt.Text = pubu_fiyat2pt; pb = pubu_fiyat2kd; }
            if (tiklananbuton == 2) { biriminial = pubu_fiyat3; comboBoxpt.Text = pubu_fiyat3pt; pb = pubu_fiyat3kd; }
            if (tiklananbuton == 3) { biriminial = pubu_fiyat4; comboBoxpt.Text = pubu_fiyat4pt; pb = pubu_fiyat4kd; }
            // The price is divided when the mode and flag differ this way. For example, with 118
            // and a factor of 1.18 at 2 decimals, the result is 100.00. AwayFromZero rounds a
            // midpoint such as 10.005 up to 10.01.
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic")) { if (pb == "d") { biriminial = Math.Round((biriminial / pubu_kdvicindeg), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); } }
            // This is the opposite case, where the price is multiplied. For example, 100 × 1.18
            // gives 118.00.
            if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) { if (pb == "h") { biriminial = Math.Round((biriminial * pubu_kdvicindeg), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); } }
            textBoxbf.Text = biriminial.ToString();
            // Once the box holds the raw decimal text, it is passed to Zalsatia.textLeavePara.
            Zalsatia.textLeavePara(textBoxbf);
        }
    }
}
