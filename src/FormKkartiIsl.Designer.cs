namespace WeldaFen
{
    partial class FormKkartiIsl
    {
        private System.Windows.Forms.ComboBox comboBox_acik;
        private System.Windows.Forms.DateTimePicker dateTimePicker_tarih;
        private System.Windows.Forms.ComboBox comboBox_yer2;
        private System.Windows.Forms.GroupBox groupBoxhars1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridhars1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox comboBoxfhar_hesap;
    }
}
