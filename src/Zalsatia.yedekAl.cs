using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using C1.C1Zip;


namespace WeldaFen
{
    partial class Zalsatia
    {
        // Session of the e-invoice post box (FormEbelgeGel, MdiForm timerEfatura).
        public static string sessionId = "";
        // e-document client, built in ayarlariOku from the ef_* settings.
        public static Edm.Edm edm;
        // Lines and date of an incoming e-invoice handed from FormEbelgeGel to FormAlisYap.
        public static DataTable eBelgeGelenDT = new DataTable();
        public static DateTime eBelgeGelenTarih = DateTime.Now;

        #region KLASÖRLER

        /// <summary>
        /// Folder of the skin files, beside the program. Ends with a separator.
        /// </summary>
        public static string StylesPath()
        {
            return Application.StartupPath + "\\Styles\\";
        }

        /// <summary>
        /// Folder of the menu icons, beside the program. Ends with a separator.
        /// </summary>
        public static string ResourcePath()
        {
            return Application.StartupPath + "\\Resources\\";
        }

        #endregion

        #region ŞİFRELEME
        // kullanicilar.kadi/sifre, the licence key in ayarlar and the licence file name are kept
        // with Encrypt: AES over UTF-8 text, written as Base64. The key and the IV come from
        // hashString, so the same text always gives the same result (the licence file name
        // depends on that).

        private static byte[] sifreAnahtar(int uzunluk, int kaydir)
        {
            byte[] tuz = Encoding.UTF8.GetBytes("tt_" + hashString);
            Rfc2898DeriveBytes turet = new Rfc2898DeriveBytes(hashString, tuz, 1000);
            byte[] hepsi = turet.GetBytes(kaydir + uzunluk);
            byte[] sonuc = new byte[uzunluk];
            Array.Copy(hepsi, kaydir, sonuc, 0, uzunluk);
            return sonuc;
        }

        public static string Encrypt(string metin)
        {
            if (metin == null) metin = "";
            using (Aes aes = Aes.Create())
            {
                aes.Key = sifreAnahtar(32, 0);
                aes.IV = sifreAnahtar(16, 32);
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                byte[] acik = Encoding.UTF8.GetBytes(metin);
                using (ICryptoTransform donustur = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(donustur.TransformFinalBlock(acik, 0, acik.Length));
                }
            }
        }

        /// <summary>
        /// The inverse of Encrypt. Text that Encrypt did not make gives "".
        /// </summary>
        public static string Decrypt(string sifreli)
        {
            if (string.IsNullOrEmpty(sifreli)) return "";
            try
            {
                byte[] kapali = Convert.FromBase64String(sifreli);
                if (kapali.Length == 0 || kapali.Length % 16 != 0) return "";
                using (Aes aes = Aes.Create())
                {
                    aes.Key = sifreAnahtar(32, 0);
                    aes.IV = sifreAnahtar(16, 32);
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform donustur = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(donustur.TransformFinalBlock(kapali, 0, kapali.Length));
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the older stored form (before base0 version 116): Base64 of the UTF-8 text. Text
        /// that is not in that form gives "".
        /// </summary>
        public static string sifrecoz(string eski)
        {
            if (string.IsNullOrEmpty(eski)) return "";
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(eski.Trim()));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Makes a text (an Encrypt result) usable as part of a file name: every character that
        /// a file name cannot hold, and the Base64 '+', becomes '_'.
        /// </summary>
        public static string dosyaAdiKarakterDuzenle(string girenDeger)
        {
            if (girenDeger == null) return "";
            StringBuilder sonuc = new StringBuilder(girenDeger.Length);
            List<char> yasak = new List<char>(Path.GetInvalidFileNameChars());
            yasak.AddRange(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '+' });
            foreach (char c in girenDeger)
            {
                if (yasak.Contains(c)) sonuc.Append('_'); else sonuc.Append(c);
            }
            return sonuc.ToString();
        }

        #endregion

        #region OTOMATİK TAMAMLAMA

        /// <summary>
        /// As collectionYukleSartlibase0, from the company file and with no condition.
        /// </summary>
        public static void collectionYukle(object kontrol, string tabloadi, string alanadi)
        {
            collectionDoldur(kontrol, alanadi, "select distinct " + alanadi + " from " + tabloadi + " where " + alanadi + " <> '' order by " + alanadi);
        }

        /// <summary>
        /// As collectionYukleSartlibase0, from the company file. sart is a complete condition.
        /// </summary>
        public static void collectionYukleSartli(object kontrol, string tabloadi, string alanadi, string sart)
        {
            collectionDoldur(kontrol, alanadi, "select distinct " + alanadi + " from " + tabloadi + " where " + alanadi + " <> '' and " + sart + " order by " + alanadi);
        }

        private static void collectionDoldur(object kontrol, string alanadi, string sorgu)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sorgu, baglanti);
            da.Fill(dt);

            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                col.Add(dt.Rows[i][alanadi].ToString());
            }

