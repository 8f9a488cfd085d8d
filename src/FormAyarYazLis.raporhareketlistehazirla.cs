/*
 * Builds the field list of a report settings grid, c1FlexGrid3, one row per field, with a fixed
 * internal key in column "adi" and a translated caption in column "goradi" read from Zalsatia.dil
 * under section "FormRaporHar_Grid". Two methods fill it, each appending the same 16 keys in the
 * same order, so a row index refers to the same key whichever one ran. The second method differs
 * only in its captions: for nine rows, "yer" through "yer2", it adds a second translated label in
 * parentheses. Neither method removes rows, so the grid's contents depend on which fills ran
 * before and how often.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Fills c1FlexGrid3 with one row per report field: "adi" holds the internal key, "goradi"
        /// the caption from Zalsatia.dil under section "FormRaporHar_Grid". Rows are appended,
        /// never cleared, so calling this twice, or after raporhareketulistehazirla, leaves
        /// duplicate keys in the grid.
        /// </summary>
        private void raporhareketlistehazirla()
        {
            // Rows.Add appends at the end, so Rows.Count-1 on the next two lines addresses the row
            // just added; each key/caption pair must stay directly after its own Add or it would
            // land on a different row.
            c1FlexGrid3.Rows.Add();
            // The order of these blocks is the row order of the grid, and the "adi" value is the
            // key stored for the row, not the text the user sees.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "islem";
            // Captions come from an entry key inside the "FormRaporHar_Grid" section; these entry
            // keys follow their own naming, so the "adi" key and the caption key can be changed
            // independently.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_islem");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yer";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yerkod");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yeradi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "saat";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_saat");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "pt";
            // The "pt" row takes its caption from the entry "gr1_tutar_pt_yazayar", which shares
            // no name with its key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "kur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kur");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yer2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_belge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_ebelge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "irsaliyeno";
            // Here the key "irsaliyeno" and the entry "gr1_irsno" differ, as do the next three
            // rows (faturano/gr1_fatno, aciklama/gr1_acik, kadi/gr1_kulla).
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_irsno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_fatno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_acik");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "kadi";
            // After this row the method has added exactly 16 rows, whatever the grid held before.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kulla");
        }

        /// <summary>
        /// Appends the same 16 keys as raporhareketlistehazirla in the same order, but the captions
        /// of the "yer" through "yer2" rows combine two translated entries, so the grid shows both
        /// the base label and a second label for each of those fields.
        /// </summary>
        private void raporhareketulistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "islem";
            // The first row keeps the plain caption, identical to the other method.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_islem");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yer";
            // The caption is built as base + " (" + second + ")"; if "gr1_yer" gives "Place" and
            // "gr1_alt_kodno" gives "Code" the cell reads "Place (Code)".
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_kodno") + ")";

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yerkod") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_adi") + ")";

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yeradi";
            // Each combined row pairs one "gr1_" base entry with one "gr1_alt_" entry, so changing
            // either entry changes only the part of the caption it supplies.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yeradi") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_miktar") + ")";

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tarih") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_olcu") + ")"; ;

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "saat";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_saat") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_birfiyat") + ")"; ;

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "tutar";
            // Both entries are concatenated as returned, with no check for empty text, so an empty
            // second entry still leaves " ()" in the caption.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_toptutar") + ")"; ;

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar_pt_yazayar") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_iskonto") + ")"; ;

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "kur";
            // The "kur" row pairs its base caption with the "gr1_alt_hamfiyat" entry; the pairing
            // is fixed per row and does not follow from the key names.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kur") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_hamfiyat") + ")"; ;

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "yer2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer2") + " (" + Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_satiraciklama") + ")"; ;

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "belge";
            // From "belge" to the end the captions are the same single entries as in
            // raporhareketlistehazirla, so these six rows look the same whichever method filled
            // the grid.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_belge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_ebelge");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "irsaliyeno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_irsno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_fatno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_acik");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "adi"] = "kadi";
            // The final "kadi" row brings this method to the same 16 rows as the other one.
            c1FlexGrid3[c1FlexGrid3.Rows.Count-1, "goradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kulla");
        }
    }
}
