using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1Preview;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    /// <summary>
    /// The reports, settings, print layouts, companies and users screens, each opened from the main
    /// window's menu. Codes made here start with "AYR-".
    /// </summary>
    public class AyarRaporTest
    {
        // The receipt, barcode-label and document layout designers: each one's menu command and
        // form (the language file's section).
        static readonly (int Komut, string Sayfa)[] Tasarimlar = { (ID.ID_AYAR_MAK, "FormAyarYazMak"), (ID.ID_AYAR_BAR, "FormAyarYazBar"), (ID.ID_AYAR_BEL, "FormAyarYazBel") };

        // Runs a menu command as a click does and returns the screen it opened. Once after the start
        // the main window opens the stock early-warning list by itself if some product is at or
        // below its warning level; when that is not the command run, it is closed.
        static Form Ac(int komutId, MdiForm ana = null)
        {
            ana = ana ?? Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            var once = ana.MdiChildren.ToList();
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(cubuk.FindControl(XTPControlType.xtpControlButton, komutId, false, true)));
            Application.DoEvents();
            var acilan = ana.MdiChildren.Except(once).ToList();
            if (komutId != ID.ID_RAPOR_STOKERKUYR)
                foreach (Form f in acilan.Where(f => f is FormRaporStokErkUyr).ToList()) { f.Close(); acilan.Remove(f); }
            return acilan.Single();
        }

        // A new start of the program and a login on its Form1, as the next run does: the start reads
        // the settings and the currencies anew (into an empty list, as in a new run), and the login
        // loads the user's rights and the chosen company (else the last one entered) and opens a
        // main window of its own, which is returned. The session's main window stays open.
        static MdiForm Giris(string kadi, string sifre, string sirket = null)
        {
            Oturum.Ac();
            var once = Application.OpenForms.OfType<MdiForm>().ToList();
            Zalsatia.paraBirimleriList.Clear();
            using (var ekran = new Ekran())
            {
                var giris = new Form1();
                giris.Show();
                if (sirket != null) Ekran.Alan<ComboBox>(giris, "comboBox1").Text = sirket;
                Ekran.Alan<TextBox>(giris, "textBox1").Text = kadi;
                Ekran.Alan<TextBox>(giris, "textBox2").Text = sifre;
                Ekran.Tikla(giris, "button_tamam");
                giris.Close();
                Assert.Empty(ekran.Mesajlar);
            }
            return Application.OpenForms.OfType<MdiForm>().Except(once).Single();
        }

        // Ends a main window that Giris opened, with its screens, as the end of its run does but
        // without the closing question (whose Yes ends the program).
        static void Bitir(MdiForm ana)
        {
            foreach (Form f in ana.MdiChildren) f.Close();
            ana.Dispose();
        }

        // Presses the report's print button through the click it is wired to, which previews the
        // shown report on the form, closes the preview again and returns the previewed texts.
        static string Onizle(Form rapor, string dugme)
        {
            using (var ekran = new Ekran())
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ekran.Alan<Control>(rapor, dugme), new object[] { EventArgs.Empty });
                Application.DoEvents();
                Assert.Empty(ekran.Mesajlar);
            }
            Assert.True(Ekran.Alan<GroupBox>(rapor, "groupBox_priview").Visible);
            var belge = (C1PrintDocument)Ekran.Alan<C1PrintPreviewControl>(rapor, "c1PrintPreviewControl1").Document;
            Ekran.Tikla(rapor, "button_priview");
            Assert.False(Ekran.Alan<GroupBox>(rapor, "groupBox_priview").Visible);
            return string.Join("|", Yazilar(belge.Body));
        }

        // The texts of a previewed object and of the objects and table cells it holds (which the
        // preview keeps to itself, so they are reached by name).
        static IEnumerable<string> Yazilar(RenderObject nesne)
        {
            var yazi = nesne as RenderTextBase;
            if (yazi != null) return new[] { yazi.Text };
            var tablo = nesne as RenderTable;
            if (tablo != null)
            {
                int satir = (int)typeof(RenderTable).GetField("_rowCount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tablo);
                int sutun = (int)typeof(RenderTable).GetField("_colCount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tablo);
                return from r in Enumerable.Range(0, satir)
                       from c in Enumerable.Range(0, sutun)
                       where tablo.Cells[r, c].RenderObject != null
                       from y in Yazilar(tablo.Cells[r, c].RenderObject)
                       select y;
            }
            PropertyInfo cocuklar = nesne.GetType().GetProperty("Children");
            if (cocuklar == null) return Enumerable.Empty<string>();
            object liste = cocuklar.GetValue(nesne);
            return ((IEnumerable<RenderObject>)liste.GetType().GetProperty("Items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(liste)).SelectMany(Yazilar);
        }

        // The grid row whose cell in the named column shows the text, or -1.
        static int Satir(C1FlexGrid grid, string sutun, string deger)
        {
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
                if (Convert.ToString(grid[r, sutun]) == deger) return r;
            return -1;
        }

        // The program's SqlConnection is its own (the SQLite stand-in inside the program), so it is
        // reached by name; the connection string is the program's. A select fills the table it
        // returns; any other statement is run.
        static DataTable Sorgu(string dosya, string sql, params object[] adDeger)
        {
            Assembly program = typeof(Zalsatia).Assembly;
            object baglanti = Activator.CreateInstance(program.GetType("System.Data.SqlClient.SqlConnection"), "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + dosya + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.GetType().GetMethod("Open").Invoke(baglanti, null);
            try
            {
                object komut = Activator.CreateInstance(program.GetType("System.Data.SqlClient.SqlCommand"), sql, baglanti);
                object parametreler = komut.GetType().GetProperty("Parameters").GetValue(komut);
                for (int i = 0; i < adDeger.Length; i += 2)
                    parametreler.GetType().GetMethod("AddWithValue").Invoke(parametreler, new[] { adDeger[i], adDeger[i + 1] });
                var tablo = new DataTable();
                if (!sql.StartsWith("select", StringComparison.Ordinal))
                {
                    komut.GetType().GetMethod("ExecuteNonQuery").Invoke(komut, null);
                    return tablo;
                }
                object adaptor = Activator.CreateInstance(program.GetType("System.Data.SqlClient.SqlDataAdapter"), komut);
                adaptor.GetType().GetMethod("Fill", new[] { typeof(DataTable) }).Invoke(adaptor, new object[] { tablo });
                return tablo;
            }
            finally
            {
                baglanti.GetType().GetMethod("Close").Invoke(baglanti, null);
            }
        }

        // Types into a list's search box and presses Enter, then selects the row whose column holds
        // the value, as a click on it does (the grid takes the focus first).
        static void Sec(Form form, string kutu, string grid, string sutun, string deger)
        {
            Ekran.Alan<TextBox>(form, kutu).Text = deger;
            Ekran.Cagir(form, kutu + "_KeyDown", Ekran.Alan<Control>(form, kutu), new KeyEventArgs(Keys.Enter));
            C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, grid);
            form.ActiveControl = liste;
            liste.Row = Satir(liste, sutun, deger);
            Assert.True(liste.Row > 0);
        }

        // Types into a box as the keyboard does: each key's down, character and up messages go to
        // the box's own window procedure (an editable box's text box takes them from there).
        static void Tusla(Control kutu, string metin)
        {
            MethodInfo pencere = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in metin)
                foreach (int ileti in new[] { 0x100, 0x102, 0x101 })
                    pencere.Invoke(kutu, new object[] { Message.Create(kutu.Handle, ileti, (IntPtr)(ileti == 0x102 ? c : char.ToUpperInvariant(c)), IntPtr.Zero) });
        }

        // A product defined on the product screen (FormUrunTan, unit price 5 before VAT), its
        // opening stock in the main warehouse, with an early-warning level.
        static void UrunGir(string kodno, string adi, decimal miktar, decimal eumiktar = 0)
        {
            Oturum.Ac();
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno=@kodno", "@kodno", kodno).Rows.Count > 0) return;
            Form form = Ac(ID.ID_URUN_TAN);
            try
            {
                using (var ekran = new Ekran())
                {
                    Ekran.Alan<TextBox>(form, "textBox1").Text = kodno;
                    Ekran.Alan<TextBox>(form, "textBox2").Text = adi;
                    Ekran.Alan<ComboBox>(form, "comboBox1").Text = "ADET";
                    Ekran.Alan<TextBox>(form, "textBox3").Text = "20";
                    foreach (string kutu in new[] { "textBox5", "textBox6", "textBox7", "textBox8" }) Ekran.Alan<TextBox>(form, kutu).Text = "0";
                    Ekran.Alan<TextBox>(form, "textBox9").Text = eumiktar.ToString();
                    Ekran.Alan<TextBox>(form, "textBox_mevcutmiktar").Text = miktar == 0 ? "" : miktar.ToString();
                    Ekran.Alan<TextBox>(form, "textBox_biralfiyat").Text = "5";
                    Ekran.Tikla(form, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormUrunTan", "mesaj6") }, ekran.Mesajlar);
                }
            }
            finally
            {
                form.Close();
            }
        }

        // A customer account in TRY defined on the account screen (FormCariTan), with a debit slip
        // of 100 and a credit slip of 30 entered on the account list (FormCariLis): balance 70.
        static void CariGir(string kodno, string adi)
        {
            Oturum.Ac();
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from cariler where kodno=@kodno", "@kodno", kodno).Rows.Count > 0) return;
            Form form = Ac(ID.ID_CARI_TAN);
            try
            {
                using (var ekran = new Ekran())
                {
                    Ekran.Alan<TextBox>(form, "textBox1").Text = kodno;
                    Ekran.Alan<TextBox>(form, "textBox2").Text = adi;
                    Ekran.Alan<TextBox>(form, "textBox17").Text = "0";
                    Ekran.Alan<TextBox>(form, "textBox_bakiyesi").Text = "0";
                    Ekran.Alan<ComboBox>(form, "comboBox_borcalacak").Text = Zalsatia.dil.Get("Standart", "borc");
                    Ekran.Tikla(form, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormCariTan", "mesaj6") }, ekran.Mesajlar);
                }
            }
            finally
            {
                form.Close();
            }
            form = Ac(ID.ID_CARI_ISL);
            try
            {
                foreach (var dekont in new[] { new { Islem = "borc", Tutar = "100" }, new { Islem = "alacak", Tutar = "30" } })
                    using (var ekran = new Ekran())
                    {
                        Sec(form, "textBoxs1", "c1FlexGrids1", "kodno", kodno);
                        Ekran.Tikla(form, "button_borcalacak");
                        Ekran.Alan<TextBox>(form, "textBox_tutar").Text = dekont.Tutar;
                        Ekran.Alan<ComboBox>(form, "comboBox_islem").Text = Zalsatia.dil.Get("Standart", dekont.Islem);
                        Ekran.Tikla(form, "button_kaydet");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get("FormCariLis", "mesaj1") }, ekran.Mesajlar);
                    }
            }
            finally
            {
                form.Close();
            }
        }

        // A customer AYR-FAT with one sale invoice today: 1 of product AYR-URUN4 at 100 plus 20% VAT.
        static void SatisGir()
        {
            UrunGir("AYR-URUN4", "AYR Fatura Ürünü", 5);
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from cariler where kodno='AYR-FAT'").Rows.Count == 0)
            {
                Sorgu(Zalsatia.sirketdosyaadi, "insert into cariler (kodno,adi,ht,pt,bakiye,aktif,sfg) values ('AYR-FAT','AYR Fatura Carisi','a','TRY',120,1,'1')");
                object cariid = Sorgu(Zalsatia.sirketdosyaadi, "select id from cariler where kodno='AYR-FAT'").Rows[0][0];
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareket (islem,tarih,saat,yer,yerid,yerkod,yeradi,belge,irsaliyeno,faturano,aciklama,aciklama2,tutar,pt,kur,kurislem,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) " +
                    "values (3,@tarih,'11:00','m',@yerid,'AYR-FAT','AYR Fatura Carisi','f','','AYR-F1','','',120,'TRY',1,'*',0,0,'','','','Admin')", "@tarih", DateTime.Today, "@yerid", cariid);
                object id = Sorgu(Zalsatia.sirketdosyaadi, "select max(id) from hareket where yerid=@yerid and yer='m'", "@yerid", cariid).Rows[0][0];
                object urunid = Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno='AYR-URUN4'").Rows[0][0];
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,toplamtutar,pt,hambirimfiyat,hesapyontem,anaislemid) " +
                    "values (3,@tarih,@urunid,0,1,'0',0,0,20,'n','',100,120,100,120,'TRY',120,2,@anaislemid)", "@tarih", DateTime.Today, "@urunid", urunid, "@anaislemid", id);
            }
        }

        // Prints the product values report of this file's products and returns the previewed document.
        static C1PrintDocument StokRaporuYazdir()
        {
            Form rapor = Ac(ID.ID_RAPOR_STOKTANDEG);
            try
            {
                Ekran.Alan<TextBox>(rapor, "textBox_kodno").Text = "AYR-";
                Ekran.Tikla(rapor, "button_rap_goster");
                Ekran.Tikla(rapor, "button_yazdir");
                Assert.True(Ekran.Alan<GroupBox>(rapor, "groupBox_priview").Visible);
                return (C1PrintDocument)Ekran.Alan<C1PrintPreviewControl>(rapor, "c1PrintPreviewControl1").Document;
            }
            finally
            {
                rapor.Close();
            }
        }

        // Users: a new user is refused without a name (FormAyarKul/mesaj1), then added; the rights to
        // the profit and loss report (49) and to delete a movement (43) are taken from it. After its
        // login the new main window has the profit and loss command off, and the movement report
        // opened there refuses to delete a slip (Standart/mesaj30); Admin then logs in again.
        [Fact]
        public void KullaniciEklenirYetkisiAzaltilir()
        {
            CariGir("AYR-CARI3", "AYR Yetki Carisi");
            Form kul = Ac(ID.ID_AYAR_KUL);
            try
            {
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(kul, "button_yeniekle");
                    Ekran.Alan<TextBox>(kul, "textBox_kadi").Text = "ayrkul";
                    Ekran.Alan<TextBox>(kul, "textBox_sifre").Text = "ayrsifre";
                    Ekran.Tikla(kul, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarKul", "mesaj1") }, ekran.Mesajlar);

                    ekran.Mesajlar.Clear();
                    Ekran.Alan<TextBox>(kul, "textBox_kullanici").Text = "AYR-Kul";
                    Ekran.Tikla(kul, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarKul", "mesaj4") }, ekran.Mesajlar);
                    Ekran.Tikla(kul, "button_menudencik");
                    Assert.Empty(ekran.Mesajlar.Skip(1));
                }

                C1FlexGrid kullanicilar = Ekran.Alan<C1FlexGrid>(kul, "c1FlexGrid1");
                int satir = Satir(kullanicilar, "kullanici", "AYR-Kul");
                Assert.True(satir > 0);
                int kid = Convert.ToInt32(kullanicilar[satir, "id"]);
                DataTable kayit = Sorgu("tt_base0.mdf", "select kadi,sifre from kullanicilar where id=@id", "@id", kid);
                Assert.Equal("ayrkul", Zalsatia.Decrypt(kayit.Rows[0]["kadi"].ToString()));
                Assert.Equal("ayrsifre", Zalsatia.Decrypt(kayit.Rows[0]["sifre"].ToString()));

                kullanicilar.Row = satir;
                Ekran.Tikla(kul, "button_secyetki");
                C1FlexGrid yetkiler = Ekran.Alan<C1FlexGrid>(kul, "c1FlexGrid2");
                foreach (string yetki in new[] { "49", "43" })
                    yetkiler[Satir(yetkiler, "yetki", yetki), "izin"] = false;
                using (new Ekran()) Ekran.Tikla(kul, "button_yetki_kaydetcik");
                Assert.Equal(2, Sorgu("tt_base0.mdf", "select yetki from yetkiler where kid=@kid and yetki in (43,49)", "@kid", kid).Rows.Count);
            }
            finally
            {
                kul.Close();
            }

            MdiForm kisitli = null;
            try
            {
                kisitli = Giris("ayrkul", "ayrsifre");
                Assert.Equal("AYR-Kul", Zalsatia.kullanici);
                AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(kisitli, "CommandBars");
                Assert.False(cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false, false).Enabled);
                Assert.True(cubuk.FindControl(XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false, false).Enabled);

                Form rapor = Ac(ID.ID_RAPOR_HAR, kisitli);
                try
                {
                    Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                    Ekran.Alan<TextBox>(rapor, "textBox_yerkod").Text = "AYR-CARI3";
                    Ekran.Tikla(rapor, "button_rap_goster");
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                    using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                    {
                        liste.Row = 1;
                        Ekran.Tikla(rapor, "button_sil");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj30") }, ekran.Mesajlar);
                    }
                    Ekran.Tikla(rapor, "button_rap_goster");
                    Assert.Equal(3, liste.Rows.Count);
                }
                finally
                {
                    rapor.Close();
                }
            }
            finally
            {
                if (kisitli != null) Bitir(kisitli);
                Bitir(Giris("Admin", "admin"));
            }
        }

        // Companies: a new company is created (its database made with one cash box per currency),
        // gets the open company's products copied into it, is logged into (its product values
        // report lists the copied product), is carried over into a further new company, is
        // renamed, and both are deleted after the question is answered Yes.
        [Fact]
        public void SirketOlusturulurKullanilirSilinir()
        {
            UrunGir("AYR-URUN3", "AYR Aktarılan Ürün", 2);
            Form sir = Ac(ID.ID_AYAR_SIR);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(sir, "button_yeniekle");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = "AYR-SIR";
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Şirketi";
                    Ekran.Tikla(sir, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj5") }, ekran.Mesajlar);
                }
                int satir = Satir(liste, "kod", "AYR-SIR");
                Assert.True(satir > 0);
                Assert.Equal("ttd_AYR-SIR.mdf", liste[satir, "dosyaadi"]);
                Assert.Equal(Zalsatia.paraBirimleriList.Count, Sorgu("ttd_AYR-SIR.mdf", "select kodno from kasa").Rows.Count);

                using (var ekran = new Ekran())
                {
                    liste.Row = satir;
                    Ekran.Tikla(sir, "button_veriaktar");
                    Ekran.Alan<ComboBox>(sir, "comboBox_alinklas").Text = Zalsatia.sirketklasorkodu;
                    Ekran.Alan<CheckBox>(sir, "checkBoxva_urunler").Checked = true;
                    Ekran.Tikla(sir, "buttonva_aktar");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj10") }, ekran.Mesajlar);
                    Ekran.Tikla(sir, "buttonva_menudencik");
                }
                Assert.Equal("AYR Aktarılan Ürün", Sorgu("ttd_AYR-SIR.mdf", "select adi from urunler where kodno='AYR-URUN3'").Rows[0][0]);

                string acik = Zalsatia.sirketklasorkodu;
                MdiForm yeni = null;
                try
                {
                    yeni = Giris("Admin", "admin", "AYR-SIR");
                    Assert.Equal("ttd_AYR-SIR.mdf", Zalsatia.sirketdosyaadi);
                    Form rapor = Ac(ID.ID_RAPOR_STOKTANDEG, yeni);
                    Ekran.Alan<TextBox>(rapor, "textBox_kodno").Text = "AYR-URUN3";
                    Ekran.Tikla(rapor, "button_rap_goster");
                    C1FlexGrid urunler = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                    Assert.Equal("AYR Aktarılan Ürün", urunler[Satir(urunler, "kodno", "AYR-URUN3"), "adi"]);
                    rapor.Close();
                }
                finally
                {
                    if (yeni != null) Bitir(yeni);
                    Bitir(Giris("Admin", "admin", acik));
                }

                using (var ekran = new Ekran())
                {
                    liste.Row = Satir(liste, "kod", "AYR-SIR");
                    Ekran.Tikla(sir, "button_secdevret");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = "AYR-DEV";
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Devir";
                    Ekran.Tikla(sir, "button_devret");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj11") }, ekran.Mesajlar);
                }
                Assert.Equal("AYR Aktarılan Ürün", Sorgu("ttd_AYR-DEV.mdf", "select adi from urunler where kodno='AYR-URUN3'").Rows[0][0]);

                using (new Ekran())
                {
                    liste.Row = Satir(liste, "kod", "AYR-SIR");
                    Ekran.Tikla(sir, "button_secduzenle");
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Yeni Adı";
                    Ekran.Tikla(sir, "button_kaydetcik");
                }
                satir = Satir(liste, "kod", "AYR-SIR");
                Assert.Equal("AYR Yeni Adı", liste[satir, "adi"]);

                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    liste.Row = satir;
                    Ekran.Tikla(sir, "button_secsil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj6") }, ekran.Mesajlar);
                }
                using (new Ekran { Cevap = DialogResult.Yes })
                {
                    liste.Row = Satir(liste, "kod", "AYR-DEV");
                    Ekran.Tikla(sir, "button_secsil");
                }
                Assert.Equal(-1, Satir(liste, "kod", "AYR-SIR"));
                Assert.Equal(0, Sorgu("tt_base0.mdf", "select kod from klasorler where kod like 'AYR-%'").Rows.Count);
            }
            finally
            {
                sir.Close();
            }
        }

        // Companies: a new code or a carried-over company's code that differs from a company's only
        // in letter case (Turkish i/İ, or the open company's in capitals) is refused
        // (FormAyarSir/mesaj4), and no company is added.
        [Fact]
        public void SirketKoduBuyukKucukHarfFarkiylaReddedilir()
        {
            Form sir = Ac(ID.ID_AYAR_SIR);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(sir, "button_yeniekle");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = "AYR-Bİ";
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Harf";
                    Ekran.Tikla(sir, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj5") }, ekran.Mesajlar);
                }
                int sirketler = Sorgu("tt_base0.mdf", "select kod from klasorler").Rows.Count;
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(sir, "button_yeniekle");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = "ayr-bi";
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Harf";
                    Ekran.Tikla(sir, "button_kaydet");
                    Application.DoEvents();
                    Ekran.Tikla(sir, "button_menudencik");
                    liste.Row = Satir(liste, "kod", Zalsatia.sirketklasorkodu);
                    Ekran.Tikla(sir, "button_secdevret");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = Zalsatia.sirketklasorkodu.ToUpperInvariant();
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Harf";
                    Ekran.Tikla(sir, "button_devret");
                    Application.DoEvents();
                    Ekran.Tikla(sir, "button_menudencik");
                    Assert.Equal(new[] { "mesaj4", "mesaj4" }.Select(k => Zalsatia.dil.Get("FormAyarSir", k)), ekran.Mesajlar);
                }
                Assert.Equal(sirketler, Sorgu("tt_base0.mdf", "select kod from klasorler").Rows.Count);
            }
            finally
            {
                using (new Ekran { Cevap = DialogResult.Yes })
                {
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                    liste.Row = Satir(liste, "kod", "AYR-Bİ");
                    if (liste.Row > 0) Ekran.Tikla(sir, "button_secsil");
                }
                sir.Close();
            }
        }

        // Companies: a code change whose new log file name is taken by a file left in the data
        // folder fails with a message (Standart/mesaj3) after the database went offline; the
        // company keeps its code and its database file, which still opens.
        [Fact]
        public void SirketKoduDegisemezseDosyasiYerindeKalir()
        {
            Form sir = Ac(ID.ID_AYAR_SIR);
            string artik = System.IO.Path.Combine(Application.StartupPath, "data", "ttd_AYR-ADB_log.ldf");
            System.IO.File.WriteAllBytes(artik, new byte[0]);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(sir, "button_yeniekle");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = "AYR-ADA";
                    Ekran.Alan<TextBox>(sir, "textBox_adi").Text = "AYR Ad";
                    Ekran.Tikla(sir, "button_kaydet");
                    Application.DoEvents();
                    liste.Row = Satir(liste, "kod", "AYR-ADA");
                    Ekran.Tikla(sir, "button_secduzenle");
                    Ekran.Alan<TextBox>(sir, "textBox_kodu").Text = "AYR-ADB";
                    Ekran.Tikla(sir, "button_kaydetcik");
                    Application.DoEvents();
                    Ekran.Tikla(sir, "button_menudencik");
                    Assert.StartsWith(Zalsatia.dil.Get("Standart", "mesaj3"), ekran.Mesajlar.Last());
                }
                Assert.True(Satir(liste, "kod", "AYR-ADA") > 0);
                Assert.Equal(Zalsatia.paraBirimleriList.Count, Sorgu("ttd_AYR-ADA.mdf", "select kodno from kasa").Rows.Count);
            }
            finally
            {
                using (new Ekran { Cevap = DialogResult.Yes })
                {
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                    liste.Row = Satir(liste, "kod", "AYR-ADA");
                    if (liste.Row > 0) Ekran.Tikla(sir, "button_secsil");
                }
                System.IO.File.Delete(artik);
                sir.Close();
            }
        }

        // Companies: a transfer of products into a listed company whose database file is missing
        // ends with a message (Standart/mesaj3) instead of an error that escapes the screen.
        [Fact]
        public void DosyasizSirketeAktarimMesajlaBiter()
        {
            Oturum.Ac();
            Sorgu("tt_base0.mdf", "insert into klasorler (kod,adi,satir1,satir2,satir3,resim,dosyaadi) values ('AYR-YOK','AYR Dosyasız','','','','','ttd_AYR-YOK.mdf')");
            Form sir = Ac(ID.ID_AYAR_SIR);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                using (var ekran = new Ekran())
                {
                    liste.Row = Satir(liste, "kod", "AYR-YOK");
                    Ekran.Tikla(sir, "button_veriaktar");
                    Ekran.Alan<ComboBox>(sir, "comboBox_alinklas").Text = Zalsatia.sirketklasorkodu;
                    Ekran.Alan<CheckBox>(sir, "checkBoxva_urunler").Checked = true;
                    Ekran.Tikla(sir, "buttonva_aktar");
                    Application.DoEvents();
                    Ekran.Tikla(sir, "buttonva_menudencik");
                    Assert.StartsWith(Zalsatia.dil.Get("Standart", "mesaj3"), ekran.Mesajlar.Single());
                }
            }
            finally
            {
                Sorgu("tt_base0.mdf", "delete from klasorler where kod='AYR-YOK'");
                sir.Close();
            }
        }

        // General settings: the six change-giving amounts (empty on a new install, which the save
        // refuses) are saved; after a new start of the program and a login they are read back, and
        // the settings screen opened from the new main window shows them.
        [Fact]
        public void GenelAyarKaydedilirGeriOkunur()
        {
            MdiForm ana = Oturum.Ac();
            Form gen = Ac(ID.ID_AYAR_GEN);
            string[] tutarlar = Ekran.Alan<TextBox>(gen, "textBox_paraustu1").Text == "5"
                ? new[] { "10", "20", "50", "100", "200", "500" } : new[] { "5", "10", "20", "50", "100", "200" };
            using (var ekran = new Ekran())
            {
                for (int i = 0; i < 6; i++)
                    Ekran.Alan<TextBox>(gen, "textBox_paraustu" + (i + 1)).Text = tutarlar[i];
                Ekran.Tikla(gen, "button_kaydet");
                Application.DoEvents();
                Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarGen", "mesaj1") }, ekran.Mesajlar);
            }
            foreach (Form f in ana.MdiChildren) f.Close();

            Ayar.para_ustu1 = Ayar.para_ustu6 = "";
            MdiForm yeni = Giris("Admin", "admin");
            try
            {
                Assert.Equal(tutarlar[0], Ayar.para_ustu1);
                Assert.Equal(tutarlar[5], Ayar.para_ustu6);
                gen = Ac(ID.ID_AYAR_GEN, yeni);
                Assert.Equal(tutarlar[0], Ekran.Alan<TextBox>(gen, "textBox_paraustu1").Text);
                Assert.Equal(tutarlar[5], Ekran.Alan<TextBox>(gen, "textBox_paraustu6").Text);
            }
            finally
            {
                Bitir(yeni);
            }
        }

        // Product values report: a product entered for this test is listed with its stock, and the
        // list is previewed.
        [Fact]
        public void StokRaporuGosterilirYazdirilir()
        {
            UrunGir("AYR-URUN1", "AYR Deneme Ürünü", 7);
            Form rapor = Ac(ID.ID_RAPOR_STOKTANDEG);
            try
            {
                Ekran.Alan<TextBox>(rapor, "textBox_kodno").Text = "AYR-";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int satir = Satir(liste, "kodno", "AYR-URUN1");
                Assert.True(satir > 0);
                Assert.Equal("AYR Deneme Ürünü", liste[satir, "adi"]);
                Assert.Equal(7m, Convert.ToDecimal(liste[satir, "miktar"]));

                Ekran.Tikla(rapor, "button_yazdir");
                Assert.True(Ekran.Alan<GroupBox>(rapor, "groupBox_priview").Visible);
                Assert.IsType<C1PrintDocument>(Ekran.Alan<C1PrintPreviewControl>(rapor, "c1PrintPreviewControl1").Document);
                Ekran.Tikla(rapor, "button_priview");
                Assert.True(Ekran.Alan<GroupBox>(rapor, "groupBoxs1").Visible);
            }
            finally
            {
                rapor.Close();
            }
        }

        // List print layouts: the left margin of the product values report's default layout is
        // changed and saved, and the report's next print uses it (15 mm is 850 twips, 12 mm 680);
        // the layout is then reset to the built-in defaults after the question is answered Yes.
        [Fact]
        public void ListeDuzeniDegistirilirYazdirmadaKullanilir()
        {
            UrunGir("AYR-URUN2", "AYR Düzen Ürünü", 1);
            Form lis = Ac(ID.ID_AYAR_LIS);
            string yeni;
            try
            {
                C1FlexGrid duzenler = Ekran.Alan<C1FlexGrid>(lis, "c1FlexGrid1");
                int satir = -1;
                for (int r = 1; r < duzenler.Rows.Count; r++)
                    if (Convert.ToString(duzenler[r, "adi"]) == "raporstoktandeg" && Convert.ToString(duzenler[r, "varsayilan"]) == Zalsatia.dil.Get("Standart", "evet")) satir = r;
                Assert.True(satir > 0);
                duzenler.Row = satir;
                Ekran.Tikla(lis, "button_ayarla");
                TextBox sol = Ekran.Alan<TextBox>(lis, "textBox_kenarsol");
                yeni = sol.Text == "15" ? "12" : "15";
                sol.Text = yeni;
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    Ekran.Tikla(lis, "button_kaydet_cik");
                    Application.DoEvents();
                    Assert.DoesNotContain(ekran.Mesajlar, m => m.StartsWith(Zalsatia.dil.Get("Standart", "mesaj3")));
                }
                Assert.True(Ekran.Alan<GroupBox>(lis, "groupBox1").Visible);
                Assert.Equal(Convert.ToDecimal(yeni), Convert.ToDecimal(Sorgu("tt_base0.mdf", "select solkenarbos from yazdirayar where id=@id", "@id", Convert.ToInt32(duzenler[satir, "id"])).Rows[0][0]));
            }
            finally
            {
                lis.Close();
            }
            Assert.Equal(yeni == "15" ? "850tw" : "680tw", StokRaporuYazdir().PageLayout.PageSettings.LeftMargin.ToString());

            lis = Ac(ID.ID_AYAR_LIS);
            try
            {
                C1FlexGrid duzenler = Ekran.Alan<C1FlexGrid>(lis, "c1FlexGrid1");
                duzenler.Row = Enumerable.Range(1, duzenler.Rows.Count - 1).First(r => Convert.ToString(duzenler[r, "adi"]) == "raporstoktandeg" && Convert.ToString(duzenler[r, "sayi"]) == "1");
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    Ekran.Tikla(lis, "button_varsayilanayar");
                    Application.DoEvents();
                    Assert.Equal(new[] { "mesaj10", "mesaj11" }.Select(k => Zalsatia.dil.Get("FormAyarYazLis", k)), ekran.Mesajlar);
                }
                Assert.Equal(Sorgu("tt_base0.mdf", "select solkenarbos,sutunbilgi from yazdirayar where adi='raporstoktandeg' and tur='d'").Rows[0].ItemArray,
                    Sorgu("tt_base0.mdf", "select solkenarbos,sutunbilgi from yazdirayar where id=@id", "@id", Convert.ToInt32(duzenler[duzenler.Row, "id"])).Rows[0].ItemArray);
            }
            finally
            {
                lis.Close();
            }
        }

        // Balance report: an account entered for this test, with a debit slip of 100 and a credit
        // slip of 30, shows debit 100, credit 30 and a debit balance of 70.
        [Fact]
        public void BakiyeRaporuHesaplar()
        {
            CariGir("AYR-CARI", "AYR Bakiye Carisi");
            Form rapor = Ac(ID.ID_RAPOR_BAKIYE);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int satir = Satir(liste, "kodno", "AYR-CARI");
                Assert.True(satir > 0);
                Assert.Equal(new[] { 100m, 30m, 70m, 0m }, new[] { "borc", "alacak", "bakiyeborc", "bakiyealacak" }.Select(s => Convert.ToDecimal(liste[satir, s])));
                Assert.Contains("AYR-CARI", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Exchange rates: an edit of EUR/USD to 0 is put back to the old rate, one to 1.1234 is
        // kept; the row is moved up and saved (FormAyarDovKur/mesaj1), and the screen opened anew
        // shows it there with the new rate; the old rate and order are then saved back.
        [Fact]
        public void DovizKuruKaydedilir()
        {
            Form kur = Ac(ID.ID_AYAR_DOV);
            C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(kur, "c1FlexGrid1");
            Func<int> bul = () => Enumerable.Range(1, liste.Rows.Count - 1).First(r => Convert.ToString(liste[r, "kod1"]) == "EUR" && Convert.ToString(liste[r, "kod2"]) == "USD");
            int satir = bul();
            Assert.True(satir > 1);
            decimal eski = Convert.ToDecimal(liste[satir, "deger"]);
            try
            {
                liste.Row = satir;
                foreach (decimal deger in new[] { 0m, 1.1234m })
                {
                    var hucre = new RowColEventArgs(satir, liste.Cols["deger"].Index);
                    Ekran.Cagir(kur, "c1FlexGrid1_BeforeEdit", liste, hucre);
                    liste[satir, "deger"] = deger;
                    Ekran.Cagir(kur, "c1FlexGrid1_AfterEdit", liste, hucre);
                    Assert.Equal(deger == 0 ? eski : deger, Convert.ToDecimal(liste[satir, "deger"]));
                }
                Ekran.Tikla(kur, "button_yukari");
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(kur, "button_kaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarDovKur", "mesaj1") }, ekran.Mesajlar);
                }
                kur.Close();
                kur = Ac(ID.ID_AYAR_DOV);
                liste = Ekran.Alan<C1FlexGrid>(kur, "c1FlexGrid1");
                Assert.Equal(satir - 1, bul());
                Assert.Equal(1.1234m, Convert.ToDecimal(liste[satir - 1, "deger"]));
                liste[satir - 1, "deger"] = eski;
                liste.Row = satir - 1;
                Ekran.Tikla(kur, "button_asagi");
                using (new Ekran()) Ekran.Tikla(kur, "button_kaydet");
            }
            finally
            {
                kur.Close();
            }
        }

        // Exchange rates from the central bank's feed (the stand-in's sample): USD/TRY, set to 1,
        // is fetched with buying 34.5000 and selling 34.6380, and the selling rates are saved
        // (FormAyarDovKur/mesaj1); the rates as they were are then saved back.
        [Fact]
        public void DovizKurlariCekilirKaydedilir()
        {
            Form kur = Ac(ID.ID_AYAR_DOV);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(kur, "c1FlexGrid1");
                var eski = Enumerable.Range(0, liste.Rows.Count).Select(r => liste[r, "deger"]).ToList();
                liste[Enumerable.Range(1, liste.Rows.Count - 1).First(r => Convert.ToString(liste[r, "kod1"]) == "USD" && Convert.ToString(liste[r, "kod2"]) == "TRY"), "deger"] = 1m;
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(kur, "button_guncelle");
                    C1FlexGrid cekilen = Ekran.Alan<C1FlexGrid>(kur, "c1FlexGrid2");
                    int r = Enumerable.Range(1, cekilen.Rows.Count - 1).First(i => Convert.ToString(cekilen[i, "kod1"]) == "USD" && Convert.ToString(cekilen[i, "kod2"]) == "TRY");
                    Assert.Equal(new[] { 34.5m, 34.638m }, new[] { "alis", "satis" }.Select(s => Convert.ToDecimal(cekilen[r, s])));
                    Ekran.Tikla(kur, "button_satiskaydet");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarDovKur", "mesaj1") }, ekran.Mesajlar);
                }
                Assert.Equal(34.638m, Convert.ToDecimal(Sorgu("tt_base0.mdf", "select deger from kur where kod1='USD' and kod2='TRY'").Rows[0][0]));
                for (int r = 1; r < liste.Rows.Count; r++) liste[r, "deger"] = eski[r];
                using (new Ekran()) Ekran.Tikla(kur, "button_kaydet");
            }
            finally
            {
                kur.Close();
            }
        }

        // Receipt, barcode-label and document layouts: in each designer a new layout with one field
        // is copied under its own name, which is refused (mesaj4), then under a new one, which
        // copies its field; the copy is renamed through its edit (which saves it anew, with its
        // field), and deleted with its field after the question (mesaj5) is answered Yes.
        [Fact]
        public void TasarimCogaltilirDuzenlenirSilinir()
        {
            foreach (var tasarim in Tasarimlar)
            {
                string adi = "AYR-" + tasarim.Sayfa.Substring(11);
                Form form = Ac(tasarim.Komut);
                try
                {
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                    int kopya;
                    using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                    {
                        Ekran.Tikla(form, "button_yeni");
                        Ekran.Alan<TextBox>(form, "textBox_ayaradi").Text = adi;
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").SelectedIndex = 0;
                        Ekran.Tikla(form, "bEkle");
                        Ekran.Tikla(form, "button_kaydetcik");
                        Application.DoEvents();

                        ekran.Mesajlar.Clear();
                        liste.Row = Satir(liste, "adi", adi);
                        Ekran.Tikla(form, "button_cogalt");
                        Ekran.Tikla(form, "buttonac_kaydet");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj4") }, ekran.Mesajlar);
                        Ekran.Alan<TextBox>(form, "textBoxac_ayaradi").Text = adi + "K";
                        Ekran.Tikla(form, "buttonac_kaydet");
                        kopya = Convert.ToInt32(liste[Satir(liste, "adi", adi + "K"), "id"]);
                        Assert.Equal(1, Sorgu("tt_base0.mdf", "select obje from yazdirayar2det where anaid=@anaid", "@anaid", kopya).Rows.Count);

                        liste.Row = Satir(liste, "adi", adi + "K");
                        Ekran.Tikla(form, "button_duzenle");
                        Ekran.Alan<TextBox>(form, "textBox_ayaradi").Text = adi + "D";
                        Ekran.Tikla(form, "button_kaydetcik");
                        Assert.Equal(-1, Satir(liste, "adi", adi + "K"));
                        kopya = Convert.ToInt32(liste[Satir(liste, "adi", adi + "D"), "id"]);
                        Assert.Equal(1, Sorgu("tt_base0.mdf", "select obje from yazdirayar2det where anaid=@anaid", "@anaid", kopya).Rows.Count);

                        Application.DoEvents();
                        ekran.Mesajlar.Clear();
                        liste.Row = Satir(liste, "adi", adi + "D");
                        Ekran.Tikla(form, "button_sil");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj5") }, ekran.Mesajlar);
                    }
                    Assert.Equal(-1, Satir(liste, "adi", adi + "D"));
                    Assert.Equal(0, Sorgu("tt_base0.mdf", "select obje from yazdirayar2det where anaid=@anaid", "@anaid", kopya).Rows.Count);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        // Movement report: the account's two slips are listed; editing the credit slip opens the slip
        // editor with it; it is deleted after the question is answered Yes, which reverses it in
        // the account's balance.
        [Fact]
        public void HareketRaporuListelerSiler()
        {
            CariGir("AYR-CARI2", "AYR Hareket Carisi");
            Form rapor = Ac(ID.ID_RAPOR_HAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBox_yerkod").Text = "AYR-CARI2";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                Assert.Equal(3, liste.Rows.Count);
                int satir = Satir(liste, "islem", Zalsatia.dil.Get("Standart", "alacakdekont"));
                Assert.Equal(30m, Convert.ToDecimal(liste[satir, "tutar"]));
                Assert.Contains("AYR-CARI2", Onizle(rapor, "button_yazdir"));

                MdiForm ana = Oturum.Ac();
                var once = ana.MdiChildren.ToList();
                liste.Row = satir;
                Ekran.Tikla(rapor, "button_duzenle");
                Form duzenle = ana.MdiChildren.Except(once).Single();
                Assert.IsType<FormDekontDuz>(duzenle);
                Assert.Equal("AYR-CARI2", Ekran.Alan<TextBox>(duzenle, "textBox_kodno").Text);
                Assert.Equal(Zalsatia.dil.Get("Standart", "alacak"), Ekran.Alan<ComboBox>(duzenle, "comboBox_islem").Text);
                duzenle.Close();

                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    liste.Row = satir;
                    Ekran.Tikla(rapor, "button_sil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
                }
                Ekran.Tikla(rapor, "button_rap_goster");
                Assert.Equal(2, liste.Rows.Count);
                Assert.Equal(100m, Convert.ToDecimal(Sorgu(Zalsatia.sirketdosyaadi, "select bakiye from cariler where kodno='AYR-CARI2'").Rows[0][0]));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Profit and loss: a product bought 10 at 5 and sold 4 at 8 shows 4 sold, 6 left, sales of
        // 32 against a cost of 20 (first in, first out) and a gross profit of 12.
        [Fact]
        public void KarZararRaporuHesaplar()
        {
            UrunGir("AYR-KZ", "AYR Kar Ürünü", 0);
            object urunid = Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno='AYR-KZ'").Rows[0][0];
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from hareketdetay where urunid=@urunid", "@urunid", urunid).Rows.Count == 0)
                foreach (var satir in new[] { new object[] { 2, 10m, 5m, DateTime.Today.AddDays(-1) }, new object[] { 3, 4m, 8m, DateTime.Today } })
                    Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,miktar,birimfiyat3,urunid) values (@islem,@tarih,@miktar,@fiyat,@urunid)",
                        "@islem", satir[0], "@tarih", satir[3], "@miktar", satir[1], "@fiyat", satir[2], "@urunid", urunid);
            Form rapor = Ac(ID.ID_RAPOR_KARZAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBoxfrap_urunkod").Text = "AYR-KZ";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Satir(liste, "kodno", "AYR-KZ");
                Assert.True(r > 0);
                Assert.Equal(new[] { 10m, 4m, 6m, 32m, 20m, 12m },
                    new[] { "eklenen", "satilan", "kalan", "toplamsatisdegeri", "satmaltopalisdegeri", "brutkar" }.Select(s => Convert.ToDecimal(liste[r, s])));
                Assert.Contains("AYR-KZ", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Profit and loss with the default setting (production use is code 5): a product bought 10
        // at 5, 3 used in production and 4 sold at 8 shows 7 out and 3 left, and the cost counts
        // the same 7 (35), leaving a stock value of 15 and a gross profit of -3.
        [Fact]
        public void KarZararRaporuUretimKullaniminiMaliyeteKatar()
        {
            UrunGir("AYR-KZ5", "AYR Üretim Ürünü", 0);
            object urunid = Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno='AYR-KZ5'").Rows[0][0];
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from hareketdetay where urunid=@urunid", "@urunid", urunid).Rows.Count == 0)
                foreach (var satir in new[] { new object[] { 2, 10m, 5m, DateTime.Today.AddDays(-1) }, new object[] { 5, 3m, 0m, DateTime.Today }, new object[] { 3, 4m, 8m, DateTime.Today } })
                    Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,miktar,birimfiyat3,urunid) values (@islem,@tarih,@miktar,@fiyat,@urunid)",
                        "@islem", satir[0], "@tarih", satir[3], "@miktar", satir[1], "@fiyat", satir[2], "@urunid", urunid);
            Form rapor = Ac(ID.ID_RAPOR_KARZAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBoxfrap_urunkod").Text = "AYR-KZ5";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Satir(liste, "kodno", "AYR-KZ5");
                Assert.Equal(new[] { 7m, 3m, 35m, 15m, -3m },
                    new[] { "satilan", "kalan", "satmaltopalisdegeri", "devrkalanstokdegeri", "brutkar" }.Select(s => Convert.ToDecimal(liste[r, s])));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Ba/Bs report: an account with one purchase invoice (3 at 20) and two sale invoices (2 at
        // 50, 1 at 25) shows a purchase base of 60 in 1 invoice and a sale base of 125 in 2.
        [Fact]
        public void BabsRaporuHesaplar()
        {
            Oturum.Ac();
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from cariler where kodno='AYR-BABS'").Rows.Count == 0)
            {
                Sorgu(Zalsatia.sirketdosyaadi, "insert into cariler (kodno,adi,ht,pt,bakiye,aktif) values ('AYR-BABS','AYR Babs Carisi','a','TRY',0,1)");
                object cariid = Sorgu(Zalsatia.sirketdosyaadi, "select id from cariler where kodno='AYR-BABS'").Rows[0][0];
                foreach (var fatura in new[] { new object[] { 2, 3m, 20m }, new object[] { 3, 2m, 50m }, new object[] { 3, 1m, 25m } })
                {
                    Sorgu(Zalsatia.sirketdosyaadi, "insert into hareket (islem,tarih,yer,yerid,tutar,pt,kur,kurislem,belge) values (@islem,@tarih,'m',@yerid,@tutar,'TRY',1,'*','f')",
                        "@islem", fatura[0], "@tarih", DateTime.Today, "@yerid", cariid, "@tutar", (decimal)fatura[1] * (decimal)fatura[2]);
                    object id = Sorgu(Zalsatia.sirketdosyaadi, "select max(id) from hareket where yerid=@yerid and yer='m'", "@yerid", cariid).Rows[0][0];
                    Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,miktar,birimfiyat3,anaislemid) values (@islem,@tarih,@miktar,@fiyat,@anaislemid)",
                        "@islem", fatura[0], "@tarih", DateTime.Today, "@miktar", fatura[1], "@fiyat", fatura[2], "@anaislemid", id);
                }
            }
            Form rapor = Ac(ID.ID_RAPOR_BABS);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Satir(liste, "kodno", "AYR-BABS");
                Assert.True(r > 0);
                Assert.Equal(new[] { 60m, 1m, 125m, 2m }, new[] { "alfatmatrah", "alfatadet", "satfatmatrah", "satfatadet" }.Select(s => Convert.ToDecimal(liste[r, s])));
                Assert.Contains("AYR-BABS", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Receipt and barcode-label layouts: in each designer a new layout with one field is saved;
        // the list shows it and its field is stored with it.
        [Fact]
        public void MakbuzVeEtiketDuzeniOlusturulur()
        {
            foreach (var tasarim in new[] { new { Komut = ID.ID_AYAR_MAK, Sayfa = "FormAyarYazMak", Adi = "AYR-Makbuz" }, new { Komut = ID.ID_AYAR_BAR, Sayfa = "FormAyarYazBar", Adi = "AYR-Etiket" } })
            {
                Form form = Ac(tasarim.Komut);
                try
                {
                    using (var ekran = new Ekran())
                    {
                        Ekran.Tikla(form, "button_yeni");
                        Ekran.Alan<TextBox>(form, "textBox_ayaradi").Text = tasarim.Adi;
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").SelectedIndex = 0;
                        Ekran.Tikla(form, "bEkle");
                        Ekran.Tikla(form, "button_kaydetcik");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj3") }, ekran.Mesajlar);
                    }
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                    int r = Satir(liste, "adi", tasarim.Adi);
                    Assert.True(r > 0);
                    Assert.Equal(1, Sorgu("tt_base0.mdf", "select obje from yazdirayar2det where anaid=@anaid", "@anaid", Convert.ToInt32(liste[r, "id"])).Rows.Count);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        // Receipt, barcode-label and document layouts: the field box takes only a name from its
        // list, so a name that is not in it leaves no field chosen; Ekle asks for one (mesaj2) and
        // adds no field to the layout.
        [Fact]
        public void TasarimListedeOlmayanAlaniEklemez()
        {
            foreach (var tasarim in Tasarimlar)
            {
                Form form = Ac(tasarim.Komut);
                try
                {
                    PictureBox sayfa = Ekran.Alan<PictureBox>(form, "pictureBox1");
                    using (var ekran = new Ekran())
                    {
                        Ekran.Tikla(form, "button_yeni");
                        int alanlar = sayfa.Controls.Count;
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").Text = "Olmayan Alan";
                        Ekran.Tikla(form, "bEkle");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj2") }, ekran.Mesajlar);
                        Assert.Equal(alanlar, sayfa.Controls.Count);
                    }
                }
                finally
                {
                    form.Close();
                }
            }
        }

        // Receipt, barcode-label and document layouts: the field's style, size and alignment boxes
        // take only an entry of their list, so keys typed into them move between entries ("abck"
        // Kalın, "99" 9, "o" Orta) and Ekle adds the field with these; the saved layout reopened
        // shows its field's own in the selected field's boxes and in its edit (Değiştir).
        [Fact]
        public void TasarimStiliYazilarakSecilir()
        {
            foreach (var tasarim in Tasarimlar)
            {
                string adi = "AYR-Stil" + tasarim.Sayfa.Substring(11);
                Form form = Ac(tasarim.Komut);
                try
                {
                    using (var ekran = new Ekran())
                    {
                        Ekran.Tikla(form, "button_yeni");
                        Ekran.Alan<TextBox>(form, "textBox_ayaradi").Text = adi;
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").SelectedIndex = 0;
                        Tusla(Ekran.Alan<ComboBox>(form, "cbIlkTip"), "abck");
                        Tusla(Ekran.Alan<ComboBox>(form, "cbIlkBoyut"), "99");
                        Tusla(Ekran.Alan<ComboBox>(form, "cbIlkHiza"), "o");
                        Ekran.Tikla(form, "bEkle");
                        Ekran.Tikla(form, "button_kaydetcik");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj3") }, ekran.Mesajlar);
                    }
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                    liste.Row = Satir(liste, "adi", adi);
                    Ekran.Tikla(form, "button_duzenle");
                    Label alan = Ekran.Alan<PictureBox>(form, "pictureBox1").Controls.OfType<Label>().Single();
                    Ekran.Cagir(form, "lbl_MouseDown", alan, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    Ekran.Tikla(form, "buttonob_degistir");
                    var secilen = new object[] { Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"), "9", Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta") };
                    Assert.Equal(secilen, new[] { "cbYaziStili", "cbYaziBoyutu", "cbYaziHizalama" }.Select(k => Ekran.Alan<ComboBox>(form, k).SelectedItem));
                    Assert.Equal(secilen, new[] { "cbIlkTip", "cbIlkBoyut", "cbIlkHiza" }.Select(k => Ekran.Alan<ComboBox>(form, k).SelectedItem));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        // Receipt, barcode-label and document layouts: a bold field stays bold when a click on it
        // sets the size box (Boyut, already used) from another size to its own, and when another
        // size is chosen in that box; the layout is saved with it bold ("k") at the new size.
        [Fact]
        public void TasarimBoyutuDegisinceKalinKalir()
        {
            foreach (var tasarim in Tasarimlar)
            {
                string adi = "AYR-Kalin" + tasarim.Sayfa.Substring(11);
                Form form = Ac(tasarim.Komut);
                try
                {
                    using (var ekran = new Ekran())
                    {
                        Ekran.Tikla(form, "button_yeni");
                        Ekran.Alan<TextBox>(form, "textBox_ayaradi").Text = adi;
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").SelectedIndex = 0;
                        Ekran.Alan<ComboBox>(form, "cbIlkTip").SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
                        Ekran.Alan<ComboBox>(form, "cbIlkBoyut").SelectedItem = "9";
                        Ekran.Tikla(form, "bEkle");
                        Label alan = Ekran.Alan<PictureBox>(form, "pictureBox1").Controls.OfType<Label>().Single();
                        ComboBox boyut = Ekran.Alan<ComboBox>(form, "cbYaziBoyutu");
                        Ekran.Cagir(form, "cbYaziBoyutu_Enter", boyut, EventArgs.Empty);
                        Ekran.Cagir(form, "lbl_MouseDown", alan, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                        Assert.Equal((System.Drawing.FontStyle.Bold, 9f), (alan.Font.Style, alan.Font.Size));
                        boyut.SelectedItem = "12";
                        Assert.Equal((System.Drawing.FontStyle.Bold, 12f), (alan.Font.Style, alan.Font.Size));
                        Ekran.Tikla(form, "button_kaydetcik");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj3") }, ekran.Mesajlar);
                    }
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                    string[] obje = Sorgu("tt_base0.mdf", "select obje from yazdirayar2det where anaid=@anaid", "@anaid", Convert.ToInt32(liste[Satir(liste, "adi", adi), "id"])).Rows[0][0].ToString().Split('/');
                    Assert.Equal(new[] { "12", "k" }, new[] { obje[5], obje[7] });
                }
                finally
                {
                    form.Close();
                }
            }
        }

        // List print layouts: the last-transaction report's layout is copied, the copy made the
        // default, and then deleted, which makes the first copy the default again; the first copy
        // itself cannot be deleted (FormAyarYazLis/mesaj1).
        [Fact]
        public void ListeDuzeniCogaltilirVarsayilanYapilirSilinir()
        {
            Form lis = Ac(ID.ID_AYAR_LIS);
            try
            {
                C1FlexGrid duzenler = Ekran.Alan<C1FlexGrid>(lis, "c1FlexGrid1");
                Func<string, int> bul = sayi => Enumerable.Range(1, duzenler.Rows.Count - 1)
                    .FirstOrDefault(r => Convert.ToString(duzenler[r, "adi"]) == "raporsonisl" && Convert.ToString(duzenler[r, "sayi"]) == sayi);
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    duzenler.Row = bul("1");
                    Ekran.Tikla(lis, "button_sil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarYazLis", "mesaj1") }, ekran.Mesajlar);

                    ekran.Mesajlar.Clear();
                    Ekran.Tikla(lis, "button_cogalt");
                    Application.DoEvents();
                    Assert.Equal(2, ekran.Mesajlar.Count);
                    Assert.EndsWith(Zalsatia.dil.Get("FormAyarYazLis", "mesaj5"), ekran.Mesajlar[1]);
                    string kopya = Convert.ToString(duzenler[duzenler.Row, "sayi"]);
                    Assert.NotEqual("1", kopya);

                    Ekran.Tikla(lis, "button_varsayilan");
                    Assert.Equal(Zalsatia.dil.Get("Standart", "evet"), duzenler[bul(kopya), "varsayilan"]);
                    Assert.NotEqual(Zalsatia.dil.Get("Standart", "evet"), duzenler[bul("1"), "varsayilan"]);

                    duzenler.Row = bul(kopya);
                    Ekran.Tikla(lis, "button_sil");
                    Assert.Equal(0, bul(kopya));
                    Assert.Equal(Zalsatia.dil.Get("Standart", "evet"), duzenler[bul("1"), "varsayilan"]);
                }
                Assert.Equal(1, Sorgu("tt_base0.mdf", "select id from yazdirayar where tur='k' and adi='raporsonisl'").Rows.Count);
            }
            finally
            {
                lis.Close();
            }
        }

        // List print layouts: before any width is saved the name column shows every name whole; a
        // width the user gives it is saved and wins at the next opening.
        [Fact]
        public void ListeDuzeniAdlariOkunurGenislikSaklanir()
        {
            Form lis = Ac(ID.ID_AYAR_LIS);
            try
            {
                C1FlexGrid duzenler = Ekran.Alan<C1FlexGrid>(lis, "c1FlexGrid1");
                Assert.All(Enumerable.Range(1, duzenler.Rows.Count - 1), r =>
                    Assert.True(TextRenderer.MeasureText(Convert.ToString(duzenler[r, "gorunenadi"]), duzenler.Font).Width < duzenler.Cols["gorunenadi"].Width));
                duzenler.Cols["gorunenadi"].Width = 200;
                Ekran.Cagir(lis, "c1FlexGrid1_AfterResizeColumn", duzenler, new RowColEventArgs(-1, duzenler.Cols["gorunenadi"].Index));
            }
            finally
            {
                lis.Close();
            }
            lis = Ac(ID.ID_AYAR_LIS);
            try
            {
                Assert.Equal(200, Ekran.Alan<C1FlexGrid>(lis, "c1FlexGrid1").Cols["gorunenadi"].Width);
            }
            finally
            {
                lis.Close();
            }
        }

        // Users: Admin cannot be deleted (FormAyarKul/mesaj8); a user is renamed with a new password,
        // then deleted after the question is answered Yes, with its rights.
        [Fact]
        public void KullaniciDuzenlenirSilinir()
        {
            Form kul = Ac(ID.ID_AYAR_KUL);
            try
            {
                C1FlexGrid kullanicilar = Ekran.Alan<C1FlexGrid>(kul, "c1FlexGrid1");
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    kullanicilar.Row = Satir(kullanicilar, "kullanici", "Admin");
                    Ekran.Tikla(kul, "button_secsil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarKul", "mesaj8") }, ekran.Mesajlar);

                    Ekran.Tikla(kul, "button_yeniekle");
                    Ekran.Alan<TextBox>(kul, "textBox_kullanici").Text = "AYR-Kul2";
                    Ekran.Alan<TextBox>(kul, "textBox_kadi").Text = "ayrkul2";
                    Ekran.Alan<TextBox>(kul, "textBox_sifre").Text = "ayrsifre2";
                    Ekran.Tikla(kul, "button_kaydet");
                    Ekran.Tikla(kul, "button_menudencik");

                    kullanicilar.Row = Satir(kullanicilar, "kullanici", "AYR-Kul2");
                    int kid = Convert.ToInt32(kullanicilar[kullanicilar.Row, "id"]);
                    Ekran.Tikla(kul, "button_secduzenle");
                    Assert.Equal("ayrkul2", Ekran.Alan<TextBox>(kul, "textBox_kadi").Text);
                    Ekran.Alan<TextBox>(kul, "textBox_kullanici").Text = "AYR-Kul3";
                    Ekran.Alan<TextBox>(kul, "textBox_sifre").Text = "yeni12";
                    Ekran.Tikla(kul, "button_kaydetcik");
                    Ekran.Tikla(kul, "button_menudencik");
                    Assert.Equal(-1, Satir(kullanicilar, "kullanici", "AYR-Kul2"));
                    int satir = Satir(kullanicilar, "kullanici", "AYR-Kul3");
                    Assert.Equal(kid, Convert.ToInt32(kullanicilar[satir, "id"]));
                    Assert.Equal("yeni12", Zalsatia.Decrypt(Sorgu("tt_base0.mdf", "select sifre from kullanicilar where id=@id", "@id", kid).Rows[0][0].ToString()));

                    ekran.Mesajlar.Clear();
                    kullanicilar.Row = satir;
                    Ekran.Tikla(kul, "button_secsil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarKul", "mesaj7") }, ekran.Mesajlar);
                    Assert.Equal(-1, Satir(kullanicilar, "kullanici", "AYR-Kul3"));
                    Assert.Equal(0, Sorgu("tt_base0.mdf", "select kid from yetkiler where kid=@kid", "@kid", kid).Rows.Count);
                }
            }
            finally
            {
                kul.Close();
            }
        }

        // Import from an Access file: without a file chosen it asks for one (FormAyarSir/mesaj13);
        // a chosen .mdb file is refused as unreadable here (mesaj14), and no company is added.
        [Fact]
        public void AccessAktarimiReddedilir()
        {
            Form sir = Ac(ID.ID_AYAR_SIR);
            string dosya = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AYR-aktar.mdb");
            try
            {
                int sirketler = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1").Rows.Count;
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(sir, "button_secasstdenaktar");
                    Ekran.Alan<TextBox>(sir, "textBox_asstaktaryol").Text = "";
                    Ekran.Tikla(sir, "button_asstaktarbasla");
                    Application.DoEvents();
                    System.IO.File.WriteAllBytes(dosya, new byte[4096]);
                    Ekran.Alan<TextBox>(sir, "textBox_asstaktaryol").Text = dosya;
                    Ekran.Tikla(sir, "button_asstaktarbasla");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj13"), Zalsatia.dil.Get("FormAyarSir", "mesaj14") }, ekran.Mesajlar);
                    Ekran.Tikla(sir, "button_asstaktarmenudencik");
                }
                Assert.Equal(sirketler, Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1").Rows.Count);
            }
            finally
            {
                System.IO.File.Delete(dosya);
                sir.Close();
            }
        }

        // Document layouts and the movement report's invoice print: a new 150 mm wide document
        // layout with one field is saved, then a sale's invoice is printed from the movement report
        // with it, on a page of that width.
        [Fact]
        public void BelgeDuzeniFaturaYazdirmadaKullanilir()
        {
            SatisGir();

            Form bel = Ac(ID.ID_AYAR_BEL);
            try
            {
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(bel, "button_yeni");
                    Ekran.Alan<TextBox>(bel, "textBox_ayaradi").Text = "AYR-Fatura";
                    Ekran.Alan<TextBox>(bel, "textBox_genislik").Text = "150";
                    Ekran.Tikla(bel, "button_objeekle");
                    Ekran.Alan<ComboBox>(bel, "cbMakro").SelectedIndex = 0;
                    Ekran.Tikla(bel, "bEkle");
                    Ekran.Tikla(bel, "button_kaydetcik");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarYazBel", "mesaj3") }, ekran.Mesajlar);
                }
                Assert.True(Satir(Ekran.Alan<C1FlexGrid>(bel, "c1FlexGrid1"), "adi", "AYR-Fatura") > 0);
            }
            finally
            {
                bel.Close();
            }

            Form rapor = Ac(ID.ID_RAPOR_HAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBox_yerkod").Text = "AYR-FAT";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                liste.Row = Satir(liste, "islem", Zalsatia.dil.Get("Standart", "satışyapıldı"));
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(rapor, "button_secyazdir");
                    Ekran.Alan<ComboBox>(rapor, "comboBoxy_yazdir_ayar").Text = "AYR-Fatura";
                    Ekran.Tikla(rapor, "buttony_yazdir");
                    Application.DoEvents();
                    Assert.Empty(ekran.Mesajlar);
                }
                Assert.True(Ekran.Alan<GroupBox>(rapor, "groupBox_priview").Visible);
                var belge = (C1PrintDocument)Ekran.Alan<C1PrintPreviewControl>(rapor, "c1PrintPreviewControl1").Document;
                Assert.Equal("150mm", belge.PageLayout.PageSettings.Width.ToString());
            }
            finally
            {
                rapor.Close();
            }
        }

        // Receipt layouts and the movement report's receipt print: a payment of 20 is taken from an
        // account on its card into the default TRY cash box, and a new 80 mm wide receipt layout
        // with one field is saved; the payment's receipt printed from the movement report without a
        // layout is refused (Standart/mesaj33), then with it on a page of that width.
        [Fact]
        public void MakbuzDuzeniTahsilatYazdirmadaKullanilir()
        {
            CariGir("AYR-MAK", "AYR Makbuz Carisi");
            string kasa = Convert.ToString(Sorgu(Zalsatia.sirketdosyaadi, "select kodno from kasa where pt='TRY' and varsayilan=1").Rows[0][0]);
            Form liste = Ac(ID.ID_CARI_ISL);
            try
            {
                using (var ekran = new Ekran())
                {
                    Sec(liste, "textBoxs1", "c1FlexGrids1", "kodno", "AYR-MAK");
                    Ekran.Tikla(liste, "button_kartac");
                    Application.DoEvents();
                    FormCariKart kart = Oturum.Ac().MdiChildren.OfType<FormCariKart>().Single();
                    try
                    {
                        Ekran.Tikla(kart, "button_paraalver");
                        Ekran.Alan<TextBox>(kart, "textBoxp_heko").Text = kasa;
                        Ekran.Cagir(kart, "textBoxp_heko_Leave", Ekran.Alan<Control>(kart, "textBoxp_heko"), EventArgs.Empty);
                        Ekran.Alan<TextBox>(kart, "textBoxp_tutar").Text = "20";
                        Ekran.Tikla(kart, "buttonp_kaydet");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get("FormCariKart", "paraalındı") }, ekran.Mesajlar);
                    }
                    finally
                    {
                        kart.Close();
                    }
                }
            }
            finally
            {
                liste.Close();
            }

            Form mak = Ac(ID.ID_AYAR_MAK);
            try
            {
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(mak, "button_yeni");
                    Ekran.Alan<TextBox>(mak, "textBox_ayaradi").Text = "AYR-Tahsilat";
                    Ekran.Alan<TextBox>(mak, "textBox_genislik").Text = "80";
                    Ekran.Tikla(mak, "button_objeekle");
                    Ekran.Alan<ComboBox>(mak, "cbMakro").SelectedIndex = 0;
                    Ekran.Tikla(mak, "bEkle");
                    Ekran.Tikla(mak, "button_kaydetcik");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarYazMak", "mesaj3") }, ekran.Mesajlar);
                }
            }
            finally
            {
                mak.Close();
            }

            Form rapor = Ac(ID.ID_RAPOR_HAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBox_yerkod").Text = "AYR-MAK";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid hareketler = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                hareketler.Row = Satir(hareketler, "islem", Zalsatia.dil.Get("Standart", "ödemealındı"));
                Assert.Equal(20m, Convert.ToDecimal(hareketler[hareketler.Row, "tutar"]));
                using (var ekran = new Ekran())
                {
                    Ekran.Tikla(rapor, "button_secyazdir");
                    Ekran.Alan<ComboBox>(rapor, "comboBoxm_yazdir_ayar").SelectedIndex = -1;
                    Ekran.Tikla(rapor, "buttonm_yazdir");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj33") }, ekran.Mesajlar);
                    ekran.Mesajlar.Clear();
                    Ekran.Alan<ComboBox>(rapor, "comboBoxm_yazdir_ayar").Text = "AYR-Tahsilat";
                    Ekran.Tikla(rapor, "buttonm_yazdir");
                    Application.DoEvents();
                    Assert.Empty(ekran.Mesajlar);
                }
                Assert.True(Ekran.Alan<GroupBox>(rapor, "groupBox_priview").Visible);
                var belge = (C1PrintDocument)Ekran.Alan<C1PrintPreviewControl>(rapor, "c1PrintPreviewControl1").Document;
                Assert.Equal("80mm", belge.PageLayout.PageSettings.Width.ToString());
            }
            finally
            {
                rapor.Close();
            }
        }

        // Last-transaction report: the customer with one sale today shows that sale, its amount and
        // 0 days since it.
        [Fact]
        public void SonIslemRaporuGosterir()
        {
            SatisGir();
            Form rapor = Ac(ID.ID_RAPOR_SONISL);
            try
            {
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Satir(liste, "kodno", "AYR-FAT");
                Assert.True(r > 0);
                Assert.Equal(Zalsatia.dil.Get("Standart", "satışyapıldı"), liste[r, "sonislem"]);
                Assert.Equal(120m, Convert.ToDecimal(liste[r, "sonislemtutar"]));
                Assert.Equal(0, Convert.ToInt32(liste[r, "gecengun"]));
                Assert.Contains("AYR-FAT", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // VAT report: beside the product's opening stock, the sale's line of 100 plus 20% shows a
        // VAT amount of 20 on a net of 100.
        [Fact]
        public void KdvRaporuHesaplar()
        {
            SatisGir();
            Form rapor = Ac(ID.ID_RAPOR_KDV);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Enumerable.Range(1, liste.Rows.Count - 1).First(i => Convert.ToString(liste[i, "kodno"]) == "AYR-URUN4" && Convert.ToString(liste[i, "islem"]) == Zalsatia.dil.Get("Standart", "satışyapıldı"));
                Assert.Equal(new[] { 20m, 100m }, new[] { "kdvtutar", "toplam" }.Select(s => Convert.ToDecimal(liste[r, s])));
                Assert.Contains("AYR-URUN4", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Purchase and sale report: the sale invoice shows a net of 100 and tax of 20.
        [Fact]
        public void AlisSatisRaporuHesaplar()
        {
            SatisGir();
            Form rapor = Ac(ID.ID_RAPOR_ALIMSATIM);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBox_yerkod").Text = "AYR-FAT";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                Assert.Equal(2, liste.Rows.Count);
                Assert.Equal(new[] { 100m, 20m }, new[] { "toplam", "vergi" }.Select(s => Convert.ToDecimal(liste[1, s])));
                Assert.Contains("AYR-FAT", Onizle(rapor, "button_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Stock per warehouse and early warning: a product with 2 in the main warehouse and a
        // warning level of 5 is listed with 2 by the warehouse report and by the early-warning list.
        [Fact]
        public void DepoVeErkenUyariRaporlari()
        {
            UrunGir("AYR-AZ", "AYR Azalan Ürün", 2, 5);
            Form rapor = Ac(ID.ID_RAPOR_DEPO);
            try
            {
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Satir(liste, "kodno", "AYR-AZ");
                Assert.True(r > 0);
                Assert.Equal(2m, Convert.ToDecimal(liste[r, "miktar"]));
                Assert.Contains("AYR-AZ", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
            foreach (Form f in Oturum.Ac().MdiChildren.OfType<FormRaporStokErkUyr>().ToList()) f.Close();
            Form uyari = Ac(ID.ID_RAPOR_STOKERKUYR);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(uyari, "c1FlexGridus1");
                int r = Satir(liste, "kodno", "AYR-AZ");
                Assert.True(r > 0);
                Assert.Equal(2m, Convert.ToDecimal(liste[r, "miktar"]));
                Assert.Equal(-1, Satir(liste, "kodno", "AYR-URUN1"));
                Assert.Contains("AYR-AZ", Onizle(uyari, "button_yazdir"));
            }
            finally
            {
                uyari.Close();
            }
        }

        // Product movements: a carry-over input of 10 is listed; its edit is refused without a
        // quantity (Standart/mesaj5), then saved as 12, which the product's stock follows; it is
        // deleted after the question is answered Yes, which takes the 12 off the stock again.
        [Fact]
        public void UrunHareketRaporuDevirDuzenlenirSilinir()
        {
            UrunGir("AYR-DEVIR", "AYR Devir Ürünü", 10);
            object urunid = Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno='AYR-DEVIR'").Rows[0][0];
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from hareketdetay where urunid=@urunid", "@urunid", urunid).Rows.Count == 0)
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,pt,aciklama,anaislemid) values (6,@tarih,@urunid,0,10,20,5,6,5,'TRY','',0)",
                    "@tarih", DateTime.Today, "@urunid", urunid);
            Form rapor = Ac(ID.ID_RAPOR_URUHAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBox_urunkod").Text = "AYR-DEVIR";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGridhars1");
                Assert.Equal(2, liste.Rows.Count);
                Assert.Equal(Zalsatia.dil.Get("Standart", "devirgirdi"), liste[1, "islem"]);
                Assert.Contains("AYR-DEVIR", Onizle(rapor, "button_hare_yazdir"));
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    liste.Row = 1;
                    Ekran.Tikla(rapor, "button_hare_duzenle");
                    Ekran.Alan<TextBox>(rapor, "textBox_miktar").Text = "";
                    Ekran.Tikla(rapor, "button_kaydetcik");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj5") }, ekran.Mesajlar);
                    Ekran.Alan<TextBox>(rapor, "textBox_miktar").Text = "12";
                    Ekran.Tikla(rapor, "button_kaydetcik");
                    Assert.Equal(12m, Convert.ToDecimal(Sorgu(Zalsatia.sirketdosyaadi, "select miktar from urunler where id=@id", "@id", urunid).Rows[0][0]));
                    Ekran.Tikla(rapor, "button_rap_goster");
                    Assert.Equal(12m, Convert.ToDecimal(liste[1, "miktar"]));

                    ekran.Mesajlar.Clear();
                    liste.Row = 1;
                    Ekran.Tikla(rapor, "button_hare_sil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj19") }, ekran.Mesajlar);
                }
                Ekran.Tikla(rapor, "button_rap_goster");
                Assert.Equal(1, liste.Rows.Count);
                Assert.Equal(0m, Convert.ToDecimal(Sorgu(Zalsatia.sirketdosyaadi, "select miktar from urunler where id=@id", "@id", urunid).Rows[0][0]));
            }
            finally
            {
                rapor.Close();
            }
        }

        // E-invoice number series: an empty series is refused (FormAyarGen/mesaj9), a new one added
        // (mesaj11) and a second time refused (mesaj10); its next number is refused below zero
        // (Standart/mesaj1) and set to 41; it is deleted after the question is answered Yes.
        [Fact]
        public void EfaturaSerisiEklenirNumaralanirSilinir()
        {
            Form gen = Ac(ID.ID_AYAR_GEN);
            try
            {
                C1FlexGrid seriler = Ekran.Alan<C1FlexGrid>(gen, "c1FlexGrides1");
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    Ekran.Tikla(gen, "button_efefaser");
                    TextBox seri = Ekran.Alan<TextBox>(gen, "textBox_efekle");
                    foreach (string s in new[] { "", "AYR", "AYR" })
                    {
                        seri.Text = s;
                        Ekran.Tikla(gen, "button_efekle");
                        Application.DoEvents();
                    }
                    Assert.Equal(new[] { "mesaj9", "mesaj11", "mesaj10" }.Select(k => Zalsatia.dil.Get("FormAyarGen", k)), ekran.Mesajlar);
                    int r = Satir(seriler, "seri", "AYR");
                    Assert.True(r > 0);

                    ekran.Mesajlar.Clear();
                    Ekran.Alan<TextBox>(gen, "textBoxsd_seri").Text = "AYR";
                    Ekran.Alan<TextBox>(gen, "textBoxsd_no").Text = "-1";
                    Ekran.Tikla(gen, "buttonsd_kaydetcik");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj1") }, ekran.Mesajlar);
                    Ekran.Alan<TextBox>(gen, "textBoxsd_no").Text = "41";
                    Ekran.Tikla(gen, "buttonsd_kaydetcik");
                    r = Satir(seriler, "seri", "AYR");
                    Assert.Equal(41, Convert.ToInt32(seriler[r, "numara"]));

                    ekran.Mesajlar.Clear();
                    seriler.Row = r;
                    Ekran.Tikla(gen, "button_efsil");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarGen", "mesaj12") }, ekran.Mesajlar);
                    Assert.Equal(-1, Satir(seriler, "seri", "AYR"));
                }
            }
            finally
            {
                gen.Close();
            }
        }

        // Cheques and notes to collect or pay: a cheque received from a customer, due in 30 days
        // and not yet collected, is listed with its amount.
        [Fact]
        public void AlinacakVerilecekRaporuGosterir()
        {
            Oturum.Ac();
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from hareket where yerkod='AYR-CEK'").Rows.Count == 0)
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareket (islem,tarih,yer,yerid,yerkod,yeradi,yer2,cs_alver,cs_tah,cs_tarih,cs_no,tutar,pt,kur,kurislem,aciklama) values (5,@tarih,'m',0,'AYR-CEK','AYR Çek Carisi','c','a','n',@vade,'AYR-0001',250,'TRY',1,'*','')",
                    "@tarih", DateTime.Today, "@vade", DateTime.Today.AddDays(30));
            Form rapor = Ac(ID.ID_RAPOR_ALVER);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                int r = Satir(liste, "yerkod", "AYR-CEK");
                Assert.True(r > 0);
                Assert.Equal(Zalsatia.dil.Get("Standart", "alınacak"), liste[r, "cs_alver"]);
                Assert.Equal(Zalsatia.dil.Get("Standart", "yerturu_cek"), liste[r, "tur"]);
                Assert.Equal(250m, Convert.ToDecimal(liste[r, "tutar"]));
                Assert.Contains("AYR-CEK", Onizle(rapor, "button_rap_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Warehouse transfers: a transfer of 3 of a product is listed by the transfer report, whose
        // items view shows the product, and by the product transfer movements report.
        [Fact]
        public void SevkiyatRaporlariGosterir()
        {
            UrunGir("AYR-SEV", "AYR Sevk Ürünü", 3);
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from sevkiyat where aciklama='AYR-SEV'").Rows.Count == 0)
            {
                Sorgu(Zalsatia.sirketdosyaadi, "insert into sevkiyat (cikisdepoid,girisdepoid,tarih,aciklama,kadi) values (0,0,@tarih,'AYR-SEV','Admin')", "@tarih", DateTime.Today);
                object id = Sorgu(Zalsatia.sirketdosyaadi, "select id from sevkiyat where aciklama='AYR-SEV'").Rows[0][0];
                object urunid = Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno='AYR-SEV'").Rows[0][0];
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,anaislemid,aciklama) values (1,@tarih,@urunid,0,3,@anaislemid,'')",
                    "@tarih", DateTime.Today, "@urunid", urunid, "@anaislemid", id);
            }
            Form rapor = Ac(ID.ID_RAPOR_DEPOSEV);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBoxs_aciklama").Text = "AYR-SEV";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1");
                Assert.Equal(2, liste.Rows.Count);
                liste.Row = 1;
                Assert.Contains("AYR-SEV", Onizle(rapor, "button_rap_yazdir"));
                Ekran.Tikla(rapor, "button_incele");
                C1FlexGrid kalemler = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid2");
                int r = Satir(kalemler, "kodno", "AYR-SEV");
                Assert.True(r > 0);
                Assert.Equal(3m, Convert.ToDecimal(kalemler[r, "miktar"]));
                Assert.Contains("AYR-SEV", Onizle(rapor, "button_isl_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
            rapor = Ac(ID.ID_RAPOR_URUSEVHAR);
            try
            {
                Ekran.Alan<CheckBox>(rapor, "checkBox1").Checked = false;
                Ekran.Alan<TextBox>(rapor, "textBox_urunkod").Text = "AYR-SEV";
                Ekran.Tikla(rapor, "button_rap_goster");
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGridhars1");
                Assert.Equal(2, liste.Rows.Count);
                Assert.Equal(3m, Convert.ToDecimal(liste[1, "miktar"]));
                Assert.Contains("AYR-SEV", Onizle(rapor, "button_hare_yazdir"));
            }
            finally
            {
                rapor.Close();
            }
        }

        // Online backup account check: refused without the server user name (FormAyarGen/mesaj5)
        // and without its password (mesaj6); an account that the backup server's list (empty at
        // the stand-in) lacks is not verified (mesaj7).
        [Fact]
        public void InternetYedekHesabiDenetlenir()
        {
            Form gen = Ac(ID.ID_AYAR_GEN);
            try
            {
                using (var ekran = new Ekran())
                {
                    TextBox ad = Ekran.Alan<TextBox>(gen, "textBox_yedekintsunadi");
                    TextBox sifre = Ekran.Alan<TextBox>(gen, "textBox_yedekintsunsif");
                    foreach (var giris in new[] { new[] { "", "" }, new[] { "ayryedek001", "" }, new[] { "ayryedek001", "ayr" } })
                    {
                        ad.Text = giris[0];
                        sifre.Text = giris[1];
                        Ekran.Tikla(gen, "button__yedekintkontrolet");
                        Application.DoEvents();
                    }
                    Assert.Equal(new[] { "mesaj5", "mesaj6", "mesaj7" }.Select(k => Zalsatia.dil.Get("FormAyarGen", k)), ekran.Mesajlar);
                }
            }
            finally
            {
                gen.Close();
            }
        }

        // List colours: a changed colour goes back to the built-in one after the question
        // (FormAyarGen/mesaj14) is answered Yes, and stays when it is answered No.
        [Fact]
        public void RenklerVarsayilanaDoner()
        {
            Form gen = Ac(ID.ID_AYAR_GEN);
            try
            {
                var renk = Ekran.Alan<C1.Win.C1Input.C1ColorPicker>(gen, "c1ColorPicker_renkcarialici");
                using (var ekran = new Ekran { Cevap = DialogResult.No })
                {
                    renk.Color = System.Drawing.Color.Red;
                    Ekran.Tikla(gen, "button_varsayilanrenkler");
                    Application.DoEvents();
                    Assert.Equal(System.Drawing.Color.Red.ToArgb(), renk.Color.ToArgb());
                    ekran.Cevap = DialogResult.Yes;
                    Ekran.Tikla(gen, "button_varsayilanrenkler");
                    Application.DoEvents();
                    Assert.Equal(new[] { "mesaj14", "mesaj14" }.Select(k => Zalsatia.dil.Get("FormAyarGen", k)), ekran.Mesajlar);
                }
                Assert.Equal(-3342388, renk.Color.ToArgb());
            }
            finally
            {
                gen.Close();
            }
        }

        // Saves the general settings screen as it stands; a new install leaves the six change-giving
        // amounts empty, which the save refuses, so empty ones are given a number first.
        static void GenelAyarKaydet(Form gen, Ekran ekran)
        {
            for (int i = 1; i <= 6; i++)
            {
                TextBox tutar = Ekran.Alan<TextBox>(gen, "textBox_paraustu" + i);
                if (tutar.Text == "") tutar.Text = (i * 10).ToString();
            }
            Ekran.Tikla(gen, "button_kaydet");
            Application.DoEvents();
            Assert.Equal(Zalsatia.dil.Get("FormAyarGen", "mesaj1"), ekran.Mesajlar.Last());
            foreach (Form f in Oturum.Ac().MdiChildren) f.Close();
        }

        // Currencies in use: a listed currency cannot be added twice (FormAyarGen/mesaj2); GBP is
        // added and saved, which lists it and gives it exchange rates; it is then removed and saved
        // again, which takes it and its rates away.
        [Fact]
        public void ParaBirimiEklenirKaldirilir()
        {
            Form gen = Ac(ID.ID_AYAR_GEN);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(gen, "button_varparbirayar");
                C1FlexGrid secilen = Ekran.Alan<C1FlexGrid>(gen, "c1Flexvarpar1");
                C1FlexGrid tumu = Ekran.Alan<C1FlexGrid>(gen, "c1Flexvarpar2");
                Assert.Equal(-1, Satir(secilen, "kod", "GBP"));
                tumu.Row = Satir(tumu, "kod", "USD");
                Ekran.Tikla(gen, "button_varparbirekle");
                Application.DoEvents();
                Assert.Equal(new[] { "mesaj15", "mesaj2" }.Select(k => Zalsatia.dil.Get("FormAyarGen", k)), ekran.Mesajlar);
                tumu.Row = Satir(tumu, "kod", "GBP");
                Ekran.Tikla(gen, "button_varparbirekle");
                Ekran.Tikla(gen, "button_varparbiruygula");
                GenelAyarKaydet(gen, ekran);
            }
            Assert.Equal("TRY/USD/EUR/GBP", Sorgu("tt_base0.mdf", "select degstr from ayarlar where ayar='parabirimleri'").Rows[0][0]);
            Assert.Contains(Zalsatia.paraBirimleriList, p => p.kod == "GBP");
            Assert.NotEqual(0, Sorgu("tt_base0.mdf", "select id from kur where kod1='GBP' or kod2='GBP'").Rows.Count);

            gen = Ac(ID.ID_AYAR_GEN);
            using (var ekran = new Ekran())
            {
                Ekran.Tikla(gen, "button_varparbirayar");
                C1FlexGrid secilen = Ekran.Alan<C1FlexGrid>(gen, "c1Flexvarpar1");
                secilen.Row = Satir(secilen, "kod", "GBP");
                Ekran.Tikla(gen, "button_varparbirsil");
                Ekran.Tikla(gen, "button_varparbiruygula");
                GenelAyarKaydet(gen, ekran);
            }
            Assert.Equal("TRY/USD/EUR", Sorgu("tt_base0.mdf", "select degstr from ayarlar where ayar='parabirimleri'").Rows[0][0]);
            Assert.DoesNotContain(Zalsatia.paraBirimleriList, p => p.kod == "GBP");
            Assert.Equal(0, Sorgu("tt_base0.mdf", "select id from kur where kod1='GBP' or kod2='GBP'").Rows.Count);
        }

        // A small picture file for the open dialogs of the logo and layout pictures.
        static string Resim(string ad)
        {
            string resim = System.IO.Path.Combine(System.IO.Path.GetTempPath(), ad);
            using (var bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(resim, System.Drawing.Imaging.ImageFormat.Png);
            return resim;
        }

        // General settings: "back up now" writes the zip chosen in the save dialog (Standart/mesaj73).
        // It holds the base database's backup, and the open company's backup, put back as a
        // database file, holds the company's products.
        [Fact]
        public void SimdiYedekAlinirGeriYuklenir()
        {
            UrunGir("AYR-YEDEK", "AYR Yedek Ürünü", 1);
            string zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AYR-yedek.zip");
            System.IO.File.Delete(zip);
            Form gen = Ac(ID.ID_AYAR_GEN);
            try
            {
                using (var ekran = new Ekran { Dosya = zip })
                {
                    Ekran.Tikla(gen, "button_simdiyedekal");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("Standart", "mesaj73") }, ekran.Mesajlar);
                }
            }
            finally
            {
                gen.Close();
            }
            var yedek = new C1.C1Zip.C1ZipFile();
            yedek.Open(zip);
            var girdiler = yedek.Entries.ToDictionary(g => g.FileName);
            Assert.Contains("tt_base0.bak", girdiler.Keys);
            string geri = System.IO.Path.Combine(Application.StartupPath, "data", "AYR-geri.mdf");
            System.IO.File.Delete(geri);
            girdiler[Zalsatia.sirketdosyaadi.Replace(".mdf", ".bak")].Extract(geri);
            Assert.Equal("AYR Yedek Ürünü", Sorgu("AYR-geri.mdf", "select adi from urunler where kodno='AYR-YEDEK'").Rows[0][0]);
        }

        // Companies: a logo chosen in the open dialog is set on the open company and saved, which
        // the program then uses; it is removed again after the question (FormAyarSir/mesaj1).
        [Fact]
        public void SirketLogosuEklenirKaldirilir()
        {
            string logo = Resim("AYR-logo.png");
            Form sir = Ac(ID.ID_AYAR_SIR);
            try
            {
                C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(sir, "c1FlexGrid1");
                using (var ekran = new Ekran { Dosya = logo, Cevap = DialogResult.Yes })
                {
                    liste.Row = Satir(liste, "kod", Zalsatia.sirketklasorkodu);
                    Ekran.Tikla(sir, "button_secduzenle");
                    Ekran.Tikla(sir, "button_fotoyuk");
                    Assert.Equal(logo, Ekran.Alan<PictureBox>(sir, "pictureBox1").ImageLocation);
                    Ekran.Tikla(sir, "button_kaydetcik");
                    Application.DoEvents();
                    Assert.Equal(logo, Sorgu("tt_base0.mdf", "select resim from klasorler where kod=@kod", "@kod", Zalsatia.sirketklasorkodu).Rows[0][0]);
                    Assert.Equal(logo, Zalsatia.antet_resim);

                    liste.Row = Satir(liste, "kod", Zalsatia.sirketklasorkodu);
                    Ekran.Tikla(sir, "button_secduzenle");
                    Ekran.Tikla(sir, "button_fotokal");
                    Ekran.Tikla(sir, "button_kaydetcik");
                    Application.DoEvents();
                    Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarSir", "mesaj1") }, ekran.Mesajlar);
                }
                Assert.Equal("", Sorgu("tt_base0.mdf", "select resim from klasorler where kod=@kod", "@kod", Zalsatia.sirketklasorkodu).Rows[0][0]);
                Assert.Equal("", Zalsatia.antet_resim);
            }
            finally
            {
                sir.Close();
            }
        }

        // General settings: for the e-invoice, e-export and e-dispatch kinds (etasarim f, h, i), an
        // XSLT design chosen in the open dialog is stored and shown as loaded; it is deleted after
        // the question (FormAyarGen/mesaj17).
        [Fact]
        public void EbelgeTasarimlariYuklenirSilinir()
        {
            string xslt = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AYR-tasarim.xslt");
            System.IO.File.WriteAllText(xslt, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"/>");
            Form gen = Ac(ID.ID_AYAR_GEN);
            try
            {
                foreach (var tasarim in new[] { new { Ad = "efefatura", Tur = "f" }, new { Ad = "efeihracat", Tur = "h" }, new { Ad = "efeirsaliye", Tur = "i" } })
                {
                    using (var ekran = new Ekran { Dosya = xslt, Cevap = DialogResult.Yes })
                    {
                        Ekran.Tikla(gen, "button_" + tasarim.Ad + "tasarim_yukle");
                        Assert.Equal(Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu"), Ekran.Alan<TextBox>(gen, "textBox_" + tasarim.Ad + "tasarim").Text);
                        Assert.Equal(System.IO.File.ReadAllText(xslt), Sorgu("tt_base0.mdf", "select tasarim from etasarim where tur=@tur", "@tur", tasarim.Tur).Rows[0][0]);
                        Ekran.Tikla(gen, "button_" + tasarim.Ad + "tasarim_sil");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get("FormAyarGen", "mesaj17") }, ekran.Mesajlar);
                    }
                    Assert.Equal("", Ekran.Alan<TextBox>(gen, "textBox_" + tasarim.Ad + "tasarim").Text);
                    Assert.Equal(0, Sorgu("tt_base0.mdf", "select tasarim from etasarim where tur=@tur", "@tur", tasarim.Tur).Rows.Count);
                }
            }
            finally
            {
                gen.Close();
            }
        }

        // Document, receipt and barcode-label layouts: in each designer a new layout with one field
        // and a picture chosen in the open dialog (the layout's background, or a picture placed on
        // the label; its button is in sight) is saved, exported to a settings file chosen in the
        // save dialog and imported from it under another name, which stores the same field and
        // picture.
        [Fact]
        public void BaskiDuzenleriDisaVeIceAktarilir()
        {
            string resim = Resim("AYR-duzen.png");
            string psf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AYR-duzen.psf");
            foreach (var tasarim in new[] { new { Komut = ID.ID_AYAR_BEL, Sayfa = "FormAyarYazBel", Resim = "button_resimyukle" }, new { Komut = ID.ID_AYAR_MAK, Sayfa = "FormAyarYazMak", Resim = "button_resimyukle" }, new { Komut = ID.ID_AYAR_BAR, Sayfa = "FormAyarYazBar", Resim = "button_resimekle" } })
            {
                string adi = "AYR-Psf" + tasarim.Sayfa.Substring(11);
                System.IO.File.Delete(psf);
                Form form = Ac(tasarim.Komut);
                try
                {
                    C1FlexGrid liste = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                    using (var ekran = new Ekran { Dosya = resim })
                    {
                        Ekran.Tikla(form, "button_yeni");
                        Ekran.Alan<TextBox>(form, "textBox_ayaradi").Text = adi;
                        Control dugme = Ekran.Alan<Control>(form, tasarim.Resim);
                        Assert.True(dugme.Visible && dugme.Parent.ClientRectangle.Contains(dugme.Bounds), tasarim.Resim + " " + dugme.Bounds);
                        Ekran.Tikla(form, tasarim.Resim);
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").SelectedIndex = 0;
                        Ekran.Tikla(form, "bEkle");
                        Ekran.Tikla(form, "button_kaydetcik");
                        Application.DoEvents();

                        liste.Row = Satir(liste, "adi", adi);
                        ekran.Dosya = psf;
                        Ekran.Tikla(form, "button_disaaktar");
                        ekran.Dosya = psf;
                        Ekran.Tikla(form, "button_iceaktar");
                        Assert.Equal(adi, Ekran.Alan<TextBox>(form, "textBoxac_ayaradi").Text);
                        Ekran.Alan<TextBox>(form, "textBoxac_ayaradi").Text = adi + "Al";
                        Ekran.Tikla(form, "buttonac_kaydet");
                        Application.DoEvents();
                        Assert.Equal(new[] { Zalsatia.dil.Get(tasarim.Sayfa, "mesaj3") }, ekran.Mesajlar);
                    }
                    int alinan = Convert.ToInt32(liste[Satir(liste, "adi", adi + "Al"), "id"]);
                    Assert.Equal(1, Sorgu("tt_base0.mdf", "select obje from yazdirayar2det where anaid=@anaid", "@anaid", alinan).Rows.Count);
                    DataTable resimler = Sorgu("tt_base0.mdf", "select yol from yazdirayar2det3 where anaid=@anaid", "@anaid", alinan);
                    Assert.Contains(resim, Sorgu("tt_base0.mdf", "select resim from yazdirayar2 where id=@id", "@id", alinan).Rows[0][0] + "|" + string.Join("|", resimler.Rows.Cast<DataRow>().Select(d => d[0])));
                }
                finally
                {
                    form.Close();
                }
            }
        }


        // A warehouse transfer of 3 of product AYR-SEV (note "AYR-SEV") and a cheque of 250 to
        // collect from AYR-CEK in 30 days, as the transfer and cheque report tests enter them.
        static void SevkiyatVeCekGir()
        {
            UrunGir("AYR-SEV", "AYR Sevk Ürünü", 3);
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from sevkiyat where aciklama='AYR-SEV'").Rows.Count == 0)
            {
                Sorgu(Zalsatia.sirketdosyaadi, "insert into sevkiyat (cikisdepoid,girisdepoid,tarih,aciklama,kadi) values (0,0,@tarih,'AYR-SEV','Admin')", "@tarih", DateTime.Today);
                object id = Sorgu(Zalsatia.sirketdosyaadi, "select id from sevkiyat where aciklama='AYR-SEV'").Rows[0][0];
                object urunid = Sorgu(Zalsatia.sirketdosyaadi, "select id from urunler where kodno='AYR-SEV'").Rows[0][0];
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,anaislemid,aciklama) values (1,@tarih,@urunid,0,3,@anaislemid,'')",
                    "@tarih", DateTime.Today, "@urunid", urunid, "@anaislemid", id);
            }
            if (Sorgu(Zalsatia.sirketdosyaadi, "select id from hareket where yerkod='AYR-CEK'").Rows.Count == 0)
                Sorgu(Zalsatia.sirketdosyaadi, "insert into hareket (islem,tarih,yer,yerid,yerkod,yeradi,yer2,cs_alver,cs_tah,cs_tarih,cs_no,tutar,pt,kur,kurislem,aciklama) values (5,@tarih,'m',0,'AYR-CEK','AYR Çek Carisi','c','a','n',@vade,'AYR-0001',250,'TRY',1,'*','')",
                    "@tarih", DateTime.Today, "@vade", DateTime.Today.AddDays(30));
        }

        // Reports: each report is shown for the entries above (a sale to AYR-FAT of AYR-URUN4, a
        // product at its warning level, a transfer, a cheque) with all dates, and exported to Excel
        // through its Excel button; each file holds the report's row of them. The transfer report
        // also exports the items of its selected transfer.
        [Fact]
        public void RaporlarExceleAktarilir()
        {
            SatisGir();
            UrunGir("AYR-AZ", "AYR Azalan Ürün", 2, 5);
            SevkiyatVeCekGir();
            foreach (var r in new[] {
                new { Komut = ID.ID_RAPOR_HAR, Dugme = "button_excel", Kutu = "", Deger = "AYR-FAT" },
                new { Komut = ID.ID_RAPOR_ALIMSATIM, Dugme = "button_excel", Kutu = "textBox_yerkod", Deger = "AYR-FAT" },
                new { Komut = ID.ID_RAPOR_URUHAR, Dugme = "button_hare_excel", Kutu = "textBox_urunkod", Deger = "AYR-URUN4" },
                new { Komut = ID.ID_RAPOR_URUSEVHAR, Dugme = "button_hare_excel", Kutu = "textBox_urunkod", Deger = "AYR-SEV" },
                new { Komut = ID.ID_RAPOR_KARZAR, Dugme = "button_rap_excel", Kutu = "textBoxfrap_urunkod", Deger = "AYR-URUN4" },
                new { Komut = ID.ID_RAPOR_BAKIYE, Dugme = "button_rap_excel", Kutu = "", Deger = "AYR-FAT" },
                new { Komut = ID.ID_RAPOR_BABS, Dugme = "button_rap_excel", Kutu = "", Deger = "AYR-FAT" },
                new { Komut = ID.ID_RAPOR_ALVER, Dugme = "button_rap_excel", Kutu = "", Deger = "AYR-CEK" },
                new { Komut = ID.ID_RAPOR_DEPO, Dugme = "button_rap_excel", Kutu = "", Deger = "AYR-URUN4" },
                new { Komut = ID.ID_RAPOR_DEPOSEV, Dugme = "button_rap_excel", Kutu = "textBoxs_aciklama", Deger = "AYR-SEV" },
                new { Komut = ID.ID_RAPOR_KDV, Dugme = "button_rap_excel", Kutu = "", Deger = "AYR-URUN4" },
                new { Komut = ID.ID_RAPOR_SONISL, Dugme = "button_rap_excel", Kutu = "", Deger = "AYR-FAT" },
                new { Komut = ID.ID_RAPOR_STOKERKUYR, Dugme = "button_excel", Kutu = "", Deger = "AYR-AZ" },
                new { Komut = ID.ID_RAPOR_STOKTANDEG, Dugme = "button_excel", Kutu = "textBox_kodno", Deger = "AYR-URUN4" } })
            {
                foreach (Form f in Oturum.Ac().MdiChildren.OfType<FormRaporStokErkUyr>().ToList()) f.Close();
                Form rapor = Ac(r.Komut);
                try
                {
                    var tarih = rapor.GetType().GetField("checkBox1", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(rapor) as CheckBox;
                    if (tarih != null) tarih.Checked = false;
                    if (r.Kutu != "") Ekran.Alan<TextBox>(rapor, r.Kutu).Text = r.Deger;
                    if (r.Komut != ID.ID_RAPOR_STOKERKUYR) Ekran.Tikla(rapor, "button_rap_goster");
                    Assert.Contains(r.Deger, Ekran.ExceleAktar(rapor, r.Dugme, "AYR-rapor" + r.Komut));
                    if (r.Komut != ID.ID_RAPOR_DEPOSEV) continue;
                    Ekran.Alan<C1FlexGrid>(rapor, "c1FlexGrid1").Row = 1;
                    Ekran.Tikla(rapor, "button_incele");
                    Assert.Contains(r.Deger, Ekran.ExceleAktar(rapor, "button_isl_excel", "AYR-rapor-kalemler"));
                }
                finally
                {
                    rapor.Close();
                }
            }
        }

        // Document, receipt and barcode-label designers: a field added with the colour pickers as
        // the designer leaves them is black on white (not ARGB 0, which prints nothing), and
        // clicking it in the design area selects it.
        [Fact]
        public void EklenenAlanSiyahBeyazSecilir()
        {
            foreach (int komut in new[] { ID.ID_AYAR_BEL, ID.ID_AYAR_MAK, ID.ID_AYAR_BAR })
            {
                Form form = Ac(komut);
                try
                {
                    using (new Ekran())
                    {
                        Ekran.Tikla(form, "button_yeni");
                        Ekran.Tikla(form, "button_objeekle");
                        Ekran.Alan<ComboBox>(form, "cbMakro").SelectedIndex = 0;
                        Ekran.Tikla(form, "bEkle");
                    }
                    Label alan = Ekran.Alan<PictureBox>(form, "pictureBox1").Controls.OfType<Label>().Single();
                    Assert.StartsWith(System.Drawing.Color.Black.ToArgb() + "/" + System.Drawing.Color.White.ToArgb() + "/", alan.Tag.ToString());
                    Ekran.Cagir(form, "lbl_MouseDown", alan, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                    Assert.Equal(System.Drawing.Color.White.ToArgb(), Ekran.Alan<TextBox>(form, "textBoxob_deger").BackColor.ToArgb());
                }
                finally
                {
                    form.Close();
                }
            }
        }
    }
}