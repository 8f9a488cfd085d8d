using C1.Win.C1FlexGrid;
using System.IO.Ports;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills c1FlexGrid3 with the columns of the combined statement layout: each row pairs an
        /// internal field key in "adi" with a caption in "goradi". Rows are only appended and
        /// nothing is cleared, so calling this twice, or after carihesap3hazirla, leaves duplicate
        /// keys in the grid.
        /// </summary>
        private void carihesap2uhazirla()
        {
            // Each row is added first and then written at Rows.Count - 1, so the two cell writes
            // always land on the row just appended. Adding a row between them would send the
            // caption to the wrong row.
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"islem";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"tarih";
            // Combined captions read "main (sub)". The main column and the sub-column are shown as
            // one row, e.g. the date caption with the code number caption in brackets.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"borc";
            // The key stays "borc" even though the caption also names the item name sub-column.
            // Code that reads this grid sees only the key, not the bracketed part.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"alacak";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"pt";
            // The caption key used for "pt" is gr1_tutar_pt_yazayar, not the key with the same
            // name as the field. Keep it paired with the same key in carihesap3hazirla so both
            // layouts label "pt" alike.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"bakiyeborc";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"bakiyealacak";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_toptutar") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"bakiyept";
            // The pairing of main and sub captions follows this row order, not any link between
            // the meanings. Moving a row changes which sub caption it carries.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"kur";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"yer2";
            // The rows from this point have no bracketed sub caption.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2") + " (" + Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama") + ")");
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"belge";
            // From "belge" to the end, the keys and captions are the same as in carihesap3hazirla.
            // A change here should be made in both methods.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"ebelge";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"irsaliyeno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"faturano";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"aciklama";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"kadi";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla"));
        }
        /// <summary>
        /// Fills c1FlexGrid3 with the columns of the separate statement layout. Every main column
        /// and every sub-column gets its own row, each with a single caption, with 23 rows against
        /// 16 in carihesap2uhazirla. Like the other method, it only appends, so the caller decides
        /// whether the grid is empty first.
        /// </summary>
        private void carihesap3hazirla()
        {
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"islem";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"tarih";
            // Here the date has its own caption. The code number that carihesap2uhazirla puts in
            // brackets next to it becomes a separate "kodno" row.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"kodno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno"));
            this.c1FlexGrid3.Rows.Add();
            // Here the field key is "adi", the same as the key column name. Look-ups by column
            // name are unaffected, but a search of the "adi" column for "adi" finds this row.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"adi";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"miktar";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"olcu";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"iskonto";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"hamfiyat";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"satiraciklama";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"birimfiyat";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat"));
            this.c1FlexGrid3.Rows.Add();
            // "tutar" appears only in this layout. carihesap2uhazirla has no row for it.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"tutar";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar"));
            this.c1FlexGrid3.Rows.Add();
            // Both methods use this same key and caption for "pt". Keys shared between the layouts
            // should stay spelled the same.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"pt";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"bakiyeborc";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"bakiyealacak";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"bakiyept";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"kur";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"yer2";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"belge";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"ebelge";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"irsaliyeno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"faturano";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"aciklama";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik"));
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = (object)"kadi";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = (object)(Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla"));
        }
    }
}
