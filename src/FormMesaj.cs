using System;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// Shows one message of the vendor message service (MdiForm timerMesajServisiGoster): the page
    /// at Zalsatia.formMesajUrl, in a window of formMesajWidth x formMesajHeight.
    /// </summary>
    public partial class FormMesaj : Form
    {
        public FormMesaj()
        {
            InitializeComponent();
        }

        private void FormMesaj_Load(object sender, EventArgs e)
        {
            this.Text = Zalsatia.programadi;
            if (Zalsatia.formMesajWidth > 0 && Zalsatia.formMesajHeight > 0)
                this.ClientSize = new System.Drawing.Size(Zalsatia.formMesajWidth, Zalsatia.formMesajHeight);
            try
            {
                webBrowser1.Navigate(Zalsatia.formMesajUrl);
            }
            catch { }
        }
    }
}
