using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    public class HesapUrunTest
    {
        // Runs a main-window menu command as a click does and returns the screen it opened.
        static T Ac<T>(int id) where T : Form
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(cubuk.FindControl(XTPControlType.xtpControlButton, id, false, true)));
            Application.DoEvents();
            return ana.MdiChildren.OfType<T>().Last();
        }

        // One value from the company database (or the base database), opened as the program does.
        static object Oku(string sql, params object[] degerler)
        {
            return VeritabanindanOku(Zalsatia.sirketdosyaadi, sql, degerler);
        }

        // The program's SqlConnection (the one it is built with, not System.Data's) is reached by
        // its type, since this project sees both under one name.
        static object VeritabanindanOku(string dosya, string sql, params object[] degerler)
        {
            return Oturum.Deger(dosya, sql, degerler);
        }

        static void Yaz(Form form, string alan, string metin)
        {
            Ekran.Alan<Control>(form, alan).Text = metin;
        }

        // Types a filter into a list's search box; the list runs its query as the search mode
        // says, on each change or on Enter.
        static void Ara(Form form, string kutu, string metin)
        {
            Yaz(form, kutu, metin);
            Ekran.Cagir(form, kutu + "_KeyDown", Ekran.Alan<Control>(form, kutu), new KeyEventArgs(Keys.Enter));
        }

        // Selects the grid row whose column holds the value, as a click on it does (the grid
        // takes the focus first).
        static void Sec(Form form, string grid, string kolon, string deger)
        {
            C1FlexGrid tablo = Ekran.Alan<C1FlexGrid>(form, grid);
            form.ActiveControl = tablo;
            for (int i = tablo.Rows.Fixed; i < tablo.Rows.Count; i++)
                if (Convert.ToString(tablo[i, kolon]) == deger) { tablo.Row = i; return; }
            throw new InvalidOperationException(deger + " listede yok");
        }

        // A purchase (FormAlisYap) or a sale (FormSatisYap) of one product line at the given unit
        // price is saved for the account; it shows the given messages (a question answered Yes).
        static void BelgeKaydet<T>(int komut, string cari, string urun, string miktar, string fiyat, params string[] mesajlar) where T : Form
        {
            var form = Ac<T>(komut);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Yaz(form, "textBoxkb", urun);
                Ekran.Cagir(form, "textBoxkb_Leave", Ekran.Alan<Control>(form, "textBoxkb"), EventArgs.Empty);
                Yaz(form, "textBoxmi", miktar);
                Yaz(form, "textBoxbf", fiyat);
                Ekran.Tikla(form, "button_ekle");
                Ekran.Tikla(form, "button_satisyap");
                Yaz(form, "textBox_caheko", cari);
                Ekran.Cagir(form, "textBox_caheko_Leave", Ekran.Alan<Control>(form, "textBox_caheko"), EventArgs.Empty);
                Ekran.Tikla(form, "button_satisyapson");
                Assert.Equal(mesajlar, ekran.Mesajlar);
            }
            form.Close();
        }

        // The account's card, opened from the account list (which is returned to be closed after
        // the card).
        static FormCariKart KartAc(string cari, out FormCariLis liste)
        {
            liste = Ac<FormCariLis>(ID.ID_CARI_ISL);
            Ara(liste, "textBoxs1", cari);
            Sec(liste, "c1FlexGrids1", "kodno", cari);
            Ekran.Tikla(liste, "button_kartac");
            Application.DoEvents();
            return Oturum.Ac().MdiChildren.OfType<FormCariKart>().Last();
        }

        static void CariTanimla(string kod, string adi, string bakiye = "0")
        {
            var form = Ac<FormCariTan>(ID.ID_CARI_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox1", kod);
                Yaz(form, "textBox2", adi);
                Yaz(form, "textBox17", "0");
                Yaz(form, "textBox_bakiyesi", bakiye);
                Yaz(form, "comboBox_borcalacak", Zalsatia.dil.Get("Standart", "borc"));
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
        }

        static void UrunTanimla(string kod, string adi, string miktar, string kdv = "18", string barkod = "")
        {
            var form = Ac<FormUrunTan>(ID.ID_URUN_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox1", kod);
                Yaz(form, "textBox2", adi);
                Yaz(form, "comboBox1", "Adet");
                Yaz(form, "textBox3", kdv);
                foreach (string kutu in new[] { "textBox5", "textBox6", "textBox7", "textBox8", "textBox9" }) Yaz(form, kutu, "0");
                Yaz(form, "textBox_mevcutmiktar", miktar);
                Yaz(form, "textBox_biralfiyat", "5");
                Yaz(form, "textBox4", barkod);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
        }

        static void PersonelTanimla(string kod, string adi)
        {
            var form = Ac<FormPersTan>(ID.ID_PERSONEL_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox_perskodu", kod);
                Yaz(form, "textBox_adsoyad", adi);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormPersTan", "mesaj3") }, ekran.Mesajlar);
            }
            form.Close();
        }

        static void KasaTanimla(string kod, string adi)
        {
            var form = Ac<FormKasaTan>(ID.ID_KASA_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox_kasakod", kod);
                Yaz(form, "textBox_kasaadi", adi);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormKasaTan", "mesaj3") }, ekran.Mesajlar);
            }
            form.Close();
        }

        // A production item made of one component (quantity per unit) is saved in FormUretimTan.
        static void UretimTanimla(string kod, string adi, string bilesen, string miktar)
        {
            var form = Ac<FormUretimTan>(ID.ID_URETIM_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox1", kod);
                Yaz(form, "textBox2", adi);
                Yaz(form, "comboBox1", "Adet");
                Yaz(form, "textBox3", "18");
                foreach (string kutu in new[] { "textBox6", "textBox7", "textBox8", "textBox9" }) Yaz(form, kutu, "0");
                Ekran.Tikla(form, "button_urunekle");
                Ara(form, "textBoxs1", bilesen);
                Sec(form, "c1FlexGridus1", "kodno", bilesen);
                Ekran.Tikla(form, "button_seciliyisec");
                Yaz(form, "textBoxus1", miktar);
                // The quantity panel's OK button (button_miktartamam) is wired to button2_Click.
                Ekran.Cagir(form, "button2_Click", Ekran.Alan<Control>(form, "button_miktartamam"), EventArgs.Empty);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
        }

        // A new account is saved from FormCariTan with a debit opening balance: the account and its
        // opening movement are in the database; an empty code is refused first.
        [Fact]
        public void CariTanimlanir()
        {
            var form = Ac<FormCariTan>(ID.ID_CARI_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox1", "");
                Yaz(form, "textBox2", "HU Cari Bir");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj3") }, ekran.Mesajlar);
                ekran.Mesajlar.Clear();

                Yaz(form, "textBox1", "HU-C1");
                Yaz(form, "textBox17", "0");
                Yaz(form, "textBox_bakiyesi", "150");
                Yaz(form, "comboBox_borcalacak", Zalsatia.dil.Get("Standart", "borc"));
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU Cari Bir", Oku("select adi from cariler where kodno=@p0", "HU-C1"));
            Assert.Equal(150m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C1")));
            Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from hareket where yer='m' and yerkod=@p0 and islem=6", "HU-C1")));
        }

        // A new product is saved from FormUrunTan with an opening quantity in the main warehouse:
        // the product's stock and its opening line are in the database.
        [Fact]
        public void UrunTanimlanir()
        {
            UrunTanimla("HU-U1", "HU Urun Bir", "10");
            Assert.Equal(10m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U1")));
            Assert.Equal(10m, Convert.ToDecimal(Oku("select anadepo from urunler where kodno=@p0", "HU-U1")));
            Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from hareketdetay d join urunler u on u.id=d.urunid where u.kodno=@p0", "HU-U1")));
        }

        // A new employee is saved from FormPersTan.
        [Fact]
        public void PersonelTanimlanir()
        {
            var form = Ac<FormPersTan>(ID.ID_PERSONEL_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox_perskodu", "HU-P1");
                Yaz(form, "textBox_adsoyad", "HU Personel Bir");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormPersTan", "mesaj3") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU Personel Bir", Oku("select adi from personel where kodno=@p0", "HU-P1"));
        }

        // The user adds a reminder note in FormHatirlat, then edits it (new text, reminder off)
        // and deletes it: each step is in the base database.
        [Fact]
        public void NotEklenirDuzenlenirSilinir()
        {
            var form = Ac<FormHatirlat>(ID.ID_ARAC_HATIR);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_yeninot");
                Yaz(form, "textBox_not", "HU not");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormHatirlat", "mesaj2") }, ekran.Mesajlar);
                Assert.Equal(1, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select durum from hatirlat where noth=@p0 and kid=@p1", "HU not", Zalsatia.kullaniciid)));
                ekran.Mesajlar.Clear();

                Sec(form, "c1FlexGrids1", "noth", "HU not");
                Ekran.Tikla(form, "button_secduzenle");
                Yaz(form, "textBox_not", "HU not yeni");
                Yaz(form, "comboBox_hatirlat", Zalsatia.dil.Get("Standart", "hayır"));
                Ekran.Tikla(form, "button_kaydetcik");
                Assert.Equal(0, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select durum from hatirlat where noth=@p0 and kid=@p1", "HU not yeni", Zalsatia.kullaniciid)));

                ekran.Cevap = DialogResult.Yes;
                Sec(form, "c1FlexGrids1", "noth", "HU not yeni");
                Ekran.Tikla(form, "button_secsil");
                Assert.Contains(Zalsatia.dil.Get("FormHatirlat", "mesaj3"), ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select count(*) from hatirlat where noth like @p0", "HU not%")));
        }

        // A debit voucher is posted to an account from the account list (FormCariLis): the
        // account's balance grows by the amount and the movement is stored.
        [Fact]
        public void CariyeDekontIslenir()
        {
            CariTanimla("HU-C2", "HU Cari Iki");
            var form = Ac<FormCariLis>(ID.ID_CARI_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C2");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C2");
                Ekran.Tikla(form, "button_borcalacak");
                Yaz(form, "textBox_tutar", "40");
                Yaz(form, "comboBox_islem", Zalsatia.dil.Get("Standart", "borc"));
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariLis", "mesaj1") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(40m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C2")));
            Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from hareket where yer='m' and yerkod=@p0 and islem=6", "HU-C2")));
        }

        // An account is opened for editing in FormCariDuz, renamed and saved: the new name is in
        // the database.
        [Fact]
        public void CariDuzenlenir()
        {
            CariTanimla("HU-C3", "HU Cari Uc");
            var form = Ac<FormCariDuz>(ID.ID_CARI_DUZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C3");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C3");
                Ekran.Tikla(form, "button_duzenle");
                Assert.Equal("HU Cari Uc", Ekran.Alan<Control>(form, "textBox2").Text);
                Yaz(form, "textBox2", "HU Cari Uc Yeni");
                Ekran.Tikla(form, "button_kaydet_cik");
            }
            form.Close();
            Assert.Equal("HU Cari Uc Yeni", Oku("select adi from cariler where kodno=@p0", "HU-C3"));
        }

        // A product is opened for editing in FormUrunDuz, renamed and saved: the new name is in
        // the database.
        [Fact]
        public void UrunDuzenlenir()
        {
            UrunTanimla("HU-U2", "HU Urun Iki", "0");
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-U2");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U2");
                Ekran.Tikla(form, "button_duzenle");
                Assert.Equal("HU Urun Iki", Ekran.Alan<Control>(form, "textBox2").Text);
                Yaz(form, "textBox2", "HU Urun Iki Yeni");
                Ekran.Tikla(form, "button_kaydet_cik");
            }
            form.Close();
            Assert.Equal("HU Urun Iki Yeni", Oku("select adi from urunler where kodno=@p0", "HU-U2"));
        }

        // A stock entry is posted for a product in FormUrunIsl: the product's stock and its main
        // warehouse grow by the quantity and the movement line is stored. The product's movement
        // list then shows it, and deleting it there takes the stock back.
        [Fact]
        public void StokGirisiYapilirVeHareketiSilinir()
        {
            UrunTanimla("HU-U3", "HU Urun Uc", "0");
            var form = Ac<FormUrunIsl>(ID.ID_URUN_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-U3");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U3");
                Ekran.Tikla(form, "button_devir");
                Yaz(form, "comboBox_islem", Zalsatia.dil.Get("Standart", "girdi"));
                Yaz(form, "textBox_miktar", "7");
                Yaz(form, "textBox_birimfiyat", "3");
                Yaz(form, "comboBox_aciklama", "HU giris");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunIsl", "mesaj1") }, ekran.Mesajlar);
                Ekran.Tikla(form, "button_menuden_cik");
                Assert.Equal(7m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U3")));
                Assert.Equal(7m, Convert.ToDecimal(Oku("select anadepo from urunler where kodno=@p0", "HU-U3")));
                Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from hareketdetay d join urunler u on u.id=d.urunid where u.kodno=@p0 and d.islem=6", "HU-U3")));
                ekran.Mesajlar.Clear();

                ekran.Cevap = DialogResult.Yes;
                Sec(form, "c1FlexGrids1", "kodno", "HU-U3");
                Ekran.Tikla(form, "button_sechareketleri");
                Sec(form, "c1FlexGridhars1", "aciklama", "HU giris");
                Ekran.Tikla(form, "button_hare_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U3")));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from hareketdetay d join urunler u on u.id=d.urunid where u.kodno=@p0 and d.islem=6", "HU-U3")));
        }
    
        // An amount is credited to an employee in FormPersIsl: the employee's balance goes down
        // by it (owed to the employee) and the movement is stored. The movement is then opened
        // from the employee's movement list, its amount changed and saved.
        [Fact]
        public void PersoneleAlacakIslenirDuzenlenir()
        {
            PersonelTanimla("HU-P2", "HU Personel Iki");
            var form = Ac<FormPersIsl>(ID.ID_PERSONEL_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxf_perskodu", "HU-P2");
                Sec(form, "c1FlexGridps1", "kodno", "HU-P2");
                Ekran.Tikla(form, "button_alacaklandir");
                Yaz(form, "textBoxa_tutar", "100");
                Ekran.Tikla(form, "buttona_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormPersIsl", "mesaj1") }, ekran.Mesajlar);
                Assert.Equal(-100m, Convert.ToDecimal(Oku("select bakiye from personel where kodno=@p0", "HU-P2")));
                Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from hareket where yerkod=@p0", "HU-P2")));
                ekran.Mesajlar.Clear();

                Ekran.Tikla(form, "buttona_menudencik");
                Sec(form, "c1FlexGridps1", "kodno", "HU-P2");
                Ekran.Tikla(form, "button_harincele");
                Sec(form, "c1FlexGridhars1", "kodno", "HU-P2");
                Ekran.Tikla(form, "button_hare_duzenle");
                Yaz(form, "textBoxa_tutar", "60");
                Ekran.Tikla(form, "buttona_kaydetcik");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormPersIsl", "mesaj1") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(-60m, Convert.ToDecimal(Oku("select bakiye from personel where kodno=@p0", "HU-P2")));
            Assert.Equal(60m, Convert.ToDecimal(Oku("select tutar from hareket where yerkod=@p0", "HU-P2")));
        }

        // A production item with its bill of materials is saved in FormUretimTan: the item is a
        // production product and its component line holds the quantity.
        [Fact]
        public void UretimTanimlanir()
        {
            UrunTanimla("HU-U4", "HU Urun Dort", "0");
            UretimTanimla("HU-R1", "HU Uretim Bir", "HU-U4", "2");
            Assert.Equal(1, Convert.ToInt32(Oku("select uretim from urunler where kodno=@p0", "HU-R1")));
            Assert.Equal(2m, Convert.ToDecimal(Oku("select r.miktar from uretimler r join urunler u on u.id=r.uretimid join urunler k on k.id=r.kulurunid where u.kodno=@p0 and k.kodno=@p1", "HU-R1", "HU-U4")));
        }

        // A production run of 3 is saved in FormUretimIsl: the item's stock grows by 3 and its
        // component's stock drops by 3 x 2. The run is then opened from the list and changed to
        // 4, and at last deleted: both stocks follow each step.
        [Fact]
        public void UretimYapilirDuzenlenirSilinir()
        {
            UrunTanimla("HU-U5", "HU Urun Bes", "20");
            UretimTanimla("HU-R2", "HU Uretim Iki", "HU-U5", "2");
            var form = Ac<FormUretimIsl>(ID.ID_URETIM_ISL);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_uretim_yap");
                Ekran.Tikla(form, "button_urun_bul");
                Ara(form, "textBoxs1", "HU-R2");
                Sec(form, "c1FlexGridus1", "kodno", "HU-R2");
                Ekran.Tikla(form, "button_seciliyisec");
                Yaz(form, "textBoxmi", "3");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(3m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-R2")));
                Assert.Equal(14m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U5")));
                Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from uretimisl i join urunler u on u.id=i.uretimid where u.kodno=@p0", "HU-R2")));

                Ara(form, "textBoxfa_kodnum", "HU-R2");
                Sec(form, "c1FlexGrid1", "kodno", "HU-R2");
                Ekran.Tikla(form, "button_duzenle");
                Yaz(form, "textBoxmi", "4");
                Ekran.Tikla(form, "button_kaydet_cik");
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(4m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-R2")));
                Assert.Equal(12m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U5")));

                ekran.Cevap = DialogResult.Yes;
                Sec(form, "c1FlexGrid1", "kodno", "HU-R2");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimIsl", "mesaj3") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-R2")));
            Assert.Equal(20m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U5")));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from uretimisl i join urunler u on u.id=i.uretimid where u.kodno=@p0", "HU-R2")));
        }
    
        // Goods are moved from the main warehouse to another one in FormDepoIsl (a new transfer
        // with one product line): the stock leaves the main warehouse column and enters the
        // target's. The transfer is then opened from the list, its quantity changed and saved,
        // and at last deleted: the stock follows each step.
        [Fact]
        public void DepoTransferiYapilirDuzenlenirSilinir()
        {
            UrunTanimla("HU-U6", "HU Urun Alti", "10");
            var depoTan = Ac<FormDepoTan>(ID.ID_DEPO_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(depoTan, "textBox_depoadi", "HU Depo");
                Ekran.Tikla(depoTan, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormDepoTan", "mesaj3") }, ekran.Mesajlar);
            }
            depoTan.Close();
            int depoid = Convert.ToInt32(Oku("select id from depolar where adi=@p0", "HU Depo"));

            var form = Ac<FormDepoIsl>(ID.ID_DEPO_ISL);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_sevkiyat_yap");
                Ekran.Tikla(form, "button_urun_bul");
                Ara(form, "textBoxs1", "HU-U6");
                Sec(form, "c1FlexGridus1", "kodno", "HU-U6");
                Ekran.Tikla(form, "button_seciliyisec");
                Yaz(form, "textBoxmi", "4");
                Ekran.Tikla(form, "button_ekle");
                Yaz(form, "comboBox1", Zalsatia.dil.Get("Standart", "anadepo"));
                Yaz(form, "comboBox2", "HU Depo");
                Yaz(form, "comboBox_acik", "HU sevk");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(6m, Convert.ToDecimal(Oku("select anadepo from urunler where kodno=@p0", "HU-U6")));
                Assert.Equal(4m, Convert.ToDecimal(Oku("select depo" + depoid + " from urunler where kodno=@p0", "HU-U6")));
                Assert.Equal(10m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U6")));

                Ara(form, "textBoxs_aciklama", "HU sevk");
                Sec(form, "c1FlexGrid1", "aciklama", "HU sevk");
                Ekran.Tikla(form, "button_duzenle");
                Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid2")[1, "miktar"] = "5";
                Ekran.Tikla(form, "button_kaydet_cik");
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(5m, Convert.ToDecimal(Oku("select anadepo from urunler where kodno=@p0", "HU-U6")));
                Assert.Equal(5m, Convert.ToDecimal(Oku("select depo" + depoid + " from urunler where kodno=@p0", "HU-U6")));

                ekran.Cevap = DialogResult.Yes;
                Sec(form, "c1FlexGrid1", "aciklama", "HU sevk");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormDepoIsl", "mesaj9") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(10m, Convert.ToDecimal(Oku("select anadepo from urunler where kodno=@p0", "HU-U6")));
            Assert.Equal(0m, Convert.ToDecimal(Oku("select depo" + depoid + " from urunler where kodno=@p0", "HU-U6")));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from sevkiyat where aciklama=@p0", "HU sevk")));
        }

        // An account's card is opened from the account list (FormCariLis): it shows the opening
        // balance movement in its statement, and the operation filter hides it or shows it;
        // closing the card frees its card slot.
        [Fact]
        public void CariKartiAcilir()
        {
            CariTanimla("HU-C4", "HU Cari Dort", "75");
            int cariid = Convert.ToInt32(Oku("select id from cariler where kodno=@p0", "HU-C4"));
            var form = Ac<FormCariLis>(ID.ID_CARI_ISL);
            FormCariKart kart;
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C4");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C4");
                Ekran.Tikla(form, "button_kartac");
                Application.DoEvents();
                kart = Oturum.Ac().MdiChildren.OfType<FormCariKart>().Single();
                C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
                Assert.Equal(1, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Yaz(kart, "comboBox_islem", Zalsatia.dil.Get("Standart", "ödemealındı"));
                Assert.Equal(0, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Yaz(kart, "comboBox_islem", Zalsatia.dil.Get("Standart", "borcdekont"));
                Assert.Equal(1, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Contains(cariid, Zalsatia.cariKartCariId);
            kart.Close();
            form.Close();
            Assert.DoesNotContain(cariid, Zalsatia.cariKartCariId);
        }
    
        // A product without movements is deleted in FormUrunDuz after the confirmation; one with
        // movements (its opening stock) is refused with the code's message and kept.
        [Fact]
        public void UrunSilinir()
        {
            UrunTanimla("HU-U7", "HU Urun Yedi", "0");
            UrunTanimla("HU-U8", "HU Urun Sekiz", "3");
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-U");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U8");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunDuz", "mesaj4") }, ekran.Mesajlar);
                ekran.Mesajlar.Clear();
                Sec(form, "c1FlexGrids1", "kodno", "HU-U7");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunDuz", "mesaj1") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from urunler where kodno=@p0", "HU-U7")));
            Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from urunler where kodno=@p0", "HU-U8")));
        }

        // A product is made passive in FormUrunDuz after the confirmation.
        [Fact]
        public void UrunPasifYapilir()
        {
            UrunTanimla("HU-U9", "HU Urun Dokuz", "0");
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-U9");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U9");
                Ekran.Tikla(form, "button_aktifpasif");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunDuz", "mesaj3") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(Oku("select aktif from urunler where kodno=@p0", "HU-U9")));
        }

        // An account without movements is deleted in FormCariDuz after the confirmation; one with
        // a movement (its opening balance) is refused with the code's message and kept.
        [Fact]
        public void CariSilinir()
        {
            CariTanimla("HU-C5", "HU Cari Bes");
            CariTanimla("HU-C6", "HU Cari Alti", "20");
            var form = Ac<FormCariDuz>(ID.ID_CARI_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-C");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C6");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariDuz", "mesaj3") }, ekran.Mesajlar);
                ekran.Mesajlar.Clear();
                Sec(form, "c1FlexGrids1", "kodno", "HU-C5");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from cariler where kodno=@p0", "HU-C5")));
            Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from cariler where kodno=@p0", "HU-C6")));
        }

        // An account is made passive in FormCariDuz after the confirmation.
        [Fact]
        public void CariPasifYapilir()
        {
            CariTanimla("HU-C7", "HU Cari Yedi");
            var form = Ac<FormCariDuz>(ID.ID_CARI_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-C7");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C7");
                Ekran.Tikla(form, "button_aktifpasif");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariDuz", "mesaj2") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(Oku("select aktif from cariler where kodno=@p0", "HU-C7")));
        }
    
        // An employee is paid from a cash box in FormPersIsl: the employee's balance and the cash
        // box's go up and down by the amount. The payment is then deleted from the employee's
        // movement list and both balances are back to zero.
        [Fact]
        public void PersoneleOdemeYapilirVeSilinir()
        {
            PersonelTanimla("HU-P3", "HU Personel Uc");
            KasaTanimla("HU-K1", "HU Kasa Bir");

            var form = Ac<FormPersIsl>(ID.ID_PERSONEL_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxf_perskodu", "HU-P3");
                Sec(form, "c1FlexGridps1", "kodno", "HU-P3");
                Ekran.Tikla(form, "button_odemeyap");
                Yaz(form, "comboBoxp_yer", Zalsatia.dil.Get("Standart", "yerturu_kasa"));
                Yaz(form, "textBoxp_heko", "HU-K1");
                Ekran.Cagir(form, "textBoxp_heko_Leave", Ekran.Alan<Control>(form, "textBoxp_heko"), EventArgs.Empty);
                Yaz(form, "textBoxp_tutar", "30");
                Ekran.Tikla(form, "buttonp_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormPersIsl", "mesaj3") }, ekran.Mesajlar);
                Assert.Equal(30m, Convert.ToDecimal(Oku("select bakiye from personel where kodno=@p0", "HU-P3")));
                Assert.Equal(-30m, Convert.ToDecimal(Oku("select bakiye from kasa where kodno=@p0", "HU-K1")));
                ekran.Mesajlar.Clear();

                ekran.Cevap = DialogResult.Yes;
                Ekran.Tikla(form, "buttonp_menudencik");
                Sec(form, "c1FlexGridps1", "kodno", "HU-P3");
                Ekran.Tikla(form, "button_harincele");
                Sec(form, "c1FlexGridhars1", "kodno", "HU-P3");
                Ekran.Tikla(form, "button_hare_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0m, Convert.ToDecimal(Oku("select bakiye from personel where kodno=@p0", "HU-P3")));
            Assert.Equal(0m, Convert.ToDecimal(Oku("select bakiye from kasa where kodno=@p0", "HU-K1")));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from hareket where yer='p' and yerkod=@p0", "HU-P3")));
        }
    
        // From an account's card (opened from FormCariLis) money is collected into a cash box: the
        // account's debt and the cash box's balance change by the amount and the statement shows
        // the payment. The payment is then deleted from the statement and both are as before.
        [Fact]
        public void CariKartindanTahsilatYapilirVeSilinir()
        {
            CariTanimla("HU-C8", "HU Cari Sekiz", "50");
            KasaTanimla("HU-K2", "HU Kasa Iki");
            var liste = Ac<FormCariLis>(ID.ID_CARI_ISL);
            using (var ekran = new Ekran())
            {
                Ara(liste, "textBoxs1", "HU-C8");
                Sec(liste, "c1FlexGrids1", "kodno", "HU-C8");
                Ekran.Tikla(liste, "button_kartac");
                Application.DoEvents();
                FormCariKart kart = Oturum.Ac().MdiChildren.OfType<FormCariKart>().Single();

                Ekran.Tikla(kart, "button_paraalver");
                Yaz(kart, "textBoxp_heko", "HU-K2");
                Ekran.Cagir(kart, "textBoxp_heko_Leave", Ekran.Alan<Control>(kart, "textBoxp_heko"), EventArgs.Empty);
                Yaz(kart, "textBoxp_tutar", "50");
                Ekran.Tikla(kart, "buttonp_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariKart", "paraalındı") }, ekran.Mesajlar);
                Assert.Equal(0m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C8")));
                Assert.Equal(50m, Convert.ToDecimal(Oku("select bakiye from kasa where kodno=@p0", "HU-K2")));
                ekran.Mesajlar.Clear();

                ekran.Cevap = DialogResult.Yes;
                Ekran.Tikla(kart, "buttonp_menuden_cik");
                Sec(kart, "c1FlexGrid1", "islem", Zalsatia.dil.Get("Standart", "ödemealındı"));
                Ekran.Tikla(kart, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
                kart.Close();
            }
            liste.Close();
            Assert.Equal(50m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C8")));
            Assert.Equal(0m, Convert.ToDecimal(Oku("select bakiye from kasa where kodno=@p0", "HU-K2")));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from hareket where yer='m' and yerkod=@p0 and islem=5", "HU-C8")));
        }
    
        // In FormCariDuz's edit panel two shipping addresses are added, the first is changed and
        // the second removed; saving the account leaves only the changed one in the database.
        [Fact]
        public void CariAdresleriDuzenlenir()
        {
            CariTanimla("HU-C9", "HU Cari Dokuz");
            var form = Ac<FormCariDuz>(ID.ID_CARI_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-C9");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C9");
                Ekran.Tikla(form, "button_duzenle");
                foreach (string adres in new[] { "HU adres 1", "HU adres 2" })
                {
                    Ekran.Tikla(form, "button_adresekle");
                    Yaz(form, "textBox16", adres);
                    Ekran.Tikla(form, "button_tamam");
                }
                ListBox adresler = Ekran.Alan<ListBox>(form, "listBox1");
                adresler.SelectedIndex = 0;
                Ekran.Tikla(form, "button_adresduz");
                Yaz(form, "textBox16", "HU adres 1b");
                Ekran.Tikla(form, "button_tamam");
                adresler.SelectedIndex = 1;
                Ekran.Tikla(form, "button_adressil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj2") }, ekran.Mesajlar);
                Ekran.Tikla(form, "button_kaydet_cik");
            }
            form.Close();
            Assert.Equal(1, Convert.ToInt32(Oku("select count(*) from adresler a join cariler c on c.id=a.cariid where c.kodno=@p0", "HU-C9")));
            Assert.Equal("HU adres 1b", Oku("select a.adres from adresler a join cariler c on c.id=a.cariid where c.kodno=@p0", "HU-C9"));
        }

        // An account opened in FormCariDuz is saved under a new code and name as a new account;
        // the original stays as it was.
        [Fact]
        public void CariFarkliKaydedilir()
        {
            CariTanimla("HU-C10", "HU Cari On");
            var form = Ac<FormCariDuz>(ID.ID_CARI_DUZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C10");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C10");
                Ekran.Tikla(form, "button_duzenle");
                Yaz(form, "textBox1", "HU-C11");
                Yaz(form, "textBox2", "HU Cari On Bir");
                Ekran.Tikla(form, "button_farkli_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU Cari On", Oku("select adi from cariler where kodno=@p0", "HU-C10"));
            Assert.Equal("HU Cari On Bir", Oku("select adi from cariler where kodno=@p0", "HU-C11"));
        }

        // A product opened in FormUrunDuz is saved under a new code and name as a new product;
        // the original stays as it was.
        [Fact]
        public void UrunFarkliKaydedilir()
        {
            UrunTanimla("HU-U10", "HU Urun On", "0");
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-U10");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U10");
                Ekran.Tikla(form, "button_duzenle");
                Yaz(form, "textBox1", "HU-U11");
                Yaz(form, "textBox2", "HU Urun On Bir");
                Ekran.Tikla(form, "button_farkli_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU Urun On", Oku("select adi from urunler where kodno=@p0", "HU-U10"));
            Assert.Equal("HU Urun On Bir", Oku("select adi from urunler where kodno=@p0", "HU-U11"));
        }
    
        // A production item is opened in FormUretimDuz, renamed and saved: the new name is in the
        // database and its bill of materials is kept.
        [Fact]
        public void UretimDuzenlenir()
        {
            UrunTanimla("HU-U12", "HU Urun On Iki", "0");
            UretimTanimla("HU-R3", "HU Uretim Uc", "HU-U12", "2");
            var form = Ac<FormUretimDuz>(ID.ID_URETIM_DUZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-R3");
                Sec(form, "c1FlexGrid1", "kodno", "HU-R3");
                Ekran.Tikla(form, "button_duzenle");
                Assert.Equal("HU Uretim Uc", Ekran.Alan<Control>(form, "textBox2").Text);
                Yaz(form, "textBox2", "HU Uretim Uc Yeni");
                Ekran.Tikla(form, "button_kaydet_cik");
                Assert.Empty(ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU Uretim Uc Yeni", Oku("select adi from urunler where kodno=@p0", "HU-R3"));
            Assert.Equal(2m, Convert.ToDecimal(Oku("select r.miktar from uretimler r join urunler u on u.id=r.uretimid where u.kodno=@p0", "HU-R3")));
        }
    
        // With a due note of the user (today, reminder on), the main window's reminder check opens
        // the FormHatirlat2 pop-up listing it; a new note is added there and both are deleted
        // there.
        [Fact]
        public void HatirlatmaPenceresindeNotEklenirSilinir()
        {
            var hatirlat = Ac<FormHatirlat>(ID.ID_ARAC_HATIR);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(hatirlat, "button_yeninot");
                Yaz(hatirlat, "textBox_not", "HU vade");
                Ekran.Tikla(hatirlat, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormHatirlat", "mesaj2") }, ekran.Mesajlar);
            }
            hatirlat.Close();

            MdiForm ana = Oturum.Ac();
            Ekran.Cagir(ana, "notlariGoster");
            Application.DoEvents();
            FormHatirlat2 form = ana.MdiChildren.OfType<FormHatirlat2>().Single();
            using (var ekran = new Ekran())
            {
                Sec(form, "c1FlexGrids1", "noth", "HU vade");
                Ekran.Tikla(form, "button_yeninot");
                Yaz(form, "textBox_not", "HU vade iki");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormHatirlat", "mesaj2") }, ekran.Mesajlar);
                Assert.Equal(1, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select count(*) from hatirlat where noth=@p0 and kid=@p1", "HU vade iki", Zalsatia.kullaniciid)));

                ekran.Cevap = DialogResult.Yes;
                foreach (string not in new[] { "HU vade", "HU vade iki" })
                {
                    Sec(form, "c1FlexGrids1", "noth", not);
                    Ekran.Tikla(form, "button_secsil");
                }
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select count(*) from hatirlat where noth like @p0", "HU vade%")));
        }
    
        // In FormUrunDuz the purchase price of the listed products (one, by the filter) is set to
        // a fixed value after the confirmation.
        [Fact]
        public void UrunFiyatlariDegistirilir()
        {
            UrunTanimla("HU-U13", "HU Urun On Uc", "0");
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-U13");
                Ekran.Tikla(form, "button_fiyatdegistir");
                Yaz(form, "comboBoxfd_fiyat", Zalsatia.dil.Get("Standart", "fiydeg_alifiy"));
                Yaz(form, "comboBoxfd_tur", Zalsatia.dil.Get("Standart", "fiydeg_turesitle"));
                Yaz(form, "textBoxfd_oran", "12");
                Ekran.Tikla(form, "buttonfd_tamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj56"), Zalsatia.dil.Get("Standart", "mesaj58") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(12m, Convert.ToDecimal(Oku("select fiyat1 from urunler where kodno=@p0", "HU-U13")));
        }

        // In FormUrunDuz every product with the VAT rate chosen from the list (3, used only here)
        // gets the new rate after the confirmation.
        [Fact]
        public void UrunKdvOraniDegistirilir()
        {
            UrunTanimla("HU-U14", "HU Urun On Dort", "0", "3");
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ekran.Tikla(form, "button_kdvdegistir");
                ComboBox eski = Ekran.Alan<ComboBox>(form, "comboBoxkd_eskikdv");
                eski.SelectedIndex = eski.Items.Cast<object>().ToList().FindIndex(k => Convert.ToDecimal(k) == 3m);
                Yaz(form, "textBoxkd_yenikdv", "4");
                Ekran.Tikla(form, "buttonkd_tamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj77"), Zalsatia.dil.Get("Standart", "mesaj79") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(4m, Convert.ToDecimal(Oku("select kdv from urunler where kodno=@p0", "HU-U14")));
        }
    
        // In FormExcelVeriAl a product import profile (code from column A, name from column B) is
        // saved with its two column rows, then deleted after the confirmation.
        [Fact]
        public void ExcelAktarimAyariKaydedilirSilinir()
        {
            var form = Ac<FormExcelVeriAl>(ID.ID_ARAC_VERIAL);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                // The column lists are filled by timer2 shortly after the screen opens.
                Timer yukle = Ekran.Alan<Timer>(form, "timer2");
                Ekran.Bekle(() => !yukle.Enabled);
                Ekran.Tikla(form, "button_yeni");
                Yaz(form, "comboBox_tur", Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"));
                Yaz(form, "textBox_ayaradi", "HU profil");
                Yaz(form, "comboBoxu_kodnum", "A");
                Yaz(form, "comboBoxu_uruadi", "B");
                Ekran.Tikla(form, "button_kaydetcik");
                Assert.Empty(ekran.Mesajlar);
                Assert.Equal(2, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select count(*) from verialayar2 d join verialayar a on a.id=d.anaid where a.adi=@p0", "HU profil")));

                Sec(form, "c1FlexGrid1", "adi", "HU profil");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormExcelVeriAl", "mesaj3") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(VeritabanindanOku("tt_base0.mdf", "select count(*) from verialayar where adi=@p0", "HU profil")));
        }
    
        // The account list (FormCariLis), filtered to one account, is printed: its default print
        // layout builds a document that the preview panel shows, and the preview is closed again.
        [Fact]
        public void CariListesiYazdirilir()
        {
            CariTanimla("HU-C13", "HU Cari On Uc");
            var form = Ac<FormCariLis>(ID.ID_CARI_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C13");
                Ekran.Tikla(form, "button_yazdir");
                Assert.Empty(ekran.Mesajlar);
                Assert.IsType<C1.C1Preview.C1PrintDocument>(Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(form, "c1PrintPreviewControl1").Document);
                Assert.True(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                Ekran.Tikla(form, "button_priview");
                Assert.False(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
            }
            form.Close();
        }

        // A note typed on a product's movement screen in FormUrunIsl is stored with the product.
        [Fact]
        public void UrunNotuYazilir()
        {
            UrunTanimla("HU-U15", "HU Urun On Bes", "0");
            var form = Ac<FormUrunIsl>(ID.ID_URUN_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-U15");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U15");
                Ekran.Tikla(form, "button_sechareketleri");
                Yaz(form, "textBox_not", "HU urun notu");
                Assert.Empty(ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU urun notu", Oku("select uknot from urunler where kodno=@p0", "HU-U15"));
        }
    
        // From the account list (FormCariLis) a sale and then a purchase are started for the
        // selected account: each screen opens with that account chosen.
        [Fact]
        public void CaridenSatisVeAlisBaslatilir()
        {
            CariTanimla("HU-C14", "HU Cari On Dort");
            MdiForm ana = Oturum.Ac();
            var form = Ac<FormCariLis>(ID.ID_CARI_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C14");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C14");
                Ekran.Tikla(form, "button_satisyap");
                Application.DoEvents();
                FormSatisYap satis = ana.MdiChildren.OfType<FormSatisYap>().Single();
                Assert.Equal("HU-C14" + Environment.NewLine + "HU Cari On Dort", Ekran.Alan<Control>(satis, "label_secilencari").Text);
                satis.Close();

                Ekran.Tikla(form, "button_alisyap");
                Application.DoEvents();
                FormAlisYap alis = ana.MdiChildren.OfType<FormAlisYap>().Single();
                Assert.Equal("HU-C14" + Environment.NewLine + "HU Cari On Dort", Ekran.Alan<Control>(alis, "label_secilencari").Text);
                alis.Close();
                Assert.Empty(ekran.Mesajlar);
            }
            form.Close();
        }
    
        // An account is marked with flag 1 in FormCariDuz: the mark is stored with the account.
        [Fact]
        public void CariIsaretlenir()
        {
            CariTanimla("HU-C15", "HU Cari On Bes");
            var form = Ac<FormCariDuz>(ID.ID_CARI_DUZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C15");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C15");
                Ekran.Tikla(form, "button_isaret");
                Yaz(form, "comboBox_isaret", Zalsatia.dil.Get("FormCariDuz", "isaret_1"));
                Ekran.Tikla(form, "button_isaretkaydetcik");
                Assert.Empty(ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("1", Oku("select isaret from cariler where kodno=@p0", "HU-C15"));
        }

        // In FormDepoIsl's new transfer, of two product lines one is removed after the
        // confirmation and then the rest after the confirmation for all: the grid is empty.
        [Fact]
        public void DepoTransferSatirlariCikarilir()
        {
            UrunTanimla("HU-U16", "HU Urun On Alti", "5");
            UrunTanimla("HU-U17", "HU Urun On Yedi", "5");
            var form = Ac<FormDepoIsl>(ID.ID_DEPO_ISL);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ekran.Tikla(form, "button_sevkiyat_yap");
                foreach (string kod in new[] { "HU-U16", "HU-U17" })
                {
                    Ekran.Tikla(form, "button_urun_bul");
                    Ara(form, "textBoxs1", kod);
                    Sec(form, "c1FlexGridus1", "kodno", kod);
                    Ekran.Tikla(form, "button_seciliyisec");
                    Yaz(form, "textBoxmi", "1");
                    Ekran.Tikla(form, "button_ekle");
                }
                C1FlexGrid satirlar = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid2");
                Assert.Equal(2, satirlar.Rows.Count - satirlar.Rows.Fixed);
                Sec(form, "c1FlexGrid2", "kodno", "HU-U16");
                Ekran.Tikla(form, "button_securunsil");
                Assert.Equal(1, satirlar.Rows.Count - satirlar.Rows.Fixed);
                Assert.Equal("HU-U17", Convert.ToString(satirlar[satirlar.Rows.Fixed, "kodno"]));
                Ekran.Tikla(form, "button_tumunusil");
                Assert.Equal(0, satirlar.Rows.Count - satirlar.Rows.Fixed);
                Assert.Equal(new[] { Zalsatia.dil.Get("FormDepoIsl", "mesaj4"), Zalsatia.dil.Get("FormDepoIsl", "mesaj5") }, ekran.Mesajlar);
            }
            form.Close();
        }
    
        // A production item is made passive in FormUretimDuz after the confirmation, then
        // deleted after the confirmation (it has no movements): it and its bill of materials are
        // gone.
        [Fact]
        public void UretimPasifYapilirSilinir()
        {
            UrunTanimla("HU-U18", "HU Urun On Sekiz", "0");
            UretimTanimla("HU-R4", "HU Uretim Dort", "HU-U18", "1");
            var form = Ac<FormUretimDuz>(ID.ID_URETIM_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-R4");
                Sec(form, "c1FlexGrid1", "kodno", "HU-R4");
                Ekran.Tikla(form, "button_aktifpasif");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimDuz", "mesaj3") }, ekran.Mesajlar);
                Assert.Equal(0, Convert.ToInt32(Oku("select aktif from urunler where kodno=@p0", "HU-R4")));
                ekran.Mesajlar.Clear();

                Sec(form, "c1FlexGrid1", "kodno", "HU-R4");
                Ekran.Tikla(form, "button_sil");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimDuz", "mesaj1") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from urunler where kodno=@p0", "HU-R4")));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from uretimler r join urunler k on k.id=r.kulurunid where k.kodno=@p0", "HU-U18")));
        }

        // The account list (FormCariLis), filtered to one account, is exported to Excel: the file
        // named in the save dialog holds the account's row.
        [Fact]
        public void CariListesiExceleAktarilir()
        {
            CariTanimla("HU-C16", "HU Cari On Alti");
            string dosya = Path.Combine(Path.GetTempPath(), "HU-cariler.xls");
            File.Delete(dosya);
            var form = Ac<FormCariLis>(ID.ID_CARI_ISL);
            using (var ekran = new Ekran { Dosya = dosya })
            {
                Ara(form, "textBoxs1", "HU-C16");
                Ekran.Tikla(form, "button_excel");
                Assert.Empty(ekran.Mesajlar);
            }
            form.Close();
            List<string> hucreler = Ekran.ExcelMetinleri(dosya);
            Assert.Contains("HU-C16", hucreler);
            Assert.Contains("HU Cari On Alti", hucreler);
        }

        // In FormExcelVeriAl a new-product profile (code A, name B, unit "piece", VAT 10) is run
        // against an .xls of two rows chosen in the open dialog: both products are in the
        // database.
        [Fact]
        public void ExceldenUrunAktarilir()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "HU-urunler.xls");
            var kitap = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sayfa = kitap.CreateSheet("Urunler");
            for (int i = 0; i < 2; i++)
            {
                NPOI.SS.UserModel.IRow satir = sayfa.CreateRow(i);
                satir.CreateCell(0).SetCellValue("HU-U" + (19 + i));
                satir.CreateCell(1).SetCellValue("HU Excel Urun " + (19 + i));
            }
            using (var akis = File.Create(dosya)) kitap.Write(akis);

            var form = Ac<FormExcelVeriAl>(ID.ID_ARAC_VERIAL);
            using (var ekran = new Ekran())
            {
                Timer yukle = Ekran.Alan<Timer>(form, "timer2");
                Ekran.Bekle(() => !yukle.Enabled);
                Ekran.Tikla(form, "button_yeni");
                Yaz(form, "comboBox_tur", Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"));
                Yaz(form, "textBox_ayaradi", "HU urun aktarimi");
                Yaz(form, "comboBoxu_kodnum", "A");
                Yaz(form, "comboBoxu_uruadi", "B");
                Yaz(form, "comboBoxu_olcbir", Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet"));
                Yaz(form, "comboBoxu_kdvora", "10");
                Ekran.Tikla(form, "button_kaydetcik");

                Sec(form, "c1FlexGrid1", "adi", "HU urun aktarimi");
                Ekran.Tikla(form, "button_verial");
                ekran.Dosya = dosya;
                Ekran.Tikla(form, "buttonva_exceldosyabul");
                Assert.Equal("Urunler", Ekran.Alan<Control>(form, "comboBoxva_sayfa").Text);
                Yaz(form, "textBoxva_satirarason", "2");
                Ekran.Tikla(form, "buttonva_baslat");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basariliislem") + "2" + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_basarisizislem") + "0" }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal("HU Excel Urun 20", Oku("select adi from urunler where kodno=@p0", "HU-U20"));
            Assert.Equal(10m, Convert.ToDecimal(Oku("select kdv from urunler where kodno=@p0", "HU-U19")));
        }

        // Choosing a file that is no workbook for an import shows the error and offers no sheet.
        [Fact]
        public void ExcelOlmayanDosyaUyariVerir()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "HU-bozuk.xls");
            File.WriteAllText(dosya, "HU bozuk");
            var form = Ac<FormExcelVeriAl>(ID.ID_ARAC_VERIAL);
            using (var ekran = new Ekran { Dosya = dosya })
            {
                Timer yukle = Ekran.Alan<Timer>(form, "timer2");
                Ekran.Bekle(() => !yukle.Enabled);
                Ekran.Tikla(form, "buttonva_exceldosyabul");
                Assert.StartsWith(Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine, Assert.Single(ekran.Mesajlar));
                Assert.Empty(Ekran.Alan<ComboBox>(form, "comboBoxva_sayfa").Items);
            }
            form.Close();
        }

        // In FormUrunDuz's edit panel a photo chosen in the open dialog is added to a product and
        // saved; the list's photo view then shows it and enlarges it on a double click.
        [Fact]
        public void UruneResimEklenir()
        {
            UrunTanimla("HU-U21", "HU Urun Yirmi Bir", "0");
            string resim = Path.Combine(Path.GetTempPath(), "HU-urun.png");
            using (var bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(resim, System.Drawing.Imaging.ImageFormat.Png);
            var form = Ac<FormUrunDuz>(ID.ID_URUN_DUZ);
            using (var ekran = new Ekran { Dosya = resim })
            {
                Ara(form, "textBoxs1", "HU-U21");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U21");
                Ekran.Tikla(form, "button_duzenle");
                Ekran.Tikla(form, "button_fotoyuk");
                Assert.Equal(resim, Ekran.Alan<PictureBox>(form, "pictureBox1").ImageLocation);
                Ekran.Tikla(form, "button_kaydet_cik");
                Assert.Empty(ekran.Mesajlar);

                Sec(form, "c1FlexGrids1", "kodno", "HU-U21");
                Ekran.Alan<CheckBox>(form, "check_resgos").Checked = true;
                PictureBox kucuk = Ekran.Alan<PictureBox>(form, "pictureBoxs1");
                Assert.Equal(resim, kucuk.ImageLocation);
                Ekran.Cagir(form, "pictureBoxs1_DoubleClick", kucuk, EventArgs.Empty);
                Assert.True(Ekran.Alan<Control>(form, "groupBoxBuyukResim").Visible);
                Ekran.Alan<CheckBox>(form, "check_resgos").Checked = false;
            }
            form.Close();
            Assert.Equal(resim, Oku("select resim1 from urunler where kodno=@p0", "HU-U21"));
        }

        // With logging on, a new account leaves a log row: FormLogKayit lists it under its
        // operation and text filters, and deleting today's rows after the confirmation empties
        // the list.
        [Fact]
        public void LogKayitlariListelenirSilinir()
        {
            bool logkaydet = Ayar.logkaydet;
            Ayar.logkaydet = true;
            try
            {
                CariTanimla("HU-C17", "HU Cari On Yedi");
                var form = Ac<FormLogKayit>(ID.ID_ARAC_LOGKAY);
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    Yaz(form, "comboBoxs1", Zalsatia.dil.Get("FormLogKayit", "islem_ct"));
                    Yaz(form, "textBox_acik", "HU-C17");
                    Ekran.Tikla(form, "button_goster");
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrids1");
                    Assert.Equal(1, liste.Rows.Count - liste.Rows.Fixed);
                    Assert.Equal("HU-C17 - HU Cari On Yedi", Convert.ToString(liste[1, "aciklama"]));

                    Ekran.Tikla(form, "button_sil");
                    Ekran.Tikla(form, "button_silsil");
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormLogKayit", "mesaj1") }, ekran.Mesajlar);
                    Assert.Equal(0, liste.Rows.Count - liste.Rows.Fixed);
                }
                form.Close();
            }
            finally
            {
                Ayar.logkaydet = logkaydet;
            }
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from logs where aciklama like @p0", "HU-C17%")));
        }

        // In FormBarkodYaz the print panel of a product's labels lists the default label layout;
        // with no printer chosen (none is installed here) printing is refused with the code's
        // message and the panel stays open.
        [Fact]
        public void BarkodEtiketiYazicisizYazdirilmaz()
        {
            UrunTanimla("HU-U22", "HU Urun Yirmi Iki", "0");
            var form = Ac<FormBarkodYaz>(ID.ID_ARAC_BARYAZ);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxus1", "HU-U22");
                Sec(form, "c1FlexGridus1", "kodno", "HU-U22");
                Ekran.Tikla(form, "button_secyazdir");
                ComboBox yerlesim = Ekran.Alan<ComboBox>(form, "comboBoxy_yazayar");
                Assert.Contains("Barkod", yerlesim.Items.Cast<string>());
                yerlesim.SelectedItem = "Barkod";
                Ekran.Alan<ComboBox>(form, "comboBoxy_yazici").SelectedIndex = -1;
                Ekran.Tikla(form, "buttony_yazdir");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormBarkodYaz", "mesaj2") }, ekran.Mesajlar);
                Assert.True(Ekran.Alan<Control>(form, "groupBox_yazdir").Visible);
                Ekran.Tikla(form, "buttony_menudencik");
            }
            form.Close();
        }

        // A purchase of 3 from an account is returned from the account's card (FormCariKart):
        // FormSatisYap opens with the purchase's line, and saving it takes the stock and the
        // account's balance back.
        [Fact]
        public void AlisCariKartindanIadeEdilir()
        {
            CariTanimla("HU-C18", "HU Cari On Sekiz");
            UrunTanimla("HU-U23", "HU Urun Yirmi Uc", "0", "0");
            BelgeKaydet<FormAlisYap>(ID.ID_ALIS_ISL, "HU-C18", "HU-U23", "3", "4", Zalsatia.dil.Get("FormAlisYap", "mesaj4"));
            Assert.Equal(3m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U23")));
            Assert.Equal(-12m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C18")));
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C18", out liste);
            using (var ekran = new Ekran())
            {
                Sec(kart, "c1FlexGrid1", "islem", Zalsatia.dil.Get("Standart", "alışyapıldı"));
                Ekran.Tikla(kart, "button_iade");
                FormSatisYap satis = Oturum.Ac().MdiChildren.OfType<FormSatisYap>().Single();
                C1FlexGrid satirlar = Ekran.Alan<C1FlexGrid>(satis, "c1FlexGrid1");
                Assert.Equal("HU-U23", Convert.ToString(satirlar[1, "kodno"]));
                Ekran.Tikla(satis, "button_satisyap");
                Ekran.Tikla(satis, "button_satisyapson");
                Assert.Empty(ekran.Mesajlar);
                satis.Close();
                kart.Close();
            }
            liste.Close();
            Assert.Equal(0m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U23")));
            Assert.Equal(0m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C18")));
        }

        // Two sales of an account (the second over its risk limit, after the confirmation) are
        // collected from its card (FormCariKart) into one merged sale: the first opens
        // FormSatisBir with its line, the second adds its quantity to that line of the same
        // product, and the second again is refused as already added.
        [Fact]
        public void SatislarCariKartindanBirlestirilir()
        {
            CariTanimla("HU-C19", "HU Cari On Dokuz");
            UrunTanimla("HU-U24", "HU Urun Yirmi Dort", "10", "0");
            BelgeKaydet<FormSatisYap>(ID.ID_SATIS_ISL, "HU-C19", "HU-U24", "1", "5");
            BelgeKaydet<FormSatisYap>(ID.ID_SATIS_ISL, "HU-C19", "HU-U24", "2", "5", Zalsatia.dil.Get("Standart", "mesaj34"));
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C19", out liste);
            using (var ekran = new Ekran())
            {
                C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
                int[] satislar = Enumerable.Range(ekstre.Rows.Fixed, ekstre.Rows.Count - ekstre.Rows.Fixed).Where(i => Convert.ToString(ekstre[i, "islem"]) == Zalsatia.dil.Get("Standart", "satışyapıldı")).ToArray();
                Assert.Equal(2, satislar.Length);
                kart.ActiveControl = ekstre;
                ekstre.Row = satislar[0];
                Ekran.Tikla(kart, "button_birlesekle");
                FormSatisBir birlestir = Oturum.Ac().MdiChildren.OfType<FormSatisBir>().Single();
                C1FlexGrid satirlar = Ekran.Alan<C1FlexGrid>(birlestir, "c1FlexGrid1");
                Assert.Equal(1, satirlar.Rows.Count - satirlar.Rows.Fixed);
                Assert.Equal(1m, Convert.ToDecimal(satirlar[1, "miktar"]));

                ekstre.Row = satislar[1];
                Ekran.Tikla(kart, "button_birlesekle");
                Assert.Equal(1, satirlar.Rows.Count - satirlar.Rows.Fixed);
                Assert.Equal(3m, Convert.ToDecimal(satirlar[1, "miktar"]));
                Ekran.Tikla(kart, "button_birlesekle");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormSatisBir", "mesaj7"), Zalsatia.dil.Get("FormSatisBir", "mesaj6") }, ekran.Mesajlar);
                birlestir.Close();
                kart.Close();
            }
            liste.Close();
        }

        // An account's statement (FormCariKart) holds its opening balance (today) and a credit
        // voucher dated a month ago: the description filter shows only the voucher, and the
        // date filter set to today only the opening balance.
        [Fact]
        public void CariEkstresiSuzulur()
        {
            CariTanimla("HU-C20", "HU Cari Yirmi", "75");
            var form = Ac<FormCariLis>(ID.ID_CARI_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-C20");
                Sec(form, "c1FlexGrids1", "kodno", "HU-C20");
                Ekran.Tikla(form, "button_borcalacak");
                Yaz(form, "textBox_tutar", "25");
                Yaz(form, "comboBox_islem", Zalsatia.dil.Get("Standart", "alacak"));
                Yaz(form, "comboBox_aciklama", "HU eski dekont");
                Ekran.Alan<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Today.AddMonths(-1);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariLis", "mesaj1") }, ekran.Mesajlar);
            }
            form.Close();

            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C20", out liste);
            using (var ekran = new Ekran())
            {
                C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
                Assert.Equal(2, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Yaz(kart, "textBox_aciklama", "HU eski");
                Assert.Equal(1, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Assert.Equal(Zalsatia.dil.Get("Standart", "alacakdekont"), Convert.ToString(ekstre[ekstre.Rows.Fixed, "islem"]));
                Yaz(kart, "textBox_aciklama", "");

                Ekran.Alan<DateTimePicker>(kart, "dateTimePicker1").Value = DateTime.Today;
                Ekran.Alan<DateTimePicker>(kart, "dateTimePicker2").Value = DateTime.Today;
                Ekran.Alan<CheckBox>(kart, "checkBox1").Checked = true;
                Assert.Equal(1, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Assert.Equal(Zalsatia.dil.Get("Standart", "borcdekont"), Convert.ToString(ekstre[ekstre.Rows.Fixed, "islem"]));
                Assert.Empty(ekran.Mesajlar);
                kart.Close();
            }
            liste.Close();
        }

        // An account's statement of type 4 is printed from its card (FormCariKart): the
        // statement-3 layout builds a document that the preview panel shows.
        [Fact]
        public void CariEkstresi4Yazdirilir()
        {
            CariTanimla("HU-C21", "HU Cari Yirmi Bir", "30");
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C21", out liste);
            using (var ekran = new Ekran())
            {
                Yaz(kart, "comboBox_ekstur", Zalsatia.dil.Get("Standart", "ekstre4"));
                Ekran.Tikla(kart, "button_yazdir");
                Assert.Empty(ekran.Mesajlar);
                Assert.True(Ekran.Alan<Control>(kart, "groupBox_priview").Visible);
                Assert.IsType<C1.C1Preview.C1PrintDocument>(Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(kart, "c1PrintPreviewControl1").Document);
                Ekran.Tikla(kart, "button_priview");
                kart.Close();
            }
            liste.Close();
        }

        // Of a retail cash sale of 2 (FormPeraSatis), 1 is taken back without a refund from the
        // product's retail sales list in FormUrunIsl: the stock goes up by 1 and the sale line
        // keeps 1.
        [Fact]
        public void PerakendeSatistanIadeAlinir()
        {
            UrunTanimla("HU-U25", "HU Urun Yirmi Bes", "5", "0", "HU-U25");
            KasaTanimla("HU-K3", "HU Kasa Uc");
            var satis = Ac<FormPeraSatis>(ID.ID_PERA_SATIS);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Yaz(satis, "textBox_barkodno", "HU-U25");
                Yaz(satis, "textBox_miktar", "2");
                Ekran.Tikla(satis, "button_ekle");
                Ekran.Tikla(satis, "button_nakitsatis");
                if (Ekran.Alan<Control>(satis, "groupBox3").Visible)
                {
                    Yaz(satis, "comboBox_kasa_hesapkodu", "HU-K3");
                    Ekran.Tikla(satis, "button_kasa_tamam");
                }
                Assert.Empty(ekran.Mesajlar);
            }
            satis.Close();
            Assert.Equal(3m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U25")));

            var form = Ac<FormUrunIsl>(ID.ID_URUN_ISL);
            using (var ekran = new Ekran())
            {
                Ara(form, "textBoxs1", "HU-U25");
                Sec(form, "c1FlexGrids1", "kodno", "HU-U25");
                Ekran.Tikla(form, "button_periade");
                C1FlexGrid satirlar = Ekran.Alan<C1FlexGrid>(form, "c1FlexGridhars2");
                Assert.Equal(1, satirlar.Rows.Count - satirlar.Rows.Fixed);
                form.ActiveControl = satirlar;
                satirlar.Row = satirlar.Rows.Fixed;
                Ekran.Tikla(form, "button_iadeal");
                Assert.Equal("2", Ekran.Alan<Control>(form, "textBox_iademiktar").Text);
                Yaz(form, "textBox_iademiktar", "1");
                Yaz(form, "comboBox_iadeparaver", Zalsatia.dil.Get("Standart", "hayır"));
                Ekran.Tikla(form, "button_iadetamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunIsl", "mesaj4") }, ekran.Mesajlar);
                Assert.Equal(1m, Convert.ToDecimal(satirlar[satirlar.Rows.Fixed, "miktar"]));
                Ekran.Tikla(form, "button_iade_menudencik");
            }
            form.Close();
            Assert.Equal(4m, Convert.ToDecimal(Oku("select miktar from urunler where kodno=@p0", "HU-U25")));
        }

        // A product picked from FormPeraSatis's product list and deleted (from another window)
        // before it is added is reported as not found, as an unknown barcode is; no line is added.
        [Fact]
        public void PerakendeListedenSecilenSilinmisUrunEklenmez()
        {
            UrunTanimla("HU-U40", "HU Urun Kirk", "5");
            var satis = Ac<FormPeraSatis>(ID.ID_PERA_SATIS);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(satis, "button_urun_bul");
                Ara(satis, "textBoxus1", "HU-U40");
                Sec(satis, "c1FlexGridus1", "kodno", "HU-U40");
                Ekran.Tikla(satis, "button_urun_seciliyisec");
                Oku("delete from urunler where kodno=@p0", "HU-U40");
                Ekran.Tikla(satis, "button_ekle");
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(1, Ekran.Alan<C1FlexGrid>(satis, "c1FlexGrid1").Rows.Count);
            Assert.Equal(Zalsatia.dil.Get("FormPeraSatis", "mesaj1"), Ekran.Alan<Label>(satis, "label_bilgiyazi").Text);
            satis.Close();
        }

        // In FormUrunIsl the product list (filtered to one product) and then that product's
        // movement list are printed: each builds a document that the preview panel shows.
        [Fact]
        public void UrunListesiVeHareketleriYazdirilir()
        {
            UrunTanimla("HU-U26", "HU Urun Yirmi Alti", "4");
            var form = Ac<FormUrunIsl>(ID.ID_URUN_ISL);
            using (var ekran = new Ekran())
            {
                var onizleme = Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(form, "c1PrintPreviewControl1");
                Ara(form, "textBoxs1", "HU-U26");
                Ekran.Tikla(form, "button_yazdir");
                Assert.True(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                var liste = Assert.IsType<C1.C1Preview.C1PrintDocument>(onizleme.Document);
                Ekran.Tikla(form, "button_priview");

                Sec(form, "c1FlexGrids1", "kodno", "HU-U26");
                Ekran.Tikla(form, "button_sechareketleri");
                Ekran.Tikla(form, "button_hare_yazdir");
                Assert.True(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                Assert.NotSame(liste, Assert.IsType<C1.C1Preview.C1PrintDocument>(onizleme.Document));
                Ekran.Tikla(form, "button_priview");
                Assert.Empty(ekran.Mesajlar);
            }
            form.Close();
        }

        // In FormUretimTan a component's quantity panel is first cancelled (no line), then an
        // empty quantity is refused with the code's message, then 2 is added; in the component
        // grid the quantity is changed to 3, and a 0 typed after it is taken back. The saved
        // bill of materials holds 3.
        [Fact]
        public void UretimBileseniMiktariDuzenlenir()
        {
            UrunTanimla("HU-U27", "HU Urun Yirmi Yedi", "0");
            var form = Ac<FormUretimTan>(ID.ID_URETIM_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(form, "textBox1", "HU-R5");
                Yaz(form, "textBox2", "HU Uretim Bes");
                Yaz(form, "comboBox1", "Adet");
                Yaz(form, "textBox3", "18");
                foreach (string kutu in new[] { "textBox6", "textBox7", "textBox8", "textBox9" }) Yaz(form, kutu, "0");
                Ekran.Tikla(form, "button_urunekle");
                Ara(form, "textBoxs1", "HU-U27");
                Sec(form, "c1FlexGridus1", "kodno", "HU-U27");
                Ekran.Tikla(form, "button_seciliyisec");
                Ekran.Alan<Button>(form, "button_miktarcik").PerformClick();
                Assert.False(Ekran.Alan<Control>(form, "groupBoxus3").Visible);
                C1FlexGrid bilesenler = Ekran.Alan<C1FlexGrid>(form, "c1FlexGridku1");
                Assert.Equal(0, bilesenler.Rows.Count - bilesenler.Rows.Fixed);

                Ekran.Tikla(form, "button_seciliyisec");
                Yaz(form, "textBoxus1", "");
                Ekran.Alan<Button>(form, "button_miktartamam").PerformClick();
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimTan", "mesaj8") }, ekran.Mesajlar);
                ekran.Mesajlar.Clear();
                Yaz(form, "textBoxus1", "2");
                Ekran.Alan<Button>(form, "button_miktartamam").PerformClick();
                Assert.Equal(1, bilesenler.Rows.Count - bilesenler.Rows.Fixed);

                // A quantity is typed into the grid's cell as a key starts its editor.
                int satir = bilesenler.Rows.Fixed, sutun = bilesenler.Cols["miktar"].Index;
                foreach (char tus in new[] { '3', '0' })
                {
                    bilesenler.Row = satir;
                    Ekran.Cagir(bilesenler, "StartEditing", satir, sutun, (char?)tus);
                    bilesenler.FinishEditing();
                }
                Assert.Equal(3m, Convert.ToDecimal(bilesenler[satir, "miktar"]));
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(3m, Convert.ToDecimal(Oku("select r.miktar from uretimler r join urunler u on u.id=r.uretimid where u.kodno=@p0", "HU-R5")));
        }

        // In FormUretimDuz the first sale price of the listed production items (one, by the
        // filter) is set to a fixed value: an empty value is refused with the code's message,
        // 12 is written after the confirmation.
        [Fact]
        public void UretimFiyatlariDegistirilir()
        {
            UrunTanimla("HU-U28", "HU Urun Yirmi Sekiz", "0");
            UretimTanimla("HU-R6", "HU Uretim Alti", "HU-U28", "1");
            var form = Ac<FormUretimDuz>(ID.ID_URETIM_DUZ);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ara(form, "textBoxs1", "HU-R6");
                Ekran.Tikla(form, "button_fiyatdegistir");
                Yaz(form, "comboBoxfd_fiyat", Zalsatia.dil.Get("Standart", "fiydeg_satfi1"));
                Yaz(form, "comboBoxfd_tur", Zalsatia.dil.Get("Standart", "fiydeg_turesitle"));
                Yaz(form, "textBoxfd_oran", "");
                Ekran.Tikla(form, "buttonfd_tamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj55") }, ekran.Mesajlar);
                ekran.Mesajlar.Clear();
                Yaz(form, "textBoxfd_oran", "12");
                Ekran.Tikla(form, "buttonfd_tamam");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj57"), Zalsatia.dil.Get("Standart", "mesaj59") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(12m, Convert.ToDecimal(Oku("select fiyat2 from urunler where kodno=@p0", "HU-R6")));
        }

        // A new transfer in FormDepoIsl whose target warehouse was renamed after the list was
        // loaded (no screen renames one; the database is changed here) is refused with the
        // form's own "choose the target warehouse" message and moves no stock.
        [Fact]
        public void DepoTransferiBulunamayanDepoyaYapilmaz()
        {
            UrunTanimla("HU-U29", "HU Urun Yirmi Dokuz", "5");
            var depoTan = Ac<FormDepoTan>(ID.ID_DEPO_TAN);
            using (var ekran = new Ekran())
            {
                Yaz(depoTan, "textBox_depoadi", "HU Depo Iki");
                Ekran.Tikla(depoTan, "button_kaydet");
            }
            depoTan.Close();

            var form = Ac<FormDepoIsl>(ID.ID_DEPO_ISL);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_sevkiyat_yap");
                Ekran.Tikla(form, "button_urun_bul");
                Ara(form, "textBoxs1", "HU-U29");
                Sec(form, "c1FlexGridus1", "kodno", "HU-U29");
                Ekran.Tikla(form, "button_seciliyisec");
                Yaz(form, "textBoxmi", "2");
                Ekran.Tikla(form, "button_ekle");
                Yaz(form, "comboBox1", Zalsatia.dil.Get("Standart", "anadepo"));
                Yaz(form, "comboBox2", "HU Depo Iki");
                Oku("update depolar set adi=@p0 where adi=@p1", "HU Depo Iki eski", "HU Depo Iki");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormDepoIsl", "mesaj2") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(5m, Convert.ToDecimal(Oku("select anadepo from urunler where kodno=@p0", "HU-U29")));
        }

        // In FormExcelVeriAl a new-account profile is checked (dry run) against an .xls whose
        // second row has no name: the check counts one good and one faulty row, lists the fault,
        // saves nothing, and the fault report is saved to the text file named in the dialog.
        [Fact]
        public void ExcelCariAktarimiDenenirRaporKaydedilir()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "HU-cariler-aktar.xls");
            string rapor = Path.Combine(Path.GetTempPath(), "HU-rapor.txt");
            File.Delete(rapor);
            var kitap = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sayfa = kitap.CreateSheet("Cariler");
            sayfa.CreateRow(0).CreateCell(0).SetCellValue("HU-C22");
            sayfa.GetRow(0).CreateCell(1).SetCellValue("HU Cari Yirmi Iki");
            sayfa.CreateRow(1).CreateCell(0).SetCellValue("HU-C23");
            using (var akis = File.Create(dosya)) kitap.Write(akis);

            var form = Ac<FormExcelVeriAl>(ID.ID_ARAC_VERIAL);
            using (var ekran = new Ekran())
            {
                Timer yukle = Ekran.Alan<Timer>(form, "timer2");
                Ekran.Bekle(() => !yukle.Enabled);
                Ekran.Tikla(form, "button_yeni");
                Yaz(form, "comboBox_tur", Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"));
                Yaz(form, "textBox_ayaradi", "HU cari aktarimi");
                Yaz(form, "comboBoxc_kodnum", "A");
                Yaz(form, "comboBoxc_caradi", "B");
                Yaz(form, "comboBoxc_hestur", Zalsatia.dil.Get("Standart", "alıcı"));
                Yaz(form, "comboBoxc_partur", "TRY");
                Yaz(form, "comboBoxc_safigr", "1");
                Ekran.Tikla(form, "button_kaydetcik");

                Sec(form, "c1FlexGrid1", "adi", "HU cari aktarimi");
                Ekran.Tikla(form, "button_verial");
                ekran.Dosya = dosya;
                Ekran.Tikla(form, "buttonva_exceldosyabul");
                Yaz(form, "textBoxva_satirarason", "2");
                Ekran.Tikla(form, "buttonva_kontrol");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormExcelVeriAl", "rapor_dogrusatir") + "1" + Environment.NewLine + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_hatalisatir") + "1" }, ekran.Mesajlar);
                C1FlexGrid hatalar = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid2");
                Assert.Equal(1, hatalar.Rows.Count - hatalar.Rows.Fixed);

                ekran.Dosya = rapor;
                Ekran.Tikla(form, "buttonra_kaydet");
                Ekran.Tikla(form, "buttonra_menudencik");
            }
            form.Close();
            Assert.Equal(new[] { "2   -   " + Zalsatia.dil.Get("FormExcelVeriAl", "rapor_cariadiyok") }, File.ReadAllLines(rapor));
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from cariler where kodno=@p0", "HU-C22")));
        }

        // A new-account profile maps a balance column but no balance type: a row with a positive
        // balance is refused with the balance-type report, and no account is saved.
        [Fact]
        public void ExceldenCariBakiyeTurusuzAktarilmaz()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "HU-cari-bakiye.xls");
            var kitap = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.IRow satir = kitap.CreateSheet("Cariler").CreateRow(0);
            satir.CreateCell(0).SetCellValue("HU-C30");
            satir.CreateCell(1).SetCellValue("HU Excel Cari");
            satir.CreateCell(2).SetCellValue(100);
            using (var akis = File.Create(dosya)) kitap.Write(akis);

            var form = Ac<FormExcelVeriAl>(ID.ID_ARAC_VERIAL);
            using (var ekran = new Ekran())
            {
                Timer yukle = Ekran.Alan<Timer>(form, "timer2");
                Ekran.Bekle(() => !yukle.Enabled);
                Ekran.Tikla(form, "button_yeni");
                Yaz(form, "comboBox_tur", Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"));
                Yaz(form, "textBox_ayaradi", "HU cari bakiye aktarimi");
                Yaz(form, "comboBoxc_kodnum", "A");
                Yaz(form, "comboBoxc_caradi", "B");
                Yaz(form, "comboBoxc_hestur", Zalsatia.dil.Get("Standart", "alıcı"));
                Yaz(form, "comboBoxc_partur", "TRY");
                Yaz(form, "comboBoxc_safigr", "1");
                Yaz(form, "comboBoxc_bakiyesi", "C");
                Ekran.Tikla(form, "button_kaydetcik");

                Sec(form, "c1FlexGrid1", "adi", "HU cari bakiye aktarimi");
                Ekran.Tikla(form, "button_verial");
                ekran.Dosya = dosya;
                Ekran.Tikla(form, "buttonva_exceldosyabul");
                Yaz(form, "textBoxva_satirarason", "1");
                Ekran.Tikla(form, "buttonva_baslat");
                Assert.Equal(Zalsatia.dil.Get("FormExcelVeriAl", "rapor_caribakiyeturhata"), Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid2")[1, "hata"]);
            }
            form.Close();
            Assert.Equal(0, Convert.ToInt32(Oku("select count(*) from cariler where kodno=@p0", "HU-C30")));
        }

        // With "show products" on, an account's statement (FormCariKart) lists under its
        // purchase a heading row and the purchased product's line (code, name); off again, only
        // the movements are listed.
        [Fact]
        public void CariEkstresindeUrunlerGosterilir()
        {
            CariTanimla("HU-C24", "HU Cari Yirmi Dort");
            UrunTanimla("HU-U30", "HU Urun Otuz", "0", "0");
            BelgeKaydet<FormAlisYap>(ID.ID_ALIS_ISL, "HU-C24", "HU-U30", "2", "3", Zalsatia.dil.Get("FormAlisYap", "mesaj4"));
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C24", out liste);
            using (var ekran = new Ekran())
            {
                C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
                Assert.Equal(1, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Yaz(kart, "comboBox_urunlerigoster", Zalsatia.dil.Get("Standart", "evet"));
                Assert.Equal(3, ekstre.Rows.Count - ekstre.Rows.Fixed);
                int urun = Enumerable.Range(ekstre.Rows.Fixed, ekstre.Rows.Count - ekstre.Rows.Fixed).Single(i => Convert.ToString(ekstre[i, "tarih"]) == "HU-U30");
                Assert.Equal("HU Urun Otuz", Convert.ToString(ekstre[urun, "tutar"]));
                Yaz(kart, "comboBox_urunlerigoster", Zalsatia.dil.Get("Standart", "hayır"));
                Assert.Equal(1, ekstre.Rows.Count - ekstre.Rows.Fixed);
                Assert.Empty(ekran.Mesajlar);
                kart.Close();
            }
            liste.Close();
        }

        // On an account's statement (FormCariKart) with its products shown, Listede Ara finds a
        // purchased product and marks its row red; once the search is closed no cell stays red.
        [Fact]
        public void CariEkstresindeAramaKapanincaIsaretKalmaz()
        {
            CariTanimla("HU-A-C", "HU Arama Cari");
            UrunTanimla("HU-A-U", "HU Arama Urun", "0", "0");
            BelgeKaydet<FormAlisYap>(ID.ID_ALIS_ISL, "HU-A-C", "HU-A-U", "2", "3", Zalsatia.dil.Get("FormAlisYap", "mesaj4"));
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-A-C", out liste);
            using (var ekran = new Ekran())
            {
                C1FlexGrid ekstre = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGrid1");
                Func<IEnumerable<CellStyle>> stiller = () => from i in Enumerable.Range(0, ekstre.Rows.Count) from j in Enumerable.Range(0, ekstre.Cols.Count) select ekstre.GetCellRange(i, j, i, j).Style;
                Yaz(kart, "comboBox_urunlerigoster", Zalsatia.dil.Get("Standart", "evet"));
                Ekran.Tikla(kart, "button_urunara");
                Yaz(kart, "textBox_urunara", "HU-A-U");
                Assert.Contains(ekstre.Styles["bulkırmızı"], stiller());
                Ekran.Tikla(kart, "button_urunara_kapat");
                Assert.DoesNotContain(ekstre.Styles["bulkırmızı"], stiller());
                Assert.Empty(ekran.Mesajlar);
                kart.Close();
            }
            liste.Close();
        }

        // A small picture file for the photo dialogs.
        static string Resim(string ad)
        {
            string resim = Path.Combine(Path.GetTempPath(), ad);
            using (var bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(resim, System.Drawing.Imaging.ImageFormat.Png);
            return resim;
        }

        // An account's card (FormCariKart) with one purchase: its statement and then its product
        // totals are exported to Excel; the files hold the account and the purchased product.
        [Fact]
        public void CariEkstresiVeUrunToplamlariExceleAktarilir()
        {
            CariTanimla("HU-C26", "HU Cari Yirmi Alti");
            UrunTanimla("HU-U31", "HU Urun Otuz Bir", "0", "0");
            BelgeKaydet<FormAlisYap>(ID.ID_ALIS_ISL, "HU-C26", "HU-U31", "2", "3", Zalsatia.dil.Get("FormAlisYap", "mesaj4"));
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C26", out liste);
            List<string> ekstre = Ekran.ExceleAktar(kart, "button_excel", "HU-ekstre");
            Assert.Contains("HU Cari Yirmi Alti", ekstre);
            Assert.Contains(6m.ToString("N2"), ekstre);
            Ekran.Tikla(kart, "button_uruntoplam");
            List<string> urunler = Ekran.ExceleAktar(kart, "buttonut_excel", "HU-ekstre-urunler");
            Assert.Contains("HU-U31", urunler);
            Assert.Contains("HU Urun Otuz Bir", urunler);
            kart.Close();
            liste.Close();
        }

        // In FormUrunIsl the product list, filtered to one product, and then that product's
        // movements are exported to Excel: the files hold the product and its opening line.
        [Fact]
        public void UrunListesiVeHareketleriExceleAktarilir()
        {
            UrunTanimla("HU-U32", "HU Urun Otuz Iki", "7");
            var form = Ac<FormUrunIsl>(ID.ID_URUN_ISL);
            Ara(form, "textBoxs1", "HU-U32");
            List<string> urunler = Ekran.ExceleAktar(form, "button_excel", "HU-urunlistesi");
            Assert.Contains("HU-U32", urunler);
            Assert.Contains("HU Urun Otuz Iki", urunler);
            Sec(form, "c1FlexGrids1", "kodno", "HU-U32");
            Ekran.Tikla(form, "button_sechareketleri");
            List<string> hareketler = Ekran.ExceleAktar(form, "button_hare_excel", "HU-urunhareketleri");
            Assert.Contains("7", hareketler);
            form.Close();
        }

        // With logging on, a new account's log row is listed in FormLogKayit and exported to
        // Excel: the file holds the row.
        [Fact]
        public void LogKayitlariExceleAktarilir()
        {
            bool logkaydet = Ayar.logkaydet;
            Ayar.logkaydet = true;
            try
            {
                CariTanimla("HU-C27", "HU Cari Yirmi Yedi");
            }
            finally
            {
                Ayar.logkaydet = logkaydet;
            }
            var form = Ac<FormLogKayit>(ID.ID_ARAC_LOGKAY);
            Yaz(form, "textBox_acik", "HU-C27");
            Ekran.Tikla(form, "button_goster");
            Assert.Contains("HU-C27 - HU Cari Yirmi Yedi", Ekran.ExceleAktar(form, "button_excel", "HU-loglar"));
            form.Close();
        }

        // In FormCariTan a photo chosen in the open dialog is shown and saved with the new
        // account.
        [Fact]
        public void CariTanimindaResimEklenir()
        {
            string resim = Resim("HU-cari.png");
            var form = Ac<FormCariTan>(ID.ID_CARI_TAN);
            using (var ekran = new Ekran { Dosya = resim })
            {
                Yaz(form, "textBox1", "HU-C25");
                Yaz(form, "textBox2", "HU Cari Yirmi Bes");
                Yaz(form, "textBox17", "0");
                Yaz(form, "textBox_bakiyesi", "0");
                Ekran.Tikla(form, "button_fotoyuk");
                Assert.Equal(resim, Ekran.Alan<PictureBox>(form, "pictureBox1").ImageLocation);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(resim, Oku("select resim1 from cariler where kodno=@p0", "HU-C25"));
        }

        // In FormUretimTan a photo chosen in the open dialog is shown and saved with the new
        // production item.
        [Fact]
        public void UretimTanimindaResimEklenir()
        {
            UrunTanimla("HU-U33", "HU Urun Otuz Uc", "0");
            string resim = Resim("HU-uretim.png");
            var form = Ac<FormUretimTan>(ID.ID_URETIM_TAN);
            using (var ekran = new Ekran { Dosya = resim })
            {
                Yaz(form, "textBox1", "HU-R7");
                Yaz(form, "textBox2", "HU Uretim Yedi");
                Yaz(form, "comboBox1", "Adet");
                Yaz(form, "textBox3", "18");
                foreach (string kutu in new[] { "textBox6", "textBox7", "textBox8", "textBox9" }) Yaz(form, kutu, "0");
                Ekran.Tikla(form, "button_fotoyuk");
                Assert.Equal(resim, Ekran.Alan<PictureBox>(form, "pictureBox1").ImageLocation);
                Ekran.Tikla(form, "button_urunekle");
                Ara(form, "textBoxs1", "HU-U33");
                Sec(form, "c1FlexGridus1", "kodno", "HU-U33");
                Ekran.Tikla(form, "button_seciliyisec");
                Yaz(form, "textBoxus1", "1");
                Ekran.Cagir(form, "button2_Click", Ekran.Alan<Control>(form, "button_miktartamam"), EventArgs.Empty);
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormUretimTan", "mesaj6") }, ekran.Mesajlar);
            }
            form.Close();
            Assert.Equal(resim, Oku("select resim1 from urunler where kodno=@p0", "HU-R7"));
        }

        // From a buyer's card (FormCariKart) money is paid to the account from a bank: "Para Ver"
        // and "Banka" are chosen from the payment panel's lists; the account and the bank each
        // change by the amount.
        [Fact]
        public void CariKartindanBankadanParaVerilir()
        {
            CariTanimla("HU-C28", "HU Cari Yirmi Sekiz");
            using (var ekran = new Ekran())
            {
                var banka = Ac<FormBankaTan>(ID.ID_BANKA_TAN);
                Yaz(banka, "textBox_bankakod", "HU-B1");
                Yaz(banka, "textBox_bankaadi", "HU Banka Bir");
                Ekran.Tikla(banka, "button_kaydet");
                banka.Close();
            }
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C28", out liste);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(kart, "button_paraalver");
                ComboBox islem = Ekran.Alan<ComboBox>(kart, "comboBoxp_pislem");
                islem.SelectedIndex = islem.Items.IndexOf(Zalsatia.dil.Get("Standart", "paraver"));
                ComboBox yer = Ekran.Alan<ComboBox>(kart, "comboBoxp_yer");
                yer.SelectedIndex = yer.Items.IndexOf(Zalsatia.dil.Get("Standart", "yerturu_banka"));
                Yaz(kart, "textBoxp_heko", "HU-B1");
                Ekran.Cagir(kart, "textBoxp_heko_Leave", Ekran.Alan<Control>(kart, "textBoxp_heko"), EventArgs.Empty);
                Yaz(kart, "textBoxp_tutar", "40");
                Ekran.Tikla(kart, "buttonp_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariKart", "paraverildi") }, ekran.Mesajlar);
                kart.Close();
            }
            liste.Close();
            Assert.Equal(40m, Convert.ToDecimal(Oku("select bakiye from cariler where kodno=@p0", "HU-C28")));
            Assert.Equal(-40m, Convert.ToDecimal(Oku("select bakiye from banka where kodno=@p0", "HU-B1")));
        }

        // The movement list of FormPersIsl is printed: the preview panel shows the document, and
        // its close button brings the movement list back.
        [Fact]
        public void PersonelHareketListesiYazdirilir()
        {
            var form = Ac<FormPersIsl>(ID.ID_PERSONEL_ISL);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_harincele");
                Ekran.Tikla(form, "button_hare_yazdir");
                Assert.Empty(ekran.Mesajlar);
                Assert.NotNull(Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(form, "c1PrintPreviewControl1").Document);
                Assert.True(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                Ekran.Tikla(form, "button_priview");
                Assert.False(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                Assert.True(Ekran.Alan<Control>(form, "groupBoxhars1").Visible);
            }
            form.Close();
        }

        // An entry is added to an account's calendar from its card (FormCariKart): the calendar
        // panel lists it, and the panel's Menüden Çık button, uncovered inside the panel, brings
        // the movement list back.
        [Fact]
        public void CariTakvimeKayitEklenir()
        {
            CariTanimla("HU-C29", "HU Cari Yirmi Dokuz");
            FormCariLis liste;
            FormCariKart kart = KartAc("HU-C29", out liste);
            using (var ekran = new Ekran())
            {
                Ekran.Bekle(() => Ekran.Alan<Control>(kart, "groupBox1").Visible);
                Ekran.Tikla(kart, "button_takvim");
                Ekran.Tikla(kart, "buttonta_ekle");
                Yaz(kart, "textBoxtak_tutar", "15");
                Ekran.Tikla(kart, "buttontak_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariKart", "mesaj1") }, ekran.Mesajlar);
                Ekran.Tikla(kart, "buttontak_menudencik");
                C1FlexGrid takvim = Ekran.Alan<C1FlexGrid>(kart, "c1FlexGridta1");
                Assert.Equal(1, takvim.Rows.Count - takvim.Rows.Fixed);
                Assert.Equal(15m, Convert.ToDecimal(takvim[takvim.Rows.Fixed, "tutar"]));
                Control panel = Ekran.Alan<Control>(kart, "groupBox7");
                Control cik = Ekran.Alan<Control>(kart, "buttonta_menudencik");
                var orta = new System.Drawing.Point(cik.Left + cik.Width / 2, cik.Top + cik.Height / 2);
                Assert.True(panel.Visible && panel.ClientRectangle.Contains(orta));
                Assert.Same(cik, panel.GetChildAtPoint(orta));
                Ekran.Tikla(kart, "buttonta_menudencik");
                Assert.False(panel.Visible);
                Assert.True(Ekran.Alan<Control>(kart, "groupBox4").Visible);
                kart.Close();
            }
            liste.Close();
        }
    }
}
