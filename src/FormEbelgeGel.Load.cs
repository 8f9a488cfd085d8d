/*
 * Drives the incoming e-document form: it prepares the product and account selection grids,
 * colours their rows, shows the selected product's pictures, and marks incoming invoices that
 * already have a matching record in the local company database. The invoice grid c1FlexGrid1 is
 * shared state: islenenFaturalar writes its "islem" column and gr1renk reads it back to colour
 * rows. The list, PDF and process buttons first check the provider settings in Ayar, then dispatch
 * on the exact value of Ayar.ef_hizsag to a provider-specific method; the PDF and process buttons
 * first store the selected row's "UUId" in ettn_deg. The API helpers pass the session token in
 * Zalsatia.tokenVBT and replace it after a successful response. On load every panel is hidden, and
 * timer1 shows the starting menu panel on its first tick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Net;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using WeldaFen.Model.RequestModel;
using WeldaFen.Model.ResponseModel;

namespace WeldaFen
{
    public partial class FormEbelgeGel : Form
    {
        // stok ekranı hazırlık
        private void grus1haz()
        {
            // Row 0 is the header row, so these lines set the column captions from the
            // "UrunSecmeListesi_Grid" language section, matching each column by its name.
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

            // The "Fixed" style covers the header cells, so the captions set above are drawn
            // centred in an 8-point font.
            c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // The five picture columns stay hidden but keep their paths, which grus1resimgoster
            // reads for the selected row; the id column is hidden the same way.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            // The "sayisalsirala" column is hidden when Ayar.sirurunkod is "n" and left as it is
            // for any other value.
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
            // The price format is "N" followed by the configured decimal count; with
            // paraOndalikBasamak 2 the format is "N2", so 1234.5 is shown with two decimals and
            // group separators taken from the current culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // When permission 66 in Zalsatia.kullaniciyetki is false, the first price is hidden
            // together with its "pt" and "kd" columns; the other three price groups stay visible.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // uiEk stays empty unless deposorgutext has text; in that case the suffix returned by
            // urunListesiSutunAdlariIsleOlustur is appended to "miktar", so quantity formatting is
            // applied to the column name with that suffix instead of plain "miktar".
            string uiEk = "";
            if (deposorgutext != "")
            {
                uiEk = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + uiEk);
            // Both calls use the key "c_c_urun", which ties the stored column layout to this
            // product grid.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");

            // Colouring runs last, after the captions and columns are set up.
            grus1renk();
        }

        // stok grid renk dolgu düzenleme
        private void grus1renk()
        {
            // The loop starts at 1 to skip the header row. Each row's style is reset to null
            // first, so a row that no longer matches loses an earlier highlight.
            for (int r = 1; r < c1FlexGridus1.Rows.Count; r++)
            {
                c1FlexGridus1.Rows[r].Style = null;
                // The cell is compared with the translated "urunuretim_uretim" text, so the
                // highlight only applies when the grid was filled in the same language; matching
                // rows get the "sarı" style.
                if (c1FlexGridus1[r, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[r].Style = c1FlexGridus1.Styles["sarı"];
                }
            }
        }

        // seçilen stok resimlerini gridden ilgili kutucuklara atar
        private void grus1resimgoster()
        {
            // All five boxes are cleared first, so a row with fewer pictures does not keep showing
            // images from the previously selected row.
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
            try
            {
                // Pictures load only while groupBoxus2 is visible and a data row is selected; Row
                // is 0 for the header and -1 when nothing is selected.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    // Each picture has its own try block, so a failure on one cell is ignored and
                    // does not stop the remaining boxes from loading. An empty path leaves that
                    // box blank.
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxus1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxus2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxus3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxus4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxus5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString();
                        }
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

        // daha önce işlenen faturaları bul
        void islenenFaturalar()
        {
            // Attaches the company data file from the data folder under the startup path on the
            // LocalDB instance named in Zalsatia.instanceName.
            SqlConnection baglanti1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // One connection serves the query for every row and is closed after the loop; the data
            // file is attached from the data folder under the startup path.
            baglanti1.Open();
            DataTable dtHareket;
            SqlDataAdapter daHareket;

            // For each invoice row, the query looks for a hareket record with islem=2 and yer='m'
            // that has the same invoice number and belongs to an account whose fatvn, with spaces
            // removed, equals the row's tcvkn. For example, a tcvkn of "1234567890" matches a
            // stored fatvn of "123 456 7890"; spaces are removed only on the database side.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                dtHareket = new DataTable();
                // Invoice number and tax number are sent as parameters, not concatenated into the
                // SQL text.
                daHareket = new SqlDataAdapter("select id from hareket where islem=2 and yer='m' and faturano=@faturano and hareket.yerid in (select id from cariler where replace(cariler.fatvn, ' ', '') = @tcvkn) ", baglanti1);
                daHareket.SelectCommand.Parameters.AddWithValue("@faturano", c1FlexGrid1[i, "InvoiceNumber"].ToString());
                daHareket.SelectCommand.Parameters.AddWithValue("@tcvkn", c1FlexGrid1[i, "tcvkn"].ToString());
                daHareket.Fill(dtHareket);
                // A row with no match is set to "", which clears an "ok" mark left by an earlier
                // pass.
                if (dtHareket.Rows.Count != 0) c1FlexGrid1[i, "islem"] = "ok"; else c1FlexGrid1[i, "islem"] = "";
                dtHareket.Dispose();
                daHareket.Dispose();
            }
            baglanti1.Close();
            // Recolouring is done here so the green marks always reflect the "islem" values just
            // written.
            gr1renk();
        }

        // grid renk
        private void gr1renk()
        {
            // satırları baştan sona kontrol et
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                // tüm hücreleri önce beyaza boya.
                c1FlexGrid1.Rows[r].Style = null;

                // Only rows marked "ok" by islenenFaturalar get the "yesil" style; every other row
                // keeps the default style set just above.
                if (c1FlexGrid1[r, "islem"].ToString() == "ok")
                {
                    // renk="yesil"
                    c1FlexGrid1.Rows[r].Style = c1FlexGrid1.Styles["yesil"];
                }
            }
        }

        // ebelge gelen işlendi bilgisini güncelle
        public void ebelgeGelenIslendiBilgisiGuncelle()
        {
            // Public entry point for refreshing the processed marks. It clears the selection to -1
            // and disables the PDF and process buttons, which need a selected row. It then calls
            // the back-to-menu handler with a throwaway sender; that handler repeats the refresh
            // only if Guncelle.alisislemi has changed.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            islenenFaturalar();
            c1FlexGrid1.Row = -1;
            button_pdfal.Enabled = false;
            button_faturaisle.Enabled = false;
            buttona_menudencik_Click(new Button(), new EventArgs());
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private async Task<DataResponseModel<T>> CallApiPost<T>(string request, string selectMethodName)
        {
            try
            {
                StringContent httpContent = new StringContent(request, System.Text.Encoding.UTF8, "application/json");
                // The JSON body is sent with the current Zalsatia.tokenVBT, and the call's status
                // code decides whether the token is replaced.
                DataResponseModel<T> result = await Methods.CallApiMethodPost<T>(httpContent, selectMethodName, Zalsatia.tokenVBT);
                // The token is replaced only on an HTTP 200 response; on any other status the
                // previous Zalsatia.tokenVBT stays in use.
                if (result.HttpStatusCode == HttpStatusCode.OK) { Zalsatia.tokenVBT = result.Token; }
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions are not handled here; they propagate to the awaiting caller.
                throw ex;
            }
        }

        private async Task<DataResponseModel<T>> CallApiGet<T>(string request, string selectMethodName)
        {
            try
            {
                // The request string is passed to the GET call exactly as given; no body or
                // content type is built here.
                DataResponseModel<T> result = await Methods.CallApiMethodGet<T>(request, selectMethodName, Zalsatia.tokenVBT);
                // Same token rule as the POST call: only a 200 response updates Zalsatia.tokenVBT.
                if (result.HttpStatusCode == HttpStatusCode.OK) { Zalsatia.tokenVBT = result.Token; }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FormEbelgeGel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the FormOnOff.FormEbelgeGel flag when the form closes.
            FormOnOff.FormEbelgeGel = false;
        }

        // form yüklenirken
        private void FormEbelgeGel_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the whole load sequence and is reset at the end of this
            // method.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "ebelgegelen");

            // Every panel starts hidden; timer1 later shows groupBoxs1, so the menu panel appears
            // only after loading has finished.
            groupBoxus1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxs1.Visible = false;
            groupBoxa1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxotosec.Visible = false;
            groupBoxdepo.Visible = false;

            // Layout is calculated here once and again on every Resize.
            konumlandir();

            timer1.Enabled = true;

            // The five picture panels are placed into the large-picture tab control as pages "1"
            // to "5", identified by their window handles.
            this.axTabControlBuyukResim.InsertItem(0, "1", this.panelbr1.Handle.ToInt32(), 0);
            this.axTabControlBuyukResim.InsertItem(1, "2", this.panelbr2.Handle.ToInt32(), 0);
            this.axTabControlBuyukResim.InsertItem(2, "3", this.panelbr3.Handle.ToInt32(), 0);
            this.axTabControlBuyukResim.InsertItem(3, "4", this.panelbr4.Handle.ToInt32(), 0);
            this.axTabControlBuyukResim.InsertItem(4, "5", this.panelbr5.Handle.ToInt32(), 0);

            gridStilYukle();

            // Captions for the form's controls are loaded from the "FormEbelgeGel_Obje" section.
            Zalsatia.dil.loadFormObjects(this, "FormEbelgeGel_Obje");

            // sorguyap is held false while the six combo boxes are filled from the urunler
            // columns, and set back to true afterwards; any code that reads it during the fill
            // sees false.
            sorguyap = false;
            Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");
            sorguyap = true;

            // oto seçme ekranındaki combobox
            comboBox_otosecmeyontem.Items.Add(Zalsatia.dil.Get("FormEbelgeGel", "osy_alicikod"));
            // Four automatic-selection methods are offered, and the first one is preselected by
            // setting Text to the same translated string that was added as an item.
            comboBox_otosecmeyontem.Items.Add(Zalsatia.dil.Get("FormEbelgeGel", "osy_saticikod"));
            comboBox_otosecmeyontem.Items.Add(Zalsatia.dil.Get("FormEbelgeGel", "osy_adi"));
            comboBox_otosecmeyontem.Items.Add(Zalsatia.dil.Get("FormEbelgeGel", "osy_aciklama"));
            comboBox_otosecmeyontem.Text = Zalsatia.dil.Get("FormEbelgeGel", "osy_alicikod");

            // grid satırlarının sayısını sıfırlıyoruz
            c1FlexGrid1.Rows.Count = 0;

            // The invoice grid starts empty; its rows come from the provider listing.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        } // form yüklenirken (end)

        /// <summary>
        /// timer1 works as a one-shot: on its first tick it reveals the menu panel and then
        /// disables itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // gelen ekranı ilk açıldığındaki seçenekleri gösterir.
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        } // timer1 tick (end)

        // konumlandırmalar
        private void FormEbelgeGel_Resize(object sender, EventArgs e)
        {
            konumlandir();
        } // konumlandırmalar (end)

        // c1_flexgrid sutun ölçüsü değiştiğinde kaydet
        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Column widths of the invoice grid are saved under "c_c_ebelgel" after each resize.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_ebelgel");
        } // c1_flexgrid sutun ölçüsü değiştiğinde kaydet (end)

        // gridlerde satır sayısını gösterme sayısı değiştiğinde
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // sender is cast to a C1FlexGrid, so this handler can only be attached to flex grids.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        } // gridlerde satır sayısını gösterme sayısı değiştiğinde (end)

        /// <summary>
        /// The settings are checked in a fixed order, and only the first empty one is reported,
        /// using messages from the "FormEbelgeGid" section.
        /// </summary>
        private void button_goster_Click(object sender, EventArgs e)
        {
            // ayarlarda hizmet sağlayıcı seçimi yapılmamışsa
            if (Ayar.ef_hizsag == "")
            {
                // When all four settings are filled, the listing method is chosen by an exact
                // match on "VBT", "EDM" or "GYazılım"; any other value does nothing.
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj25"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            //  gelen ekranının ayarlarında sunucu adresi ayarlanmamışsa
            else if (Ayar.ef_seradr == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gelen ekranının ayarlarında kullanıcı adı ayarlanmamışsa
            else if (Ayar.ef_kuladi == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gelen ekranının ayarlarında kullanıcı şifresi ayarlanmamışsa
            else if (Ayar.ef_sifre == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // VBT
                if (Ayar.ef_hizsag == "VBT") gelenfaturalisteleVBT();

                // Edm
                if (Ayar.ef_hizsag == "EDM") gelenfaturalisteleEdm();

                // GYazılım
                if (Ayar.ef_hizsag == "GYazılım") gelenfaturalisteleGYazilim();
            }
        }

        private void button_pdfal_Click(object sender, EventArgs e)
        {
            // ayarlarda hizmet sağlayıcı seçimi yapılmamışsa
            if (Ayar.ef_hizsag == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj25"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            //  gelen ekranının ayarlarında sunucu adresi ayarlanmamışsa
            else if (Ayar.ef_seradr == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gelen ekranının ayarlarında kullanıcı adı ayarlanmamışsa
            else if (Ayar.ef_kuladi == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gelen ekranının ayarlarında kullanıcı şifresi ayarlanmamışsa
            else if (Ayar.ef_sifre == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The provider methods take no arguments and work on the invoice stored in
                // ettn_deg, so it must be set before dispatch. SelChange enables this button only
                // while a data row is selected.
                ettn_deg = c1FlexGrid1[c1FlexGrid1.Row, "UUId"].ToString();



                // VBT
                if (Ayar.ef_hizsag == "VBT") pdfGelenVBT();

                // Edm
                if (Ayar.ef_hizsag == "EDM") pdfGelenEdm();

                // GYazılım
                if (Ayar.ef_hizsag == "GYazılım") pdfGelenGYazilim();
            }
        }

        // mousebekle değişkenine göre cursor değiştir
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Applies the mouseBekle flag to the cursor on every tick, so code elsewhere can set
            // the flag instead of changing the cursor directly.
            if (mouseBekle)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        } // mousebekle değişkenine göre cursor değiştir (end)

        // flexgid1 satır seçimi değiştiğinde
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the invoice grid is the active control, for
            // example when code sets Row to -1 while focus is elsewhere.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;

            try
            {
                // Both buttons need a data row; the header (0) or no selection (-1) disables them.
                if (c1FlexGrid1.Row > 0)
                {
                    button_pdfal.Enabled = true;
                    button_faturaisle.Enabled = true;
                }
                else
                {
                    button_pdfal.Enabled = false;
                    button_faturaisle.Enabled = false;
                }
            }
            catch
            {
                // Any exception while reading the selection also leaves both buttons disabled.
                button_pdfal.Enabled = false;
                button_faturaisle.Enabled = false;
            }
        } // flexgid1 satır seçimi değiştiğinde (end)

        private void button_faturaisle_Click(object sender, EventArgs e)
        {
            // ayarlarda hizmet sağlayıcı seçimi yapılmamışsa
            if (Ayar.ef_hizsag == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj25"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            //  gelen ekranının ayarlarında sunucu adresi ayarlanmamışsa
            else if (Ayar.ef_seradr == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gelen ekranının ayarlarında kullanıcı adı ayarlanmamışsa
            else if (Ayar.ef_kuladi == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gelen ekranının ayarlarında kullanıcı şifresi ayarlanmamışsa
            else if (Ayar.ef_sifre == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Same order as the PDF button: the selected row's UUId goes into ettn_deg, then
                // the provider's process method runs.
                ettn_deg = c1FlexGrid1[c1FlexGrid1.Row, "UUId"].ToString();



                // VBT
                if (Ayar.ef_hizsag == "VBT") faturaIsleVBT();

                // Edm
                if (Ayar.ef_hizsag == "EDM") faturaIsleEdm();

                // GYazılım
                if (Ayar.ef_hizsag == "GYazılım") faturaIsleGYazilim();
            }
        } // button_faturaisle (end)

        private void buttona_menudencik_Click(object sender, EventArgs e)
        {
            // The grid is refreshed only when Guncelle.alisislemi differs from the value saved at
            // the last refresh; the new value is then stored, so repeated returns to the menu
            // without a change skip the database query.
            if (guncelle_alisislemi != Guncelle.alisislemi)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                islenenFaturalar();
                c1FlexGrid1.Row = -1;
                button_pdfal.Enabled = false;
                button_faturaisle.Enabled = false;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                guncelle_alisislemi = Guncelle.alisislemi;
            }

            // Whether or not a refresh ran, the detail panel is closed and the menu panel is
            // shown.
            groupBoxa1.Visible = false;
            groupBoxs1.Visible = true;
        } // buttona_menudencik (end)

        // seçim ekranından menüye geri dön
        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // Returns from the account selection panel to the menu panel without changing any
            // selection.
            groupBoxcs1.Visible = false;
            groupBoxs1.Visible = true;
        } // seçim ekranından menüye geri dön (end)


        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Saves the new position of the dragged column under "c_c_cari". The column name comes
            // from Zalsatia.dragColumnName, which BeforeDragColumn sets, so that handler must run
            // before this one.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        } // c1_flexgrid sutun yeri değiştiğine kaydet (end)

        // c1_flexgrid sutun ölçüsü değiştiğinde kaydet
        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        } // c1_flexgrid sutun ölçüsü değiştiğinde kaydet (end)

        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // Row colours are reapplied after each sort because sorting moves rows to new
            // positions.
            grcs1renk();
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        } // beforedragcolumn (end)

        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // When Ayar.sircarikod is "n", sayisalsiralaIslem2 is called with the "kodno" and
            // "sayisalsirala" columns and the sort event. The AfterSort handler is then called
            // directly so the rows are recoloured after this sort.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                this.c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click works like the select button only while that button is enabled and
            // the pointer is on a data row; MouseRow is 0 on the header and -1 outside the rows.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            // The selected account's code and name are copied into the detail panel alongside the
            // invoice's date, number and amount from the fFatura fields; the amount is formatted
            // and followed by a space and the fFaturaPt text.
            textBox_caheko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_cahead.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            textBox_tarih.Text = fFaturaTarih.ToShortDateString();
            textBox_fano.Text = fFaturaNo;
            textBox_tutar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(fFaturaTutar)) + " " + fFaturaPt;
            // cariId is parsed from the hidden id column; Convert.ToInt32 throws a FormatException
            // if that text is not a whole number, and in that case the panels are not switched.
            cariId = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"].ToString());
            groupBoxcs1.Visible = false;
            groupBoxa1.Visible = true;
        }
    }
}
