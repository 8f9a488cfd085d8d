/*
 * Sets up the item grid of the sales form in one pass. It fixes the grid at 34 columns and names
 * each one, and every later step addresses columns by those names. It then writes the header
 * captions into row 0, hides the optional tax columns and the internal columns, and locks editing
 * on most columns. Price and discount editing depend on user permissions. Finally it sets data
 * types and number formats, then hands the grid to a shared helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Hugin.POS.CompactPrinter.FP300;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {

        /// <summary>
        /// Must run after the this_*_var flags are set, because the visibility checks below read
        /// them once and are not re-applied later.
        /// </summary>
        private void gr1haz()
        {
            // Count 34 gives indices 0 to 33, and the names below cover each index exactly once.
            // If the count changes, the names must change with it, or later lookups by name will
            // not find their column.
            c1FlexGrid1.Cols.Count = 34;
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

            // Row 0 is the header row. Captions for user-facing columns come from the "Standart"
            // section under the key "Alsatgr1_" plus the column name. The columns kurpt,
            // birimfiyatkz and fiyat2pt get no caption, and all three are hidden below.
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
            // The internal columns take their own name as the caption. Every one of them is hidden
            // below, so these captions only show if a column is later made visible.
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

            // The optional tax and description columns are hidden only when their flag is false. A
            // true flag leaves the column as it already is, so nothing here forces it visible.
            if (this_aciklama_var == false) c1FlexGrid1.Cols["aciklama"].Visible = false;
            if (this_oiv_var == false) c1FlexGrid1.Cols["oiv"].Visible = false;
            if (this_otv_var == false) c1FlexGrid1.Cols["otv"].Visible = false;
            if (this_tevkifat_var == false) c1FlexGrid1.Cols["tevkifat"].Visible = false;

            // Hiding a column does not remove it, so product id, depot id and the computed amounts
            // can still be read and written by name.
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

            // The "Fixed" style applies to the header cells, so this font and centring affect the
            // captions set above.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // After this block, only aciklama, otv, oiv, kdv, miktar, birimfiyat, iskonto,
            // kurfiyat and kur are left unlocked by this method, and kurfiyat and kur are hidden.
            // The two permission checks below can lock birimfiyat and iskonto as well.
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
            c1FlexGrid1.Cols["birimfiyatkz"].AllowEditing = false;
            c1FlexGrid1.Cols["fiyat2pt"].AllowEditing = false;

            // Permission 45 can only lock the unit price column. When it is true, nothing here
            // changes the column's editing setting.
            if (Zalsatia.kullaniciyetki[45] == false)
            {
                c1FlexGrid1.Cols["birimfiyat"].AllowEditing = false;
            }

            // Permission 46 gates the discount column in the same one-way manner.
            if (Zalsatia.kullaniciyetki[46] == false) 
            {
                c1FlexGrid1.Cols["iskonto"].AllowEditing = false;
            }

            // Typing these identifier and label columns as String keeps values such as barcodes as
            // text rather than converting them to numbers.
            c1FlexGrid1.Cols["depo"].DataType = typeof(String);
            c1FlexGrid1.Cols["kodno"].DataType = typeof(String);
            c1FlexGrid1.Cols["barkodno"].DataType = typeof(String);
            c1FlexGrid1.Cols["adi"].DataType = typeof(String);
            c1FlexGrid1.Cols["olcu"].DataType = typeof(String);
            // The digit count is built from settings. For example, paraOndalikBasamak = 2 gives
            // "N2", which shows 1234.5 with two decimals and the current culture's group
            // separator. The unit price and foreign-currency price share the money setting, while
            // the rate uses its own setting.
            c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            // The line total is always shown with two decimals, whatever the money setting.
            c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";
          
            // Called last, after every column is named and configured, with the grid and a fixed
            // key string.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_alsateklurun");
        }
        
    }
}
