/*
 * Loads one saved payment or collection movement from the hareket table into an edit form and lays
 * out the form's selection panels. bilgileriYukle reads the movement by duzenlenecekId. It then
 * uses yer2 to read the matching kasa, bank or credit-card row for the upper fields, and uses yer
 * to fill the counterpart fields, setting secilenid and perakendeDuzenlemeMod for other members of
 * the form. konumlandir sizes and centres the panels from the form's current size unless
 * konumlandiryap is false. sorgucs1 fills the cari grid with active rows that match the filter
 * boxes, splitting each balance into debit and credit columns and blanking balances the user may
 * not see. Each database method opens its own LocalDB connection to the company file named by
 * Zalsatia.sirketdosyaadi under the application's data folder.
 */
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WeldaFen.Zalsatia;

namespace WeldaFen
{
    public partial class FormOdeAlDuz : Form
    {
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

        /// <summary>
        /// Id of the chosen counterpart. bilgileriYukle sets it from yerid for codes m, k, b, r and
        /// p, and to 0 for d, e and i; for the retail code n it is left as it was, 0 on a new form.
        /// </summary>
        private int secilenid = 0;
        private string secilenpt = "";
        private byte picturemenu = 0;
        /// <summary>
        /// Set to "gir" at the start of bilgileriYukle.
        /// </summary>
        private string islem_deg = "";

        /// <summary>
        /// Id of the hareket row to edit; set it before calling bilgileriYukle. If no row has this
        /// id, dtbl.Rows[0] there throws.
        /// </summary>
        public int duzenlenecekId = 0;

        /// <summary>
        /// Becomes true only when the loaded movement has yer "n"; the counterpart combo then holds
        /// just the retail and cari entries.
        /// </summary>
        private bool perakendeDuzenlemeMod = false;

        /// <summary>
        /// Each field takes the value of the like-named Guncelle member when the form instance is
        /// created.
        /// </summary>
        private int guncelle_cari = Guncelle.cari, guncelle_kasa = Guncelle.kasa, guncelle_banka = Guncelle.banka, guncelle_kkarti = Guncelle.kkarti, guncelle_personel = Guncelle.personel, guncelle_diger = Guncelle.diger, guncelle_gelir = Guncelle.gelir, guncelle_gider = Guncelle.gider;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls, so bilgileriYukle and the other members can
        /// only be called after construction.
        /// </summary>
        public FormOdeAlDuz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes visible: the skin is applied to the window handle and
        /// the back colour is taken from the skin's button-face colour, so a re-shown form matches
        /// the current skin.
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

        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Public so code outside the form can close it.
        /// </summary>
        public void kendiniKapat()
        {
            Close();
        }

        /// <summary>
        /// Fills every edit field from one hareket row. It needs duzenlenecekId to point to an
        /// existing row, and that row's yer2 to be k, b or r with a matching row in kasa or banka.
        /// Otherwise a Rows[0] access or the Fill at the second adapter throws, and the cursor is
        /// not reset to Default.
        /// </summary>
        public void bilgileriYukle()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            islem_deg = "gir";

            // The description combo is loaded with aciklama values from hareket rows whose islem
            // is 4 or 5, so earlier descriptions can be picked again.
            label_yer.Text = Zalsatia.dil.Get("Standart", "yer_aldiginiz");
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            // Removing and re-applying the skin on groupBox1 makes the skin take up the group box
            // again.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtbl = new DataTable();
            DataTable dtbl2 = new DataTable();
            SqlDataAdapter sda;
            SqlDataAdapter sda2 = new SqlDataAdapter();
            // duzenlenecekId is an int, so only digits go into this query text. The row's yer and
            // yer2 codes drive every branch below.
            sda = new SqlDataAdapter("select yer,yerkod,yeradi,yerid,tarih,kur,tutar,pt,aciklama,yerid2,yer2 from hareket where id=" + duzenlenecekId, baglanti);
            sda.Fill(dtbl);
            // yer2 picks the account table: "k" reads kasa, "b" reads banka rows with tur 'b', "r"
            // reads banka rows with tur 'r'. The code and name labels are switched to the matching
            // texts in each case.
            if (dtbl.Rows[0]["yer2"].ToString() == "k")
            {
                sda2 = new SqlDataAdapter("select kodno,adi,bakiye,pt from kasa where id=@yerid2", baglanti);
                sda2.SelectCommand.Parameters.AddWithValue("@yerid2", dtbl.Rows[0]["yerid2"]);
                label_kbkkkod.Text = Zalsatia.dil.Get("FormKasaIsl_Obje", "label_kasakod");
                label_kbkkadi.Text = Zalsatia.dil.Get("FormKasaIsl_Obje", "label_kasaadi");
            }

