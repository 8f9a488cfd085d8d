namespace WeldaFen
{
    partial class FormSatisDuz
    {
        private System.Windows.Forms.TextBox textBoxbf;
        private System.Windows.Forms.ComboBox comboBoxkd;
        private System.Windows.Forms.ComboBox comboBoxpt;
        private System.Windows.Forms.GroupBox groupBoxus2;
        private System.Windows.Forms.PictureBox pictureBoxus1;
        private System.Windows.Forms.PictureBox pictureBoxus5;
        private System.Windows.Forms.PictureBox pictureBoxus2;
        private System.Windows.Forms.PictureBox pictureBoxus4;
        private System.Windows.Forms.PictureBox pictureBoxus3;
        private System.Windows.Forms.GroupBox groupBoxcs2;
        private System.Windows.Forms.PictureBox pictureBoxcs1;
        private System.Windows.Forms.PictureBox pictureBoxcs5;
        private System.Windows.Forms.PictureBox pictureBoxcs2;
        private System.Windows.Forms.PictureBox pictureBoxcs4;
        private System.Windows.Forms.PictureBox pictureBoxcs3;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridcs1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridus1;
    }
}
