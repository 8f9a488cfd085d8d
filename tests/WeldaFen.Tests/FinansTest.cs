using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.Win.C1FlexGrid;
using Xunit;

namespace WeldaFen.Tests
{
    public class FinansTest
    {
        // Each test's accounts, boxes and documents carry this prefix and a code of their own.
        const string On = "FIN-";

        // The login runs before any test opens its message watcher, so its messages stay its own.
        public FinansTest()
        {
            Oturum.Ac();
        }

        // Runs a command of the main window's menu as a click does and returns the screen it
        // opened. A screen left open by an earlier test is closed first.
        static T Ac<T>(int komutId) where T : Form
        {
            MdiForm ana = Oturum.Ac();
            foreach (Form f in ana.MdiChildren) f.Close();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(cubuk.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, komutId, false, true)));
            Application.DoEvents();
            return ana.MdiChildren.OfType<T>().Single();
        }

        static void Yaz(Form form, string kutu, string metin)
        {
            Ekran.Alan<Control>(form, kutu).Text = metin;
        }

        // Defines an account (FormCariTan), a cash box (FormKasaTan) or a bank account
        // (FormBankaTan) on its definition screen, which confirms it.
        static void Tanimla<T>(int komutId, string kodKutusu, string adKutusu, string kod, string mesajSayfasi, string mesaj, params string[] digerKutular) where T : Form
        {
            using (var ekran = new Ekran())
            {
                var form = Ac<T>(komutId);
                Yaz(form, kodKutusu, kod);
                Yaz(form, adKutusu, kod + " adı");
                for (int i = 0; i < digerKutular.Length; i += 2) Yaz(form, digerKutular[i], digerKutular[i + 1]);
                Ekran.Tikla(form, "button_kaydet");
                form.Close();
                Assert.Equal(new[] { Zalsatia.dil.Get(mesajSayfasi, mesaj) }, ekran.Mesajlar);
            }
        }

        // The account screen refuses an empty risk limit or opening balance (see the report), so
        // both are typed in.
        static void CariTanimla(string kod)
        {
            Tanimla<FormCariTan>(ID.ID_CARI_TAN, "textBox1", "textBox2", kod, "FormCariTan", "mesaj6", "textBox17", "1000000", "textBox_bakiyesi", "0");
        }

        static void KasaTanimla(string kod)
        {
            Tanimla<FormKasaTan>(ID.ID_KASA_TAN, "textBox_kasakod", "textBox_kasaadi", kod, "FormKasaTan", "mesaj3");
        }

        static void BankaTanimla(string kod)
        {
            Tanimla<FormBankaTan>(ID.ID_BANKA_TAN, "textBox_bankakod", "textBox_bankaadi", kod, "FormBankaTan", "mesaj3");
        }

        static void KkartiTanimla(string kod)
        {
            Tanimla<FormKkartiTan>(ID.ID_KKARTI_TAN, "textBox_kkartikod", "textBox_kkartiadi", kod, "FormKkartiTan", "mesaj3");
        }

        // Selects the grid row whose column holds the given value.
        static void Sec(C1FlexGrid grid, string kolon, string deger)
        {
            for (int i = 1; i < grid.Rows.Count; i++)
            {
                if (Convert.ToString(grid[i, kolon]) == deger) { grid.Row = i; return; }
            }
            throw new InvalidOperationException(deger + " listede yok");
        }

        // The balance of an account, box or bank in the company database, read through the
        // program's own SqlClient and connection text, as its screens read it.
        static decimal Bakiye(string tablo, string kod)
        {
            Assembly program = typeof(Zalsatia).Assembly;
            object baglan = Activator.CreateInstance(program.GetType("System.Data.SqlClient.SqlConnection"), "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            object da = Activator.CreateInstance(program.GetType("System.Data.SqlClient.SqlDataAdapter"), "select bakiye from " + tablo + " where kodno = @kodno", baglan);
            object komut = da.GetType().GetProperty("SelectCommand").GetValue(da);
            object degerler = komut.GetType().GetProperty("Parameters").GetValue(komut);
            degerler.GetType().GetMethod("AddWithValue").Invoke(degerler, new object[] { "@kodno", kod });
            var dt = new DataTable();
            da.GetType().GetMethod("Fill", new[] { typeof(DataTable) }).Invoke(da, new object[] { dt });
            return Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single()[0]);
        }

        // Opens the money-in or money-out panel of a cash box or bank screen for one of its rows
        // and fills the counterparty and the amount.
        static void HareketGir(Form form, string dugme, string hesap, string yerturu, string karsi, string tutar)
        {
            HareketAc(form, dugme, hesap, yerturu, karsi);
            Yaz(form, "textBox_tutar", tutar);
            Ekran.Tikla(form, "button_kaydet");
        }

        // The account's movement panel opened by the button, with the counterpart chosen.
        static void HareketAc(Form form, string dugme, string hesap, string yerturu, string karsi)
        {
            Sec(Ekran.Alan<C1FlexGrid>(form, "c1FlexGrids1"), "kodno", hesap);
            Ekran.Tikla(form, dugme);
            Yaz(form, "comboBox_yer", Zalsatia.dil.Get("Standart", yerturu));
            Yaz(form, "textBox_heko", karsi);
            Ekran.Cagir(form, "textBox_heko_Leave", form, EventArgs.Empty);
        }

        // Cash box screen: money taken from a customer into the box and money paid from the box
        // to a supplier; the box and both accounts show the new balances.
        [Fact]
        public void KasayaTahsilatVeSaticiyaOdeme()
        {
            string kasa = On + "K1", musteri = On + "C1", satici = On + "C2";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            CariTanimla(satici);
            using (var ekran = new Ekran())
            {
                var form = Ac<FormKasaIsl>(ID.ID_KASA_ISL);
                HareketGir(form, "button_paragir", kasa, "yerturu_cari", musteri, "250");
                Assert.Equal(250m, Convert.ToDecimal(Ekran.Alan<TextBox>(form, "textBox_bakiye").Text));
                Ekran.Tikla(form, "button_menuden_cik");
                HareketGir(form, "button_paracik", kasa, "yerturu_cari", satici, "100");
                Assert.Equal(150m, Convert.ToDecimal(Ekran.Alan<TextBox>(form, "textBox_bakiye").Text));
                Ekran.Tikla(form, "button_menuden_cik");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.dil.Get("Standart", "mesaj25") }, ekran.Mesajlar);
                var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrids1");
                Sec(grid, "kodno", kasa);
                Assert.Equal(150m, Convert.ToDecimal(grid[grid.Row, "bakiye"]));
                form.Close();
            }
            Assert.Equal(150m, Bakiye("kasa", kasa));
            Assert.Equal(-250m, Bakiye("cariler", musteri));
            Assert.Equal(100m, Bakiye("cariler", satici));
        }

        // Cash box screen: an empty, a non-numeric and a zero amount are each refused with the
        // code's message, and the box keeps its balance.
        [Fact]
        public void BosVeGecersizTutarReddedilir()
        {
            string kasa = On + "K2", musteri = On + "C3";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            using (var ekran = new Ekran())
            {
                var form = Ac<FormKasaIsl>(ID.ID_KASA_ISL);
                HareketGir(form, "button_paragir", kasa, "yerturu_cari", musteri, "");
                Yaz(form, "textBox_tutar", "on lira");
                Ekran.Tikla(form, "button_kaydet");
                Yaz(form, "textBox_tutar", "0");
                Ekran.Tikla(form, "button_kaydet");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.dil.Get("Standart", "mesaj1") }, ekran.Mesajlar);
                Ekran.Tikla(form, "button_menuden_cik");
                form.Close();
            }
            Assert.Equal(0m, Bakiye("kasa", kasa));
            Assert.Equal(0m, Bakiye("cariler", musteri));
        }

        // Bank screen: money sent from one bank account to another; the list shows both new
        // balances.
        [Fact]
        public void BankadanBankayaVirman()
        {
            string gonderen = On + "B1", alan = On + "B2";
            BankaTanimla(gonderen);
            BankaTanimla(alan);
            using (var ekran = new Ekran())
            {
                var form = Ac<FormBankaIsl>(ID.ID_BANKA_ISL);
                HareketGir(form, "button_paracik", gonderen, "yerturu_banka", alan, "400");
                Ekran.Tikla(form, "button_menuden_cik");
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj25") }, ekran.Mesajlar);
                var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrids1");
                Sec(grid, "kodno", gonderen);
                Assert.Equal(-400m, Convert.ToDecimal(grid[grid.Row, "bakiye"]));
                Sec(grid, "kodno", alan);
                Assert.Equal(400m, Convert.ToDecimal(grid[grid.Row, "bakiye"]));
                form.Close();
            }
        }

        // Takes a cheque or a note from a customer on its take screen (FormCekAl / FormSenetAl),
        // which confirms it.
        static void SenetAl<T>(int komutId, string musteri, string no, string tutar) where T : Form
        {
            using (var ekran = new Ekran())
            {
                var form = Ac<T>(komutId);
                Yaz(form, "textBox_carikod", musteri);
                Ekran.Cagir(form, "textBox_carikod_Leave", form, EventArgs.Empty);
                Yaz(form, "textBox_cekno", no);
                if (form is FormCekAl) Yaz(form, "comboBox_banka", "FIN Bankası");
                Yaz(form, "textBox_tutar", tutar);
                Ekran.Alan<DateTimePicker>(form, "dateTimePicker_duztarih").Value = DateTime.Today;
                Ekran.Alan<DateTimePicker>(form, "dateTimePicker_kestarih").Value = DateTime.Today.AddDays(30);
                Ekran.Tikla(form, "button_kaydet");
                form.Close();
                Assert.Equal(new[] { Zalsatia.dil.Get(typeof(T).Name, "mesaj3") }, ekran.Mesajlar);
            }
        }

        // Clicks the row of a cheque or a note in its portfolio list, which sets the collect and
        // endorse buttons for it.
        static void Isaretle(Form form, string no)
        {
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            form.ActiveControl = grid;
            Sec(grid, "cs_no", no);
            Ekran.Cagir(form, "c1FlexGrid1_SelChange", grid, EventArgs.Empty);
        }

        // Collects the listed cheque or note into a cash box on its portfolio screen.
        static void TahsilEt(Form form, string no, string kasa)
        {
            Isaretle(form, no);
            Ekran.Tikla(form, "button_tahsilet");
            Yaz(form, "textBoxtahalt_hesapkodu", kasa);
            Ekran.Cagir(form, "textBoxtahalt_hesapkodu_Leave", form, EventArgs.Empty);
            Ekran.Tikla(form, "button_tah_tahsilet");
        }

        // Endorses the listed cheque to an account typed in by its code.
        static void CekCiroEt(FormCekIsl form, string no, string hesap)
        {
            Isaretle(form, no);
            Ekran.Tikla(form, "button_ciroet");
            Yaz(form, "textBoxciralt_hesapkodu", hesap);
            Ekran.Cagir(form, "textBoxciralt_hesapkodu_Leave", form, EventArgs.Empty);
            Ekran.Tikla(form, "button_cir_ciroet");
        }

        static string Durum(Form form, string no)
        {
            var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
            Sec(grid, "cs_no", no);
            return Convert.ToString(grid[grid.Row, "cs_tah"]);
        }

        // Cheques: two cheques taken from a customer; the portfolio lists them open; one is
        // endorsed to a supplier, the other collected into a cash box. The list, the box and both
        // accounts show it.
        [Fact]
        public void CekAlinirCiroEdilirTahsilEdilir()
        {
            string kasa = On + "K3", musteri = On + "C4", satici = On + "C5", cek1 = On + "CEK1", cek2 = On + "CEK2";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            CariTanimla(satici);
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek1, "300");
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek2, "200");
            Assert.Equal(-500m, Bakiye("cariler", musteri));
            using (var ekran = new Ekran())
            {
                var form = Ac<FormCekIsl>(ID.ID_CEK_ISL);
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_yapılmadı"), Durum(form, cek1));

                CekCiroEt(form, cek1, satici);
                TahsilEt(form, cek2, kasa);
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCekIsl", "mesaj3"), Zalsatia.dil.Get("FormCekIsl", "mesaj4") }, ekran.Mesajlar);
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_ciroedildi"), Durum(form, cek1));
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_yapıldı"), Durum(form, cek2));
                form.Close();
            }
            Assert.Equal(-500m, Bakiye("cariler", musteri));
            Assert.Equal(300m, Bakiye("cariler", satici));
            Assert.Equal(200m, Bakiye("kasa", kasa));
        }

        // Notes: two notes taken from a customer are listed open; one is endorsed to a supplier
        // picked in the account list, the other collected into a cash box. The list, the box and
        // both accounts show it.
        [Fact]
        public void SenetAlinirCiroEdilirTahsilEdilir()
        {
            string kasa = On + "K4", musteri = On + "C6", satici = On + "C10", senet1 = On + "SNT1", senet2 = On + "SNT2";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            CariTanimla(satici);
            SenetAl<FormSenetAl>(ID.ID_SENET_AL, musteri, senet1, "700");
            SenetAl<FormSenetAl>(ID.ID_SENET_AL, musteri, senet2, "60");
            using (var ekran = new Ekran())
            {
                var form = Ac<FormSenetIsl>(ID.ID_SENET_ISL);
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_yapılmadı"), Durum(form, senet1));

                Isaretle(form, senet2);
                Ekran.Tikla(form, "button_ciroet");
                Ekran.Tikla(form, "button_cir_bul");
                Sec(Ekran.Alan<C1FlexGrid>(form, "c1FlexGridcs1"), "kodno", satici);
                Ekran.Tikla(form, "button_cari_seciliyisec");
                Ekran.Tikla(form, "button_cir_ciroet");

                TahsilEt(form, senet1, kasa);
                Assert.Equal(new[] { Zalsatia.dil.Get("FormSenetIsl", "mesaj3"), Zalsatia.dil.Get("FormSenetIsl", "mesaj4") }, ekran.Mesajlar);
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_yapıldı"), Durum(form, senet1));
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_ciroedildi"), Durum(form, senet2));
                form.Close();
            }
            Assert.Equal(-760m, Bakiye("cariler", musteri));
            Assert.Equal(60m, Bakiye("cariler", satici));
            Assert.Equal(700m, Bakiye("kasa", kasa));
        }

        // Cheques: a collection into a cash box and an endorsement to a supplier are each
        // cancelled after the code's question; both cheques are open again and every balance is
        // back.
        [Fact]
        public void CekTahsilatVeCiroIptalEdilir()
        {
            string kasa = On + "K6", musteri = On + "C8", satici = On + "C9", cek3 = On + "CEK3", cek4 = On + "CEK4";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            CariTanimla(satici);
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek3, "100");
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek4, "50");
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                var form = Ac<FormCekIsl>(ID.ID_CEK_ISL);
                TahsilEt(form, cek3, kasa);
                CekCiroEt(form, cek4, satici);
                Isaretle(form, cek3);
                Ekran.Tikla(form, "button_tahsilet");
                Isaretle(form, cek4);
                Ekran.Tikla(form, "button_ciroet");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCekIsl", "mesaj4"), Zalsatia.dil.Get("FormCekIsl", "mesaj3"), Zalsatia.dil.Get("FormSenetIsl", "mesaj5"), Zalsatia.dil.Get("FormCekIsl", "mesaj7") }, ekran.Mesajlar);
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_yapılmadı"), Durum(form, cek3));
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_yapılmadı"), Durum(form, cek4));
                form.Close();
            }
            Assert.Equal(-150m, Bakiye("cariler", musteri));
            Assert.Equal(0m, Bakiye("cariler", satici));
            Assert.Equal(0m, Bakiye("kasa", kasa));
        }

        // Cash box screen: a collection is listed among the box's movements, edited to another
        // amount and then deleted after the code's question; the box and the account follow each
        // step.
        [Fact]
        public void KasaHareketiListelenirDuzenlenirSilinir()
        {
            string kasa = On + "K5", musteri = On + "C7";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                var form = Ac<FormKasaIsl>(ID.ID_KASA_ISL);
                HareketGir(form, "button_paragir", kasa, "yerturu_cari", musteri, "120");
                Ekran.Tikla(form, "button_menuden_cik");
                Ekran.Tikla(form, "button_harincele");
                var hareketler = Ekran.Alan<C1FlexGrid>(form, "c1FlexGridhars1");
                Sec(hareketler, "yerkod", musteri);
                Assert.Equal(120m, Convert.ToDecimal(hareketler[hareketler.Row, "tutar"]));

                Ekran.Tikla(form, "button_hare_duzenle");
                Yaz(form, "textBox_tutar", "80");
                Ekran.Tikla(form, "button_kaydetcik");
                Sec(hareketler, "yerkod", musteri);
                Assert.Equal(80m, Convert.ToDecimal(hareketler[hareketler.Row, "tutar"]));
                Assert.Equal(80m, Bakiye("kasa", kasa));
                Assert.Equal(-80m, Bakiye("cariler", musteri));

                Ekran.Tikla(form, "button_hare_sil");
                Assert.Throws<InvalidOperationException>(() => Sec(hareketler, "yerkod", musteri));
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
                form.Close();
            }
            Assert.Equal(0m, Bakiye("kasa", kasa));
            Assert.Equal(0m, Bakiye("cariler", musteri));
        }

        // Opens the movement report's row of an account's payment on its edit screen (FormOdeAlDuz
        // or FormOdeYapDuz), types another amount and saves; the edit screen closes itself.
        static void OdemeDuzenle<T>(FormRaporHar rapor, string hesap, string tutar) where T : Form
        {
            Sec(Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1"), "yerkod", hesap);
            Ekran.Tikla(rapor, "button_duzenle");
            var form = Oturum.Ac().MdiChildren.OfType<T>().Single();
            Assert.Equal(hesap, Ekran.Alan<TextBox>(form, "textBox_heko").Text);
            Yaz(form, "textBox_tutar", tutar);
            Ekran.Tikla(form, "button_kaydetcik");
            Assert.DoesNotContain(form, Oturum.Ac().MdiChildren);
        }

        // Payment edits: a collection into a cash box and a payment to a supplier, opened from the
        // movement report, are saved with other amounts; the box and both accounts follow.
        [Fact]
        public void TahsilatVeOdemeDuzenlenir()
        {
            string kasa = On + "K7", musteri = On + "C11", satici = On + "C12";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            CariTanimla(satici);
            using (var ekran = new Ekran())
            {
                var form = Ac<FormKasaIsl>(ID.ID_KASA_ISL);
                HareketGir(form, "button_paragir", kasa, "yerturu_cari", musteri, "90");
                Ekran.Tikla(form, "button_menuden_cik");
                HareketGir(form, "button_paracik", kasa, "yerturu_cari", satici, "40");
                form.Close();

                var rapor = Ac<FormRaporHar>(ID.ID_RAPOR_HAR);
                Ekran.Tikla(rapor, "button_rap_goster");
                OdemeDuzenle<FormOdeAlDuz>(rapor, musteri, "95");
                OdemeDuzenle<FormOdeYapDuz>(rapor, satici, "45");
                rapor.Close();
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.dil.Get("Standart", "mesaj25") }, ekran.Mesajlar);
            }
            Assert.Equal(50m, Bakiye("kasa", kasa));
            Assert.Equal(-95m, Bakiye("cariler", musteri));
            Assert.Equal(45m, Bakiye("cariler", satici));
        }

        // Cheque list: typing a cheque's number in the number filter (and Enter) leaves only that
        // cheque in the list; emptying the filter lists both again.
        [Fact]
        public void CekListesiNumarayaGoreSuzulur()
        {
            string musteri = On + "C13", cek5 = On + "CEK5", cek6 = On + "CEK6";
            CariTanimla(musteri);
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek5, "10");
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek6, "20");
            using (new Ekran())
            {
                var form = Ac<FormCekIsl>(ID.ID_CEK_ISL);
                var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                Func<string[]> numaralar = () => Enumerable.Range(1, grid.Rows.Count - 1).Select(i => Convert.ToString(grid[i, "cs_no"])).Where(n => n.StartsWith(On + "CEK")).ToArray();
                Assert.Contains(cek5, numaralar());
                Assert.Contains(cek6, numaralar());
                var filtre = Ekran.Alan<TextBox>(form, "textBoxf_cekno");
                filtre.Text = cek5;
                Ekran.Cagir(form, "textBoxf_cekno_KeyDown", filtre, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { cek5 }, numaralar());
                filtre.Text = "";
                Ekran.Cagir(form, "textBoxf_cekno_KeyDown", filtre, new KeyEventArgs(Keys.Enter));
                Assert.Contains(cek6, numaralar());
                form.Close();
            }
        }

        // Printing: the cash box list and the note list each open in the print preview on their
        // screen, and its close button brings the list back.
        [Fact]
        public void KasaVeSenetListesiYazdirilir()
        {
            using (var ekran = new Ekran())
            {
                foreach (Func<Form> ac in new Func<Form>[] { () => Ac<FormKasaIsl>(ID.ID_KASA_ISL), () => Ac<FormSenetIsl>(ID.ID_SENET_ISL) })
                {
                    Form form = ac();
                    Ekran.Tikla(form, "button_yazdir");
                    Assert.True(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                    Assert.NotNull(Ekran.Alan<C1.Win.C1Preview.C1PrintPreviewControl>(form, "c1PrintPreviewControl1").Document);
                    Ekran.Tikla(form, "button_priview");
                    Assert.False(Ekran.Alan<Control>(form, "groupBox_priview").Visible);
                    Assert.True(Ekran.Alan<Control>(form, form is FormKasaIsl ? "groupBoxs1" : "groupBox1").Visible);
                    form.Close();
                }
                Assert.Empty(ekran.Mesajlar);
            }
        }
    
        // Edits a cash box, bank account or credit card on its edit screen (FormKasaDuz,
        // FormBankaDuz, FormKkartiDuz): the row is picked, renamed and saved, then deleted after
        // the code's question; the list follows each step.
        static void DuzenleVeSil<T>(int komutId, string adKutusu, string kod) where T : Form
        {
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                var form = Ac<T>(komutId);
                var grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrids1");
                form.ActiveControl = grid;
                Sec(grid, "kodno", kod);
                Ekran.Cagir(form, "c1FlexGrids1_SelChange", grid, EventArgs.Empty);
                Ekran.Tikla(form, "button_duzenle");
                Assert.Equal(kod + " adı", Ekran.Alan<TextBox>(form, adKutusu).Text);
                Yaz(form, adKutusu, kod + " yeni adı");
                Ekran.Tikla(form, "button_kaydet_cik");
                Sec(grid, "kodno", kod);
                Assert.Equal(kod + " yeni adı", Convert.ToString(grid[grid.Row, "adi"]));

                form.ActiveControl = grid;
                Ekran.Cagir(form, "c1FlexGrids1_SelChange", grid, EventArgs.Empty);
                Ekran.Tikla(form, "button_sil");
                Assert.Throws<InvalidOperationException>(() => Sec(grid, "kodno", kod));
                Assert.Equal(new[] { Zalsatia.dil.Get(typeof(T).Name, "mesaj1") }, ekran.Mesajlar);
                form.Close();
            }
        }

        [Fact]
        public void KasaDuzenlenirVeSilinir()
        {
            KasaTanimla(On + "K8");
            DuzenleVeSil<FormKasaDuz>(ID.ID_KASA_DUZ, "textBox_kasaadi", On + "K8");
        }

        [Fact]
        public void BankaDuzenlenirVeSilinir()
        {
            BankaTanimla(On + "B3");
            DuzenleVeSil<FormBankaDuz>(ID.ID_BANKA_DUZ, "textBox_bankaadi", On + "B3");
        }

        [Fact]
        public void KkartiDuzenlenirVeSilinir()
        {
            KkartiTanimla(On + "R1");
            DuzenleVeSil<FormKkartiDuz>(ID.ID_KKARTI_DUZ, "textBox_kkartiadi", On + "R1");
        }

        // Bank or card screen: a collection from a customer is listed among the account's
        // movements and edited to another amount with the entry panel's save button; the list,
        // the account and the customer follow.
        static void HareketDuzenle<T>(int komutId, string tablo, string hesap, string musteri) where T : Form
        {
            CariTanimla(musteri);
            using (var ekran = new Ekran())
            {
                var form = Ac<T>(komutId);
                HareketGir(form, "button_paragir", hesap, "yerturu_cari", musteri, "300");
                Ekran.Tikla(form, "button_menuden_cik");
                Ekran.Tikla(form, "button_harincele");
                var hareketler = Ekran.Alan<C1FlexGrid>(form, "c1FlexGridhars1");
                Sec(hareketler, "yerkod", musteri);
                Assert.Equal(300m, Convert.ToDecimal(hareketler[hareketler.Row, "tutar"]));

                Ekran.Tikla(form, "button_hare_duzenle");
                Yaz(form, "textBox_tutar", "250");
                Ekran.Tikla(form, "button_kaydetcik");
                Sec(hareketler, "yerkod", musteri);
                Assert.Equal(250m, Convert.ToDecimal(hareketler[hareketler.Row, "tutar"]));
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj24") }, ekran.Mesajlar);
                form.Close();
            }
            Assert.Equal(250m, Bakiye(tablo, hesap));
            Assert.Equal(-250m, Bakiye("cariler", musteri));
        }

        [Fact]
        public void BankaHareketiListelenirDuzenlenir()
        {
            BankaTanimla(On + "B4");
            HareketDuzenle<FormBankaIsl>(ID.ID_BANKA_ISL, "banka", On + "B4", On + "C14");
        }

        [Fact]
        public void KkartiHareketiListelenirDuzenlenir()
        {
            KkartiTanimla(On + "R2");
            HareketDuzenle<FormKkartiIsl>(ID.ID_KKARTI_ISL, "banka", On + "R2", On + "C15");
        }

        // Movement report: the account's only row is opened on the edit screen the report picks
        // for it, saved with another amount, and the edit screen closes itself.
        static void RapordanDuzenle<T>(string hesap, string kodKutusu, string dugme, string tutar) where T : Form
        {
            var rapor = Ac<FormRaporHar>(ID.ID_RAPOR_HAR);
            Ekran.Tikla(rapor, "button_rap_goster");
            Sec(Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1"), "yerkod", hesap);
            Ekran.Tikla(rapor, "button_duzenle");
            var form = Oturum.Ac().MdiChildren.OfType<T>().Single();
            Assert.Equal(hesap, Ekran.Alan<TextBox>(form, kodKutusu).Text);
            Yaz(form, "textBox_tutar", tutar);
            Ekran.Tikla(form, dugme);
            Assert.DoesNotContain(form, Oturum.Ac().MdiChildren);
            rapor.Close();
        }

        // Cheque and note edits: a cheque and a note taken from two customers, opened from the
        // movement report, are saved with other amounts; both accounts follow.
        [Fact]
        public void CekVeSenetDuzenlenir()
        {
            string musteri1 = On + "C16", musteri2 = On + "C17";
            CariTanimla(musteri1);
            CariTanimla(musteri2);
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri1, On + "CEK7", "100");
            SenetAl<FormSenetAl>(ID.ID_SENET_AL, musteri2, On + "SNT3", "80");
            using (var ekran = new Ekran())
            {
                RapordanDuzenle<FormCekIslDuz>(musteri1, "textBox_carikod", "button_kaydet_cik", "130");
                RapordanDuzenle<FormSenetIslDuz>(musteri2, "textBox_carikod", "button_kaydet_cik", "60");
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.Equal(-130m, Bakiye("cariler", musteri1));
            Assert.Equal(-60m, Bakiye("cariler", musteri2));
        }

        // Voucher edit: a debit voucher posted from the account list, opened from the movement
        // report, is saved with another amount; the account follows.
        [Fact]
        public void DekontDuzenlenir()
        {
            string musteri = On + "C18";
            CariTanimla(musteri);
            using (var ekran = new Ekran())
            {
                var liste = Ac<FormCariLis>(ID.ID_CARI_ISL);
                Yaz(liste, "textBoxs1", musteri);
                Ekran.Cagir(liste, "textBoxs1_KeyDown", Ekran.Alan<Control>(liste, "textBoxs1"), new KeyEventArgs(Keys.Enter));
                var grid = Ekran.Alan<C1FlexGrid>(liste, "c1FlexGrids1");
                liste.ActiveControl = grid;
                Sec(grid, "kodno", musteri);
                Ekran.Tikla(liste, "button_borcalacak");
                Yaz(liste, "textBox_tutar", "40");
                Yaz(liste, "comboBox_islem", Zalsatia.dil.Get("Standart", "borc"));
                Ekran.Tikla(liste, "button_kaydet");
                liste.Close();
                Assert.Equal(40m, Bakiye("cariler", musteri));

                RapordanDuzenle<FormDekontDuz>(musteri, "textBox_kodno", "button_kaydetcik", "55");
                Assert.Equal(new[] { Zalsatia.dil.Get("FormCariLis", "mesaj1") }, ekran.Mesajlar);
            }
            Assert.Equal(55m, Bakiye("cariler", musteri));
        }

        // Notes: the endorsement panel holds its endorse button; a note endorsed to the account
        // it came from, typed in by its code, is refused with the code's message; typed to a
        // supplier it is endorsed, and both accounts show it.
        [Fact]
        public void SenetYazilanHesabaCiroEdilir()
        {
            string musteri = On + "C19", satici = On + "C20", senet = On + "SNT4";
            CariTanimla(musteri);
            CariTanimla(satici);
            SenetAl<FormSenetAl>(ID.ID_SENET_AL, musteri, senet, "75");
            using (var ekran = new Ekran())
            {
                var form = Ac<FormSenetIsl>(ID.ID_SENET_ISL);
                Isaretle(form, senet);
                Ekran.Tikla(form, "button_ciroet");
                Assert.Same(Ekran.Alan<Control>(form, "groupBoxcir"), Ekran.Alan<Control>(form, "button_cir_ciroet").Parent);
                foreach (string hesap in new[] { musteri, satici })
                {
                    Yaz(form, "textBoxciralt_hesapkodu", hesap);
                    Ekran.Cagir(form, "textBoxciralt_hesapkodu_Leave", form, EventArgs.Empty);
                    Ekran.Tikla(form, "button_cir_ciroet");
                }
                Assert.Equal(new[] { Zalsatia.dil.Get("FormSenetIsl", "mesaj6"), Zalsatia.dil.Get("FormSenetIsl", "mesaj3") }, ekran.Mesajlar);
                Assert.Equal(Zalsatia.dil.Get("Standart", "cs_ciroedildi"), Durum(form, senet));
                form.Close();
            }
            Assert.Equal(-75m, Bakiye("cariler", musteri));
            Assert.Equal(75m, Bakiye("cariler", satici));
        }

        // Cash box edit screen: a box with a movement is not deleted, and a box cannot take
        // another box's code; each is refused with the code's message and the list keeps both.
        [Fact]
        public void KullanilanKasaSilinmezKodTekrarlanmaz()
        {
            string kasa = On + "K9", diger = On + "K10", musteri = On + "C21";
            KasaTanimla(kasa);
            KasaTanimla(diger);
            CariTanimla(musteri);
            using (var ekran = new Ekran { Cevap = DialogResult.Yes })
            {
                var form = Ac<FormKasaIsl>(ID.ID_KASA_ISL);
                HareketGir(form, "button_paragir", kasa, "yerturu_cari", musteri, "20");
                form.Close();

                var duz = Ac<FormKasaDuz>(ID.ID_KASA_DUZ);
                var grid = Ekran.Alan<C1FlexGrid>(duz, "c1FlexGrids1");
                duz.ActiveControl = grid;
                Sec(grid, "kodno", kasa);
                Ekran.Cagir(duz, "c1FlexGrids1_SelChange", grid, EventArgs.Empty);
                Ekran.Tikla(duz, "button_sil");
                Ekran.Tikla(duz, "button_duzenle");
                Yaz(duz, "textBox_kasakod", diger);
                Ekran.Tikla(duz, "button_kaydet_cik");
                Ekran.Tikla(duz, "button_menuden_cik");
                Sec(grid, "kodno", kasa);
                Sec(grid, "kodno", diger);
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.dil.Get("FormKasaDuz", "mesaj2"), Zalsatia.dil.Get("FormKasaTan", "mesaj4") }, ekran.Mesajlar);
                duz.Close();
            }
            Assert.Equal(20m, Bakiye("kasa", kasa));
        }


        // Cash box, bank and credit card screens: for each, a new account with a collection from a
        // customer; its list and then its movement list are exported to Excel, and the files hold
        // the account and the customer's movement.
        [Fact]
        public void KasaBankaKkartiListeleriExceleAktarilir()
        {
            foreach (var hesap in new[] { new { Kod = On + "K11", Komut = ID.ID_KASA_ISL }, new { Kod = On + "B5", Komut = ID.ID_BANKA_ISL }, new { Kod = On + "R3", Komut = ID.ID_KKARTI_ISL } })
            {
                string musteri = hesap.Kod + "C";
                if (hesap.Komut == ID.ID_KASA_ISL) KasaTanimla(hesap.Kod);
                else if (hesap.Komut == ID.ID_BANKA_ISL) BankaTanimla(hesap.Kod);
                else KkartiTanimla(hesap.Kod);
                CariTanimla(musteri);
                Form form;
                using (new Ekran())
                {
                    form = Ac<Form>(hesap.Komut);
                    HareketGir(form, "button_paragir", hesap.Kod, "yerturu_cari", musteri, "35");
                    Ekran.Tikla(form, "button_menuden_cik");
                }
                Assert.Contains(hesap.Kod, Ekran.ExceleAktar(form, "button_excel", hesap.Kod));
                Ekran.Tikla(form, "button_harincele");
                var hareketler = Ekran.ExceleAktar(form, "button_hare_excel", hesap.Kod + "-hareket");
                Assert.Contains(musteri, hareketler);
                Assert.Contains(35m.ToString("N2"), hareketler);
                form.Close();
            }
        }

        // Cheque and note portfolios: a cheque and a note taken from a customer are listed, and
        // each list is exported to Excel; the files hold them with their amounts.
        [Fact]
        public void CekVeSenetListeleriExceleAktarilir()
        {
            string musteri = On + "C22", cek = On + "CEK8", senet = On + "SNT5";
            CariTanimla(musteri);
            SenetAl<FormCekAl>(ID.ID_CEK_AL, musteri, cek, "45");
            SenetAl<FormSenetAl>(ID.ID_SENET_AL, musteri, senet, "55");
            var form = Ac<FormCekIsl>(ID.ID_CEK_ISL);
            var cekler = Ekran.ExceleAktar(form, "button_excel", cek);
            Assert.Contains(cek, cekler);
            Assert.Contains(45m.ToString("N2"), cekler);
            form.Close();
            var senetForm = Ac<FormSenetIsl>(ID.ID_SENET_ISL);
            var senetler = Ekran.ExceleAktar(senetForm, "button_excel", senet);
            Assert.Contains(senet, senetler);
            Assert.Contains(55m.ToString("N2"), senetler);
            senetForm.Close();
        }

        // Cash box screen: an amount typed key by key into its box, through the box's own key
        // handler, takes a decimal comma and refuses a second comma and a minus sign; the
        // movement is booked with that amount.
        [Fact]
        public void TutarVirgulleYazilir()
        {
            string kasa = On + "K12", musteri = On + "C23";
            KasaTanimla(kasa);
            CariTanimla(musteri);
            using (var ekran = new Ekran())
            {
                var form = Ac<FormKasaIsl>(ID.ID_KASA_ISL);
                HareketAc(form, "button_paragir", kasa, "yerturu_cari", musteri);
                TextBox tutar = Ekran.Alan<TextBox>(form, "textBox_tutar");
                foreach (char tus in "1500,50,-")
                {
                    var olay = new KeyPressEventArgs(tus);
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tutar, new object[] { olay });
                    if (!olay.Handled) tutar.SelectedText = tus.ToString();
                }
                Assert.Equal("1500,50", tutar.Text);
                Ekran.Tikla(form, "button_kaydet");
                Ekran.Tikla(form, "button_menuden_cik");
                form.Close();
                Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj24") }, ekran.Mesajlar);
            }
            Assert.Equal(1500.5m, Convert.ToDecimal(Oturum.Deger(Zalsatia.sirketdosyaadi, "select tutar from hareket where yerkod = @p0", musteri)));
        }
    }
}
