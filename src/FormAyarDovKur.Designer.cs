using System;
using XtremeSuiteControls;
using XtremeSkinFramework;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
namespace WeldaFen
{
    public class FormAyarDovKur : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Timer timer1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Button button_asagi;
        private System.Windows.Forms.Button button_yukari;
        private System.Windows.Forms.TextBox c1FlexGrid1TextBox;

        private System.Windows.Forms.Button button_guncelle;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_ortkaydet;
        private System.Windows.Forms.Button button_satiskaydet;
        private System.Windows.Forms.Button button_menudencik;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button_aliskaydet;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid2;
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        int guncelle_kur = Guncelle.kur; private System.ComponentModel.IContainer components = null;

        public FormAyarDovKur()
        {
            InitializeComponent();
        }

        private void konumlandir()
        {
            try
            {
                this.groupBox1.Left = (this.Width / 2) - (this.groupBox1.Width / 2) - 8;
                this.groupBox1.Top = (this.Height / 2) - (this.groupBox1.Height / 2) - 22;
                this.groupBox2.Left = (this.Width / 2) - (this.groupBox2.Width / 2) - 8;
                this.groupBox2.Top = (this.Height / 2) - (this.groupBox2.Height / 2) - 22;
            }
            catch
            {
            }
        }



        public void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select miktar,kod1,deger,kod2,zaman,sira from kur order by sira", con);
            da.Fill(dt);
            this.c1FlexGrid1.DataSource = dt;
            gr1haz();
            da.Dispose();
            con.Close();
            this.c1FlexGrid1.Row = -1;
            this.button_yukari.Enabled = false;
            this.button_asagi.Enabled = false;
            if (Ayar.dovizkuroto != "h")
            {
                Guncelle.kur = Guncelle.kur + 1;
                guncelle_kur = Guncelle.kur;
            }
            Cursor.Current = Cursors.Default;
        }

        private void gr1haz()
        {

            this.c1FlexGrid1[0, "miktar"] = "";
            this.c1FlexGrid1[0, "kod1"] = "";
            this.c1FlexGrid1[0, "deger"] = Zalsatia.dil.Get("FormAyarDovKur_Grid", "gr1_deger");
            this.c1FlexGrid1[0, "kod2"] = "";
            this.c1FlexGrid1[0, "zaman"] = Zalsatia.dil.Get("FormAyarDovKur_Grid", "gr1_zaman");
            this.c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.c1FlexGrid1.Cols["sira"].Visible = false;
            this.c1FlexGrid1.Cols["miktar"].AllowEditing = false;
            this.c1FlexGrid1.Cols["kod1"].AllowEditing = false;
            this.c1FlexGrid1.Cols["kod2"].AllowEditing = false;
            this.c1FlexGrid1.Cols["zaman"].AllowEditing = false;
            this.c1FlexGrid1.Cols["deger"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            this.c1FlexGrid1.Cols["zaman"].Format = "dd" + CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.ToString() + "MM" + CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.ToString() + "yyyy HH" + CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator.ToString() + "mm";
            this.c1FlexGrid1.Cols["miktar"].Width = Convert.ToInt32(50);
            this.c1FlexGrid1.Cols["kod1"].Width = Convert.ToInt32(50);
            this.c1FlexGrid1.Cols["deger"].Width = Convert.ToInt32(80);
            this.c1FlexGrid1.Cols["kod2"].Width = Convert.ToInt32(50);
            this.c1FlexGrid1.Cols["zaman"].Width = Convert.ToInt32(150);
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid1, "c_c_ayarkur");
        }

        private void gr2haz()
        {
            this.c1FlexGrid2.Cols.Count = 5;
            this.c1FlexGrid2.Cols[0].Name = "miktar";
            this.c1FlexGrid2.Cols[1].Name = "kod1";
            this.c1FlexGrid2.Cols[2].Name = "alis";
            this.c1FlexGrid2.Cols[3].Name = "satis";
            this.c1FlexGrid2.Cols[4].Name = "kod2";
            this.c1FlexGrid2[0, "miktar"] = "";
            this.c1FlexGrid2[0, "kod1"] = "";
            this.c1FlexGrid2[0, "alis"] = Zalsatia.dil.Get("FormAyarDovKur_Grid", "gr2_alis");
            this.c1FlexGrid2[0, "satis"] = Zalsatia.dil.Get("FormAyarDovKur_Grid", "gr2_satis");
            this.c1FlexGrid2[0, "kod2"] = "";
            this.c1FlexGrid2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.c1FlexGrid2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.c1FlexGrid2.Cols["miktar"].Width = Convert.ToInt32(65);
            this.c1FlexGrid2.Cols["kod1"].Width = Convert.ToInt32(65);
            this.c1FlexGrid2.Cols["alis"].Width = Convert.ToInt32(100);
            this.c1FlexGrid2.Cols["satis"].Width = Convert.ToInt32(100);
            this.c1FlexGrid2.Cols["kod2"].Width = Convert.ToInt32(50);
            this.c1FlexGrid2.Row = -1;
            Zalsatia.gridsutunolcuoku(this.c1FlexGrid2, "c_c_ayarkur2");
        }

        private void FormAyarDovKur_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormAyarDovKur = false;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            this.groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormAyarDovKur_Resize(object sender, System.EventArgs e)
        {
            konumlandir();
        }

        private void FormAyarDovKur_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "dovizayarlar");
            this.groupBox1.Visible = false;
            this.groupBox2.Visible = false;
            konumlandir();
            this.timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormAyarDovKur_Obje");
            sorgu();
            Cursor.Current = Cursors.Default;
        }

        private void button_kaydet_Click(object sender, System.EventArgs e)
        {
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            Cursor.Current = Cursors.WaitCursor;
            SqlTransaction tr;
            tr = con.BeginTransaction();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = con;
                cmd.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmd.Parameters.Add("@deger", SqlDbType.Decimal);
                cmd.Parameters.Add("@zaman", SqlDbType.DateTime);
                cmd.Parameters.Add("@sira", SqlDbType.VarChar);
                cmd.Parameters.Add("@kod1", SqlDbType.VarChar);
                cmd.Parameters.Add("@kod2", SqlDbType.VarChar);
                for (int b = 1; b < this.c1FlexGrid1.Rows.Count; b++)
                {
                    cmd.CommandText = "update kur set miktar=@miktar, deger=@deger, zaman=@zaman, sira=@sira where kod1=@kod1 and kod2=@kod2";
                    cmd.Parameters["@miktar"].Value = this.c1FlexGrid1[b, "miktar"].ToString();
                    cmd.Parameters["@deger"].Value = Convert.ToDecimal(this.c1FlexGrid1[b, "deger"].ToString());
                    cmd.Parameters["@zaman"].Value = Convert.ToDateTime(this.c1FlexGrid1[b, "zaman"]);
                    cmd.Parameters["@sira"].Value = b.ToString();
                    cmd.Parameters["@kod1"].Value = this.c1FlexGrid1[b, "kod1"].ToString();
                    cmd.Parameters["@kod2"].Value = this.c1FlexGrid1[b, "kod2"].ToString();
                    cmd.Transaction = tr;
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                cmd.Dispose();
                tr.Dispose();
                con.Close();
            }
            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                cmd.Dispose();
                tr.Dispose();
                con.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Guncelle.kur = Guncelle.kur + 1;
            guncelle_kur = Guncelle.kur;
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormAyarDovKur", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_ayarkur");
        }

        private void c1FlexGrid1_SelChange(object sender, System.EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                if (this.c1FlexGrid1.Row > 0)
                {
                    if (this.c1FlexGrid1.Row == 1) this.button_yukari.Enabled = false; else this.button_yukari.Enabled = true;
                    if (this.c1FlexGrid1.Row == this.c1FlexGrid1.Rows.Count - 1) this.button_asagi.Enabled = false; else this.button_asagi.Enabled = true;
                }
                else
                {
                    this.button_yukari.Enabled = false;
                    this.button_asagi.Enabled = false;
                }
            }
            catch
            {
                this.button_yukari.Enabled = false;
                this.button_asagi.Enabled = false;
            }
        }

        private void button_yukari_Click(object sender, System.EventArgs e)
        {
            // miktar sütunu
            string yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "miktar"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "miktar"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = yedek;

            // kod1 sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "kod1"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "kod1"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod1"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod1"] = yedek;

            // deger sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "deger"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "deger"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "deger"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "deger"] = yedek;

            // kod2 sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "kod2"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "kod2"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod2"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod2"] = yedek;

            // zaman sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "zaman"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row - 1, "zaman"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "zaman"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "zaman"] = yedek;

            this.c1FlexGrid1.Row = this.c1FlexGrid1.Row - 1;
            if (this.c1FlexGrid1.Row == 1) this.button_yukari.Enabled = false; else this.button_yukari.Enabled = true;
            if (this.c1FlexGrid1.Row == this.c1FlexGrid1.Rows.Count - 1) this.button_asagi.Enabled = false; else this.button_asagi.Enabled = true;
        }

        private void button_asagi_Click(object sender, System.EventArgs e)
        {
            // miktar sütunu
            string yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "miktar"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "miktar"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = yedek;

            // kod1 sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "kod1"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "kod1"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod1"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod1"] = yedek;

            // deger sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "deger"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "deger"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "deger"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "deger"] = yedek;

            // kod2 sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "kod2"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "kod2"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod2"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "kod2"] = yedek;

            // zaman sütunu
            yedek = this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "zaman"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row + 1, "zaman"] = this.c1FlexGrid1[this.c1FlexGrid1.Row, "zaman"].ToString();
            this.c1FlexGrid1[this.c1FlexGrid1.Row, "zaman"] = yedek;

            this.c1FlexGrid1.Row = this.c1FlexGrid1.Row + 1;
            if (this.c1FlexGrid1.Row == 1) this.button_yukari.Enabled = false; else this.button_yukari.Enabled = true;
            if (this.c1FlexGrid1.Row == this.c1FlexGrid1.Rows.Count - 1) this.button_asagi.Enabled = false; else this.button_asagi.Enabled = true;
        }

        private void c1FlexGrid1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }

        private void c1FlexGrid1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGrid1[c1FlexGrid1.Row, "deger"].ToString());
            }
            catch
            {
                Zalsatia.gridcelldegerDecimal = 1;
            }
        }

        private void c1FlexGrid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (Zalsatia.numaraKontrol(c1FlexGrid1[c1FlexGrid1.Row, "deger"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "deger"] = Zalsatia.gridcelldegerDecimal;

            if (Zalsatia.numaraKontrolUzunluk(c1FlexGrid1[c1FlexGrid1.Row, "deger"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "deger"] = Zalsatia.gridcelldegerDecimal;

            if (Zalsatia.numaraSifirdanBuyuk(c1FlexGrid1[c1FlexGrid1.Row, "deger"].ToString()) != 1) c1FlexGrid1[c1FlexGrid1.Row, "deger"] = Zalsatia.gridcelldegerDecimal;

            c1FlexGrid1[c1FlexGrid1.Row, "deger"] = (Math.Round(Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "deger"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

            if ((Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "deger"]) != Zalsatia.gridcelldegerDecimal)) c1FlexGrid1[c1FlexGrid1.Row, "zaman"] = DateTime.Now;
        }

        private void c1FlexGrid1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
        }

        private void FormAyarDovKur_Activated(object sender, EventArgs e)
        {
            if (guncelle_kur != Guncelle.kur && groupBox1.Visible)
            {
                ActiveControl = null;
                sorgu();
                guncelle_kur = Guncelle.kur;
            }
        }

        private void button_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }

        private void button_guncelle_Click(object sender, EventArgs e)
        {
            decimal UsdToTry = 0;
            decimal UsdToTryStore = 0;
            decimal EurToTry = 0;
            decimal EurToTryStore = 0;
            decimal AudToTry = 0;
            decimal AudToTryStore = 0;
            decimal DkkToTry = 0;
            decimal DkkToTryStore = 0;
            decimal GbpToTry = 0;
            decimal GbpToTryStore = 0;
            decimal ChfToTry = 0;
            decimal ChfToTryStore = 0;
            decimal SekToTry = 0;
            decimal SekToTryStore = 0;
            decimal CadToTry = 0;
            decimal CadToTryStore = 0;
            decimal KwdToTry = 0;
            decimal KwdToTryStore = 0;
            decimal NokToTry = 0;
            decimal NokToTryStore = 0;
            decimal SarToTry = 0;
            decimal SarToTryStore = 0;
            decimal BgnToTry = 0;
            decimal BgnToTryStore = 0;
            decimal RonToTry = 0;
            decimal RonToTryStore = 0;
            decimal RubToTry = 0;
            decimal RubToTryStore = 0;
            decimal CnyToTry = 0;
            decimal CnyToTryStore = 0;
            decimal PkrToTry = 0;
            decimal PkrToTryStore = 0;
            decimal QarToTry = 0;
            decimal QarToTryStore = 0;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                XmlDocument xDoc = new XmlDocument();
                string xmlUrl = (System.Configuration.ConfigurationManager.AppSettings["ExchangeRatesUrl"] ?? "https://www.tcmb.gov.tr/kurlar/today.xml");

                xDoc.Load(xmlUrl);

                UsdToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "USD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                UsdToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "USD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                EurToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "EUR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                EurToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "EUR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                AudToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "AUD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                AudToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "AUD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                DkkToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "DKK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                DkkToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "DKK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                GbpToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "GBP")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                GbpToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "GBP")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                ChfToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "CHF")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                ChfToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "CHF")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                SekToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "SEK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                SekToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "SEK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                CadToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "CAD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                CadToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "CAD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                KwdToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "KWD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                KwdToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "KWD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                NokToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "NOK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                NokToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "NOK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                SarToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "SAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                SarToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "SAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                BgnToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "BGN")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                BgnToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "BGN")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                RonToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "RON")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                RonToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "RON")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                RubToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "RUB")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                RubToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "RUB")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                CnyToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "CNY")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                CnyToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "CNY")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                PkrToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "PKR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                PkrToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "PKR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                QarToTry = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "QAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                QarToTryStore = Convert.ToDecimal(xDoc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "QAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }

            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            gr2haz();
            this.c1FlexGrid2.Rows.Count = 1;
            for (int b = 1; b < this.c1FlexGrid1.Rows.Count; b++)
            {
                if (this.c1FlexGrid1[b, "kod2"].ToString() == Zalsatia.anaParaTuru)
                {
                    c1FlexGrid2.Rows.Count = c1FlexGrid2.Rows.Count + 1;
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "miktar"] = 1;
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "kod1"] = c1FlexGrid1[b, "kod1"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "kod2"] = c1FlexGrid1[b, "kod2"].ToString();
                }
            }

            for (int b = 1; b < this.c1FlexGrid2.Rows.Count; b++)
            {
                if (this.c1FlexGrid2[b, "kod1"].ToString() == "USD")
                {
                    this.c1FlexGrid2[b, "alis"] = UsdToTry;
                    this.c1FlexGrid2[b, "satis"] = UsdToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "EUR")
                {
                    this.c1FlexGrid2[b, "alis"] = EurToTry;
                    this.c1FlexGrid2[b, "satis"] = EurToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "AUD")
                {
                    this.c1FlexGrid2[b, "alis"] = AudToTry;
                    this.c1FlexGrid2[b, "satis"] = AudToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "DKK")
                {
                    this.c1FlexGrid2[b, "alis"] = DkkToTry;
                    this.c1FlexGrid2[b, "satis"] = DkkToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "GBP")
                {
                    this.c1FlexGrid2[b, "alis"] = GbpToTry;
                    this.c1FlexGrid2[b, "satis"] = GbpToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "CHF")
                {
                    this.c1FlexGrid2[b, "alis"] = ChfToTry;
                    this.c1FlexGrid2[b, "satis"] = ChfToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "SEK")
                {
                    this.c1FlexGrid2[b, "alis"] = SekToTry;
                    this.c1FlexGrid2[b, "satis"] = SekToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "CAD")
                {
                    this.c1FlexGrid2[b, "alis"] = CadToTry;
                    this.c1FlexGrid2[b, "satis"] = CadToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "KWD")
                {
                    this.c1FlexGrid2[b, "alis"] = KwdToTry;
                    this.c1FlexGrid2[b, "satis"] = KwdToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "NOK")
                {
                    this.c1FlexGrid2[b, "alis"] = NokToTry;
                    this.c1FlexGrid2[b, "satis"] = NokToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "SAR")
                {
                    this.c1FlexGrid2[b, "alis"] = SarToTry;
                    this.c1FlexGrid2[b, "satis"] = SarToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "BGN")
                {
                    this.c1FlexGrid2[b, "alis"] = BgnToTry;
                    this.c1FlexGrid2[b, "satis"] = BgnToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "RON")
                {
                    this.c1FlexGrid2[b, "alis"] = RonToTry;
                    this.c1FlexGrid2[b, "satis"] = RonToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "RUB")
                {
                    this.c1FlexGrid2[b, "alis"] = RubToTry;
                    this.c1FlexGrid2[b, "satis"] = RubToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "CNY")
                {
                    this.c1FlexGrid2[b, "alis"] = CnyToTry;
                    this.c1FlexGrid2[b, "satis"] = CnyToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "PKR")
                {
                    this.c1FlexGrid2[b, "alis"] = PkrToTry;
                    this.c1FlexGrid2[b, "satis"] = PkrToTryStore;
                }

                if (this.c1FlexGrid2[b, "kod1"].ToString() == "QAR")
                {
                    this.c1FlexGrid2[b, "alis"] = QarToTry;
                    this.c1FlexGrid2[b, "satis"] = QarToTryStore;
                }
            }

            this.groupBox1.Visible = false;
            this.groupBox2.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGrid2_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid2, "c_c_ayarkur2");
        }

        private void button_aliskaydet_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
            {
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    if ((c1FlexGrid2[i, "kod1"].ToString() == c1FlexGrid1[j, "kod1"].ToString()) && (c1FlexGrid2[i, "kod2"].ToString() == c1FlexGrid1[j, "kod2"].ToString()))
                    {
                        if (c1FlexGrid2[i, "alis"] != null)
                        {
                            c1FlexGrid1[j, "deger"] = ((Math.Round(Convert.ToDecimal(c1FlexGrid2[i, "alis"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                            c1FlexGrid1[j, "zaman"] = DateTime.Now;
                        }
                        break;
                    }

                }
            }
            decimal USDTRY = 0;
            decimal EURTRY = 0;
            decimal GBPTRY = 0;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") USDTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") EURTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") GBPTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
            }
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "USD")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(EURTRY / USDTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "EUR")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(USDTRY / EURTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "USD")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(GBPTRY / USDTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "GBP")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(USDTRY / GBPTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "EUR")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(GBPTRY / EURTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "GBP")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(EURTRY / GBPTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }
            }

            button_menudencik_Click(sender, e);
            button_kaydet_Click(sender, e);
        }

        private void button_satiskaydet_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
            {
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    if ((c1FlexGrid2[i, "kod1"].ToString() == c1FlexGrid1[j, "kod1"].ToString()) && (c1FlexGrid2[i, "kod2"].ToString() == c1FlexGrid1[j, "kod2"].ToString()))
                    {
                        if (c1FlexGrid2[i, "alis"] != null)
                        {
                            c1FlexGrid1[j, "deger"] = ((Math.Round(Convert.ToDecimal(c1FlexGrid2[i, "satis"]), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                            c1FlexGrid1[j, "zaman"] = DateTime.Now;
                        }
                        break;
                    }

                }
            }
            decimal USDTRY = 0;
            decimal EURTRY = 0;
            decimal GBPTRY = 0;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") USDTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") EURTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") GBPTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
            }
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "USD")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(EURTRY / USDTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "EUR")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(USDTRY / EURTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "USD")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(GBPTRY / USDTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "GBP")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(USDTRY / GBPTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "EUR")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(GBPTRY / EURTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "GBP")
                {
                    c1FlexGrid1[i, "deger"] = (Math.Round(EURTRY / GBPTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }
            }

            button_menudencik_Click(sender, e);
            button_kaydet_Click(sender, e);
        }

        private void button_ortkaydet_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
            {
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    if ((c1FlexGrid2[i, "kod1"].ToString() == c1FlexGrid1[j, "kod1"].ToString()) && (c1FlexGrid2[i, "kod2"].ToString() == c1FlexGrid1[j, "kod2"].ToString()))
                    {
                        if (c1FlexGrid2[i, "alis"] != null)
                        {
                            c1FlexGrid1[j, "deger"] = ((Math.Round((Convert.ToDecimal(c1FlexGrid2[i, "alis"]) + Convert.ToDecimal(c1FlexGrid2[i, "satis"])) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                            c1FlexGrid1[j, "zaman"] = DateTime.Now;
                        }
                        break;
                    }

                }
            }
            decimal USDTRY = 0;
            decimal EURTRY = 0;
            decimal GBPTRY = 0;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") USDTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") EURTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "TRY") GBPTRY = Convert.ToDecimal(c1FlexGrid1[i, "deger"]);
            }
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "USD")
                {
                    c1FlexGrid1[i, "deger"] = ((Math.Round(EURTRY / USDTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "EUR")
                {
                    c1FlexGrid1[i, "deger"] = ((Math.Round(USDTRY / EURTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "USD")
                {
                    c1FlexGrid1[i, "deger"] = ((Math.Round(GBPTRY / USDTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "USD" && c1FlexGrid1[i, "kod2"].ToString() == "GBP")
                {
                    c1FlexGrid1[i, "deger"] = ((Math.Round(USDTRY / GBPTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "GBP" && c1FlexGrid1[i, "kod2"].ToString() == "EUR")
                {
                    c1FlexGrid1[i, "deger"] = ((Math.Round(GBPTRY / EURTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }

                if (c1FlexGrid1[i, "kod1"].ToString() == "EUR" && c1FlexGrid1[i, "kod2"].ToString() == "GBP")
                {
                    c1FlexGrid1[i, "deger"] = ((Math.Round(EURTRY / GBPTRY, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero)));

                    c1FlexGrid1[i, "zaman"] = DateTime.Now;
                }
            }

            button_menudencik_Click(sender, e);
            button_kaydet_Click(sender, e);
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGrid2_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAyarDovKur));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_guncelle = new System.Windows.Forms.Button();
            this.c1FlexGrid1TextBox = new System.Windows.Forms.TextBox();
            this.button_asagi = new System.Windows.Forms.Button();
            this.button_yukari = new System.Windows.Forms.Button();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_ortkaydet = new System.Windows.Forms.Button();
            this.button_satiskaydet = new System.Windows.Forms.Button();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_aliskaydet = new System.Windows.Forms.Button();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_guncelle);
            this.groupBox1.Controls.Add(this.c1FlexGrid1TextBox);
            this.groupBox1.Controls.Add(this.button_asagi);
            this.groupBox1.Controls.Add(this.button_yukari);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Location = new System.Drawing.Point(190, 201);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 326);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button_guncelle
            // 
            this.button_guncelle.AutoEllipsis = true;
            this.button_guncelle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_guncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_guncelle.Location = new System.Drawing.Point(464, 72);
            this.button_guncelle.Name = "button_guncelle";
            this.button_guncelle.Size = new System.Drawing.Size(108, 25);
            this.button_guncelle.TabIndex = 1;
            this.button_guncelle.Text = "xİnt. Güncelle";
            this.button_guncelle.UseVisualStyleBackColor = true;
            this.button_guncelle.Click += new System.EventHandler(this.button_guncelle_Click);
            // 
            // c1FlexGrid1TextBox
            // 
            this.c1FlexGrid1TextBox.Location = new System.Drawing.Point(308, 301);
            this.c1FlexGrid1TextBox.Name = "c1FlexGrid1TextBox";
            this.c1FlexGrid1TextBox.Size = new System.Drawing.Size(100, 20);
            this.c1FlexGrid1TextBox.TabIndex = 131;
            this.c1FlexGrid1TextBox.Visible = false;
            // 
            // button_asagi
            // 
            this.button_asagi.AutoEllipsis = true;
            this.button_asagi.Enabled = false;
            this.button_asagi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_asagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_asagi.Location = new System.Drawing.Point(464, 164);
            this.button_asagi.Name = "button_asagi";
            this.button_asagi.Size = new System.Drawing.Size(108, 25);
            this.button_asagi.TabIndex = 3;
            this.button_asagi.Text = "xAşağı";
            this.button_asagi.UseVisualStyleBackColor = true;
            this.button_asagi.Click += new System.EventHandler(this.button_asagi_Click);
            // 
            // button_yukari
            // 
            this.button_yukari.AutoEllipsis = true;
            this.button_yukari.Enabled = false;
            this.button_yukari.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_yukari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yukari.Location = new System.Drawing.Point(464, 133);
            this.button_yukari.Name = "button_yukari";
            this.button_yukari.Size = new System.Drawing.Size(108, 25);
            this.button_yukari.TabIndex = 2;
            this.button_yukari.Text = "xYukarı";
            this.button_yukari.UseVisualStyleBackColor = true;
            this.button_yukari.Click += new System.EventHandler(this.button_yukari_Click);
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(464, 39);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 0;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.Location = new System.Drawing.Point(29, 39);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(413, 256);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 7;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_BeforeEdit);
            this.c1FlexGrid1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_StartEdit);
            this.c1FlexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterEdit);
            this.c1FlexGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.c1FlexGrid1_KeyPressEdit);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_ortkaydet);
            this.groupBox2.Controls.Add(this.button_satiskaydet);
            this.groupBox2.Controls.Add(this.button_menudencik);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.button_aliskaydet);
            this.groupBox2.Controls.Add(this.c1FlexGrid2);
            this.groupBox2.Location = new System.Drawing.Point(204, 201);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(600, 326);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // button_ortkaydet
            // 
            this.button_ortkaydet.AutoEllipsis = true;
            this.button_ortkaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_ortkaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ortkaydet.Location = new System.Drawing.Point(464, 105);
            this.button_ortkaydet.Name = "button_ortkaydet";
            this.button_ortkaydet.Size = new System.Drawing.Size(108, 25);
            this.button_ortkaydet.TabIndex = 2;
            this.button_ortkaydet.Text = "xOrtalama Kaydet";
            this.button_ortkaydet.UseVisualStyleBackColor = true;
            this.button_ortkaydet.Click += new System.EventHandler(this.button_ortkaydet_Click);
            // 
            // button_satiskaydet
            // 
            this.button_satiskaydet.AutoEllipsis = true;
            this.button_satiskaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_satiskaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_satiskaydet.Location = new System.Drawing.Point(464, 72);
            this.button_satiskaydet.Name = "button_satiskaydet";
            this.button_satiskaydet.Size = new System.Drawing.Size(108, 25);
            this.button_satiskaydet.TabIndex = 1;
            this.button_satiskaydet.Text = "xSatış Kuru Kaydet";
            this.button_satiskaydet.UseVisualStyleBackColor = true;
            this.button_satiskaydet.Click += new System.EventHandler(this.button_satiskaydet_Click);
            // 
            // button_menudencik
            // 
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new System.Drawing.Point(464, 138);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.TabIndex = 3;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(308, 301);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 131;
            this.textBox1.Visible = false;
            // 
            // button_aliskaydet
            // 
            this.button_aliskaydet.AutoEllipsis = true;
            this.button_aliskaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_aliskaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_aliskaydet.Location = new System.Drawing.Point(464, 39);
            this.button_aliskaydet.Name = "button_aliskaydet";
            this.button_aliskaydet.Size = new System.Drawing.Size(108, 25);
            this.button_aliskaydet.TabIndex = 0;
            this.button_aliskaydet.Text = "xAlış Kuru Kaydet";
            this.button_aliskaydet.UseVisualStyleBackColor = true;
            this.button_aliskaydet.Click += new System.EventHandler(this.button_aliskaydet_Click);
            // 
            // c1FlexGrid2
            // 
            this.c1FlexGrid2.AllowEditing = false;
            this.c1FlexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid2.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGrid2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.Location = new System.Drawing.Point(29, 39);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new System.Drawing.Size(413, 256);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 7;
            this.c1FlexGrid2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            this.c1FlexGrid2.MouseHover += new System.EventHandler(this.c1FlexGrid2_MouseHover);
            // 
            // FormAyarDovKur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "FormAyarDovKur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDöviz Ayarları";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormAyarDovKur_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAyarDovKur_FormClosed);
            this.Load += new System.EventHandler(this.FormAyarDovKur_Load);
            this.Resize += new System.EventHandler(this.FormAyarDovKur_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
