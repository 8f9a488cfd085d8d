/*
 * Holds three empty handlers, one for a combo box selection change and two for text box edits, so
 * raising any of them has no effect.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        private void comboBox_yer_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void textBox_yerkod_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_yeradi_TextChanged(object sender, EventArgs e)
        {
        }

    }
}