            if (dtbl.Rows[0]["yer2"].ToString() == "b")
            {
                sda2 = new SqlDataAdapter("select kodno,adi,bakiye,pt from banka where tur='b' and id=@yerid2", baglanti);
                sda2.SelectCommand.Parameters.AddWithValue("@yerid2", dtbl.Rows[0]["yerid2"]);
                label_kbkkkod.Text = Zalsatia.dil.Get("FormBankaIsl_Obje", "label_bankakod");
                label_kbkkadi.Text = Zalsatia.dil.Get("FormBankaIsl_Obje", "label_bankaadi");
            }

            if (dtbl.Rows[0]["yer2"].ToString() == "r")
            {
                sda2 = new SqlDataAdapter("select kodno,adi,bakiye,pt from banka where tur='r' and id=@yerid2", baglanti);
                sda2.SelectCommand.Parameters.AddWithValue("@yerid2", dtbl.Rows[0]["yerid2"]);
                label_kbkkkod.Text = Zalsatia.dil.Get("FormKkartiIsl_Obje", "label_kkartikod");
                label_kbkkadi.Text = Zalsatia.dil.Get("FormKkartiIsl_Obje", "label_kkartiadi");
            }

            // If yer2 was none of k, b or r, sda2 is still the adapter built without a command,
            // and this Fill throws InvalidOperationException.
            sda2.Fill(dtbl2);
            // Code, name, balance and currency of the account; the balance is passed to
            // Zalsatia.textLeavekb2 right after it is set.
            textBox_kasakod.Text = dtbl2.Rows[0]["kodno"].ToString();
            textBox_kasaadi.Text = dtbl2.Rows[0]["adi"].ToString();
            textBox_bakiye.Text = dtbl2.Rows[0]["bakiye"].ToString();
            Zalsatia.textLeavekb2(textBox_bakiye);
            label_bakiye_pt.Text = dtbl2.Rows[0]["pt"].ToString();
            // Seven counterpart types are offered, with cari preselected. The yer checks below
            // then overwrite the text: m cari, k kasa, b banka, r kredi kartı, p personel, d
            // diğer, e gelir, i gider.
            comboBox_yer.Items.Clear();
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_personel"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_gelir"));
            comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_diger"));
            comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            if (dtbl.Rows[0]["yer"].ToString() == "m") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_cari");
            if (dtbl.Rows[0]["yer"].ToString() == "k") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if (dtbl.Rows[0]["yer"].ToString() == "b") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if (dtbl.Rows[0]["yer"].ToString() == "r") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if (dtbl.Rows[0]["yer"].ToString() == "p") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_personel");
            if (dtbl.Rows[0]["yer"].ToString() == "d") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_diger");
            if (dtbl.Rows[0]["yer"].ToString() == "e") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gelir");
            if (dtbl.Rows[0]["yer"].ToString() == "i") comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_gider");
            // For cari, kasa, bank, credit-card and staff counterparts the movement stores a code,
            // a name and a row id, so all three are copied and the id kept in secilenid.
            if (dtbl.Rows[0]["yer"].ToString() == "m" || dtbl.Rows[0]["yer"].ToString() == "k" || dtbl.Rows[0]["yer"].ToString() == "b" || dtbl.Rows[0]["yer"].ToString() == "r" || dtbl.Rows[0]["yer"].ToString() == "p")
            {
                textBox_heko.Text = dtbl.Rows[0]["yerkod"].ToString();
                textBox_head.Text = dtbl.Rows[0]["yeradi"].ToString();
                secilenid = Convert.ToInt32(dtbl.Rows[0]["yerid"]);
            }

            // For d, e and i there is no linked row; only the stored name is shown in
            // comboBox_yer2, and secilenid is 0 to mark that.
            if (dtbl.Rows[0]["yer"].ToString() == "d" || dtbl.Rows[0]["yer"].ToString() == "e" || dtbl.Rows[0]["yer"].ToString() == "i")
            {
                comboBox_yer2.Text = dtbl.Rows[0]["yeradi"].ToString();
                secilenid = 0;
            }

            // Retail movements (yer "n") replace the type list with retail and cari only. They
            // show the retail label in both code and name boxes, and lock the code box and hide
            // the find button, so no record search is offered.
            if (dtbl.Rows[0]["yer"].ToString() == "n")
            {
                perakendeDuzenlemeMod = true;
                comboBox_yer.Items.Clear();
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_perakende"));
                comboBox_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_cari"));
                comboBox_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                textBox_heko.Text = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                textBox_head.Text = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                textBox_heko.ReadOnly = true;
                button_bul.Visible = false;
            }

            // The amount is passed to textLeavekb2 after being set, the same as the balance above.
            textBox_tutar.Text = dtbl.Rows[0]["tutar"].ToString();
            Zalsatia.textLeavekb2(textBox_tutar);
            label_tutar_pt.Text = dtbl.Rows[0]["pt"].ToString();
            comboBox_acik.Text = dtbl.Rows[0]["aciklama"].ToString();
            // The date goes through its string form and is parsed with the current culture.
            dateTimePicker_tarih.Value = Convert.ToDateTime(dtbl.Rows[0]["tarih"].ToString());
            dtbl.Dispose();
            dtbl2.Dispose();
            sda.Dispose();
            sda2.Dispose();
            baglanti.Close();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lays out the dialogs from the form's size. groupBox1 and the large-picture box are
        /// centred; for example, with a form Width of 1000 and a groupBox1 Width of 600, Left = 500
        /// - 300 - 8 = 192 (integer division). Any exception is discarded, so a resize never stops
        /// with an error.
        /// </summary>
        private void konumlandir()
        {
            if (!konumlandiryap) return;
            try
            {
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                // Each selection panel fills the form less 39 px of width and 55 px of height. Its
                // buttons sit in a column 167 px from the right edge.
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // When the picture check box is ticked, the grid loses 342 px instead of 200,
                // leaving room for the picture group placed 319 px from the right.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                c1FlexGridcs1.Height = this.Height - 205;
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;
                groupBoxps1.Width = this.Width - 39;
                groupBoxps1.Height = this.Height - 55;
                if (check_pers_resgos.Checked)
                {
                    c1FlexGridps1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridps1.Width = this.Width - 200;
                }
                c1FlexGridps1.Height = this.Height - 178;
                button_pers_seciliyisec.Left = this.Width - 167;
                button_pers_menudencik.Left = this.Width - 167;
                check_pers_resgos.Left = this.Width - 167;
                groupBoxps2.Left = this.Width - 319;
                groupBoxps2.Height = this.Height - 198;
                groupBoxks1.Width = this.Width - 39;
                groupBoxks1.Height = this.Height - 55;
                c1FlexGridks1.Width = this.Width - 200;
                c1FlexGridks1.Height = this.Height - 178;
                button_kasa_seciliyisec.Left = this.Width - 167;
                button_kasa_menudencik.Left = this.Width - 167;
                groupBoxbs1.Width = this.Width - 39;
                groupBoxbs1.Height = this.Height - 55;
                c1FlexGridbs1.Width = this.Width - 200;
                c1FlexGridbs1.Height = this.Height - 178;
                button_bank_seciliyisec.Left = this.Width - 167;
                button_bank_menudencik.Left = this.Width - 167;
                groupBoxkks1.Width = this.Width - 39;
                groupBoxkks1.Height = this.Height - 55;
                c1FlexGridkks1.Width = this.Width - 200;
                c1FlexGridkks1.Height = this.Height - 178;
                button_kkar_seciliyisec.Left = this.Width - 167;
                button_kkar_menudencik.Left = this.Width - 167;
            }
            catch { }
        }

        /// <summary>
        /// When false, konumlandir returns at once, so layout can be held off while controls
        /// change.
        /// </summary>
        private bool konumlandiryap = true;

        #region CARI SECIM

        /// <summary>
        /// When false, sorgucs1 returns without querying, so filter controls can be set without
        /// reloading the grid each time.
        /// </summary>
        private bool sorguyap = true;

        /// <summary>
        /// Reloads the cari selection grid from the filter boxes, then leaves no row selected and
        /// clears the pictures.
        /// </summary>
        private void sorgucs1()
        {
            if (!sorguyap) return;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtbl = new DataTable();
            SqlDataAdapter sda;
            string comboqr = "";
            // The type filter compares comboBoxcs1 text with the localized buyer and seller
            // labels; any other text adds no ht condition.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) comboqr = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) comboqr = " and ht = 's'";
            // The CASE expressions swap the ht and sfg codes for localized labels in the result.
            // That is why the right checks further down compare ht with labels, not with 'a' or
            // 's'.
            sda = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") +
                "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '"
                + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '"
                + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg"
                + ", limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler"
                + " where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres"
                + " and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + comboqr + " order by adi", baglanti);

            // Each box is wrapped in % for a contains match. An empty box gives "%%", which
            // matches any non-null value but drops rows where that column is NULL, since NULL LIKE
            // gives no match.
            sda.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            sda.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            sda.Fill(dtbl);

            // Two decimal columns are inserted at positions 3 and 4, right after ht, so the grid
            // shows debit and credit next to the type.
            dtbl.Columns.Add("bakiyeborc", typeof(Decimal)).SetOrdinal(3);
            dtbl.Columns.Add("bakiyealacak", typeof(Decimal)).SetOrdinal(4);

            // Splits the signed bakiye: 150 gives debit 150 and credit 0, -80 gives debit 0 and
            // credit 80 through Math.Abs, and 0 gives 0 in both.
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dtbl.Rows[i]["bakiyeborc"] = 0;
                    dtbl.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dtbl.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString());
                        dtbl.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dtbl.Rows[i]["bakiyeborc"] = 0;
                        dtbl.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dtbl.Rows[i]["bakiye"].ToString()));
                    }
                }

                // If the user's right at index 73 is off, both balance columns of buyer rows
                // become DBNull, so the grid shows them blank.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dtbl.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dtbl.Rows[i]["bakiyeborc"] = System.DBNull.Value;
                        dtbl.Rows[i]["bakiyealacak"] = System.DBNull.Value;
                    }
                }

                // Likewise, right index 74 controls the balances of seller rows.
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dtbl.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dtbl.Rows[i]["bakiyeborc"] = System.DBNull.Value;
                        dtbl.Rows[i]["bakiyealacak"] = System.DBNull.Value;
                    }
                }

            }

            // When Ayar.sircarikod is "n", the table is passed to Zalsatia.sayisalsiralaIslem1
            // with the kodno column before binding.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dtbl, "kodno", "sayisalsirala");
            // The DataTable is not disposed, because the grid is bound to it and keeps using it;
            // grcs1haz runs after the new source is set.
            c1FlexGridcs1.DataSource = dtbl;
            grcs1haz();

            sda.Dispose();
            baglanti.Close();
            // With no row selected, the select button is disabled and the five pictures are
            // cleared, as they belonged to the previous selection.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }
        #endregion
    }
}
