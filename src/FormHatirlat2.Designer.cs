namespace WeldaFen {
    partial class FormHatirlat2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHatirlat2));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_secsil = new System.Windows.Forms.Button();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_secduzenle = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_kaydetcik = new System.Windows.Forms.Button();
            this.comboBox_hatirlat = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_tarih = new System.Windows.Forms.DateTimePicker();
            this.label_not = new System.Windows.Forms.Label();
            this.textBox_not = new System.Windows.Forms.TextBox();
            this.label_hatirlat = new System.Windows.Forms.Label();
            this.label_tarih = new System.Windows.Forms.Label();
            this.labely_baslik = new System.Windows.Forms.Label();
            this.button_menudencik = new System.Windows.Forms.Button();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_secsil);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.button_secduzenle);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 7;
            this.groupBoxs1.TabStop = false;
            // 
            // button_secsil
            // 
            this.button_secsil.AutoEllipsis = true;
            this.button_secsil.Enabled = false;
            this.button_secsil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secsil.Location = new System.Drawing.Point(857, 60);
            this.button_secsil.Name = "button_secsil";
            this.button_secsil.Size = new System.Drawing.Size(108, 25);
            this.button_secsil.TabIndex = 2;
            this.button_secsil.Text = "xSeçiliyi Sil";
            this.button_secsil.UseVisualStyleBackColor = true;
            this.button_secsil.Click += new System.EventHandler(this.button_secsil_Click);
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrids1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrids1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 27);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 661);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 105;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // button_secduzenle
            // 
            this.button_secduzenle.AutoEllipsis = true;
            this.button_secduzenle.Enabled = false;
            this.button_secduzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_secduzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_secduzenle.Location = new System.Drawing.Point(857, 27);
            this.button_secduzenle.Name = "button_secduzenle";
            this.button_secduzenle.Size = new System.Drawing.Size(108, 25);
            this.button_secduzenle.TabIndex = 1;
            this.button_secduzenle.Text = "xSeçiliyi Düzenle";
            this.button_secduzenle.UseVisualStyleBackColor = true;
            this.button_secduzenle.Click += new System.EventHandler(this.button_secduzenle_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_kaydetcik);
            this.groupBox1.Controls.Add(this.comboBox_hatirlat);
            this.groupBox1.Controls.Add(this.dateTimePicker_tarih);
            this.groupBox1.Controls.Add(this.label_not);
            this.groupBox1.Controls.Add(this.textBox_not);
            this.groupBox1.Controls.Add(this.label_hatirlat);
            this.groupBox1.Controls.Add(this.label_tarih);
            this.groupBox1.Controls.Add(this.labely_baslik);
            this.groupBox1.Controls.Add(this.button_menudencik);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Location = new System.Drawing.Point(249, 278);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 285);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            // 
            // button_kaydetcik
            // 
            this.button_kaydetcik.AutoEllipsis = true;
            this.button_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydetcik.Location = new System.Drawing.Point(370, 55);
            this.button_kaydetcik.Name = "button_kaydetcik";
            this.button_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydetcik.TabIndex = 3;
            this.button_kaydetcik.Text = "xKaydet Çık";
            this.button_kaydetcik.UseVisualStyleBackColor = true;
            this.button_kaydetcik.Click += new System.EventHandler(this.button_kaydetcik_Click);
            // 
            // comboBox_hatirlat
            // 
            this.comboBox_hatirlat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hatirlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_hatirlat.FormattingEnabled = true;
            this.comboBox_hatirlat.Location = new System.Drawing.Point(142, 84);
            this.comboBox_hatirlat.Name = "comboBox_hatirlat";
            this.comboBox_hatirlat.Size = new System.Drawing.Size(199, 23);
            this.comboBox_hatirlat.TabIndex = 1;
            this.comboBox_hatirlat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_hatirlat_KeyDown);
            // 
            // dateTimePicker_tarih
            // 
            this.dateTimePicker_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker_tarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_tarih.Location = new System.Drawing.Point(142, 55);
            this.dateTimePicker_tarih.Name = "dateTimePicker_tarih";
            this.dateTimePicker_tarih.Size = new System.Drawing.Size(199, 21);
            this.dateTimePicker_tarih.TabIndex = 0;
            this.dateTimePicker_tarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_tarih_KeyDown);
            // 
            // label_not
            // 
            this.label_not.AutoEllipsis = true;
            this.label_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_not.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_not.Location = new System.Drawing.Point(20, 119);
            this.label_not.Name = "label_not";
            this.label_not.Size = new System.Drawing.Size(116, 15);
            this.label_not.TabIndex = 131;
            this.label_not.Text = "xNot :";
            this.label_not.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_not
            // 
            this.textBox_not.AcceptsReturn = true;
            this.textBox_not.BackColor = System.Drawing.Color.White;
            this.textBox_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_not.Location = new System.Drawing.Point(142, 115);
            this.textBox_not.MaxLength = 255;
            this.textBox_not.Multiline = true;
            this.textBox_not.Name = "textBox_not";
            this.textBox_not.Size = new System.Drawing.Size(199, 138);
            this.textBox_not.TabIndex = 2;
            // 
            // label_hatirlat
            // 
            this.label_hatirlat.AutoEllipsis = true;
            this.label_hatirlat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hatirlat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_hatirlat.Location = new System.Drawing.Point(20, 88);
            this.label_hatirlat.Name = "label_hatirlat";
            this.label_hatirlat.Size = new System.Drawing.Size(116, 15);
            this.label_hatirlat.TabIndex = 129;
            this.label_hatirlat.Text = "xHatırlat :";
            this.label_hatirlat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_tarih
            // 
            this.label_tarih.AutoEllipsis = true;
            this.label_tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarih.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_tarih.Location = new System.Drawing.Point(20, 58);
            this.label_tarih.Name = "label_tarih";
            this.label_tarih.Size = new System.Drawing.Size(116, 15);
            this.label_tarih.TabIndex = 127;
            this.label_tarih.Text = "xTarih :";
            this.label_tarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labely_baslik
            // 
            this.labely_baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labely_baslik.Location = new System.Drawing.Point(0, 0);
            this.labely_baslik.Name = "labely_baslik";
            this.labely_baslik.Size = new System.Drawing.Size(510, 25);
            this.labely_baslik.TabIndex = 29;
            // 
            // button_menudencik
            // 
            this.button_menudencik.AutoEllipsis = true;
            this.button_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menudencik.Location = new System.Drawing.Point(370, 88);
            this.button_menudencik.Name = "button_menudencik";
            this.button_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_menudencik.TabIndex = 4;
            this.button_menudencik.Text = "xMenüden Çık";
            this.button_menudencik.UseVisualStyleBackColor = true;
            this.button_menudencik.Click += new System.EventHandler(this.button_menudencik_Click);
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(370, 55);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 3;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // FormHatirlat2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormHatirlat2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xHatırlatıcı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormHatirlat2_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormHatirlat2_FormClosed);
            this.Load += new System.EventHandler(this.FormHatirlat2_Load);
            this.Resize += new System.EventHandler(this.FormHatirlat2_Resize);
            this.groupBoxs1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxs1;
        private System.Windows.Forms.Button button_secduzenle;
        private System.Windows.Forms.Timer timer1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        private System.Windows.Forms.Button button_secsil;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_not;
        private System.Windows.Forms.TextBox textBox_not;
        private System.Windows.Forms.Label label_hatirlat;
        private System.Windows.Forms.Label label_tarih;
        private System.Windows.Forms.Label labely_baslik;
        private System.Windows.Forms.Button button_menudencik;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.DateTimePicker dateTimePicker_tarih;
        private System.Windows.Forms.ComboBox comboBox_hatirlat;
        private System.Windows.Forms.Button button_kaydetcik;
    }
}
