/*
 * Lays out the sales form's controls for its current size and sets up the columns of the main
 * sales grid c1FlexGrid1. konumlandir derives every position and size from this.Width and
 * this.Height with fixed pixel offsets, for several sections that each have their own group boxes,
 * grids and button columns. gr1haz gives the grid 33 named columns, sets their header captions,
 * hides all but nine, makes most of them read-only, applies two user permission flags from
 * Zalsatia.kullaniciyetki, sets types and number formats, and finally calls
 * Zalsatia.gridsutunolcuoku with the key "c_c_perasatis".
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// The whole body sits in a try with an empty catch, so an exception stops the layout at
        /// that statement. Controls after it keep their previous bounds and nothing is reported.
        /// Example sizes used below: a 1200x800 form gives groupBox1 1161x745.
        /// </summary>
        void konumlandir()
        {
            //on
            try
            {
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                // The grid's width depends on the quick-sale box. When groupBox_hizlisatis is
                // visible, the grid narrows by 621 instead of 200, and the box is placed at
                // Width-587 (see below). At width 1200 that is 579 instead of 1000, with the box
                // at Left 613.
                if (!groupBox_hizlisatis.Visible)
                    c1FlexGrid1.Width = this.Width - 200;
                if (groupBox_hizlisatis.Visible)
                    c1FlexGrid1.Width = this.Width - 621;
                // The grid and panel2 both get Height-266, so they stay the same height. At height
                // 800 that is 534.
                c1FlexGrid1.Height = this.Height - 266;
                panel2.Height = this.Height - 266;

                // When panel2 shows a vertical scrollbar it is widened and moved left. Its right
                // edge is then Width-48 instead of Width-50 (1152 versus 1150 at width 1200).
                if (panel2.VerticalScroll.Visible) { panel2.Width = 134; panel2.Left = this.Width - 122 - 60; }
                else { panel2.Width = 120; panel2.Left = this.Width - 122 - 48; }
                comboBox_pt.Left = this.Width - 122 - 64;
                // Right-aligns label_tutar so its right edge is always at Width-170, whatever its
                // text width. At width 1200 with a label 100 wide, Left is 930.
                label_tutar.Left = (this.Width - 170) - label_tutar.Width;
                comboBox_pt.Top = this.Height - 135;
                label_tutar.Top = this.Height - 140;

                // Centering formula shared by groupBoxBuyukResim, groupBoxa2 and groupBox3 to
                // groupBox9: half the form size minus half the box size, shifted 8 left and 22 up.
                // Integer division drops halves. Width 1200 with a 401-wide box gives
                // 600-200-8=592.
                groupBox2.Left = ((this.Width / 2) - (groupBox2.Width / 2)) - 8;
                groupBox2.Top = ((this.Height / 2) - (groupBox2.Height / 2) - 22);
                groupBox_hizlisatis.Height = this.Height - 266;
                groupBox_hizlisatis.Left = this.Width - 587;
                panel_hizlisatis.Height = this.Height - 320;
                // Same scrollbar adjustment as panel2. The right edge becomes 542 with the bar and
                // 536 without.
                if (panel_hizlisatis.VerticalScroll.Visible) { panel_hizlisatis.Width = 537; panel_hizlisatis.Left = 5; }
                else { panel_hizlisatis.Width = 520; panel_hizlisatis.Left = 16; }

                groupBoxBuyukResim.Left = ((this.Width / 2) - (groupBoxBuyukResim.Width / 2)) - 8;
                groupBoxBuyukResim.Top = ((this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22);

                //a
                groupBoxa1.Width = this.Width - 39;
                groupBoxa1.Height = this.Height - 55;
                // The a-section grid leaves 211 pixels on the right for the button column at
                // Width-167.
                c1FlexGrida1.Width = this.Width - 211;
                c1FlexGrida1.Height = this.Height - 114;

                buttona_yeniekle.Left = this.Width - 167;
                buttona_sil.Left = this.Width - 167;
                buttona_duzenle.Left = this.Width - 167;
                buttona_yukari.Left = this.Width - 167;
                buttona_asagi.Left = this.Width - 167;
                buttona_menudencik.Left = this.Width - 167;

                groupBoxa2.Left = ((this.Width / 2) - (groupBoxa2.Width / 2)) - 8;
                groupBoxa2.Top = (this.Height / 2) - (groupBoxa2.Height / 2) - 22;

                //alt
                label_pausba1.Top = this.Height - 131;
                // Two rows of bottom labels: one row at Height-131, and a second row at Height-99.
                // At height 800 these are 669 and 701.
                label_pausba2.Top = this.Height - 131;
                label_pausba3.Top = this.Height - 131;
                label_pausba4.Top = this.Height - 131;
                label_pausba5.Top = this.Height - 131;
                label_pausba6.Top = this.Height - 131;
                textBox_pausba7.Top = this.Height - 131;

                label_paus1.Top = this.Height - 99;
                label_paus2.Top = this.Height - 99;
                label_paus3.Top = this.Height - 99;
                label_paus4.Top = this.Height - 99;
                label_paus5.Top = this.Height - 99;
                label_paus6.Top = this.Height - 99;
                label_paus7.Top = this.Height - 99;

                // Copies textBox_pausba7's Top, so this line must come after that control is
                // moved. Otherwise it would take the old position.
                label_kalemsatir.Top = textBox_pausba7.Top;

                groupBox3.Left = ((this.Width / 2) - (groupBox3.Width / 2)) - 8;
                groupBox3.Top = (this.Height / 2) - (groupBox3.Height / 2) - 22;

                groupBox4.Left = ((this.Width / 2) - (groupBox4.Width / 2)) - 8;
                groupBox4.Top = (this.Height / 2) - (groupBox4.Height / 2) - 22;

                groupBox5.Left = ((this.Width / 2) - (groupBox5.Width / 2)) - 8;
                groupBox5.Top = (this.Height / 2) - (groupBox5.Height / 2) - 22;

                groupBox6.Left = ((this.Width / 2) - (groupBox6.Width / 2)) - 8;
                groupBox6.Top = (this.Height / 2) - (groupBox6.Height / 2) - 22;

                groupBox7.Left = ((this.Width / 2) - (groupBox7.Width / 2)) - 8;
                groupBox7.Top = (this.Height / 2) - (groupBox7.Height / 2) - 22;

                groupBox9.Left = ((this.Width / 2) - (groupBox9.Width / 2)) - 8;
                groupBox9.Top = (this.Height / 2) - (groupBox9.Height / 2) - 22;

                groupBox8.Left = ((this.Width / 2) - (groupBox8.Width / 2)) - 8;
                groupBox8.Top = (this.Height / 2) - (groupBox8.Height / 2) - 22;

                //ur
                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;
                // Checking check_urun_resgos narrows the product grid by 342 instead of 200,
                // making room for groupBoxus2 at Width-319. At width 1200 the grid is 858 or 1000
                // wide and the box Left is 881. The grid width only changes when this method runs
                // again.
                if (check_urun_resgos.Checked)
                { c1FlexGridus1.Width = this.Width - 342; }
                else
                { c1FlexGridus1.Width = this.Width - 200; }
                c1FlexGridus1.Height = this.Height - 205;

                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;

                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;

                //cs

                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // The cari section mirrors the product section, with its own checkbox controlling
                // the grid width and groupBoxcs2 at the same offsets.
                if (check_cari_resgos.Checked)
                { c1FlexGridcs1.Width = this.Width - 342; }
                else
                { c1FlexGridcs1.Width = this.Width - 200; }
                c1FlexGridcs1.Height = this.Height - 205;

                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;

                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;

            }
            catch { }
        }

        /// <summary>
        /// Column names must be set before any string-indexed access such as Cols["depo"] or [0,
        /// "depo"], since those lookups go by name. Cols.Count must also be set first so that
        /// indices 0 to 32 exist.
        /// </summary>
        private void gr1haz()
        {
            // Any later change to the columns needs this count and the index-to-name list below
            // kept in step.
            c1FlexGrid1.Cols.Count = 33;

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
            c1FlexGrid1.Cols[10].Name = "birimfiyat_kd";
            c1FlexGrid1.Cols[11].Name = "iskonto";
            c1FlexGrid1.Cols[12].Name = "miktar";
            c1FlexGrid1.Cols[13].Name = "olcu";
            c1FlexGrid1.Cols[14].Name = "toplamfiyat";
            c1FlexGrid1.Cols[15].Name = "toplamfiyat_kd";
            c1FlexGrid1.Cols[16].Name = "pt";
            c1FlexGrid1.Cols[17].Name = "uretim";
            c1FlexGrid1.Cols[18].Name = "urunid";
            c1FlexGrid1.Cols[19].Name = "depoid";
            c1FlexGrid1.Cols[20].Name = "hambirimfiyat";
            c1FlexGrid1.Cols[21].Name = "kd";
            c1FlexGrid1.Cols[22].Name = "hesapyontem";
            c1FlexGrid1.Cols[23].Name = "iskontotutar";
            c1FlexGrid1.Cols[24].Name = "altiskontotutar";
            c1FlexGrid1.Cols[25].Name = "aratoplam";
            c1FlexGrid1.Cols[26].Name = "otvtutar";
            c1FlexGrid1.Cols[27].Name = "oivtutar";
            c1FlexGrid1.Cols[28].Name = "kdvtutar";
            c1FlexGrid1.Cols[29].Name = "tevkifattutar";
            c1FlexGrid1.Cols[30].Name = "geneltoplam";
            c1FlexGrid1.Cols[31].Name = "birimfiyatkz";
            c1FlexGrid1.Cols[32].Name = "fiyat2pt";

            // Row 0 is the header row; only the user-facing columns get translated captions from
            // Zalsatia.dil.
            c1FlexGrid1[0, "depo"] = Zalsatia.dil.Get("Standart", "Alsatgr1_depo");
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kodno");
            c1FlexGrid1[0, "barkodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_barkodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("Standart", "Alsatgr1_adi");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("Standart", "Alsatgr1_aciklama");
            c1FlexGrid1[0, "otv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_otv");
            c1FlexGrid1[0, "oiv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_oiv");
            c1FlexGrid1[0, "kdv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kdv");
            c1FlexGrid1[0, "tevkifat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_tevkifat");
            // The visible price columns are the _kd variants. They carry the translated captions,
            // while birimfiyat and toplamfiyat only get their raw names and are hidden further
            // down.
            c1FlexGrid1[0, "birimfiyat_kd"] = Zalsatia.dil.Get("Standart", "Alsatgr1_birimfiyat");
            c1FlexGrid1[0, "iskonto"] = Zalsatia.dil.Get("Standart", "Alsatgr1_iskonto");
            c1FlexGrid1[0, "miktar"] = Zalsatia.dil.Get("Standart", "Alsatgr1_miktar");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("Standart", "Alsatgr1_olcu");
            c1FlexGrid1[0, "toplamfiyat_kd"] = Zalsatia.dil.Get("Standart", "Alsatgr1_toplamfiyat");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("Standart", "Alsatgr1_pt");

            // These helper columns take their own name as header text instead of a translation.
            // All of them are hidden below, but their cells can still hold values.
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

            c1FlexGrid1[0, "birimfiyat"] = "birimfiyat";
            c1FlexGrid1[0, "toplamfiyat"] = "toplamfiyat";

                // Exactly 24 columns are hidden, leaving nine visible: kodno, barkodno, adi,
                // birimfiyat_kd, iskonto, miktar, olcu, toplamfiyat_kd and pt.
                c1FlexGrid1.Cols["depo"].Visible = false;
                c1FlexGrid1.Cols["kdv"].Visible = false;
                c1FlexGrid1.Cols["aciklama"].Visible = false;
                c1FlexGrid1.Cols["oiv"].Visible = false;
                c1FlexGrid1.Cols["otv"].Visible = false;
                c1FlexGrid1.Cols["tevkifat"].Visible = false;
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

                c1FlexGrid1.Cols["birimfiyat"].Visible = false;
                c1FlexGrid1.Cols["toplamfiyat"].Visible = false;

                c1FlexGrid1.Cols["birimfiyatkz"].Visible = false;

                c1FlexGrid1.Cols["fiyat2pt"].Visible = false;

            // The "Fixed" style applies to fixed cells, which here includes the header row with
            // the captions set above.
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Of the nine visible columns, this leaves only miktar, birimfiyat_kd and iskonto
            // editable. The last two can still be locked by the permission checks below. The
            // hidden aciklama, otv, oiv and kdv columns are not locked here.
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

            c1FlexGrid1.Cols["birimfiyat"].AllowEditing = false;
            c1FlexGrid1.Cols["toplamfiyat_kd"].AllowEditing = false;


            c1FlexGrid1.Cols["birimfiyatkz"].AllowEditing = false;

            c1FlexGrid1.Cols["fiyat2pt"].AllowEditing = false;

            // Flags 45 and 46 of Zalsatia.kullaniciyetki only ever lock a column. When a flag is
            // true, the column keeps its current editing setting.
            if (!Zalsatia.kullaniciyetki[45])
            {
                c1FlexGrid1.Cols["birimfiyat_kd"].AllowEditing = false;
            }
            if (!Zalsatia.kullaniciyetki[46])
            {
                c1FlexGrid1.Cols["iskonto"].AllowEditing = false;
            }

            // Typing these columns as string makes the grid store their values as text, without
            // numeric conversion.
            c1FlexGrid1.Cols["depo"].DataType = typeof(string);
            c1FlexGrid1.Cols["kodno"].DataType = typeof(string);
            c1FlexGrid1.Cols["barkodno"].DataType = typeof(string);
            c1FlexGrid1.Cols["adi"].DataType = typeof(string);
            c1FlexGrid1.Cols["olcu"].DataType = typeof(string);

            // The unit price uses a configurable number of decimals, while the total always uses
            // two. With Ayar.paraOndalikBasamak set to 3 the format is "N3", so 1234.5 is shown as
            // 1,234.500 (separators follow the current culture).
            c1FlexGrid1.Cols["birimfiyat_kd"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGrid1.Cols["toplamfiyat_kd"].Format = "N2";

            c1FlexGrid1.Cols["pt"].Width = 70;

            // Called last, after all names, captions and the fixed width of 70 for pt are in
            // place. It is passed this grid and the key "c_c_perasatis".
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_perasatis");
        }
    }
}
