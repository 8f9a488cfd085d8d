/*
 * Loads one existing hareket row, chosen by duzenlenecekId, into an edit form, and lays out and
 * fills the panels used to pick an account. bilgileriYukle reads the row and then reads its second
 * account from kasa or banka, chosen by the row's yer2 code. It maps the row's yer code onto a
 * combo-box entry and sets secilenid, which the rest of the form reads as the chosen account.
 * konumlandir sizes the form's panels, grids and buttons from the current form size. sorgucs1
 * fills the cari grid from cariler using the filter boxes, and splits each bakiye into two
 * columns. duzenlenecekId must be set before bilgileriYukle runs, and sorgucs1 does nothing while
 * sorguyap is false.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Threading;
using System.Drawing;
using System.Net.Http;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormOdeYapDuz : Form
    {
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_kasaadi;
        private System.Windows.Forms.TextBox textBox_kasakod;
        private System.Windows.Forms.Label label_kbkkadi;
        private System.Windows.Forms.Label label_kbkkkod;
        private System.Windows.Forms.Button button_menuden_cik;
        private System.Windows.Forms.TextBox textBox_bakiye;
        private System.Windows.Forms.Label label_bakiye;
        private System.Windows.Forms.Label label_bakiye_pt;
        private System.Windows.Forms.Label label_yer;
        private System.Windows.Forms.ComboBox comboBox_yer;
        private System.Windows.Forms.Button button_bul;
        private System.Windows.Forms.TextBox textBox_head;
        private System.Windows.Forms.Label label_hesap_adi;
        private System.Windows.Forms.TextBox textBox_heko;
        private System.Windows.Forms.Label label_hesap_kodu;
        private System.Windows.Forms.Label label_tarih;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.ComboBox comboBox_acik;
        private System.Windows.Forms.Label label_tutar_pt;
        private System.Windows.Forms.DateTimePicker dateTimePicker_tarih;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Label label_yer2;
        private System.Windows.Forms.ComboBox comboBox_yer2;
        private System.Windows.Forms.GroupBox groupBoxcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private System.Windows.Forms.Button button_cari_menudencik;
        private System.Windows.Forms.Button button_cari_seciliyisec;
        private System.Windows.Forms.TextBox textBoxcs9;
        private System.Windows.Forms.TextBox textBoxcs8;
        private System.Windows.Forms.TextBox textBoxcs7;
        private System.Windows.Forms.TextBox textBoxcs6;
        private System.Windows.Forms.TextBox textBoxcs5;
        private System.Windows.Forms.TextBox textBoxcs4;
        private System.Windows.Forms.TextBox textBoxcs3;
        private System.Windows.Forms.Label labelfc_bilgi3;
        private System.Windows.Forms.ComboBox comboBoxcs1;
        private System.Windows.Forms.CheckBox check_cari_resgos;
        private System.Windows.Forms.Label labelfc_bilgi2;
        private System.Windows.Forms.Label labelfc_bilgi1;
        private System.Windows.Forms.Label labelfc_adres;
        private System.Windows.Forms.Label labelfc_unvan;
        private System.Windows.Forms.Label labelfc_tel2;
        private System.Windows.Forms.Label labelfc_tel1;
        private System.Windows.Forms.Label labelfc_hestur;
        private System.Windows.Forms.TextBox textBoxcs2;
        private System.Windows.Forms.Label labelfc_adi;
        private System.Windows.Forms.TextBox textBoxcs1;
        private System.Windows.Forms.Label labelfc_kodnum;
        private System.Windows.Forms.GroupBox groupBoxcs2;
        private System.Windows.Forms.PictureBox pictureBoxcs1;
        private System.Windows.Forms.PictureBox pictureBoxcs5;
        private System.Windows.Forms.PictureBox pictureBoxcs2;
        private System.Windows.Forms.PictureBox pictureBoxcs4;
        private System.Windows.Forms.PictureBox pictureBoxcs3;
        private System.Windows.Forms.GroupBox groupBoxBuyukResim;
        private System.Windows.Forms.Panel panelbr5;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim5;
        private System.Windows.Forms.Panel panelbr4;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim4;
        private System.Windows.Forms.Panel panelbr3;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim3;
        private System.Windows.Forms.Panel panelbr2;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim2;
        private System.Windows.Forms.Panel panelbr1;
        private System.Windows.Forms.PictureBox pictureBoxBuyukResim1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private System.Windows.Forms.Button button_buyres_mencik;
        private System.Windows.Forms.Label label_buyukresim_ustbar;
        private System.Windows.Forms.GroupBox groupBoxps1;
        private System.Windows.Forms.Button button_pers_menudencik;
        private System.Windows.Forms.Button button_pers_seciliyisec;
        private System.Windows.Forms.CheckBox check_pers_resgos;
        private System.Windows.Forms.GroupBox groupBoxps2;
        private System.Windows.Forms.PictureBox pictureBoxps1;
        private System.Windows.Forms.PictureBox pictureBoxps5;
        private System.Windows.Forms.PictureBox pictureBoxps2;
        private System.Windows.Forms.PictureBox pictureBoxps4;
        private System.Windows.Forms.PictureBox pictureBoxps3;
        private System.Windows.Forms.ComboBox comboBoxfp_bilgi2;
        private System.Windows.Forms.ComboBox comboBoxfp_bilgi1;
        private System.Windows.Forms.ComboBox comboBoxfp_gorevi;
        private System.Windows.Forms.Label labelfp_bilgi2;
        private System.Windows.Forms.Label labelfp_bilgi1;
        private System.Windows.Forms.TextBox textBoxfp_tel2;
        private System.Windows.Forms.Label labelfp_tel2;
        private System.Windows.Forms.TextBox textBoxfp_tel1;
        private System.Windows.Forms.Label labelfp_tel1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridps1;
        private System.Windows.Forms.TextBox textBoxfp_adres;
        private System.Windows.Forms.Label labelfp_adres;
        private System.Windows.Forms.TextBox textBoxfp_adsoyad;
        private System.Windows.Forms.Label labelfp_adsoyad;
        private System.Windows.Forms.Label labelfp_gorevi;
        private System.Windows.Forms.TextBox textBoxfp_perskodu;
        private System.Windows.Forms.Label labelfp_perskodu;
        private System.Windows.Forms.GroupBox groupBoxks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridks1;
        private System.Windows.Forms.TextBox textBoxks4;
        private System.Windows.Forms.Label labelfk_bilgi2;
        private System.Windows.Forms.TextBox textBoxks3;
        private System.Windows.Forms.TextBox textBoxks2;
        private System.Windows.Forms.Label labelfk_bilgi1;
        private System.Windows.Forms.Label labelfk_kasaadi;
        private System.Windows.Forms.TextBox textBoxks1;
        private System.Windows.Forms.Label labelfk_kasakodu;
        private System.Windows.Forms.GroupBox groupBoxkks1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridkks1;
        private System.Windows.Forms.TextBox textBoxkks6;
        private System.Windows.Forms.Label labelfkk_iban;
        private System.Windows.Forms.TextBox textBoxkks3;
        private System.Windows.Forms.Label labelfkk_subekodu;
        private System.Windows.Forms.TextBox textBoxkks5;
        private System.Windows.Forms.Label labelfkk_hesapno;
        private System.Windows.Forms.TextBox textBoxkks4;
        private System.Windows.Forms.TextBox textBoxkks2;
        private System.Windows.Forms.Label labelfkk_subeadi;
        private System.Windows.Forms.Label labelfkk_kkartiadi;
        private System.Windows.Forms.TextBox textBoxkks1;
        private System.Windows.Forms.Label labelfkk_kkartikodu;
        private System.Windows.Forms.GroupBox groupBoxbs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridbs1;
        private System.Windows.Forms.TextBox textBoxbs6;
        private System.Windows.Forms.Label labelfb_iban;
        private System.Windows.Forms.TextBox textBoxbs3;
        private System.Windows.Forms.Label labelfb_subekodu;
        private System.Windows.Forms.TextBox textBoxbs5;
        private System.Windows.Forms.Label labelfb_hesapno;
        private System.Windows.Forms.TextBox textBoxbs4;
        private System.Windows.Forms.TextBox textBoxbs2;
        private System.Windows.Forms.Label labelfb_subeadi;
        private System.Windows.Forms.Label labelfb_bankaadi;
        private System.Windows.Forms.TextBox textBoxbs1;
        private System.Windows.Forms.Label labelfb_bankakodu;
        private System.Windows.Forms.Button button_bank_menudencik;
        private System.Windows.Forms.Button button_bank_seciliyisec;
        private System.Windows.Forms.Button button_kasa_menudencik;
        private System.Windows.Forms.Button button_kasa_seciliyisec;
        private System.Windows.Forms.Button button_kkar_menudencik;
        private System.Windows.Forms.Button button_kkar_seciliyisec;
        private System.Windows.Forms.Button button_kaydetcik;
        private System.Windows.Forms.Button button_cari_tanimla;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// While false, sorgucs1 returns at once without querying, so code can change several
        /// filter boxes without a query running on each change.
        /// </summary>
        Boolean sorguyap = true;
        /// <summary>
        /// Holds the yerid of the selected account when yer is m, k, b, r or p. It is 0 for d, e
        /// and i, which have no linked account row.
        /// </summary>
        int secilenid = 0;
        string secilenpt = "";
        byte picturemenu = 0;
        /// <summary>
        /// bilgileriYukle sets this to "çık".
        /// </summary>
        string islem_deg = "";
        
        /// <summary>
        /// These int fields take Guncelle's values once, when the form is constructed. Later
        /// changes to Guncelle do not reach them.
        /// </summary>
        int guncelle_cari = Guncelle.cari;
        int guncelle_kasa = Guncelle.kasa;
        int guncelle_banka = Guncelle.banka;
        int guncelle_kkarti = Guncelle.kkarti;
        int guncelle_personel = Guncelle.personel;
        int guncelle_diger = Guncelle.diger;
        int guncelle_gelir = Guncelle.gelir;
        int guncelle_gider = Guncelle.gider;

        /// <summary>
        /// The id of the hareket row to edit. Set it before calling bilgileriYukle: if no row has
        /// this id, reading Rows[0] there throws.
        /// </summary>
        public int duzenlenecekId = 0;

        public FormOdeYapDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every visibility change but skins only when the form becomes visible. It then
        /// takes BackColor from the skin's button-face colour, so the form matches the skinned
        /// controls; hiding the form changes nothing.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        /// <summary>
        /// Public entry point that lets other forms close this one.
        /// </summary>
        public void kendiniKapat()
        {
            Close();
        }

        /// <summary>
        /// Reads the hareket row, then its second account, then fills every header and edit
        /// control. It uses one connection and shows a wait cursor until the end. The order
        /// matters: dt1 must be filled before yer2 can choose which table dak reads.
        /// </summary>
        public void bilgileriYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            islem_deg = "çık";
            label_yer.Text = Zalsatia.dil.Get("Standart", "yer_verdiginiz");

            // Called with comboBox_acik, the hareket table, the aciklama column and a filter on
            // islem values 4 or 5.
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            // Removing groupBox1 from the skin before applying it again re-skins the box, rather
            // than applying the skin twice.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            // Attaches the company database file from the data folder under the startup path to
            // the named LocalDB instance, using Windows authentication.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt1 = new DataTable();
            DataTable dtk = new DataTable();
            // Reads only the columns this form shows or needs to choose branches: yer and yer2
            // codes, account code, name and id, date, rate, amount, pt and aciklama.
            SqlDataAdapter da1 = new SqlDataAdapter("select yer,yerkod,yeradi,yerid,tarih,kur,tutar,pt,aciklama,yerid2,yer2 from hareket where id=" + duzenlenecekId, baglan);
            da1.Fill(dt1);

            // dak is replaced by one of the three branches below when yer2 is k, b or r. For any
            // other yer2 it stays this empty adapter.
            SqlDataAdapter dak = new SqlDataAdapter();

            // yer2 "k" reads the account from kasa by yerid2, and takes the header labels from the
            // FormKasaIsl_Obje section.
            if (dt1.Rows[0]["yer2"].ToString() == "k")
            {
                dak = new SqlDataAdapter("select kodno,adi,bakiye,pt from kasa where id=@yerid2", baglan);
                dak.SelectCommand.Parameters.AddWithValue("@yerid2", dt1.Rows[0]["yerid2"]);
                label_kbkkkod.Text = Zalsatia.dil.Get("FormKasaIsl_Obje", "label_kasakod");
                label_kbkkadi.Text = Zalsatia.dil.Get("FormKasaIsl_Obje", "label_kasaadi");

            }
            // Both "b" and "r" read from banka. They differ only in the tur filter, which matches
            // the yer2 code, and in the label section used.
            if (dt1.Rows[0]["yer2"].ToString() == "b")
            {
                dak = new SqlDataAdapter("select kodno,adi,bakiye,pt from banka where tur='b' and id=@yerid2", baglan);
                dak.SelectCommand.Parameters.AddWithValue("@yerid2", dt1.Rows[0]["yerid2"]);
                label_kbkkkod.Text = Zalsatia.dil.Get("FormBankaIsl_Obje", "label_bankakod");
                label_kbkkadi.Text = Zalsatia.dil.Get("FormBankaIsl_Obje", "label_bankaadi");
            }
            if (dt1.Rows[0]["yer2"].ToString() == "r")
            {
                dak = new SqlDataAdapter("select kodno,adi,bakiye,pt from banka where tur='r' and id=@yerid2", baglan);
                dak.SelectCommand.Parameters.AddWithValue("@yerid2", dt1.Rows[0]["yerid2"]);
                label_kbkkkod.Text = Zalsatia.dil.Get("FormKkartiIsl_Obje", "label_kkartikod");
                label_kbkkadi.Text = Zalsatia.dil.Get("FormKkartiIsl_Obje", "label_kkartiadi");
            }

            // The first row of the account becomes the header boxes: code, name, balance and pt.
            dak.Fill(dtk);
            textBox_kasakod.Text = dtk.Rows[0]["kodno"].ToString();
            textBox_kasaadi.Text = dtk.Rows[0]["adi"].ToString();
            textBox_bakiye.Text = dtk.Rows[0]["bakiye"].ToString();
            // Zalsatia.textLeavekb2 is applied to the balance box right after its raw text is set;
            // the tutar box gets the same call below.
            Zalsatia.textLeavekb2(textBox_bakiye);
            label_bakiye_pt.Text = dtk.Rows[0]["pt"].ToString();

            // The list is rebuilt on each load, so repeated calls do not duplicate entries. Seven
            // entries are added, in the order cari, kasa, banka, kredikarti, personel, gider,
            // diger.
            comboBox_yer.Items.Clear();
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gider"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
            // Cari is the default. A yer code that matches none of the lines below leaves cari
            // selected.
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            // Maps yer codes to display text: m cari, k kasa, b banka, r kredikarti, p personel, d
            // diger, e gelir, i gider. The text is assigned through Text, not by index.
            if (dt1.Rows[0]["yer"].ToString() == "m") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            if (dt1.Rows[0]["yer"].ToString() == "k") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if (dt1.Rows[0]["yer"].ToString() == "b") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if (dt1.Rows[0]["yer"].ToString() == "r") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if (dt1.Rows[0]["yer"].ToString() == "p") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_personel");
            if (dt1.Rows[0]["yer"].ToString() == "d") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_diger");
            if (dt1.Rows[0]["yer"].ToString() == "e") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gelir");
            if (dt1.Rows[0]["yer"].ToString() == "i") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gider");

            // Codes m, k, b, r and p point to a real account row, so its code and name fill the
            // boxes and secilenid takes yerid.
            if (dt1.Rows[0]["yer"].ToString() == "m" || dt1.Rows[0]["yer"].ToString() == "k" || dt1.Rows[0]["yer"].ToString() == "b" || dt1.Rows[0]["yer"].ToString() == "r" || dt1.Rows[0]["yer"].ToString() == "p")
            {
                textBox_heko.Text = dt1.Rows[0]["yerkod"].ToString();
                textBox_head.Text = dt1.Rows[0]["yeradi"].ToString();
                secilenid = Convert.ToInt32(dt1.Rows[0]["yerid"]);
            }
            // Codes d, e and i have no account row. The saved yeradi goes into comboBox_yer2, and
            // secilenid is reset to 0.
            if (dt1.Rows[0]["yer"].ToString() == "d" || dt1.Rows[0]["yer"].ToString() == "e" || dt1.Rows[0]["yer"].ToString() == "i")
            {
                comboBox_yer2.Text = dt1.Rows[0]["yeradi"].ToString();
                secilenid = 0;
            }

            textBox_tutar.Text = dt1.Rows[0]["tutar"].ToString();
            Zalsatia.textLeavekb2(textBox_tutar);
            label_tutar_pt.Text = dt1.Rows[0]["pt"].ToString();
            comboBox_acik.Text = dt1.Rows[0]["aciklama"].ToString();
            // The date goes through its string form and back, which relies on Convert.ToDateTime
            // parsing what ToString produced in the same culture.
            dateTimePicker_tarih.Value = Convert.ToDateTime(dt1.Rows[0]["tarih"].ToString());
            dt1.Dispose();
            dtk.Dispose();
            da1.Dispose();
            dak.Dispose();
            // The connection is closed only after both tables have been read and the controls
            // filled.
            baglan.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sizes everything from the form's Width and Height. The two centred boxes are shifted by
        /// 8 and 22. Example: Width 1000 and groupBox1.Width 600 give Left = 500 - 300 - 8 = 192.
        /// Any exception is swallowed, so a layout that fails partway keeps whatever was set before
        /// the failure.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Left = (Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Top = (Height / 2) - (groupBox1.Height / 2) - 22;

                groupBoxBuyukResim.Left = (Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                // Each selection panel fills the form less a 39 by 55 margin. The controls inside
                // are then placed relative to the form width, not the panel width.
                groupBoxcs1.Width = Width - 39;
                groupBoxcs1.Height = Height - 55;

                // When the picture checkbox is ticked, the grid narrows by 342 instead of 200 to
                // leave room for groupBoxcs2. Example: Width 1200 gives a grid of 858, groupBoxcs2
                // at Left 881 and the buttons at 1033.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = Width - 200;
                }
                // The cari grid is 27 pixels shorter than the other grids (205 against 178),
                // leaving more room below it.
                c1FlexGridcs1.Height = Height - 205;
                button_cari_seciliyisec.Left = Width - 167;
                button_cari_tanimla.Left = Width - 167;
                button_cari_menudencik.Left = Width - 167;
                check_cari_resgos.Left = Width - 167;
                groupBoxcs2.Left = Width - 319;
                groupBoxcs2.Height = Height - 198;

                groupBoxps1.Width = Width - 39;
                groupBoxps1.Height = Height - 55;
                if (check_pers_resgos.Checked)
                {
                    c1FlexGridps1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridps1.Width = Width - 200;
                }
                c1FlexGridps1.Height = Height - 178;
                button_pers_seciliyisec.Left = Width - 167;
                button_pers_menudencik.Left = Width - 167;
                check_pers_resgos.Left = Width - 167;
                groupBoxps2.Left = Width - 319;
                groupBoxps2.Height = Height - 198;

                // The kasa, banka and kredi kartı panels have no picture option, so their grids
                // are always Width - 200 wide.
                groupBoxks1.Width = Width - 39;
                groupBoxks1.Height = Height - 55;
                c1FlexGridks1.Width = Width - 200;
                c1FlexGridks1.Height = Height - 178;
                button_kasa_seciliyisec.Left = Width - 167;
                button_kasa_menudencik.Left = Width - 167;

                groupBoxbs1.Width = Width - 39;
                groupBoxbs1.Height = Height - 55;
                c1FlexGridbs1.Width = Width - 200;
                c1FlexGridbs1.Height = Height - 178;
                button_bank_seciliyisec.Left = Width - 167;
                button_bank_menudencik.Left = Width - 167;

                groupBoxkks1.Width = Width - 39;
                groupBoxkks1.Height = Height - 55;
                c1FlexGridkks1.Width = Width - 200;
                c1FlexGridkks1.Height = Height - 178;
                button_kkar_seciliyisec.Left = Width - 167;
                button_kkar_menudencik.Left = Width - 167;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Queries active cariler rows that match every filter box and binds them to c1FlexGridcs1.
        /// It adds signed balance columns, hides balances the user may not see, and resets the
        /// selection and pictures.
        /// </summary>
        private void sorgucs1()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt1 = new DataTable();
            SqlDataAdapter da1;
            // comboBoxcs1 is compared with the same text used as the ht labels. Alıcı adds ht =
            // 'a', satıcı adds ht = 's', and any other text adds no ht filter.
            string cs1_ek = "";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) cs1_ek = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) cs1_ek = " and ht = 's'";
            // The CASE expressions replace the ht and sfg codes with display text passed as
            // parameters. Each filter is a LIKE with the box text between % signs, so an empty box
            // becomes '%%'. That matches every non-null value, but rows where that column is NULL
            // are still excluded.
            da1 = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN @ht_a WHEN 's' THEN @ht_s END) AS ht ,pt, (CASE sfg WHEN '1' THEN @sfg1 WHEN '2' THEN @sfg2 WHEN '3' THEN @sfg3 END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + cs1_ek + " order by adi", baglan);
            da1.SelectCommand.Parameters.AddWithValue("@ht_a", Zalsatia.dil.Get("Standart", "alıcı"));
            da1.SelectCommand.Parameters.AddWithValue("@ht_s", Zalsatia.dil.Get("Standart", "satıcı"));
            da1.SelectCommand.Parameters.AddWithValue("@sfg1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            da1.SelectCommand.Parameters.AddWithValue("@sfg2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            da1.SelectCommand.Parameters.AddWithValue("@sfg3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            da1.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");

            da1.Fill(dt1);
            // Two decimal columns are inserted at positions 3 and 4, right after kodno, adi and
            // ht, so the grid shows them in that place.
            dt1.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt1.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);

            // Splits the signed bakiye into two non-negative columns. For example, 150 gives borç
            // 150 and alacak 0; -75 gives borç 0 and alacak 75; and 0 gives 0 in both.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()) != 0)
                {
                    if (Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt1.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString());
                        dt1.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt1.Rows[i]["bakiyeborc"] = 0;
                        dt1.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()));
                    }
                }
                else
                {
                    dt1.Rows[i]["bakiyeborc"] = 0;
                    dt1.Rows[i]["bakiyealacak"] = 0;
                }

                // If kullaniciyetki[73] is false, both balance columns are blanked for alıcı rows;
                // index 74 does the same for satıcı rows. The check compares display text because
                // the query has already replaced ht with it.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (dt1.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt1.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt1.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (dt1.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt1.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt1.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }

            }

            // Zalsatia.sayisalsiralaIslem1 is called with dt1, "kodno" and "sayisalsirala" only
            // when Ayar.sircarikod is "n".
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt1, "kodno", "sayisalsirala");
            c1FlexGridcs1.DataSource = dt1;
            // grcs1haz runs after each new bind, once the grid has its new columns.
            grcs1haz();
            da1.Dispose();
            baglan.Close();

            // Setting Row to -1 leaves no row selected. The select button stays disabled and the
            // pictures are cleared until the user picks a row from the new result.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;

            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }

    }
}
