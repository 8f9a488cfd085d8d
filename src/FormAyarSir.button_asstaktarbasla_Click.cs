using System;
using System.IO;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        // The balance box of each account kind is offered only while that kind is ticked for copying.
        private void checkBoxva_carhesalici_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxva_carhesalicibak.Visible = checkBoxva_carhesalici.Checked;
        }
        private void checkBoxva_carhessatici_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxva_carhessaticibak.Visible = checkBoxva_carhessatici.Checked;
        }
        /// <summary>
        /// Starts the import from the chosen Access .mdb file. The path must be chosen and the file
        /// must exist; the file is then refused, because no reader of the Access format is at hand
        /// on this platform, and nothing is written.
        /// </summary>
        private void button_asstaktarbasla_Click(object sender, EventArgs e)
        {
            label_asstaktarbilgi.Text = ""; label_asstaktarbilgi2.Text = "";
            if (textBox_asstaktaryol.Text.Trim() == "" || !File.Exists(textBox_asstaktaryol.Text))
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj13") ?? "Aktarılacak .mdb dosyasını seçiniz.", Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_asstaktaryol.Focus();
                return;
            }
            MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj14") ?? "Access (.mdb) dosyaları bu sistemde okunamıyor; aktarım yapılmadı.", Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
