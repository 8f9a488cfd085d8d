/*
 * Applies row colours, shows row pictures, copies alternative prices and sets up the product grid
 * for this quote form. The two colour methods reset every data row's style and then restyle it
 * from cell text compared with localized strings from Zalsatia.dil, so the grid text must be in
 * the current language. The two picture methods clear five picture boxes and then load the
 * resim1–resim5 paths of the grid's current row. pushbuttonfiyat copies one of three stored prices
 * into textBoxbf, converting between the two kdv modes when needed. gr1haz builds the 33 named
 * columns of c1FlexGrid1, so it must run before any code reads or writes that grid by column name.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// Starts at row 1 because row 0 is the header. The four checks run in order and each match
        /// overwrites the style set before it, so an isaret style beats an ht style. For example, a
        /// row with the seller text in ht and "2" in isaret ends up with "isaret2".
        /// </summary>
        private void grcs1renk()
        {
            for (int i = 1; i < this.c1FlexGridcs1.Rows.Count; ++i)
            {
                // Clearing the style first means a row whose values no longer match loses the
                // colour from an earlier pass.
                this.c1FlexGridcs1.Rows[i].Style = null;
                // ht is matched against the localized buyer and seller words, so a cell holding
                // text from another language matches neither style.
                if (this.c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["alıcı"];
                if (this.c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["satıcı"];
                // isaret is compared as text, so only the exact strings "1" and "2" select a
                // style; any other value keeps the ht result or no style.
                if (this.c1FlexGridcs1[i, "isaret"].ToString() == "1")
                    this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["isaret1"];
                if (this.c1FlexGridcs1[i, "isaret"].ToString() == "2")
                    this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["isaret2"];
            }
        }

        /// <summary>
        /// Follows the same pattern as grcs1renk, reset and then restyle, starting at row 1 to skip
        /// the header.
        /// </summary>
        private void grus1renk()
        {
            for (int i = 1; i < this.c1FlexGridus1.Rows.Count; ++i)
            {
                this.c1FlexGridus1.Rows[i].Style = null;
                // A row whose uretim text equals the localized production word gets the "sarı"
                // style; all other rows stay unstyled.
                if (this.c1FlexGridus1[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                    this.c1FlexGridus1.Rows[i].Style = this.c1FlexGridus1.Styles["sarı"];
            }
        }

        /// <summary>
        /// All five boxes are emptied first, so a row with no pictures never shows the previous
        /// row's images.
        /// </summary>
        private void grus1resimgoster()
        {
            this.pictureBoxus1.Image = null;
            this.pictureBoxus2.Image = null;
            this.pictureBoxus3.Image = null;
            this.pictureBoxus4.Image = null;
            this.pictureBoxus5.Image = null;
            try
            {
                // Row > 0 skips the header and the no-selection value. Nothing loads while
                // groupBoxus2 is hidden. The outer try covers this test, and each inner try guards
                // one slot, so a failure on one resim column does not stop the later ones from
                // loading.
                if (this.groupBoxus2.Visible && this.c1FlexGridus1.Row > 0)
                {
                    try
                    {
                        // An empty path is skipped, which leaves the box cleared. A non-empty path
                        // is handed to ImageLocation, and the PictureBox loads the image from
                        // there.
                        if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString() != "")
                            this.pictureBoxus1.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString() != "")
                            this.pictureBoxus2.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString() != "")
                            this.pictureBoxus3.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString() != "")
                            this.pictureBoxus4.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString() != "")
                            this.pictureBoxus5.ImageLocation = this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors grus1resimgoster for the cs grid: it clears pictureBoxcs1–5 and then fills them
        /// from the current row of c1FlexGridcs1.
        /// </summary>
        private void grcs1resimgoster()
        {
            this.pictureBoxcs1.Image = null;
            this.pictureBoxcs2.Image = null;
            this.pictureBoxcs3.Image = null;
            this.pictureBoxcs4.Image = null;
            this.pictureBoxcs5.Image = null;
            try
            {
                // The same guards apply here. The details group must be visible and the current
                // row must be a data row; each of the five slots is wrapped in its own try.
                if (this.groupBoxcs2.Visible && this.c1FlexGridcs1.Row > 0)
                {
                    try
                    {
                        if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim1"].ToString() != "")
                            this.pictureBoxcs1.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim1"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim2"].ToString() != "")
                            this.pictureBoxcs2.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim2"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim3"].ToString() != "")
                            this.pictureBoxcs3.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim3"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim4"].ToString() != "")
                            this.pictureBoxcs4.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim4"].ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim5"].ToString() != "")
                            this.pictureBoxcs5.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim5"].ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the chosen alternative price into the unit price box. Button 1 takes price 2,
        /// button 2 takes price 3 and button 3 takes price 4. Any other value leaves fiyat at 0 and
        /// kd empty. No conversion then runs, 0 is shown, and comboBoxpt keeps its text.
        /// </summary>
        private void pushbuttonfiyat(byte tiklananbuton)
        {
            // These starting values are what remain when tiklananbuton is not 1, 2 or 3.
            decimal fiyat = 0;
            string kd = "";
            // The three tests are separate ifs, but one byte can equal only one of the values, so
            // at most one branch runs.
            if (tiklananbuton == 1)
            {
                fiyat = this.pubu_fiyat2;
                this.comboBoxpt.Text = this.pubu_fiyat2pt;
                kd = this.pubu_fiyat2kd;
            }
            if (tiklananbuton == 2)
            {
                fiyat = this.pubu_fiyat3;
                this.comboBoxpt.Text = this.pubu_fiyat3pt;
                kd = this.pubu_fiyat3kd;
            }
            if (tiklananbuton == 3)
            {
                fiyat = this.pubu_fiyat4;
                this.comboBoxpt.Text = this.pubu_fiyat4pt;
                kd = this.pubu_fiyat4kd;
            }
            // A conversion runs only when the box mode and the price's kd flag disagree. Dividing
            // by pubu_kdvicindeg handles kdvharic with "d", and the next test multiplies for
            // kdvdahil with "h". For example, 118 / 1.18 with 2 decimals gives 100.00, and 100 *
            // 1.18 gives 118.00. With AwayFromZero, 10.005 rounds to 10.01. When mode and flag
            // agree, the price is copied unchanged.
            if (this.comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic") && kd == "d")
                fiyat = Math.Round(fiyat / this.pubu_kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            if (this.comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil") && kd == "h")
                fiyat = Math.Round(fiyat * this.pubu_kdvicindeg, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
            // The decimal is first written as plain text in the current culture. It is then passed
            // to Zalsatia.textLeavePara, the same helper the box gets on leave.
            this.textBoxbf.Text = fiyat.ToString();
            Zalsatia.textLeavePara(this.textBoxbf);
        }

        /// <summary>
        /// Fixes the column count at 33 and names each column by index. All later lines in this
        /// method, and the other code that uses names such as "kd" or "urunid", depend on these
        /// names, so the names must be set before the grid is addressed by name.
        /// </summary>
        private void gr1haz()
        {
            this.c1FlexGrid1.Cols.Count = 33;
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
            this.c1FlexGrid1.Cols[32].Name = "sf";
            // Header captions are written in row 0. User-facing columns take localized text, and
            // internal bookkeeping columns just repeat their own names. kurpt and sf receive no
            // caption.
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
            // Each optional column is hidden when its Ayar flag is off; the data column itself
            // stays in the grid.
            if (!Ayar.aciklama_var)
                this.c1FlexGrid1.Cols["aciklama"].Visible = false;
            if (!Ayar.oiv_var)
                this.c1FlexGrid1.Cols["oiv"].Visible = false;
            if (!Ayar.otv_var)
                this.c1FlexGrid1.Cols["otv"].Visible = false;
            if (!Ayar.tevkifat_var)
                this.c1FlexGrid1.Cols["tevkifat"].Visible = false;
            // These columns are always hidden, whatever the settings. They carry ids, the raw unit
            // price, the kd flag, the calculation method, the per-line amounts, the exchange-rate
            // fields and sf. kurfiyat and kur are hidden even though they got localized captions.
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
            this.c1FlexGrid1.Cols["sf"].Visible = false;
            // Only the fixed header style is changed here: a small font, with caption text centred
            // both ways.
            this.c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Identity, computed and internal columns are made read-only. Of the columns this
            // method touches, aciklama, otv, oiv, kdv, birimfiyat, iskonto, miktar, kurfiyat, kur
            // and sf are left editable here. The user permission checks below can still lock
            // birimfiyat and iskonto.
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
            this.c1FlexGrid1.Cols["kurpt"].AllowEditing = false;
            // Entries 45 and 46 of Zalsatia.kullaniciyetki control editing of the unit price and
            // discount columns. A false entry locks the column; a true one leaves the default.
            if (!Zalsatia.kullaniciyetki[45])
                this.c1FlexGrid1.Cols["birimfiyat"].AllowEditing = false;
            if (!Zalsatia.kullaniciyetki[46])
                this.c1FlexGrid1.Cols["iskonto"].AllowEditing = false;
            // Numeric formats are built from the settings. For example, paraOndalikBasamak 2 gives
            // "N2", which shows 1234.5 as 1,234.50 in an en-US culture. kur uses its own decimal
            // count, while toplamfiyat is fixed at two decimals whatever the money setting.
            this.c1FlexGrid1.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGrid1.Cols["kurfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            this.c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            this.c1FlexGrid1.Cols["toplamfiyat"].Format = "N2";
            // Called last, with the key "c_c_alsateklurun", after every column exists, is named,
            // is shown or hidden, and has its format.
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid1, "c_c_alsateklurun");
        }
    }
}
