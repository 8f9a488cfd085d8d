/*
 * Fills c1FlexGrid3 with rows that each pair a field name in the "adi" column with a display
 * caption in the "goradi" column, where the caption is looked up through Zalsatia.dil.Get using a
 * section name and a key. urunharlistehazirla appends fourteen rows with captions from the
 * FormUrunIsl_Grid section, and carilistehazirla appends twenty-three rows from the
 * FormCariLis_Grid section. Neither method clears the grid. Running one after the other keeps both
 * sets, and running either one twice duplicates its rows.
 */
using System.Windows.Forms;

using System.Management;
using Microsoft.CSharp;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Drawing.Text;

using System.Net.Http;
using System.Net.Http.Formatting;
using C1.C1Excel;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends the fourteen rows for this list in a fixed order. The order of the Add calls is
        /// the order the rows appear in the grid, because nothing here sorts them.
        /// </summary>
        private void urunharlistehazirla()
        {
            // Each block appends an empty row first and then writes into it. Rows.Count - 1 is the
            // index of that new last row, so the writes must come after the Add or they would
            // overwrite the previous row. For example, if the grid holds 3 rows counting any fixed
            // rows, Add makes Count 4 and both writes go to row 3.
            this.c1FlexGrid3.Rows.Add();
            // The value written to "adi" is a literal that bypasses the lookup. It stays the same
            // in every language, unlike the caption written beside it.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            // For most rows in this method the key is grhars1_ followed by the field name. That
            // pattern is kept by hand in each block and is never derived from the field name.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "depo";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat1";
            // birimfiyat1 and birimfiyat2 are separate rows with separate keys, so each has its
            // own caption.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat2";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The key for pt carries an extra _yazayar suffix and does not follow the plain
            // grhars1_ pattern. When adding or renaming a field, copy the key exactly as written
            // instead of building it from the field name.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_pt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kurfiyat";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kurfiyat");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kurpt";
            // kurpt has the same _yazayar suffix on its key as pt above.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kurpt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_kur");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            // aciklama is appended last, so it ends up as the final row of this method's fourteen.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");
        }
        /// <summary>
        /// Appends twenty-three rows in a fixed order, using the same append-then-write pattern as
        /// urunharlistehazirla. Here the captions come from the FormCariLis_Grid section with keys
        /// that mostly start with gr1_.
        /// </summary>
        private void carilistehazirla()
        {
            // Like the other method, this one only appends. Any rows already in c1FlexGrid3 stay
            // above these.
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_kodno");

            this.c1FlexGrid3.Rows.Add();
            // Here the field name is itself "adi". The first "adi" is the grid column, and the
            // assigned "adi" is the value stored in that column for this row.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_adi");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ht";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_ht");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            // This key is shortened and does not match the field name: bakiyeborc maps to
            // gr1_bakborc. bakiyealacak in the next block maps to gr1_bakalacak in the same way.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bakborc");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bakalacak");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The field name pt also appears in urunharlistehazirla, but with a caption from
            // another section. If both methods run on the grid, two rows carry "pt" in the "adi"
            // column with different captions.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_pt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "sfg";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_sfg");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "limit";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_limit");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tel1";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_tel1");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tel2";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_tel2");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "mail";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_mail");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "web";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_web");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatunvan";
            // These keys are shortened too: fatunvan maps to gr1_fatunv here, and fatadres maps to
            // gr1_fatadr in the next block.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatunv");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatadres";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatadr");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatilce";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatilce");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatsehir";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatsehir");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatvd";
            // fatvd and fatvn keep their field names in their keys, unlike the shortened keys
            // above.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatvd");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatvn";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_fatvn");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi1";
            // bilgi1 through bilgi5 are five consecutive rows, and each key is gr1_ followed by
            // the field name.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi1");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi2";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi2");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi3";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi3");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi4";
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi4");
            
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bilgi5";
            // This is the last row. After the call the grid holds exactly twenty-three more rows
            // than before, in the order of these blocks.
            this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariLis_Grid", "gr1_bilgi5");
        }
    }
}
