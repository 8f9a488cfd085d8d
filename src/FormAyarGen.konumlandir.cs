using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        private System.ComponentModel.IContainer components = null;

        // The e-document kind whose number series are listed and edited: f (e-invoice),
        // a (e-archive), h (export) or i (e-dispatch). Set by the four series buttons.
        string efseri_menu = "";

        // The language and menu type in force when the form opened; the save compares against
        // them to tell whether a restart message is needed.
        string simdikiDil = "";
        string simdikiMenu = "";

        // The value a backup-interval box held on entry, put back when the typed value is refused.
        decimal ilkDeger = 0;

        public FormAyarGen()
        {
            InitializeComponent();
        }

        void konumlandir()
        {
            try
            {
                this.groupBox1.Left = (this.Width / 2) - (this.groupBox1.Width / 2) - 8;
                this.groupBox1.Top = (this.Height / 2) - (this.groupBox1.Height / 2) - 22;
                this.groupBox3.Left = (this.Width / 2) - (this.groupBox3.Width / 2) - 8;
                this.groupBox3.Top = (this.Height / 2) - (this.groupBox3.Height / 2) - 22;
            }
            catch
            {
            }
        }
    }
}
