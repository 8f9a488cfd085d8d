/*
 * Opens and closes a data-transfer panel over the form. Opening lists the "kod" value of each grid
 * row after row 0, except the selected row, in a combo box and disables the main group box.
 * Closing hides the panel and re-enables that group box.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void button_veriaktar_Click(object sender, EventArgs e)
        {
            // Cleared first so that opening the panel again does not append the same codes a
            // second time.
            comboBox_alinklas.Items.Clear();
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1.Row != i)
                {
                    comboBox_alinklas.Items.Add(c1FlexGrid1[i, "kod"].ToString());
                }
            }
            groupBox1.Enabled = false;
            groupBox_veriaktar.Visible = true;
            groupBox_veriaktar.BringToFront();
        }

        private void buttonva_menudencik_Click(object sender, EventArgs e)
        {
            groupBox_veriaktar.Visible = false;
            groupBox1.Enabled = true;
        }

    }
}
