/*
 * Sets up and drives the account card screen: on load it hides every overlay panel, binds the
 * photo tabs to their panels, fills the localized filter combos, then calls bilgiyukle,
 * konumlandir and sorgu in that order. Every filter handler closes an open text search before
 * querying again, so no red or yellow hit colouring survives a new result set. Photo double-clicks
 * feed the large viewer. The closing handler frees the card's slot in the shared arrays. Search
 * hits are painted on the statement grid by their index into bulunanDegerList.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCariKart
    {
        private void FormCariKart_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the whole load sequence and is set back to Default at the end
            // of this method.
            Cursor.Current = Cursors.WaitCursor;
            // Every overlay group box starts hidden; groupBoxBuyukResim, for example, is shown
            // only by resimBuyut.
            groupBoxBuyukResim.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBox_urunara.Visible = false;
            groupBoxy_yazdir.Visible = false;
            groupBoxm_yazdir.Visible = false;
            groupBoxks1.Visible = false;
            groupBoxbs1.Visible = false;
            groupBoxkks1.Visible = false;
            groupBoxtak.Visible = false;
            groupBoxtakmat.Visible = false;
            groupBox5.Visible = false;
            groupBox6.Visible = false;
            groupBox7.Visible = false;
            // Styles are built before any grid is filled, because buldugunuBoya and grta1renk look
            // them up by name ("bulkırmızı", "bulsarısolhiza", "kırmızı", "mavi").
            gridStilYukle();
            // Each tab page of the photo tabs is tied to one panel by its window handle.
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0);
            // Tab indices 0 to 4 here must match the zero-based sekme that resimBuyut passes to
            // Zalsatia.buyukResim.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            Zalsatia.dil.loadFormObjects(this, "FormCariKart_Obje");

            // The filter combos are filled with sorguyap off, so no query runs per item.
            sorguyap = false;
            comboBox_ekstur.Items.Clear();
            comboBox_ekstur.Items.Add(Zalsatia.dil.Get("Standart", "ekstre1"));
            comboBox_ekstur.Items.Add(Zalsatia.dil.Get("Standart", "ekstre2"));
            comboBox_ekstur.Items.Add(Zalsatia.dil.Get("Standart", "ekstre3"));
            comboBox_ekstur.Items.Add(Zalsatia.dil.Get("Standart", "ekstre4"));
            // Handlers later compare comboBox_ekstur.Text with these same Zalsatia.dil strings, so
            // the items, the default text and the comparisons must all use identical keys.
            comboBox_ekstur.Text = Zalsatia.dil.Get("Standart", "ekstre1");
            comboBox_islem.Items.Clear();
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "satışyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemeyapıldı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "ödemealındı"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "borcdekont"));
            comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "alacakdekont"));
            comboBox_islem.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBox_belge.Items.Clear();
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
            comboBox_belge.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBox_urunlerigoster.Items.Clear();
            comboBox_urunlerigoster.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urunlerigoster.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urunlerigoster.Text = Zalsatia.dil.Get("Standart", "hayır");
            comboBox_birimfiyatlar.Items.Clear();
            comboBox_birimfiyatlar.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
            comboBox_birimfiyatlar.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));
            comboBox_birimfiyatlar.Text = Zalsatia.dil.Get("Standart", "kdvharic");
            // Stays disabled until comboBox_urunlerigoster shows the "evet" text; its handler
            // turns it back on.
            comboBox_birimfiyatlar.Enabled = false;
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_kodno"));
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_adi"));
            // The third entry is the two search labels joined by " / ".
            comboBox_urunara.Items.Add(Zalsatia.dil.Get("FormCariKart", "urunara_kodno") + " / " + Zalsatia.dil.Get("FormCariKart", "urunara_adi"));
            comboBox_urunara.Text = Zalsatia.dil.Get("FormCariKart", "urunara_kodno");
            // Turned back on before the sorgu call below, so the first statement query does run,
            // using the defaults just set.
            sorguyap = true;

            // The payment and calendar panels set their own choice when they are opened.
            comboBoxp_pislem.Items.Add(Zalsatia.dil.Get("Standart", "paraal"));
            comboBoxp_pislem.Items.Add(Zalsatia.dil.Get("Standart", "paraver"));
            comboBoxp_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBoxp_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBoxp_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBoxtak_islem.Items.Add(Zalsatia.dil.Get("Standart", "alınacak"));
            comboBoxtak_islem.Items.Add(Zalsatia.dil.Get("Standart", "verilecek"));
            comboBoxtakmat_islem.Items.Add(Zalsatia.dil.Get("Standart", "alınacak"));
            comboBoxtakmat_islem.Items.Add(Zalsatia.dil.Get("Standart", "verilecek"));
            // Both calendar panels get the same currency list from
            // Zalsatia.parabirimicomboboxYukle.
            Zalsatia.parabirimicomboboxYukle(comboBoxtak_pt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtakmat_pt);

            // bilgiyukle runs first, so the photo paths resimBuyut uses are set before the card is
            // shown; sorgu comes last so the statement uses the filter defaults chosen above.
            bilgiyukle();
            konumlandir();
            sorgu();
            // The card is shown a moment after load, as the sister screens do.
            groupBox1.Visible = false;
            // timer1 makes groupBox1 visible on its first tick and then stops itself.
            timer1.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            // Turning the timer off makes the reveal one-shot, so groupBox1 is shown once per
            // enable.
            timer1.Enabled = false;
        }

        private void FormCariKart_Resize(object sender, EventArgs e)
        {
            // Layout is recomputed on every size change, including maximize and restore.
            konumlandir();
        }

        /// <summary>
        /// Frees this card's slot: the caller set formIndexNo, Zalsatia.cariKartCariId[i] and
        /// FormOnOff.FormCariKart[i] when it opened the card.
        /// </summary>
        private void FormCariKart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The range is checked against FormOnOff.FormCariKart.Length; a negative index such as
            // -1 leaves all three slots untouched.
            if (formIndexNo >= 0 && formIndexNo < FormOnOff.FormCariKart.Length)
            {
                FormOnOff.FormCariKart[formIndexNo] = false;
                Zalsatia.cariKartCariId[formIndexNo] = 0;
                // Clearing the reference means this closed instance is no longer reachable through
                // Zalsatia.FormCariKart.
                Zalsatia.FormCariKart[formIndexNo] = null;
            }
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Column widths are stored under the key "c_c_carikart" after every user resize.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_carikart");
        }

        // Statement filters: each change reloads the statement; text boxes only in the "h" search mode.
        private void comboBox_ekstur_SelectedValueChanged(object sender, EventArgs e)
        {
            // Closing the search first restores the statement colouring, then sorgu reloads with
            // the new filter.
            if (groupBox_urunara.Visible) urunaraKapat();
            sorgu();
        }

        private void comboBox_islem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            sorgu();
        }

        private void comboBox_belge_SelectedValueChanged(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            sorgu();
        }

        private void comboBox_urunlerigoster_SelectedValueChanged(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            // Net/gross unit prices only matter when product lines are shown.
            comboBox_birimfiyatlar.Enabled = comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet");
            sorgu();
        }

        private void comboBox_birimfiyatlar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            sorgu();
        }

        private void textBox_fatno_TextChanged(object sender, EventArgs e)
        {
            // In any other ara_yontem mode, typing in these boxes runs no query from here.
            if (Ayar.ara_yontem == "h") { if (groupBox_urunara.Visible) urunaraKapat(); sorgu(); }
        }

        private void textBox_irsno_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { if (groupBox_urunara.Visible) urunaraKapat(); sorgu(); }
        }

        private void textBox_aciklama_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { if (groupBox_urunara.Visible) urunaraKapat(); sorgu(); }
        }

        private void textBox_kullanici_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") { if (groupBox_urunara.Visible) urunaraKapat(); sorgu(); }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (groupBox_urunara.Visible) urunaraKapat();
            sorgu();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The dates only filter while the date check box is on.
            if (checkBox1.Checked) { if (groupBox_urunara.Visible) urunaraKapat(); sorgu(); }
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as dateTimePicker1: with checkBox1 off, changing the date queries nothing.
            if (checkBox1.Checked) { if (groupBox_urunara.Visible) urunaraKapat(); sorgu(); }
        }

        private void textBox_not_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(textBox_not);
        }

        // Account photos: the card's own five paths (loaded by bilgiyukle) open in the large viewer.
        private void resimBuyut(int sekme)
        {
            // sekme 0 to 4 picks the tab that opens; the five picture boxes and five file names
            // are passed in the fixed order 1 to 5.
            Zalsatia.buyukResim(axTabControlBuyukResim, sekme, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, resim1DosyaAdi, resim2DosyaAdi, resim3DosyaAdi, resim4DosyaAdi, resim5DosyaAdi);
            // The main card is hidden while the viewer is open; button_buyres_mencik_Click
            // reverses both steps.
            groupBox1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // A photo slot with no image ignores the double click, so the viewer never opens on an
            // empty tab.
            if (pictureBox1.Image != null) resimBuyut(0);
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox2.Image != null) resimBuyut(1);
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox3.Image != null) resimBuyut(2);
        }

        private void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox4.Image != null) resimBuyut(3);
        }

        private void pictureBox5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox5.Image != null) resimBuyut(4);
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Statement type 4 is printed with the statement-3 layout: both list the rows the grid
        /// shows (ekstrehazirla_34).
        /// </summary>
        private void yazdirCariHesap4()
        {
            yazdirCariHesap3();
        }

        /// <summary>
        /// Paints the hit with the given index: its row in red (only the cells the restore puts
        /// back: renk_34 resets them all, renk_12 only those it styles), the matched cell in
        /// yellow, and scrolls it near the middle of the grid.
        /// </summary>
        private void buldugunuBoya(int boyanacakIndex)
        {
            // The label is one-based: index 0 shows "1".
            label_urunara_sayi.Text = (boyanacakIndex + 1).ToString();
            // Back is off at the first hit and forward at the last; with one hit both are off,
            // because 0 equals Count - 1. With 3 hits and index 2, back is on and forward is off.
            button_urunara_geri.Enabled = boyanacakIndex != 0;
            button_urunara_ileri.Enabled = boyanacakIndex != bulunanDegerList.Count - 1;
            int satirindex = bulunanDegerList[boyanacakIndex].indexDeg;
            string sutunAdi = bulunanDegerList[boyanacakIndex].sutunAdi;

            // The colouring is restored before painting, so the previous hit's red row and yellow
            // cell are cleared first.
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2")) renk_12();
            bool ekstre34 = comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4");
            if (ekstre34) renk_34();
            for (int j = 0; j < c1FlexGrid1.Cols.Count; j++)
            {
                // SetCellStyle takes a column name here, so unnamed and hidden columns are
                // skipped.
                if (c1FlexGrid1.Cols[j].Visible && c1FlexGrid1.Cols[j].Name != "" && (ekstre34 || c1FlexGrid1.GetCellRange(satirindex, j, satirindex, j).Style != null)) c1FlexGrid1.SetCellStyle(satirindex, c1FlexGrid1.Cols[j].Name, c1FlexGrid1.Styles["bulkırmızı"]);
            }
            // The matched cell is styled after the row, so its yellow replaces the red set in the
            // loop.
            c1FlexGrid1.SetCellStyle(satirindex, sutunAdi, c1FlexGrid1.Styles["bulsarısolhiza"]);

            // Visible rows are estimated as height / 22.6, rounded by Convert.ToInt32; a height of
            // 452 gives 20 rows.
            int gridGorunenSatir = System.Convert.ToInt32(c1FlexGrid1.Height / 22.6);
            // With 20 visible rows, a hit in row 30 sets TopRow to 30 - 10 = 20, about the middle
            // of the view; hits in rows 0 to 19 leave the grid at the top.
            if (satirindex >= gridGorunenSatir) c1FlexGrid1.TopRow = satirindex - gridGorunenSatir / 2;
            else c1FlexGrid1.TopRow = 0;
        }

        /// <summary>
        /// Restores the statement colouring and hides the text-search box.
        /// </summary>
        private void urunaraKapat()
        {
            // If the statement text matches none of the four types, no colouring is restored, but
            // the box is still hidden.
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2")) renk_12();
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4")) renk_34();
            groupBox_urunara.Visible = false;
        }

        /// <summary>
        /// Calendar rows: overdue dates red, today's blue (styles from gridStilYukle).
        /// </summary>
        private void grta1renk()
        {
            // Today has a zero time, and each cell is cut to its Date, so any time within today
            // counts as today.
            DateTime bugun = DateTime.Today;
            // Row 0 is skipped; the data rows start at 1.
            for (int i = 1; i < c1FlexGridta1.Rows.Count; i++)
            {
                // The style is cleared on every pass, so a row whose date was moved later loses
                // its old colour.
                c1FlexGridta1.Rows[i].Style = null;
                object deger = c1FlexGridta1[i, "cs_tarih"];
                // Rows with a null or empty date stay unstyled.
                if (deger == null || deger.ToString() == "") continue;
                // Convert.ToDateTime throws a FormatException on text that is not a date, which
                // stops the loop at that row.
                DateTime tarih = Convert.ToDateTime(deger).Date;
                if (tarih < bugun) c1FlexGridta1.Rows[i].Style = c1FlexGridta1.Styles["kırmızı"];
                else if (tarih == bugun) c1FlexGridta1.Rows[i].Style = c1FlexGridta1.Styles["mavi"];
            }
        }
    }
}
