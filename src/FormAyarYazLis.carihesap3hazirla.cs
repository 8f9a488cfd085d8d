/*
 * Both methods fill c1FlexGrid3 with one row per field, writing an internal field key into column
 * "adi" and a display label, looked up with Zalsatia.dil.Get in the "FormCariKart_Grid" section,
 * into column "goradi". Neither method clears the grid first, so each call appends after any rows
 * already there; calling both, or one twice, leaves repeated keys. carihesap2uhazirla adds 16 rows
 * and joins many labels with a second label in parentheses. carihesap3hazirla adds 23 rows, one
 * label each, and gives the keys that appear only in parentheses in the other method their own
 * rows.
 */
using C1.Win.C1FlexGrid;
using System.IO.Ports;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends 16 rows in a fixed order from islem to kadi. Ten of them show a main label
        /// followed by a second label in parentheses, so one grid row names two fields while its
        /// "adi" cell holds only the first key.
        /// </summary>
        private void carihesap2uhazirla()
        {
            // Each row is written as a pair of steps: Rows.Add appends at the end, and Rows.Count
            // - 1 is then the index of that new row. Writing the cells before the Add, or adding
            // several rows first, would put the key and label on the wrong row.
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            // The label is built by plain concatenation. If the two lookups return "Date" and
            // "Code", the cell reads "Date (Code)". The key stays "tarih", so code that reads
            // "adi" sees only tarih and not kodno.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "borc";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "alacak";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The pt row carries gr1_alt_olcu as its suffix. The second labels in this method come
            // from the gr1_alt_* keys, which carihesap3hazirla uses as standalone rows.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_toptutar") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyept";
            // bakiyept is paired with gr1_alt_iskonto, the last of the combined labels before kur
            // and yer2. From belge onward each row shows a single label.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama") + ")";
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            // The rows from belge through kadi use the same keys and labels as the last six rows
            // of carihesap3hazirla.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            // The last row added is kadi, so after one call on an empty grid the final row index
            // is the number of fixed rows plus 15.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");
        }
        /// <summary>
        /// Appends 23 rows with one label each and no parenthesized suffix. It has no borc or
        /// alacak rows, and it adds kodno, adi, miktar, olcu, iskonto, hamfiyat, satiraciklama,
        /// birimfiyat and tutar as separate rows.
        /// </summary>
        private void carihesap3hazirla()
        {
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            // Unlike carihesap2uhazirla, the tarih label here has no kodno suffix, because kodno
            // gets its own row next.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
            this.c1FlexGrid3.Rows.Add();
            // Here "adi" is both the column name and the key written into it. The cell value is
            // the field key, not a reference to the column.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            // gr1_alt_miktar is shown alone here, while carihesap2uhazirla shows it only inside
            // the alacak label.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "iskonto";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "hamfiyat";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "satiraciklama";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            // tutar uses gr1_tutar, a label that carihesap2uhazirla never looks up.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // pt uses the same gr1_tutar_pt_yazayar lookup as in carihesap2uhazirla, without the
            // olcu suffix.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyept";
            // bakiyept likewise uses the bare gr1_bakiye_pt_yazayar label. Here iskonto is its own
            // row earlier in the list.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2";
            // yer2 and the rows after it follow the same order as the end of carihesap2uhazirla,
            // so both layouts end with the same seven keys.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");
            this.c1FlexGrid3.Rows.Add();
            // kadi is again the final row, so after one call on an empty grid the last index is
            // the number of fixed rows plus 22.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");
        }
    }
}
