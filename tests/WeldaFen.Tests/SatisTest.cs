using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.Win.C1FlexGrid;
using C1.Win.C1Preview;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    public class SatisTest
    {
        static object Calistir(string dosya, string sql, params object[] degerler)
        {
            return Oturum.Deger(dosya, sql, degerler);
        }

        static object Deger(string sql, params object[] degerler)
        {
            Oturum.Ac(); // the company's file is known once logged in
            return Calistir(Zalsatia.sirketdosyaadi, sql, degerler);
        }

        // A new active account (no risk limit, empty texts as the definition screen saves them),
        // a new product at the given price (VAT excluded, 20 %) with 10 in stock, and a new till,
        // all in TRY, under codes of this file.
        internal static void CariEkle(string kod)
        {
            Deger("insert into cariler (kodno,adi,bakiye,ht,pt,sfg,aktif,tel1,tel2,fatunvan,fatadres,fatilce,fatsehir,bilgi1,bilgi2,bilgi3) values (@p0,@p1,0,'a','TRY','1',1,'','','','','','','','','')", kod, kod + " adı");
        }

        internal static void UrunEkle(string kod, decimal fiyat)
        {
            Deger("insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,uretim,aktif,anadepo) values (@p0,@p1,10,'ADET',20,@p0,@p2,@p2,@p2,@p2,'TRY','TRY','TRY','TRY','h','h','h','h',0,1,10)", kod, kod + " adı", fiyat);
        }

        static void KasaEkle(string kod)
        {
            Deger("insert into kasa (kodno,adi,bakiye,pt,aktif,varsayilan) values (@p0,@p1,0,'TRY',1,0)", kod, kod + " adı");
        }

        static void KkartiEkle(string kod)
        {
            Deger("insert into banka (kodno,adi,bakiye,pt,tur,aktif,varsayilan) values (@p0,@p1,0,'TRY','r',1,0)", kod, kod + " adı");
        }

        // A sales print layout of this file (tt_base0's yazdirayar2, tur 'b') with the account's
        // name at the top, each line's product name and the grand total at the bottom.
        static void YazdirmaAyariEkle(string adi)
        {
            Calistir("tt_base0.mdf", "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi) values ('b',@p0,210,297,0,0,'Arial','d',5,0,'h','h','h','h')", adi);
            int id = Convert.ToInt32(Calistir("tt_base0.mdf", "select id from yazdirayar2 where adi = @p0", adi));
            foreach (string obje in new[] { "ust_cariadi/20/20/300/20/10/l/n/-16777216/-1/", "urun_adi/100/20/300/20/10/l/n/-16777216/-1/", "alt_geneltoplam/900/20/300/20/10/r/k/-16777216/-1/" })
                Calistir("tt_base0.mdf", "insert into yazdirayar2det (obje,anaid) values (@p0,@p1)", obje, id);
        }

        // The fiscal register switched on with the settings the general settings screen keeps
        // (address, port, fiscal number), for the length of one test.
        static void YazarkasaIle(Action yap)
        {
            bool bagli = Ayar.okc_bagli;
            string id = Ayar.okc_id, ip = Ayar.okc_tcpip, port = Ayar.okc_tcpport;
            Ayar.okc_bagli = true;
            Ayar.okc_id = "FP00000009";
            Ayar.okc_tcpip = "127.0.0.1";
            Ayar.okc_tcpport = "4444";
            try
            {
                yap();
            }
            finally
            {
                Ayar.okc_bagli = bagli;
                Ayar.okc_id = id;
                Ayar.okc_tcpip = ip;
                Ayar.okc_tcpport = port;
            }
        }

        // The register's electronic journal (the receipts and reports it printed).
        static string YazarkasaKaydi()
        {
            return File.ReadAllText(Path.Combine(Application.StartupPath, "Hugin Log", "FP300-FP00000009.txt"));
        }

        // The retail screen with the product rung up by its barcode, with the fiscal register on.
        static FormPeraSatis PerakendeAc(string barkod, string miktar)
        {
            FormPeraSatis form = Ac<FormPeraSatis>(ID.ID_PERA_SATIS);
            Ekran.Alan<TextBox>(form, "textBox_barkodno").Text = barkod;
            Ekran.Alan<TextBox>(form, "textBox_miktar").Text = miktar;
            Ekran.Tikla(form, "button_ekle");
            return form;
        }

        static T Ac<T>(int komutId) where T : Form
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(cubuk.FindControl(XTPControlType.xtpControlButton, komutId, false, true)));
            Application.DoEvents();
            return ana.MdiChildren.OfType<T>().Single();
        }

        static void SatirEkle(Form form, string urunkod, string miktar, string iskonto)
        {
            Ekran.Alan<TextBox>(form, "textBoxkb").Text = urunkod;
            Ekran.Cagir(form, "textBoxkb_Leave", form, EventArgs.Empty);
            Ekran.Alan<TextBox>(form, "textBoxmi").Text = miktar;
            Ekran.Alan<TextBox>(form, "textBoxis").Text = iskonto;
            Ekran.Tikla(form, "button_ekle");
        }

        static void SatisaGec(Form form, string carikod)
        {
            Ekran.Tikla(form, "button_satisyap");
            Ekran.Alan<TextBox>(form, "textBox_caheko").Text = carikod;
            Ekran.Cagir(form, "textBox_caheko_Leave", form, EventArgs.Empty);
        }

        // A sale of one product line to an account, saved through FormSatisYap.
        internal static void SatisKaydet(string carikod, string urunkod, string miktar)
        {
            FormSatisYap form = Ac<FormSatisYap>(ID.ID_SATIS_ISL);
            SatirEkle(form, urunkod, miktar, "");
            SatisaGec(form, carikod);
            Ekran.Tikla(form, "button_satisyapson");
            form.Close();
        }

        // The account's card (statement) opened from the account list, as the list's button does.
        static FormCariKart KartAc(string carikod)
        {
            Form liste = Ac<FormCariLis>(ID.ID_CARI_ISL);
            TextBox kod = Ekran.Alan<TextBox>(liste, "textBoxs1");
            kod.Text = carikod;
            Ekran.Cagir(liste, "textBoxs1_KeyDown", kod, new KeyEventArgs(Keys.Enter));
            Ekran.Alan<C1FlexGrid>(liste, "c1FlexGrids1").Row = 1;
            Ekran.Tikla(liste, "button_kartac");
            Application.DoEvents();
            liste.Close();
            return Oturum.Ac().MdiChildren.OfType<FormCariKart>().Single();
        }

        // Selects the statement's row of the sale, as a click on it does (the grid takes the focus).
        static void SatisiSec(FormCariKart kart)
        {
            C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
            kart.ActiveControl = ekstre;
            ekstre.Row = Enumerable.Range(1, ekstre.Rows.Count - 1).Single(i => Convert.ToString(ekstre[i, "islem"]) == Zalsatia.dil.Get("Standart", "satışyapıldı"));
        }

        // Types a digit into a grid cell as a person does: the cursor goes to the row and right
        // along it to the column, the key starts the cell's editor, and the edit is finished.
        static void HucreyeYaz(C1FlexGrid grid, int satir, string sutun, char tus)
        {
            grid.Row = satir;
            for (int i = 0; i < grid.Cols.Count && grid.Cols[grid.Col].Name != sutun; i++)
                Ekran.Cagir(grid, "OnKeyDown", new KeyEventArgs(Keys.Right));
            Ekran.Cagir(grid, "OnKeyPress", new KeyPressEventArgs(tus));
            grid.FinishEditing();
        }

        // Selects the list's row of the record, as a click on it does (the grid takes the focus).
        static void ListedeSec(FormSipTekIsl liste, int id)
        {
            C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(liste, "c1FlexGrids1");
            liste.ActiveControl = grid;
            grid.Row = Enumerable.Range(1, grid.Rows.Count - 1).Single(r => Convert.ToString(grid[r, "id"]) == id.ToString());
        }

        // A quote of 3 of the product for the account, saved, then opened from the orders and
        // quotes list (returned, left open) on its edit screen, where one of the second product
        // is added and the closing panel is opened.
        static FormSipTekIsl TeklifDuzenle(string carikod, string urunkod, string urunkod2, out FormTeklifDuz duzen, out int id)
        {
            FormTeklifHaz teklif = Ac<FormTeklifHaz>(ID.ID_TEKLIF_HAZ);
            SatirEkle(teklif, urunkod, "3", "");
            SatisaGec(teklif, carikod);
            Ekran.Tikla(teklif, "button_satisyapson");
            teklif.Close();
            id = Convert.ToInt32(Deger("select id from siptek where tur = 't' and yerkod = @p0", carikod));

            FormSipTekIsl liste = Ac<FormSipTekIsl>(ID.ID_SIPTEK_ISL);
            Ekran.Bekle(() => Ekran.Alan<Control>(liste, "groupBoxs1").Visible);
            ListedeSec(liste, id);
            Ekran.Tikla(liste, "button_duzenle");
            duzen = Oturum.Ac().MdiChildren.OfType<FormTeklifDuz>().Single();
            SatirEkle(duzen, urunkod2, "1", "");
            Ekran.Tikla(duzen, "button_satisyap");
            return liste;
        }

        // A sale invoice with two product lines for an account: the line discount "10 5" takes
        // 10 % and then 5 % of the rest (200 → 171), the sale is saved as islem 3 with its two
        // lines, the account's balance grows by the VAT-included total and the stock goes down;
        // the saved invoice is then shown in the print preview with a layout.
        [Fact]
        public void IkiSatirliSatisCariyeKaydedilir()
        {
            CariEkle("ST-C1");
            UrunEkle("ST-U1", 100);
            UrunEkle("ST-U2", 50);
            YazdirmaAyariEkle("ST-Y1");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormSatisYap form = Ac<FormSatisYap>(ID.ID_SATIS_ISL);
                SatirEkle(form, "ST-U1", "2", "10 5");
                SatirEkle(form, "ST-U2", "1", "");
                C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(29m, Convert.ToDecimal(grid[1, "iskontotutar"]));

                SatisaGec(form, "ST-C1");
                Ekran.Tikla(form, "button_satisyapson");

                Ekran.Alan<ComboBox>(form, "comboBoxy_yazdir_ayar").Text = "ST-Y1";
                Ekran.Tikla(form, "buttony_yazdir");
                Assert.True(Ekran.Alan<GroupBox>(form, "groupBox_priview").Visible);
                Assert.NotNull(Ekran.Alan<C1PrintPreviewControl>(form, "c1PrintPreviewControl1").Document);
                form.Close();
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from hareket where islem = 3 and yerkod = @p0", "ST-C1")));
            Assert.Equal(2, Convert.ToInt32(Deger("select count(*) from hareketdetay where anaislemid = (select id from hareket where islem = 3 and yerkod = @p0)", "ST-C1")));
            Assert.Equal(265.20m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C1")));
            Assert.Equal(8m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U1")));
            Assert.Equal(9m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U2")));
        }

        // A retail sale paid in cash with the fiscal register on: the product is rung up by its
        // barcode, the cash sale goes through the register, which prints the receipt to its
        // journal, and is saved with the stock down and the till's balance up by the total.
        [Fact]
        public void PerakendeNakitSatisYazarkasadanGecer()
        {
            UrunEkle("ST-U3", 40);
            KasaEkle("ST-K1");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                YazarkasaIle(delegate
                {
                    FormPeraSatis form = Ac<FormPeraSatis>(ID.ID_PERA_SATIS);
                    Ekran.Alan<TextBox>(form, "textBox_barkodno").Text = "ST-U3";
                    Ekran.Alan<TextBox>(form, "textBox_miktar").Text = "2";
                    Ekran.Tikla(form, "button_ekle");
                    Ekran.Tikla(form, "button_nakitsatis");
                    if (Ekran.Alan<GroupBox>(form, "groupBox3").Visible)
                    {
                        Ekran.Alan<ComboBox>(form, "comboBox_kasa_hesapkodu").Text = "ST-K1";
                        Ekran.Tikla(form, "button_kasa_tamam");
                    }
                    form.Close();
                });
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(96.00m, Convert.ToDecimal(Deger("select bakiye from kasa where kodno = @p0", "ST-K1")));
            Assert.Equal(8m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U3")));
            string fis = YazarkasaKaydi();
            Assert.Contains("ST-U3 adı", fis);
            Assert.Contains("ÖDEME NAKİT  96.00", fis);
        }

        // The fiscal register from the retail screen: connecting to it, asking its status (no
        // receipt open), taking a Z report, which it prints to its journal, and disconnecting,
        // each answered with the code's message.
        [Fact]
        public void YazarkasaBaglanirDurumVeZRaporu()
        {
            string baslik = Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine;
            using (var ekran = new Ekran())
            {
                YazarkasaIle(delegate
                {
                    FormPeraSatis form = Ac<FormPeraSatis>(ID.ID_PERA_SATIS);
                    Ekran.Tikla(form, "button_okc");
                    Ekran.Tikla(form, "button_okc_baglan");
                    Ekran.Tikla(form, "button_okc_cihazdurumu");
                    Ekran.Tikla(form, "button_okc_raporlar");
                    Ekran.Alan<ComboBox>(form, "comboBox_okcrapor_rapor").Text = Zalsatia.dil.Get("FormPeraSatis", "okcrapor_zraporu");
                    Ekran.Tikla(form, "button_okcrapor_raporal");
                    Ekran.Tikla(form, "button_okc_baglantikes");
                    form.Close();
                });
                Assert.Equal(new[] { "mesaj26", "mesaj18", "mesaj25", "mesaj27" }.Select(k => baslik + Zalsatia.dil.Get("FormPeraSatis", k)), ekran.Mesajlar);
            }
            Assert.Contains("#Z Z=", YazarkasaKaydi());
        }

        // A retail sale on account: of two products rung up by barcode, the selected line is
        // removed (after the code's question), the rest is sold to the account typed by its code:
        // the account's balance grows by the total with VAT and only the sold product's stock
        // goes down.
        [Fact]
        public void PerakendeVeresiyeSatisSatirSilinerek()
        {
            CariEkle("ST-C4");
            UrunEkle("ST-U8", 30);
            UrunEkle("ST-U9", 20);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormPeraSatis form = Ac<FormPeraSatis>(ID.ID_PERA_SATIS);
                foreach (string barkod in new[] { "ST-U8", "ST-U9" })
                {
                    Ekran.Alan<TextBox>(form, "textBox_barkodno").Text = barkod;
                    Ekran.Tikla(form, "button_ekle");
                }
                C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                Assert.Equal(3, grid.Rows.Count);
                grid.Row = Enumerable.Range(1, 2).Single(r => Convert.ToString(grid[r, "adi"]) == "ST-U9 adı");
                Ekran.Tikla(form, "button_secsil");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(Zalsatia.dil.Get("FormPeraSatis", "mesaj3"), ekran.Mesajlar.First());

                Ekran.Tikla(form, "button_veresiye");
                Ekran.Alan<TextBox>(form, "textBox_cari_hesapkodu").Text = "ST-C4";
                Ekran.Cagir(form, "textBox_cari_hesapkodu_Leave", form, EventArgs.Empty);
                Ekran.Tikla(form, "button_cari_tamam");
                form.Close();
            }
            Assert.Equal(36.00m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C4")));
            Assert.Equal(9m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U8")));
            Assert.Equal(10m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U9")));
        }

        // A quote for an account is prepared, saved (siptek tur 't', durum 4) and shown in the
        // print preview with a layout; it is opened from the orders and quotes list and edited
        // with one more line (saved in place, same record), then turned into a sale from the
        // list: the sale form comes up with the quote's lines and account, the sale is saved and
        // the quote is marked sold (durum 2).
        [Fact]
        public void TeklifKaydedilirDuzenlenirSatisaDoner()
        {
            CariEkle("ST-C2");
            UrunEkle("ST-U4", 30);
            UrunEkle("ST-U5", 20);
            YazdirmaAyariEkle("ST-Y2");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormTeklifHaz teklif = Ac<FormTeklifHaz>(ID.ID_TEKLIF_HAZ);
                SatirEkle(teklif, "ST-U4", "3", "");
                SatisaGec(teklif, "ST-C2");
                Ekran.Tikla(teklif, "button_satisyapson");
                Ekran.Alan<ComboBox>(teklif, "comboBoxy_yazdir_ayar").Text = "ST-Y2";
                Ekran.Tikla(teklif, "buttony_yazdir");
                Assert.True(Ekran.Alan<GroupBox>(teklif, "groupBox_priview").Visible);
                Assert.NotNull(Ekran.Alan<C1PrintPreviewControl>(teklif, "c1PrintPreviewControl1").Document);
                teklif.Close();
                int id = Convert.ToInt32(Deger("select id from siptek where tur = 't' and durum = 4 and yerkod = @p0", "ST-C2"));
                Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from siptekdetay where anaislemid = @p0", id)));

                FormSipTekIsl liste = Ac<FormSipTekIsl>(ID.ID_SIPTEK_ISL);
                ListedeSec(liste, id);
                Ekran.Tikla(liste, "button_duzenle");
                FormTeklifDuz duzen = Oturum.Ac().MdiChildren.OfType<FormTeklifDuz>().Single();
                Assert.Equal(2, Ekran.Alan<C1FlexGrid>(duzen, "c1FlexGrid1").Rows.Count);
                SatirEkle(duzen, "ST-U5", "1", "");
                Ekran.Tikla(duzen, "button_satisyap");
                Ekran.Tikla(duzen, "button_satisyapson");
                Assert.Empty(Oturum.Ac().MdiChildren.OfType<FormTeklifDuz>());
                Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from siptek where yerkod = @p0", "ST-C2")));
                Assert.Equal(2, Convert.ToInt32(Deger("select count(*) from siptekdetay where anaislemid = @p0", id)));

                liste.Activate();
                Application.DoEvents();
                ListedeSec(liste, id);
                Ekran.Tikla(liste, "button_alsat");
                Ekran.Tikla(liste, "buttonptd_tamam");
                FormSatisYap satis = Oturum.Ac().MdiChildren.OfType<FormSatisYap>().Single();
                Assert.Equal(3, Ekran.Alan<C1FlexGrid>(satis, "c1FlexGrid1").Rows.Count);
                Ekran.Tikla(satis, "button_satisyap");
                Assert.Equal("ST-C2", Ekran.Alan<TextBox>(satis, "textBox_caheko").Text);
                Ekran.Tikla(satis, "button_satisyapson");
                satis.Close();
                liste.Close();
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(2, Convert.ToInt32(Deger("select durum from siptek where id = @p0", id)));
            }
            Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from hareket where islem = 3 and yerkod = @p0", "ST-C2")));
            Assert.Equal(7m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U4")));
            Assert.Equal(9m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U5")));
        }

        // The invoice-level discount (10 TRY off a 100 TRY line: 90, with VAT 108), a rounding of
        // -0,50 on the closing panel and a cash collection of the whole 107,50 in the same save:
        // the sale keeps its discount and rounding, the till's balance grows by 107,50 and the
        // account's balance ends at 0.
        [Fact]
        public void FaturaAltiIskontoYuvarlamaVeNakitTahsilat()
        {
            CariEkle("ST-C3");
            UrunEkle("ST-U7", 100);
            KasaEkle("ST-K2");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormSatisYap form = Ac<FormSatisYap>(ID.ID_SATIS_ISL);
                SatirEkle(form, "ST-U7", "1", "");
                Ekran.Tikla(form, "button_fataltiskonto");
                Ekran.Alan<TextBox>(form, "textBoxait").Text = "10";
                Ekran.Tikla(form, "button_altisktuttamam");
                SatisaGec(form, "ST-C3");
                Ekran.Alan<TextBox>(form, "textBox_yu").Text = "-0,50";
                Ekran.Cagir(form, "textBox_yu_Leave", Ekran.Alan<TextBox>(form, "textBox_yu"), EventArgs.Empty);
                Assert.Equal(Zalsatia.paraformatliGosterim2(107.50m), Ekran.Alan<TextBox>(form, "textBox_sogeto").Text);
                Ekran.Alan<ComboBox>(form, "comboBox_aoyer").Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                Ekran.Alan<TextBox>(form, "textBox_alode_tutar").Text = "107,50";
                Ekran.Alan<TextBox>(form, "textBox_aoyerkod").Text = "ST-K2";
                Ekran.Cagir(form, "textBox_aoyerkod_Leave", form, EventArgs.Empty);
                Ekran.Tikla(form, "button_satisyapson");
                form.Close();
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(10d, Convert.ToDouble(Deger("select faiskonto from hareket where islem = 3 and yerkod = @p0", "ST-C3")));
            Assert.Equal(-0.5d, Convert.ToDouble(Deger("select yuvarlama from hareket where islem = 3 and yerkod = @p0", "ST-C3")));
            Assert.Equal(107.50m, Convert.ToDecimal(Deger("select bakiye from kasa where kodno = @p0", "ST-K2")));
            Assert.Equal(0m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C3")));
        }

        // The only line of a sale with an invoice-level discount is deleted: the grid keeps its
        // header alone and the totals go back to 0.
        [Fact]
        public void FaturaAltiIskontoluTekSatirSilinir()
        {
            UrunEkle("ST-U23", 100);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormSatisYap form = Ac<FormSatisYap>(ID.ID_SATIS_ISL);
                SatirEkle(form, "ST-U23", "1", "");
                Ekran.Tikla(form, "button_fataltiskonto");
                Ekran.Alan<TextBox>(form, "textBoxait").Text = "10";
                Ekran.Tikla(form, "button_altisktuttamam");
                C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                grid.Row = 1;
                Ekran.Tikla(form, "button_securunsil");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(Zalsatia.paraformatliGosterim2(0m), Ekran.Alan<Label>(form, "label_toplam_geneltoplam_de").Text);
                form.Close();
            }
        }

        // A sale cannot be saved without the account: the closing panel's empty account code is
        // refused with the code's message and nothing is written.
        [Fact]
        public void CarisizSatisReddedilir()
        {
            UrunEkle("ST-U6", 10);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormSatisYap form = Ac<FormSatisYap>(ID.ID_SATIS_ISL);
                SatirEkle(form, "ST-U6", "1", "");
                SatisaGec(form, "");
                Ekran.Tikla(form, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj10") }, ekran.Mesajlar);
                form.Close();
            }
            Assert.Equal(10m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U6")));
        }

        // A saved sale opened from its account's statement in FormSatisDuz: the line's quantity
        // is changed in the grid (2 → 3) and a second product is added; the re-save keeps one
        // sale and books the new stock and the new total (3 x 10 + 1 x 5, with VAT) on the account
        // in place of the old ones.
        [Fact]
        public void SatisCariEkstresindenDuzenlenir()
        {
            CariEkle("ST-C5");
            UrunEkle("ST-U10", 10);
            UrunEkle("ST-U11", 5);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                SatisKaydet("ST-C5", "ST-U10", "2");
                FormCariKart kart = KartAc("ST-C5");
                SatisiSec(kart);
                Ekran.Tikla(kart, "button_duzenle");
                FormSatisDuz duzen = Oturum.Ac().MdiChildren.OfType<FormSatisDuz>().Single();
                C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(duzen, "c1FlexGrid1");
                Assert.Equal(2, grid.Rows.Count);
                HucreyeYaz(grid, 1, "miktar", '3');
                SatirEkle(duzen, "ST-U11", "1", "");
                Ekran.Tikla(duzen, "button_satisyap");
                Assert.Equal("ST-C5", Ekran.Alan<TextBox>(duzen, "textBox_caheko").Text);
                Ekran.Tikla(duzen, "button_satisyapson");
                Assert.DoesNotContain(duzen, Oturum.Ac().MdiChildren);
                kart.Close();
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from hareket where islem = 3 and yerkod = @p0", "ST-C5")));
            Assert.Equal(42.00m, Convert.ToDecimal(Deger("select tutar from hareket where islem = 3 and yerkod = @p0", "ST-C5")));
            Assert.Equal(42.00m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C5")));
            Assert.Equal(7m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U10")));
            Assert.Equal(9m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U11")));
        }

        // A saved sale deleted from the movements report, after the code's question: the sale
        // leaves the report, its lines are gone, the stock comes back and the account's balance
        // returns to 0.
        [Fact]
        public void SatisHareketRaporundanSilinir()
        {
            CariEkle("ST-C6");
            UrunEkle("ST-U12", 10);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                SatisKaydet("ST-C6", "ST-U12", "4");
                Assert.Equal(48.00m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C6")));
                int id = Convert.ToInt32(Deger("select id from hareket where islem = 3 and yerkod = @p0", "ST-C6"));
                FormRaporHar rapor = Ac<FormRaporHar>(ID.ID_RAPOR_HAR);
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                grid.Row = Enumerable.Range(1, grid.Rows.Count - 1).Single(r => Convert.ToString(grid[r, "yerkod"]) == "ST-C6");
                Ekran.Tikla(rapor, "button_sil");
                Assert.DoesNotContain(Enumerable.Range(1, grid.Rows.Count - 1), r => Convert.ToString(grid[r, "yerkod"]) == "ST-C6");
                rapor.Close();
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
                Assert.Equal(0, Convert.ToInt32(Deger("select count(*) from hareketdetay where anaislemid = @p0", id)));
            }
            Assert.Equal(0, Convert.ToInt32(Deger("select count(*) from hareket where islem = 3 and yerkod = @p0", "ST-C6")));
            Assert.Equal(0m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C6")));
            Assert.Equal(10m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U12")));
        }

        // A sale's date, saved with no time, shows in Alım Satım Raporu as the short date alone
        // (the grid's shown text), not followed by the time 00:00:00 that the column cut.
        [Fact]
        public void AlimSatimRaporundaTarihSaatsizGorunur()
        {
            CariEkle("ST-C10");
            UrunEkle("ST-U22", 10);
            using (new Ekran { Cevap = DialogResult.Yes })
                SatisKaydet("ST-C10", "ST-U22", "1");
            FormRaporAlSatHar rapor = Ac<FormRaporAlSatHar>(ID.ID_RAPOR_ALIMSATIM);
            Ekran.Alan<TextBox>(rapor, "textBox_yerkod").Text = "ST-C10";
            Ekran.Tikla(rapor, "button_rap_goster");
            C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(DateTime.Today.ToShortDateString(), Ekran.Cagir(grid, "GetDisplayText", 1, grid.Cols["tarih"].Index));
            rapor.Close();
        }

        // Two saved sales of one account are added to the merge from its statement (the second
        // with the code's "added" notice) and saved in FormSatisBir as one invoice with both
        // lines, the two sources deleted (checkBox1): the account's balance and the stock stay as
        // the two sales left them.
        [Fact]
        public void IkiSatisTekFaturadaBirlesir()
        {
            CariEkle("ST-C7");
            UrunEkle("ST-U13", 10);
            UrunEkle("ST-U14", 5);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                SatisKaydet("ST-C7", "ST-U13", "2");
                SatisKaydet("ST-C7", "ST-U14", "3");
                FormCariKart kart = KartAc("ST-C7");
                C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
                foreach (int satir in Enumerable.Range(1, ekstre.Rows.Count - 1).Where(i => Convert.ToString(ekstre[i, "islem"]) == Zalsatia.dil.Get("Standart", "satışyapıldı")).ToList())
                {
                    kart.Activate();
                    kart.ActiveControl = ekstre;
                    ekstre.Row = satir;
                    Assert.True(Ekran.Alan<Button>(kart, "button_birlesekle").Enabled);
                    Ekran.Tikla(kart, "button_birlesekle");
                }
                Assert.Equal(new[] { Zalsatia.dil.Get("FormSatisBir", "mesaj7") }, ekran.Mesajlar);
                FormSatisBir birles = Oturum.Ac().MdiChildren.OfType<FormSatisBir>().Single();
                Assert.Equal(3, Ekran.Alan<C1FlexGrid>(birles, "c1FlexGrid1").Rows.Count);
                Ekran.Tikla(birles, "button_satisyap");
                Assert.Equal("ST-C7", Ekran.Alan<TextBox>(birles, "textBox_caheko").Text);
                Ekran.Alan<CheckBox>(birles, "checkBox1").Checked = true;
                Ekran.Tikla(birles, "button_satisyapson");
                Assert.DoesNotContain(birles, Oturum.Ac().MdiChildren);
                kart.Close();
                Assert.Single(ekran.Mesajlar);
            }
            Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from hareket where islem = 3 and yerkod = @p0", "ST-C7")));
            Assert.Equal(2, Convert.ToInt32(Deger("select count(*) from hareketdetay where anaislemid = (select id from hareket where islem = 3 and yerkod = @p0)", "ST-C7")));
            Assert.Equal(42.00m, Convert.ToDecimal(Deger("select tutar from hareket where islem = 3 and yerkod = @p0", "ST-C7")));
            Assert.Equal(42.00m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "ST-C7")));
            Assert.Equal(8m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U13")));
            Assert.Equal(7m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U14")));
        }

        // A retail sale paid by credit card through the fiscal register (the card account is asked
        // for when there is more than one): the register takes the card authorisation for the
        // total and closes the receipt; the sale is saved with the
        // stock down and the card account's balance up by the total.
        [Fact]
        public void PerakendeKrediKartiSatisYazarkasadanGecer()
        {
            UrunEkle("ST-U15", 50);
            KkartiEkle("ST-R1");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                YazarkasaIle(delegate
                {
                    FormPeraSatis form = PerakendeAc("ST-U15", "1");
                    Assert.True(Ekran.Alan<Button>(form, "button_kkartisatis").Enabled);
                    Ekran.Tikla(form, "button_kkartisatis");
                    if (Ekran.Alan<GroupBox>(form, "groupBox4").Visible)
                    {
                        Ekran.Alan<ComboBox>(form, "comboBox_kkarti_hesapkodu").Text = "ST-R1";
                        Ekran.Tikla(form, "button_kkarti_tamam");
                    }
                    form.Close();
                });
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(60.00m, Convert.ToDecimal(Deger("select bakiye from banka where kodno = @p0", "ST-R1")));
            Assert.Equal(9m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U15")));
            string fis = YazarkasaKaydi();
            Assert.Contains("ST-U15 adı", fis);
            Assert.Contains("KREDİ KARTI  60.00", fis);
        }

        // A retail sale paid in two parts through the fiscal register: 20 in cash and the rest
        // (100, which the panel proposes) by card. The register takes both payments on one
        // receipt; the till and the card account each grow by their part.
        [Fact]
        public void PerakendeParcaliOdemeYazarkasadanGecer()
        {
            UrunEkle("ST-U16", 50);
            KasaEkle("ST-K3");
            KkartiEkle("ST-R2");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                YazarkasaIle(delegate
                {
                    FormPeraSatis form = PerakendeAc("ST-U16", "2");
                    Assert.True(Ekran.Alan<Button>(form, "button_parcali").Enabled);
                    Ekran.Tikla(form, "button_parcali");
                    Assert.True(Ekran.Alan<GroupBox>(form, "groupBox7").Visible);
                    ComboBox yer = Ekran.Alan<ComboBox>(form, "comboBox_parca_yer");
                    ComboBox hesap = Ekran.Alan<ComboBox>(form, "comboBox_parca_hesapkodu");
                    TextBox tutar = Ekran.Alan<TextBox>(form, "textBox_parca_tutar");
                    yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                    hesap.Text = "ST-K3";
                    tutar.Text = "20";
                    Ekran.Tikla(form, "button_parca_ekle");
                    Assert.Equal(100m, Convert.ToDecimal(tutar.Text));
                    yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
                    hesap.Text = "ST-R2";
                    Ekran.Tikla(form, "button_parca_ekle");
                    Assert.Equal(3, Ekran.Alan<C1FlexGrid>(form, "c1FlexGridParca").Rows.Count);
                    Ekran.Tikla(form, "button_parca_tamam");
                    form.Close();
                });
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(20.00m, Convert.ToDecimal(Deger("select bakiye from kasa where kodno = @p0", "ST-K3")));
            Assert.Equal(100.00m, Convert.ToDecimal(Deger("select bakiye from banka where kodno = @p0", "ST-R2")));
            Assert.Equal(8m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U16")));
            string fis = YazarkasaKaydi();
            Assert.Contains("ÖDEME NAKİT  20.00", fis);
            Assert.Contains("KREDİ KARTI  100.00", fis);
        }

        // A saved quote opened from the orders and quotes list and saved as a new quote ("farklı
        // kaydet") with one more line: the old quote keeps its one line and a second quote of the
        // account (tur 't', durum 4) holds both lines; the stock does not move.
        [Fact]
        public void TeklifFarkliKaydedilir()
        {
            CariEkle("ST-C8");
            UrunEkle("ST-U17", 30);
            UrunEkle("ST-U18", 20);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormTeklifDuz duzen;
                int id;
                FormSipTekIsl liste = TeklifDuzenle("ST-C8", "ST-U17", "ST-U18", out duzen, out id);
                Assert.True(Ekran.Alan<Button>(duzen, "button_satisyapsonfarklikaydet").Visible);
                Ekran.Tikla(duzen, "button_satisyapsonfarklikaydet");
                Assert.Empty(Oturum.Ac().MdiChildren.OfType<FormTeklifDuz>());
                liste.Close();
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(1, Convert.ToInt32(Deger("select count(*) from siptekdetay where anaislemid = @p0", id)));
            }
            Assert.Equal(2, Convert.ToInt32(Deger("select count(*) from siptek where tur = 't' and durum = 4 and yerkod = @p0", "ST-C8")));
            Assert.Equal(2, Convert.ToInt32(Deger("select count(*) from siptekdetay where anaislemid = (select max(id) from siptek where yerkod = @p0)", "ST-C8")));
            Assert.Equal(132.00m, Convert.ToDecimal(Deger("select tutar from siptek where id = (select max(id) from siptek where yerkod = @p0)", "ST-C8")));
            Assert.Equal(10m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U17")));
        }

        // A quote edited from the orders and quotes list is saved: the edit screen closes itself
        // and the list, the screen shown again, refreshes at once, as its Activated handler does
        // when Windows activates it, and shows the quote's new total (3 x 30 + 20, with 20 % VAT).
        [Fact]
        public void DuzenlenenTeklifListedeHemenGorunur()
        {
            CariEkle("ST-C9");
            UrunEkle("ST-U20", 30);
            UrunEkle("ST-U21", 20);
            using (var ekran = new Ekran())
            {
                FormTeklifDuz duzen;
                int id;
                FormSipTekIsl liste = TeklifDuzenle("ST-C9", "ST-U20", "ST-U21", out duzen, out id);
                Ekran.Tikla(duzen, "button_satisyapson");
                Assert.Same(liste, Oturum.Ac().ActiveMdiChild);
                C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(liste, "c1FlexGrids1");
                Assert.Equal(new[] { 132m }, Enumerable.Range(1, grid.Rows.Count - 1)
                    .Where(r => Convert.ToString(grid[r, "id"]) == id.ToString()).Select(r => Convert.ToDecimal(grid[r, "tutar"])));
                liste.Close();
                Assert.Empty(ekran.Mesajlar);
            }
        }

        // A split payment whose parts do not add up to the sale's total (20 of 60) is refused
        // with the code's message; nothing is sent to the register or saved.
        [Fact]
        public void ParcaliOdemeEksikReddedilir()
        {
            UrunEkle("ST-U19", 50);
            KasaEkle("ST-K4");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                FormPeraSatis form = PerakendeAc("ST-U19", "1");
                Ekran.Tikla(form, "button_parcali");
                Ekran.Alan<ComboBox>(form, "comboBox_parca_yer").Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                Ekran.Alan<ComboBox>(form, "comboBox_parca_hesapkodu").Text = "ST-K4";
                Ekran.Alan<TextBox>(form, "textBox_parca_tutar").Text = "20";
                Ekran.Tikla(form, "button_parca_ekle");
                Ekran.Tikla(form, "button_parca_tamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormPeraSatis", "mesaj16") }, ekran.Mesajlar);
                form.Close();
            }
            Assert.Equal(0m, Convert.ToDecimal(Deger("select bakiye from kasa where kodno = @p0", "ST-K4")));
            Assert.Equal(10m, Convert.ToDecimal(Deger("select miktar from urunler where kodno = @p0", "ST-U19")));
        }

        // Scaled to Mono's font, each total's name on the order, quote, sale-edit and merge
        // screens ends before its amount and the amount before the currency box; the VAT name
        // takes one colon. The edit screens are built as their lists' edit buttons build them.
        [Fact]
        public void SatirPanelininToplamlariCakismaz()
        {
            using (new Ekran())
            {
                MdiForm ana = Oturum.Ac();
                foreach (Form form in new Form[] { Ac<FormSiparisHaz>(ID.ID_SIPARIS_HAZ), Ac<FormTeklifHaz>(ID.ID_TEKLIF_HAZ), new FormSatisDuz(), new FormSiparisDuz(), new FormTeklifDuz(), new FormSatisBir() })
                {
                    form.MdiParent = ana;
                    form.Show();
                    Application.DoEvents();
                    Assert.True(Ekran.Alan<Control>(form, "label_toplam_tutar").Right <= Ekran.Alan<Control>(form, "label_toplam_tutar_de").Left, form.Name);
                    Assert.True(Ekran.Alan<Control>(form, "label_toplam_tutar_de").Right <= Ekran.Alan<Control>(form, "comboBoxtpt").Left, form.Name);
                    Assert.DoesNotContain(": :", Ekran.Alan<Control>(form, "label_toplam_kdv").Text);
                    form.Close();
                }
            }
        }

        // The retail screen's change due: with the note amounts 100 and 200 set in the general
        // settings and a 120 sale, the 200 note shows with 80 change and the 100 note, which does
        // not cover the total, shows not at all; 150 typed as received shows 30.
        [Fact]
        public void PerakendeParaUstuGosterilir()
        {
            UrunEkle("ST-PU1", 100);
            string ustu1 = Ayar.para_ustu1, ustu2 = Ayar.para_ustu2;
            Ayar.para_ustu1 = "100";
            Ayar.para_ustu2 = "200";
            try
            {
                using (new Ekran { Cevap = DialogResult.Yes })
                {
                    FormPeraSatis form = PerakendeAc("ST-PU1", "1");
                    Ekran.Bekle(() => Ekran.Alan<GroupBox>(form, "groupBox1").Visible);
                    Assert.False(Ekran.Alan<Label>(form, "label_pausba1").Visible);
                    Assert.True(Ekran.Alan<Label>(form, "label_pausba2").Visible);
                    Assert.Equal("200", Ekran.Alan<Label>(form, "label_pausba2").Text);
                    Assert.Equal(Zalsatia.paraformatliGosterim2(80m), Ekran.Alan<Label>(form, "label_paus2").Text);
                    TextBox alinan = Ekran.Alan<TextBox>(form, "textBox_pausba7");
                    Assert.True(alinan.Visible);
                    alinan.Text = "150";
                    Assert.Equal(Zalsatia.paraformatliGosterim2(30m), Ekran.Alan<Label>(form, "label_paus7").Text);
                    form.Close();
                }
            }
            finally
            {
                Ayar.para_ustu1 = ustu1;
                Ayar.para_ustu2 = ustu2;
            }
        }
    }
}
