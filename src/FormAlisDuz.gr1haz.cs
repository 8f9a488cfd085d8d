/*
 * Builds the item grid for this form in one pass: it fixes the grid at 34 columns, names each one,
 * writes captions into header row 0, hides and locks columns, sets data types and number formats,
 * and hands the grid to a helper keyed by "c_c_alsateklurun". Naming comes first because every
 * later step finds its column by name. Only four columns depend on form flags for visibility:
 * aciklama, oiv, otv and tevkifat. All other visibility, editing and format settings are fixed.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.XPath;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
        /// <summary>
        /// Later code can reach cells as c1FlexGrid1[row, "name"] only after this method has named
        /// the columns. The order of the name list sets the order of the columns on screen.
        /// </summary>
        void gr1haz()
        {
            // The count must match the index range used below, which is 0 to 33. A new column
            // needs a higher count and a name at the new index. Indexing past the count fails.
            this.c1FlexGrid1.Cols.Count = 34;
            // Index and name are tied only by these assignments. If two indices swap names, both
            // columns swap on screen, and every by-name lookup follows the name, not the index.
            this.c1FlexGrid1.Cols[0].Name = "depo";
            this.c1FlexGrid1.Cols[1].Name = "kodno";
            this.c1FlexGrid1.Cols[2].Name = "barkodno";
            this.c1FlexGrid1.Cols[3].Name = "adi";
            this.c1FlexGrid1.Cols[4].Name = "aciklama";
            this.c1FlexGrid1.Cols[5].Name = "otv";
            this.c1FlexGrid1.Cols[6].Name = "oiv";
            this.c1FlexGrid1.Cols[7].Name = "kdv";
            this.c1FlexGrid1.Cols[8].Name = "tevkifat";
            this.c1FlexGrid1.Cols[9].Name = "birimfiyat";
            this.c1FlexGrid1.Cols[10].Name = "iskonto";
            this.c1FlexGrid1.Cols[11].Name = "miktar";
            this.c1FlexGrid1.Cols[12].Name = "olcu";
            this.c1FlexGrid1.Cols[13].Name = "toplamfiyat";
            this.c1FlexGrid1.Cols[14].Name = "pt";
            this.c1FlexGrid1.Cols[15].Name = "uretim";
            this.c1FlexGrid1.Cols[16].Name = "urunid";
            this.c1FlexGrid1.Cols[17].Name = "depoid";
            this.c1FlexGrid1.Cols[18].Name = "hambirimfiyat";
            this.c1FlexGrid1.Cols[19].Name = "kd";
            this.c1FlexGrid1.Cols[20].Name = "hesapyontem";
            this.c1FlexGrid1.Cols[21].Name = "iskontotutar";
            this.c1FlexGrid1.Cols[22].Name = "altiskontotutar";
            this.c1FlexGrid1.Cols[23].Name = "aratoplam";
            this.c1FlexGrid1.Cols[24].Name = "otvtutar";
            this.c1FlexGrid1.Cols[25].Name = "oivtutar";
            this.c1FlexGrid1.Cols[26].Name = "kdvtutar";
            this.c1FlexGrid1.Cols[27].Name = "tevkifattutar";
            this.c1FlexGrid1.Cols[28].Name = "geneltoplam";
            this.c1FlexGrid1.Cols[29].Name = "kurfiyat";
            this.c1FlexGrid1.Cols[30].Name = "kurpt";
            this.c1FlexGrid1.Cols[31].Name = "kur";
            this.c1FlexGrid1.Cols[32].Name = "birimfiyatkz";
            this.c1FlexGrid1.Cols[33].Name = "fiyat2pt";

            // Row 0 holds the captions. User-facing columns get text from dil.Get under section
            // "Standart", with the key "Alsatgr1_" plus the column name. kurfiyat and kur get
            // captions even though they are hidden below. kurpt, birimfiyatkz and fiyat2pt get no
            // caption at all.
            this.c1FlexGrid1[0, "depo"] = Zalsatia.dil.Get("Standart", "Alsatgr1_depo");
            this.c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kodno");
            this.c1FlexGrid1[0, "barkodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_barkodno");
            this.c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("Standart", "Alsatgr1_adi");
            this.c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("Standart", "Alsatgr1_aciklama");
            this.c1FlexGrid1[0, "otv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_otv");
            this.c1FlexGrid1[0, "oiv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_oiv");
            this.c1FlexGrid1[0, "kdv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kdv");
            this.c1FlexGrid1[0, "tevkifat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_tevkifat");
            this.c1FlexGrid1[0, "birimfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_birimfiyat");
            this.c1FlexGrid1[0, "iskonto"] = Zalsatia.dil.Get("Standart", "Alsatgr1_iskonto");
            this.c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("Standart", "Alsatgr1_miktar");
            this.c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("Standart", "Alsatgr1_olcu");
            this.c1FlexGrid1[0, "toplamfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_toplamfiyat");
            this.c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("Standart", "Alsatgr1_pt");
            this.c1FlexGrid1[0, "kurfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kurfiyat");
            this.c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kur");
            // These internal columns use their own names as captions. That only matters if they
            // are ever shown, since all of them are hidden below.
            this.c1FlexGrid1[0, "uretim"] = "uretim";
            this.c1FlexGrid1[0, "urunid"] = "urunid";
            this.c1FlexGrid1[0, "depoid"] = "depoid";
            this.c1FlexGrid1[0, "hambirimfiyat"] = "hambirimfiyat";
            this.c1FlexGrid1[0, "kd"] = "kd";
            this.c1FlexGrid1[0, "hesapyontem"] = "hesapyontem";
            this.c1FlexGrid1[0, "iskontotutar"] = "iskontotutar";
            this.c1FlexGrid1[0, "altiskontotutar"] = "altiskontotutar";
            this.c1FlexGrid1[0, "aratoplam"] = "aratoplam";
            this.c1FlexGrid1[0, "otvtutar"] = "otvtutar";
            this.c1FlexGrid1[0, "oivtutar"] = "oivtutar";
            this.c1FlexGrid1[0, "kdvtutar"] = "kdvtutar";
            this.c1FlexGrid1[0, "tevkifattutar"] = "tevkifattutar";
            this.c1FlexGrid1[0, "geneltoplam"] = "geneltoplam";
            // These four columns are hidden only when their flag is false. Otherwise they stay
            // visible, so each flag must be set before this method runs.
            if (!this_aciklama_var) this.c1FlexGrid1.Cols["aciklama"].Visible = false;
            if (!this_oiv_var) this.c1FlexGrid1.Cols["oiv"].Visible = false;
            if (!this_otv_var) this.c1FlexGrid1.Cols["otv"].Visible = false;
            if (!this_tevkifat_var) this.c1FlexGrid1.Cols["tevkifat"].Visible = false;

            // These columns are always hidden. They hold ids, intermediate amounts such as
            // subtotal, tax and grand-total amounts, and the currency fields kurfiyat, kurpt and
            // kur.
            this.c1FlexGrid1.Cols["uretim"].Visible = false;
            this.c1FlexGrid1.Cols["urunid"].Visible = false;
            this.c1FlexGrid1.Cols["depoid"].Visible = false;
            this.c1FlexGrid1.Cols["hambirimfiyat"].Visible = false;
            this.c1FlexGrid1.Cols["kd"].Visible = false;
            this.c1FlexGrid1.Cols["hesapyontem"].Visible = false;
            this.c1FlexGrid1.Cols["iskontotutar"].Visible = false;
            this.c1FlexGrid1.Cols["altiskontotutar"].Visible = false;
            this.c1FlexGrid1.Cols["aratoplam"].Visible = false;
            this.c1FlexGrid1.Cols["otvtutar"].Visible = false;
            this.c1FlexGrid1.Cols["oivtutar"].Visible = false;
            this.c1FlexGrid1.Cols["kdvtutar"].Visible = false;
            this.c1FlexGrid1.Cols["tevkifattutar"].Visible = false;
            this.c1FlexGrid1.Cols["geneltoplam"].Visible = false;
            this.c1FlexGrid1.Cols["kurfiyat"].Visible = false;
            this.c1FlexGrid1.Cols["kurpt"].Visible = false;
            this.c1FlexGrid1.Cols["kur"].Visible = false;
            this.c1FlexGrid1.Cols["birimfiyatkz"].Visible = false;
            this.c1FlexGrid1.Cols["fiyat2pt"].Visible = false;

            // The "Fixed" style sets the font and centering for the header cells.
            this.c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            this.c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Twenty-five columns are locked here. That leaves nine editable: aciklama, otv, oiv,
            // kdv, birimfiyat, iskonto, miktar, kurfiyat and kur. tevkifat is locked, unlike the
            // other three tax-rate columns.
            this.c1FlexGrid1.Cols["depo"].AllowEditing = false;
            this.c1FlexGrid1.Cols["kodno"].AllowEditing = false;
            this.c1FlexGrid1.Cols["barkodno"].AllowEditing = false;
            this.c1FlexGrid1.Cols["adi"].AllowEditing = false;
            this.c1FlexGrid1.Cols["tevkifat"].AllowEditing = false;
            this.c1FlexGrid1.Cols["olcu"].AllowEditing = false;
            this.c1FlexGrid1.Cols["toplamfiyat"].AllowEditing = false;
            this.c1FlexGrid1.Cols["pt"].AllowEditing = false;
            this.c1FlexGrid1.Cols["uretim"].AllowEditing = false;
            this.c1FlexGrid1.Cols["urunid"].AllowEditing = false;
            this.c1FlexGrid1.Cols["depoid"].AllowEditing = false;
            this.c1FlexGrid1.Cols["hambirimfiyat"].AllowEditing = false;
            this.c1FlexGrid1.Cols["kd"].AllowEditing = false;
            this.c1FlexGrid1.Cols["hesapyontem"].AllowEditing = false;
            this.c1FlexGrid1.Cols["iskontotutar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["altiskontotutar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["aratoplam"].AllowEditing = false;
            this.c1FlexGrid1.Cols["otvtutar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["oivtutar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["kdvtutar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["tevkifattutar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["geneltoplam"].AllowEditing = false;

            // kurfiyat and kur are missing from this lock list. They stay editable, but they are
            // also always hidden.
            this.c1FlexGrid1.Cols["kurpt"].AllowEditing = false;
            this.c1FlexGrid1.Cols["birimfiyatkz"].AllowEditing = false;
            this.c1FlexGrid1.Cols["fiyat2pt"].AllowEditing = false;

            // Only these five text columns get an explicit type. The rest keep whatever type the
            // grid gives them.
            this.c1FlexGrid1.Cols["depo"].DataType = typeof(string);
            this.c1FlexGrid1.Cols["kodno"].DataType = typeof(string);
            this.c1FlexGrid1.Cols["barkodno"].DataType = typeof(string);
            this.c1FlexGrid1.Cols["adi"].DataType = typeof(string);
            this.c1FlexGrid1.Cols["olcu"].DataType = typeof(string);
            // The format is "N" followed by a decimal count from Ayar. For example, if
            // paraOndalikBasamak is 3, the format becomes "N3" and 1234.5 shows as 1,234.500, with
            // separators set by the current culture. kur uses its own count, kurOndalikBasamak.
            this.c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            this.c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            this.c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak;
            // toplamfiyat always shows two decimals, whatever the money setting is. Its precision
            // can therefore differ from birimfiyat's.
            this.c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";


            // This call runs last, so the helper receives the grid after every column has been
            // named, captioned, hidden or shown, locked and formatted.
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid1, "c_c_alsateklurun");
        }
    }
}
