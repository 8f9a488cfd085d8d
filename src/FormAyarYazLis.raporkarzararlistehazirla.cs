/*
 * Fills the grid c1FlexGrid3 with a list of report columns, one row per column, for one of three
 * report kinds. Each row pairs an internal field key in the "adi" cell with a display caption in
 * the "goradi" cell. The caption comes from Zalsatia.dil.Get, called with a section for that
 * report kind and a key of the form "gr1_" plus the field key. Each method only appends rows and
 * never clears the grid, so whatever calls them decides whether the list starts empty. Calling one
 * twice, or calling two in a row, leaves duplicate or mixed rows.
 */
using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Web.UI;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        // raporBabS listesi
        private void raporbabslistehazirla()
        {
            // Each entry follows the same order: Add first, then write to Rows.Count - 1, which is
            // the row just added. If the grid already holds three rows, Add makes Count four, so
            // index 3 is written. Writing before Add would overwrite the previous last row
            // instead.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            // Captions for this list all come from the "FormRaporBabs_Grid" section. The key in
            // "adi" is kept separate from the caption in "goradi", so changing a caption does not
            // change the field key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ht";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_ht");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alfatmatrah";
            // The rows go into the grid in the order written here, so moving a block changes where
            // that column appears in the list.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_alfatmatrah");
            
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfatmatrah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_satfatmatrah");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The "pt" field is the one entry whose caption key is not "gr1_" plus the field key.
            // It reads "gr1_pt_yazayar" instead, and the other two lists use the same key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alfatadet";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_alfatadet");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfatadet";
            // This is the last of eight rows for this list.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBabs_Grid", "gr1_satfatadet");
        }

        // raporBakiye listesi
        private void raporbakiyelistehazirla()
        {
            // This list uses the same add-then-write pattern, with captions from the
            // "FormRaporBak_Grid" section. It also adds eight rows.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ht";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_ht");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "borc";
            // From here on the fields differ from the previous list. The first three field keys
            // are the same in all three lists.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_borc");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_alacak");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            // "bakiyeborc" and "bakiyealacak" each get their own row and their own caption key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_bakiyeborc");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_bakiyealacak");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // As in the previous list, "pt" takes its caption from "gr1_pt_yazayar" rather than
            // "gr1_pt".
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporBak_Grid", "gr1_pt_yazayar");
           
        }

        // raporkarzarar listesi
        private void raporkarzararlistehazirla()
        {
            // This is the longest list, with eighteen rows, and its captions come from the
            // "FormRaporKarZar_Grid" section. It starts with the same "kodno" and "adi" rows as
            // the other two lists.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
            // "grubu" and the three "ozellik" rows appear only in this list.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_grubu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik3");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "devreden";
            // The keys from "devreden" through "kalan" form a sequence of rows, and each has its
            // own matching "gr1_" caption key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devreden");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "eklenen";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_eklenen");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "devekl";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devekl");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satilan";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_satilan");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kalan";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_kalan");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            // "olcu" sits between the quantity rows above and the value rows below, so its
            // position affects the order shown.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_olcu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "deveklstokdegeri";
            // "deveklstokdegeri", "satmaltopalisdegeri", "toplamsatisdegeri" and
            // "devrkalanstokdegeri" each look up a caption key spelled exactly like the field key.
            // Renaming a field key here means renaming its caption entry too.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_deveklstokdegeri");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satmaltopalisdegeri";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_satmaltopalisdegeri");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "toplamsatisdegeri";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_toplamsatisdegeri");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "devrkalanstokdegeri";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devrkalanstokdegeri");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "brutkar";
            // "brutkar" is added as the second-to-last row.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_brutkar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2pt";
            // In this list the field key is "fiyat2pt", not "pt", but the caption is still looked
            // up as "gr1_pt_yazayar". So this row shows the same caption as the "pt" rows in the
            // other two lists while carrying a different key.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_pt_yazayar");
        }
    }
}
