namespace WeldaFen
{
    partial class FormAnaEkran
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAnaEkran));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_gr5 = new System.Windows.Forms.Label();
            this.c1FlexGrid5 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_gr4 = new System.Windows.Forms.Label();
            this.label_gr3 = new System.Windows.Forms.Label();
            this.label_gr2 = new System.Windows.Forms.Label();
            this.label_gr1 = new System.Windows.Forms.Label();
            this.c1FlexGrid3 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGrid4 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_gr5);
            this.groupBox1.Controls.Add(this.c1FlexGrid5);
            this.groupBox1.Controls.Add(this.label_gr4);
            this.groupBox1.Controls.Add(this.label_gr3);
            this.groupBox1.Controls.Add(this.label_gr2);
            this.groupBox1.Controls.Add(this.label_gr1);
            this.groupBox1.Controls.Add(this.c1FlexGrid3);
            this.groupBox1.Controls.Add(this.c1FlexGrid4);
            this.groupBox1.Controls.Add(this.c1FlexGrid2);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(984, 705);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            // 
            // label_gr5
            // 
            this.label_gr5.BackColor = System.Drawing.Color.Plum;
            this.label_gr5.Location = new System.Drawing.Point(660, 544);
            this.label_gr5.Name = "label_gr5";
            this.label_gr5.Size = new System.Drawing.Size(311, 23);
            this.label_gr5.TabIndex = 37;
            this.label_gr5.Text = "xDÖVİZ KURLARI";
            this.label_gr5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c1FlexGrid5
            // 
            this.c1FlexGrid5.AllowEditing = false;
            this.c1FlexGrid5.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid5.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid5.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid5.ExtendLastCol = true;
            this.c1FlexGrid5.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid5.Location = new System.Drawing.Point(660, 568);
            this.c1FlexGrid5.Name = "c1FlexGrid5";
            this.c1FlexGrid5.Rows.Count = 1;
            this.c1FlexGrid5.Rows.DefaultSize = 20;
            this.c1FlexGrid5.Rows.MinSize = 21;
            this.c1FlexGrid5.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid5.Size = new System.Drawing.Size(311, 122);
            this.c1FlexGrid5.StyleInfo = resources.GetString("c1FlexGrid5.StyleInfo");
            this.c1FlexGrid5.TabIndex = 36;
            this.c1FlexGrid5.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid5.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid5_AfterResizeColumn);
            this.c1FlexGrid5.MouseHover += new System.EventHandler(this.c1FlexGrid5_MouseHover);
            // 
            // label_gr4
            // 
            this.label_gr4.BackColor = System.Drawing.Color.Plum;
            this.label_gr4.Location = new System.Drawing.Point(660, 22);
            this.label_gr4.Name = "label_gr4";
            this.label_gr4.Size = new System.Drawing.Size(311, 23);
            this.label_gr4.TabIndex = 35;
            this.label_gr4.Text = "xÜRÜN ÜRETİM LİSTESİ";
            this.label_gr4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_gr3
            // 
            this.label_gr3.BackColor = System.Drawing.Color.Plum;
            this.label_gr3.Location = new System.Drawing.Point(337, 365);
            this.label_gr3.Name = "label_gr3";
            this.label_gr3.Size = new System.Drawing.Size(311, 23);
            this.label_gr3.TabIndex = 33;
            this.label_gr3.Text = "xVERİLECEKLER LİSTESİ";
            this.label_gr3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_gr2
            // 
            this.label_gr2.BackColor = System.Drawing.Color.Plum;
            this.label_gr2.Location = new System.Drawing.Point(337, 22);
            this.label_gr2.Name = "label_gr2";
            this.label_gr2.Size = new System.Drawing.Size(311, 23);
            this.label_gr2.TabIndex = 32;
            this.label_gr2.Text = "xALINACAKLAR LİSTESİ";
            this.label_gr2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_gr1
            // 
            this.label_gr1.BackColor = System.Drawing.Color.Plum;
            this.label_gr1.Location = new System.Drawing.Point(14, 22);
            this.label_gr1.Name = "label_gr1";
            this.label_gr1.Size = new System.Drawing.Size(311, 23);
            this.label_gr1.TabIndex = 31;
            this.label_gr1.Text = "xCARİ HESAP LİSTESİ";
            this.label_gr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // c1FlexGrid3
            // 
            this.c1FlexGrid3.AllowEditing = false;
            this.c1FlexGrid3.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid3.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid3.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid3.ExtendLastCol = true;
            this.c1FlexGrid3.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid3.Location = new System.Drawing.Point(337, 389);
            this.c1FlexGrid3.Name = "c1FlexGrid3";
            this.c1FlexGrid3.Rows.Count = 1;
            this.c1FlexGrid3.Rows.DefaultSize = 20;
            this.c1FlexGrid3.Rows.MinSize = 21;
            this.c1FlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid3.Size = new System.Drawing.Size(311, 301);
            this.c1FlexGrid3.StyleInfo = resources.GetString("c1FlexGrid3.StyleInfo");
            this.c1FlexGrid3.TabIndex = 30;
            this.c1FlexGrid3.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid3.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid3_AfterSort);
            this.c1FlexGrid3.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid3_AfterResizeColumn);
            this.c1FlexGrid3.MouseHover += new System.EventHandler(this.c1FlexGrid3_MouseHover);
            // 
            // c1FlexGrid4
            // 
            this.c1FlexGrid4.AllowEditing = false;
            this.c1FlexGrid4.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid4.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid4.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid4.ExtendLastCol = true;
            this.c1FlexGrid4.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid4.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1FlexGrid4.Location = new System.Drawing.Point(660, 46);
            this.c1FlexGrid4.Name = "c1FlexGrid4";
            this.c1FlexGrid4.Rows.Count = 1;
            this.c1FlexGrid4.Rows.DefaultSize = 20;
            this.c1FlexGrid4.Rows.MinSize = 21;
            this.c1FlexGrid4.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid4.Size = new System.Drawing.Size(311, 480);
            this.c1FlexGrid4.StyleInfo = resources.GetString("c1FlexGrid4.StyleInfo");
            this.c1FlexGrid4.TabIndex = 6;
            this.c1FlexGrid4.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid4.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid4_BeforeSort);
            this.c1FlexGrid4.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid4_AfterSort);
            this.c1FlexGrid4.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid4_AfterResizeColumn);
            this.c1FlexGrid4.DoubleClick += new System.EventHandler(this.c1FlexGrid4_DoubleClick);
            this.c1FlexGrid4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid4_KeyDown);
            this.c1FlexGrid4.MouseHover += new System.EventHandler(this.c1FlexGrid4_MouseHover);
            // 
            // c1FlexGrid2
            // 
            this.c1FlexGrid2.AllowEditing = false;
            this.c1FlexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid2.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.Location = new System.Drawing.Point(337, 46);
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.Rows.Count = 1;
            this.c1FlexGrid2.Rows.DefaultSize = 20;
            this.c1FlexGrid2.Rows.MinSize = 21;
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Size = new System.Drawing.Size(311, 301);
            this.c1FlexGrid2.StyleInfo = resources.GetString("c1FlexGrid2.StyleInfo");
            this.c1FlexGrid2.TabIndex = 5;
            this.c1FlexGrid2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid2.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid2_AfterSort);
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            this.c1FlexGrid2.MouseHover += new System.EventHandler(this.c1FlexGrid2_MouseHover);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 46);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 20;
            this.c1FlexGrid1.Rows.MinSize = 21;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(311, 644);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 4;
            this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
            this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.DoubleClick += new System.EventHandler(this.c1FlexGrid1_DoubleClick);
            this.c1FlexGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1FlexGrid1_KeyDown);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // FormAnaEkran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormAnaEkran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAna Ekran";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormAnaEkran_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAnaEkran_FormClosed);
            this.Load += new System.EventHandler(this.FormAnaEkran_Load);
            this.Resize += new System.EventHandler(this.FormAnaEkran_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid2;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid4;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid3;
        private System.Windows.Forms.Label label_gr1;
        private System.Windows.Forms.Label label_gr2;
        private System.Windows.Forms.Label label_gr3;
        private System.Windows.Forms.Label label_gr4;
        private System.Windows.Forms.Label label_gr5;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid5;
    }
}
