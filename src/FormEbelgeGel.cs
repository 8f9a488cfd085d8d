/*
 * Lists incoming e-invoices from a remote service for a chosen date range, and sizes the form's
 * overlay panels (invoice list, invoice detail, account picker, product picker, large-image
 * viewer, auto-select and warehouse dialogs) to the form. gelenfaturalisteleVBT first gets a token
 * through Methods.Token and stores it in Zalsatia.tokenVBT. It then posts JSON queries through
 * CallApiPost in pages of 100 and collects the results into a DataTable bound to c1FlexGrid1.
 * While it loads, the show button is disabled, mouseBekle is set and timer2 runs. Each exit path
 * puts these back. After a successful load it calls islenenFaturalar, clears the grid's current
 * row and disables the PDF and processing buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Newtonsoft.Json;
using WeldaFen.Model.ResponseModel;
using WeldaFen.Model.ResponseModel.Invoice.Outgoing;
using WeldaFen.Model.ResponseModel.Invoice.Incoming;
using WeldaFen.Enum;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        /// <summary>
        /// Panels, grids, buttons and pickers for the several views this form switches between;
        /// konumlandir positions and sizes them from the form's current Width and Height.
        /// </summary>
        private GroupBox groupBoxs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Timer timer1;
        private Button button_goster;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelfrap_tarih;
        private Button button_pdfal;
        private System.Windows.Forms.Timer timer2;
        private Button button_faturaisle;
        private GroupBox groupBoxa1;
        private Label label_faturano;
        private Label label_tarih;
        private TextBox textBox_cahead;
        private Label label_carihesap_adi;
        private Label label_carihesap_kodu;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrida1;
        private Button buttona_menudencik;
        private GroupBox groupBoxcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private Button button_cari_menudencik;
        private Button button_cari_seciliyisec;
        private GroupBox groupBoxBuyukResim;
        private Panel panelbr5;
        private PictureBox pictureBoxBuyukResim5;
        private Panel panelbr4;
        private PictureBox pictureBoxBuyukResim4;
        private Panel panelbr3;
        private PictureBox pictureBoxBuyukResim3;
        private Panel panelbr2;
        private PictureBox pictureBoxBuyukResim2;
        private Panel panelbr1;
        private PictureBox pictureBoxBuyukResim1;
        private AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        private Button button_buyres_mencik;
        private Label label_buyukresim_ustbar;
        private GroupBox groupBoxus1;
        private Button button_urun_tanimla;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
        private ComboBox comboBoxus7;
        private Label labelfu_tur;
        private Button button_urun_menudencik;
        private ComboBox comboBoxus6;
        private ComboBox comboBoxus5;
        private ComboBox comboBoxus4;
        private ComboBox comboBoxus3;
        private ComboBox comboBoxus2;
        private ComboBox comboBoxus1;
        private CheckBox check_urun_resgos;
        private Button button_urun_seciliyisec;
        private Label labelfu_ozel5;
        private Label labelfu_ozel4;
        private Label labelfu_ozel3;
        private Label labelfu_ozel2;
        private Label labelfu_ozel1;
        private Label labelfu_grubu;
        private TextBox textBoxus3;
        private Label labelfu_barnum;
        private TextBox textBoxus2;
        private Label labelfu_uruadi;
        private TextBox textBoxus1;
        private Label labelfu_kodnum;
        private GroupBox groupBoxus2;
        private PictureBox pictureBoxus1;
        private PictureBox pictureBoxus5;
        private PictureBox pictureBoxus2;
        private PictureBox pictureBoxus4;
        private PictureBox pictureBoxus3;
        private Button buttona_urunsec;
        private Button buttona_otomatiksec;
        private GroupBox groupBoxotosec;
        private Label label_otosecmeyontem;
        private Label label_otosecustcizgi;
        private Button button_otoseccik;
        private Button button_otosectamam;
        private ComboBox comboBox_otosecmeyontem;
        private Button buttona_faturaisle;
        private TextBox textBox_fano;
        private TextBox textBox_tarih;
        private TextBox textBox_caheko;
        private TextBox textBox_tutar;
        private Label label_tutar;
        private GroupBox groupBoxdepo;
        private ComboBox comboBoxdep;
        private Label label_depo;
        private Label label_depoustcizgi;
        private Button button_depocik;
        private Button button_depotamam;

        /// <summary>
        /// The base call comes first so Visible handlers still run. Then, each time the form
        /// becomes visible, the MdiForm skin is applied to this window handle and the back color is
        /// taken from the skin's 3D face color.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Visibility değiştiğinde yapmak istenilen işlemler.
            if (this.Visible)
            {
                // this.Visible = True olduğunda yapmak istenilenler
                MdiForm.skinFramework.ApplyWindow((int)this.Handle);
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }//OnVisibleChanged

        bool sorguyap = true;
        string deposorgutext = "";

        private System.DateTime fFaturaTarih;
        private DataTable fSatirlar;

        private string ettn_deg = "";
        /// <summary>
        /// Set to true for the length of gelenfaturalisteleVBT's load and reset to false on every
        /// return path, including the token failure and the catch.
        /// </summary>
        bool mouseBekle = false;
        /// <summary>
        /// Standard designer container.
        /// </summary>
        private IContainer components = null;


        private string fCariUnvan = "";
        private string fCariAdi = "";
        private string fCariSoyadi = "";
        private string fCariAdresStreetName = "";
        private string fCariAdresBuildingName = "";
        private string fCariAdresBuildingNumber = "";
        private string fCariIlce = "";
        private string fCariSehir = "";
        private string fCariUlke = "";
        private string fCariPostaKodu = "";
        private string fCariTcvkn = "";
        private string fCariVd = "";
        private string fCariEposta = "";
        private string fCariWeb = "";
        private string fCariTel = "";
        private string fCariFax = "";
        private string fFaturaNo = "";
        private string fFaturaYuvarlamaOncesiTutar = "";
        private string fFaturaTutar = "";
        private string fFaturaPt = "";
        private string fFaturaAllowanceTotalAmount = "";
        private DataTable fCariler = new DataTable();
        private byte hataIskonto = 0;
        private byte hataIskontotur = 0;
        private byte hataVergi = 0;
        private byte hataBirimFiyat = 0;
        decimal fFaturaAltiIskonto = 0;
        private int cariId = 0;


        /// <summary>
        /// Field initializers run once at construction, so these hold the Guncelle values as they
        /// were when this form instance was created, not later changes.
        /// </summary>
        int guncelle_urun = Guncelle.urun;
        int guncelle_alisislemi = Guncelle.alisislemi;


        public FormEbelgeGel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centers the three dialog boxes over the form and stretches each panel and grid to the
        /// form, leaving a right-hand column for buttons. The empty catch swallows any layout
        /// exception, so a failure leaves the remaining controls where they were.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // Centering example: form width 1000 and box width 400 give Left = 500 - 200 - 8 =
                // 292.
                groupBoxotosec.Left = this.Width / 2 - (groupBoxotosec.Width / 2) - 8;
                groupBoxotosec.Top = this.Height / 2 - (groupBoxotosec.Height / 2) - 22;

                groupBoxdepo.Left = this.Width / 2 - (groupBoxdepo.Width / 2) - 8;
                groupBoxdepo.Top = this.Height / 2 - (groupBoxdepo.Height / 2) - 22;

                groupBoxBuyukResim.Left = this.Width / 2 - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - (groupBoxBuyukResim.Height / 2) - 22;

                //fatura listesi
                groupBoxs1.Width = this.Width - 39;
                // Each main panel fills the form less fixed margins. Its grid is 200 narrower than
                // the form, and the buttons sit at Width - 167; for width 1000 the grid is 800
                // wide and the buttons start at 833.
                groupBoxs1.Height = this.Height - 55;

                c1FlexGrid1.Width = this.Width - 200;
                c1FlexGrid1.Height = this.Height - 152;

                button_goster.Left = this.Width - 167;
                button_pdfal.Left = this.Width - 167;
                button_faturaisle.Left = this.Width - 167;
                //fatura listesi

                //carisec
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;

                c1FlexGridcs1.Width = this.Width - 200;
                c1FlexGridcs1.Height = this.Height - 98;

                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                //carisec

                //faturaayrıntı
                groupBoxa1.Width = this.Width - 39;
                groupBoxa1.Height = this.Height - 55;

                c1FlexGrida1.Width = this.Width - 200;
                c1FlexGrida1.Height = this.Height - 285;

                buttona_faturaisle.Left = this.Width - 167;
                buttona_menudencik.Left = this.Width - 167;
                buttona_urunsec.Left = this.Width - 167;
                buttona_otomatiksec.Left = this.Width - 167;
                //faturaayrıntı

                //ürünsec
                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;

                // With the image checkbox ticked the product grid loses a further 142 pixels so it
                // does not cover groupBoxus2 at Width - 319. For width 1000 the grid is 658 wide
                // and the image box starts at 681.
                if (check_urun_resgos.Checked == true)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }

                c1FlexGridus1.Height = this.Height - 205;


                // edit-add-copy ürünsec-stokkartı
                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;

                check_urun_resgos.Left = this.Width - 167;

                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;
                //ürünsec
            }
            catch
            {

            }
        }

        /// <summary>
        /// async void runs on the UI thread, so control updates after each await are made on the
        /// form directly. Exceptions inside the try are reported by the catch below; the steps
        /// after the try are outside it.
        /// </summary>
        private async void gelenfaturalisteleVBT()
        {
            // Busy state: blocks a second click on the show button while requests are in flight.
            button_goster.Enabled = false;
            mouseBekle = true;
            timer2.Enabled = true;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                #region Token

                // Requests a token with the e-invoice server address, user name and password from
                // Ayar.
                TokenResponseModel tokenResponseModel = await Methods.Token(Ayar.ef_seradr, Ayar.ef_kuladi, Ayar.ef_sifre);

                string tokenResponse;

                // A token counts only when the response exists, the status is OK and Token is
                // non-null. Every other case stores an empty string, which the next check treats
                // as failure.
                if (tokenResponseModel != null)
                {
                    if (tokenResponseModel.HttpStatusCode == HttpStatusCode.OK && tokenResponseModel.Token != null)
                    {
                        Zalsatia.tokenVBT = tokenResponseModel.Token;
                        tokenResponse = JsonConvert.SerializeObject(tokenResponseModel, Formatting.Indented);
                    }
                    else
                    {
                        Zalsatia.tokenVBT = "";
                    }
                }
                else
                {
                    Zalsatia.tokenVBT = "";
                }
                #endregion Token


                // Without a token, the busy state is undone, a localized warning is shown and the
                // method returns before touching the grid.
                if (Zalsatia.tokenVBT == "")
                {
                    button_goster.Enabled = true;
                    mouseBekle = false;
                    timer2.Enabled = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj54"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // Columns match the summary fields copied from each result. islem is never filled
                // here and is hidden in the grid.
                DataTable dt = new DataTable();
                dt.Columns.Add("InvoiceNumber", typeof(string));
                dt.Columns.Add("AccountingSupplierPartyName", typeof(string));
                dt.Columns.Add("IssueDate", typeof(DateTime));
                dt.Columns.Add("PayableAmount", typeof(decimal));
                dt.Columns.Add("DocumentCurrencyCode", typeof(string));
                dt.Columns.Add("UUId", typeof(string));
                dt.Columns.Add("tcvkn", typeof(string));
                dt.Columns.Add("islem", typeof(string));



                // Month and day are zero-padded to two digits, so month 3 becomes "03" and day 5
                // becomes "05", as the ISO-style date strings below need.
                string yil_deg1 = dateTimePicker1.Value.Year.ToString();
                string ay_deg1 = dateTimePicker1.Value.Month.ToString();
                if (ay_deg1.Length == 1)
                    ay_deg1 = "0" + ay_deg1;
                string gun_deg1 = dateTimePicker1.Value.Day.ToString();
                if (gun_deg1.Length == 1)
                    gun_deg1 = "0" + gun_deg1;

                string yil_deg2 = dateTimePicker2.Value.Year.ToString();
                string ay_deg2 = dateTimePicker2.Value.Month.ToString();
                if (ay_deg2.Length == 1)
                    ay_deg2 = "0" + ay_deg2;
                string gun_deg2 = dateTimePicker2.Value.Day.ToString();
                if (gun_deg2.Length == 1)
                    gun_deg2 = "0" + gun_deg2;

                // With the date filter unticked, only the years are widened to 1900 and 2200. The
                // month and day still come from the two pickers.
                if (checkBox1.Checked == false)
                {
                    yil_deg1 = "1900";
                    yil_deg2 = "2200";
                }


                // The start is midnight and the end is the last millisecond of the end day. Both
                // carry a Z suffix, so the picker's calendar day is sent as-is without any
                // time-zone conversion.
                string tarih_deg1 = yil_deg1 + "-" + ay_deg1 + "-" + gun_deg1 + "T00:00:00.000Z";
                string tarih_deg2 = yil_deg2 + "-" + ay_deg2 + "-" + gun_deg2 + "T23:59:59.999Z";

                // The first page request, built by string concatenation: Skip 0, Take 100.
                string jsonstring_deg = "{\n";
                jsonstring_deg = jsonstring_deg + "\"Query\": {\n";
                jsonstring_deg = jsonstring_deg + "\"IssueDate\": {\n";
                jsonstring_deg = jsonstring_deg + "\"StartDate\": \"" + tarih_deg1 + "\",\n";
                jsonstring_deg = jsonstring_deg + "\"EndDate\": \"" + tarih_deg2 + "\"\n";
                jsonstring_deg = jsonstring_deg + "}\n";
                jsonstring_deg = jsonstring_deg + "},\n";
                jsonstring_deg = jsonstring_deg + "\"Skip\": 0,\n";
                jsonstring_deg = jsonstring_deg + "\"Take\": 100\n";
                jsonstring_deg = jsonstring_deg + "}\n";


                // The service operation is chosen by the enum member's name. The response is
                // expected to carry Data.Total and a Data.Results list.
                var resultList = await CallApiPost<SearchResponseModel<IncomingInvoiceSummaryResponseModel>>(jsonstring_deg, InvoiceMethodType.GetIncomingInvoiceList.ToString());

                // Total is the full match count on the server and drives the extra page requests
                // below. The first page's results are added first.
                int faturaSayi = Convert.ToInt32(resultList.ResponseModel.Data.Total);

                for (int i = 0; i < resultList.ResponseModel.Data.Results.Count; i++)
                {
                    DataRow dtdr = dt.NewRow();
                    dtdr["InvoiceNumber"] = resultList.ResponseModel.Data.Results[i].InvoiceNumber;
                    dtdr["AccountingSupplierPartyName"] = resultList.ResponseModel.Data.Results[i].AccountingSupplierPartyName;
                    dtdr["IssueDate"] = resultList.ResponseModel.Data.Results[i].IssueDate;
                    dtdr["PayableAmount"] = resultList.ResponseModel.Data.Results[i].PayableAmount;
                    dtdr["DocumentCurrencyCode"] = resultList.ResponseModel.Data.Results[i].DocumentCurrencyCode;
                    dtdr["UUId"] = resultList.ResponseModel.Data.Results[i].UUId;
                    dtdr["tcvkn"] = resultList.ResponseModel.Data.Results[i].AccountingSupplierVknTckn;

                    dt.Rows.Add(dtdr);
                }

                // Paging loop. faturaSayi starts at the full Total and drops by 100 per pass,
                // while Skip grows by 100 per pass. With Total 250 the loop sends Skip 100, 200
                // and 300, and faturaSayi goes 150, 50, -50 before the loop stops. Each page's
                // rows are appended in the same way as the first page's.
                if (faturaSayi > 100)
                {
                    int sayac = 1;
                    while (faturaSayi > 0)
                    {
                        jsonstring_deg = "{\n";
                        jsonstring_deg = jsonstring_deg + "\"Query\": {\n";
                        jsonstring_deg = jsonstring_deg + "\"IssueDate\": {\n";
                        jsonstring_deg = jsonstring_deg + "\"StartDate\": \"" + tarih_deg1 + "\",\n";
                        jsonstring_deg = jsonstring_deg + "\"EndDate\": \"" + tarih_deg2 + "\"\n";
                        jsonstring_deg = jsonstring_deg + "}\n";
                        jsonstring_deg = jsonstring_deg + "},\n";
                        jsonstring_deg = jsonstring_deg + "\"Skip\": " + (sayac * 100).ToString() + ",\n";
                        jsonstring_deg = jsonstring_deg + "\"Take\": 100\n";
                        jsonstring_deg = jsonstring_deg + "}\n";

                        resultList = await CallApiPost<SearchResponseModel<IncomingInvoiceSummaryResponseModel>>(jsonstring_deg, InvoiceMethodType.GetIncomingInvoiceList.ToString());

                        for (int i = 0; i < resultList.ResponseModel.Data.Results.Count; i++)
                        {
                            DataRow dtdr = dt.NewRow();
                            dtdr["InvoiceNumber"] = resultList.ResponseModel.Data.Results[i].InvoiceNumber;
                            dtdr["AccountingSupplierPartyName"] = resultList.ResponseModel.Data.Results[i].AccountingSupplierPartyName;
                            dtdr["IssueDate"] = resultList.ResponseModel.Data.Results[i].IssueDate;
                            dtdr["PayableAmount"] = resultList.ResponseModel.Data.Results[i].PayableAmount;
                            dtdr["DocumentCurrencyCode"] = resultList.ResponseModel.Data.Results[i].DocumentCurrencyCode;
                            dtdr["UUId"] = resultList.ResponseModel.Data.Results[i].UUId;
                            dtdr["tcvkn"] = resultList.ResponseModel.Data.Results[i].AccountingSupplierVknTckn;

                            dt.Rows.Add(dtdr);
                        }

                        faturaSayi = faturaSayi - 100;
                        sayac++;
                    }
                }


                // Gives an empty grid one fixed header row before binding, so row 0 can hold the
                // column captions set below.
                if (c1FlexGrid1.Rows.Count == 0)
                {
                    c1FlexGrid1.Rows.Count = 1;
                    c1FlexGrid1.Rows.Fixed = 1;
                }
                // Binding replaces the grid's columns with the table's. The captions, widths,
                // format and sort below must come after it, because they address columns by the
                // table's column names.
                c1FlexGrid1.DataSource = dt;

                // Row 0 is the header. Captions come from the Zalsatia.dil lookup for this grid,
                // and the currency column is left blank.
                c1FlexGrid1[0, "InvoiceNumber"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_faturano");
                c1FlexGrid1[0, "AccountingSupplierPartyName"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_firma");
                c1FlexGrid1[0, "IssueDate"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_tarih");
                c1FlexGrid1[0, "PayableAmount"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_tutar");
                c1FlexGrid1[0, "DocumentCurrencyCode"] = "";
                c1FlexGrid1[0, "UUId"] = Zalsatia.dil.Get("FormEbelgeGel_Grid", "gr1_ettn");

                //başlık ayarı
                c1FlexGrid1.Styles.Fixed.Font = new Font("Microsoft Sans Serif", 8.0F);
                c1FlexGrid1.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                //başlık ayarı    

                //tarihe göre sırala
                c1FlexGrid1.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, c1FlexGrid1.Cols["IssueDate"].Index);
                //tarihe göre sırala

                c1FlexGrid1.Cols["PayableAmount"].Format = "N2";

                c1FlexGrid1.Cols["InvoiceNumber"].Width = 150;
                c1FlexGrid1.Cols["AccountingSupplierPartyName"].Width = 270;
                c1FlexGrid1.Cols["IssueDate"].Width = 80;
                c1FlexGrid1.Cols["PayableAmount"].Width = 100;
                c1FlexGrid1.Cols["DocumentCurrencyCode"].Width = 40;
                c1FlexGrid1.Cols["UUId"].Width = 200;

                // tcvkn stays in the bound table for later use but is hidden from the user, and so
                // is the unused islem column.
                c1FlexGrid1.Cols["tcvkn"].Visible = false;
                c1FlexGrid1.Cols["islem"].Visible = false;

                // Called after the default widths, so anything it sets for the "c_c_ebelgel" key
                // wins over them.
                Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_ebelgel");
            }
            catch (Exception hataadi)
            {
                button_goster.Enabled = true;
                mouseBekle = false;
                timer2.Enabled = false;
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hataadi.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs only after a successful load, on the newly bound grid.
            islenenFaturalar();

            // Row -1 leaves no current row, and the PDF and processing buttons are disabled to
            // match that.
            c1FlexGrid1.Row = -1;

            button_pdfal.Enabled = false;
            button_faturaisle.Enabled = false;

            // Restores the busy state set at the start of the method.
            button_goster.Enabled = true;
            mouseBekle = false;
            timer2.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
    }
}
