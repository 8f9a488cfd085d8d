/*
 * Fills the grid c1FlexGrid3 with rows that pair an internal field key, stored in column "adi",
 * with a caption for it, stored in column "goradi" and fetched through Zalsatia.dil.Get. Four
 * methods each append a fixed list of rows. Two take their captions from the "FormKasaIsl_Grid"
 * section and two from "FormBankaIsl_Grid", using "gr1_" caption keys for the first list of each
 * pair and "grhars1_" keys for the second. None of them clears the grid, so rows pile up after
 * whatever is already there. The caller decides what the grid ends up listing by which methods it
 * calls and in what order.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends six rows in a fixed order: kodno, adi, bakiye, pt, bilgi1, bilgi2. Calling it
        /// twice without clearing the grid adds the same six keys again, leaving duplicate keys in
        /// column "adi".
        /// </summary>
        private void kasalistehazirla()
        {
            // Each row is built in three steps, and Add must come first because the next two
            // assignments address the row at Rows.Count - 1. For example, a grid holding 3 rows
            // grows to 4, and index 3 is the row just added. Without the Add, both assignments
            // would overwrite the previous last row instead.
            c1FlexGrid3.Rows.Add();
            // Column "adi" gets the literal field key, which stays the same whatever caption text
            // Get returns.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            // If Zalsatia.dil.Get returns no text for this section and key, the row still exists
            // with its field key but shows whatever Get returned as the caption.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiye";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_bakiye");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The key "pt" also appears in both movement lists, but here its caption comes from
            // "gr1_pt_yazayar", not from a key matching the field name as the other rows in this
            // method do.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_bilgi1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "gr1_bilgi2");
        }
        /// <summary>
        /// Appends eleven rows, from yerkod2 to kadi, with captions from the "grhars1_" keys of
        /// "FormKasaIsl_Grid". Its field keys and their order match bankaharlistehazirla exactly,
        /// and only the caption section differs. Adding or moving a key in one list leaves the two
        /// out of step unless the other gets the same change.
        /// </summary>
        private void kasaharlistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            // The keys yerkod2 and yeradi2 lead the list and are separate rows from yerkod and
            // yeradi, which are added further down, so the grid holds both pairs as distinct keys.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_yerkod2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_yeradi2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_islem");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_tutar");

            c1FlexGrid3.Rows.Add();
            // If this method runs after kasalistehazirla on the same grid, the grid holds two rows
            // keyed "pt". They are told apart only by their captions, from "gr1_pt_yazayar" and
            // "grhars1_pt_yazayar".
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_yer");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_yerkod");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_yeradi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_aciklama");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKasaIsl_Grid", "grhars1_kadi");
        }
        /// <summary>
        /// Appends ten rows: the six keys of kasalistehazirla in the same relative order, with
        /// subekodu, subeadi, hesapno and iban inserted after pt. Every caption is taken from the
        /// "FormBankaIsl_Grid" section.
        /// </summary>
        private void bankalistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            // Captions here are looked up in "FormBankaIsl_Grid", so they come from a different
            // section than the cash list's even where the caption key, such as gr1_kodno, is the
            // same.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiye";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_bakiye");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "subekodu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_subekodu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "subeadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_subeadi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "hesapno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_hesapno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "iban";
            // Grid row order follows the order of these Add calls, so the iban row always sits
            // right after hesapno, and moving a three-line block moves its row.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_iban");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_bilgi1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "gr1_bilgi2");
        }
        /// <summary>
        /// Bank counterpart of kasaharlistehazirla: the same eleven keys in the same order, with
        /// captions from the "grhars1_" keys of "FormBankaIsl_Grid".
        /// </summary>
        private void bankaharlistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_yerkod2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_yeradi2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_islem");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_tutar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_yer");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_yerkod");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_yeradi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_aciklama");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            // kadi is the last row this method adds, so rows appended by any later call land below
            // it.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormBankaIsl_Grid", "grhars1_kadi");
        }
    }
}
