using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    // The e-document screens and the remote services, against the stand-in servers that tests/run
    // starts on 127.0.0.1 (at the port the settings name) with their data folder in the install
    // folder's "servers".
    public class EbelgeTest
    {
        static readonly string Sunucu = new Uri(System.Configuration.ConfigurationManager.AppSettings["MessageServiceUrl"]).GetLeftPart(UriPartial.Authority) + "/";

        public EbelgeTest()
        {
            Oturum.Ac();
        }

        // A query on one of the program's databases through the program's own SqlConnection (the
        // one in its assembly, reached by name: System.Data has a type of the same name).
        static object Deger(string dosya, string sql, params object[] degerler)
        {
            return Oturum.Deger(dosya, sql, degerler);
        }

        // The integrator settings as FormAyarGen saves them, then read back as at start-up.
        static void EntegratorSec(string hizsag, string adres, string kuladi)
        {
            foreach (var a in new[] { new[] { "ef_hizsag", hizsag }, new[] { "ef_seradr", adres }, new[] { "ef_kuladi", kuladi }, new[] { "ef_sifre", "EBL-sifre" } })
                Deger("tt_base0.mdf", "update ayarlar set degstr=@p0 where ayar = @p1", a[1], a[0]);
            Zalsatia.ayarlariOku();
            Assert.Equal(hizsag, Ayar.ef_hizsag);
        }

        // Puts an incoming invoice of a seller with the given tax number into the stand-in's
        // folder (the sample invoice with its own number, ETTN and item codes, issued today, which
        // the screen's date filter shows); returns its number.
        static int faturaSayaci;

        static string GelenFaturaKoy(string vkn, string kodOnEk)
        {
            string klasor = Path.Combine(Application.StartupPath, "servers", "incoming");
            string ornek = File.ReadAllText(Directory.GetFiles(klasor, "6f1c2b7e-*.xml").Single());
            string no = "EBL" + DateTime.Now.ToString("yyMMddHHmmss") + (++faturaSayaci);
            string ettn = Guid.NewGuid().ToString();
            ornek = ornek.Replace("ABC2026000000001", no).Replace("6f1c2b7e-3a55-4c1e-9d0a-2b8e5f4a7c10", ettn)
                .Replace("2026-12-01", DateTime.Today.ToString("yyyy-MM-dd")).Replace("1234567890", vkn).Replace(">VD-M6<", ">" + kodOnEk + "VD<").Replace(">CV-01<", ">" + kodOnEk + "CV<");
            File.WriteAllText(Path.Combine(klasor, ettn + ".xml"), ornek);
            Thread.Sleep(200);
            return no;
        }

        static T Ac<T>(int komutId) where T : Form
        {
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            CommandBarControl komut = cubuk.FindControl(XTPControlType.xtpControlButton, komutId, false, true);
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(komut));
            Application.DoEvents();
            return ana.MdiChildren.OfType<T>().Single();
        }

        // A click whose handler awaits: the awaits resume on the window thread, as in the
        // program, while the test waits for them (Bekle).
        static void Tikla(Form form, string dugme)
        {
            SynchronizationContext onceki = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                Ekran.Tikla(form, dugme);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(onceki);
            }
        }

        static int Satir(C1FlexGrid grid, string kolon, string deger)
        {
            for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++)
                if (Convert.ToString(grid[i, kolon]) == deger) return i;
            return -1;
        }

        // FormEbelgeGel lists the incoming invoices of each of the three integrators ("VBT" REST,
        // "EDM" SOAP, "GYazılım" postbox), each set as the settings screen would: the new invoice
        // is in the grid with its amount.
        [Fact]
        public void UcEntegratordenGelenFaturalarListelenir()
        {
            string no = GelenFaturaKoy("1313000001", "EBLL-");
            var entegratorler = new[]
            {
                new[] { "GYazılım", Sunucu + "postbox" },
                new[] { "EDM", Sunucu + "edm/EFaturaEDM.svc" },
                new[] { "VBT", Sunucu + "rest/" },
            };
            foreach (var e in entegratorler)
            {
                EntegratorSec(e[0], e[1], "EBL-kullanici");
                var form = Ac<FormEbelgeGel>(ID.ID_EBELGE_GEL);
                var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                using (var ekran = new Ekran())
                {
                    if (e[0] == "VBT") Tikla(form, "button_goster"); else Ekran.Tikla(form, "button_goster");
                    Ekran.Bekle(() => Satir(grid, "InvoiceNumber", no) > 0);
                    Assert.True(Satir(grid, "InvoiceNumber", no) > 0, e[0] + " " + string.Join(" | ", ekran.Mesajlar));
                    Assert.Equal(360m, Convert.ToDecimal(grid[Satir(grid, "InvoiceNumber", no), "PayableAmount"]));
                    Assert.Empty(ekran.Mesajlar);
                }
                form.Close();
            }
        }

        // Listing with no integrator user name set is refused with the code's own message.
        [Fact]
        public void KullaniciAdiBosIkenListelenmez()
        {
            EntegratorSec("GYazılım", Sunucu + "postbox", "");
            var form = Ac<FormEbelgeGel>(ID.ID_EBELGE_GEL);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_goster");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormEbelgeGid", "mesaj2") }, ekran.Mesajlar);
            }
            form.Close();
        }

        // An incoming invoice's PDF is saved to the file the user picks in the save dialog.
        [Fact]
        public void GelenFaturaninPdfiKaydedilir()
        {
            string no = GelenFaturaKoy("1313000002", "EBLP-");
            EntegratorSec("EDM", Sunucu + "edm/EFaturaEDM.svc", "EBL-kullanici");
            var form = Ac<FormEbelgeGel>(ID.ID_EBELGE_GEL);
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_goster");
                Ekran.Bekle(() => Satir(grid, "InvoiceNumber", no) > 0);
                Assert.Empty(ekran.Mesajlar);
            }
            grid.Row = Satir(grid, "InvoiceNumber", no);
            string dosya = Path.Combine(Path.GetTempPath(), no + ".pdf");
            File.Delete(dosya);
            var mesajlar = new List<string>();
            // The save dialog is answered with the file (by its own Save button), the question to
            // open the file with No.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.DialogResult = DialogResult.No;
                        }
                        else if (f.GetType().Name == "DialogForm")
                        {
                            object dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                            ((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = dosya;
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                        }
                    }
                };
                timer.Start();
                Ekran.Tikla(form, "button_pdfal");
            }
            form.Close();
            Assert.Equal(new[] { Zalsatia.dil.Get("FormEbelgeGid", "mesaj55") }, mesajlar);
            Assert.StartsWith("%PDF", File.ReadAllText(dosya));
        }

        // An incoming invoice is booked as a purchase: its seller is found by tax number, its
        // lines by the seller's item codes, FormAlisYap opens with them and saves the purchase.
        [Fact]
        public void GelenFaturaAlisOlarakIslenir()
        {
            const string vkn = "1313000003";
            Deger(Zalsatia.sirketdosyaadi, "insert into cariler (kodno, adi, ht, pt, fatvn, aktif, bakiye, isaret, limit, sfg) values (@p0, @p1, 's', @p3, @p2, 1, 0, '', 0, '1')", "EBL-C1", "EBL Tedarik", vkn, Zalsatia.anaParaTuru);
            foreach (var u in new[] { new[] { "EBLI-VD", "Vida M6" }, new[] { "EBLI-CV", "Civi" } })
                Deger(Zalsatia.sirketdosyaadi, "insert into urunler (kodno, adi, aktif, uretim, olcu, kdv, miktar, anadepo, fiyat1, fiyat2, fiyat1pt, fiyat2pt) values (@p0, @p1, 1, 0, 'Adet', 20, 0, 0, 0, 0, @p2, @p2)", u[0], u[1], Zalsatia.anaParaTuru);
            string no = GelenFaturaKoy(vkn, "EBLI-");
            EntegratorSec("EDM", Sunucu + "edm/EFaturaEDM.svc", "EBL-kullanici");
            var form = Ac<FormEbelgeGel>(ID.ID_EBELGE_GEL);
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(form, "button_goster");
                Ekran.Bekle(() => Satir(grid, "InvoiceNumber", no) > 0);
                Assert.Empty(ekran.Mesajlar);
                grid.Row = Satir(grid, "InvoiceNumber", no);
                Ekran.Tikla(form, "button_faturaisle");
                Assert.Equal("EBL-C1", Ekran.Alan<TextBox>(form, "textBox_caheko").Text);

                Ekran.Tikla(form, "buttona_otomatiksec");
                Ekran.Alan<ComboBox>(form, "comboBox_otosecmeyontem").Text = Zalsatia.dil.Get("FormEbelgeGel", "osy_saticikod");
                Ekran.Tikla(form, "button_otosectamam");
                Ekran.Tikla(form, "buttona_faturaisle");
                if (Ekran.Alan<GroupBox>(form, "groupBoxdepo").Visible) Ekran.Tikla(form, "button_depotamam");

                var alis = Oturum.Ac().MdiChildren.OfType<FormAlisYap>().Single();
                Ekran.Tikla(alis, "button_satisyap");
                Assert.Equal("EBL-C1", Ekran.Alan<TextBox>(alis, "textBox_caheko").Text);
                Ekran.Tikla(alis, "button_satisyapson");
                Application.DoEvents();
                Assert.Equal(new[] { "2 " + Zalsatia.dil.Get("FormEbelgeGel", "mesaj5"), Zalsatia.dil.Get("FormAlisYap", "mesaj4") }, ekran.Mesajlar);
                if (!alis.IsDisposed) alis.Close();
            }
            if (!form.IsDisposed) form.Close();
            Assert.Equal(1, Convert.ToInt32(Deger(Zalsatia.sirketdosyaadi, "select count(*) from hareket where faturano = @p0 and yerkod = 'EBL-C1'", no)));
            Assert.Equal(10m, Convert.ToDecimal(Deger(Zalsatia.sirketdosyaadi, "select miktar from urunler where kodno = 'EBLI-VD'")));
        }

        // FormEbelgeGid lists the sales waiting to be sent as e-documents and approves the
        // selected one (hareket.ebonay = 'e').
        [Fact]
        public void GidenSatisOnaylanir()
        {
            Deger(Zalsatia.sirketdosyaadi, "insert into hareket (islem, tarih, faturano, yerkod, yeradi, tutar, pt, ebelge, ebelgeno, ebonay) values (3, @p0, 'EBL-S1', 'EBL-C2', 'EBL Musteri', 120, 'TL', 'e', '', '')", DateTime.Today);
            var form = Ac<FormEbelgeGid>(ID.ID_EBELGE_GID);
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            grid.Row = Satir(grid, "faturano", "EBL-S1");
            Ekran.Cagir(form, "c1FlexGrid1_SelChange", grid, EventArgs.Empty);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                Ekran.Tikla(form, "button_onay");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormEbelgeGid", "mesaj93") }, ekran.Mesajlar);
            }
            Assert.Equal("e", Convert.ToString(grid[Satir(grid, "faturano", "EBL-S1"), "ebonay"]));
            form.Close();
            Assert.Equal("e", Convert.ToString(Deger(Zalsatia.sirketdosyaadi, "select ebonay from hareket where faturano = 'EBL-S1'")));
        }

        // The exchange rates screen updates its rates from the feed stand-in (the central bank's
        // XML form): the US dollar gets the feed's buying and selling rates.
        [Fact]
        public void DovizKurlariGuncellenir()
        {
            using (var ekran = new Ekran())
            {
                var form = Ac<FormAyarDovKur>(ID.ID_AYAR_DOV);
                Ekran.Tikla(form, "button_guncelle");
                var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid2");
                int usd = Satir(grid, "kod1", "USD");
                Assert.True(usd > 0, string.Join(" | ", ekran.Mesajlar));
                Assert.Equal(34.5m, Convert.ToDecimal(grid[usd, "alis"]));
                Assert.Empty(ekran.Mesajlar);
                form.Close();
            }
        }

        // While the trial goes on, the licence server refuses every call (HTTP 403) and the main
        // window's trial synchronisation leaves the trial count as it is.
        [Fact]
        public void LisansSunucusuReddederDenemeSurer()
        {
            MdiForm ana = Oturum.Ac();
            var hata = Assert.Throws<WebException>(() => RenvavoMainServer.GetTrialValue("T13"));
            using (hata.Response)
                Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)hata.Response).StatusCode);
            int deneme = Zalsatia.denemeSayi1;
            string sayac = File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft Pack", "synchost.ini"));
            Ekran.Cagir(ana, "DSenkronize");
            Assert.Equal(deneme, Zalsatia.denemeSayi1);
            Assert.Equal(sayac, File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft Pack", "synchost.ini")));
        }

        // A sale saved through Satış Yap (no e-document number yet) is listed in Giden e-Belgeler,
        // where it is approved for sending and its approval is withdrawn again.
        [Fact]
        public void SatisYapSatisiGidenEbelgedeOnaylanirVeKaldirilir()
        {
            SatisTest.CariEkle("EBLG-C");
            SatisTest.UrunEkle("EBLG-U", 100);
            using (new Ekran { Cevap = DialogResult.Yes })
                SatisTest.SatisKaydet("EBLG-C", "EBLG-U", "1");
            string id = Convert.ToString(Deger(Zalsatia.sirketdosyaadi, "select id from hareket where islem = 3 and yerkod = 'EBLG-C'"));
            Assert.NotEqual("", id);

            var form = Ac<FormEbelgeGid>(ID.ID_EBELGE_GID);
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            Assert.True(Satir(grid, "id", id) > 0);
            foreach (var adim in new[] { new[] { "mesaj93", "e" }, new[] { "mesaj94", "" } })
            {
                grid.Row = Satir(grid, "id", id);
                Ekran.Cagir(form, "c1FlexGrid1_SelChange", grid, EventArgs.Empty);
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    Ekran.Tikla(form, "button_onay");
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormEbelgeGid", adim[0]) }, ekran.Mesajlar);
                }
                Assert.Equal(adim[1], Convert.ToString(grid[Satir(grid, "id", id), "ebonay"]));
                Assert.Equal(adim[1], Convert.ToString(Deger(Zalsatia.sirketdosyaadi, "select ebonay from hareket where id = @p0", Convert.ToInt32(id))));
            }
            form.Close();
        }

        // An exemption code saved as Genel Ayarlar saves it is offered in Giden e-Belgeler; chosen
        // for a sale with a 0 % VAT line and the type İstisna, it fills its explanation.
        [Fact]
        public void GenelAyarlarinIstisnaKoduGidenEbelgedeSecilir()
        {
            SatisTest.CariEkle("EBI-C");
            SatisTest.UrunEkle("EBI-U", 100);
            Deger(Zalsatia.sirketdosyaadi, "update urunler set kdv = 0 where kodno = 'EBI-U'");
            using (new Ekran { Cevap = DialogResult.Yes })
                SatisTest.SatisKaydet("EBI-C", "EBI-U", "1");
            Zalsatia.ebelgeIstTevKaydet("EBI", "EBI istisna", "vm");

            var form = Ac<FormEbelgeGid>(ID.ID_EBELGE_GID);
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            grid.Row = Satir(grid, "yerkod", "EBI-C");
            Ekran.Alan<ComboBox>(form, "comboBox_tip").Text = Zalsatia.dil.Get("Standart", "ebelge_tip_istisna");
            Ekran.Alan<ComboBox>(form, "comboBox_ebelgeisttevkod").SelectedItem = "EBI";
            Assert.Equal("EBI istisna", Ekran.Alan<TextBox>(form, "textBox_ebelgeisttevacik").Text);
            form.Close();
        }
    }
}
