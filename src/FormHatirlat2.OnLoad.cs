using System;
using System.Windows.Forms;

namespace WeldaFen {
    public partial class FormHatirlat2 : Form {
        /// <summary>
        /// "New note" button of the list panel, as on the full reminder screen; it opens the editor
        /// with button_kaydet (insert) instead of button_kaydetcik (update).
        /// </summary>
        private Button button_yeninot;

        /// <summary>
        /// The button is added before the Load handlers run, so the language objects
        /// (FormHatirlat_Obje, which names button_yeninot) also set its caption.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            button_yeninot = new Button();
            button_yeninot.AutoEllipsis = true;
            button_yeninot.FlatStyle = FlatStyle.System;
            button_yeninot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            button_yeninot.Name = "button_yeninot";
            // The designer's buttons are already scaled to the form's font here, so this one takes
            // their size and goes below them at their spacing.
            button_yeninot.Size = button_secsil.Size;
            button_yeninot.Location = new System.Drawing.Point(button_secsil.Left, 2 * button_secsil.Top - button_secduzenle.Top);
            button_yeninot.Text = "xYeni Not";
            button_yeninot.UseVisualStyleBackColor = true;
            button_yeninot.Click += new EventHandler(button_yeninot_Click);
            groupBoxs1.Controls.Add(button_yeninot);
            button_yeninot.BringToFront();
            base.OnLoad(e);
        }

        private void button_yeninot_Click(object sender, EventArgs e) {
            textBox_not.Text = "";
            // A new note defaults to today with the reminder on.
            dateTimePicker_tarih.Value = DateTime.Now.Date;
            comboBox_hatirlat.Text = Zalsatia.dil.Get("Standart", "evet");
            button_kaydet.Visible = true;
            button_kaydetcik.Visible = false;
            groupBoxs1.Enabled = false;
            groupBox1.Visible = true;
            groupBox1.BringToFront();
            dateTimePicker_tarih.Focus();
        }
    }
}
