using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    // Load, FormClosed, Resize and timer handlers of the cheque portfolio, the list filters and the
    // account list colours and pictures.
    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Builds the form: every panel is hidden until the timer shows the list, the row colours
        /// and filter lists are loaded, the captions are localised and the list is queried.
        /// </summary>
        private void FormCekIsl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "cekislemleri");

            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBoxtah.Visible = false;
            groupBoxcir.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxks1.Visible = false;
            groupBoxbs1.Visible = false;
            groupBoxkks1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            groupBoxm_yazdir.Visible = false;

            gridStilYukle();

            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // The lists are filled with sorguyap off, so their change handlers do not query.
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            comboBoxf_tur.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxf_tur.Items.Add(Zalsatia.dil.Get("Standart", "cs_alınan"));
            comboBoxf_tur.Items.Add(Zalsatia.dil.Get("Standart", "cs_verilen"));
            comboBoxf_tur.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBoxf_tahsilat.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxf_tahsilat.Items.Add(Zalsatia.dil.Get("Standart", "cs_yapıldı"));
            comboBoxf_tahsilat.Items.Add(Zalsatia.dil.Get("Standart", "cs_yapılmadı"));
            comboBoxf_tahsilat.Items.Add(Zalsatia.dil.Get("Standart", "cs_ciroedildi"));
            comboBoxf_tahsilat.Text = Zalsatia.dil.Get("Standart", "tümü");

            // A cheque is collected into a cash box, a bank account or a credit card account.
            comboBoxtahalt_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBoxtahalt_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBoxtahalt_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBoxtahalt_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");

            Zalsatia.collectionYukle(comboBoxf_banka, "hareket", "cs_banka");
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            // The date filters start at today and are off until their check box is ticked.
            dateTimePicker1.Value = DateTime.Now;
            dateTimePicker2.Value = DateTime.Now;
            dateTimePicker3.Value = DateTime.Now;
            dateTimePicker4.Value = DateTime.Now;
            sorguyap = true;

            konumlandir();
            timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormCekIsl_Obje");
            sorgu();
            guncelle_cek = Guncelle.cek;
            guncelle_cari = Guncelle.cari;

            Cursor.Current = Cursors.Default;
        }

        private void FormCekIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormCekIsl = false;
        }

        private void FormCekIsl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Shows the cheque list once, after loading has finished, then stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Row styles built from the colour settings: the account list by account type and mark,
        /// the cheque list by direction and collection state, and the small fonts of the totals.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle cs = c1FlexGridt1.Styles.Add("punto5");
            cs.Font = new Font("Microsoft Sans Serif", 5);
            cs = c1FlexGridt1.Styles.Add("punto9");
            cs.Font = new Font("Microsoft Sans Serif", 9);

            cs = c1FlexGridcs1.Styles.Add("alıcı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            cs = c1FlexGridcs1.Styles.Add("satıcı");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            cs = c1FlexGridcs1.Styles.Add("isaret1");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            cs = c1FlexGridcs1.Styles.Add("isaret2");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

            cs = c1FlexGrid1.Styles.Add("csalinantahsilatvar");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatvar));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatvar2));
            cs = c1FlexGrid1.Styles.Add("csalinantahsilatyok");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatyok));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatyok2));
            cs = c1FlexGrid1.Styles.Add("csalinanciroedildi");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinanciroedildi));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinanciroedildi2));
            cs = c1FlexGrid1.Styles.Add("csverilentahsilatvar");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatvar));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatvar2));
            cs = c1FlexGrid1.Styles.Add("csverilentahsilatyok");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatyok));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatyok2));
            cs = c1FlexGrid1.Styles.Add("csverilenciroedildi");
            cs.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilenciroedildi));
            cs.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilenciroedildi2));
        }

        /// <summary>
        /// Colours the account list rows by account type (buyer, seller) and by mark.
        /// </summary>
        void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                c1FlexGridcs1.Rows[i].Style = null;
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1") c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2") c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
            }
        }

        /// <summary>
        /// Shows up to five pictures of the current account while the picture panel is visible.
        /// </summary>
        void grcs1resimgoster()
        {
            PictureBox[] kutular = { pictureBoxcs1, pictureBoxcs2, pictureBoxcs3, pictureBoxcs4, pictureBoxcs5 };
            foreach (PictureBox kutu in kutular) kutu.Image = null;
            try
            {
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        try
                        {
                            string yol = c1FlexGridcs1[c1FlexGridcs1.Row, "resim" + (i + 1)].ToString();
                            if (yol != "") kutular[i].ImageLocation = yol;
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_cekisl");
        }

        // The list filters: choices and dates query at once; typed text queries while typing only
        // in search mode "h" (in mode "e" the KeyDown handlers query on Enter).
        private void comboBoxf_tur_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void comboBoxf_tahsilat_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void comboBoxf_banka_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_heskodu_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_hesadi_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_cekno_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxf_aciklama_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        // The issue date range (1, 2) and the due date range (3, 4) query only while enabled.
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorgu();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorgu();
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked) sorgu();
        }

        private void dateTimePicker4_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked) sorgu();
        }
    }
}
