/*
 * Loads the form by localizing its texts, centering the group box and pre-filling the stored
 * licence number; the key box starts empty. Saving first requires both boxes to be non-empty and
 * then asks the licence server. The number goes to the 'lisans_no' row of ayarlar in tt_base0.mdf,
 * and the key to a per-instance file. Ayar.lisans_no and Ayar.lisans_sifre change only after both
 * writes succeed, and durumGoster then redraws the state from them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    /// <summary>
    /// Licence entry (menu 1702, and opened by MdiForm when the trial is over). It shows the
    /// licence state and takes a licence number and key. Both are kept only when the licence
    /// server accepts them (GetLicenseAndEdocument answers active = "yes"); they are written
    /// where Form1.lisansOku and Zalsatia.ayarlariOku read them at the next start.
    /// </summary>
    public partial class FormLisans : Form
    {
        public FormLisans()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                // The skin is applied each time the form becomes visible, using the window handle
                // converted to an int.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        private void konumlandir()
        {
            try
            {
                // With a form Width of 1024 and the 530-wide box, Left = 512 - 265 - 8 = 239,
                // which matches the designer position; any exception here is ignored and the box
                // stays where it was.
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }

        private void FormLisans_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormLisans = false;
        }

        private void FormLisans_Load(object sender, EventArgs e)
        {
            this.Text = Zalsatia.dil.Get("Menu", "yardimlisans");

            konumlandir();

            Zalsatia.dil.loadFormObjects(this, "FormLisans_Obje");

            textBox_lisansno.Text = Ayar.lisans_no;
            durumGoster();
        }

        private void FormLisans_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void durumGoster()
        {
            // A non-empty key always means licensed. Otherwise, with denemeSayi1 = 12 the trial
            // text gets 18 in place of "...", with 30 it gets 0, and from 31 on the trial-over
            // text is shown.
            if (Ayar.lisans_sifre != "")
                label_durum.Text = Zalsatia.dil.Get("FormLisans", "durum_lisansli");
            else if ((30 - Zalsatia.denemeSayi1) < 0)
                label_durum.Text = Zalsatia.dil.Get("FormLisans", "durum_denemebitti");
            else
                label_durum.Text = (Zalsatia.dil.Get("FormLisans", "durum_deneme") ?? "").Replace("...", (30 - Zalsatia.denemeSayi1).ToString());
        }

        /// <summary>
        /// The file lisansOku reads the key from (first line).
        /// </summary>
        private string lisansDosyasi()
        {
            // The file is metaxml.ini for the instance tutkuins. Any other instance name is passed
            // through Zalsatia.Encrypt and dosyaAdiKarakterDuzenle and inserted into the file
            // name, so each instance keeps its own key file.
            string yol = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + "\\Microsoft Pack";
            string dosya = yol + "\\metaxml.ini";
            if (Zalsatia.instanceName != "tutkuins")
            {
                string insName = Zalsatia.Encrypt(Zalsatia.instanceName);
                insName = Zalsatia.dosyaAdiKarakterDuzenle(insName);
                dosya = yol + "\\metaxml" + insName + ".ini";
            }
            return dosya;
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            string lisansno = textBox_lisansno.Text.Trim();
            string lisanssifre = textBox_lisanssifre.Text.Trim();
            if (lisansno == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormLisans", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_lisansno.Focus();
                return;
            }
            if (lisanssifre == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormLisans", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_lisanssifre.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            LicenseDetails sonuc;
            try
            {
                // Any exception from the server call shows mesaj3 and saves nothing.
                sonuc = RenvavoMainServer.GetLicenseAndEdocument(lisansno, lisanssifre);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormLisans", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A null answer or any active value other than "yes" is refused, and focus returns to
            // the key box for another try.
            if (sonuc == null || sonuc.active != "yes")
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormLisans", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_lisanssifre.Focus();
                return;
            }

            try
            {
                // This always uses tt_base0.mdf, not the company file the picker lists read, so
                // the number is stored once per instance.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                SqlCommand komut = new SqlCommand("update ayarlar set degstr = @degstr where ayar = 'lisans_no'", baglanti);
                komut.Parameters.AddWithValue("@degstr", lisansno);
                // Zero updated rows means the setting row does not exist yet, so it is inserted
                // instead.
                if (komut.ExecuteNonQuery() == 0)
                {
                    komut.CommandText = "insert into ayarlar (ayar, degstr) values ('lisans_no', @degstr)";
                    komut.ExecuteNonQuery();
                }
                komut.Dispose();
                baglanti.Close();

                string dosya = lisansDosyasi();
                if (!Directory.Exists(Path.GetDirectoryName(dosya))) Directory.CreateDirectory(Path.GetDirectoryName(dosya));
                // WriteAllText replaces the whole file, so the key followed by a newline becomes
                // its first and only line.
                File.WriteAllText(dosya, lisanssifre + Environment.NewLine);
            }
            catch (Exception hata)
            {
                Cursor.Current = Cursors.Default;
                // If the file write fails after the database update, the new number stays stored
                // while Ayar keeps its old values.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The fields are set only after both writes succeed, so durumGoster now sees a
            // non-empty key and shows the licensed text.
            Ayar.lisans_no = lisansno;
            Ayar.lisans_sifre = lisanssifre;
            durumGoster();
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormLisans", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void kontrol_KeyDown(object sender, KeyEventArgs e)
        {
            // Both text boxes hand their key presses to Zalsatia.sonrakiKontrolKeyDown together
            // with this form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
