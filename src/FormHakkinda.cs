/*
 * Fills a centred panel of labels with the program name, version number, licence number or
 * fallback text, company folder name and user name, all read from shared static values. Load sets
 * localized texts first and then the values, the panel is recentred on every resize, and closing
 * clears a shared flag in FormOnOff.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// About (menu 1703): program name and version, licence state, company and user.
    /// </summary>
    public partial class FormHakkinda : Form
    {
        public FormHakkinda()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                // Runs each time the form becomes visible, and the back colour follows the skin's
                // button-face colour.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        private void konumlandir()
        {
            try
            {
                // For a 1024-wide form and the 530-wide panel, Left = 512 - 265 - 8 = 239.
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
                groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
            }
            catch { }
        }

        private void FormHakkinda_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormHakkinda = false;
        }

        private void FormHakkinda_Load(object sender, EventArgs e)
        {
            this.Text = Zalsatia.dil.Get("Menu", "yardimhakkinda");

            konumlandir();

            // Runs before the values below are assigned, so anything it writes to those labels is
            // replaced.
            Zalsatia.dil.loadFormObjects(this, "FormHakkinda_Obje");

            label_programdeger.Text = Zalsatia.programadi;
            label_surumdeger.Text = Zalsatia.versiyon_int.ToString();
            // A non-empty licence password shows the licence number; an empty one shows the text
            // under key deneme.
            if (Ayar.lisans_sifre != "")
                label_lisansdeger.Text = Ayar.lisans_no;
            else
                label_lisansdeger.Text = Zalsatia.dil.Get("FormHakkinda", "deneme");
            label_sirketdeger.Text = Zalsatia.sirketklasoradi;
            label_kullanicideger.Text = Zalsatia.kullaniciadi;
        }

        private void FormHakkinda_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void button_kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