            if (kontrol.GetType() == typeof(System.Windows.Forms.ComboBox))
            {
                ((ComboBox)kontrol).Visible = false;
                ((ComboBox)kontrol).DataSource = dt;
                ((ComboBox)kontrol).DisplayMember = alanadi;
                ((ComboBox)kontrol).SelectedIndex = -1;
                ((ComboBox)kontrol).Visible = true;

                ((ComboBox)kontrol).AutoCompleteCustomSource = col;
                ((ComboBox)kontrol).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                ((ComboBox)kontrol).AutoCompleteSource = AutoCompleteSource.CustomSource;
            }

            if (kontrol.GetType() == typeof(System.Windows.Forms.TextBox))
            {
                ((TextBox)kontrol).AutoCompleteCustomSource = col;
                ((TextBox)kontrol).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                ((TextBox)kontrol).AutoCompleteSource = AutoCompleteSource.CustomSource;
            }

            da.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region BÜYÜK RESİM

        /// <summary>
        /// Fills the five big picture boxes from the picture paths of the chosen row and selects
        /// the tab of the picture that was double-clicked (0-4). An empty path clears its box.
        /// </summary>
        public static void buyukResim(AxXtremeSuiteControls.AxTabControl tabadi, int seciliresim,
            PictureBox resim1, PictureBox resim2, PictureBox resim3, PictureBox resim4, PictureBox resim5,
            string yol1, string yol2, string yol3, string yol4, string yol5)
        {
            PictureBox[] resimler = { resim1, resim2, resim3, resim4, resim5 };
            string[] yollar = { yol1, yol2, yol3, yol4, yol5 };
            for (int i = 0; i < resimler.Length; i++)
            {
                resimler[i].Image = null;
                if (yollar[i] != null && yollar[i] != "" && File.Exists(yollar[i])) resimler[i].ImageLocation = yollar[i];
                else resimler[i].ImageLocation = null;
            }
            tabadi.SelectedItem = seciliresim;
        }

        #endregion

        #region YAZDIRMA OBJELERİ

