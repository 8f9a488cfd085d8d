using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// e-invoice warning (MdiForm timerEfatura): a sent invoice, Zalsatia.faturanoNot1300, has
    /// not been accepted (state 1300) after two days. "Do not warn again" stores its number in
    /// tt_base0.ebelge1300, which the check skips.
    /// </summary>
    public partial class FormMessageBox1 : Form
    {
        public FormMessageBox1()
        {
            InitializeComponent();
        }

        private void FormMessageBox1_Load(object sender, EventArgs e)
        {
            this.Text = Zalsatia.programadi;
            Zalsatia.dil.loadFormObjects(this, "FormMessageBox1_Obje");
            label_mesaj.Text = (Zalsatia.dil.Get("FormMessageBox1", "mesaj1") ?? "").Replace("...", Zalsatia.faturanoNot1300);
        }

        private void button_tamam_Click(object sender, EventArgs e)
        {
            if (checkBox_birdahagosterme.Checked && Zalsatia.faturanoNot1300 != "")
            {
                try
                {
                    SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti.Open();
                    SqlCommand komut = new SqlCommand("insert into ebelge1300 (faturano) values (@faturano)", baglanti);
                    komut.Parameters.AddWithValue("@faturano", Zalsatia.faturanoNot1300);
                    komut.ExecuteNonQuery();
                    komut.Dispose();
                    baglanti.Close();
                }
                catch (Exception hata)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            this.Close();
        }
    }
}
