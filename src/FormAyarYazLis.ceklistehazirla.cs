/*
 * Fills c1FlexGrid3 with one row per data field. Each row's "adi" cell holds the field's internal
 * name, and its "goradi" cell holds a display label fetched by Zalsatia.dil.Get from a section and
 * a key. Each of the three methods appends a fixed, ordered set of fields, and none of them clears
 * the grid first. Calling two of them in a row therefore stacks both sets, so names such as "pt",
 * "tarih", "kadi", "kodno" and "adi" can then appear more than once. Rows appear in the order the
 * methods are called and, within a method, in source order.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends ten field rows, from "kodno" through "bilgi2", with labels taken from the
        /// "FormKkartiIsl_Grid" section under "gr1_" keys.
        /// </summary>
        void kkartilistehazirla()
        {
                    // Rows.Add appends at the bottom, so Rows.Count - 1 is always the new row, and
                    // the two writes below fill it. Rows.Count includes fixed rows: with one
                    // header row, the first Add makes Count 2 and the values land in row 1. The
                    // "adi" and "goradi" names must match columns the grid already has.
                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_kodno");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_adi");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiye";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_bakiye");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
                    // The internal name stays "pt", but the label key carries a "_yazayar" suffix,
                    // unlike the other fields, so this row shows a label variant distinct from
                    // "gr1_pt".
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_pt_yazayar");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "subekodu";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_subekodu");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "subeadi";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_subeadi");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "hesapno";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_hesapno");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "iban";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_iban");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi1";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_bilgi1");

                    c1FlexGrid3.Rows.Add();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi2";
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "gr1_bilgi2");
        }

        /// <summary>
        /// Appends eleven field rows, from "yerkod2" through "kadi", with labels from the same
        /// "FormKkartiIsl_Grid" section as kkartilistehazirla but under "grhars1_" keys. That lets
        /// the two lists show different captions for a shared name such as "pt".
        /// </summary>
        void kkartiharlistehazirla()
        {
            // Each row uses the same add-then-write-last-row pattern, so reordering these blocks
            // changes the displayed row order but nothing else.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yerkod2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yeradi2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_islem");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_tutar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // As in the other lists, "pt" reads its label from a "_yazayar" key rather than the
            // plain field key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yer");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yerkod");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yeradi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_aciklama");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            // This is the last row of the list. Any field added after it in this method would
            // appear below "kadi".
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_kadi");
        }

        /// <summary>
        /// Appends twelve field rows, from "cs_alver" through "kadi", with labels from the separate
        /// "FormCekIsl_Grid" section under "gr1_" keys. A key here such as "gr1_kodno" is therefore
        /// looked up in a different section from the identically named key in kkartilistehazirla.
        /// </summary>
        void ceklistehazirla()
        {
            // Inserted before a method's first row, this list keeps whatever rows the grid held;
            // the new rows start right after the current last row.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_alver";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_alver");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_tah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_tah");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_tutar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The "pt" label again comes from a "_yazayar" key, matching the pattern of the other
            // two lists.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_no";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_no");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_banka";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_banka");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_aciklama");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            // "kadi" closes this list just as it closes kkartiharlistehazirla, so calling both
            // methods leaves two "kadi" rows with possibly different labels.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_kadi");
        }
    }
}
