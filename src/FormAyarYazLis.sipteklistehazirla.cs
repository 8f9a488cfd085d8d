/*
 * Fills c1FlexGrid3 with the field list for one print layout. Each method appends one row per
 * field: the internal field key goes in column "adi", and the caption fetched through Zalsatia.dil
 * goes in column "goradi". Every row is made by Rows.Add, then written at row Rows.Count - 1, so
 * both writes land in the row just added. None of the methods clears the grid, so running two of
 * them, or one of them twice, leaves both sets of rows in it. The two order-list methods append
 * the same twelve rows with the same captions, in the same order.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends the staff movement columns, the ones FormPersIsl prints under
        /// "personelharliste" (captions as Zalsatia.sutunAdiGetirPersonelhar gives them).
        /// </summary>
        void personelharlistehazirla()
        {
            // Add must come before the writes. With one header row, Count becomes 2 after Add, and
            // Count - 1 = 1 addresses the new row. Writing first would overwrite whatever row was
            // last before it.
            c1FlexGrid3.Rows.Add();
            // The field key and the caption are written separately, so a caption can change
            // through Zalsatia.dil while the key in adi stays the same. Captions for this list
            // come from the FormPersIsl_Grid section with grhars1_ keys.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_kodno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_adi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_islem");
            c1FlexGrid3.Rows.Add();
            // tarih is also a key in the order lists, but its caption here is read from a
            // different section and key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_tutar");
            c1FlexGrid3.Rows.Add();
            // The caption key is grhars1_pt_yazayar, not grhars1_pt; every other row uses the
            // prefix plus its own field key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            // yer2, yerkod2 and yeradi2 are three separate rows, and each needs its own Add before
            // its two writes.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_yer2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_yerkod2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_yeradi2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_aciklama");
            c1FlexGrid3.Rows.Add();
            // kadi is the last row appended. The order of these Add-and-write pairs is the order
            // of the rows in the grid, so moving a pair moves its row.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormPersIsl_Grid", "grhars1_kadi");
        }
        /// <summary>
        /// Appends the order and quote list columns that FormSipTekIsl prints under "siptekliste"
        /// (captions as Zalsatia.sutunAdiGetirSiptek gives them).
        /// </summary>
        void sipteklistehazirla()
        {
            // Same add-then-write pattern as the staff list, but captions come from the
            // FormSipTekIsl_Grid section with gr1_ keys.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tur"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "durum"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_durum");
            c1FlexGrid3.Rows.Add();
            // tarih and tutar share field keys with the staff list but take their captions from
            // gr1_ keys, so the same key can show different wording in each list.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yerkod");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yeradi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tutar");
            c1FlexGrid3.Rows.Add();
            // As in the staff list, pt reads its caption from the _pt_yazayar key rather than
            // gr1_pt.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            // kur appears only in the two order lists, not in the staff list.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama");
            c1FlexGrid3.Rows.Add();
            // aciklama and aciklama2 are distinct keys with distinct captions, each in its own
            // row.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "gectarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_gectarih");
            c1FlexGrid3.Rows.Add();
            // kadi closes this list too, giving twelve rows appended per call.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kadi");
        }
        /// <summary>
        /// The same columns for "sipteklisteu", the list printed with its product lines.
        /// </summary>
        void sipteklisteuhazirla()
        {
            // Appends exactly the rows sipteklistehazirla does, with the same keys, captions and
            // order. The two lists stay identical only while both methods are edited together.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tur"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "durum"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_durum");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yerkod");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_yeradi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_tutar");
            c1FlexGrid3.Rows.Add();
            // pt again takes its caption from gr1_pt_yazayar.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama2"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_aciklama2");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "gectarih"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_gectarih");
            c1FlexGrid3.Rows.Add();
            // After a call on an empty grid with one header row, Count is 13 and this kadi row is
            // row 12.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi"; c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSipTekIsl_Grid", "gr1_kadi");
        }
    }
}
