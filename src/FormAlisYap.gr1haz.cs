/*
 * Sets up c1FlexGrid1 to hold item lines. It fixes the grid at 34 columns and names each one, then
 * puts header text in row 0. Next it hides columns based on settings or unconditionally, and locks
 * editing on most columns. Last it sets data types and number formats and passes the grid to
 * Zalsatia.gridsutunolcuoku. Every step after the naming block looks columns up by name, so the
 * names must be assigned before anything else.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input ;
using C1.Win.C1FlexGrid ;

using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.CSharp;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        /// <summary>
        /// Assigning names in one place lets the rest of the method, and the later steps, use names
        /// rather than positions. A name used later but never assigned here would not resolve to a
        /// column.
        /// </summary>
        private void gr1haz()
        {
            //grid ilk hazırlık
            c1FlexGrid1.Cols.Count = 34;
            // Cols.Count of 34 allows indexes 0 to 33, so every index below must stay in that
            // range. Adding a column means raising the count as well as naming the new index.
            c1FlexGrid1.Cols[0].Name = "depo";
            c1FlexGrid1.Cols[1].Name = "kodno";
            c1FlexGrid1.Cols[2].Name = "barkodno";
            c1FlexGrid1.Cols[3].Name = "adi";
            c1FlexGrid1.Cols[4].Name = "aciklama";
            c1FlexGrid1.Cols[5].Name = "otv";
            c1FlexGrid1.Cols[6].Name = "oiv";
            c1FlexGrid1.Cols[7].Name = "kdv";
            c1FlexGrid1.Cols[8].Name = "tevkifat";
            c1FlexGrid1.Cols[9].Name = "birimfiyat";
            c1FlexGrid1.Cols[10].Name = "iskonto";
            c1FlexGrid1.Cols[11].Name = "miktar";
            c1FlexGrid1.Cols[12].Name = "olcu";
            c1FlexGrid1.Cols[13].Name = "toplamfiyat";
            c1FlexGrid1.Cols[14].Name = "pt";
            c1FlexGrid1.Cols[15].Name = "uretim";
            c1FlexGrid1.Cols[16].Name = "urunid";
            c1FlexGrid1.Cols[17].Name = "depoid";
            c1FlexGrid1.Cols[18].Name = "hambirimfiyat";
            c1FlexGrid1.Cols[19].Name = "kd";
            c1FlexGrid1.Cols[20].Name = "hesapyontem";
            c1FlexGrid1.Cols[21].Name = "iskontotutar";
            c1FlexGrid1.Cols[22].Name = "altiskontotutar";
            c1FlexGrid1.Cols[23].Name = "aratoplam";
            c1FlexGrid1.Cols[24].Name = "otvtutar";
            c1FlexGrid1.Cols[25].Name = "oivtutar";
            c1FlexGrid1.Cols[26].Name = "kdvtutar";
            c1FlexGrid1.Cols[27].Name = "tevkifattutar";
            c1FlexGrid1.Cols[28].Name = "geneltoplam";

            c1FlexGrid1.Cols[29].Name = "kurfiyat";
            c1FlexGrid1.Cols[30].Name = "kurpt";
            c1FlexGrid1.Cols[31].Name = "kur";
            c1FlexGrid1.Cols[32].Name = "birimfiyatkz";
            c1FlexGrid1.Cols[33].Name = "fiyat2pt";


            //grid başlıkları
            c1FlexGrid1[0, "depo"] = Zalsatia.dil.Get("Standart", "Alsatgr1_depo");
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kodno");
            c1FlexGrid1[0, "barkodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_barkodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("Standart", "Alsatgr1_adi");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("Standart", "Alsatgr1_aciklama");
            c1FlexGrid1[0, "otv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_otv");
            c1FlexGrid1[0, "oiv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_oiv");
            c1FlexGrid1[0, "kdv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kdv");
            c1FlexGrid1[0, "tevkifat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_tevkifat");
            c1FlexGrid1[0, "birimfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_birimfiyat");
            c1FlexGrid1[0, "iskonto"] = Zalsatia.dil.Get("Standart", "Alsatgr1_iskonto");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("Standart", "Alsatgr1_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("Standart", "Alsatgr1_olcu");
            c1FlexGrid1[0, "toplamfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_toplamfiyat");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("Standart", "Alsatgr1_pt");
            c1FlexGrid1[0, "kurfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kurfiyat");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kur");


            // These columns reuse their own name as header text, and the block below hides every
            // one of them.
            c1FlexGrid1[0, "uretim"] = "uretim";
            c1FlexGrid1[0, "urunid"] = "urunid";
            c1FlexGrid1[0, "depoid"] = "depoid";
            c1FlexGrid1[0, "hambirimfiyat"] = "hambirimfiyat";
            c1FlexGrid1[0, "kd"] = "kd";
            c1FlexGrid1[0, "hesapyontem"] = "hesapyontem";
            c1FlexGrid1[0, "iskontotutar"] = "iskontotutar";
            c1FlexGrid1[0, "altiskontotutar"] = "altiskontotutar";
            c1FlexGrid1[0, "aratoplam"] = "aratoplam";
            c1FlexGrid1[0, "otvtutar"] = "otvtutar";
            c1FlexGrid1[0, "oivtutar"] = "oivtutar";
            c1FlexGrid1[0, "kdvtutar"] = "kdvtutar";
            c1FlexGrid1[0, "tevkifattutar"] = "tevkifattutar";
            c1FlexGrid1[0, "geneltoplam"] = "geneltoplam";

            // When siptekId and iadeId are both zero, the global Ayar flags decide. Otherwise the
            // form's own this_ flags decide. For example, with siptekId 5 and this_otv_var false,
            // otv is hidden whatever Ayar.otv_var says. Both branches only ever hide columns and
            // never set Visible to true.
            if (siptekId == 0 && iadeId == 0)
            {
                if (Ayar.aciklama_var == false) c1FlexGrid1.Cols["aciklama"].Visible = false;
                if (Ayar.oiv_var == false) c1FlexGrid1.Cols["oiv"].Visible = false;
                if (Ayar.otv_var == false) c1FlexGrid1.Cols["otv"].Visible = false;
                if (Ayar.tevkifat_var == false) c1FlexGrid1.Cols["tevkifat"].Visible = false;
            }
            else
            {
                if (this_aciklama_var == false) c1FlexGrid1.Cols["aciklama"].Visible = false;
                if (this_oiv_var == false) c1FlexGrid1.Cols["oiv"].Visible = false;
                if (this_otv_var == false) c1FlexGrid1.Cols["otv"].Visible = false;
                if (this_tevkifat_var == false) c1FlexGrid1.Cols["tevkifat"].Visible = false;
            }


            

            // Hidden columns still exist and can still be read and written by name, so they can
            // carry values without showing them.
            c1FlexGrid1.Cols["uretim"].Visible = false;
            c1FlexGrid1.Cols["urunid"].Visible = false;
            c1FlexGrid1.Cols["depoid"].Visible = false;
            c1FlexGrid1.Cols["hambirimfiyat"].Visible = false;
            c1FlexGrid1.Cols["kd"].Visible = false;
            c1FlexGrid1.Cols["hesapyontem"].Visible = false;
            c1FlexGrid1.Cols["iskontotutar"].Visible = false;
            c1FlexGrid1.Cols["altiskontotutar"].Visible = false;
            c1FlexGrid1.Cols["aratoplam"].Visible = false;
            c1FlexGrid1.Cols["otvtutar"].Visible = false;
            c1FlexGrid1.Cols["oivtutar"].Visible = false;
            c1FlexGrid1.Cols["kdvtutar"].Visible = false;
            c1FlexGrid1.Cols["tevkifattutar"].Visible = false;
            c1FlexGrid1.Cols["geneltoplam"].Visible = false;

            // kurfiyat and kur are hidden here even though they were given headers above and
            // formats below. If another step makes them visible, they appear already labelled and
            // formatted.
            c1FlexGrid1.Cols["kurfiyat"].Visible = false;
            c1FlexGrid1.Cols["kurpt"].Visible = false;
            c1FlexGrid1.Cols["kur"].Visible = false;
            
            c1FlexGrid1.Cols["birimfiyatkz"].Visible = false;
            c1FlexGrid1.Cols["fiyat2pt"].Visible = false;



            //grid field özelleştirme
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Nine columns are never locked here and keep the grid's default editing: aciklama,
            // otv, oiv, kdv, birimfiyat, iskonto, miktar, kurfiyat and kur. tevkifat is locked
            // while the other three tax-rate columns are not.
            c1FlexGrid1.Cols["depo"].AllowEditing = false;
            c1FlexGrid1.Cols["kodno"].AllowEditing = false;
            c1FlexGrid1.Cols["barkodno"].AllowEditing = false;
            c1FlexGrid1.Cols["adi"].AllowEditing = false;
            c1FlexGrid1.Cols["tevkifat"].AllowEditing = false;
            c1FlexGrid1.Cols["olcu"].AllowEditing = false;
            c1FlexGrid1.Cols["toplamfiyat"].AllowEditing = false;
            c1FlexGrid1.Cols["pt"].AllowEditing = false;

            c1FlexGrid1.Cols["uretim"].AllowEditing = false;
            c1FlexGrid1.Cols["urunid"].AllowEditing = false;
            c1FlexGrid1.Cols["depoid"].AllowEditing = false;
            c1FlexGrid1.Cols["hambirimfiyat"].AllowEditing = false;
            
            c1FlexGrid1.Cols["kd"].AllowEditing = false;
            c1FlexGrid1.Cols["hesapyontem"].AllowEditing = false;
            c1FlexGrid1.Cols["iskontotutar"].AllowEditing = false;
            c1FlexGrid1.Cols["altiskontotutar"].AllowEditing = false;
            c1FlexGrid1.Cols["aratoplam"].AllowEditing = false;
            c1FlexGrid1.Cols["otvtutar"].AllowEditing = false;
            c1FlexGrid1.Cols["oivtutar"].AllowEditing = false;
            c1FlexGrid1.Cols["kdvtutar"].AllowEditing = false;
            c1FlexGrid1.Cols["tevkifattutar"].AllowEditing = false;
            c1FlexGrid1.Cols["geneltoplam"].AllowEditing = false;

            c1FlexGrid1.Cols["kurpt"].AllowEditing = false;
            
            c1FlexGrid1.Cols["birimfiyatkz"] .AllowEditing = false ;
            c1FlexGrid1.Cols["fiyat2pt"].AllowEditing = false;

            //grid veri tipi belirleme
            c1FlexGrid1.Cols["depo"].DataType = typeof(string);
            c1FlexGrid1.Cols["kodno"].DataType = typeof(string);
            c1FlexGrid1.Cols["barkodno"].DataType = typeof(string);
            c1FlexGrid1.Cols["adi"].DataType = typeof(string);
            c1FlexGrid1.Cols["olcu"].DataType = typeof(string);
            // The format is built from the setting, so paraOndalikBasamak 2 gives "N2" and 1234.5
            // displays as 1,234.50 with the current culture's separators. kurfiyat uses the same
            // setting.
            c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            

            c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            // The rate column follows its own setting. For example, kurOndalikBasamak 4 gives
            // "N4".
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            // toplamfiyat always shows two decimals, whatever paraOndalikBasamak says.
            c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";
            
            // This runs last so it sees the grid with its final column set, names, visibility and
            // formats. It is passed the key "c_c_alsateklurun".
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_alsateklurun");
        }
    }

}
