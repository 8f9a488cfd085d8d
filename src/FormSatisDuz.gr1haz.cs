/*
 * Builds the 34-column layout of c1FlexGrid1. It names each column by index, writes the header-row
 * text, and hides columns, some by settings flags and some always. It also locks columns against
 * editing (two of them depending on Zalsatia.kullaniciyetki) and sets text types and number
 * formats. Naming comes first because every later step addresses columns by name. Values in hidden
 * columns stay in the grid, so other code can still read them by name. Zalsatia.gridsutunolcuoku
 * is called last, once the layout is complete.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace WeldaFen {
    public partial class FormSatisDuz : Form {
        /// <summary>
        /// Sets the count to 34 first, so indexes 0 to 33 exist before they are named. Adding a
        /// column needs both a higher count and a new name, and names must stay unique for the
        /// string lookups below.
        /// </summary>
        void gr1haz() {
            // Gridin sutun basliklari
            c1FlexGrid1.Cols.Count = 34;
            //0
            c1FlexGrid1.Cols[0].Name = "depo";
            // The index order here is the left-to-right order in which the visible columns appear.
            c1FlexGrid1.Cols[1].Name = "kodno";
            c1FlexGrid1.Cols[2].Name = "barkodno";
            c1FlexGrid1.Cols[3].Name = "adi";
            c1FlexGrid1.Cols[4].Name = "aciklama";
            //5
            c1FlexGrid1.Cols[5].Name = "otv";
            c1FlexGrid1.Cols[6].Name = "oiv";
            c1FlexGrid1.Cols[7].Name = "kdv";
            c1FlexGrid1.Cols[8].Name = "tevkifat";
            c1FlexGrid1.Cols[9].Name = "birimfiyat";
            //10
            c1FlexGrid1.Cols[10].Name = "iskonto";
            c1FlexGrid1.Cols[11].Name = "miktar";
            c1FlexGrid1.Cols[12].Name = "olcu";
            c1FlexGrid1.Cols[13].Name = "toplamfiyat";
            c1FlexGrid1.Cols[14].Name = "pt";
            //15
            c1FlexGrid1.Cols[15].Name = "uretim";
            c1FlexGrid1.Cols[16].Name = "urunid";
            c1FlexGrid1.Cols[17].Name = "depoid";
            c1FlexGrid1.Cols[18].Name = "hambirimfiyat";
            c1FlexGrid1.Cols[19].Name = "kd";
            //20
            c1FlexGrid1.Cols[20].Name = "hesapyontem";
            c1FlexGrid1.Cols[21].Name = "iskontotutar";
            c1FlexGrid1.Cols[22].Name = "altiskontotutar";
            c1FlexGrid1.Cols[23].Name = "aratoplam";
            c1FlexGrid1.Cols[24].Name = "otvtutar";
            //25
            c1FlexGrid1.Cols[25].Name = "oivtutar";
            c1FlexGrid1.Cols[26].Name = "kdvtutar";
            c1FlexGrid1.Cols[27].Name = "tevkifattutar";
            c1FlexGrid1.Cols[28].Name = "geneltoplam";
            c1FlexGrid1.Cols[29].Name = "kurfiyat";
            //30
            c1FlexGrid1.Cols[30].Name = "kurpt";
            c1FlexGrid1.Cols[31].Name = "kur";
            c1FlexGrid1.Cols[32].Name = "birimfiyatkz";
            c1FlexGrid1.Cols[33].Name = "fiyat2pt";

            // Sutun basliklarini ekrana yaz
            c1FlexGrid1[0, "depo"] = Zalsatia.dil.Get("Standart", "Alsatgr1_depo");
            // Row 0 is the header row. The user-facing columns, plus kurfiyat and kur, get their
            // text from Zalsatia.dil.Get with section "Standart" and the key "Alsatgr1_" followed
            // by the column name.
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
            // The helper columns use their own name as header text, while kurpt, birimfiyatkz and
            // fiyat2pt get no header text at all.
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
            // Ayar sayfasinda secili olmadigi icin bazi sutunlar gorunmeyecek


            if (this_aciklama_var == false)
                c1FlexGrid1.Cols["aciklama"].Visible = false;
            // aciklama, oiv, otv and tevkifat are hidden only when their this_..._var flag is
            // false. Hiding leaves the column and its values in place.
            if (this_oiv_var == false)
                c1FlexGrid1.Cols["oiv"].Visible = false;
            if (this_otv_var == false)
                c1FlexGrid1.Cols["otv"].Visible = false;
            if (this_tevkifat_var == false)
                c1FlexGrid1.Cols["tevkifat"].Visible = false;

            // These 19 columns are always hidden, including kurfiyat and kur even though they
            // received translated headers above.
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
            c1FlexGrid1.Cols["kurfiyat"].Visible = false;
            c1FlexGrid1.Cols["kurpt"].Visible = false;
            c1FlexGrid1.Cols["kur"].Visible = false;
            c1FlexGrid1.Cols["birimfiyatkz"].Visible = false;
            c1FlexGrid1.Cols["fiyat2pt"].Visible = false;

            // The Fixed style covers the fixed cells, here the header row, giving it an 8-point
            // font and centered text.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Degistirilmemesi gereken sutunlar
            c1FlexGrid1.Cols["depo"].AllowEditing = false;
            // 25 columns are locked. The ones left editable are aciklama, otv, oiv, kdv,
            // birimfiyat, iskonto, miktar, kurfiyat and kur.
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
            c1FlexGrid1.Cols["birimfiyatkz"].AllowEditing = false;
            c1FlexGrid1.Cols["fiyat2pt"].AllowEditing = false;

            // Entries 45 and 46 of Zalsatia.kullaniciyetki can also lock birimfiyat and iskonto. A
            // true entry leaves the column's editing setting as it was, since this code never sets
            // AllowEditing back to true.
            if (Zalsatia.kullaniciyetki[45] == false) {
                c1FlexGrid1.Cols["birimfiyat"].AllowEditing = false;
            }
            if (Zalsatia.kullaniciyetki[46] == false) {
                c1FlexGrid1.Cols["iskonto"].AllowEditing = false;
            }

            // Eklenen sutunlarin veri tiplerini belirle
            c1FlexGrid1.Cols["depo"].DataType = typeof(System.String);
            // Only these five text columns get a DataType here; the numeric columns get a display
            // Format but no type.
            c1FlexGrid1.Cols["kodno"].DataType = typeof(System.String);
            c1FlexGrid1.Cols["barkodno"].DataType = typeof(System.String);
            c1FlexGrid1.Cols["adi"].DataType = typeof(System.String);
            c1FlexGrid1.Cols["olcu"].DataType = typeof(System.String);
            // "N" plus the setting picks the number of decimal places. For example, an
            // Ayar.paraOndalikBasamak of 3 gives "N3", so 12.5 shows as 12.500, with the group
            // separators of the current culture.
            c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak;
            // toplamfiyat always shows two decimals whatever Ayar.paraOndalikBasamak is, so it can
            // show a different number of decimals than birimfiyat.
            c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";


            // Called with the grid and the key "c_c_alsateklurun", after every column is named,
            // labelled, hidden, locked and formatted.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_alsateklurun");
        }
    }
}
