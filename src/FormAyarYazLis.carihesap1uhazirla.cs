/*
 * Fills c1FlexGrid3 with a list of selectable fields: each row pairs an internal key in the "adi"
 * column with a caption in the "goradi" column. Each caption comes from Zalsatia.dil.Get under the
 * "FormCariKart_Grid" section. The two methods build different lists; the first joins two captions
 * per row for most of its entries, and the second uses one caption per row. Neither method clears
 * the grid, so its rows go after any rows already present, and calling either method twice, or
 * both, stacks the lists.
 */
using System.Windows.Forms;
using System.Dynamic;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends 17 rows, in a fixed order. The first ten rows each carry a combined caption,
        /// main caption + " (" + secondary caption + ")"; for example, if the "gr1_tarih" entry
        /// yields A and "gr1_alt_kodno" yields B, the "tarih" row shows "A (B)". The last seven
        /// rows have single captions. The "adi" keys in the first ten rows are tutar, pt,
        /// bakiyeborc, bakiyealacak, bakiyept and kur, not the borc and alacak keys used by
        /// carihesap2hazirla.
        /// </summary>
        private void carihesap1uhazirla()
        {
            // Every entry follows the same three steps: Rows.Add appends a row at the end, and
            // Rows.Count - 1 then points at that new row. The two assignments therefore depend on
            // coming right after their own Rows.Add. If an assignment is moved above it, it
            // overwrites the previous row.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            // The secondary caption is only put inside the parentheses. No separator other than "
            // (" and ")" is added, so an empty lookup result would still leave the parentheses
            // visible.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyept";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_toptutar") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat") + ")";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama") + ")";

            // From here, the rows use a single caption with no parenthesised part. These "yer2"
            // and "belge" rows are added in addition to the earlier rows with the same keys. Each
            // has its own caption form.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");

        }

        /// <summary>
        /// Appends 16 rows, all with single captions, in the order islem, tarih, borc, alacak, pt,
        /// bakiyeborc, bakiyealacak, bakiyept, kur, yer2, belge, ebelge, irsaliyeno, faturano,
        /// aciklama, kadi. It uses the same append-then-address-last-row pattern as
        /// carihesap1uhazirla.
        /// </summary>
        private void carihesap2hazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            // This list uses separate "borc" and "alacak" rows, each with its own caption. The
            // first method uses a single "tutar" row in this position. Code that reads the "adi"
            // values therefore sees different keys depending on which method filled the grid.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "borc";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The "pt" and "bakiyept" rows use the same caption keys as in carihesap1uhazirla, but
            // without the parenthesised secondary caption.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyept";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");

            // The entries from "ebelge" to the end match the tail of carihesap1uhazirla, in both
            // key and caption. A change to one list's ending rows is not carried over to the
            // other.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");

            // The "kadi" row is the last row appended, so after this method returns it sits at
            // index Rows.Count - 1.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");
        }
    }
}
