/*
 * Sets up the customer grid c1FlexGridcs1 and the colour styles for three grids on this form, and
 * holds a helper that reduces a string to its digits. grcs1haz fills the header row with the text
 * Zalsatia.dil.Get returns for each key, then sets fonts, hidden columns and number formats, and
 * loads stored column sizes and positions. It ends by calling grcs1renk, which colours rows using
 * styles found by name. Those styles are created in gridStilYukle, so that method needs to have
 * run before the rows are coloured.
 */
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        #region Eventler
        /// <summary>
        /// Row 0 is the header row, and each label is written by column name, so every named column
        /// must already exist in the grid.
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

            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The bakiye, isaret and id columns are only hidden, so they still hold values;
            // grcs1renk reads isaret to choose a row's colour.
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;

            // The column is hidden only when the setting is exactly "n"; any other value leaves it
            // visible.
            if (Ayar.sircarikod == "n")
                c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // N2 shows two decimals with group separators, so 1234.5 is displayed as 1,234.50 in a
            // culture that uses those separators.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // Saved sizes are read before saved positions, and both use the key "c_c_cari"; the
            // rows are coloured last.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }

        private void grcs1renk()
        {
            // The loop starts at 1 to skip the header row.
            for (int s = 1; s < c1FlexGridcs1.Rows.Count; s++)
            {
                // Clearing the style first removes any colour left from an earlier pass. The
                // checks below run in order and a later match overwrites an earlier one, so isaret
                // wins over ht: a row whose ht matches alıcı and whose isaret is "2" ends up with
                // isaret2.
                c1FlexGridcs1.Rows[s].Style = null;
                if (c1FlexGridcs1[s, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { c1FlexGridcs1.Rows[s].Style = c1FlexGridcs1.Styles["alıcı"]; }
                if (c1FlexGridcs1[s, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { c1FlexGridcs1.Rows[s].Style = c1FlexGridcs1.Styles["satıcı"]; }
                if (c1FlexGridcs1[s, "isaret"].ToString() == "1") { c1FlexGridcs1.Rows[s].Style = c1FlexGridcs1.Styles["isaret1"]; }
                if (c1FlexGridcs1[s, "isaret"].ToString() == "2") { c1FlexGridcs1.Rows[s].Style = c1FlexGridcs1.Styles["isaret2"]; }
            }
        }



        #endregion

        #region Fonksiyonlar

        /// <summary>
        /// Each colour setting is converted with Convert.ToInt32 and passed to Color.FromArgb,
        /// which reads alpha, red, green and blue from the packed integer. For example, -16777216
        /// gives opaque black, while a value with a zero alpha byte gives a fully transparent
        /// colour. The style names added here are the ones grcs1renk looks up.
        /// </summary>
        private void gridStilYukle()
        {
            var stilus = c1FlexGridus1.Styles.Add("sarı");
            stilus.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            stilus.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));

            var styleCari = c1FlexGridcs1.Styles.Add("alıcı");
            styleCari.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            styleCari.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            styleCari = c1FlexGridcs1.Styles.Add("satıcı");
            styleCari.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            styleCari.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            styleCari = c1FlexGridcs1.Styles.Add("isaret1");
            styleCari.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            styleCari.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            styleCari = c1FlexGridcs1.Styles.Add("isaret2");
            styleCari.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            styleCari.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

            // This style goes on c1FlexGrid1, a different grid from the two above.
            var styleBelge = this.c1FlexGrid1.Styles.Add("yesil");
            styleBelge.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islenengelenebelge));
            styleBelge.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_islenengelenebelge2));
        }
        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, in their original order, and drops every other
        /// character, so "TR 123-456" becomes "123456".
        /// </summary>
        private string verginoAyikla(string tckvkn)
        {
            var result = "";
            // An empty string skips the loop, and "" is returned.
            if (tckvkn.Length > 0)
            {
                for (int i = 0; i < tckvkn.Length; i++)
                {
                    if (tckvkn.Substring(i, 1) == "0" || tckvkn.Substring(i, 1) == "1" || tckvkn.Substring(i, 1) == "2" ||
                    tckvkn.Substring(i, 1) == "3" || tckvkn.Substring(i, 1) == "4" || tckvkn.Substring(i, 1) == "5" ||
                    tckvkn.Substring(i, 1) == "6" || tckvkn.Substring(i, 1) == "7" || tckvkn.Substring(i, 1) == "8" ||
                    tckvkn.Substring(i, 1) == "9") result = result + tckvkn.Substring(i, 1);
                }
            }

            return result;
        }
        #endregion

    }
}
