/*
 * Runs the retail sale form's checkout against the product grid c1FlexGrid1, the split-payment
 * grid c1FlexGridParca and a fiscal device reached over TCP. Before a sale, stock and zero-price
 * checks read those grids and the local database. The three okc_*satis methods then walk one
 * shared step counter, Zalsatia.okcSatisDurum: connect, open a receipt, send the items, take
 * payment, then close. Each okc_ helper reports failure only by putting text in okcHataMesaji, and
 * a caller clears that field first and checks it afterwards. The rest sets up the form on load and
 * handles a few small control events.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Threading;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Hugin.POS.CompactPrinter.FP300;
using Hugin.Common;
using Newtonsoft.Json;
using System.Resources;
using System.Net.Http;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Returns false when any product's total quantity in the grid is more than the stock
        /// quantity in the urunler table. It keeps checking the rest of the grid after a failure
        /// and warns once for each failing row. If one product sits on two rows with 2 and 3, both
        /// rows compare 5 against the stock value, so a stock of 4 gives two warnings.
        /// </summary>
        private bool stokYeterlimi()
        {
            // The wait cursor covers the database round trips, one query per grid row; it is reset
            // before any message box is shown and again before returning.
            Cursor.Current = Cursors.WaitCursor;

            bool sonuc = true;

            // Attaches the company database file in the data folder under the application's
            // start-up path to the LocalDB instance named in Zalsatia.instanceName.
            SqlConnection sqlbaglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlbaglanti.Open();

            DataTable stok_adtablosu = new DataTable();
            SqlDataAdapter stok_ad = new SqlDataAdapter();

            // Row 0 is the grid's header row, so data rows start at 1.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                decimal miktartoplam = 0;

                // Sums the quantities of every row sharing this row's urunid, the current row
                // included, so stock is compared with the product's whole quantity in the sale and
                // not with a single line.
                for (int k = 1; k < c1FlexGrid1.Rows.Count; k++)
                {
                    if (c1FlexGrid1[i, "urunid"].ToString() == c1FlexGrid1[k, "urunid"].ToString()) miktartoplam = miktartoplam + Convert.ToDecimal(c1FlexGrid1[k, "miktar"]);
                }

                stok_adtablosu = new DataTable();
                // A new adapter and table are made for each row, so Rows[0] always holds the stock
                // of the current product only.
                stok_ad = new SqlDataAdapter("select miktar from urunler where id = @id", sqlbaglanti);
                stok_ad.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[i, "urunid"].ToString());
                stok_ad.Fill(stok_adtablosu);

                if (miktartoplam > Convert.ToDecimal(stok_adtablosu.Rows[0]["miktar"]))
                {
                    // Resets the cursor and closes the connection before the modal warning, though
                    // the loop then goes on with the following rows.
                    Cursor.Current = Cursors.Default;
                    stok_adtablosu.Dispose();
                    stok_ad.Dispose();
                    sqlbaglanti.Close();

                    MessageBox.Show(c1FlexGrid1[i, "kodno"].ToString() + " - " + c1FlexGrid1[i, "adi"].ToString() + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj66"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Only records the failure and does not leave the loop, so every short row is
                    // reported before the method returns false.
                    sonuc = false;
                }
            }

            // Disposes of the objects from the last loop pass; earlier adapters and tables were
            // replaced without disposal.
            stok_adtablosu.Dispose();
            stok_ad.Dispose();
            sqlbaglanti.Close();

            Cursor.Current = Cursors.Default;

            return sonuc;
        }


        /// <summary>
        /// Builds the six columns of the split-payment grid, fills header row 0 with captions from
        /// the language file and restores saved column widths under the key "c_c_parcaliodeme". The
        /// hidden "okc" column is where okc_parcalisatis marks the rows whose payment reached the
        /// device.
        /// </summary>
        private void grparcahaz()
        {
            //0.COLUMN - yer
            //1.COLUMN - heskod
            //2.COLUMN - hesadi
            //3.COLUMN - tutar - STANDART
            //4.COLUMN - pt
            //5.COLUMN - okc

            //GRID SET - 0.ROW - BASLIK

            c1FlexGridParca.Cols.Count = 6;

            // The columns are named before any cell is addressed by name, so the header captions
            // and later lookups such as [i, "tutar"] depend on this order.
            c1FlexGridParca.Cols[0].Name = "yer";
            c1FlexGridParca.Cols[1].Name = "heskod";
            c1FlexGridParca.Cols[2].Name = "hesadi";
            c1FlexGridParca.Cols[3].Name = "tutar";
            c1FlexGridParca.Cols[4].Name = "pt";
            c1FlexGridParca.Cols[5].Name = "okc";

            c1FlexGridParca[0, "yer"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "grparca_yer");
            c1FlexGridParca[0, "heskod"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "grparca_heskod");
            c1FlexGridParca[0, "hesadi"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "grparca_hesadi");
            c1FlexGridParca[0, "tutar"] = Zalsatia.dil.Get("FormPeraSatis_Grid", "grparca_tutar");
            // The "pt" column gets an empty caption, and "okc" gets none because it is hidden
            // next.
            c1FlexGridParca[0, "pt"] = "";

            c1FlexGridParca.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8.0F);
            c1FlexGridParca.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            //OKC ICIN KOLON GIZLEME

            c1FlexGridParca.Cols["okc"].Visible = false;

            //TUR ATAMASI - KOLON

            c1FlexGridParca.Cols["heskod"].DataType = typeof(string);
            c1FlexGridParca.Cols["hesadi"].DataType = typeof(string);
            // With a decimal type and N2 format, 12.5 shows as 12.50, and parcaliKalanHesap and
            // parcaliOdemeSifirVarmi can turn each cell back into a decimal.
            c1FlexGridParca.Cols["tutar"].DataType = typeof(decimal);
            c1FlexGridParca.Cols["tutar"].Format = "N2";

            //KOLUN KALINLIGINI ALMA VE KAYDETME

            Zalsatia.gridsutunolcuoku(c1FlexGridParca, "c_c_parcaliodeme");
        }


        /// <summary>
        /// Returns how much of the sale total is still not covered by split-payment rows. With
        /// geneltoplam_public at 100 and rows of 30 and 45.50 it returns 24.50. It goes negative
        /// when the rows add up to more than the total, and an empty grid returns the whole total.
        /// </summary>
        private decimal parcaliKalanHesap()
        {
            //GENEL TOPLAMI TUTAR KOLONUNDAKINDEN DUSUREYORUZ VE DONUREYORUZ.

            decimal sonuc = geneltoplam_public;
            decimal parcaliOdemeToplami;
            parcaliOdemeToplami = 0;

            //GRIDDEN PARCALI TOPLAMI ALMA ISLEMLERI

            for (int i = 1; i < c1FlexGridParca.Rows.Count; i++)
            {
                // Goes through ToString before Convert.ToDecimal, so the text must parse under the
                // current culture.
                parcaliOdemeToplami = parcaliOdemeToplami + Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString());
            }

            //SONUCU CIKART

            sonuc = sonuc - parcaliOdemeToplami;

            return sonuc;
        }


        /// <summary>
        /// Opens the TCP link to the fiscal device, pairs with it and sets its fiscal id, but only
        /// when no Connection exists yet. Zalsatia.okcBagli becomes true only after all three steps
        /// succeed. On failure it is set false and the exception text goes into okcHataMesaji.
        /// </summary>
        private void okc_baglan()
        {
            // The prefix in the failure log shows which stage failed: it names a connection error
            // until Open returns, then a matching error for MatchExDevice and SetFiscalId.
            string baglantidurumu = "BAĞLANTI HATASI: ";

            try
            {
                //OKC ILE BAGLANTI BASLATILIYOR

                if (Connection == null)
                {
                    // The port is kept as text in settings; a value that is not a number throws
                    // here and is reported through the catch like any connection failure.
                    int port2 = Convert.ToInt32(Ayar.okc_tcpport);
                    Connection = new TCPConnection(Ayar.okc_tcpip, port2);

                    Log("BAĞLANTI AÇILIYOR... (BEKLEYİNİZ)");
                    Connection.Open();

                    baglantidurumu = "EŞLEME HATASI: ";
                    MatchExDevice();

                    SetFiscalId(Ayar.okc_id);

                    Log("BAĞLANDI");

                    // Set last, so a throw in any earlier step leaves the device counted as not
                    // connected.
                    Zalsatia.okcBagli = true;
                }
            }

            catch (System.Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + baglantidurumu + ex.Message);

                Zalsatia.okcBagli = false;
                okcHataMesaji = ex.Message;
            }
        }


        /// <summary>
        /// Closes and drops the device connection so a later okc_baglan builds a new one. Any
        /// exception is swallowed, including the one raised when Connection is already null, and in
        /// that case nothing is logged.
        /// </summary>
        private void okc_baglantiKapat()
        {
            try
            {
                Connection.Close();
                // Clearing Connection matters because okc_baglan connects only while it is null.
                Connection = null;

                Log("BAĞLANTI KAPATILDI");
            }

            catch
            {
            }
        }


        /// <summary>
        /// Asks the device to print a receipt header. On success it logs the returned receipt
        /// number; on a device error code or an exception it fills okcHataMesaji, which is how the
        /// state machines notice the failure.
        /// </summary>
        private void okc_fisBaslat()
        {
            try
            {
                //FİŞ İŞLEMLERİNE BAŞLANIYOR

                CPResponse cpResponse = new CPResponse(Printer.PrintDocumentHeader());

                // An error code of 0 is treated as success; any other code is passed back to the
                // caller only as the device's error message.
                if (cpResponse.ErrorCode == 0)
                {
                    Log("FİŞ NO".PadRight(12, ' ') + ":" + cpResponse.GetNextParam());
                }

                else
                {
                    okcHataMesaji = cpResponse.ErrorMessage;
                }
            }

            catch (System.Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                okcHataMesaji = ex.Message;
            }
        }


        /// <summary>
        /// Sends every data row of the product grid to the device as a department sale with name,
        /// unit price and quantity. A failing row stores its message in okcHataMesaji, but the loop
        /// still sends the rows after it, so the caller sees only the last error message.
        /// </summary>
        private void okc_urunleriGonder()
        {
            //ÜRÜNLERİ YAZDIR

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                //MIKTAR TAM SAYI MI?

                int tamsayimi = 0;
                // Stays -1 when the "kdv" cell is not exactly "0", "1", "10" or "20", and is then
                // passed to the device unchanged.
                int department = -1;

                // The quantity is read as text and parsed under the current culture.
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());

                // The flag sent to the device is 1 for a fractional quantity and 0 for a whole
                // one: 1.5 gives 1, 2 gives 0.
                if (!Zalsatia.sayiTamSayi(miktar)) tamsayimi = 1;

                //KDV

                if (c1FlexGrid1[i, "kdv"].ToString() == "0") department = 1;
                // The "kdv" text picks the department: "0" gives 1, "1" gives 2, "10" gives 3 and
                // "20" gives 4. The match is on exact text, so "10.00" would match none.
                if (c1FlexGrid1[i, "kdv"].ToString() == "1") department = 2;
                if (c1FlexGrid1[i, "kdv"].ToString() == "10") department = 3;
                if (c1FlexGrid1[i, "kdv"].ToString() == "20") department = 4;

                string sales_itemname = c1FlexGrid1[i, "adi"].ToString();
                // The price sent is the birimfiyat_kd column, the same value that
                // urunlerdeSifirVarmi checks for zero.
                decimal sales_singleprice = Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat_kd"].ToString());

                //OKC'ye urunleri gonderiyoruz. 

                try
                {
                    // The device keeps a running subtotal, which it returns and which is logged on
                    // success.
                    CPResponse cpResponse = new CPResponse(Printer.PrintDepartment(department, miktar, sales_singleprice, sales_itemname, tamsayimi));

                    if (cpResponse.ErrorCode == 0)
                    {
                        Log(string.Format("ARATOPLAM".PadRight(12, ' ') + ":{0}", cpResponse.GetNextParam()));
                    }

                    else
                    {
                        okcHataMesaji = cpResponse.ErrorMessage;
                    }
                }


                catch (System.Exception ex)
                {
                    Log("İŞLEM BAŞARISIZ");
                    okcHataMesaji = ex.Message;
                }
            }
        }


        /// <summary>
        /// Sends one cash payment of the given amount to the open receipt and logs the subtotal and
        /// payment total the device returns. Errors go into okcHataMesaji.
        /// </summary>
        private void okc_nakitOdemeAl(decimal alinacakOdeme)
        {
            //NAKIT ODEME ALIYORUZ.

            try
            {
                int receiptState = -1;

                CPResponse cpResponse = null;

                int payType = 0;

                // payType 0 and receiptState -1 are passed to the library as they stand.
                cpResponse = new CPResponse(Printer.PrintPayment(payType, receiptState, alinacakOdeme));

                if (cpResponse.ErrorCode == 0)
                {
                    // The two GetNextParam calls read the response fields in order, so the
                    // subtotal has to be read before the payment total.
                    Log(string.Format("ARATOPLAM".PadRight(12, ' ') + ":{0}", cpResponse.GetNextParam()));
                    Log(string.Format("ÖDEME TOPLAMI".PadRight(12, ' ') + ":{0}", cpResponse.GetNextParam()));
                }

                else
                {
                    okcHataMesaji = cpResponse.ErrorMessage;
                }
            }

            catch (System.Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                okcHataMesaji = ex.Message;
            }
        }


        /// <summary>
        /// Asks the device for card authorisation of the given amount, installment count and card
        /// number, then reads and logs the fields of its reply. The state machines call it with 0
        /// installments and an empty card number.
        /// </summary>
        private void okc_krediKartiOdemeAl(decimal alinacakOdeme, int taksit, string kartNumarasi)
        {
            try
            {
                //KREDI KARTI ODEMESI ALINIYOR

                CPResponse cpResponse = new CPResponse(Printer.GetEFTAuthorisation(alinacakOdeme, taksit, kartNumarasi));

                // The reply fields are read strictly in sequence with GetNextParam, so each read,
                // including the unused field, has to stay in place or every later value shifts.
                if (cpResponse.ErrorCode == 0)
                {
                    //belge tutarı
                    string nextParam = cpResponse.GetNextParam(); string invoiceAmount = nextParam;

                    //provizyon kodu (auth code)
                    nextParam = cpResponse.GetNextParam(); string authCode = nextParam;

                    //işlem tutarı
                    nextParam = cpResponse.GetNextParam(); string totalAmount = nextParam;

                    //taksit sayısı
                    nextParam = cpResponse.GetNextParam(); string installments = nextParam;

                    //acqurier id
                    nextParam = cpResponse.GetNextParam(); string acquirerId = nextParam;

                    //bin
                    nextParam = cpResponse.GetNextParam(); string bin = nextParam;

                    //issuerer id
                    nextParam = cpResponse.GetNextParam(); string issuererId = nextParam;

                    //kullanılmayan alan
                    nextParam = cpResponse.GetNextParam();

                    //batch no
                    nextParam = cpResponse.GetNextParam(); string batchNumber = nextParam;

                    //stan no
                    nextParam = cpResponse.GetNextParam(); string stanNumber = nextParam;

                    //ödeme toplamı
                    nextParam = cpResponse.GetNextParam(); string paymentTotal = nextParam;

                    Log(string.Format("İşlem Tutarı   :{0}", totalAmount));
                    Log(string.Format("Ödeme Toplamı  :{0}", paymentTotal));
                    Log(string.Format("Belge Tutarı   :{0}", invoiceAmount));
                    Log(string.Format("Taksit sayısı  :{0}", installments));
                    Log(string.Format("Provizyon kodu :{0}", authCode));
                    Log(string.Format("ACQUIRER ID    :{0}", acquirerId));
                    Log(string.Format("BIN            :{0}", bin));
                    Log(string.Format("ISSUERER ID    :{0}", issuererId));
                    // Batch and STAN numbers are logged only when the device returned them.
                    if (!string.IsNullOrEmpty(batchNumber))
                        Log(string.Format("BATCH NO       :{0}", batchNumber));
                    if (!string.IsNullOrEmpty(stanNumber))
                        Log(string.Format("STAN NO        :{0}", stanNumber));
                }

                else
                {
                    okcHataMesaji = cpResponse.ErrorMessage;
                }
            }

            catch (System.Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                okcHataMesaji = ex.Message;
            }
        }


        /// <summary>
        /// Closes the open receipt on the device and logs the receipt number it returns. On failure
        /// it sets okcHataMesaji, which leaves the state machines at step 4 so the next call
        /// retries only the close.
        /// </summary>
        private void okc_fisKapat()
        {
            try
            {
                //FISI KAPATIYORUZ

                CPResponse cpResponse = new CPResponse(Printer.CloseReceipt(true));

                if (cpResponse.ErrorCode == 0)
                {
                    Log("FİŞ NO".PadRight(12, ' ') + ":" + cpResponse.GetNextParam());
                }

                else
                {
                    okcHataMesaji = cpResponse.ErrorMessage;
                }
            }

            catch (System.Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                okcHataMesaji = ex.Message;
            }
        }


        /// <summary>
        /// Cash-sale state machine kept in Zalsatia.okcSatisDurum: 0 connect, 1 open receipt, 2
        /// send items, 3 pay, 4 close, 5 done. A failing step returns without moving the state
        /// forward, so calling this again retries from that step and does not repeat the ones that
        /// finished.
        /// </summary>
        private byte okc_nakitsatis()
        {
            //****************************

            if (Zalsatia.okcSatisDurum == 0)
            {
                // Every step clears okcHataMesaji before it runs, because the helpers only write
                // it on failure and an old message would otherwise stop the sale.
                okcHataMesaji = "";
                // Dropping a stale Connection makes okc_baglan open a new one; when the device is
                // still counted as connected the existing link is kept and okc_baglan does
                // nothing.
                if (!Zalsatia.okcBagli) Connection = null;
                okc_baglan();
                if (!Zalsatia.okcBagli)
                {
                    // Returning the unchanged state (0) tells the caller the sale did not reach
                    // the device; okcHataMesaji holds the reason.
                    return Zalsatia.okcSatisDurum;
                }

                Zalsatia.okcSatisDurum = 1;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 1)
            {
                okcHataMesaji = "";
                okc_fisBaslat();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 2;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 2)
            {
                okcHataMesaji = "";
                okc_urunleriGonder();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 3;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 3)
            {
                okcHataMesaji = "";
                // Pays the whole sale total in a single cash payment.
                okc_nakitOdemeAl(geneltoplam_public); //SADECE GENELTOPLAMI ODEMEK ICIN.
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 4;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 4)
            {
                okcHataMesaji = "";
                okc_fisKapat();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }

                Zalsatia.okcSatisDurum = 5;
            }

            //****************************

            return Zalsatia.okcSatisDurum;
        }


        /// <summary>
        /// Card version of the same step machine: the same connect, open, items and close steps,
        /// with step 3 asking card authorisation for the whole sale total. It returns the step
        /// reached, where 5 means the receipt was closed and a lower value is the step to retry.
        /// </summary>
        private byte okc_kkartisatis()
        {
            //****************************

            if (Zalsatia.okcSatisDurum == 0)
            {
                // Clears any earlier message so only a failure from this connection attempt
                // counts.
                okcHataMesaji = "";
                // Drops a link the device is not counted as using, so okc_baglan builds a new one.
                if (!Zalsatia.okcBagli) Connection = null;
                okc_baglan();
                if (!Zalsatia.okcBagli)
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 1;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 1)
            {
                okcHataMesaji = "";
                // Starts the receipt header; a failure here stops the sale at step 1.
                okc_fisBaslat();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 2;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 2)
            {
                okcHataMesaji = "";
                // Sends every product row; any row failure keeps the state at 2, so a retry sends
                // the items again.
                okc_urunleriGonder();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 3;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 3)
            {
                okcHataMesaji = "";
                // Installments 0 and an empty card number are passed unchanged to the device's
                // card authorisation.
                okc_krediKartiOdemeAl(geneltoplam_public, 0, ""); //SADECE GENELTOPLAMI ODEMEK ICIN.
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 4;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 4)
            {
                okcHataMesaji = "";
                // Closes the receipt once the card payment is through.
                okc_fisKapat();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }

                Zalsatia.okcSatisDurum = 5;
            }

            //****************************

            return Zalsatia.okcSatisDurum;
        }


        /// <summary>
        /// Split-payment version of the step machine: the connect, open and item steps are the
        /// same, then each row of c1FlexGridParca becomes one payment on the device before the
        /// receipt is closed. Returns the step reached, with 5 meaning the receipt was closed.
        /// </summary>
        private byte okc_parcalisatis()
        {
            //****************************

            if (Zalsatia.okcSatisDurum == 0)
            {
                // Clears any earlier message before trying to connect.
                okcHataMesaji = "";
                // Lets okc_baglan build a new connection when the device is not counted as
                // connected.
                if (!Zalsatia.okcBagli) Connection = null;
                okc_baglan();
                if (!Zalsatia.okcBagli)
                {
                    return Zalsatia.okcSatisDurum;
                }

                Zalsatia.okcSatisDurum = 1;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 1)
            {
                okcHataMesaji = "";
                // Opens the receipt; a failure keeps the state at 1.
                okc_fisBaslat();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 2;
            }

            //****************************

            if (Zalsatia.okcSatisDurum == 2)
            {
                okcHataMesaji = "";
                // Sends the product rows; a failure keeps the state at 2.
                okc_urunleriGonder();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }
                Zalsatia.okcSatisDurum = 3;
            }

            //****************************

            for (int i = 1; i < c1FlexGridParca.Rows.Count; i++)
            {
                // Payments run only while the state is 3. A failing row returns at once with the
                // state still 3, so rows after it are not paid.
                if (Zalsatia.okcSatisDurum == 3)
                {
                    okcHataMesaji = "";
                    // The row's "yer" text is matched against the translated cash and card
                    // captions, so the grid has to hold the same captions that fill
                    // comboBox_parca_yer. A row with any other place, such as the bank caption,
                    // sends nothing to the device and is still marked "ok".
                    if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kasa")) okc_nakitOdemeAl(Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString()));
                    if (c1FlexGridParca[i, "yer"].ToString() == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) okc_krediKartiOdemeAl(Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString()), 0, "");
                    if (okcHataMesaji != "")
                    {
                        return Zalsatia.okcSatisDurum;
                    }

                    // Marks in the hidden "okc" column that this row was handled on the device.
                    c1FlexGridParca[i, "okc"] = "ok";
                }
            }

            // Set after the loop whatever state was reached; the only way back out of the loop
            // without this is the early return on a failed row.
            Zalsatia.okcSatisDurum = 4;

            //****************************

            if (Zalsatia.okcSatisDurum == 4)
            {
                okcHataMesaji = "";
                // Closes the receipt once every payment row has been handled.
                okc_fisKapat();
                if (okcHataMesaji != "")
                {
                    return Zalsatia.okcSatisDurum;
                }

                Zalsatia.okcSatisDurum = 5;
            }

            //****************************

            return Zalsatia.okcSatisDurum;
        }


        //urunlerdeSifirVarmi
        private bool urunlerdeSifirVarmi()
        {
            // Returns true at the first product row with a zero unit price (birimfiyat_kd). An
            // empty grid returns false. A cell that does not parse as a decimal throws.
            bool sonuc = false;

            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (Convert.ToDecimal(c1FlexGrid1[i, "birimfiyat_kd"].ToString()) == 0)
                {
                    sonuc = true;
                    break;
                }
            }

            return sonuc;
        }


        //parcaliOdemeSifirVarmi
        private bool parcaliOdemeSifirVarmi()
        {
            // Returns true at the first split-payment row with a zero amount; an empty grid
            // returns false.
            bool sonuc = false;

            for (int i = 1; i < c1FlexGridParca.Rows.Count; i++)
            {
                if (Convert.ToDecimal(c1FlexGridParca[i, "tutar"].ToString()) == 0)
                {
                    sonuc = true;
                    break;
                }
            }

            return sonuc;
        }


        //FORM LOAD EVENTS

        private void FormPeraSatis_Load(object sender, EventArgs e)
        {
            // Prepares the sale form. It hides the panels that are shown later, fills the combo
            // boxes and grids from the language file, settings and database, applies user
            // permissions and hooks the quick-sale double-click handlers. It then starts timer1,
            // which shows the main panel.
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "perakendesatisyap");
            // A form whose index is not 0 gets a number in its title, so index 1 shows as "... 2".
            if (formIndexNo != 0) Text = Zalsatia.dil.Get("Menu", "perakendesatisyap") + " " + (formIndexNo + 1).ToString();

            //CONTROL ERISIM YERLERI

            groupBox1.Visible = false;
            // These panels start hidden and are shown on demand; groupBox1 is shown by timer1_Tick
            // once layout is done.
            groupBox2.Visible = false;
            groupBox_hizlisatis.Visible = false;
            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxa1.Visible = false;
            groupBoxa2.Visible = false;
            groupBox_keypad.Visible = false;
            groupBox3.Visible = false;
            groupBox4.Visible = false;
            groupBox5.Visible = false;
            groupBox6.Visible = false;
            groupBox7.Visible = false;
            groupBox9.Visible = false;
            groupBox8.Visible = false;

            //FORM A COK GEREKLI OLANLAR ****************************

            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            // Each tab page of the large-picture control is bound to a panel through the panel's
            // window handle.
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            comboBoxKodBarkod.SelectedIndex = 0;

            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            // The saved product-selection method "k" or "b" overrides the default first item,
            // which is the code-number caption.
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");

            comboBoxay_resim.Items.Add(Zalsatia.dil.Get("Standart", "resim_yok"));
            comboBoxay_resim.Items.Add(Zalsatia.dil.Get("Standart", "resim") + " 1");
            comboBoxay_resim.Items.Add(Zalsatia.dil.Get("Standart", "resim") + " 2");
            comboBoxay_resim.Items.Add(Zalsatia.dil.Get("Standart", "resim") + " 3");
            comboBoxay_resim.Items.Add(Zalsatia.dil.Get("Standart", "resim") + " 4");
            comboBoxay_resim.Items.Add(Zalsatia.dil.Get("Standart", "resim") + " 5");

            comboBoxay_resim.Text = Zalsatia.dil.Get("Standart", "resim_yok");

            gridStilYukle();
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            // sorguyap is false while the product and account filter combos are filled below and
            // is set back to true right after.
            sorguyap = false;
            //*************************

            Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");

            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));

            comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");

            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));

            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            sorguyap = true;

            Zalsatia.depocomboboxYukle(comboBox_depo);

            comboBox_depo.Text = Zalsatia.dil.Get("Standart", "anadepo");
            // With only one warehouse there is nothing to choose, so the combo is locked on it.
            if (comboBox_depo.Items.Count == 1) comboBox_depo.Enabled = false; else comboBox_depo.Enabled = true;


            //GRIDE BASLIKLARI ATAMA

            gr1haz();

            // Hidden again after gr1haz and before konumlandir positions it; timer1_Tick shows it
            // later.
            groupBox1.Visible = false;

            //GROUPBOX1 SIFIREN VE TAM GORUNEN EN ONEMLI GROUP BOX TURU.
            konumlandir();

            //GROUP1 GORUNMEDEN ONCE BEKLE
            timer1.Enabled = true;

            //CAGIRMA
            Zalsatia.dil.loadFormObjects(this, "FormPeraSatis_Obje");
            // The price group buttons are not plain buttons, which loadFormObjects leaves as they are.
            PushButton1.Text = Zalsatia.dil.Get("FormPeraSatis_Obje", "PushButton1");
            // Captions are set one by one for these buttons, like PushButton1 on the line above.
            PushButton2.Text = Zalsatia.dil.Get("FormPeraSatis_Obje", "PushButton2");
            PushButton3.Text = Zalsatia.dil.Get("FormPeraSatis_Obje", "PushButton3");

            textBox_miktar.Text = "1";

            //DATATABLE COLUMAN GENERATION - HIZLI SATIS ICIN

            dt_hs.Columns.Add("koduadi");
            // Columns of the table that hizliSatisHazirla fills for the quick-sale buttons, so
            // they must exist before that call.
            dt_hs.Columns.Add("barkodno");
            dt_hs.Columns.Add("urunid");
            dt_hs.Columns.Add("imagelistid");

            hizliSatisHazirla();

            //HIZLI SATIS BUTTONS METODLARA CAGRILMA - 1.SAYFA BUTONLARI
            c1Button1.DoubleClick += new System.EventHandler(C1Button1_doubleClick);
            // Each quick-sale button gets its own double-click handler, for 16 buttons on the
            // first page.
            c1Button2.DoubleClick += new System.EventHandler(C1Button2_doubleClick);
            c1Button3.DoubleClick += new System.EventHandler(C1Button3_doubleClick);
            c1Button4.DoubleClick += new System.EventHandler(C1Button4_doubleClick);
            c1Button5.DoubleClick += new System.EventHandler(C1Button5_doubleClick);
            c1Button6.DoubleClick += new System.EventHandler(C1Button6_doubleClick);
            c1Button7.DoubleClick += new System.EventHandler(C1Button7_doubleClick);
            c1Button8.DoubleClick += new System.EventHandler(C1Button8_doubleClick);
            c1Button9.DoubleClick += new System.EventHandler(C1Button9_doubleClick);
            c1Button10.DoubleClick += new System.EventHandler(C1Button10_doubleClick);
            c1Button11.DoubleClick += new System.EventHandler(C1Button11_doubleClick);
            c1Button12.DoubleClick += new System.EventHandler(C1Button12_doubleClick);
            c1Button13.DoubleClick += new System.EventHandler(C1Button13_doubleClick);
            c1Button14.DoubleClick += new System.EventHandler(C1Button14_doubleClick);
            c1Button15.DoubleClick += new System.EventHandler(C1Button15_doubleClick);
            c1Button16.DoubleClick += new System.EventHandler(C1Button16_doubleClick);

            //KEYPAD AYRINTILARI

            buttonkps.Text = Zalsatia.dil.Get("Standart", "keypad_sil");
            // The keypad's decimal key shows the current culture's decimal separator, so typed
            // quantities parse under that culture.
            buttonkpv.Text = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString();
            groupBox_keypad.Width = 225;
            label_keypadcizgi.Width = 225;
            button_keypad_kapat.Left = 194;
            textBox_keypad_edit.Enabled = false;
            button_keypad_tamam.Enabled = false;

            //OZELLIK AYARI

            if (Ayar.persat_fisyaz)
            {
                // The print-receipt box starts from the Ayar.persat_fisyaz setting.
                checkBox_fisyazdir.Checked = true;
            }

            else
            {
                checkBox_fisyazdir.Checked = false;
            }


            //YETKILENDIRME AYAR - SATIS TARIHI DEGISTIRME

            if (Zalsatia.kullaniciyetki[61])
            {
                // User permission 61 decides whether the sale date can be changed.
                label_tarih.Enabled = true;
                dateTimePicker1.Enabled = true;
            }

            else
            {
                label_tarih.Enabled = false;
                dateTimePicker1.Enabled = false;
            }


            //YETKILENDIRME AYAR - FIYAT MENU VE CONTROLLER.

            if (Zalsatia.kullaniciyetki[45])
            {
                // User permission 45 decides whether the sale price group buttons can be used.
                label_satisfiyatigrubu.Enabled = true;
                PushButton1.Enabled = true;
                PushButton2.Enabled = true;
                PushButton3.Enabled = true;
            }

            else
            {
                PushButton1.Enabled = false;
                PushButton2.Enabled = false;
                PushButton3.Enabled = false;

                label_satisfiyatigrubu.Enabled = false;
            }


            //PARCALI ODEME
            grparcahaz();

            //PARCALI ODEME YERI DOLDURMA
            comboBox_parca_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            // The cash and card captions added here are the same texts okc_parcalisatis matches
            // against the "yer" column.
            comboBox_parca_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
            comboBox_parca_yer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            comboBox_parca_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");


            //OKC RAPORU - RAPOR ALMA YERI DOLDURMA - YETKIYE BAKMADAN DOLDUR
            comboBox_okcrapor_rapor.Items.Add(Zalsatia.dil.Get("FormPeraSatis", "okcrapor_zraporu"));
            // The three report types are added whatever the user's permissions are.
            comboBox_okcrapor_rapor.Items.Add(Zalsatia.dil.Get("FormPeraSatis", "okcrapor_gunsonuraporu"));
            comboBox_okcrapor_rapor.Items.Add(Zalsatia.dil.Get("FormPeraSatis", "okcrapor_ekutekbelge"));


            Cursor.Current = Cursors.Default;
        }


        //TIMER EVENT - SIFIR GORULDUGU ICIN GIZLEYIP BI KAC MILISN.SN SONRA GORUNECEK HALE GETIRDIK

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once: it shows the main panel after load and positioning, puts focus on the
            // barcode box and stops its own timer.
            groupBox1.Visible = true;

            //ODAKLANMA - BARKODNO

            textBox_barkodno.Focus();

            timer1.Enabled = false;
        }

        //FORM RESIZE

        private void FormPeraSatis_Resize(object sender, EventArgs e)
        {
            // Each resize repeats the layout done at load.
            konumlandir();
        }

        //SATIS FIYATI GRUBU RADIO BUTTON

        private void PushButton1_ClickEvent(object sender, EventArgs e)
        {
            // The three price group buttons act as one radio group: each click checks its own
            // button, clears the other two and sends focus back to the barcode box for the next
            // scan.
            PushButton1.Checked = true;
            PushButton2.Checked = false;
            PushButton3.Checked = false;

            textBox_barkodno.Focus();
        }


        private void PushButton2_ClickEvent(object sender, EventArgs e)
        {
            // Same as PushButton1, with the second price group checked.
            PushButton1.Checked = false;
            PushButton2.Checked = true;
            PushButton3.Checked = false;

            textBox_barkodno.Focus();
        }


        private void PushButton3_ClickEvent(object sender, EventArgs e)
        {
            // Same as PushButton1, with the third price group checked.
            PushButton1.Checked = false;
            PushButton2.Checked = false;
            PushButton3.Checked = true;

            textBox_barkodno.Focus();
        }

        //MIKTAR TEXTBOX KONTROLLLERI

        private void textBox_miktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters the key to numeric and decimal input first, then lets the shared handler
            // move focus to the next control.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_miktar_Leave(object sender, EventArgs e)
        {
            // Skipped while the keypad is open, because the keypad is then editing this field and
            // a reset would overwrite its input.
            if (!groupBox_keypad.Visible)
            {
                // Anything that is not a number greater than zero, such as empty text or 0, falls
                // back to 1 before the decimal places are applied.
                if (!(Zalsatia.numaraSifirdanBuyuk(textBox_miktar.Text) == 1))
                {
                    textBox_miktar.Text = "1";
                }

                textBox_miktar.Text = Zalsatia.miktarondalikbasamakAyarla(textBox_miktar.Text);
            }
        }

        private void textBox_miktar_Enter(object sender, EventArgs e)
        {
            // Records that the keypad now edits the quantity box, and selects all text so typing
            // replaces it.
            keypad_yeri = "textBox_miktar";
            textBox_miktar.SelectAll();
        }

        //PARALAR ARASI TEXTBOX YAZI YUKSEKLIGINI DOLDURDUGUM YER

        private void comboBox_pt_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Custom drawing for the currency combo: the selected item gets a blue background and
            // others the window colour, with the text centred horizontally.
            ComboBox cmb = sender as ComboBox;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51, 153, 255)), e.Bounds);
            }

            else
            {
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
            }

            // The background is filled before this check, so an index of -1 still clears its area
            // but draws no text.
            if (e.Index < 0) return;

            TextRenderer.DrawText(e.Graphics, cmb.Items[e.Index].ToString(), e.Font, e.Bounds, cmb.ForeColor, Color.Empty, TextFormatFlags.HorizontalCenter);
        }

        //URUN BUL EVENT - F10

        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // Closes the quick-sale panel first, then opens the product search panel in place of
            // the main panel with urunsecmenu set to 1.
            button_hizlisatis_kapat_Click(sender, e);

            urunsecmenu = 1;

            // When Ayar.ara_urungel is set, the product query runs as the panel opens.
            if (Ayar.ara_urungel) sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
        }
    }
}
