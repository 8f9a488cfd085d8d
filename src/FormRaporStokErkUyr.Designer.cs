using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WeldaFen
{
	public class FormRaporStokErkUyr : System.Windows.Forms.Form
	{
		 private System.Windows.Forms.GroupBox groupBoxus1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
		private System.Windows.Forms.CheckBox check_resgos;
        private System.Windows.Forms.Button button_yazdir;
		private System.Windows.Forms.GroupBox groupBoxus2;
		private System.Windows.Forms.PictureBox pictureBoxus1;
		private System.Windows.Forms.PictureBox pictureBoxus5;
		private System.Windows.Forms.PictureBox pictureBoxus2;
		private System.Windows.Forms.PictureBox pictureBoxus4;
		private System.Windows.Forms.PictureBox pictureBoxus3;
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
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button button_excel;
		private System.Windows.Forms.GroupBox groupBox_progbar;
		private System.Windows.Forms.Label label_progbar;
		private System.Windows.Forms.Label label_progbar_baslik;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.GroupBox groupBox_priview;
		private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
		private Button button_priview;
		private Label label_priview;
		private System.ComponentModel.IContainer components = null;

		
		public FormRaporStokErkUyr()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }

		#region  OtomatikDegiskenler 
        string deposorgutext = "";
		#endregion
		
		#region  Guncelle-Otomatik Guncelle
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
		#endregion
		
		#region  Konumlandir
        private void konumlandir()
        {

            try
            {
                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;

                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height- 60;

                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;

                button_priview.Left = this.Width - 70;
                label_priview.Width =this.Width- 35;

                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;
                if (check_resgos.Checked)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }
                c1FlexGridus1.Height = this.Height - 96;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;
                check_resgos.Left = this.Width - 167;
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 89;


            }
            catch
            { }
        }
		#endregion
		
		#region  ##### SORGULAMA ######
        private void sorguus1()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection bgl = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
           
            bgl.Open();
            DataTable dt = new DataTable();
            deposorgutext = Zalsatia.depoSorguTextHazirla();
        
            SqlDataAdapter da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN @uretim WHEN 0 THEN @urun END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN @kdvdahil WHEN 'h' THEN @kdvharic END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and miktar <= eumiktar order by adi", bgl);
            da.SelectCommand.Parameters.AddWithValue("@uretim", Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            da.SelectCommand.Parameters.AddWithValue("@urun", Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            da.SelectCommand.Parameters.AddWithValue("@kdvdahil", Zalsatia.dil.Get("Standart", "kdvdahil"));
            da.SelectCommand.Parameters.AddWithValue("@kdvharic", Zalsatia.dil.Get("Standart", "kdvharic"));
            da.Fill(dt);

            if (Ayar.sirurunkod=="n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            c1FlexGridus1.DataSource = dt;
            grus1haz();
            da.Dispose();
            bgl.Close();

            c1FlexGridus1.Row = -1;
            Cursor.Current = Cursors.Default;

            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;

        }
		private void grus1haz()
		{
            c1FlexGridus1[0, "uretim"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");
            c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");
            c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");
            c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");
            c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");
            c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");
            c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");
            c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");
            c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");
            c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt");
            c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd");
            c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");
            c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt");
            c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd");
            c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");
            c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt");
            c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd");
            c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");
            c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt");
            c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd");
            c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");
            c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");
            c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");
            c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");
            c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");
            c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");

            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            c1FlexGridus1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;

            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            if (Zalsatia.kullaniciyetki[66] == false)
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            string deposorgutsutunadlari = "";
            if (deposorgutext != "")
            {
                deposorgutsutunadlari = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
           
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + deposorgutsutunadlari);
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
         
            grus1renk();
          
		}
        private void grus1renk()
		{
            for (int i = 1; i < c1FlexGridus1.Rows.Count; i++)
            {
                c1FlexGridus1.Rows[i].Style = null;
                if (c1FlexGridus1[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[i].Style = c1FlexGridus1.Styles["sarı"];
                }
            }  
		}
        private void grus1resimgoster()
        {
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;

            try
            {
                if (groupBoxus2.Visible == true && c1FlexGridus1.Row > 0)
                {
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();
                        }
                    }
                    catch
                    { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString();
                        }
                    }
                    catch
                    { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString();
                        }
                    }
                    catch
                    { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString();
                        }
                    }
                    catch
                    { }

                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString();
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { }



        }
		#endregion

        #region GridStil
        private void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle cs1 = c1FlexGridus1.Styles.Add("sarı");
            cs1.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            cs1.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
        }
        #endregion
		
		#region  ##### ALETLER ######
        private void FormRaporStokErkUyr_FormClosed(Object eventSender, FormClosedEventArgs eventArgs)
        {
            FormOnOff.FormRaporStokErkUyr = false;
        }

        private void FormRaporStokErkUyr_Resize(Object eventSender, EventArgs eventArgs)
        {
            konumlandir();
        }

        private void FormRaporStokErkUyr_Load(Object eventSender, EventArgs eventArgs)
        {

            Cursor.Current = Cursors.WaitCursor;
            this.Text =  Zalsatia.dil.Get("Menu", "stokerkenuyari");

            groupBoxus1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;


            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            gridStilYukle();
            konumlandir();
            sorguus1();
			timer1.Enabled = true;


            Zalsatia.dil.loadFormObjects(this, "FormRaporStokErkUyr_Obje");
           
            Cursor.Current = Cursors.Default;
        }
        private void timer1_Tick(Object eventSender, EventArgs eventArgs)
        {
            groupBoxus1.Visible = true;
            timer1.Enabled = false;
        }

        private void check_urun_resgos_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            if (check_resgos.Checked == true)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = this.Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width - 200;
            }
            grus1resimgoster();
        }
        private void c1FlexGridus1_AfterResizeColumn(object eventSender, C1.Win.C1FlexGrid.RowColEventArgs eventArgs)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }
        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridus1_SelChange(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridus1") return;
            grus1resimgoster();
        }
        private void pictureBoxus1_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            if (pictureBoxus1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
                    pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                    c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                    c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                 groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxus2_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            if (pictureBoxus2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
                pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxus3_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            if (pictureBoxus3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
                pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxus4_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            if (pictureBoxus4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
                pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void pictureBoxus5_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            if (pictureBoxus5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
                pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
                c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        private void button_buyres_mencik_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            groupBoxBuyukResim.Visible = false;
            if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
            {
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
            groupBoxus1.Visible = true;

        }
        private void button_excel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            SaveFileDialog dosya_kaydet = new SaveFileDialog();
            // Dosya filtreleme için
            dosya_kaydet.Filter = "Excel file (*.xls)|*.xls";
            // Var olan isimde bir dosya varsa uyarır.
            dosya_kaydet.OverwritePrompt = true;
            dosya_kaydet.RestoreDirectory = true;

            // DialogResult OK veya Cancel döndürür. Kullanıcının seçimine göre gerekli işlemi yaparız.
            DialogResult dr = dosya_kaydet.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            progressBar1.Maximum = c1FlexGridus1.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();



            C1.C1Excel.C1XLBook c1XLBook1 = new C1.C1Excel.C1XLBook();
            C1.C1Excel.XLSheet xlSheet1 = c1XLBook1.Sheets[0];

            C1.C1Excel.XLStyle baslik = new C1.C1Excel.XLStyle(c1XLBook1);
            baslik.Font = new System.Drawing.Font(c1XLBook1.DefaultFont.Name, c1XLBook1.DefaultFont.Size, System.Drawing.FontStyle.Bold);

            C1.C1Excel.XLStyle tarihstili = new C1.C1Excel.XLStyle(c1XLBook1);
            tarihstili.Format = "#,##0." + Zalsatia.karakterOlustur(Ayar.paraOndalikBasamak, "0");

            C1.C1Excel.XLStyle stiltarih = new C1.C1Excel.XLStyle(c1XLBook1);
            stiltarih.AlignHorz = C1.C1Excel.XLAlignHorzEnum.Center;
            stiltarih.Font = new System.Drawing.Font(c1XLBook1.DefaultFont.Name, c1XLBook1.DefaultFont.Size, System.Drawing.FontStyle.Bold);



            xlSheet1[0, 0].Value = Zalsatia.dil.Get("Yazdır", "stokerkenuyarilistesi");
            xlSheet1[0, 0].Style = baslik;
            xlSheet1[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            xlSheet1[1, 0].Style = baslik;







            int tgosteri = 3;
            for (int i = 0; i < c1FlexGridus1.Rows.Count; i++)
            {
                int x = 0;
                for (int y = 0; y < c1FlexGridus1.Cols.Count; y++)
                {
                    if (c1FlexGridus1.Cols[y].Visible)
                    {
                        if ((c1FlexGridus1.Cols[y].Name == "miktar" || c1FlexGridus1.Cols[y].Name == "eumiktar" || c1FlexGridus1.Cols[y].Name == "kdv" || c1FlexGridus1.Cols[y].Name == "fiyat1" || c1FlexGridus1.Cols[y].Name == "fiyat2" || c1FlexGridus1.Cols[y].Name == "fiyat3" || c1FlexGridus1.Cols[y].Name == "fiyat4" || Zalsatia.depoAdiVarmi(c1FlexGridus1.Cols[y].Name)) && i != 0)
                        {

                            if (c1FlexGridus1[i, y].ToString() != "")
                            {
                                xlSheet1[tgosteri, x].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridus1[i, y].ToString()));
                                if (c1FlexGridus1.Cols[y].Name == "fiyat1" || c1FlexGridus1.Cols[y].Name == "fiyat2" || c1FlexGridus1.Cols[y].Name == "fiyat3" || c1FlexGridus1.Cols[y].Name == "fiyat4")
                                    xlSheet1[tgosteri, x].Style = tarihstili;
                            }
                        }
                        else if ((c1FlexGridus1.Cols[y].Name == "fiyat1pt" || c1FlexGridus1.Cols[y].Name == "fiyat2pt" || c1FlexGridus1.Cols[y].Name == "fiyat3pt" || c1FlexGridus1.Cols[y].Name == "fiyat4pt") && i != 0)
                        {
                            xlSheet1[tgosteri, x].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridus1[i, y].ToString());

                        }
                        else
                        {
                            if (c1FlexGridus1[i, y] != null) xlSheet1[tgosteri, x].Value = c1FlexGridus1[i, y].ToString();

                        }

                        if (i == 0)
                        {
                            xlSheet1[tgosteri, x].Style = stiltarih;
                        }
                        x += 1;
                    }
                }
                tgosteri += 1;
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                progressBar1.Value++;
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();
            try
            {
                c1XLBook1.Save(dosya_kaydet.FileName);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor.Current = Cursors.Default;

        }
        private void FormRaporStokErkUyr_Activated(System.Object eventSender, System.EventArgs eventArgs)
        {

            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxus1.Visible == true)
            {
                ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
        }

        private void button_yazdir_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;


            SqlConnection bgl = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            bgl.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string ad = "raporstokerkuyr";
            da = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi=@adi and varsayilan='e'", bgl);
            da.SelectCommand.Parameters.AddWithValue("@adi", ad);
            da.Fill(dt);
            string[,] vsutunlar;
            vsutunlar = Zalsatia.yazdirAyarVeriDiziyeAt(dt.Rows[0]["sutunbilgi"].ToString());

            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            decimal solkenarbosluk = Convert.ToDecimal(dt.Rows[0]["solkenarbos"]);
            decimal sagkenarbosluk = Convert.ToDecimal(dt.Rows[0]["sagkenarbos"]);
            decimal ustkenarbosluk = Convert.ToDecimal(dt.Rows[0]["ustkenarbos"]);
            decimal altkenarbosluk = Convert.ToDecimal(dt.Rows[0]["altkenarbos"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            int fontboyu = Convert.ToInt32(dt.Rows[0]["fontboy"]);
            string antetyaz = dt.Rows[0]["antetyaz"].ToString();
            string antetyazsayfadevam = dt.Rows[0]["antetyazsayfa"].ToString();
            string sayfanoyaz = dt.Rows[0]["sayfano"].ToString();
            string basliksayfadevam = dt.Rows[0]["baslikyazsayfa"].ToString();
            string toplamlariyaz = dt.Rows[0]["toplamyaz"].ToString();
            string dikeycizgi = dt.Rows[0]["cizgi"].ToString();
            dt.Dispose();
            da.Dispose();
            bgl.Close();

            progressBar1.Minimum = 0;
            progressBar1.Maximum = vsutunlar.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();



            C1.C1Preview.C1PrintDocument p1 = new C1.C1Preview.C1PrintDocument();
            Zalsatia.antetYazdir(p1, sayfagen, solkenarbosluk, sagkenarbosluk, ustkenarbosluk, altkenarbosluk, antetyaz, antetyazsayfadevam, sayfanoyaz);

            C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();
            rt1.Style.Padding.Top = (C1.C1Preview.Unit)"110tw";
            rt1.Style.Padding.Bottom = (C1.C1Preview.Unit)"80tw";

            C1.C1Preview.RenderText text2 = new C1.C1Preview.RenderText();
            text2.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            rt1.Cells[0, 0].RenderObject = text2;
            rt1.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9f);
            rt1.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt1.Cols[0].Width = "30mm";

            text2 = new C1.C1Preview.RenderText();
            text2.Text = Zalsatia.dil.Get("Yazdır", "stokerkenuyarilistesi");
            rt1.Cells[0, 1].RenderObject = text2;
            rt1.Cells[0, 1].Style.Font = new System.Drawing.Font(fontadi, 12f, FontStyle.Bold);
            rt1.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            text2 = new C1.C1Preview.RenderText();
            text2.Text = "";
            rt1.Cells[0, 2].RenderObject = text2;
            rt1.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9f);
            rt1.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            rt1.Cols[2].Width = "30mm";

            p1.Body.Children.Add(rt1);


            C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
            rt.Style.Font = new System.Drawing.Font(fontadi, fontboyu);
            rt.CellStyle.Padding.Right = (C1.C1Preview.Unit)"70tw";

            C1.C1Preview.RenderText text = new C1.C1Preview.RenderText();
            for (int i = 0; i < vsutunlar.GetLength(0); i++)
            {
                string adi = vsutunlar[i, 0];
                int sirasi = Convert.ToInt32(vsutunlar[i, 1]);
                decimal gen = Convert.ToDecimal(vsutunlar[i, 2]);

                text = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirRaporStokErkUyr(adi));
                rt.Cells[0, sirasi - 1].RenderObject = text;
                for (int j = 1; j < c1FlexGridus1.Rows.Count; j++)
                {
                    try
                    {
                        string gridicerik = c1FlexGridus1[j, adi].ToString();

                        if (adi == "miktar" || Zalsatia.depoAdiVarmi(adi))
                        {
                            if (gridicerik != "") gridicerik = Zalsatia.stringMiktarFormatla(gridicerik);
                        }
                        if (adi == "fiyat1" || adi == "fiyat2" || adi == "fiyat3" || adi == "fiyat4")
                        {
                            if (gridicerik != "") gridicerik = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(gridicerik));
                        }
                        if (adi == "fiyat1pt" || adi == "fiyat2pt" || adi == "fiyat3pt" || adi == "fiyat4pt")
                        {
                            gridicerik = Zalsatia.paraBirimiSimgesi(gridicerik);
                        }

                        text = new C1.C1Preview.RenderText(gridicerik);
                        if (dikeycizgi == "e") text.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                        rt.Cells[j, sirasi - 1].RenderObject = text;
                    }
                    catch
                    {
                    }
                }
                rt.Cols[sirasi - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(gen), "70tw");



                if (adi == "miktar" || adi == "fiyat1" || adi == "fiyat2" || adi == "fiyat3" || adi == "fiyat4" || adi == "eumiktar" || Zalsatia.depoAdiVarmi(adi)) rt.Cols[sirasi - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                progressBar1.Value++;
                progressBar1.Refresh();
                label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
                label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
                label_progbar.Refresh();
            }
            if (basliksayfadevam == "t") rt.RowGroups[0, 1].PageHeader = true;

            rt.Rows[0].Style.FontBold = true;
            rt.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            rt.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            rt.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            rt.Rows[0].CellStyle.Padding.Top = (C1.C1Preview.Unit)"15tw";

            rt.Rows[1].CellStyle.Padding.Top = (C1.C1Preview.Unit)"70tw";

            p1.Body.Children.Add(rt);

            progressBar1.Value++;
            progressBar1.Refresh();
            label_progbar.Text = "%" + ((int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100)).ToString();
            label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
            label_progbar.Refresh();

            c1PrintPreviewControl1.Document = p1;
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            groupBoxus1.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;

        }
        private void button_priview_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            groupBox_priview.Visible = false;
            if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
            {
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
            groupBoxus1.Visible = true;
        }
        private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            string deposorgutsutunadlari = "";
            if (deposorgutext != "")
            {
                deposorgutsutunadlari = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + deposorgutsutunadlari);
            grus1renk();
        }
        private void c1FlexGridus1_BeforeDragColumn(object eventSender, C1.Win.C1FlexGrid.DragRowColEventArgs eventArgs)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)eventSender).Cols[eventArgs.Col].Name;
        }
        private void c1FlexGridus1_AfterDragColumn(object eventSender, C1.Win.C1FlexGrid.DragRowColEventArgs eventArgs)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)eventSender, "c_c_urun", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)eventSender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }
		#endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRaporStokErkUyr));
            this.groupBoxus1 = new System.Windows.Forms.GroupBox();
            this.button_excel = new System.Windows.Forms.Button();
            this.c1FlexGridus1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.check_resgos = new System.Windows.Forms.CheckBox();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.groupBoxus2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxus1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus5 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxus3 = new System.Windows.Forms.PictureBox();
            this.groupBoxBuyukResim = new System.Windows.Forms.GroupBox();
            this.panelbr5 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim5 = new System.Windows.Forms.PictureBox();
            this.panelbr4 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim4 = new System.Windows.Forms.PictureBox();
            this.panelbr3 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim3 = new System.Windows.Forms.PictureBox();
            this.panelbr2 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim2 = new System.Windows.Forms.PictureBox();
            this.panelbr1 = new System.Windows.Forms.Panel();
            this.pictureBoxBuyukResim1 = new System.Windows.Forms.PictureBox();
            this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            this.button_buyres_mencik = new System.Windows.Forms.Button();
            this.label_buyukresim_ustbar = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox_progbar = new System.Windows.Forms.GroupBox();
            this.label_progbar = new System.Windows.Forms.Label();
            this.label_progbar_baslik = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_priview = new System.Windows.Forms.GroupBox();
            this.c1PrintPreviewControl1 = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.button_priview = new System.Windows.Forms.Button();
            this.label_priview = new System.Windows.Forms.Label();
            this.groupBoxus1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).BeginInit();
            this.groupBoxus2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus3)).BeginInit();
            this.groupBoxBuyukResim.SuspendLayout();
            this.panelbr5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
            this.panelbr4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
            this.panelbr3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
            this.panelbr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
            this.panelbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
            this.groupBox_progbar.SuspendLayout();
            this.groupBox_priview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).BeginInit();
            this.c1PrintPreviewControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxus1
            // 
            this.groupBoxus1.Controls.Add(this.button_excel);
            this.groupBoxus1.Controls.Add(this.c1FlexGridus1);
            this.groupBoxus1.Controls.Add(this.check_resgos);
            this.groupBoxus1.Controls.Add(this.button_yazdir);
            this.groupBoxus1.Controls.Add(this.groupBoxus2);
            this.groupBoxus1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxus1.Name = "groupBoxus1";
            this.groupBoxus1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxus1.TabIndex = 107;
            this.groupBoxus1.TabStop = false;
            // 
            // button_excel
            // 
            this.button_excel.AutoEllipsis = true;
            this.button_excel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_excel.Location = new System.Drawing.Point(857, 58);
            this.button_excel.Name = "button_excel";
            this.button_excel.Size = new System.Drawing.Size(108, 25);
            this.button_excel.TabIndex = 132;
            this.button_excel.Text = "xExcele Gönder";
            this.button_excel.UseVisualStyleBackColor = true;
            this.button_excel.Click += new System.EventHandler(this.button_excel_Click);
            // 
            // c1FlexGridus1
            // 
            this.c1FlexGridus1.AllowEditing = false;
            this.c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridus1.ExtendLastCol = true;
            this.c1FlexGridus1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridus1.Location = new System.Drawing.Point(14, 25);
            this.c1FlexGridus1.Name = "c1FlexGridus1";
            this.c1FlexGridus1.Rows.Count = 1;
            this.c1FlexGridus1.Rows.DefaultSize = 20;
            this.c1FlexGridus1.Rows.MinSize = 21;
            this.c1FlexGridus1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridus1.Size = new System.Drawing.Size(690, 663);
            this.c1FlexGridus1.StyleInfo = resources.GetString("c1FlexGridus1.StyleInfo");
            this.c1FlexGridus1.TabIndex = 131;
            this.c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGridus1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_BeforeDragColumn);
            this.c1FlexGridus1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_AfterDragColumn);
            this.c1FlexGridus1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_BeforeSort);
            this.c1FlexGridus1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_AfterSort);
            this.c1FlexGridus1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridus1_AfterResizeColumn);
            this.c1FlexGridus1.SelChange += new System.EventHandler(this.c1FlexGridus1_SelChange);
            this.c1FlexGridus1.MouseHover += new System.EventHandler(this.c1FlexGridus1_MouseHover);
            // 
            // check_resgos
            // 
            this.check_resgos.AutoEllipsis = true;
            this.check_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_resgos.Name = "check_resgos";
            this.check_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_resgos.TabIndex = 12;
            this.check_resgos.Text = "xResimleri Göster";
            this.check_resgos.UseVisualStyleBackColor = true;
            this.check_resgos.CheckedChanged += new System.EventHandler(this.check_urun_resgos_CheckedChanged);
            // 
            // button_yazdir
            // 
            this.button_yazdir.AutoEllipsis = true;
            this.button_yazdir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(857, 25);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(108, 25);
            this.button_yazdir.TabIndex = 0;
            this.button_yazdir.Text = "xListeyi Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // groupBoxus2
            // 
            this.groupBoxus2.Controls.Add(this.pictureBoxus1);
            this.groupBoxus2.Controls.Add(this.pictureBoxus5);
            this.groupBoxus2.Controls.Add(this.pictureBoxus2);
            this.groupBoxus2.Controls.Add(this.pictureBoxus4);
            this.groupBoxus2.Controls.Add(this.pictureBoxus3);
            this.groupBoxus2.Location = new System.Drawing.Point(705, 19);
            this.groupBoxus2.Name = "groupBoxus2";
            this.groupBoxus2.Size = new System.Drawing.Size(129, 670);
            this.groupBoxus2.TabIndex = 124;
            this.groupBoxus2.TabStop = false;
            this.groupBoxus2.Visible = false;
            // 
            // pictureBoxus1
            // 
            this.pictureBoxus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxus1.Name = "pictureBoxus1";
            this.pictureBoxus1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus1.TabIndex = 38;
            this.pictureBoxus1.TabStop = false;
            this.pictureBoxus1.DoubleClick += new System.EventHandler(this.pictureBoxus1_DoubleClick);
            // 
            // pictureBoxus5
            // 
            this.pictureBoxus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxus5.Name = "pictureBoxus5";
            this.pictureBoxus5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus5.TabIndex = 42;
            this.pictureBoxus5.TabStop = false;
            this.pictureBoxus5.DoubleClick += new System.EventHandler(this.pictureBoxus5_DoubleClick);
            // 
            // pictureBoxus2
            // 
            this.pictureBoxus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxus2.Name = "pictureBoxus2";
            this.pictureBoxus2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus2.TabIndex = 39;
            this.pictureBoxus2.TabStop = false;
            this.pictureBoxus2.DoubleClick += new System.EventHandler(this.pictureBoxus2_DoubleClick);
            // 
            // pictureBoxus4
            // 
            this.pictureBoxus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxus4.Name = "pictureBoxus4";
            this.pictureBoxus4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus4.TabIndex = 41;
            this.pictureBoxus4.TabStop = false;
            this.pictureBoxus4.DoubleClick += new System.EventHandler(this.pictureBoxus4_DoubleClick);
            // 
            // pictureBoxus3
            // 
            this.pictureBoxus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxus3.Name = "pictureBoxus3";
            this.pictureBoxus3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus3.TabIndex = 40;
            this.pictureBoxus3.TabStop = false;
            this.pictureBoxus3.DoubleClick += new System.EventHandler(this.pictureBoxus3_DoubleClick);
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label_buyukresim_ustbar);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 108;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 40;
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            this.pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new System.Drawing.Point(17, 62);
            this.panelbr4.Name = "panelbr4";
            this.panelbr4.Size = new System.Drawing.Size(808, 463);
            this.panelbr4.TabIndex = 39;
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            this.pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new System.Drawing.Point(17, 62);
            this.panelbr3.Name = "panelbr3";
            this.panelbr3.Size = new System.Drawing.Size(808, 463);
            this.panelbr3.TabIndex = 38;
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            this.pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new System.Drawing.Point(17, 62);
            this.panelbr2.Name = "panelbr2";
            this.panelbr2.Size = new System.Drawing.Size(808, 463);
            this.panelbr2.TabIndex = 37;
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            this.pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new System.Drawing.Point(17, 62);
            this.panelbr1.Name = "panelbr1";
            this.panelbr1.Size = new System.Drawing.Size(808, 463);
            this.panelbr1.TabIndex = 36;
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            this.axTabControlBuyukResim.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
            this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 35;
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            // 
            // label_buyukresim_ustbar
            // 
            this.label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            this.label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            this.label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
            this.label_buyukresim_ustbar.TabIndex = 27;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox_progbar
            // 
            this.groupBox_progbar.Controls.Add(this.label_progbar);
            this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
            this.groupBox_progbar.Controls.Add(this.progressBar1);
            this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
            this.groupBox_progbar.Name = "groupBox_progbar";
            this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
            this.groupBox_progbar.TabIndex = 109;
            this.groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            this.label_progbar.AutoSize = true;
            this.label_progbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
            this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar.Location = new System.Drawing.Point(139, 54);
            this.label_progbar.Name = "label_progbar";
            this.label_progbar.Size = new System.Drawing.Size(22, 13);
            this.label_progbar.TabIndex = 134;
            this.label_progbar.Text = "%1";
            // 
            // label_progbar_baslik
            // 
            this.label_progbar_baslik.AutoEllipsis = true;
            this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
            this.label_progbar_baslik.Name = "label_progbar_baslik";
            this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
            this.label_progbar_baslik.TabIndex = 133;
            this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(21, 48);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(258, 24);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // groupBox_priview
            // 
            this.groupBox_priview.Controls.Add(this.c1PrintPreviewControl1);
            this.groupBox_priview.Controls.Add(this.button_priview);
            this.groupBox_priview.Controls.Add(this.label_priview);
            this.groupBox_priview.Location = new System.Drawing.Point(12, 12);
            this.groupBox_priview.Name = "groupBox_priview";
            this.groupBox_priview.Size = new System.Drawing.Size(984, 705);
            this.groupBox_priview.TabIndex = 110;
            this.groupBox_priview.TabStop = false;
            // 
            // c1PrintPreviewControl1
            // 
            this.c1PrintPreviewControl1.Location = new System.Drawing.Point(13, 40);
            this.c1PrintPreviewControl1.Name = "c1PrintPreviewControl1";
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.Content = new C1.Win.C1Preview.ExporterOptions[] {
                new C1.Win.C1Preview.ExporterOptions("C1dExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("PdfExportProvider", "C1.C1Preview.Export.PdfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("RtfExportProvider", "C1.C1Preview.Export.RtfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("DocxExportProvider", "C1.C1Preview.Export.DocxOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XlsExportProvider", "C1.C1Preview.Export.XlsOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XlsxExportProvider", "C1.C1Preview.Export.XlsxOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("EmfExportProvider", "C1.C1Preview.Export.EmfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("TiffExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("PngExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("JpegExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("GifExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("BmpExportProvider", "C1.C1Preview.Export.ImagesOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("HtmlExportProvider", "C1.C1Preview.Export.HtmlOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("XpsExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1dxExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1dbExportProvider", "C1.C1Preview.Export.C1dOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("C1mdxExportProvider", "C1.C1Preview.Export.C1mdxOptionsForm", false, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportHTMLExportProvider", "C1.C1Preview.Export.ReportHtmlOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportRTFExportProvider", "C1.C1Preview.Export.ReportRtfOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportTextExportProvider", "C1.C1Preview.Export.ReportTextOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportMetafileExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportExcelExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false),
                new C1.Win.C1Preview.ExporterOptions("ReportOpenXmlExportProvider", "C1.C1Preview.Export.DefaultExportOptionsForm", true, true, false)};
            this.c1PrintPreviewControl1.PreviewPane.ExportOptions.DefaultFormatKey = "PdfExportProvider";
            this.c1PrintPreviewControl1.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreviewControl1.PreviewPane.TabIndex = 0;
            this.c1PrintPreviewControl1.PreviewPane.ZoomMode = C1.Win.C1Preview.ZoomModeEnum.ActualSize;
            this.c1PrintPreviewControl1.Size = new System.Drawing.Size(955, 652);
            this.c1PrintPreviewControl1.StatusBarVisible = false;
            this.c1PrintPreviewControl1.TabIndex = 30;
            this.c1PrintPreviewControl1.Text = "c1PrintPreviewControl1";
            // 
            // 
            // 
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.c1PrintPreviewControl1.ToolBars.Navigation.NavigationPane,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoFirst,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoPrev,
                this.c1PrintPreviewControl1.ToolBars.Navigation.LblPage,
                this.c1PrintPreviewControl1.ToolBars.Navigation.PageNo,
                this.c1PrintPreviewControl1.ToolBars.Navigation.LblOfPages,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoNext,
                this.c1PrintPreviewControl1.ToolBars.Navigation.GoLast,
                this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryPrev,
                this.c1PrintPreviewControl1.ToolBars.Navigation.HistoryNext});
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Location = new System.Drawing.Point(361, 0);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Name = "navigationStrip";
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.Size = new System.Drawing.Size(299, 25);
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolStrip.TabIndex = 2;
            this.c1PrintPreviewControl1.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // 
            // 
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.c1PrintPreviewControl1.ToolBars.Search.SearchLabel,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchText,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchNext,
                this.c1PrintPreviewControl1.ToolBars.Search.SearchPrevious,
                this.c1PrintPreviewControl1.ToolBars.Search.MatchCase,
                this.c1PrintPreviewControl1.ToolBars.Search.MatchWholeWord,
                this.c1PrintPreviewControl1.ToolBars.Search.CloseSearch});
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Name = "searchStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Size = new System.Drawing.Size(444, 25);
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.TabIndex = 6;
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Tag = "C1PreviewSearchToolStrip";
            this.c1PrintPreviewControl1.ToolBars.Search.ToolStrip.Visible = false;
            // 
            // button_priview
            // 
            this.button_priview.AutoSize = true;
            this.button_priview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_priview.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_priview.Location = new System.Drawing.Point(953, 2);
            this.button_priview.Name = "button_priview";
            this.button_priview.Size = new System.Drawing.Size(29, 21);
            this.button_priview.TabIndex = 29;
            this.button_priview.Text = "X";
            this.button_priview.UseVisualStyleBackColor = true;
            this.button_priview.Click += new System.EventHandler(this.button_priview_Click);
            // 
            // label_priview
            // 
            this.label_priview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_priview.Location = new System.Drawing.Point(0, 0);
            this.label_priview.Name = "label_priview";
            this.label_priview.Size = new System.Drawing.Size(985, 25);
            this.label_priview.TabIndex = 28;
            // 
            // FormRaporStokErkUyr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_progbar);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Controls.Add(this.groupBoxus1);
            this.Controls.Add(this.groupBox_priview);
            this.Name = "FormRaporStokErkUyr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xStok Erken Uyarı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormRaporStokErkUyr_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRaporStokErkUyr_FormClosed);
            this.Load += new System.EventHandler(this.FormRaporStokErkUyr_Load);
            this.Resize += new System.EventHandler(this.FormRaporStokErkUyr_Resize);
            this.groupBoxus1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).EndInit();
            this.groupBoxus2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxus3)).EndInit();
            this.groupBoxBuyukResim.ResumeLayout(false);
            this.groupBoxBuyukResim.PerformLayout();
            this.panelbr5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
            this.panelbr4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
            this.panelbr3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
            this.panelbr2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
            this.panelbr1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
            this.groupBox_progbar.ResumeLayout(false);
            this.groupBox_progbar.PerformLayout();
            this.groupBox_priview.ResumeLayout(false);
            this.groupBox_priview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreviewControl1)).EndInit();
            this.c1PrintPreviewControl1.ResumeLayout(false);
            this.c1PrintPreviewControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
