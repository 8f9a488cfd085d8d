/*
 * Sets up the column layout of c1FlexGrid1 and shows images for the current row of c1FlexGridcs1
 * in five picture boxes. gr1haz gives the grid 32 named columns, fills header captions, hides and
 * locks columns by fixed lists and by Ayar flags, and sets number formats. grcs1resimgoster reads
 * the resim1 to resim5 cells of the selected c1FlexGridcs1 row into pictureBoxcs1 to
 * pictureBoxcs5. The two methods share no state and have no required call order between them.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace WeldaFen
{
	public partial class FormSiparisHaz : Form
    {
        /// <summary>
        /// All five boxes are cleared first, so a row with empty cells, or a call while groupBoxcs2
        /// is hidden, leaves the boxes empty rather than showing the previous row's images.
        /// </summary>
        private void grcs1resimgoster() {
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
            try {
                // Row 0 is skipped because it is the fixed header row by default in C1FlexGrid.
                // The outer try also swallows any failure in this check.
                if (groupBoxcs2.Visible && c1FlexGridcs1.Row > 0) {
                    try {
                        // Each cell has its own try, so one failure skips only that box and the
                        // others still load. A missing column or a null cell (null.ToString
                        // throws) are such failures. An empty string leaves the box blank, and any
                        // other text is handed to ImageLocation for the PictureBox to load from.
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "") pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                    } catch {
                    }
                    try {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "") pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                    } catch {
                    }
                    try {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "") pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                    } catch {
                    }
                    try {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "") pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                    } catch {
                    }
                    try {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "") pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                    } catch {
                    }
                }
            } catch {
            }
        }
        /// <summary>
        /// Builds the column layout of c1FlexGrid1 from scratch. Later code can then address cells
        /// by name, as in c1FlexGrid1[row, "miktar"], instead of by index.
        /// </summary>
        private void gr1haz() {
            // The count is set before naming so that indices 0 to 31 all exist. Adding a column
            // means raising this count as well as adding its name, caption and flags below.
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
            // Captions for the user-facing columns come from Zalsatia.dil.Get, with section
            // "Standart" and a key of "Alsatgr1_" plus the column name. kurfiyat and kur get
            // looked-up captions even though they are hidden further down, while kurpt gets no
            // caption at all.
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
            // These columns are hidden below, so their captions are just their own names.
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
            // Only these four optional columns depend on Ayar flags. A false flag hides the
            // column, and a true flag leaves it as it is.
            if (!Ayar.aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = false;
            if (!Ayar.oiv_var) c1FlexGrid1.Cols["oiv"].Visible = false;
            if (!Ayar.otv_var) c1FlexGrid1.Cols["otv"].Visible = false;
            if (!Ayar.tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = false;

            // These 17 columns are hidden unconditionally, whatever the Ayar settings. This
            // includes kurfiyat, kurpt and kur.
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

            // The "Fixed" style covers the header cells, which get an 8-point font and centred
            // text.
            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // These 23 columns are locked against editing. That leaves nine columns editable at
            // column level: aciklama, otv, oiv, kdv, birimfiyat, iskonto, miktar, kurfiyat and
            // kur. Of those, kurfiyat and kur are hidden.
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
            // The decimal places come from settings. For example, paraOndalikBasamak = 3 gives
            // "N3", so 1234.5 displays as 1,234.500, with separators depending on culture. The
            // format changes display only, not the stored value.
            c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            // kur uses its own setting, kurOndalikBasamak, so exchange rates can show a different
            // number of decimals than money columns.
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            // toplamfiyat is always shown with two decimals, regardless of paraOndalikBasamak.
            c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";
            // Runs last, after every column has its name, caption, visibility and format. It
            // passes the grid and the key string "c_c_alsateklurun".
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_alsateklurun");
        }
    }
}
