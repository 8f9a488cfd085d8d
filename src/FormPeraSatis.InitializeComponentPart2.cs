/*
 * Sets layout, fonts and event handlers for the form's filter fields, grids, timers and picture
 * panels.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using C1.C1Zip;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// The resource manager supplies each grid's StyleInfo string by the grid's name.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPeraSatis));
            this.label_pausba5.TabIndex = 139;
            this.label_pausba5.Text = "100";
            this.label_pausba5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_pausba5.Visible = false;
            //              
            // label_pausba4
            // 
            this.label_pausba4.BackColor = System.Drawing.Color.LightGreen;
            this.label_pausba4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pausba4.Location = new System.Drawing.Point(239, 622);
            this.label_pausba4.Name = "label_pausba4";
            this.label_pausba4.Size = new System.Drawing.Size(67, 27);
            this.label_pausba4.TabIndex = 138;
            this.label_pausba4.Text = "50";
            this.label_pausba4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_pausba4.Visible = false;
            // 
            // label_pausba3
            // 
            this.label_pausba3.BackColor = System.Drawing.Color.LightGreen;
            this.label_pausba3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pausba3.Location = new System.Drawing.Point(164, 622);
            this.label_pausba3.Name = "label_pausba3";
            this.label_pausba3.Size = new System.Drawing.Size(67, 27);
            this.label_pausba3.TabIndex = 137;
            this.label_pausba3.Text = "20";
            this.label_pausba3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_pausba3.Visible = false;
            // 
            // label_pausba2
            // 
            this.label_pausba2.BackColor = System.Drawing.Color.LightGreen;
            this.label_pausba2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pausba2.Location = new System.Drawing.Point(89, 622);
            this.label_pausba2.Name = "label_pausba2";
            this.label_pausba2.Size = new System.Drawing.Size(67, 27);
            this.label_pausba2.TabIndex = 136;
            this.label_pausba2.Text = "10";
            this.label_pausba2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_pausba2.Visible = false;
            // 
            // label_pausba1
            // 
            this.label_pausba1.BackColor = System.Drawing.Color.LightGreen;
            this.label_pausba1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pausba1.Location = new System.Drawing.Point(14, 622);
            this.label_pausba1.Name = "label_pausba1";
            this.label_pausba1.Size = new System.Drawing.Size(67, 27);
            this.label_pausba1.TabIndex = 135;
            this.label_pausba1.Text = "5";
            this.label_pausba1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_pausba1.Visible = false;
            // 
            // label_kalemsatir
            // 
            this.label_kalemsatir.AutoEllipsis = true;
            this.label_kalemsatir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kalemsatir.ForeColor = System.Drawing.Color.Black;
            this.label_kalemsatir.Location = new System.Drawing.Point(548, 622);
            this.label_kalemsatir.Name = "label_kalemsatir";
            this.label_kalemsatir.Size = new System.Drawing.Size(138, 15);
            this.label_kalemsatir.TabIndex = 151;
            this.label_kalemsatir.Text = "xSatır";
            this.label_kalemsatir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_kalemsatir.Visible = false;
            // 
            // c1FlexGridYaz
            // 
            this.c1FlexGridYaz.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this.c1FlexGridYaz.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridYaz.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridYaz.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(95));
            this.c1FlexGridYaz.ExtendLastCol = true;
            this.c1FlexGridYaz.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridYaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridYaz.Location = new System.Drawing.Point(558, 600);
            this.c1FlexGridYaz.Name = "c1FlexGridYaz";
            this.c1FlexGridYaz.Rows.Count = 1;
            this.c1FlexGridYaz.Rows.DefaultSize = 20;
            this.c1FlexGridYaz.Rows.MinSize = 21;
            this.c1FlexGridYaz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridYaz.Size = new System.Drawing.Size(100, 92);
            this.c1FlexGridYaz.StyleInfo = resources.GetString("c1FlexGridYaz.StyleInfo");
            this.c1FlexGridYaz.TabIndex = 150;
            this.c1FlexGridYaz.Visible = false;
            this.c1FlexGridYaz.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            //              
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //              
            // timer2
            // 
            this.timer2.Interval = 3000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            //              
            // groupBoxus1
            // 
            this.groupBoxus1.Controls.Add(this.button_urun_tanimla);
            this.groupBoxus1.Controls.Add(this.c1FlexGridus1);
            this.groupBoxus1.Controls.Add(this.comboBoxus7);
            this.groupBoxus1.Controls.Add(this.labelfu_tur);
            this.groupBoxus1.Controls.Add(this.button_urun_menudencik);
            this.groupBoxus1.Controls.Add(this.comboBoxus6);
            this.groupBoxus1.Controls.Add(this.comboBoxus5);
            this.groupBoxus1.Controls.Add(this.comboBoxus4);
            this.groupBoxus1.Controls.Add(this.comboBoxus3);
            this.groupBoxus1.Controls.Add(this.comboBoxus2);
            this.groupBoxus1.Controls.Add(this.comboBoxus1);
            this.groupBoxus1.Controls.Add(this.check_urun_resgos);
            this.groupBoxus1.Controls.Add(this.button_urun_seciliyisec);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel5);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel4);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel3);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel2);
            this.groupBoxus1.Controls.Add(this.labelfu_ozel1);
            this.groupBoxus1.Controls.Add(this.labelfu_grubu);
            this.groupBoxus1.Controls.Add(this.textBoxus3);
            this.groupBoxus1.Controls.Add(this.labelfu_barnum);
            this.groupBoxus1.Controls.Add(this.textBoxus2);
            this.groupBoxus1.Controls.Add(this.labelfu_uruadi);
            this.groupBoxus1.Controls.Add(this.textBoxus1);
            this.groupBoxus1.Controls.Add(this.labelfu_kodnum);
            this.groupBoxus1.Controls.Add(this.groupBoxus2);
            this.groupBoxus1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxus1.Name = "groupBoxus1";
            this.groupBoxus1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxus1.TabIndex = 107;
            this.groupBoxus1.TabStop = false;
            //              
            // button_urun_tanimla
            // 
            this.button_urun_tanimla.AutoEllipsis = true;
            this.button_urun_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_urun_tanimla.Name = "button_urun_tanimla";
            this.button_urun_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_urun_tanimla.TabIndex = 1;
            this.button_urun_tanimla.Text = "xTanımla";
            this.button_urun_tanimla.UseVisualStyleBackColor = true;
            this.button_urun_tanimla.Click += new System.EventHandler(this.button_urun_tanimla_Click);
            // 
            // c1FlexGridus1
            // 
            this.c1FlexGridus1.AllowEditing = false;
            this.c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this.c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridus1.ExtendLastCol = true;
            this.c1FlexGridus1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridus1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridus1.Name = "c1FlexGridus1";
            this.c1FlexGridus1.Rows.Count = 1;
            this.c1FlexGridus1.Rows.DefaultSize = 20;
            this.c1FlexGridus1.Rows.MinSize = 21;
            this.c1FlexGridus1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridus1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridus1.StyleInfo = resources.GetString("c1FlexGridus1.StyleInfo");
            this.c1FlexGridus1.TabIndex = 131;
            this.c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGridus1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_BeforeDragColumn);
            this.c1FlexGridus1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridus1_AfterDragColumn);
            this.c1FlexGridus1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_BeforeSort);
            this.c1FlexGridus1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridus1_AfterSort);
            this.c1FlexGridus1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridus1_AfterResizeColumn);
            this.c1FlexGridus1.SelChange += new System.EventHandler(this.c1FlexGridus1_SelChange);
            this.c1FlexGridus1.DoubleClick += new System.EventHandler(this.c1FlexGridus1_DoubleClick);
            this.c1FlexGridus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridus1_KeyDown);
            this.c1FlexGridus1.MouseHover += new System.EventHandler(this.c1FlexGridus1_MouseHover);
            // 
            // comboBoxus7
            // 
            this.comboBoxus7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxus7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus7.FormattingEnabled = true;
            this.comboBoxus7.Location = new System.Drawing.Point(857, 34);
            this.comboBoxus7.Name = "comboBoxus7";
            this.comboBoxus7.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus7.TabIndex = 11;
            this.comboBoxus7.SelectedValueChanged += new System.EventHandler(this.comboBoxus7_SelectedValueChanged);
            // 
            // labelfu_tur
            // 
            this.labelfu_tur.AutoEllipsis = true;
            this.labelfu_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_tur.Location = new System.Drawing.Point(731, 37);
            this.labelfu_tur.Name = "labelfu_tur";
            this.labelfu_tur.Size = new System.Drawing.Size(120, 15);
            this.labelfu_tur.TabIndex = 130;
            this.labelfu_tur.Text = "xTür :";
            this.labelfu_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_urun_menudencik
            // 
            this.button_urun_menudencik.AutoEllipsis = true;
            this.button_urun_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_urun_menudencik.Name = "button_urun_menudencik";
            this.button_urun_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_urun_menudencik.TabIndex = 1;
            this.button_urun_menudencik.Text = "xMenüden Çık";
            this.button_urun_menudencik.UseVisualStyleBackColor = true;
            this.button_urun_menudencik.Click += new System.EventHandler(this.button_urun_menudencik_Click);
            // 
            // comboBoxus6
            // 
            this.comboBoxus6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus6.FormattingEnabled = true;
            this.comboBoxus6.Location = new System.Drawing.Point(622, 88);
            this.comboBoxus6.Name = "comboBoxus6";
            this.comboBoxus6.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus6.TabIndex = 10;
            this.comboBoxus6.TextChanged += new System.EventHandler(this.comboBoxus6_TextChanged);
            this.comboBoxus6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus6_KeyDown);
            // 
            // comboBoxus5
            // 
            this.comboBoxus5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus5.FormattingEnabled = true;
            this.comboBoxus5.Location = new System.Drawing.Point(622, 61);
            this.comboBoxus5.Name = "comboBoxus5";
            this.comboBoxus5.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus5.TabIndex = 9;
            this.comboBoxus5.TextChanged += new System.EventHandler(this.comboBoxus5_TextChanged);
            this.comboBoxus5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus5_KeyDown);
            // 
            // comboBoxus4
            // 
            this.comboBoxus4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus4.FormattingEnabled = true;
            this.comboBoxus4.Location = new System.Drawing.Point(622, 34);
            this.comboBoxus4.Name = "comboBoxus4";
            this.comboBoxus4.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus4.TabIndex = 8;
            this.comboBoxus4.TextChanged += new System.EventHandler(this.comboBoxus4_TextChanged);
            this.comboBoxus4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus4_KeyDown);
            // 
            // comboBoxus3
            // 
            this.comboBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus3.FormattingEnabled = true;
            this.comboBoxus3.Location = new System.Drawing.Point(387, 88);
            this.comboBoxus3.Name = "comboBoxus3";
            this.comboBoxus3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus3.TabIndex = 7;
            this.comboBoxus3.TextChanged += new System.EventHandler(this.comboBoxus3_TextChanged);
            this.comboBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus3_KeyDown);
            // 
            // comboBoxus2
            // 
            this.comboBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus2.FormattingEnabled = true;
            this.comboBoxus2.Location = new System.Drawing.Point(387, 61);
            this.comboBoxus2.Name = "comboBoxus2";
            this.comboBoxus2.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus2.TabIndex = 6;
            this.comboBoxus2.TextChanged += new System.EventHandler(this.comboBoxus2_TextChanged);
            this.comboBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus2_KeyDown);
            // 
            // comboBoxus1
            // 
            this.comboBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxus1.FormattingEnabled = true;
            this.comboBoxus1.Location = new System.Drawing.Point(387, 34);
            this.comboBoxus1.Name = "comboBoxus1";
            this.comboBoxus1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxus1.TabIndex = 5;
            this.comboBoxus1.TextChanged += new System.EventHandler(this.comboBoxus1_TextChanged);
            this.comboBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxus1_KeyDown);
            // 
            // check_urun_resgos
            // 
            this.check_urun_resgos.AutoEllipsis = true;
            this.check_urun_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_urun_resgos.Name = "check_urun_resgos";
            this.check_urun_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_urun_resgos.TabIndex = 12;
            this.check_urun_resgos.Text = "xResimleri Göster";
            this.check_urun_resgos.UseVisualStyleBackColor = true;
            this.check_urun_resgos.CheckedChanged += new System.EventHandler(this.check_urun_resgos_CheckedChanged);
            // 
            // button_urun_seciliyisec
            // 
            this.button_urun_seciliyisec.AutoEllipsis = true;
            this.button_urun_seciliyisec.Enabled = false;
            this.button_urun_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_urun_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urun_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_urun_seciliyisec.Name = "button_urun_seciliyisec";
            this.button_urun_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_urun_seciliyisec.TabIndex = 0;
            this.button_urun_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_urun_seciliyisec.UseVisualStyleBackColor = true;
            this.button_urun_seciliyisec.Click += new System.EventHandler(this.button_urun_seciliyisec_Click);
            // 
            // labelfu_ozel5
            // 
            this.labelfu_ozel5.AutoEllipsis = true;
            this.labelfu_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel5.Location = new System.Drawing.Point(496, 91);
            this.labelfu_ozel5.Name = "labelfu_ozel5";
            this.labelfu_ozel5.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel5.TabIndex = 121;
            this.labelfu_ozel5.Text = "xÖzellik 5 :";
            this.labelfu_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel4
            // 
            this.labelfu_ozel4.AutoEllipsis = true;
            this.labelfu_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel4.Location = new System.Drawing.Point(496, 64);
            this.labelfu_ozel4.Name = "labelfu_ozel4";
            this.labelfu_ozel4.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel4.TabIndex = 120;
            this.labelfu_ozel4.Text = "xÖzellik 4 :";
            this.labelfu_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel3
            // 
            this.labelfu_ozel3.AutoEllipsis = true;
            this.labelfu_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel3.Location = new System.Drawing.Point(496, 37);
            this.labelfu_ozel3.Name = "labelfu_ozel3";
            this.labelfu_ozel3.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel3.TabIndex = 119;
            this.labelfu_ozel3.Text = "xÖzellik 3 :";
            this.labelfu_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel2
            // 
            this.labelfu_ozel2.AutoEllipsis = true;
            this.labelfu_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel2.Location = new System.Drawing.Point(261, 91);
            this.labelfu_ozel2.Name = "labelfu_ozel2";
            this.labelfu_ozel2.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel2.TabIndex = 118;
            this.labelfu_ozel2.Text = "xÖzellik 2 :";
            this.labelfu_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_ozel1
            // 
            this.labelfu_ozel1.AutoEllipsis = true;
            this.labelfu_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_ozel1.Location = new System.Drawing.Point(261, 64);
            this.labelfu_ozel1.Name = "labelfu_ozel1";
            this.labelfu_ozel1.Size = new System.Drawing.Size(120, 15);
            this.labelfu_ozel1.TabIndex = 117;
            this.labelfu_ozel1.Text = "xÖzellik 1 :";
            this.labelfu_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfu_grubu
            // 
            this.labelfu_grubu.AutoEllipsis = true;
            this.labelfu_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_grubu.Location = new System.Drawing.Point(261, 37);
            this.labelfu_grubu.Name = "labelfu_grubu";
            this.labelfu_grubu.Size = new System.Drawing.Size(120, 15);
            this.labelfu_grubu.TabIndex = 116;
            this.labelfu_grubu.Text = "xGrubu :";
            this.labelfu_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus3
            // 
            this.textBoxus3.AcceptsReturn = true;
            this.textBoxus3.AcceptsTab = true;
            this.textBoxus3.BackColor = System.Drawing.Color.White;
            this.textBoxus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus3.Location = new System.Drawing.Point(152, 88);
            this.textBoxus3.Name = "textBoxus3";
            this.textBoxus3.Size = new System.Drawing.Size(107, 21);
            this.textBoxus3.TabIndex = 4;
            this.textBoxus3.TextChanged += new System.EventHandler(this.textBoxus3_TextChanged);
            this.textBoxus3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus3_KeyDown);
            // 
            // labelfu_barnum
            // 
            this.labelfu_barnum.AutoEllipsis = true;
            this.labelfu_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_barnum.Location = new System.Drawing.Point(26, 91);
            this.labelfu_barnum.Name = "labelfu_barnum";
            this.labelfu_barnum.Size = new System.Drawing.Size(120, 15);
            this.labelfu_barnum.TabIndex = 115;
            this.labelfu_barnum.Text = "xBarkod Numarası :";
            this.labelfu_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus2
            // 
            this.textBoxus2.AcceptsReturn = true;
            this.textBoxus2.AcceptsTab = true;
            this.textBoxus2.BackColor = System.Drawing.Color.White;
            this.textBoxus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus2.Location = new System.Drawing.Point(152, 61);
            this.textBoxus2.Name = "textBoxus2";
            this.textBoxus2.Size = new System.Drawing.Size(107, 21);
            this.textBoxus2.TabIndex = 3;
            this.textBoxus2.TextChanged += new System.EventHandler(this.textBoxus2_TextChanged);
            this.textBoxus2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus2_KeyDown);
            // 
            // labelfu_uruadi
            // 
            this.labelfu_uruadi.AutoEllipsis = true;
            this.labelfu_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_uruadi.Location = new System.Drawing.Point(26, 64);
            this.labelfu_uruadi.Name = "labelfu_uruadi";
            this.labelfu_uruadi.Size = new System.Drawing.Size(120, 15);
            this.labelfu_uruadi.TabIndex = 114;
            this.labelfu_uruadi.Text = "xAdı :";
            this.labelfu_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxus1
            // 
            this.textBoxus1.AcceptsReturn = true;
            this.textBoxus1.AcceptsTab = true;
            this.textBoxus1.BackColor = System.Drawing.Color.White;
            this.textBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxus1.Location = new System.Drawing.Point(152, 34);
            this.textBoxus1.Name = "textBoxus1";
            this.textBoxus1.Size = new System.Drawing.Size(107, 21);
            this.textBoxus1.TabIndex = 2;
            this.textBoxus1.TextChanged += new System.EventHandler(this.textBoxus1_TextChanged);
            this.textBoxus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxus1_KeyDown);
            // 
            // labelfu_kodnum
            // 
            this.labelfu_kodnum.AutoEllipsis = true;
            this.labelfu_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfu_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfu_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfu_kodnum.Name = "labelfu_kodnum";
            this.labelfu_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfu_kodnum.TabIndex = 113;
            this.labelfu_kodnum.Text = "xKod Numarası :";
            this.labelfu_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxus2
            // 
            this.groupBoxus2.Controls.Add(this.pictureBoxus1);
            this.groupBoxus2.Controls.Add(this.pictureBoxus5);
            this.groupBoxus2.Controls.Add(this.pictureBoxus2);
            this.groupBoxus2.Controls.Add(this.pictureBoxus4);
            this.groupBoxus2.Controls.Add(this.pictureBoxus3);
            this.groupBoxus2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxus2.Name = "groupBoxus2";
            this.groupBoxus2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxus2.TabIndex = 124;
            this.groupBoxus2.TabStop = false;
            this.groupBoxus2.Visible = false;
            // 
            // pictureBoxus1
            // 
            this.pictureBoxus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxus1.Name = "pictureBoxus1";
            this.pictureBoxus1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus1.TabIndex = 38;
            this.pictureBoxus1.TabStop = false;
            this.pictureBoxus1.DoubleClick += new System.EventHandler(this.pictureBoxus1_DoubleClick);
            // 
            // pictureBoxus5
            // 
            this.pictureBoxus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxus5.Name = "pictureBoxus5";
            this.pictureBoxus5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus5.TabIndex = 42;
            this.pictureBoxus5.TabStop = false;
            this.pictureBoxus5.DoubleClick += new System.EventHandler(this.pictureBoxus5_DoubleClick);
            // 
            // pictureBoxus2
            // 
            this.pictureBoxus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxus2.Name = "pictureBoxus2";
            this.pictureBoxus2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus2.TabIndex = 39;
            this.pictureBoxus2.TabStop = false;
            this.pictureBoxus2.DoubleClick += new System.EventHandler(this.pictureBoxus2_DoubleClick);
            // 
            // pictureBoxus4
            // 
            this.pictureBoxus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxus4.Name = "pictureBoxus4";
            this.pictureBoxus4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus4.TabIndex = 41;
            this.pictureBoxus4.TabStop = false;
            this.pictureBoxus4.DoubleClick += new System.EventHandler(this.pictureBoxus4_DoubleClick);
            // 
            // pictureBoxus3
            // 
            this.pictureBoxus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxus3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxus3.Name = "pictureBoxus3";
            this.pictureBoxus3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxus3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxus3.TabIndex = 40;
            this.pictureBoxus3.TabStop = false;
            this.pictureBoxus3.DoubleClick += new System.EventHandler(this.pictureBoxus3_DoubleClick);
            // 
            // groupBoxcs1
            // 
            this.groupBoxcs1.Controls.Add(this.button_cari_tanimla);
            this.groupBoxcs1.Controls.Add(this.c1FlexGridcs1);
            this.groupBoxcs1.Controls.Add(this.button_cari_menudencik);
            this.groupBoxcs1.Controls.Add(this.button_cari_seciliyisec);
            this.groupBoxcs1.Controls.Add(this.textBoxcs9);
            this.groupBoxcs1.Controls.Add(this.textBoxcs8);
            this.groupBoxcs1.Controls.Add(this.textBoxcs7);
            this.groupBoxcs1.Controls.Add(this.textBoxcs6);
            this.groupBoxcs1.Controls.Add(this.textBoxcs5);
            this.groupBoxcs1.Controls.Add(this.textBoxcs4);
            this.groupBoxcs1.Controls.Add(this.textBoxcs3);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi3);
            this.groupBoxcs1.Controls.Add(this.comboBoxcs1);
            this.groupBoxcs1.Controls.Add(this.check_cari_resgos);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi2);
            this.groupBoxcs1.Controls.Add(this.labelfc_bilgi1);
            this.groupBoxcs1.Controls.Add(this.labelfc_adres);
            this.groupBoxcs1.Controls.Add(this.labelfc_unvan);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel2);
            this.groupBoxcs1.Controls.Add(this.labelfc_tel1);
            this.groupBoxcs1.Controls.Add(this.labelfc_hestur);
            this.groupBoxcs1.Controls.Add(this.textBoxcs2);
            this.groupBoxcs1.Controls.Add(this.labelfc_adi);
            this.groupBoxcs1.Controls.Add(this.textBoxcs1);
            this.groupBoxcs1.Controls.Add(this.labelfc_kodnum);
            this.groupBoxcs1.Controls.Add(this.groupBoxcs2);
            this.groupBoxcs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxcs1.Name = "groupBoxcs1";
            this.groupBoxcs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxcs1.TabIndex = 109;
            this.groupBoxcs1.TabStop = false;
            // 
            // button_cari_tanimla
            // 
            this.button_cari_tanimla.AutoEllipsis = true;
            this.button_cari_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_tanimla.Location = new System.Drawing.Point(857, 167);
            this.button_cari_tanimla.Name = "button_cari_tanimla";
            this.button_cari_tanimla.Size = new System.Drawing.Size(108, 25);
            this.button_cari_tanimla.TabIndex = 1;
            this.button_cari_tanimla.Text = "xTanımla";
            this.button_cari_tanimla.UseVisualStyleBackColor = true;
            this.button_cari_tanimla.Click += new System.EventHandler(this.button_cari_tanimla_Click);
            // 
            // c1FlexGridcs1
            // 
            this.c1FlexGridcs1.AllowEditing = false;
            this.c1FlexGridcs1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this.c1FlexGridcs1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1FlexGridcs1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGridcs1.ExtendLastCol = true;
            this.c1FlexGridcs1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGridcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGridcs1.Location = new System.Drawing.Point(14, 134);
            this.c1FlexGridcs1.Name = "c1FlexGridcs1";
            this.c1FlexGridcs1.Rows.Count = 1;
            this.c1FlexGridcs1.Rows.DefaultSize = 20;
            this.c1FlexGridcs1.Rows.MinSize = 21;
            this.c1FlexGridcs1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridcs1.Size = new System.Drawing.Size(690, 554);
            this.c1FlexGridcs1.StyleInfo = resources.GetString("c1FlexGridcs1.StyleInfo");
            this.c1FlexGridcs1.TabIndex = 111;
            this.c1FlexGridcs1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.c1FlexGridcs1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_BeforeDragColumn);
            this.c1FlexGridcs1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGridcs1_AfterDragColumn);
            this.c1FlexGridcs1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_BeforeSort);
            this.c1FlexGridcs1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGridcs1_AfterSort);
            this.c1FlexGridcs1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridcs1_AfterResizeColumn);
            this.c1FlexGridcs1.SelChange += new System.EventHandler(this.c1FlexGridcs1_SelChange);
            this.c1FlexGridcs1.DoubleClick += new System.EventHandler(this.c1FlexGridcs1_DoubleClick);
            this.c1FlexGridcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGridcs1_KeyDown);
            this.c1FlexGridcs1.MouseHover += new System.EventHandler(this.c1FlexGridcs1_MouseHover);
            // 
            // button_cari_menudencik
            // 
            this.button_cari_menudencik.AutoEllipsis = true;
            this.button_cari_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_menudencik.Location = new System.Drawing.Point(857, 200);
            this.button_cari_menudencik.Name = "button_cari_menudencik";
            this.button_cari_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_cari_menudencik.TabIndex = 1;
            this.button_cari_menudencik.Text = "xMenüden Çık";
            this.button_cari_menudencik.UseVisualStyleBackColor = true;
            this.button_cari_menudencik.Click += new System.EventHandler(this.button_cari_menudencik_Click);
            // 
            // button_cari_seciliyisec
            // 
            this.button_cari_seciliyisec.AutoEllipsis = true;
            this.button_cari_seciliyisec.Enabled = false;
            this.button_cari_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cari_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cari_seciliyisec.Location = new System.Drawing.Point(857, 134);
            this.button_cari_seciliyisec.Name = "button_cari_seciliyisec";
            this.button_cari_seciliyisec.Size = new System.Drawing.Size(108, 25);
            this.button_cari_seciliyisec.TabIndex = 0;
            this.button_cari_seciliyisec.Text = "xSeçiliyi Seç";
            this.button_cari_seciliyisec.UseVisualStyleBackColor = true;
            this.button_cari_seciliyisec.Click += new System.EventHandler(this.button_cari_seciliyisec_Click);
            // 
            // textBoxcs9
            // 
            this.textBoxcs9.AcceptsReturn = true;
            this.textBoxcs9.AcceptsTab = true;
            this.textBoxcs9.BackColor = System.Drawing.Color.White;
            this.textBoxcs9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs9.Location = new System.Drawing.Point(857, 34);
            this.textBoxcs9.Name = "textBoxcs9";
            this.textBoxcs9.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs9.TabIndex = 11;
            this.textBoxcs9.TextChanged += new System.EventHandler(this.textBoxcs9_TextChanged);
            this.textBoxcs9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs9_KeyDown);
            // 
            // textBoxcs8
            // 
            this.textBoxcs8.AcceptsReturn = true;
            this.textBoxcs8.AcceptsTab = true;
            this.textBoxcs8.BackColor = System.Drawing.Color.White;
            this.textBoxcs8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs8.Location = new System.Drawing.Point(622, 88);
            this.textBoxcs8.Name = "textBoxcs8";
            this.textBoxcs8.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs8.TabIndex = 10;
            this.textBoxcs8.TextChanged += new System.EventHandler(this.textBoxcs8_TextChanged);
            this.textBoxcs8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs8_KeyDown);
            // 
            // textBoxcs7
            // 
            this.textBoxcs7.AcceptsReturn = true;
            this.textBoxcs7.AcceptsTab = true;
            this.textBoxcs7.BackColor = System.Drawing.Color.White;
            this.textBoxcs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs7.Location = new System.Drawing.Point(622, 61);
            this.textBoxcs7.Name = "textBoxcs7";
            this.textBoxcs7.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs7.TabIndex = 9;
            this.textBoxcs7.TextChanged += new System.EventHandler(this.textBoxcs7_TextChanged);
            this.textBoxcs7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs7_KeyDown);
            // 
            // textBoxcs6
            // 
            this.textBoxcs6.AcceptsReturn = true;
            this.textBoxcs6.AcceptsTab = true;
            this.textBoxcs6.BackColor = System.Drawing.Color.White;
            this.textBoxcs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs6.Location = new System.Drawing.Point(622, 34);
            this.textBoxcs6.Name = "textBoxcs6";
            this.textBoxcs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs6.TabIndex = 8;
            this.textBoxcs6.TextChanged += new System.EventHandler(this.textBoxcs6_TextChanged);
            this.textBoxcs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs6_KeyDown);
            // 
            // textBoxcs5
            // 
            this.textBoxcs5.AcceptsReturn = true;
            this.textBoxcs5.AcceptsTab = true;
            this.textBoxcs5.BackColor = System.Drawing.Color.White;
            this.textBoxcs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs5.Location = new System.Drawing.Point(387, 88);
            this.textBoxcs5.Name = "textBoxcs5";
            this.textBoxcs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs5.TabIndex = 7;
            this.textBoxcs5.TextChanged += new System.EventHandler(this.textBoxcs5_TextChanged);
            this.textBoxcs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs5_KeyDown);
            // 
            // textBoxcs4
            // 
            this.textBoxcs4.AcceptsReturn = true;
            this.textBoxcs4.AcceptsTab = true;
            this.textBoxcs4.BackColor = System.Drawing.Color.White;
            this.textBoxcs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxcs4.Name = "textBoxcs4";
            this.textBoxcs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs4.TabIndex = 6;
            this.textBoxcs4.TextChanged += new System.EventHandler(this.textBoxcs4_TextChanged);
            this.textBoxcs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs4_KeyDown);
            // 
            // textBoxcs3
            // 
            this.textBoxcs3.AcceptsReturn = true;
            this.textBoxcs3.AcceptsTab = true;
            this.textBoxcs3.BackColor = System.Drawing.Color.White;
            this.textBoxcs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxcs3.Name = "textBoxcs3";
            this.textBoxcs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs3.TabIndex = 5;
            this.textBoxcs3.TextChanged += new System.EventHandler(this.textBoxcs3_TextChanged);
            this.textBoxcs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs3_KeyDown);
            // 
            // labelfc_bilgi3
            // 
            this.labelfc_bilgi3.AutoEllipsis = true;
            this.labelfc_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi3.Location = new System.Drawing.Point(731, 37);
            this.labelfc_bilgi3.Name = "labelfc_bilgi3";
            this.labelfc_bilgi3.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi3.TabIndex = 106;
            this.labelfc_bilgi3.Text = "xBilgi 3 :";
            this.labelfc_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxcs1
            // 
            this.comboBoxcs1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxcs1.FormattingEnabled = true;
            this.comboBoxcs1.Location = new System.Drawing.Point(152, 88);
            this.comboBoxcs1.Name = "comboBoxcs1";
            this.comboBoxcs1.Size = new System.Drawing.Size(107, 23);
            this.comboBoxcs1.TabIndex = 4;
            this.comboBoxcs1.SelectedValueChanged += new System.EventHandler(this.comboBoxcs1_SelectedValueChanged);
            // 
            // check_cari_resgos
            // 
            this.check_cari_resgos.AutoEllipsis = true;
            this.check_cari_resgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.check_cari_resgos.Location = new System.Drawing.Point(857, 403);
            this.check_cari_resgos.Name = "check_cari_resgos";
            this.check_cari_resgos.Size = new System.Drawing.Size(107, 17);
            this.check_cari_resgos.TabIndex = 12;
            this.check_cari_resgos.Text = "xResimleri Göster";
            this.check_cari_resgos.UseVisualStyleBackColor = true;
            this.check_cari_resgos.CheckedChanged += new System.EventHandler(this.check_cari_resgos_CheckedChanged);
            // 
            // labelfc_bilgi2
            // 
            this.labelfc_bilgi2.AutoEllipsis = true;
            this.labelfc_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi2.Location = new System.Drawing.Point(496, 91);
            this.labelfc_bilgi2.Name = "labelfc_bilgi2";
            this.labelfc_bilgi2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi2.TabIndex = 36;
            this.labelfc_bilgi2.Text = "xBilgi 2 :";
            this.labelfc_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_bilgi1
            // 
            this.labelfc_bilgi1.AutoEllipsis = true;
            this.labelfc_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_bilgi1.Location = new System.Drawing.Point(496, 64);
            this.labelfc_bilgi1.Name = "labelfc_bilgi1";
            this.labelfc_bilgi1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_bilgi1.TabIndex = 34;
            this.labelfc_bilgi1.Text = "xBilgi 1 :";
            this.labelfc_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_adres
            // 
            this.labelfc_adres.AutoEllipsis = true;
            this.labelfc_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adres.Location = new System.Drawing.Point(496, 37);
            this.labelfc_adres.Name = "labelfc_adres";
            this.labelfc_adres.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adres.TabIndex = 32;
            this.labelfc_adres.Text = "xFatura / Adresi :";
            this.labelfc_adres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_unvan
            // 
            this.labelfc_unvan.AutoEllipsis = true;
            this.labelfc_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_unvan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_unvan.Location = new System.Drawing.Point(261, 91);
            this.labelfc_unvan.Name = "labelfc_unvan";
            this.labelfc_unvan.Size = new System.Drawing.Size(120, 15);
            this.labelfc_unvan.TabIndex = 30;
            this.labelfc_unvan.Text = "xFatura / Ünvanı :";
            this.labelfc_unvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel2
            // 
            this.labelfc_tel2.AutoEllipsis = true;
            this.labelfc_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel2.Location = new System.Drawing.Point(261, 64);
            this.labelfc_tel2.Name = "labelfc_tel2";
            this.labelfc_tel2.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel2.TabIndex = 28;
            this.labelfc_tel2.Text = "xTelefon 2 :";
            this.labelfc_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_tel1
            // 
            this.labelfc_tel1.AutoEllipsis = true;
            this.labelfc_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_tel1.Location = new System.Drawing.Point(261, 37);
            this.labelfc_tel1.Name = "labelfc_tel1";
            this.labelfc_tel1.Size = new System.Drawing.Size(120, 15);
            this.labelfc_tel1.TabIndex = 26;
            this.labelfc_tel1.Text = "xTelefon 1 :";
            this.labelfc_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelfc_hestur
            // 
            this.labelfc_hestur.AutoEllipsis = true;
            this.labelfc_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_hestur.Location = new System.Drawing.Point(26, 91);
            this.labelfc_hestur.Name = "labelfc_hestur";
            this.labelfc_hestur.Size = new System.Drawing.Size(120, 15);
            this.labelfc_hestur.TabIndex = 24;
            this.labelfc_hestur.Text = "xHesap Türü :";
            this.labelfc_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs2
            // 
            this.textBoxcs2.AcceptsReturn = true;
            this.textBoxcs2.AcceptsTab = true;
            this.textBoxcs2.BackColor = System.Drawing.Color.White;
            this.textBoxcs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxcs2.Name = "textBoxcs2";
            this.textBoxcs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs2.TabIndex = 3;
            this.textBoxcs2.TextChanged += new System.EventHandler(this.textBoxcs2_TextChanged);
            this.textBoxcs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs2_KeyDown);
            // 
            // labelfc_adi
            // 
            this.labelfc_adi.AutoEllipsis = true;
            this.labelfc_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_adi.Location = new System.Drawing.Point(26, 64);
            this.labelfc_adi.Name = "labelfc_adi";
            this.labelfc_adi.Size = new System.Drawing.Size(120, 15);
            this.labelfc_adi.TabIndex = 22;
            this.labelfc_adi.Text = "xAdı :";
            this.labelfc_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxcs1
            // 
            this.textBoxcs1.AcceptsReturn = true;
            this.textBoxcs1.AcceptsTab = true;
            this.textBoxcs1.BackColor = System.Drawing.Color.White;
            this.textBoxcs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxcs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxcs1.Name = "textBoxcs1";
            this.textBoxcs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxcs1.TabIndex = 2;
            this.textBoxcs1.TextChanged += new System.EventHandler(this.textBoxcs1_TextChanged);
            this.textBoxcs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxcs1_KeyDown);
            // 
            // labelfc_kodnum
            // 
            this.labelfc_kodnum.AutoEllipsis = true;
            this.labelfc_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelfc_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
            this.labelfc_kodnum.Location = new System.Drawing.Point(26, 37);
            this.labelfc_kodnum.Name = "labelfc_kodnum";
            this.labelfc_kodnum.Size = new System.Drawing.Size(120, 15);
            this.labelfc_kodnum.TabIndex = 20;
            this.labelfc_kodnum.Text = "xKod Numarası :";
            this.labelfc_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxcs2
            // 
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs1);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs5);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs2);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs4);
            this.groupBoxcs2.Controls.Add(this.pictureBoxcs3);
            this.groupBoxcs2.Location = new System.Drawing.Point(705, 128);
            this.groupBoxcs2.Name = "groupBoxcs2";
            this.groupBoxcs2.Size = new System.Drawing.Size(129, 561);
            this.groupBoxcs2.TabIndex = 43;
            this.groupBoxcs2.TabStop = false;
            this.groupBoxcs2.Visible = false;
            // 
            // pictureBoxcs1
            // 
            this.pictureBoxcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs1.Location = new System.Drawing.Point(10, 18);
            this.pictureBoxcs1.Name = "pictureBoxcs1";
            this.pictureBoxcs1.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs1.TabIndex = 38;
            this.pictureBoxcs1.TabStop = false;
            this.pictureBoxcs1.DoubleClick += new System.EventHandler(this.pictureBoxcs1_DoubleClick);
            // 
            // pictureBoxcs5
            // 
            this.pictureBoxcs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs5.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxcs5.Name = "pictureBoxcs5";
            this.pictureBoxcs5.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs5.TabIndex = 42;
            this.pictureBoxcs5.TabStop = false;
            this.pictureBoxcs5.DoubleClick += new System.EventHandler(this.pictureBoxcs5_DoubleClick);
            // 
            // pictureBoxcs2
            // 
            this.pictureBoxcs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs2.Location = new System.Drawing.Point(10, 93);
            this.pictureBoxcs2.Name = "pictureBoxcs2";
            this.pictureBoxcs2.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs2.TabIndex = 39;
            this.pictureBoxcs2.TabStop = false;
            this.pictureBoxcs2.DoubleClick += new System.EventHandler(this.pictureBoxcs2_DoubleClick);
            // 
            // pictureBoxcs4
            // 
            this.pictureBoxcs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs4.Location = new System.Drawing.Point(10, 243);
            this.pictureBoxcs4.Name = "pictureBoxcs4";
            this.pictureBoxcs4.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs4.TabIndex = 41;
            this.pictureBoxcs4.TabStop = false;
            this.pictureBoxcs4.DoubleClick += new System.EventHandler(this.pictureBoxcs4_DoubleClick);
            // 
            // pictureBoxcs3
            // 
            this.pictureBoxcs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxcs3.Location = new System.Drawing.Point(10, 168);
            this.pictureBoxcs3.Name = "pictureBoxcs3";
            this.pictureBoxcs3.Size = new System.Drawing.Size(108, 62);
            this.pictureBoxcs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxcs3.TabIndex = 40;
            this.pictureBoxcs3.TabStop = false;
            this.pictureBoxcs3.DoubleClick += new System.EventHandler(this.pictureBoxcs3_DoubleClick);
            // 
            // groupBoxBuyukResim
            // 
            this.groupBoxBuyukResim.Controls.Add(this.panelbr5);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr4);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr3);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr2);
            this.groupBoxBuyukResim.Controls.Add(this.panelbr1);
            this.groupBoxBuyukResim.Controls.Add(this.axTabControlBuyukResim);
            this.groupBoxBuyukResim.Controls.Add(this.button_buyres_mencik);
            this.groupBoxBuyukResim.Controls.Add(this.label_buyukresim_ustbar);
            this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
            this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
            this.groupBoxBuyukResim.TabIndex = 110;
            this.groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
            this.panelbr5.Location = new System.Drawing.Point(17, 62);
            this.panelbr5.Name = "panelbr5";
            this.panelbr5.Size = new System.Drawing.Size(808, 463);
            this.panelbr5.TabIndex = 40;
            // 
            // pictureBoxBuyukResim5
            // 
            this.pictureBoxBuyukResim5.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            this.pictureBoxBuyukResim5.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim5.TabIndex = 3;
            this.pictureBoxBuyukResim5.TabStop = false;
            // 
            // panelbr4
            // 
            this.panelbr4.Controls.Add(this.pictureBoxBuyukResim4);
            this.panelbr4.Location = new System.Drawing.Point(17, 62);
            this.panelbr4.Name = "panelbr4";
            this.panelbr4.Size = new System.Drawing.Size(808, 463);
            this.panelbr4.TabIndex = 39;
            // 
            // pictureBoxBuyukResim4
            // 
            this.pictureBoxBuyukResim4.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            this.pictureBoxBuyukResim4.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim4.TabIndex = 3;
            this.pictureBoxBuyukResim4.TabStop = false;
            // 
            // panelbr3
            // 
            this.panelbr3.Controls.Add(this.pictureBoxBuyukResim3);
            this.panelbr3.Location = new System.Drawing.Point(17, 62);
            this.panelbr3.Name = "panelbr3";
            this.panelbr3.Size = new System.Drawing.Size(808, 463);
            this.panelbr3.TabIndex = 38;
            // 
            // pictureBoxBuyukResim3
            // 
            this.pictureBoxBuyukResim3.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            this.pictureBoxBuyukResim3.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim3.TabIndex = 3;
            this.pictureBoxBuyukResim3.TabStop = false;
            // 
            // panelbr2
            // 
            this.panelbr2.Controls.Add(this.pictureBoxBuyukResim2);
            this.panelbr2.Location = new System.Drawing.Point(17, 62);
            this.panelbr2.Name = "panelbr2";
            this.panelbr2.Size = new System.Drawing.Size(808, 463);
            this.panelbr2.TabIndex = 37;
            // 
            // pictureBoxBuyukResim2
            // 
            this.pictureBoxBuyukResim2.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            this.pictureBoxBuyukResim2.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim2.TabIndex = 3;
            this.pictureBoxBuyukResim2.TabStop = false;
            // 
            // panelbr1
            // 
            this.panelbr1.Controls.Add(this.pictureBoxBuyukResim1);
            this.panelbr1.Location = new System.Drawing.Point(17, 62);
            this.panelbr1.Name = "panelbr1";
            this.panelbr1.Size = new System.Drawing.Size(808, 463);
            this.panelbr1.TabIndex = 36;
            // 
            // pictureBoxBuyukResim1
            // 
            this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
        }
    }
}
