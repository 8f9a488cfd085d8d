/*
 * Sets up the 32-column item grid on this order-editing form: it names every column, writes header
 * captions into row 0, hides and locks columns, sets number formats, then hands the grid to
 * Zalsatia.gridsutunolcuoku. Captions come from the Zalsatia.dil lookup for the user-facing
 * columns, while the rest get their own column name as a caption and are hidden. Hidden columns
 * still keep their cells, so later code can store values there. Every step after the naming block
 * finds columns by name rather than index, so the names must be in place first.
 */
using AxXtremeCommandBars;
using AxXtremeSuiteControls;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Windows.Forms;
using XtremeCommandBars;
using XtremeSkinFramework;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormSiparisDuz
    {
        /// <summary>
        /// Rebuilds the grid's column layout in one pass; the names set here are the keys that
        /// every later string lookup below, such as c1FlexGrid1[0, "kodno"], depends on matching
        /// exactly.
        /// </summary>
        private void gr1haz()
        {
            // Fixes the width at 32 columns, so indexes 0 through 31 below cover every column
            // exactly once.
            c1FlexGrid1.Cols.Count = 32;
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
            // Row 0 is used as the header row; each caption is fetched from the "Standart" section
            // under a key built as "Alsatgr1_" plus the column name.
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
            // These fourteen columns get their raw name as a caption instead of a lookup, and all
            // of them are hidden further down.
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
            // Description, ÖİV, ÖTV and withholding columns are shown only when their flag is
            // true; aciklama and tevkifat read global Ayar settings, while oiv and otv read this
            // form's own fields.
            if (Ayar.aciklama_var == false) c1FlexGrid1.Cols["aciklama"].Visible = false;
            if (this.this_oiv_var == false) c1FlexGrid1.Cols["oiv"].Visible = false;
            if (this.this_otv_var == false) c1FlexGrid1.Cols["otv"].Visible = false;
            if (Ayar.tevkifat_var == false) c1FlexGrid1.Cols["tevkifat"].Visible = false;
            // These columns are always hidden, whatever the settings; kurfiyat and kur are hidden
            // too even though they were given localized captions above.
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
            // The "Fixed" style covers the grid's fixed cells, so this sets the header captions to
            // 8-point Microsoft Sans Serif, centred.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Twenty-three columns are locked; the nine left out (aciklama, otv, oiv, kdv,
            // birimfiyat, iskonto, miktar, kurfiyat, kur) stay open to whatever editing the grid
            // itself allows.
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
            // The decimal count comes from settings; with paraOndalikBasamak = 2 the format is
            // "N2", so 1234.5 shows as 1,234.50 under an en-US culture, with group and decimal
            // signs following the current culture.
            c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            // The currency-rate column uses its own decimal setting, so a rate can show more
            // places than the money columns do.
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            // The line total always shows two decimals, whatever paraOndalikBasamak holds.
            c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";
            // Runs last, after every column exists by name, passing the finished grid with the key
            // "c_c_alsateklurun".
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_alsateklurun");
        }
    }
}