        private static readonly string[] yazdirObjeleri_b = {
            "ust_antet1", "ust_antet2", "ust_antet3", "ust_antetr", "ust_sayfano", "ust_carikod", "ust_cariadi", "ust_unvan",
            "ust_faturaadres", "ust_sevkadres", "ust_vd", "ust_vn", "ust_tel1", "ust_tel2", "ust_eposta", "ust_web",
            "ust_bilgi1", "ust_bilgi2", "ust_bilgi3", "ust_bilgi4", "ust_bilgi5", "ust_irsaliyeno", "ust_irsaliyetarih",
            "ust_fiilisevktarih", "ust_faturano", "ust_faturatarih", "ust_duzenlemetarih", "ust_duzenlemesaat", "ust_siparisno",
            "ust_sonodetarih", "ust_gecerlitarih", "ust_aciklama1", "ust_aciklama2",
            "urun_satirno", "urun_adi", "urun_kod", "urun_ozel1", "urun_ozel2", "urun_ozel3", "urun_ozel4", "urun_ozel5",
            "urun_grup", "urun_barkodno", "urun_aciklama", "urun_kdv", "urun_otv", "urun_oiv", "urun_tevkifat", "urun_iskonto",
            "urun_miktar", "urun_olcu", "urun_birimfiyat", "urun_birimfiyatd", "urun_toplamfiyat", "urun_toplamfiyatd",
            "urun_paraturu", "urun_hamfiyat", "urun_hamparaturu",
            "alt_toplam", "alt_iskonto", "alt_aratoplam", "alt_kdvoran1", "alt_kdvoran2", "alt_kdvoran3", "alt_kdvoran4",
            "alt_kdvmatrah1", "alt_kdvmatrah2", "alt_kdvmatrah3", "alt_kdvmatrah4", "alt_kdvtutar1", "alt_kdvtutar2",
            "alt_kdvtutar3", "alt_kdvtutar4", "alt_otvoran1", "alt_otvoran2", "alt_otvmatrah1", "alt_otvmatrah2",
            "alt_otvtutar1", "alt_otvtutar2", "alt_oivoran1", "alt_oivoran2", "alt_oivmatrah1", "alt_oivmatrah2",
            "alt_oivtutar1", "alt_oivtutar2", "alt_tevkifatoncesiaratoplam", "alt_tevkifatmatrah1", "alt_tevkifatmatrah2",
            "alt_tevkifattevkiforan1", "alt_tevkifattevkiforan2", "alt_tevkifattevkiftutar1", "alt_tevkifattevkiftutar2",
            "alt_tevkifatbeyanoran1", "alt_tevkifatbeyanoran2", "alt_tevkifatbeyantutar1", "alt_tevkifatbeyantutar2",
            "alt_geneltoplam", "alt_yuvarlama", "alt_yuvarlamasonrasigeneltoplam", "alt_paraturu", "alt_yazigeneltoplam",
            "alt_kur1", "alt_kur2", "alt_kur3", "alt_oncekibakiye", "alt_sonbakiye", "alt_bakiyeparaturu",
            "alt_aciklama1", "alt_aciklama2", "alt_aciklama3", "alt_aciklama4", "alt_aciklama5" };

        private static readonly string[] yazdirObjeleri_m = {
            "gen_antet1", "gen_antet2", "gen_antet3", "gen_antetr", "gen_carikod", "gen_cariadi", "gen_unvan",
            "gen_faturaadres", "gen_vd", "gen_vn", "gen_tel1", "gen_tel2", "gen_eposta", "gen_web", "gen_bilgi1",
            "gen_bilgi2", "gen_bilgi3", "gen_bilgi4", "gen_bilgi5", "gen_islem", "gen_yer", "gen_tutar", "gen_paraturu",
            "gen_yazitutar", "gen_ceksenetno", "gen_ceksenetkestarih", "gen_cekbanka", "gen_tarih", "gen_saat",
            "gen_teslimeden", "gen_teslimalan", "gen_oncekibakiye", "gen_sonbakiye", "gen_bakiyeparaturu",
            "gen_aciklama1", "gen_aciklama2", "gen_aciklama3", "gen_aciklama4", "gen_aciklama5" };

        private static readonly string[] yazdirObjeleri_r = {
            "urun_kod", "urun_adi", "urun_barkodno", "urun_barkodgrafik", "urun_olcu", "urun_kdv", "urun_grup",
            "urun_miktar", "urun_erkenuyari", "urun_alfiy", "urun_alfiypt", "urun_satfiy1", "urun_satfiy1pt",
            "urun_satfiy2", "urun_satfiy2pt", "urun_satfiy3", "urun_satfiy3pt", "urun_ozel1", "urun_ozel2",
            "urun_ozel3", "urun_ozel4", "urun_ozel5" };

        /// <summary>
        /// Builds yazdirObjeList, the pairs that yazdirObjeListBul looks up: for each print
        /// object of the document (b), receipt (m) and barcode (r) layouts its key (AsilDeger,
        /// kept in the layout and as the label name) and its caption in the current language
        /// (GorunenDeger, shown in the combo boxes). The keys are those of the
        /// yazdirObjeComboBoxYukle_b/_m/_r lists.
        /// </summary>
        public static void yazdirObjeListOlustur()
        {
            yazdirObjeList.Clear();
            yazdirObjeListEkle(yazdirObjeleri_b, "FormAyarYazBel", "b");
            yazdirObjeListEkle(yazdirObjeleri_m, "FormAyarYazMak", "m");
            yazdirObjeListEkle(yazdirObjeleri_r, "FormAyarYazBar", "r");
        }

        private static void yazdirObjeListEkle(string[] anahtarlar, string sayfa, string tur)
        {
            for (int i = 0; i < anahtarlar.Length; i++)
            {
                yazdirObje obje = new yazdirObje();
                obje.Tur = tur;
                obje.AsilDeger = anahtarlar[i];
                obje.GorunenDeger = dil.Get(sayfa, anahtarlar[i]);
                yazdirObjeList.Add(obje);
            }
        }

