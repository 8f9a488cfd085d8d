/*
 * Shows startup notices and opens follow-up forms for the MDI main window, and picks how the menus
 * are enabled. gerekliMesajlariGoster reads settings from Ayar and the trial counter from
 * Zalsatia, then shows warnings. When the trial is used up it opens FormLisans as an MDI child.
 * notlariGoster asks the local database whether the current user has any due reminders and opens
 * FormHatirlat2 if so. tumMenulerAktif hands off to one of two menu routines based on the
 * menu-type setting.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using XtremeCommandBars;
using XtremeSuiteControls;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace WeldaFen
{
    public partial class MdiForm : Form
    {
        private void gerekliMesajlariGoster()
        {
            if (Ayar.lokalyed_hata > 10)
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj36"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            if (Ayar.intyed_yap && Ayar.intyed_son_tar != "")
            {
                DateTime tarih = Convert.ToDateTime(Ayar.intyed_son_tar);
                DateTime buTarih = DateTime.Now;
                buTarih = buTarih.Date;
                // The stored date is parsed with the current culture. If it is four days before
                // today, it is earlier than today minus three, so gun becomes 4 and replaces "..."
                // in the message.
                if (tarih < buTarih.AddDays(-3d))
                {
                    buTarih = DateTime.Now;
                    int gun = Convert.ToInt32((buTarih.Date - Convert.ToDateTime(Ayar.intyed_son_tar)).TotalDays);
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj41").Replace("...", gun.ToString()), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // An empty date cannot be parsed, so the check above skips it and this branch gives it
            // its own message.
            if (Ayar.intyed_yap && Ayar.intyed_son_tar == "")
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj42"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            if (Ayar.lisans_sifre == "")
            {
                // The remaining trial count is 30 minus denemeSayi1, and the notice appears only
                // when exactly 10 or 3 remain; for example, denemeSayi1 = 27 gives 3.
                if ((30 - Zalsatia.denemeSayi1) == 10 || (30 - Zalsatia.denemeSayi1) == 3)
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj44").Replace("...", (30 - Zalsatia.denemeSayi1).ToString()), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Exactly zero remaining does not trigger this; denemeSayi1 must be 31 or more.
                if ((30 - Zalsatia.denemeSayi1) < 0)
                {
                    FormLisans form = new FormLisans();
                    ((Form)(form)).MdiParent = this;
                    form.Show();
                    FormOnOff.FormLisans = true;
                }
            }
        }
        private void notlariGoster()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the mdf file from the data folder under the startup path on the LocalDB
            // instance named in Zalsatia.
            SqlConnection my_connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            my_connection.Open();
            DataTable dt = new DataTable();
            // tarih is converted with style 104 (dd.mm.yyyy), so @bugun is formatted
            // in that same format regardless of the current culture.
            SqlDataAdapter da = new SqlDataAdapter("select id from hatirlat where kid = @kid and durum = 1 and convert(datetime,tarih,104)<=convert(datetime,@bugun,104)", my_connection);
            da.SelectCommand.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
            da.SelectCommand.Parameters.AddWithValue("@bugun", DateTime.Now.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture));
            da.Fill(dt);
            bool hatirlatmaVar = false;
            // Only whether any row matched is used; the returned ids are discarded.
            if (dt.Rows.Count > 0) hatirlatmaVar = true;
            dt.Dispose(); da.Dispose(); my_connection.Close();
            if (hatirlatmaVar)
            {
                FormHatirlat2 form = new FormHatirlat2();
                form.MdiParent = this;
                form.Show();
                FormOnOff.FormHatirlat2 = true;
            }
            Cursor.Current = Cursors.Default;
        }
        public void tumMenulerAktif()
        {
            // Any value other than "r" or "s" enables no menus.
            if (Ayar.gor_menutip == "r")
                tumMenulerAktif1();

            if (Ayar.gor_menutip == "s")
                tumMenulerAktif2();

        }
    }
}
