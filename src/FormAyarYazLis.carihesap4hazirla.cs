/*
 * Fills c1FlexGrid3 with a fixed list of field rows for one of two layouts, labelled from either
 * the FormCariKart_Grid or the FormPersIsl_Grid section. Each row pairs a fixed key string in the
 * "adi" column with a display label in the "goradi" column, which comes from Zalsatia.dil.Get for
 * that section and resource key. Both methods only append rows and never clear the grid, so
 * calling one twice, or both, leaves duplicate keys. The grid's row order is the order of the Add
 * calls.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends 24 rows to the end of c1FlexGrid3, from "islem" to "kadi". Any rows already in
        /// the grid stay above them.
        /// </summary>
        private void carihesap4hazirla()
        {
            // Rows.Add appends at the end, so Rows.Count - 1 read straight after it is the new
            // row's index. For example, with 3 rows already present, Add makes 4 and both writes
            // go to row 3. Indexing by the names "adi" and "goradi" needs columns with those names
            // in the grid.
            c1FlexGrid3.Rows.Add();
            // Only the "adi" value is a fixed string. The "goradi" text is whatever the lookup
            // returns, so it can change while the key stays the same.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            // From "kodno" through "birimfiyat", the resource keys carry the gr1_alt_ prefix. The
            // other rows in this method use plain gr1_ keys.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_kodno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_adi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_miktar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_olcu");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "iskonto"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_iskonto");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "hamfiyat"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_hamfiyat");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satiraciklama"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_satiraciklama");
            c1FlexGrid3.Rows.Add();
            // The key "birimfiyat" is paired with resource key gr1_alt_birfiyat. Resource keys do
            // not always repeat the field key, so renaming a row means editing each string on its
            // own.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alt_birfiyat");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "borc"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alacak"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak");
           
            // The "pt" label comes from gr1_tutar_pt_yazayar, which is a different resource key
            // from the one personellistehazirla uses for the same "pt" key.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar");
           
            c1FlexGrid3.Rows.Add();
            // The balance rows follow the movement amounts in the order bakiyeborc, bakiyealacak,
            // bakiyept. That order is also their order in the grid.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyept"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");

             // "kadi" is the last row this method adds, giving 24 rows in all.
             c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");
        }

        /// <summary>
        /// Appends 13 rows in the same way, but takes labels from the FormPersIsl_Grid section. The
        /// keys kodno, adi, bakiyeborc, bakiyealacak and pt also occur in carihesap4hazirla, so
        /// running both on one grid lists those keys twice, each with its own label.
        /// </summary>
        private void personellistehazirla()
        {
            // This list starts with "kodno" and "adi", while the other method puts "islem" and
            // "tarih" ahead of them.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_kodno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_adi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ibtarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_ibtarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "gorevi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_gorevi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "maas"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_maas");
            c1FlexGrid3.Rows.Add();
            // Unlike carihesap4hazirla, these balance keys use the section's own resource keys,
            // gr1_bakiyeborc and gr1_bakiyealacak.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_bakiyeborc");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_bakiyealacak");

            // In this section, "pt" reads its label from gr1_pt_yazayar.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_pt_yazayar");
           
           
            // The contact and free-text rows follow the amount rows, so they appear in the grid in
            // the order adres, tel1, tel2, bilgi1, bilgi2.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adres"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_adres");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tel1"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_tel1");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tel2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_tel2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi1"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_bilgi1");
            // "bilgi2" is the final row of this list. Any row added after this call appears below
            // it.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "gr1_bilgi2");
        }
    }
}
