using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AxXtremeCommandBars;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    public class AlisTest
    {
        // The program's SqlConnection (the one it is built with, not System.Data's) is reached by
        // its type, since this project sees both under one name. The company is the one opened
        // at the login.
        static object Sorgu(string sql, params object[] degerler)
        {
            Oturum.Ac();
            return Calistir(Zalsatia.sirketdosyaadi, sql, degerler);
        }

        static object Calistir(string dosya, string sql, params object[] degerler)
        {
            return Oturum.Deger(dosya, sql, degerler);
        }

        static string AnaParaBirimi()
        {
            Oturum.Ac();
            object ilk = ((IList)typeof(Zalsatia).GetField("paraBirimleriList").GetValue(null))[0];
            return (string)ilk.GetType().GetProperty("kod").GetValue(ilk);
        }

        // An active supplier with a zero balance and an active product (no VAT, a tax-exclusive
        // purchase price in the main currency), as their definition screens leave them.
        static void CariEkle(string kod)
        {
            Sorgu("insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret) " +
                "values (@p0,@p1,0,'s',@p2,'1',0,'','','','','','','','','','','','','','','','','','','','','','',1,'')", kod, kod + " Tedarik", AnaParaBirimi());
        }

        static void UrunEkle(string kod, decimal fiyat)
        {
            Sorgu("insert into urunler (kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) " +
                "values (@p0,@p1,'ADET',0,@p0,'',0,@p2,@p2,@p2,@p2,@p3,@p3,@p3,@p3,'h','h','h','h','','','','','','','','','','',0,1)", kod, kod + " Ürün", fiyat, AnaParaBirimi());
        }

        static decimal Sayi(string sql, params object[] degerler)
        {
            return Convert.ToDecimal(Sorgu(sql, degerler));
        }

        static Form MenudenAc(int komut, string ad)
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(cubuk.FindControl(XTPControlType.xtpControlButton, komut, false, true)));
            Application.DoEvents();
            return Application.OpenForms[ad];
        }

        // A product typed by its code into the entry row (its purchase price comes in) and added
        // with the given quantity.
        static void SatirEkle(Form form, string urun, string miktar)
        {
            TextBox kod = Ekran.Alan<TextBox>(form, "textBoxkb");
            kod.Text = urun;
            Ekran.Cagir(form, "textBoxkb_Leave", kod, EventArgs.Empty);
            Ekran.Alan<TextBox>(form, "textBoxmi").Text = miktar;
            Ekran.Tikla(form, "button_ekle");
        }

        // Goes to the totals panel and types the supplier's code.
        static void ToplamaGec(Form form, string cari)
        {
            Ekran.Tikla(form, "button_satisyap");
            TextBox kod = Ekran.Alan<TextBox>(form, "textBox_caheko");
            kod.Text = cari;
            Ekran.Cagir(form, "textBox_caheko_Leave", kod, EventArgs.Empty);
        }

        static void Kaydet(Form form, string cari)
        {
            ToplamaGec(form, cari);
            Ekran.Tikla(form, "button_satisyapson");
        }

        // A purchase order for the supplier with one line, prepared in FormSiparisHaz.
        static void SiparisHazirla(string cari, string urun, string miktar)
        {
            Form siparis = MenudenAc(ID.ID_SIPARIS_HAZ, "FormSiparisHaz");
            SatirEkle(siparis, urun, miktar);
            Ekran.Alan<ComboBox>(siparis, "comboBox_ac1").Text = cari + " siparişi";
            Kaydet(siparis, cari);
            siparis.Close();
        }

        // The order list filtered to the supplier's orders, with the supplier's order selected.
        static Form ListedeSec(string cari)
        {
            Form liste = MenudenAc(ID.ID_SIPTEK_ISL, "FormSipTekIsl");
            Ekran.Alan<TextBox>(liste, "textBoxf_yerkod").Text = cari;
            ComboBox tur = Ekran.Alan<ComboBox>(liste, "comboBoxf_tur");
            tur.Text = Zalsatia.dil.Get("Standart", "sipariş");
            Ekran.Cagir(liste, "comboBoxf_tur_SelectedValueChanged", tur, EventArgs.Empty);
            var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(liste, "c1FlexGrids1");
            Assert.Equal(2, grid.Rows.Count);
            grid.Row = 1;
            return liste;
        }

        // The supplier's statement (FormCariKart, opened from the account list) with its only
        // row of the given kind (a Standart key) selected.
        static Form EkstredeSec(string cari, string islem, out Form liste)
        {
            liste = MenudenAc(ID.ID_CARI_ISL, "FormCariLis");
            TextBox kod = Ekran.Alan<TextBox>(liste, "textBoxs1");
            kod.Text = cari;
            Ekran.Cagir(liste, "textBoxs1_KeyDown", kod, new KeyEventArgs(Keys.Enter));
            var cariler = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(liste, "c1FlexGrids1");
            Assert.Equal(2, cariler.Rows.Count);
            cariler.Row = 1;
            Ekran.Tikla(liste, "button_kartac");
            Form kart = Application.OpenForms.OfType<FormCariKart>().Last();
            var ekstre = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(kart, "c1FlexGrid1");
            ekstre.Row = Enumerable.Range(1, ekstre.Rows.Count - 1).Single(i => ekstre[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", islem));
            return kart;
        }

        // A purchase of two products from a supplier: the lines are added to the grid, the
        // purchase is saved with the success message, stock rises by each quantity and the
        // supplier's balance falls by the total (3 x 10 + 2 x 5).
        [Fact]
        public void IkiSatirliAlisStokVeTedarikciBakiyesineIsler()
        {
            CariEkle("ALS-A-C");
            UrunEkle("ALS-A-U1", 10);
            UrunEkle("ALS-A-U2", 5);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-A-U1", "3");
                SatirEkle(alis, "ALS-A-U2", "2");
                Assert.Equal(3, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1").Rows.Count);
                Ekran.Alan<TextBox>(alis, "textBox_fano").Text = "ALS-A-F1";
                Kaydet(alis, "ALS-A-C");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(3m, Sayi("select miktar from urunler where kodno=@p0", "ALS-A-U1"));
            Assert.Equal(2m, Sayi("select miktar from urunler where kodno=@p0", "ALS-A-U2"));
            Assert.Equal(-40m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-A-C"));
            Assert.Equal(1m, Sayi("select count(*) from hareket where islem=2 and faturano=@p0", "ALS-A-F1"));
        }

        // A purchase with no supplier code is refused with the code's own message and nothing
        // is booked.
        [Fact]
        public void CariKodsuzAlisReddedilir()
        {
            UrunEkle("ALS-B-U1", 4);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-B-U1", "1");
                Kaydet(alis, "");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj10") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(0m, Sayi("select miktar from urunler where kodno=@p0", "ALS-B-U1"));
        }

        // A purchase order prepared in FormSiparisHaz is saved as an order not yet received,
        // with its line, and is listed in FormSipTekIsl under its supplier.
        [Fact]
        public void SiparisKaydedilirVeListelenir()
        {
            CariEkle("ALS-C-C");
            UrunEkle("ALS-C-U1", 7);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-C-C", "ALS-C-U1", "4");
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal("s", Sorgu("select tur from siptek where yerkod=@p0", "ALS-C-C"));
                Assert.Equal(3m, Sayi("select durum from siptek where yerkod=@p0", "ALS-C-C"));
                Assert.Equal(28m, Sayi("select tutar from siptek where yerkod=@p0", "ALS-C-C"));
                Assert.Equal(4m, Sayi("select d.miktar from siptekdetay d, siptek s where d.anaislemid=s.id and s.yerkod=@p0", "ALS-C-C"));

                Form liste = ListedeSec("ALS-C-C");
                var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(liste, "c1FlexGrids1");
                Assert.Equal(Zalsatia.dil.Get("Standart", "alınmadı"), grid[1, "durum"].ToString());
                Assert.Equal(28m, Convert.ToDecimal(grid[1, "tutar"]));
                liste.Close();
            }
        }

        // A saved order opened from the list in FormSiparisDuz gets a second line and a new note;
        // saving it changes the same order (no new one) and closes the editor.
        [Fact]
        public void SiparisDuzenlenir()
        {
            CariEkle("ALS-D-C");
            UrunEkle("ALS-D-U1", 3);
            UrunEkle("ALS-D-U2", 8);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-D-C", "ALS-D-U1", "2");
                Form liste = ListedeSec("ALS-D-C");
                Ekran.Tikla(liste, "button_duzenle");
                Form duzen = Application.OpenForms["FormSiparisDuz"];
                Assert.Equal(2, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(duzen, "c1FlexGrid1").Rows.Count);
                SatirEkle(duzen, "ALS-D-U2", "1");
                Ekran.Alan<ComboBox>(duzen, "comboBox_ac1").Text = "ALS-D değişti";
                Ekran.Tikla(duzen, "button_satisyap");
                Ekran.Tikla(duzen, "button_satisyapson");
                Assert.Empty(ekran.Mesajlar);
                Assert.Null(Application.OpenForms["FormSiparisDuz"]);
                liste.Close();
            }
            Assert.Equal(1m, Sayi("select count(*) from siptek where yerkod=@p0", "ALS-D-C"));
            Assert.Equal("ALS-D değişti", Sorgu("select aciklama from siptek where yerkod=@p0", "ALS-D-C"));
            Assert.Equal(14m, Sayi("select tutar from siptek where yerkod=@p0", "ALS-D-C"));
            Assert.Equal(2m, Sayi("select count(*) from siptekdetay d, siptek s where d.anaislemid=s.id and s.yerkod=@p0", "ALS-D-C"));
        }

        // An order chosen in the list is turned into a purchase: FormAlisYap opens with the
        // order's line and supplier, the save books the stock and the supplier's balance, marks
        // the order received and closes the purchase screen.
        [Fact]
        public void SiparisAlisaDonusur()
        {
            CariEkle("ALS-E-C");
            UrunEkle("ALS-E-U1", 6);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-E-C", "ALS-E-U1", "5");
                Form liste = ListedeSec("ALS-E-C");
                Ekran.Tikla(liste, "button_alsat");
                Ekran.Tikla(liste, "buttonptd_tamam");
                Form alis = Application.OpenForms["FormAlisYap"];
                Assert.Equal(2, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1").Rows.Count);
                Ekran.Tikla(alis, "button_satisyap");
                Assert.Equal("ALS-E-C", Ekran.Alan<TextBox>(alis, "textBox_caheko").Text);
                Ekran.Tikla(alis, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                Assert.Null(Application.OpenForms["FormAlisYap"]);
                liste.Close();
            }
            Assert.Equal(1m, Sayi("select durum from siptek where yerkod=@p0", "ALS-E-C"));
            Assert.Equal(5m, Sayi("select miktar from urunler where kodno=@p0", "ALS-E-U1"));
            Assert.Equal(-30m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-E-C"));
        }

        // An order line priced VAT included with withholding (2 x 120 at 20 % VAT, rate 5/10:
        // 240 less half of its 40 VAT, 220) is half received: the order keeps the other half at
        // 110, its withholding still taken off.
        [Fact]
        public void KismenAlinanSiparisKdvDahilSatirdaTevkifatiDuser()
        {
            CariEkle("ALS-TV-C");
            Sorgu("insert into urunler (kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) " +
                "values (@p0,@p1,'ADET',20,@p0,'',0,120,120,120,120,@p2,@p2,@p2,@p2,'d','d','d','d','','','','','','','','','','',0,1)", "ALS-TV-U1", "ALS-TV-U1 Ürün", AnaParaBirimi());
            bool tevkifatVar = Ayar.tevkifat_var, sipEksilt = Ayar.sipeksilt;
            Ayar.tevkifat_var = true;
            Ayar.sipeksilt = true;
            try
            {
                using (var ekran = new Ekran())
                {
                    Form siparis = MenudenAc(ID.ID_SIPARIS_HAZ, "FormSiparisHaz");
                    Ekran.Alan<ComboBox>(siparis, "comboBoxkd").Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    Ekran.Alan<ComboBox>(siparis, "comboBoxtev").Text = "5/10";
                    SatirEkle(siparis, "ALS-TV-U1", "2");
                    Kaydet(siparis, "ALS-TV-C");
                    siparis.Close();
                    Assert.Equal(220m, Sayi("select tutar from siptek where yerkod=@p0", "ALS-TV-C"));

                    Form liste = ListedeSec("ALS-TV-C");
                    Ekran.Tikla(liste, "button_alsat");
                    Ekran.Tikla(liste, "buttonptd_tamam");
                    Form alis = Application.OpenForms["FormAlisYap"];
                    var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1");
                    Ekran.Cagir(grid, "SelectCell", 1, grid.Cols["miktar"].Index, false, true);
                    grid[1, "miktar"] = "1";
                    Ekran.Cagir(alis, "c1FlexGrid1_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(1, grid.Cols["miktar"].Index));
                    Ekran.Tikla(alis, "button_satisyap");
                    Ekran.Tikla(alis, "button_satisyapson");
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                    liste.Close();
                }
            }
            finally
            {
                Ayar.tevkifat_var = tevkifatVar;
                Ayar.sipeksilt = sipEksilt;
            }
            Assert.Equal(1m, Sayi("select d.miktar from siptekdetay d, siptek s where d.anaislemid=s.id and s.yerkod=@p0", "ALS-TV-C"));
            Assert.Equal(110m, Sayi("select tutar from siptek where yerkod=@p0", "ALS-TV-C"));
        }

        // An order with a line priced VAT included with withholding (2 x 120 at 20 % VAT, rate
        // 5/10), under the default setting that puts ÖTV in the VAT base, is saved at 220 (240
        // less half of its 40 VAT); opened from the list in FormSiparisDuz and saved again, it
        // keeps 220.
        [Fact]
        public void KdvDahilTevkifatliSiparisDuzenlenir()
        {
            CariEkle("T10-TD-C");
            Sorgu("insert into urunler (kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) " +
                "values (@p0,@p1,'ADET',20,@p0,'',0,120,120,120,120,@p2,@p2,@p2,@p2,'d','d','d','d','','','','','','','','','','',0,1)", "T10-TD-U1", "T10-TD-U1 Ürün", AnaParaBirimi());
            bool tevkifatVar = Ayar.tevkifat_var;
            Ayar.tevkifat_var = true;
            try
            {
                using (var ekran = new Ekran())
                {
                    Form siparis = MenudenAc(ID.ID_SIPARIS_HAZ, "FormSiparisHaz");
                    Ekran.Alan<ComboBox>(siparis, "comboBoxkd").Text = Zalsatia.dil.Get("Standart", "kdvdahil");
                    Ekran.Alan<ComboBox>(siparis, "comboBoxtev").Text = "5/10";
                    SatirEkle(siparis, "T10-TD-U1", "2");
                    Kaydet(siparis, "T10-TD-C");
                    siparis.Close();
                    Assert.Equal(220m, Sayi("select tutar from siptek where yerkod=@p0", "T10-TD-C"));

                    Form liste = ListedeSec("T10-TD-C");
                    Ekran.Tikla(liste, "button_duzenle");
                    Form duzen = Application.OpenForms["FormSiparisDuz"];
                    Ekran.Tikla(duzen, "button_satisyap");
                    Ekran.Tikla(duzen, "button_satisyapson");
                    Assert.Empty(ekran.Mesajlar);
                    Assert.Null(Application.OpenForms["FormSiparisDuz"]);
                    liste.Close();
                }
            }
            finally
            {
                Ayar.tevkifat_var = tevkifatVar;
            }
            Assert.Equal(220m, Sayi("select tutar from siptek where yerkod=@p0", "T10-TD-C"));
        }

        // A saved purchase is seen in its supplier's statement (FormCariKart, opened from the
        // account list); opened from there in FormAlisDuz it gets a second line, and its save
        // books the new stock and the new total on the supplier (2 x 4 + 3 x 3) in place of the
        // old ones, still as one purchase.
        [Fact]
        public void AlisCariEkstresindenDuzenlenir()
        {
            CariEkle("ALS-F-C");
            UrunEkle("ALS-F-U1", 4);
            UrunEkle("ALS-F-U2", 3);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-F-U1", "2");
                Kaydet(alis, "ALS-F-C");
                alis.Close();

                Form liste;
                Form kart = EkstredeSec("ALS-F-C", "alışyapıldı", out liste);
                Ekran.Tikla(kart, "button_duzenle");

                Form duzen = Application.OpenForms["FormAlisDuz"];
                Assert.Equal(2, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(duzen, "c1FlexGrid1").Rows.Count);
                SatirEkle(duzen, "ALS-F-U2", "3");
                Ekran.Tikla(duzen, "button_satisyap");
                Ekran.Tikla(duzen, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                Assert.Null(Application.OpenForms["FormAlisDuz"]);
                kart.Close();
                liste.Close();
            }
            Assert.Equal(2m, Sayi("select miktar from urunler where kodno=@p0", "ALS-F-U1"));
            Assert.Equal(3m, Sayi("select miktar from urunler where kodno=@p0", "ALS-F-U2"));
            Assert.Equal(-17m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-F-C"));
            Assert.Equal(1m, Sayi("select count(*) from hareket h, cariler c where h.islem=2 and h.yerid=c.id and c.kodno=@p0", "ALS-F-C"));
        }

        // A wrong line is removed from the grid and an invoice discount is taken off the lines:
        // the saved purchase books only the kept line, at its price less the discount (10 - 2).
        [Fact]
        public void AlisSatirSilinirVeFaturaAltiIskontoDusulur()
        {
            CariEkle("ALS-G-C");
            UrunEkle("ALS-G-U1", 10);
            UrunEkle("ALS-G-U2", 5);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-G-U1", "1");
                SatirEkle(alis, "ALS-G-U2", "1");
                var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1");
                grid.Row = 2;
                Ekran.Tikla(alis, "button_securunsil");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("ALS-G-U1", grid[1, "kodno"].ToString());
                Ekran.Tikla(alis, "button_fataltiskonto");
                Ekran.Alan<TextBox>(alis, "textBoxait").Text = "2";
                Ekran.Tikla(alis, "button_altisktuttamam");
                Kaydet(alis, "ALS-G-C");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(1m, Sayi("select miktar from urunler where kodno=@p0", "ALS-G-U1"));
            Assert.Equal(0m, Sayi("select miktar from urunler where kodno=@p0", "ALS-G-U2"));
            Assert.Equal(-8m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-G-C"));
        }

        // The supplier is paid in the same save from a cash box chosen by its code: the
        // purchase (2 x 10) lowers the supplier's balance, the payment (15) raises it again and
        // leaves the cash box.
        [Fact]
        public void AlistaKasadanOdemeYapilir()
        {
            CariEkle("ALS-H-C");
            UrunEkle("ALS-H-U1", 10);
            Sorgu("insert into kasa (kodno,adi,bakiye,pt,bilgi1,bilgi2,aktif,varsayilan) values (@p0,@p1,0,@p2,'','',1,0)", "ALS-H-K", "ALS-H Kasa", AnaParaBirimi());
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-H-U1", "2");
                ToplamaGec(alis, "ALS-H-C");
                Ekran.Alan<ComboBox>(alis, "comboBox_aoyer").Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                TextBox yer = Ekran.Alan<TextBox>(alis, "textBox_aoyerkod");
                yer.Text = "ALS-H-K";
                Ekran.Cagir(alis, "textBox_aoyerkod_Leave", yer, EventArgs.Empty);
                Assert.Equal("ALS-H Kasa", Ekran.Alan<TextBox>(alis, "textBox_aoyeradi").Text);
                Ekran.Alan<TextBox>(alis, "textBox_alode_tutar").Text = "15";
                Ekran.Tikla(alis, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(-5m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-H-C"));
            Assert.Equal(-15m, Sayi("select bakiye from kasa where kodno=@p0", "ALS-H-K"));
            Assert.Equal(1m, Sayi("select count(*) from hareket h, cariler c where h.islem=4 and h.yerid=c.id and c.kodno=@p0", "ALS-H-C"));
        }

        // A saved purchase is deleted from its supplier's statement after the question is
        // answered: its stock and its debt to the supplier go back, and the purchase is gone.
        [Fact]
        public void AlisCariEkstresindenSilinir()
        {
            CariEkle("ALS-I-C");
            UrunEkle("ALS-I-U1", 4);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-I-U1", "2");
                Kaydet(alis, "ALS-I-C");
                alis.Close();
                ekran.Mesajlar.Clear();

                Form liste;
                Form kart = EkstredeSec("ALS-I-C", "alışyapıldı", out liste);
                ekran.Cevap = DialogResult.Yes;
                Ekran.Tikla(kart, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
                kart.Close();
                liste.Close();
            }
            Assert.Equal(0m, Sayi("select miktar from urunler where kodno=@p0", "ALS-I-U1"));
            Assert.Equal(0m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-I-C"));
            Assert.Equal(0m, Sayi("select count(*) from hareket h, cariler c where h.islem=2 and h.yerid=c.id and c.kodno=@p0", "ALS-I-C"));
        }

        // A sale is returned from the customer's statement: FormAlisYap opens with the sale's
        // line and customer, and its save books the goods back into stock and the amount back
        // off the customer's balance, then closes.
        [Fact]
        public void SatisIadesiAlisOlarakKaydedilir()
        {
            CariEkle("ALS-J-C");
            UrunEkle("ALS-J-U1", 5);
            Sorgu("update urunler set miktar=3 where kodno=@p0", "ALS-J-U1");
            using (var ekran = new Ekran())
            {
                Form satis = MenudenAc(ID.ID_SATIS_ISL, "FormSatisYap");
                SatirEkle(satis, "ALS-J-U1", "2");
                Kaydet(satis, "ALS-J-C");
                satis.Close();
                Assert.Equal(10m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-J-C"));
                ekran.Mesajlar.Clear();

                Form liste;
                Form kart = EkstredeSec("ALS-J-C", "satışyapıldı", out liste);
                Ekran.Tikla(kart, "button_iade");
                Form alis = Application.OpenForms["FormAlisYap"];
                Assert.Equal(2, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1").Rows.Count);
                Ekran.Tikla(alis, "button_satisyap");
                Assert.Equal("ALS-J-C", Ekran.Alan<TextBox>(alis, "textBox_caheko").Text);
                Ekran.Tikla(alis, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                Assert.Null(Application.OpenForms["FormAlisYap"]);
                kart.Close();
                liste.Close();
            }
            Assert.Equal(3m, Sayi("select miktar from urunler where kodno=@p0", "ALS-J-U1"));
            Assert.Equal(0m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-J-C"));
        }

        // The supplier is picked at the start from the account list (filtered by its code); the
        // totals panel takes it over and the purchase is booked on it.
        [Fact]
        public void AlisCariListedenSecilir()
        {
            CariEkle("ALS-P-C");
            UrunEkle("ALS-P-U1", 9);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                Ekran.Tikla(alis, "button_carihesabisec");
                Ekran.Alan<TextBox>(alis, "textBoxcs1").Text = "ALS-P-C";
                Ekran.Cagir(alis, "sorgucs1");
                var cariler = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGridcs1");
                Assert.Equal(2, cariler.Rows.Count);
                cariler.Row = 1;
                Ekran.Tikla(alis, "button_cari_seciliyisec");
                Assert.True(Ekran.Alan<Control>(alis, "groupBox1").Visible);
                SatirEkle(alis, "ALS-P-U1", "1");
                Ekran.Tikla(alis, "button_satisyap");
                Assert.Equal("ALS-P-C", Ekran.Alan<TextBox>(alis, "textBox_caheko").Text);
                Ekran.Tikla(alis, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(-9m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-P-C"));
        }

        // A line's quantity typed into the grid recomputes the line and the totals, and the save
        // books the new quantity (4 x 6).
        [Fact]
        public void AlisSatirMiktariGriddeDegisir()
        {
            CariEkle("ALS-Q-C");
            UrunEkle("ALS-Q-U1", 6);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-Q-U1", "1");
                var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1");
                Ekran.Cagir(grid, "SelectCell", 1, grid.Cols["miktar"].Index, false, true);
                grid[1, "miktar"] = "4";
                Ekran.Cagir(alis, "c1FlexGrid1_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(1, grid.Cols["miktar"].Index));
                Assert.Equal(24m, Convert.ToDecimal(Ekran.Alan<Label>(alis, "label_toplam_geneltoplam_de").Text));
                Kaydet(alis, "ALS-Q-C");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(4m, Sayi("select miktar from urunler where kodno=@p0", "ALS-Q-U1"));
            Assert.Equal(-24m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-Q-C"));
        }

        // A rounding of -1 on a 20 purchase gives a final total of 19; a payment typed in the
        // purchase's currency leaves the rest shown with that currency; the purchase is booked
        // at the rounded total.
        [Fact]
        public void AlistaYuvarlamaVeKalanTutar()
        {
            CariEkle("ALS-R-C");
            UrunEkle("ALS-R-U1", 20);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-R-U1", "1");
                ToplamaGec(alis, "ALS-R-C");
                TextBox yu = Ekran.Alan<TextBox>(alis, "textBox_yu");
                yu.Text = "-1";
                Ekran.Cagir(alis, "textBox_yu_Leave", yu, EventArgs.Empty);
                Assert.Equal(19m, Convert.ToDecimal(Ekran.Alan<TextBox>(alis, "textBox_sogeto").Text));
                Ekran.Alan<TextBox>(alis, "textBox_alode_tutar").Text = "15";
                Assert.Equal(4m, Convert.ToDecimal(Ekran.Alan<TextBox>(alis, "textBox_katu").Text));
                Assert.Equal(AnaParaBirimi(), Ekran.Alan<Label>(alis, "label_katu_pt").Text);
                Ekran.Alan<TextBox>(alis, "textBox_alode_tutar").Text = "";
                Ekran.Tikla(alis, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(-19m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-R-C"));
        }

        // A second purchase from the same supplier under an invoice number already booked is
        // refused with the code's own message; only the first one raises the stock.
        [Fact]
        public void AyniFaturaNoluAlisReddedilir()
        {
            CariEkle("ALS-S-C");
            UrunEkle("ALS-S-U1", 3);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-S-U1", "1");
                Ekran.Alan<TextBox>(alis, "textBox_fano").Text = "ALS-S-F1";
                Kaydet(alis, "ALS-S-C");
                ekran.Mesajlar.Clear();
                SatirEkle(alis, "ALS-S-U1", "5");
                Ekran.Alan<TextBox>(alis, "textBox_fano").Text = "ALS-S-F1";
                Kaydet(alis, "ALS-S-C");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj65") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(1m, Sayi("select miktar from urunler where kodno=@p0", "ALS-S-U1"));
        }

        // An order chosen in the list is deleted after the question is answered: the order and
        // its lines are gone and the list is emptied.
        [Fact]
        public void SiparisListedenSilinir()
        {
            CariEkle("ALS-K-C");
            UrunEkle("ALS-K-U1", 2);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-K-C", "ALS-K-U1", "1");
                object id = Sorgu("select id from siptek where yerkod=@p0", "ALS-K-C");
                Form liste = ListedeSec("ALS-K-C");
                ekran.Cevap = DialogResult.Yes;
                Ekran.Tikla(liste, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormSipTekIsl", "mesaj1") }, ekran.Mesajlar);
                Assert.Equal(1, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(liste, "c1FlexGrids1").Rows.Count);
                liste.Close();
                Assert.Equal(0m, Sayi("select count(*) from siptek where yerkod=@p0", "ALS-K-C"));
                Assert.Equal(0m, Sayi("select count(*) from siptekdetay where anaislemid=@p0", id));
            }
        }

        // A saved order opened in FormSiparisDuz is saved as a new order: the old one stays and
        // a second one with the same line is added, not yet received.
        [Fact]
        public void SiparisFarkliKaydedilir()
        {
            CariEkle("ALS-L-C");
            UrunEkle("ALS-L-U1", 5);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-L-C", "ALS-L-U1", "2");
                Form liste = ListedeSec("ALS-L-C");
                Ekran.Tikla(liste, "button_duzenle");
                Form duzen = Application.OpenForms["FormSiparisDuz"];
                Ekran.Tikla(duzen, "button_satisyap");
                Ekran.Tikla(duzen, "button_satisyapsonfarklikaydet");
                Assert.Empty(ekran.Mesajlar);
                if (Application.OpenForms["FormSiparisDuz"] != null) duzen.Close();
                liste.Close();
            }
            Assert.Equal(2m, Sayi("select count(*) from siptek where yerkod=@p0 and durum=3 and tutar=10", "ALS-L-C"));
            Assert.Equal(2m, Sayi("select count(*) from siptekdetay d, siptek s where d.anaislemid=s.id and s.yerkod=@p0", "ALS-L-C"));
        }

        // With "show products" on, the order list shows each order's lines under it (a caption
        // row and the product row with its code and quantity).
        [Fact]
        public void SiparisListesiUrunleriGosterir()
        {
            CariEkle("ALS-M-C");
            UrunEkle("ALS-M-U1", 5);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-M-C", "ALS-M-U1", "3");
                Form liste = ListedeSec("ALS-M-C");
                ComboBox goster = Ekran.Alan<ComboBox>(liste, "comboBox_urunlerigoster");
                goster.Text = Zalsatia.dil.Get("Standart", "evet");
                Ekran.Cagir(liste, "comboBox_urunlerigoster_SelectedValueChanged", goster, EventArgs.Empty);
                var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(liste, "c1FlexGrids1");
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal("ALS-M-U1", grid[3, "durum"].ToString());
                Assert.Equal(3m, Convert.ToDecimal(grid[3, "yerkod"]));
                Assert.Empty(ekran.Mesajlar);
                liste.Close();
            }
        }

        // The filtered order list is printed to the preview and the preview is closed again.
        [Fact]
        public void SiparisListesiYazdirilir()
        {
            CariEkle("ALS-N-C");
            UrunEkle("ALS-N-U1", 5);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-N-C", "ALS-N-U1", "1");
                Form liste = ListedeSec("ALS-N-C");
                Ekran.Tikla(liste, "button_yazdir");
                Assert.True(Ekran.Alan<Control>(liste, "groupBox_priview").Visible);
                Assert.NotNull(Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(liste, "c1PrintPreviewControl1").Document);
                Ekran.Tikla(liste, "button_priview");
                Assert.False(Ekran.Alan<Control>(liste, "groupBox_priview").Visible);
                Assert.Empty(ekran.Mesajlar);
                liste.Close();
            }
        }

        // One order is printed with a document layout (tt_base0's yazdirayar2, tur 'b'): the
        // layout panel takes the order's note, and the print goes to the preview.
        [Fact]
        public void SiparisBelgesiYazdirilir()
        {
            CariEkle("ALS-O-C");
            UrunEkle("ALS-O-U1", 5);
            Calistir("tt_base0.mdf", "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi) values ('b','ALS-O-Y',210,297,0,0,'Arial','d',5,0,'h','h','h','h')");
            object ayar = Calistir("tt_base0.mdf", "select id from yazdirayar2 where adi='ALS-O-Y'");
            foreach (string obje in new[] { "ust_cariadi/20/20/300/20/10/l/n/-16777216/-1/", "ust_aciklama1/40/20/300/20/10/l/n/-16777216/-1/", "urun_adi/100/20/300/20/10/l/n/-16777216/-1/", "alt_geneltoplam/900/20/300/20/10/r/k/-16777216/-1/" })
                Calistir("tt_base0.mdf", "insert into yazdirayar2det (obje,anaid) values (@p0,@p1)", obje, ayar);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-O-C", "ALS-O-U1", "1");
                Form liste = ListedeSec("ALS-O-C");
                Ekran.Tikla(liste, "button_secyazdir");
                Assert.Equal("ALS-O-C siparişi", Ekran.Alan<ComboBox>(liste, "comboBoxy_acik1").Text);
                ComboBox ayarlar = Ekran.Alan<ComboBox>(liste, "comboBoxy_yazdir_ayar");
                ayarlar.Text = "ALS-O-Y";
                Ekran.Cagir(liste, "comboBoxy_yazdir_ayar_SelectedValueChanged", ayarlar, EventArgs.Empty);
                Assert.True(Ekran.Alan<ComboBox>(liste, "comboBoxy_acik1").Enabled);
                Ekran.Tikla(liste, "buttony_yazdir");
                Assert.True(Ekran.Alan<Control>(liste, "groupBox_priview").Visible);
                Assert.NotNull(Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(liste, "c1PrintPreviewControl1").Document);
                Assert.Empty(ekran.Mesajlar);
                liste.Close();
            }
        }

        // The list's status filter "received" hides an order not yet received.
        [Fact]
        public void SiparisListesiDurumaGoreSuzulur()
        {
            CariEkle("ALS-U-C");
            UrunEkle("ALS-U-U1", 5);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-U-C", "ALS-U-U1", "1");
                Form liste = ListedeSec("ALS-U-C");
                ComboBox durum = Ekran.Alan<ComboBox>(liste, "comboBoxf_durum");
                durum.Text = Zalsatia.dil.Get("Standart", "alındısatıldı");
                Ekran.Cagir(liste, "comboBoxf_durum_SelectedValueChanged", durum, EventArgs.Empty);
                Assert.Equal(1, Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(liste, "c1FlexGrids1").Rows.Count);
                liste.Close();
            }
        }

        // An order with a validity date keeps that date.
        [Fact]
        public void SiparisGecerlilikTarihiKaydedilir()
        {
            CariEkle("ALS-T-C");
            UrunEkle("ALS-T-U1", 5);
            DateTime gecerli = DateTime.Today.AddDays(7);
            using (var ekran = new Ekran())
            {
                Form siparis = MenudenAc(ID.ID_SIPARIS_HAZ, "FormSiparisHaz");
                SatirEkle(siparis, "ALS-T-U1", "1");
                ToplamaGec(siparis, "ALS-T-C");
                CheckBox gecerlilik = Ekran.Alan<CheckBox>(siparis, "checkBox1");
                gecerlilik.Checked = true;
                Assert.True(Ekran.Alan<DateTimePicker>(siparis, "dateTimePicker2").Enabled);
                Ekran.Alan<DateTimePicker>(siparis, "dateTimePicker2").Value = gecerli;
                Ekran.Tikla(siparis, "button_satisyapson");
                Assert.Empty(ekran.Mesajlar);
                siparis.Close();
            }
            Assert.Equal(gecerli, Convert.ToDateTime(Sorgu("select gectarih from siptek where yerkod=@p0", "ALS-T-C")).Date);
        }

        // A product is searched in the list with the products shown: typed into the search
        // box, its code and its name (both matching) are counted and the first hit is marked.
        [Fact]
        public void SiparisListesindeUrunAranir()
        {
            CariEkle("ALS-W-C");
            UrunEkle("ALS-W-U1", 5);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-W-C", "ALS-W-U1", "1");
                Form liste = ListedeSec("ALS-W-C");
                ComboBox goster = Ekran.Alan<ComboBox>(liste, "comboBox_urunlerigoster");
                goster.Text = Zalsatia.dil.Get("Standart", "evet");
                Ekran.Cagir(liste, "comboBox_urunlerigoster_SelectedValueChanged", goster, EventArgs.Empty);
                Ekran.Tikla(liste, "button_urunara");
                Assert.True(Ekran.Alan<Control>(liste, "groupBox_urunara").Visible);
                Ekran.Alan<TextBox>(liste, "textBox_urunara").Text = "als-w-u1";
                Assert.Equal(Zalsatia.dil.Get("FormCariKart", "urunara_bulunan") + " 2", Ekran.Alan<Label>(liste, "label_urunara_bulunan").Text);
                Assert.Equal("1", Ekran.Alan<Label>(liste, "label_urunara_sayi").Text);
                Ekran.Tikla(liste, "button_urunara_kapat");
                Assert.False(Ekran.Alan<Control>(liste, "groupBox_urunara").Visible);
                liste.Close();
            }
        }

        // An order in the main currency is turned into a purchase in another currency chosen in
        // the list (Zalsatia.siparisAlPt): the purchase takes that currency and the line keeps
        // its order price as the foreign price.
        [Fact]
        public void SiparisBaskaParaBirimindeAlisaDonusur()
        {
            CariEkle("ALS-V-C");
            UrunEkle("ALS-V-U1", 6);
            object ikinci = ((IList)typeof(Zalsatia).GetField("paraBirimleriList").GetValue(null))[1];
            string doviz = (string)ikinci.GetType().GetProperty("kod").GetValue(ikinci);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-V-C", "ALS-V-U1", "1");
                Form liste = ListedeSec("ALS-V-C");
                Ekran.Tikla(liste, "button_alsat");
                Ekran.Alan<ComboBox>(liste, "comboBoxptd_toptut").Text = doviz;
                Ekran.Tikla(liste, "buttonptd_tamam");
                Form alis = Application.OpenForms["FormAlisYap"];
                Assert.Equal(doviz, Ekran.Alan<ComboBox>(alis, "comboBoxtpt").Text);
                var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(alis, "c1FlexGrid1");
                Assert.Equal(doviz, grid[1, "pt"].ToString());
                Assert.Equal(AnaParaBirimi(), grid[1, "kurpt"].ToString());
                Assert.Equal(6m, Convert.ToDecimal(grid[1, "kurfiyat"]));
                Assert.Empty(ekran.Mesajlar);
                alis.Close();
                liste.Close();
            }
        }

        // A grand total typed over the computed one (15 → 12) spreads over the lines, and the
        // purchase is booked at the typed total.
        [Fact]
        public void AlistaGenelToplamDegistirilir()
        {
            CariEkle("ALS-X-C");
            UrunEkle("ALS-X-U1", 10);
            UrunEkle("ALS-X-U2", 5);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                SatirEkle(alis, "ALS-X-U1", "1");
                SatirEkle(alis, "ALS-X-U2", "1");
                ToplamaGec(alis, "ALS-X-C");
                TextBox geto = Ekran.Alan<TextBox>(alis, "textBox_geto");
                geto.Text = "12";
                Ekran.Cagir(alis, "textBox_geto_Leave", geto, EventArgs.Empty);
                Assert.Equal(12m, Convert.ToDecimal(Ekran.Alan<TextBox>(alis, "textBox_sogeto").Text));
                Ekran.Tikla(alis, "button_satisyapson");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
            }
            Assert.Equal(-12m, Sayi("select bakiye from cariler where kodno=@p0", "ALS-X-C"));
        }

        // With "update purchase prices" on (Ayar.alfiyguncelle), a price typed on the purchase
        // line becomes the product's purchase price.
        [Fact]
        public void AlisFiyatiUrunKartinaIsler()
        {
            CariEkle("ALS-Y-C");
            UrunEkle("ALS-Y-U1", 5);
            bool ayar = Ayar.alfiyguncelle;
            Ayar.alfiyguncelle = true;
            try
            {
                using (var ekran = new Ekran())
                {
                    Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                    TextBox kod = Ekran.Alan<TextBox>(alis, "textBoxkb");
                    kod.Text = "ALS-Y-U1";
                    Ekran.Cagir(alis, "textBoxkb_Leave", kod, EventArgs.Empty);
                    Ekran.Alan<TextBox>(alis, "textBoxbf").Text = "8";
                    Ekran.Tikla(alis, "button_ekle");
                    Kaydet(alis, "ALS-Y-C");
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                    alis.Close();
                }
            }
            finally
            {
                Ayar.alfiyguncelle = ayar;
            }
            Assert.Equal(8m, Sayi("select fiyat1 from urunler where kodno=@p0", "ALS-Y-U1"));
        }

        // A purchase line priced in another currency whose rate has changed since is repriced
        // at today's rate when FormAlisDuz asks (the code's question answered yes).
        [Fact]
        public void AlisDuzKurlariGunceller()
        {
            CariEkle("ALS-Z-C");
            UrunEkle("ALS-Z-U1", 5);
            object ikinci = ((IList)typeof(Zalsatia).GetField("paraBirimleriList").GetValue(null))[1];
            string doviz = (string)ikinci.GetType().GetProperty("kod").GetValue(ikinci);
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                TextBox kod = Ekran.Alan<TextBox>(alis, "textBoxkb");
                kod.Text = "ALS-Z-U1";
                Ekran.Cagir(alis, "textBoxkb_Leave", kod, EventArgs.Empty);
                Ekran.Alan<ComboBox>(alis, "comboBoxpt").Text = doviz;
                Ekran.Alan<TextBox>(alis, "textBoxbf").Text = "2";
                Ekran.Tikla(alis, "button_ekle");
                Kaydet(alis, "ALS-Z-C");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                alis.Close();
                ekran.Mesajlar.Clear();
                decimal kur = Sayi("select d.kur from hareketdetay d, hareket h where d.anaislemid=h.id and h.islem=2 and h.yerkod=@p0", "ALS-Z-C");
                decimal fiyat = Sayi("select d.birimfiyat1 from hareketdetay d, hareket h where d.anaislemid=h.id and h.islem=2 and h.yerkod=@p0", "ALS-Z-C");
                Sorgu("update hareketdetay set kur=@p1 where anaislemid=(select id from hareket where islem=2 and yerkod=@p0)", "ALS-Z-C", kur + 1);

                Form liste;
                Form kart = EkstredeSec("ALS-Z-C", "alışyapıldı", out liste);
                ekran.Cevap = DialogResult.Yes;
                Ekran.Tikla(kart, "button_duzenle");
                Form duzen = Application.OpenForms["FormAlisDuz"];
                var grid = Ekran.Alan<C1.Win.C1FlexGrid.C1FlexGrid>(duzen, "c1FlexGrid1");
                Assert.Equal(kur + 1, Convert.ToDecimal(grid[1, "kur"]));
                Ekran.Cagir(duzen, "timer1_Tick", duzen, EventArgs.Empty);
                Assert.Contains(Zalsatia.dil.Get("Standart", "mesaj75"), ekran.Mesajlar);
                Assert.Equal(kur, Convert.ToDecimal(grid[1, "kur"]));
                Assert.Equal(fiyat, Convert.ToDecimal(grid[1, "birimfiyat"]));
                duzen.Close();
                kart.Close();
                liste.Close();
            }
        }

        // Printing one order without a layout chosen is refused with the code's own message.
        [Fact]
        public void SiparisBelgesiAyarsizYazdirilmaz()
        {
            CariEkle("ALS-AA-C");
            UrunEkle("ALS-AA-U1", 5);
            using (var ekran = new Ekran())
            {
                SiparisHazirla("ALS-AA-C", "ALS-AA-U1", "1");
                Form liste = ListedeSec("ALS-AA-C");
                Ekran.Tikla(liste, "button_secyazdir");
                Ekran.Alan<ComboBox>(liste, "comboBoxy_yazdir_ayar").SelectedIndex = -1;
                Ekran.Tikla(liste, "buttony_yazdir");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj33") }, ekran.Mesajlar);
                Assert.False(Ekran.Alan<Control>(liste, "groupBox_priview").Visible);
                liste.Close();
            }
        }

        // From the purchase screen the account and product definition screens are opened.
        [Fact]
        public void AlistanCariVeUrunTanimlanir()
        {
            using (var ekran = new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                Ekran.Tikla(alis, "button_cari_tanimla");
                Ekran.Tikla(alis, "button_urun_tanimla");
                Form cari = Application.OpenForms["FormCariTan"];
                Form urun = Application.OpenForms["FormUrunTan"];
                Assert.NotNull(cari);
                Assert.NotNull(urun);
                cari.Close();
                urun.Close();
                alis.Close();
                Assert.Empty(ekran.Mesajlar);
            }
        }

        // Scaled to Mono's font, the payment column of the totals panel sits right of the save
        // and back buttons, and each total's name ends before its amount, the amount before the
        // currency box.
        [Fact]
        public void AlisEkraniOlceklenincePanellerCakismaz()
        {
            using (new Ekran())
            {
                Form alis = MenudenAc(ID.ID_ALIS_ISL, "FormAlisYap");
                Assert.True(Ekran.Alan<Control>(alis, "label_alode_tutar").Left >= Ekran.Alan<Control>(alis, "button_satisyapson").Right);
                Assert.True(Ekran.Alan<Control>(alis, "label_toplam_tutar").Right <= Ekran.Alan<Control>(alis, "label_toplam_tutar_de").Left);
                Assert.True(Ekran.Alan<Control>(alis, "label_toplam_tutar_de").Right <= Ekran.Alan<Control>(alis, "comboBoxtpt").Left);
                alis.Close();
            }
        }
    }
}
