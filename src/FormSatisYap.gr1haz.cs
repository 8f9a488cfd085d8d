/*
 * Configures the sales grid c1FlexGrid1 by giving its 35 columns fixed positions and names,
 * writing row-0 captions, then hiding, locking, typing and formatting those columns by name. Every
 * later step looks columns up by the names set first, so the naming block must run before anything
 * else. Which optional columns stay visible depends on siptekId and iadeId: when both are zero the
 * global Ayar flags decide, otherwise the form's own this_* flags do. Editing of birimfiyat and
 * iskonto is gated by entries 45 and 46 of Zalsatia.kullaniciyetki, and Zalsatia.gridsutunolcuoku
 * is called last with the grid and a fixed key.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// Each step only sets columns to hidden, read-only, typed or formatted, and never turns
        /// any of them back on.
        /// </summary>
        void gr1haz()
        {
            // The count has to be set before naming, because every name below is bound by index 0
            // to 34. The string-keyed lookups later in the method depend on these exact names.
            c1FlexGrid1.Cols.Count = 35;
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
            c1FlexGrid1.Cols[34].Name = "sf";

            // Row 0 holds the captions. Each caption comes from Zalsatia.dil.Get with section
            // "Standart" and a key built as "Alsatgr1_" plus the column name.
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
            // kurfiyat and kur get captions here even though they are hidden further down.
            c1FlexGrid1[0, "kurfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kurfiyat");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kur");

            // These columns, which are hidden below, simply show their own name as caption. kurpt,
            // birimfiyatkz, fiyat2pt and sf get no caption text at all.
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

            // Example: with siptekId = 0 and iadeId = 0, a false Ayar.oiv_var hides oiv. If either
            // id is nonzero, this_oiv_var decides instead and the Ayar value is not read. A true
            // flag leaves the column as it is and does not force it visible.
            if (siptekId == 0 && iadeId == 0)
            {
                if (!Ayar.aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = false;
                if (!Ayar.oiv_var) c1FlexGrid1.Cols["oiv"].Visible = false;
                if (!Ayar.otv_var) c1FlexGrid1.Cols["otv"].Visible = false;
                if (!Ayar.tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = false;
            }
            else
            {
                if (!this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = false;
                if (!this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = false;
                if (!this_otv_var) c1FlexGrid1.Cols["otv"].Visible = false;
                if (!this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = false;
            }

            // These columns are hidden whatever the settings are, so any of them that the user
            // needs to see would have to be unhidden after this method runs.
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
            c1FlexGrid1.Cols["sf"].Visible = false;

            // Only the "Fixed" style is changed here, so the font and centring apply to the
            // caption row and not to the data cells.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Descriptive and computed columns are made read-only. The method does not lock
            // aciklama, otv, oiv, kdv, miktar, kurfiyat, kur or sf, and it locks birimfiyat and
            // iskonto only under the permission checks that follow.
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

            // If entry 45 is false, birimfiyat becomes read-only. If it is true, the column keeps
            // whatever editing state it already had.
            if (!Zalsatia.kullaniciyetki[45])//fiyat degistirme 
            {
                c1FlexGrid1.Cols["birimfiyat"].AllowEditing = false;
            }

            // Entry 46 works the same way for iskonto, independently of entry 45.
            if (!Zalsatia.kullaniciyetki[46])//iskontoyu elle girme
            {
                c1FlexGrid1.Cols["iskonto"].AllowEditing = false;
            }

            // A string DataType makes the grid keep these cells as text instead of converting
            // them. For example, "00123" stays "00123" and is not turned into a number.
            c1FlexGrid1.Cols["depo"].DataType = typeof(string);
            c1FlexGrid1.Cols["kodno"].DataType = typeof(string);
            c1FlexGrid1.Cols["barkodno"].DataType = typeof(string);
            c1FlexGrid1.Cols["adi"].DataType = typeof(string);
            c1FlexGrid1.Cols["olcu"].DataType = typeof(string);

            // The format string is built from the configured decimal count. If paraOndalikBasamak
            // is 4, birimfiyat gets "N4" and 12.3456 is displayed with four decimals and group
            // separators. toplamfiyat stays fixed at "N2", and kur uses its own setting,
            // kurOndalikBasamak.
            c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";

            // Because this call comes after all the settings above, anything it changes on the
            // grid overrides them. It also needs the columns to exist and be named by the time it
            // runs.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_alsateklurun");
        }
    }
}