        #endregion

        #region OTOMATİK YEDEK

        /// <summary>
        /// The automatic local backup (timer every lokalyed_yed_dak minutes, and on closing):
        /// BACKUP DATABASE of tt_base0 and of every company to a temp folder, zipped into
        /// backup\ddMMyyyy HHmm.zip beside the program. Zips older than lokalyed_sil_gun days
        /// are deleted. It runs on a worker thread, so it shows nothing: a failure adds 1 to
        /// lokalyed_hata (MdiForm warns above 10), a good backup sets it back to 0.
        /// </summary>
        public static void yedekAl()
        {
            bool yedekhata = false;
            string gecici = Application.StartupPath + "\\tempyedek";
            string yedekKlasor = Application.StartupPath + "\\backup";
            SqlConnection conn0 = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            try
            {
                conn0.Open();
                DataTable dtKlasorler = new DataTable();
                SqlDataAdapter adptKlasorler = new SqlDataAdapter("select kod from klasorler", conn0);
                adptKlasorler.Fill(dtKlasorler);
                adptKlasorler.Dispose();

                try { Directory.Delete(gecici, true); }
                catch { }
                Directory.CreateDirectory(gecici);
                if (!Directory.Exists(yedekKlasor)) Directory.CreateDirectory(yedekKlasor);

                SqlCommand komut = new SqlCommand();
                komut.Connection = conn0;
                komut.CommandText = "BACKUP DATABASE tt_base0 TO DISK = @disk with format ";
                komut.Parameters.AddWithValue("@disk", gecici + "\\tt_base0.bak");
                komut.ExecuteNonQuery();
                for (int i = 0; i < dtKlasorler.Rows.Count; i++)
                {
                    komut.Parameters.Clear();
                    komut.CommandText = "BACKUP DATABASE @db TO DISK = @disk with format ";
                    komut.Parameters.AddWithValue("@db", "ttd_" + dtKlasorler.Rows[i]["kod"].ToString());
                    komut.Parameters.AddWithValue("@disk", gecici + "\\ttd_" + dtKlasorler.Rows[i]["kod"].ToString() + ".bak");
                    komut.ExecuteNonQuery();
                }
                komut.Dispose();

                C1ZipFile dosyalar = new C1ZipFile();
                dosyalar.Create(yedekKlasor + "\\" + DateTime.Now.ToString("ddMMyyyy") + " " + DateTime.Now.ToString("HHmm") + ".zip");
                dosyalar.Entries.Add(gecici + "\\tt_base0.bak", 0);
                for (int i = 0; i < dtKlasorler.Rows.Count; i++)
                {
                    dosyalar.Entries.Add(gecici + "\\ttd_" + dtKlasorler.Rows[i]["kod"].ToString() + ".bak", 0);
                }
                foreach (C1ZipEntry item in dosyalar.Entries)
                {
                    if (item.CheckCRC32() == false) { yedekhata = true; }
                }
                dtKlasorler.Dispose();

                try { Directory.Delete(gecici, true); }
                catch { }

                // Old automatic backups go after the number of days in the settings.
                if (Ayar.lokalyed_sil_gun > 0)
                {
                    foreach (string eski in Directory.GetFiles(yedekKlasor, "*.zip"))
                    {
                        try
                        {
                            if (File.GetLastWriteTime(eski) < DateTime.Now.AddDays(-Ayar.lokalyed_sil_gun)) File.Delete(eski);
                        }
                        catch { }
                    }
                }
            }
            catch
            {
                yedekhata = true;
            }

            if (yedekhata) Ayar.lokalyed_hata++; else Ayar.lokalyed_hata = 0;
            try
            {
                if (conn0.State != ConnectionState.Open) conn0.Open();
                SqlCommand hataKomut = new SqlCommand("update ayarlar set degint = @degint where ayar = 'lokalyed_hata'", conn0);
                hataKomut.Parameters.AddWithValue("@degint", Ayar.lokalyed_hata);
                hataKomut.ExecuteNonQuery();
                hataKomut.Dispose();
            }
            catch { }
            conn0.Close();
        }

        #endregion
    }
}
