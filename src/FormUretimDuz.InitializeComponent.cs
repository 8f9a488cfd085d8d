/*
 * Creates, positions and wires the form's controls, including several group boxes that overlap in
 * one window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxXtremeSuiteControls;


namespace WeldaFen
{
	public partial class FormUretimDuz : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended while properties are set, then resumes at the end, so the
		/// controls are arranged once.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeldaFen.FormUretimDuz));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_kdvdegistir = new System.Windows.Forms.Button();
			this.button_fiyatdegistir = new System.Windows.Forms.Button();
			this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.comboBoxs7 = new System.Windows.Forms.ComboBox();
			this.labelf_durum = new System.Windows.Forms.Label();
			this.button_aktifpasif = new System.Windows.Forms.Button();
			this.button_sil = new System.Windows.Forms.Button();
			this.comboBoxs6 = new System.Windows.Forms.ComboBox();
			this.comboBoxs5 = new System.Windows.Forms.ComboBox();
			this.comboBoxs4 = new System.Windows.Forms.ComboBox();
			this.comboBoxs3 = new System.Windows.Forms.ComboBox();
			this.comboBoxs2 = new System.Windows.Forms.ComboBox();
			this.comboBoxs1 = new System.Windows.Forms.ComboBox();
			this.check_resgos = new System.Windows.Forms.CheckBox();
			this.button_duzenle = new System.Windows.Forms.Button();
			this.labelf_ozel5 = new System.Windows.Forms.Label();
			this.labelf_ozel4 = new System.Windows.Forms.Label();
			this.labelf_ozel3 = new System.Windows.Forms.Label();
			this.labelf_ozel2 = new System.Windows.Forms.Label();
			this.labelf_ozel1 = new System.Windows.Forms.Label();
			this.labelf_grubu = new System.Windows.Forms.Label();
			this.textBoxs3 = new System.Windows.Forms.TextBox();
			this.labelf_barnum = new System.Windows.Forms.Label();
			this.textBoxs2 = new System.Windows.Forms.TextBox();
			this.labelf_uruadi = new System.Windows.Forms.Label();
			this.textBoxs1 = new System.Windows.Forms.TextBox();
			this.labelf_kodnum = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pictureBoxs1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxs5 = new System.Windows.Forms.PictureBox();
			this.pictureBoxs2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxs4 = new System.Windows.Forms.PictureBox();
			this.pictureBoxs3 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.c1FlexGridku1TextBox = new System.Windows.Forms.TextBox();
			this.c1FlexGridku1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.panel5 = new System.Windows.Forms.Panel();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.textBoxp5 = new System.Windows.Forms.TextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.textBoxp4 = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.textBoxp3 = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.textBoxp2 = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBoxp1 = new System.Windows.Forms.TextBox();
			this.axTabControl1 = new AxXtremeSuiteControls.AxTabControl();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.label_erkuymik = new System.Windows.Forms.Label();
			this.button_tumunusil = new System.Windows.Forms.Button();
			this.label_kulurun = new System.Windows.Forms.Label();
			this.button_securuncikart = new System.Windows.Forms.Button();
			this.button_urunekle = new System.Windows.Forms.Button();
			this.button_menuden_cik = new System.Windows.Forms.Button();
			this.button_farkli_kaydet = new System.Windows.Forms.Button();
			this.button_fotobuy = new System.Windows.Forms.Button();
			this.button_fotokal = new System.Windows.Forms.Button();
			this.button_fotoyuk = new System.Windows.Forms.Button();
			this.label_foto = new System.Windows.Forms.Label();
			this.label_ozel5 = new System.Windows.Forms.Label();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.label_ozel4 = new System.Windows.Forms.Label();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.label_ozel3 = new System.Windows.Forms.Label();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.label_ozel2 = new System.Windows.Forms.Label();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.label_ozel1 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBoxkd4 = new System.Windows.Forms.ComboBox();
			this.comboBoxpt4 = new System.Windows.Forms.ComboBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.label_satfi3 = new System.Windows.Forms.Label();
			this.comboBoxkd3 = new System.Windows.Forms.ComboBox();
			this.comboBoxpt3 = new System.Windows.Forms.ComboBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.label_satfi2 = new System.Windows.Forms.Label();
			this.comboBoxkd2 = new System.Windows.Forms.ComboBox();
			this.comboBoxpt2 = new System.Windows.Forms.ComboBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.label_satfi1 = new System.Windows.Forms.Label();
			this.label_grubu = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label_kdvora = new System.Windows.Forms.Label();
			this.button_kaydet_cik = new System.Windows.Forms.Button();
			this.label_olcbir = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label_uruadi = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label_barnum = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label_kodnum = new System.Windows.Forms.Label();
			this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.groupBoxBuyukResim = new System.Windows.Forms.GroupBox();
			this.panelbr5 = new System.Windows.Forms.Panel();
			this.pictureBoxBuyukResim5 = new System.Windows.Forms.PictureBox();
			this.panelbr4 = new System.Windows.Forms.Panel();
			this.pictureBoxBuyukResim4 = new System.Windows.Forms.PictureBox();
			this.panelbr3 = new System.Windows.Forms.Panel();
			this.pictureBoxBuyukResim3 = new System.Windows.Forms.PictureBox();
			this.panelbr2 = new System.Windows.Forms.Panel();
			this.pictureBoxBuyukResim2 = new System.Windows.Forms.PictureBox();
			this.panelbr1 = new System.Windows.Forms.Panel();
			this.pictureBoxBuyukResim1 = new System.Windows.Forms.PictureBox();
			this.axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
			this.button_buyres_mencik = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxus3 = new System.Windows.Forms.GroupBox();
			this.label_miktar = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button_miktarcik = new System.Windows.Forms.Button();
			this.button_miktartamam = new System.Windows.Forms.Button();
			this.textBoxus1 = new System.Windows.Forms.TextBox();
			this.groupBoxus1 = new System.Windows.Forms.GroupBox();
			this.button_urun_tanimla = new System.Windows.Forms.Button();
			this.c1FlexGridus1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.button_menucik = new System.Windows.Forms.Button();
			this.comboBox2s6 = new System.Windows.Forms.ComboBox();
			this.comboBox2s5 = new System.Windows.Forms.ComboBox();
			this.comboBox2s4 = new System.Windows.Forms.ComboBox();
			this.comboBox2s3 = new System.Windows.Forms.ComboBox();
			this.comboBox2s2 = new System.Windows.Forms.ComboBox();
			this.comboBox2s1 = new System.Windows.Forms.ComboBox();
			this.check_resgos2 = new System.Windows.Forms.CheckBox();
			this.button_seciliyisec = new System.Windows.Forms.Button();
			this.labelf2_ozel5 = new System.Windows.Forms.Label();
			this.labelf2_ozel4 = new System.Windows.Forms.Label();
			this.labelf2_ozel3 = new System.Windows.Forms.Label();
			this.labelf2_ozel2 = new System.Windows.Forms.Label();
			this.labelf2_ozel1 = new System.Windows.Forms.Label();
			this.labelf2_grubu = new System.Windows.Forms.Label();
			this.textBox2s3 = new System.Windows.Forms.TextBox();
			this.labelf2_barnum = new System.Windows.Forms.Label();
			this.textBox2s2 = new System.Windows.Forms.TextBox();
			this.labelf2_uruadi = new System.Windows.Forms.Label();
			this.textBox2s1 = new System.Windows.Forms.TextBox();
			this.labelf2_kodnum = new System.Windows.Forms.Label();
			this.groupBoxus2 = new System.Windows.Forms.GroupBox();
			this.pictureBox2s1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2s5 = new System.Windows.Forms.PictureBox();
			this.pictureBox2s2 = new System.Windows.Forms.PictureBox();
			this.pictureBox2s4 = new System.Windows.Forms.PictureBox();
			this.pictureBox2s3 = new System.Windows.Forms.PictureBox();
			this.groupBoxfiydeg = new System.Windows.Forms.GroupBox();
			this.textBoxfd_oran = new System.Windows.Forms.TextBox();
			this.labelfd_oran = new System.Windows.Forms.Label();
			this.comboBoxfd_tur = new System.Windows.Forms.ComboBox();
			this.labelfd_tur = new System.Windows.Forms.Label();
			this.comboBoxfd_fiyat = new System.Windows.Forms.ComboBox();
			this.labelfd_fiyat = new System.Windows.Forms.Label();
			this.label_fiydeg_ust = new System.Windows.Forms.Label();
			this.buttonfd_menudencik = new System.Windows.Forms.Button();
			this.buttonfd_tamam = new System.Windows.Forms.Button();
			this.groupBox_progbar = new System.Windows.Forms.GroupBox();
			this.label_progbar = new System.Windows.Forms.Label();
			this.label_progbar_baslik = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.groupBoxkdvdeg = new System.Windows.Forms.GroupBox();
			this.textBoxkd_yenikdv = new System.Windows.Forms.TextBox();
			this.labelkd_yenikdv = new System.Windows.Forms.Label();
			this.comboBoxkd_eskikdv = new System.Windows.Forms.ComboBox();
			this.labelkd_eskikdv = new System.Windows.Forms.Label();
			this.label_kdvdeg_ust = new System.Windows.Forms.Label();
			this.buttonkd_menudencik = new System.Windows.Forms.Button();
			this.buttonkd_tamam = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridku1)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).BeginInit();
			this.groupBoxBuyukResim.SuspendLayout();
			this.panelbr5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).BeginInit();
			this.panelbr4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).BeginInit();
			this.panelbr3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).BeginInit();
			this.panelbr2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).BeginInit();
			this.panelbr1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).BeginInit();
			this.groupBoxus3.SuspendLayout();
			this.groupBoxus1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).BeginInit();
			this.groupBoxus2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s3)).BeginInit();
			this.groupBoxfiydeg.SuspendLayout();
			this.groupBox_progbar.SuspendLayout();
			this.groupBoxkdvdeg.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_kdvdegistir);
			this.groupBox1.Controls.Add(this.button_fiyatdegistir);
			this.groupBox1.Controls.Add(this.c1FlexGrid1);
			this.groupBox1.Controls.Add(this.comboBoxs7);
			this.groupBox1.Controls.Add(this.labelf_durum);
			this.groupBox1.Controls.Add(this.button_aktifpasif);
			this.groupBox1.Controls.Add(this.button_sil);
			this.groupBox1.Controls.Add(this.comboBoxs6);
			this.groupBox1.Controls.Add(this.comboBoxs5);
			this.groupBox1.Controls.Add(this.comboBoxs4);
			this.groupBox1.Controls.Add(this.comboBoxs3);
			this.groupBox1.Controls.Add(this.comboBoxs2);
			this.groupBox1.Controls.Add(this.comboBoxs1);
			this.groupBox1.Controls.Add(this.check_resgos);
			this.groupBox1.Controls.Add(this.button_duzenle);
			this.groupBox1.Controls.Add(this.labelf_ozel5);
			this.groupBox1.Controls.Add(this.labelf_ozel4);
			this.groupBox1.Controls.Add(this.labelf_ozel3);
			this.groupBox1.Controls.Add(this.labelf_ozel2);
			this.groupBox1.Controls.Add(this.labelf_ozel1);
			this.groupBox1.Controls.Add(this.labelf_grubu);
			this.groupBox1.Controls.Add(this.textBoxs3);
			this.groupBox1.Controls.Add(this.labelf_barnum);
			this.groupBox1.Controls.Add(this.textBoxs2);
			this.groupBox1.Controls.Add(this.labelf_uruadi);
			this.groupBox1.Controls.Add(this.textBoxs1);
			this.groupBox1.Controls.Add(this.labelf_kodnum);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Location = new System.Drawing.Point(12, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(984, 705);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// button_kdvdegistir
			// 
			this.button_kdvdegistir.AutoEllipsis = true;
			this.button_kdvdegistir.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_kdvdegistir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_kdvdegistir.Location = new System.Drawing.Point(857, 233);
			this.button_kdvdegistir.Name = "button_kdvdegistir";
			this.button_kdvdegistir.Size = new System.Drawing.Size(108, 25);
			this.button_kdvdegistir.TabIndex = 3;
			this.button_kdvdegistir.Text = "xKdvleri Değiştir";
			this.button_kdvdegistir.UseVisualStyleBackColor = true;
			this.button_kdvdegistir.Click += new System.EventHandler(this.button_kdvdegistir_Click);
			// 
			// button_fiyatdegistir
			// 
			this.button_fiyatdegistir.AutoEllipsis = true;
			this.button_fiyatdegistir.Enabled = false;
			this.button_fiyatdegistir.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_fiyatdegistir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_fiyatdegistir.Location = new System.Drawing.Point(857, 200);
			this.button_fiyatdegistir.Name = "button_fiyatdegistir";
			this.button_fiyatdegistir.Size = new System.Drawing.Size(108, 25);
			this.button_fiyatdegistir.TabIndex = 2;
			this.button_fiyatdegistir.Text = "xFiyatları Değiştir";
			this.button_fiyatdegistir.UseVisualStyleBackColor = true;
			this.button_fiyatdegistir.Click += new System.EventHandler(this.button_fiyatdegistir_Click);
			// 
			// c1FlexGrid1
			// 
			this.c1FlexGrid1.AllowEditing = false;
			this.c1FlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
			this.c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.c1FlexGrid1.ColumnInfo = "10,0,0,5,0,100,Columns:";
			this.c1FlexGrid1.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick)
									| C1.Win.C1FlexGrid.EditFlags.MultiCheck)
									| C1.Win.C1FlexGrid.EditFlags.UseNumericEditor)
									| C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)
									| C1.Win.C1FlexGrid.EditFlags.DelayedCommit)));
			this.c1FlexGrid1.ExtendLastCol = true;
			this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.c1FlexGrid1.Location = new System.Drawing.Point(14, 134);
			this.c1FlexGrid1.Name = "c1FlexGrid1";
			this.c1FlexGrid1.Rows.Count = 1;
			this.c1FlexGrid1.Rows.DefaultSize = 20;
			this.c1FlexGrid1.Rows.MinSize = 21;
			this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1FlexGrid1.Size = new System.Drawing.Size(690, 554);
			this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
			this.c1FlexGrid1.TabIndex = 118;
			this.c1FlexGrid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
			this.c1FlexGrid1.BeforeDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrid1_BeforeDragColumn);
			this.c1FlexGrid1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrid1_AfterDragColumn);
			this.c1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_BeforeSort);
			this.c1FlexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrid1_AfterSort);
			this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
			this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
			this.c1FlexGrid1.DoubleClick += new System.EventHandler(this.c1FlexGrid1_DoubleClick);
			this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
			// 
			// comboBoxs7
			// 
			this.comboBoxs7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxs7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs7.FormattingEnabled = true;
			this.comboBoxs7.Location = new System.Drawing.Point(857, 34);
			this.comboBoxs7.Name = "comboBoxs7";
			this.comboBoxs7.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs7.TabIndex = 20;
			this.comboBoxs7.SelectedValueChanged += new System.EventHandler(this.comboBoxs7_SelectedValueChanged_1);
			// 
			// labelf_durum
			// 
			this.labelf_durum.AutoEllipsis = true;
			this.labelf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_durum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_durum.Location = new System.Drawing.Point(731, 37);
			this.labelf_durum.Name = "labelf_durum";
			this.labelf_durum.Size = new System.Drawing.Size(120, 15);
			this.labelf_durum.TabIndex = 104;
			this.labelf_durum.Text = "xDurum :";
			this.labelf_durum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button_aktifpasif
			// 
			this.button_aktifpasif.AutoEllipsis = true;
			this.button_aktifpasif.Enabled = false;
			this.button_aktifpasif.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_aktifpasif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_aktifpasif.Location = new System.Drawing.Point(857, 266);
			this.button_aktifpasif.Name = "button_aktifpasif";
			this.button_aktifpasif.Size = new System.Drawing.Size(108, 25);
			this.button_aktifpasif.TabIndex = 4;
			this.button_aktifpasif.Text = "xAktif / Pasif";
			this.button_aktifpasif.UseVisualStyleBackColor = true;
			this.button_aktifpasif.Click += new System.EventHandler(this.button_aktifpasif_Click);
			// 
			// button_sil
			// 
			this.button_sil.AutoEllipsis = true;
			this.button_sil.Enabled = false;
			this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_sil.Location = new System.Drawing.Point(857, 167);
			this.button_sil.Name = "button_sil";
			this.button_sil.Size = new System.Drawing.Size(108, 25);
			this.button_sil.TabIndex = 1;
			this.button_sil.Text = "xSeçiliyi Sil";
			this.button_sil.UseVisualStyleBackColor = true;
			this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
			// 
			// comboBoxs6
			// 
			this.comboBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs6.FormattingEnabled = true;
			this.comboBoxs6.Location = new System.Drawing.Point(622, 88);
			this.comboBoxs6.Name = "comboBoxs6";
			this.comboBoxs6.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs6.TabIndex = 19;
			this.comboBoxs6.TextChanged += new System.EventHandler(this.comboBoxs6_TextChanged);
			this.comboBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs6_KeyDown);
			// 
			// comboBoxs5
			// 
			this.comboBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs5.FormattingEnabled = true;
			this.comboBoxs5.Location = new System.Drawing.Point(622, 61);
			this.comboBoxs5.Name = "comboBoxs5";
			this.comboBoxs5.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs5.TabIndex = 18;
			this.comboBoxs5.TextChanged += new System.EventHandler(this.comboBoxs5_TextChanged);
			this.comboBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs5_KeyDown);
			// 
			// comboBoxs4
			// 
			this.comboBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs4.FormattingEnabled = true;
			this.comboBoxs4.Location = new System.Drawing.Point(622, 34);
			this.comboBoxs4.Name = "comboBoxs4";
			this.comboBoxs4.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs4.TabIndex = 17;
			this.comboBoxs4.TextChanged += new System.EventHandler(this.comboBoxs4_TextChanged);
			this.comboBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs4_KeyDown);
			// 
			// comboBoxs3
			// 
			this.comboBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs3.FormattingEnabled = true;
			this.comboBoxs3.Location = new System.Drawing.Point(387, 88);
			this.comboBoxs3.Name = "comboBoxs3";
			this.comboBoxs3.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs3.TabIndex = 16;
			this.comboBoxs3.TextChanged += new System.EventHandler(this.comboBoxs3_TextChanged);
			this.comboBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs3_KeyDown);
			// 
			// comboBoxs2
			// 
			this.comboBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs2.FormattingEnabled = true;
			this.comboBoxs2.Location = new System.Drawing.Point(387, 61);
			this.comboBoxs2.Name = "comboBoxs2";
			this.comboBoxs2.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs2.TabIndex = 15;
			this.comboBoxs2.TextChanged += new System.EventHandler(this.comboBoxs2_TextChanged);
			this.comboBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs2_KeyDown);
			// 
			// comboBoxs1
			// 
			this.comboBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxs1.FormattingEnabled = true;
			this.comboBoxs1.Location = new System.Drawing.Point(387, 34);
			this.comboBoxs1.Name = "comboBoxs1";
			this.comboBoxs1.Size = new System.Drawing.Size(107, 23);
			this.comboBoxs1.TabIndex = 14;
			this.comboBoxs1.TextChanged += new System.EventHandler(this.comboBoxs1_TextChanged);
			this.comboBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxs1_KeyDown);
			// 
			// check_resgos
			// 
			this.check_resgos.AutoEllipsis = true;
			this.check_resgos.Location = new System.Drawing.Point(857, 403);
			this.check_resgos.Name = "check_resgos";
			this.check_resgos.Size = new System.Drawing.Size(107, 17);
			this.check_resgos.TabIndex = 44;
			this.check_resgos.Text = "xResimleri Göster";
			this.check_resgos.UseVisualStyleBackColor = true;
			this.check_resgos.CheckedChanged += new System.EventHandler(this.check_resgos_CheckedChanged);
			// 
			// button_duzenle
			// 
			this.button_duzenle.AutoEllipsis = true;
			this.button_duzenle.Enabled = false;
			this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_duzenle.Location = new System.Drawing.Point(857, 134);
			this.button_duzenle.Name = "button_duzenle";
			this.button_duzenle.Size = new System.Drawing.Size(108, 25);
			this.button_duzenle.TabIndex = 0;
			this.button_duzenle.Text = "xSeçiliyi Düzenle";
			this.button_duzenle.UseVisualStyleBackColor = true;
			this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
			// 
			// labelf_ozel5
			// 
			this.labelf_ozel5.AutoEllipsis = true;
			this.labelf_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_ozel5.Location = new System.Drawing.Point(496, 91);
			this.labelf_ozel5.Name = "labelf_ozel5";
			this.labelf_ozel5.Size = new System.Drawing.Size(120, 15);
			this.labelf_ozel5.TabIndex = 36;
			this.labelf_ozel5.Text = "xÖzellik 5 :";
			this.labelf_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf_ozel4
			// 
			this.labelf_ozel4.AutoEllipsis = true;
			this.labelf_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_ozel4.Location = new System.Drawing.Point(496, 64);
			this.labelf_ozel4.Name = "labelf_ozel4";
			this.labelf_ozel4.Size = new System.Drawing.Size(120, 15);
			this.labelf_ozel4.TabIndex = 34;
			this.labelf_ozel4.Text = "xÖzellik 4 :";
			this.labelf_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf_ozel3
			// 
			this.labelf_ozel3.AutoEllipsis = true;
			this.labelf_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_ozel3.Location = new System.Drawing.Point(496, 37);
			this.labelf_ozel3.Name = "labelf_ozel3";
			this.labelf_ozel3.Size = new System.Drawing.Size(120, 15);
			this.labelf_ozel3.TabIndex = 32;
			this.labelf_ozel3.Text = "xÖzellik 3 :";
			this.labelf_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf_ozel2
			// 
			this.labelf_ozel2.AutoEllipsis = true;
			this.labelf_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_ozel2.Location = new System.Drawing.Point(261, 91);
			this.labelf_ozel2.Name = "labelf_ozel2";
			this.labelf_ozel2.Size = new System.Drawing.Size(120, 15);
			this.labelf_ozel2.TabIndex = 30;
			this.labelf_ozel2.Text = "xÖzellik 2 :";
			this.labelf_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf_ozel1
			// 
			this.labelf_ozel1.AutoEllipsis = true;
			this.labelf_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_ozel1.Location = new System.Drawing.Point(261, 64);
			this.labelf_ozel1.Name = "labelf_ozel1";
			this.labelf_ozel1.Size = new System.Drawing.Size(120, 15);
			this.labelf_ozel1.TabIndex = 28;
			this.labelf_ozel1.Text = "xÖzellik 1 :";
			this.labelf_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf_grubu
			// 
			this.labelf_grubu.AutoEllipsis = true;
			this.labelf_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_grubu.Location = new System.Drawing.Point(261, 37);
			this.labelf_grubu.Name = "labelf_grubu";
			this.labelf_grubu.Size = new System.Drawing.Size(120, 15);
			this.labelf_grubu.TabIndex = 26;
			this.labelf_grubu.Text = "xGrubu :";
			this.labelf_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxs3
			// 
			this.textBoxs3.AcceptsReturn = true;
			this.textBoxs3.AcceptsTab = true;
			this.textBoxs3.BackColor = System.Drawing.Color.White;
			this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxs3.Location = new System.Drawing.Point(152, 88);
			this.textBoxs3.Name = "textBoxs3";
			this.textBoxs3.Size = new System.Drawing.Size(107, 21);
			this.textBoxs3.TabIndex = 13;
			this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
			this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
			// 
			// labelf_barnum
			// 
			this.labelf_barnum.AutoEllipsis = true;
			this.labelf_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_barnum.Location = new System.Drawing.Point(26, 91);
			this.labelf_barnum.Name = "labelf_barnum";
			this.labelf_barnum.Size = new System.Drawing.Size(120, 15);
			this.labelf_barnum.TabIndex = 24;
			this.labelf_barnum.Text = "xBarkod Numarası :";
			this.labelf_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxs2
			// 
			this.textBoxs2.AcceptsReturn = true;
			this.textBoxs2.AcceptsTab = true;
			this.textBoxs2.BackColor = System.Drawing.Color.White;
			this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxs2.Location = new System.Drawing.Point(152, 61);
			this.textBoxs2.Name = "textBoxs2";
			this.textBoxs2.Size = new System.Drawing.Size(107, 21);
			this.textBoxs2.TabIndex = 12;
			this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
			this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
			// 
			// labelf_uruadi
			// 
			this.labelf_uruadi.AutoEllipsis = true;
			this.labelf_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_uruadi.Location = new System.Drawing.Point(26, 64);
			this.labelf_uruadi.Name = "labelf_uruadi";
			this.labelf_uruadi.Size = new System.Drawing.Size(120, 15);
			this.labelf_uruadi.TabIndex = 22;
			this.labelf_uruadi.Text = "xAdı :";
			this.labelf_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxs1
			// 
			this.textBoxs1.AcceptsReturn = true;
			this.textBoxs1.AcceptsTab = true;
			this.textBoxs1.BackColor = System.Drawing.Color.White;
			this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxs1.Location = new System.Drawing.Point(152, 34);
			this.textBoxs1.Name = "textBoxs1";
			this.textBoxs1.Size = new System.Drawing.Size(107, 21);
			this.textBoxs1.TabIndex = 11;
			this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
			this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
			// 
			// labelf_kodnum
			// 
			this.labelf_kodnum.AutoEllipsis = true;
			this.labelf_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf_kodnum.Location = new System.Drawing.Point(26, 37);
			this.labelf_kodnum.Name = "labelf_kodnum";
			this.labelf_kodnum.Size = new System.Drawing.Size(120, 15);
			this.labelf_kodnum.TabIndex = 20;
			this.labelf_kodnum.Text = "xKod Numarası :";
			this.labelf_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.pictureBoxs1);
			this.groupBox2.Controls.Add(this.pictureBoxs5);
			this.groupBox2.Controls.Add(this.pictureBoxs2);
			this.groupBox2.Controls.Add(this.pictureBoxs4);
			this.groupBox2.Controls.Add(this.pictureBoxs3);
			this.groupBox2.Location = new System.Drawing.Point(705, 128);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(129, 561);
			this.groupBox2.TabIndex = 43;
			this.groupBox2.TabStop = false;
			this.groupBox2.Visible = false;
			// 
			// pictureBoxs1
			// 
			this.pictureBoxs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxs1.Location = new System.Drawing.Point(10, 18);
			this.pictureBoxs1.Name = "pictureBoxs1";
			this.pictureBoxs1.Size = new System.Drawing.Size(108, 62);
			this.pictureBoxs1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxs1.TabIndex = 38;
			this.pictureBoxs1.TabStop = false;
			this.pictureBoxs1.DoubleClick += new System.EventHandler(this.pictureBoxs1_DoubleClick);
			// 
			// pictureBoxs5
			// 
			this.pictureBoxs5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxs5.Location = new System.Drawing.Point(10, 318);
			this.pictureBoxs5.Name = "pictureBoxs5";
			this.pictureBoxs5.Size = new System.Drawing.Size(108, 62);
			this.pictureBoxs5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxs5.TabIndex = 42;
			this.pictureBoxs5.TabStop = false;
			this.pictureBoxs5.DoubleClick += new System.EventHandler(this.pictureBoxs5_DoubleClick);
			// 
			// pictureBoxs2
			// 
			this.pictureBoxs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxs2.Location = new System.Drawing.Point(10, 93);
			this.pictureBoxs2.Name = "pictureBoxs2";
			this.pictureBoxs2.Size = new System.Drawing.Size(108, 62);
			this.pictureBoxs2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxs2.TabIndex = 39;
			this.pictureBoxs2.TabStop = false;
			this.pictureBoxs2.DoubleClick += new System.EventHandler(this.pictureBoxs2_DoubleClick);
			// 
			// pictureBoxs4
			// 
			this.pictureBoxs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxs4.Location = new System.Drawing.Point(10, 243);
			this.pictureBoxs4.Name = "pictureBoxs4";
			this.pictureBoxs4.Size = new System.Drawing.Size(108, 62);
			this.pictureBoxs4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxs4.TabIndex = 41;
			this.pictureBoxs4.TabStop = false;
			this.pictureBoxs4.DoubleClick += new System.EventHandler(this.pictureBoxs4_DoubleClick);
			// 
			// pictureBoxs3
			// 
			this.pictureBoxs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxs3.Location = new System.Drawing.Point(10, 168);
			this.pictureBoxs3.Name = "pictureBoxs3";
			this.pictureBoxs3.Size = new System.Drawing.Size(108, 62);
			this.pictureBoxs3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxs3.TabIndex = 40;
			this.pictureBoxs3.TabStop = false;
			this.pictureBoxs3.DoubleClick += new System.EventHandler(this.pictureBoxs3_DoubleClick);
			// 
			// timer1
			// 
			this.timer1.Interval = 300;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.c1FlexGridku1TextBox);
			this.groupBox3.Controls.Add(this.c1FlexGridku1);
			this.groupBox3.Controls.Add(this.panel5);
			this.groupBox3.Controls.Add(this.panel4);
			this.groupBox3.Controls.Add(this.panel3);
			this.groupBox3.Controls.Add(this.panel2);
			this.groupBox3.Controls.Add(this.panel1);
			this.groupBox3.Controls.Add(this.axTabControl1);
			this.groupBox3.Controls.Add(this.textBox9);
			this.groupBox3.Controls.Add(this.label_erkuymik);
			this.groupBox3.Controls.Add(this.button_tumunusil);
			this.groupBox3.Controls.Add(this.label_kulurun);
			this.groupBox3.Controls.Add(this.button_securuncikart);
			this.groupBox3.Controls.Add(this.button_urunekle);
			this.groupBox3.Controls.Add(this.button_menuden_cik);
			this.groupBox3.Controls.Add(this.button_farkli_kaydet);
			this.groupBox3.Controls.Add(this.button_fotobuy);
			this.groupBox3.Controls.Add(this.button_fotokal);
			this.groupBox3.Controls.Add(this.button_fotoyuk);
			this.groupBox3.Controls.Add(this.label_foto);
			this.groupBox3.Controls.Add(this.label_ozel5);
			this.groupBox3.Controls.Add(this.comboBox7);
			this.groupBox3.Controls.Add(this.label_ozel4);
			this.groupBox3.Controls.Add(this.comboBox6);
			this.groupBox3.Controls.Add(this.label_ozel3);
			this.groupBox3.Controls.Add(this.comboBox5);
			this.groupBox3.Controls.Add(this.label_ozel2);
			this.groupBox3.Controls.Add(this.comboBox4);
			this.groupBox3.Controls.Add(this.label_ozel1);
			this.groupBox3.Controls.Add(this.comboBox3);
			this.groupBox3.Controls.Add(this.comboBoxkd4);
			this.groupBox3.Controls.Add(this.comboBoxpt4);
			this.groupBox3.Controls.Add(this.textBox8);
			this.groupBox3.Controls.Add(this.label_satfi3);
			this.groupBox3.Controls.Add(this.comboBoxkd3);
			this.groupBox3.Controls.Add(this.comboBoxpt3);
			this.groupBox3.Controls.Add(this.textBox7);
			this.groupBox3.Controls.Add(this.label_satfi2);
			this.groupBox3.Controls.Add(this.comboBoxkd2);
			this.groupBox3.Controls.Add(this.comboBoxpt2);
			this.groupBox3.Controls.Add(this.textBox6);
			this.groupBox3.Controls.Add(this.label_satfi1);
			this.groupBox3.Controls.Add(this.label_grubu);
			this.groupBox3.Controls.Add(this.comboBox2);
			this.groupBox3.Controls.Add(this.textBox3);
			this.groupBox3.Controls.Add(this.label_kdvora);
			this.groupBox3.Controls.Add(this.button_kaydet_cik);
			this.groupBox3.Controls.Add(this.label_olcbir);
			this.groupBox3.Controls.Add(this.comboBox1);
			this.groupBox3.Controls.Add(this.textBox2);
			this.groupBox3.Controls.Add(this.label_uruadi);
			this.groupBox3.Controls.Add(this.textBox4);
			this.groupBox3.Controls.Add(this.label_barnum);
			this.groupBox3.Controls.Add(this.textBox1);
			this.groupBox3.Controls.Add(this.label_kodnum);
			this.groupBox3.Controls.Add(this.shapeContainer1);
			this.groupBox3.Location = new System.Drawing.Point(72, 60);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(865, 608);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			// 
			// c1FlexGridku1TextBox
			// 
			this.c1FlexGridku1TextBox.Location = new System.Drawing.Point(143, 582);
			this.c1FlexGridku1TextBox.Name = "c1FlexGridku1TextBox";
			this.c1FlexGridku1TextBox.Size = new System.Drawing.Size(100, 20);
			this.c1FlexGridku1TextBox.TabIndex = 118;
			this.c1FlexGridku1TextBox.Visible = false;
			// 
			// c1FlexGridku1
			// 
			this.c1FlexGridku1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
			this.c1FlexGridku1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.c1FlexGridku1.ColumnInfo = "10,0,0,5,0,100,Columns:";
			this.c1FlexGridku1.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick)
									| C1.Win.C1FlexGrid.EditFlags.MultiCheck)
									| C1.Win.C1FlexGrid.EditFlags.UseNumericEditor)
									| C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)
									| C1.Win.C1FlexGrid.EditFlags.DelayedCommit)));
			this.c1FlexGridku1.ExtendLastCol = true;
			this.c1FlexGridku1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.c1FlexGridku1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.c1FlexGridku1.Location = new System.Drawing.Point(143, 440);
			this.c1FlexGridku1.Name = "c1FlexGridku1";
			this.c1FlexGridku1.Rows.Count = 1;
			this.c1FlexGridku1.Rows.DefaultSize = 20;
			this.c1FlexGridku1.Rows.MinSize = 21;
			this.c1FlexGridku1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1FlexGridku1.Size = new System.Drawing.Size(549, 136);
			this.c1FlexGridku1.StyleInfo = resources.GetString("c1FlexGridku1.StyleInfo");
			this.c1FlexGridku1.TabIndex = 117;
			this.c1FlexGridku1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
			this.c1FlexGridku1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridku1_AfterResizeColumn);
			this.c1FlexGridku1.SelChange += new System.EventHandler(this.c1FlexGridku1_SelChange);
			this.c1FlexGridku1.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridku1_BeforeEdit);
			this.c1FlexGridku1.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridku1_StartEdit);
			this.c1FlexGridku1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridku1_AfterEdit);
			this.c1FlexGridku1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.c1FlexGridku1_KeyPressEdit);
			this.c1FlexGridku1.MouseHover += new System.EventHandler(this.c1FlexGridku1_MouseHover);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.pictureBox5);
			this.panel5.Controls.Add(this.textBoxp5);
			this.panel5.Location = new System.Drawing.Point(482, 226);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(213, 134);
			this.panel5.TabIndex = 116;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Location = new System.Drawing.Point(3, 26);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(206, 104);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox5.TabIndex = 9;
			this.pictureBox5.TabStop = false;
			this.pictureBox5.DoubleClick += new System.EventHandler(this.pictureBox5_DoubleClick);
			// 
			// textBoxp5
			// 
			this.textBoxp5.AcceptsReturn = true;
			this.textBoxp5.AcceptsTab = true;
			this.textBoxp5.BackColor = System.Drawing.Color.White;
			this.textBoxp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxp5.Location = new System.Drawing.Point(3, 4);
			this.textBoxp5.Name = "textBoxp5";
			this.textBoxp5.ReadOnly = true;
			this.textBoxp5.Size = new System.Drawing.Size(206, 21);
			this.textBoxp5.TabIndex = 8;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.pictureBox4);
			this.panel4.Controls.Add(this.textBoxp4);
			this.panel4.Location = new System.Drawing.Point(482, 226);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(213, 134);
			this.panel4.TabIndex = 115;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Location = new System.Drawing.Point(3, 26);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(206, 104);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 10;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.DoubleClick += new System.EventHandler(this.pictureBox4_DoubleClick);
			// 
			// textBoxp4
			// 
			this.textBoxp4.AcceptsReturn = true;
			this.textBoxp4.AcceptsTab = true;
			this.textBoxp4.BackColor = System.Drawing.Color.White;
			this.textBoxp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxp4.Location = new System.Drawing.Point(3, 4);
			this.textBoxp4.Name = "textBoxp4";
			this.textBoxp4.ReadOnly = true;
			this.textBoxp4.Size = new System.Drawing.Size(206, 21);
			this.textBoxp4.TabIndex = 9;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.pictureBox3);
			this.panel3.Controls.Add(this.textBoxp3);
			this.panel3.Location = new System.Drawing.Point(482, 226);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(213, 134);
			this.panel3.TabIndex = 114;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(3, 26);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(206, 104);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 10;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox3_DoubleClick);
			// 
			// textBoxp3
			// 
			this.textBoxp3.AcceptsReturn = true;
			this.textBoxp3.AcceptsTab = true;
			this.textBoxp3.BackColor = System.Drawing.Color.White;
			this.textBoxp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxp3.Location = new System.Drawing.Point(3, 4);
			this.textBoxp3.Name = "textBoxp3";
			this.textBoxp3.ReadOnly = true;
			this.textBoxp3.Size = new System.Drawing.Size(206, 21);
			this.textBoxp3.TabIndex = 9;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.textBoxp2);
			this.panel2.Location = new System.Drawing.Point(482, 226);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(213, 134);
			this.panel2.TabIndex = 113;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(3, 26);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(206, 104);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 10;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
			// 
			// textBoxp2
			// 
			this.textBoxp2.AcceptsReturn = true;
			this.textBoxp2.AcceptsTab = true;
			this.textBoxp2.BackColor = System.Drawing.Color.White;
			this.textBoxp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxp2.Location = new System.Drawing.Point(3, 4);
			this.textBoxp2.Name = "textBoxp2";
			this.textBoxp2.ReadOnly = true;
			this.textBoxp2.Size = new System.Drawing.Size(206, 21);
			this.textBoxp2.TabIndex = 9;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.textBoxp1);
			this.panel1.Location = new System.Drawing.Point(482, 226);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(213, 134);
			this.panel1.TabIndex = 112;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(3, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(206, 104);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 10;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
			// 
			// textBoxp1
			// 
			this.textBoxp1.AcceptsReturn = true;
			this.textBoxp1.AcceptsTab = true;
			this.textBoxp1.BackColor = System.Drawing.Color.White;
			this.textBoxp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxp1.Location = new System.Drawing.Point(3, 4);
			this.textBoxp1.Name = "textBoxp1";
			this.textBoxp1.ReadOnly = true;
			this.textBoxp1.Size = new System.Drawing.Size(206, 21);
			this.textBoxp1.TabIndex = 9;
			// 
			// axTabControl1
			// 
			this.axTabControl1.Location = new System.Drawing.Point(481, 206);
			this.axTabControl1.Name = "axTabControl1";
			this.axTabControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControl1.OcxState")));
			this.axTabControl1.Size = new System.Drawing.Size(215, 155);
			this.axTabControl1.TabIndex = 26;
			this.axTabControl1.SelectedChanged += new AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler(this.axTabControl1_SelectedChanged);
			// 
			// textBox9
			// 
			this.textBox9.AcceptsReturn = true;
			this.textBox9.AcceptsTab = true;
			this.textBox9.BackColor = System.Drawing.Color.White;
			this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox9.Location = new System.Drawing.Point(143, 234);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(215, 21);
			this.textBox9.TabIndex = 6;
			this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
			this.textBox9.Leave += new System.EventHandler(this.textBox9_Leave);
			// 
			// label_erkuymik
			// 
			this.label_erkuymik.AutoEllipsis = true;
			this.label_erkuymik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_erkuymik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_erkuymik.Location = new System.Drawing.Point(7, 237);
			this.label_erkuymik.Name = "label_erkuymik";
			this.label_erkuymik.Size = new System.Drawing.Size(130, 15);
			this.label_erkuymik.TabIndex = 71;
			this.label_erkuymik.Text = "xErken Uyarı Miktarı :";
			this.label_erkuymik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button_tumunusil
			// 
			this.button_tumunusil.AutoEllipsis = true;
			this.button_tumunusil.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_tumunusil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_tumunusil.Location = new System.Drawing.Point(723, 506);
			this.button_tumunusil.Name = "button_tumunusil";
			this.button_tumunusil.Size = new System.Drawing.Size(108, 25);
			this.button_tumunusil.TabIndex = 32;
			this.button_tumunusil.Text = "xTümünü Sil";
			this.button_tumunusil.UseVisualStyleBackColor = true;
			this.button_tumunusil.Click += new System.EventHandler(this.button_tumunusil_Click);
			// 
			// label_kulurun
			// 
			this.label_kulurun.AutoEllipsis = true;
			this.label_kulurun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_kulurun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_kulurun.Location = new System.Drawing.Point(476, 392);
			this.label_kulurun.Name = "label_kulurun";
			this.label_kulurun.Size = new System.Drawing.Size(220, 13);
			this.label_kulurun.TabIndex = 65;
			this.label_kulurun.Text = "xÜretilen Üründe Kullanılan Ürün Listesi";
			this.label_kulurun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button_securuncikart
			// 
			this.button_securuncikart.AutoEllipsis = true;
			this.button_securuncikart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_securuncikart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_securuncikart.Location = new System.Drawing.Point(723, 473);
			this.button_securuncikart.Name = "button_securuncikart";
			this.button_securuncikart.Size = new System.Drawing.Size(108, 25);
			this.button_securuncikart.TabIndex = 31;
			this.button_securuncikart.Text = "xSeçiliyi Sil";
			this.button_securuncikart.UseVisualStyleBackColor = true;
			this.button_securuncikart.Click += new System.EventHandler(this.button_securuncikart_Click);
			// 
			// button_urunekle
			// 
			this.button_urunekle.AutoEllipsis = true;
			this.button_urunekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_urunekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_urunekle.Location = new System.Drawing.Point(723, 440);
			this.button_urunekle.Name = "button_urunekle";
			this.button_urunekle.Size = new System.Drawing.Size(108, 25);
			this.button_urunekle.TabIndex = 30;
			this.button_urunekle.Text = "xÜrün Ekle";
			this.button_urunekle.UseVisualStyleBackColor = true;
			this.button_urunekle.Click += new System.EventHandler(this.button_urunekle_Click);
			// 
			// button_menuden_cik
			// 
			this.button_menuden_cik.AutoEllipsis = true;
			this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_menuden_cik.Location = new System.Drawing.Point(723, 113);
			this.button_menuden_cik.Name = "button_menuden_cik";
			this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
			this.button_menuden_cik.TabIndex = 25;
			this.button_menuden_cik.Text = "xMenüden Çık";
			this.button_menuden_cik.UseVisualStyleBackColor = true;
			this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
			// 
			// button_farkli_kaydet
			// 
			this.button_farkli_kaydet.AutoEllipsis = true;
			this.button_farkli_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_farkli_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_farkli_kaydet.Location = new System.Drawing.Point(723, 80);
			this.button_farkli_kaydet.Name = "button_farkli_kaydet";
			this.button_farkli_kaydet.Size = new System.Drawing.Size(108, 25);
			this.button_farkli_kaydet.TabIndex = 24;
			this.button_farkli_kaydet.Text = "xFarklı Kaydet";
			this.button_farkli_kaydet.UseVisualStyleBackColor = true;
			this.button_farkli_kaydet.Click += new System.EventHandler(this.button_farkli_kaydet_Click);
			// 
			// button_fotobuy
			// 
			this.button_fotobuy.AutoEllipsis = true;
			this.button_fotobuy.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_fotobuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_fotobuy.Location = new System.Drawing.Point(723, 294);
			this.button_fotobuy.Name = "button_fotobuy";
			this.button_fotobuy.Size = new System.Drawing.Size(108, 25);
			this.button_fotobuy.TabIndex = 29;
			this.button_fotobuy.Text = "xBüyük Resim";
			this.button_fotobuy.UseVisualStyleBackColor = true;
			this.button_fotobuy.Click += new System.EventHandler(this.button_fotobuy_Click);
			// 
			// button_fotokal
			// 
			this.button_fotokal.AutoEllipsis = true;
			this.button_fotokal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_fotokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_fotokal.Location = new System.Drawing.Point(723, 261);
			this.button_fotokal.Name = "button_fotokal";
			this.button_fotokal.Size = new System.Drawing.Size(108, 25);
			this.button_fotokal.TabIndex = 28;
			this.button_fotokal.Text = "xResimi Kaldır";
			this.button_fotokal.UseVisualStyleBackColor = true;
			this.button_fotokal.Click += new System.EventHandler(this.button_fotokal_Click);
			// 
			// button_fotoyuk
			// 
			this.button_fotoyuk.AutoEllipsis = true;
			this.button_fotoyuk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_fotoyuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_fotoyuk.Location = new System.Drawing.Point(723, 228);
			this.button_fotoyuk.Name = "button_fotoyuk";
			this.button_fotoyuk.Size = new System.Drawing.Size(108, 25);
			this.button_fotoyuk.TabIndex = 27;
			this.button_fotoyuk.Text = "xResim Yükle";
			this.button_fotoyuk.UseVisualStyleBackColor = true;
			this.button_fotoyuk.Click += new System.EventHandler(this.button_fotoyuk_Click);
			// 
			// label_foto
			// 
			this.label_foto.AutoEllipsis = true;
			this.label_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_foto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_foto.Location = new System.Drawing.Point(363, 206);
			this.label_foto.Name = "label_foto";
			this.label_foto.Size = new System.Drawing.Size(115, 15);
			this.label_foto.TabIndex = 59;
			this.label_foto.Text = "xResim :";
			this.label_foto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_ozel5
			// 
			this.label_ozel5.AutoEllipsis = true;
			this.label_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_ozel5.Location = new System.Drawing.Point(363, 175);
			this.label_ozel5.Name = "label_ozel5";
			this.label_ozel5.Size = new System.Drawing.Size(115, 15);
			this.label_ozel5.TabIndex = 58;
			this.label_ozel5.Text = "xÖzellik 5 :";
			this.label_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox7
			// 
			this.comboBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Location = new System.Drawing.Point(481, 171);
			this.comboBox7.MaxLength = 255;
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(215, 23);
			this.comboBox7.TabIndex = 22;
			this.comboBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox7_KeyDown);
			// 
			// label_ozel4
			// 
			this.label_ozel4.AutoEllipsis = true;
			this.label_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_ozel4.Location = new System.Drawing.Point(363, 144);
			this.label_ozel4.Name = "label_ozel4";
			this.label_ozel4.Size = new System.Drawing.Size(115, 15);
			this.label_ozel4.TabIndex = 56;
			this.label_ozel4.Text = "xÖzellik 4 :";
			this.label_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox6
			// 
			this.comboBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Location = new System.Drawing.Point(481, 140);
			this.comboBox6.MaxLength = 255;
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(215, 23);
			this.comboBox6.TabIndex = 21;
			this.comboBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox6_KeyDown);
			// 
			// label_ozel3
			// 
			this.label_ozel3.AutoEllipsis = true;
			this.label_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_ozel3.Location = new System.Drawing.Point(363, 113);
			this.label_ozel3.Name = "label_ozel3";
			this.label_ozel3.Size = new System.Drawing.Size(115, 15);
			this.label_ozel3.TabIndex = 54;
			this.label_ozel3.Text = "xÖzellik 3 :";
			this.label_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox5
			// 
			this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Location = new System.Drawing.Point(481, 109);
			this.comboBox5.MaxLength = 255;
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(215, 23);
			this.comboBox5.TabIndex = 20;
			this.comboBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox5_KeyDown);
			// 
			// label_ozel2
			// 
			this.label_ozel2.AutoEllipsis = true;
			this.label_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_ozel2.Location = new System.Drawing.Point(363, 82);
			this.label_ozel2.Name = "label_ozel2";
			this.label_ozel2.Size = new System.Drawing.Size(115, 15);
			this.label_ozel2.TabIndex = 52;
			this.label_ozel2.Text = "xÖzellik 2 :";
			this.label_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox4
			// 
			this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Location = new System.Drawing.Point(481, 78);
			this.comboBox4.MaxLength = 255;
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(215, 23);
			this.comboBox4.TabIndex = 19;
			this.comboBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox4_KeyDown);
			// 
			// label_ozel1
			// 
			this.label_ozel1.AutoEllipsis = true;
			this.label_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_ozel1.Location = new System.Drawing.Point(363, 51);
			this.label_ozel1.Name = "label_ozel1";
			this.label_ozel1.Size = new System.Drawing.Size(115, 15);
			this.label_ozel1.TabIndex = 50;
			this.label_ozel1.Text = "xÖzellik 1 :";
			this.label_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox3
			// 
			this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Location = new System.Drawing.Point(481, 47);
			this.comboBox3.MaxLength = 255;
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(215, 23);
			this.comboBox3.TabIndex = 18;
			this.comboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox3_KeyDown);
			// 
			// comboBoxkd4
			// 
			this.comboBoxkd4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxkd4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxkd4.FormattingEnabled = true;
			this.comboBoxkd4.Location = new System.Drawing.Point(282, 342);
			this.comboBoxkd4.Name = "comboBoxkd4";
			this.comboBoxkd4.Size = new System.Drawing.Size(76, 23);
			this.comboBoxkd4.TabIndex = 17;
			this.comboBoxkd4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd4_KeyDown);
			// 
			// comboBoxpt4
			// 
			this.comboBoxpt4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxpt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxpt4.FormattingEnabled = true;
			this.comboBoxpt4.Location = new System.Drawing.Point(226, 342);
			this.comboBoxpt4.Name = "comboBoxpt4";
			this.comboBoxpt4.Size = new System.Drawing.Size(50, 23);
			this.comboBoxpt4.TabIndex = 16;
			this.comboBoxpt4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt4_KeyDown);
			// 
			// textBox8
			// 
			this.textBox8.AcceptsReturn = true;
			this.textBox8.AcceptsTab = true;
			this.textBox8.BackColor = System.Drawing.Color.White;
			this.textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox8.Location = new System.Drawing.Point(143, 343);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(77, 21);
			this.textBox8.TabIndex = 15;
			this.textBox8.Enter += new System.EventHandler(this.textBox8_Enter);
			this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
			this.textBox8.Leave += new System.EventHandler(this.textBox8_Leave);
			// 
			// label_satfi3
			// 
			this.label_satfi3.AutoEllipsis = true;
			this.label_satfi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_satfi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_satfi3.Location = new System.Drawing.Point(7, 346);
			this.label_satfi3.Name = "label_satfi3";
			this.label_satfi3.Size = new System.Drawing.Size(130, 15);
			this.label_satfi3.TabIndex = 45;
			this.label_satfi3.Text = "xSatış Fiyatı 3 :";
			this.label_satfi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxkd3
			// 
			this.comboBoxkd3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxkd3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxkd3.FormattingEnabled = true;
			this.comboBoxkd3.Location = new System.Drawing.Point(282, 311);
			this.comboBoxkd3.Name = "comboBoxkd3";
			this.comboBoxkd3.Size = new System.Drawing.Size(76, 23);
			this.comboBoxkd3.TabIndex = 14;
			this.comboBoxkd3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd3_KeyDown);
			// 
			// comboBoxpt3
			// 
			this.comboBoxpt3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxpt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxpt3.FormattingEnabled = true;
			this.comboBoxpt3.Location = new System.Drawing.Point(226, 311);
			this.comboBoxpt3.Name = "comboBoxpt3";
			this.comboBoxpt3.Size = new System.Drawing.Size(50, 23);
			this.comboBoxpt3.TabIndex = 13;
			this.comboBoxpt3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt3_KeyDown);
			// 
			// textBox7
			// 
			this.textBox7.AcceptsReturn = true;
			this.textBox7.AcceptsTab = true;
			this.textBox7.BackColor = System.Drawing.Color.White;
			this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox7.Location = new System.Drawing.Point(143, 312);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(77, 21);
			this.textBox7.TabIndex = 12;
			this.textBox7.Enter += new System.EventHandler(this.textBox7_Enter);
			this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
			this.textBox7.Leave += new System.EventHandler(this.textBox7_Leave);
			// 
			// label_satfi2
			// 
			this.label_satfi2.AutoEllipsis = true;
			this.label_satfi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_satfi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_satfi2.Location = new System.Drawing.Point(7, 315);
			this.label_satfi2.Name = "label_satfi2";
			this.label_satfi2.Size = new System.Drawing.Size(130, 15);
			this.label_satfi2.TabIndex = 41;
			this.label_satfi2.Text = "xSatış Fiyatı 2 :";
			this.label_satfi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxkd2
			// 
			this.comboBoxkd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxkd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxkd2.FormattingEnabled = true;
			this.comboBoxkd2.Location = new System.Drawing.Point(282, 280);
			this.comboBoxkd2.Name = "comboBoxkd2";
			this.comboBoxkd2.Size = new System.Drawing.Size(76, 23);
			this.comboBoxkd2.TabIndex = 11;
			this.comboBoxkd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd2_KeyDown);
			// 
			// comboBoxpt2
			// 
			this.comboBoxpt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxpt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxpt2.FormattingEnabled = true;
			this.comboBoxpt2.Location = new System.Drawing.Point(226, 280);
			this.comboBoxpt2.Name = "comboBoxpt2";
			this.comboBoxpt2.Size = new System.Drawing.Size(50, 23);
			this.comboBoxpt2.TabIndex = 10;
			this.comboBoxpt2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxpt2_KeyDown);
			// 
			// textBox6
			// 
			this.textBox6.AcceptsReturn = true;
			this.textBox6.AcceptsTab = true;
			this.textBox6.BackColor = System.Drawing.Color.White;
			this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox6.Location = new System.Drawing.Point(143, 281);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(77, 21);
			this.textBox6.TabIndex = 9;
			this.textBox6.Enter += new System.EventHandler(this.textBox6_Enter);
			this.textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
			this.textBox6.Leave += new System.EventHandler(this.textBox6_Leave);
			// 
			// label_satfi1
			// 
			this.label_satfi1.AutoEllipsis = true;
			this.label_satfi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_satfi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_satfi1.Location = new System.Drawing.Point(7, 284);
			this.label_satfi1.Name = "label_satfi1";
			this.label_satfi1.Size = new System.Drawing.Size(130, 15);
			this.label_satfi1.TabIndex = 37;
			this.label_satfi1.Text = "xSatış Fiyatı 1 :";
			this.label_satfi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_grubu
			// 
			this.label_grubu.AutoEllipsis = true;
			this.label_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_grubu.Location = new System.Drawing.Point(7, 206);
			this.label_grubu.Name = "label_grubu";
			this.label_grubu.Size = new System.Drawing.Size(130, 15);
			this.label_grubu.TabIndex = 30;
			this.label_grubu.Text = "xGrubu :";
			this.label_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox2
			// 
			this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(143, 202);
			this.comboBox2.MaxLength = 100;
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(215, 23);
			this.comboBox2.TabIndex = 5;
			this.comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2_KeyDown);
			// 
			// textBox3
			// 
			this.textBox3.AcceptsReturn = true;
			this.textBox3.AcceptsTab = true;
			this.textBox3.BackColor = System.Drawing.Color.White;
			this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox3.Location = new System.Drawing.Point(143, 141);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(215, 21);
			this.textBox3.TabIndex = 3;
			this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
			// 
			// label_kdvora
			// 
			this.label_kdvora.AutoEllipsis = true;
			this.label_kdvora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_kdvora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_kdvora.Location = new System.Drawing.Point(7, 144);
			this.label_kdvora.Name = "label_kdvora";
			this.label_kdvora.Size = new System.Drawing.Size(130, 15);
			this.label_kdvora.TabIndex = 27;
			this.label_kdvora.Text = "xKdv Oranı % :";
			this.label_kdvora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button_kaydet_cik
			// 
			this.button_kaydet_cik.AutoEllipsis = true;
			this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_kaydet_cik.Location = new System.Drawing.Point(723, 47);
			this.button_kaydet_cik.Name = "button_kaydet_cik";
			this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
			this.button_kaydet_cik.TabIndex = 23;
			this.button_kaydet_cik.Text = "xKaydet Çık";
			this.button_kaydet_cik.UseVisualStyleBackColor = true;
			this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
			// 
			// label_olcbir
			// 
			this.label_olcbir.AutoEllipsis = true;
			this.label_olcbir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_olcbir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_olcbir.Location = new System.Drawing.Point(7, 113);
			this.label_olcbir.Name = "label_olcbir";
			this.label_olcbir.Size = new System.Drawing.Size(130, 15);
			this.label_olcbir.TabIndex = 24;
			this.label_olcbir.Text = "xÖlçü Birimi :";
			this.label_olcbir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBox1
			// 
			this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(143, 109);
			this.comboBox1.MaxLength = 50;
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(215, 23);
			this.comboBox1.TabIndex = 2;
			this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
			// 
			// textBox2
			// 
			this.textBox2.AcceptsReturn = true;
			this.textBox2.AcceptsTab = true;
			this.textBox2.BackColor = System.Drawing.Color.White;
			this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox2.Location = new System.Drawing.Point(143, 79);
			this.textBox2.MaxLength = 255;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(215, 21);
			this.textBox2.TabIndex = 1;
			this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
			this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
			// 
			// label_uruadi
			// 
			this.label_uruadi.AutoEllipsis = true;
			this.label_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_uruadi.Location = new System.Drawing.Point(7, 82);
			this.label_uruadi.Name = "label_uruadi";
			this.label_uruadi.Size = new System.Drawing.Size(130, 15);
			this.label_uruadi.TabIndex = 22;
			this.label_uruadi.Text = "xÜrünün Adı :";
			this.label_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox4
			// 
			this.textBox4.AcceptsReturn = true;
			this.textBox4.AcceptsTab = true;
			this.textBox4.BackColor = System.Drawing.Color.White;
			this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox4.Location = new System.Drawing.Point(143, 172);
			this.textBox4.MaxLength = 100;
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(215, 21);
			this.textBox4.TabIndex = 4;
			this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
			// 
			// label_barnum
			// 
			this.label_barnum.AutoEllipsis = true;
			this.label_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label_barnum.Location = new System.Drawing.Point(7, 175);
			this.label_barnum.Name = "label_barnum";
			this.label_barnum.Size = new System.Drawing.Size(130, 15);
			this.label_barnum.TabIndex = 20;
			this.label_barnum.Text = "xBarkod Numarası :";
			this.label_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox1
			// 
			this.textBox1.AcceptsReturn = true;
			this.textBox1.AcceptsTab = true;
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox1.Location = new System.Drawing.Point(143, 48);
			this.textBox1.MaxLength = 100;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(215, 21);
			this.textBox1.TabIndex = 0;
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			// 
			// label_kodnum
			// 
			this.label_kodnum.AutoEllipsis = true;
			this.label_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_kodnum.Location = new System.Drawing.Point(7, 51);
			this.label_kodnum.Name = "label_kodnum";
			this.label_kodnum.Size = new System.Drawing.Size(130, 15);
			this.label_kodnum.TabIndex = 18;
			this.label_kodnum.Text = "xKod Numarası :";
			this.label_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(3, 16);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
			this.shapeContainer1.Size = new System.Drawing.Size(859, 589);
			this.shapeContainer1.TabIndex = 69;
			this.shapeContainer1.TabStop = false;
			// 
			// lineShape1
			// 
			this.lineShape1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lineShape1.Name = "lineShape1";
			this.lineShape1.X1 = -5;
			this.lineShape1.X2 = 870;
			this.lineShape1.Y1 = 385;
			this.lineShape1.Y2 = 385;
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
			this.groupBoxBuyukResim.Controls.Add(this.label1);
			this.groupBoxBuyukResim.Location = new System.Drawing.Point(84, 93);
			this.groupBoxBuyukResim.Name = "groupBoxBuyukResim";
			this.groupBoxBuyukResim.Size = new System.Drawing.Size(840, 543);
			this.groupBoxBuyukResim.TabIndex = 4;
			this.groupBoxBuyukResim.TabStop = false;
			// 
			// panelbr5
			// 
			this.panelbr5.Controls.Add(this.pictureBoxBuyukResim5);
			this.panelbr5.Location = new System.Drawing.Point(17, 62);
			this.panelbr5.Name = "panelbr5";
			this.panelbr5.Size = new System.Drawing.Size(808, 463);
			this.panelbr5.TabIndex = 39;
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
			this.panelbr4.TabIndex = 38;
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
			this.panelbr3.TabIndex = 37;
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
			this.panelbr2.TabIndex = 36;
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
			this.panelbr1.TabIndex = 35;
			// 
			// pictureBoxBuyukResim1
			// 
			this.pictureBoxBuyukResim1.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
			this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
			this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxBuyukResim1.TabIndex = 2;
			this.pictureBoxBuyukResim1.TabStop = false;
			// 
			// axTabControlBuyukResim
			// 
			this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
			this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
			this.axTabControlBuyukResim.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
			this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
			this.axTabControlBuyukResim.TabIndex = 34;
			// 
			// button_buyres_mencik
			// 
			this.button_buyres_mencik.AutoSize = true;
			this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
			this.button_buyres_mencik.Name = "button_buyres_mencik";
			this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
			this.button_buyres_mencik.TabIndex = 25;
			this.button_buyres_mencik.Text = "X";
			this.button_buyres_mencik.UseVisualStyleBackColor = true;
			this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label1.Location = new System.Drawing.Point(-3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(977, 25);
			this.label1.TabIndex = 27;
			// 
			// groupBoxus3
			// 
			this.groupBoxus3.Controls.Add(this.label_miktar);
			this.groupBoxus3.Controls.Add(this.label2);
			this.groupBoxus3.Controls.Add(this.button_miktarcik);
			this.groupBoxus3.Controls.Add(this.button_miktartamam);
			this.groupBoxus3.Controls.Add(this.textBoxus1);
			this.groupBoxus3.Location = new System.Drawing.Point(318, 295);
			this.groupBoxus3.Name = "groupBoxus3";
			this.groupBoxus3.Size = new System.Drawing.Size(372, 138);
			this.groupBoxus3.TabIndex = 5;
			this.groupBoxus3.TabStop = false;
			// 
			// label_miktar
			// 
			this.label_miktar.AutoEllipsis = true;
			this.label_miktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_miktar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label_miktar.Location = new System.Drawing.Point(11, 55);
			this.label_miktar.Name = "label_miktar";
			this.label_miktar.Size = new System.Drawing.Size(85, 13);
			this.label_miktar.TabIndex = 29;
			this.label_miktar.Text = "xMiktar :";
			this.label_miktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(375, 25);
			this.label2.TabIndex = 28;
			// 
			// button_miktarcik
			// 
			this.button_miktarcik.AutoEllipsis = true;
			this.button_miktarcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_miktarcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_miktarcik.Location = new System.Drawing.Point(215, 84);
			this.button_miktarcik.Name = "button_miktarcik";
			this.button_miktarcik.Size = new System.Drawing.Size(108, 25);
			this.button_miktarcik.TabIndex = 2;
			this.button_miktarcik.Text = "xÇık";
			this.button_miktarcik.UseVisualStyleBackColor = true;
			this.button_miktarcik.Click += new System.EventHandler(this.button_miktarcik_Click);
			// 
			// button_miktartamam
			// 
			this.button_miktartamam.AutoEllipsis = true;
			this.button_miktartamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_miktartamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_miktartamam.Location = new System.Drawing.Point(215, 51);
			this.button_miktartamam.Name = "button_miktartamam";
			this.button_miktartamam.Size = new System.Drawing.Size(108, 25);
			this.button_miktartamam.TabIndex = 1;
			this.button_miktartamam.Text = "xTamam";
			this.button_miktartamam.UseVisualStyleBackColor = true;
			this.button_miktartamam.Click += new System.EventHandler(this.button_miktartamam_Click);
			// 
			// textBoxus1
			// 
			this.textBoxus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxus1.Location = new System.Drawing.Point(102, 51);
			this.textBoxus1.Name = "textBoxus1";
			this.textBoxus1.Size = new System.Drawing.Size(98, 21);
			this.textBoxus1.TabIndex = 0;
			this.textBoxus1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxus1_KeyPress);
			this.textBoxus1.Leave += new System.EventHandler(this.textBoxus1_Leave);
			// 
			// groupBoxus1
			// 
			this.groupBoxus1.Controls.Add(this.button_urun_tanimla);
			this.groupBoxus1.Controls.Add(this.c1FlexGridus1);
			this.groupBoxus1.Controls.Add(this.button_menucik);
			this.groupBoxus1.Controls.Add(this.comboBox2s6);
			this.groupBoxus1.Controls.Add(this.comboBox2s5);
			this.groupBoxus1.Controls.Add(this.comboBox2s4);
			this.groupBoxus1.Controls.Add(this.comboBox2s3);
			this.groupBoxus1.Controls.Add(this.comboBox2s2);
			this.groupBoxus1.Controls.Add(this.comboBox2s1);
			this.groupBoxus1.Controls.Add(this.check_resgos2);
			this.groupBoxus1.Controls.Add(this.button_seciliyisec);
			this.groupBoxus1.Controls.Add(this.labelf2_ozel5);
			this.groupBoxus1.Controls.Add(this.labelf2_ozel4);
			this.groupBoxus1.Controls.Add(this.labelf2_ozel3);
			this.groupBoxus1.Controls.Add(this.labelf2_ozel2);
			this.groupBoxus1.Controls.Add(this.labelf2_ozel1);
			this.groupBoxus1.Controls.Add(this.labelf2_grubu);
			this.groupBoxus1.Controls.Add(this.textBox2s3);
			this.groupBoxus1.Controls.Add(this.labelf2_barnum);
			this.groupBoxus1.Controls.Add(this.textBox2s2);
			this.groupBoxus1.Controls.Add(this.labelf2_uruadi);
			this.groupBoxus1.Controls.Add(this.textBox2s1);
			this.groupBoxus1.Controls.Add(this.labelf2_kodnum);
			this.groupBoxus1.Controls.Add(this.groupBoxus2);
			this.groupBoxus1.Location = new System.Drawing.Point(12, 7);
			this.groupBoxus1.Name = "groupBoxus1";
			this.groupBoxus1.Size = new System.Drawing.Size(984, 705);
			this.groupBoxus1.TabIndex = 6;
			this.groupBoxus1.TabStop = false;
			// 
			// button_urun_tanimla
			// 
			this.button_urun_tanimla.AutoEllipsis = true;
			this.button_urun_tanimla.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_urun_tanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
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
			this.c1FlexGridus1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
			this.c1FlexGridus1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.c1FlexGridus1.ColumnInfo = "10,0,0,5,0,100,Columns:";
			this.c1FlexGridus1.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick)
									| C1.Win.C1FlexGrid.EditFlags.MultiCheck)
									| C1.Win.C1FlexGrid.EditFlags.UseNumericEditor)
									| C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)
									| C1.Win.C1FlexGrid.EditFlags.DelayedCommit)));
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
			this.c1FlexGridus1.TabIndex = 128;
			this.c1FlexGridus1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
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
			// button_menucik
			// 
			this.button_menucik.AutoEllipsis = true;
			this.button_menucik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_menucik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_menucik.Location = new System.Drawing.Point(857, 200);
			this.button_menucik.Name = "button_menucik";
			this.button_menucik.Size = new System.Drawing.Size(108, 25);
			this.button_menucik.TabIndex = 1;
			this.button_menucik.Text = "xMenüden Çık";
			this.button_menucik.UseVisualStyleBackColor = true;
			this.button_menucik.Click += new System.EventHandler(this.button1_Click);
			// 
			// comboBox2s6
			// 
			this.comboBox2s6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2s6.FormattingEnabled = true;
			this.comboBox2s6.Location = new System.Drawing.Point(622, 88);
			this.comboBox2s6.Name = "comboBox2s6";
			this.comboBox2s6.Size = new System.Drawing.Size(107, 23);
			this.comboBox2s6.TabIndex = 10;
			this.comboBox2s6.TextChanged += new System.EventHandler(this.comboBox2s6_TextChanged);
			this.comboBox2s6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2s6_KeyDown);
			// 
			// comboBox2s5
			// 
			this.comboBox2s5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2s5.FormattingEnabled = true;
			this.comboBox2s5.Location = new System.Drawing.Point(622, 61);
			this.comboBox2s5.Name = "comboBox2s5";
			this.comboBox2s5.Size = new System.Drawing.Size(107, 23);
			this.comboBox2s5.TabIndex = 9;
			this.comboBox2s5.TextChanged += new System.EventHandler(this.comboBox2s5_TextChanged);
			this.comboBox2s5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2s5_KeyDown);
			// 
			// comboBox2s4
			// 
			this.comboBox2s4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2s4.FormattingEnabled = true;
			this.comboBox2s4.Location = new System.Drawing.Point(622, 34);
			this.comboBox2s4.Name = "comboBox2s4";
			this.comboBox2s4.Size = new System.Drawing.Size(107, 23);
			this.comboBox2s4.TabIndex = 8;
			this.comboBox2s4.TextChanged += new System.EventHandler(this.comboBox2s4_TextChanged);
			this.comboBox2s4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2s4_KeyDown);
			// 
			// comboBox2s3
			// 
			this.comboBox2s3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2s3.FormattingEnabled = true;
			this.comboBox2s3.Location = new System.Drawing.Point(387, 88);
			this.comboBox2s3.Name = "comboBox2s3";
			this.comboBox2s3.Size = new System.Drawing.Size(107, 23);
			this.comboBox2s3.TabIndex = 7;
			this.comboBox2s3.TextChanged += new System.EventHandler(this.comboBox2s3_TextChanged);
			this.comboBox2s3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2s3_KeyDown);
			// 
			// comboBox2s2
			// 
			this.comboBox2s2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2s2.FormattingEnabled = true;
			this.comboBox2s2.Location = new System.Drawing.Point(387, 61);
			this.comboBox2s2.Name = "comboBox2s2";
			this.comboBox2s2.Size = new System.Drawing.Size(107, 23);
			this.comboBox2s2.TabIndex = 6;
			this.comboBox2s2.TextChanged += new System.EventHandler(this.comboBox2s2_TextChanged);
			this.comboBox2s2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2s2_KeyDown);
			// 
			// comboBox2s1
			// 
			this.comboBox2s1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBox2s1.FormattingEnabled = true;
			this.comboBox2s1.Location = new System.Drawing.Point(387, 34);
			this.comboBox2s1.Name = "comboBox2s1";
			this.comboBox2s1.Size = new System.Drawing.Size(107, 23);
			this.comboBox2s1.TabIndex = 5;
			this.comboBox2s1.TextChanged += new System.EventHandler(this.comboBox2s1_TextChanged);
			this.comboBox2s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2s1_KeyDown);
			// 
			// check_resgos2
			// 
			this.check_resgos2.AutoEllipsis = true;
			this.check_resgos2.Location = new System.Drawing.Point(857, 403);
			this.check_resgos2.Name = "check_resgos2";
			this.check_resgos2.Size = new System.Drawing.Size(107, 17);
			this.check_resgos2.TabIndex = 125;
			this.check_resgos2.Text = "xResimleri Göster";
			this.check_resgos2.UseVisualStyleBackColor = true;
			this.check_resgos2.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// button_seciliyisec
			// 
			this.button_seciliyisec.AutoEllipsis = true;
			this.button_seciliyisec.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_seciliyisec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.button_seciliyisec.Location = new System.Drawing.Point(857, 134);
			this.button_seciliyisec.Name = "button_seciliyisec";
			this.button_seciliyisec.Size = new System.Drawing.Size(108, 25);
			this.button_seciliyisec.TabIndex = 0;
			this.button_seciliyisec.Text = "xSeçiliyi Seç";
			this.button_seciliyisec.UseVisualStyleBackColor = true;
			this.button_seciliyisec.Click += new System.EventHandler(this.button_seciliyisec_Click);
			// 
			// labelf2_ozel5
			// 
			this.labelf2_ozel5.AutoEllipsis = true;
			this.labelf2_ozel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_ozel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_ozel5.Location = new System.Drawing.Point(496, 91);
			this.labelf2_ozel5.Name = "labelf2_ozel5";
			this.labelf2_ozel5.Size = new System.Drawing.Size(120, 15);
			this.labelf2_ozel5.TabIndex = 121;
			this.labelf2_ozel5.Text = "xÖzellik 5 :";
			this.labelf2_ozel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf2_ozel4
			// 
			this.labelf2_ozel4.AutoEllipsis = true;
			this.labelf2_ozel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_ozel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_ozel4.Location = new System.Drawing.Point(496, 64);
			this.labelf2_ozel4.Name = "labelf2_ozel4";
			this.labelf2_ozel4.Size = new System.Drawing.Size(120, 15);
			this.labelf2_ozel4.TabIndex = 120;
			this.labelf2_ozel4.Text = "xÖzellik 4 :";
			this.labelf2_ozel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf2_ozel3
			// 
			this.labelf2_ozel3.AutoEllipsis = true;
			this.labelf2_ozel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_ozel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_ozel3.Location = new System.Drawing.Point(496, 37);
			this.labelf2_ozel3.Name = "labelf2_ozel3";
			this.labelf2_ozel3.Size = new System.Drawing.Size(120, 15);
			this.labelf2_ozel3.TabIndex = 119;
			this.labelf2_ozel3.Text = "xÖzellik 3 :";
			this.labelf2_ozel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf2_ozel2
			// 
			this.labelf2_ozel2.AutoEllipsis = true;
			this.labelf2_ozel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_ozel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_ozel2.Location = new System.Drawing.Point(261, 91);
			this.labelf2_ozel2.Name = "labelf2_ozel2";
			this.labelf2_ozel2.Size = new System.Drawing.Size(120, 15);
			this.labelf2_ozel2.TabIndex = 118;
			this.labelf2_ozel2.Text = "xÖzellik 2 :";
			this.labelf2_ozel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf2_ozel1
			// 
			this.labelf2_ozel1.AutoEllipsis = true;
			this.labelf2_ozel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_ozel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_ozel1.Location = new System.Drawing.Point(261, 64);
			this.labelf2_ozel1.Name = "labelf2_ozel1";
			this.labelf2_ozel1.Size = new System.Drawing.Size(120, 15);
			this.labelf2_ozel1.TabIndex = 117;
			this.labelf2_ozel1.Text = "xÖzellik 1 :";
			this.labelf2_ozel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelf2_grubu
			// 
			this.labelf2_grubu.AutoEllipsis = true;
			this.labelf2_grubu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_grubu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_grubu.Location = new System.Drawing.Point(261, 37);
			this.labelf2_grubu.Name = "labelf2_grubu";
			this.labelf2_grubu.Size = new System.Drawing.Size(120, 15);
			this.labelf2_grubu.TabIndex = 116;
			this.labelf2_grubu.Text = "xGrubu :";
			this.labelf2_grubu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox2s3
			// 
			this.textBox2s3.AcceptsReturn = true;
			this.textBox2s3.AcceptsTab = true;
			this.textBox2s3.BackColor = System.Drawing.Color.White;
			this.textBox2s3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox2s3.Location = new System.Drawing.Point(152, 88);
			this.textBox2s3.Name = "textBox2s3";
			this.textBox2s3.Size = new System.Drawing.Size(107, 21);
			this.textBox2s3.TabIndex = 4;
			this.textBox2s3.TextChanged += new System.EventHandler(this.textBox2s3_TextChanged);
			this.textBox2s3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2s3_KeyDown);
			// 
			// labelf2_barnum
			// 
			this.labelf2_barnum.AutoEllipsis = true;
			this.labelf2_barnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_barnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_barnum.Location = new System.Drawing.Point(26, 91);
			this.labelf2_barnum.Name = "labelf2_barnum";
			this.labelf2_barnum.Size = new System.Drawing.Size(120, 15);
			this.labelf2_barnum.TabIndex = 115;
			this.labelf2_barnum.Text = "xBarkod Numarası :";
			this.labelf2_barnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox2s2
			// 
			this.textBox2s2.AcceptsReturn = true;
			this.textBox2s2.AcceptsTab = true;
			this.textBox2s2.BackColor = System.Drawing.Color.White;
			this.textBox2s2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox2s2.Location = new System.Drawing.Point(152, 61);
			this.textBox2s2.Name = "textBox2s2";
			this.textBox2s2.Size = new System.Drawing.Size(107, 21);
			this.textBox2s2.TabIndex = 3;
			this.textBox2s2.TextChanged += new System.EventHandler(this.textBox2s2_TextChanged);
			this.textBox2s2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2s2_KeyDown);
			// 
			// labelf2_uruadi
			// 
			this.labelf2_uruadi.AutoEllipsis = true;
			this.labelf2_uruadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_uruadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_uruadi.Location = new System.Drawing.Point(26, 64);
			this.labelf2_uruadi.Name = "labelf2_uruadi";
			this.labelf2_uruadi.Size = new System.Drawing.Size(120, 15);
			this.labelf2_uruadi.TabIndex = 114;
			this.labelf2_uruadi.Text = "xAdı :";
			this.labelf2_uruadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox2s1
			// 
			this.textBox2s1.AcceptsReturn = true;
			this.textBox2s1.AcceptsTab = true;
			this.textBox2s1.BackColor = System.Drawing.Color.White;
			this.textBox2s1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBox2s1.Location = new System.Drawing.Point(152, 34);
			this.textBox2s1.Name = "textBox2s1";
			this.textBox2s1.Size = new System.Drawing.Size(107, 21);
			this.textBox2s1.TabIndex = 2;
			this.textBox2s1.TextChanged += new System.EventHandler(this.textBox2s1_TextChanged);
			this.textBox2s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2s1_KeyDown);
			// 
			// labelf2_kodnum
			// 
			this.labelf2_kodnum.AutoEllipsis = true;
			this.labelf2_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelf2_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.labelf2_kodnum.Location = new System.Drawing.Point(26, 37);
			this.labelf2_kodnum.Name = "labelf2_kodnum";
			this.labelf2_kodnum.Size = new System.Drawing.Size(120, 15);
			this.labelf2_kodnum.TabIndex = 113;
			this.labelf2_kodnum.Text = "xKod Numarası :";
			this.labelf2_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxus2
			// 
			this.groupBoxus2.Controls.Add(this.pictureBox2s1);
			this.groupBoxus2.Controls.Add(this.pictureBox2s5);
			this.groupBoxus2.Controls.Add(this.pictureBox2s2);
			this.groupBoxus2.Controls.Add(this.pictureBox2s4);
			this.groupBoxus2.Controls.Add(this.pictureBox2s3);
			this.groupBoxus2.Location = new System.Drawing.Point(705, 128);
			this.groupBoxus2.Name = "groupBoxus2";
			this.groupBoxus2.Size = new System.Drawing.Size(129, 561);
			this.groupBoxus2.TabIndex = 124;
			this.groupBoxus2.TabStop = false;
			this.groupBoxus2.Visible = false;
			// 
			// pictureBox2s1
			// 
			this.pictureBox2s1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2s1.Location = new System.Drawing.Point(10, 18);
			this.pictureBox2s1.Name = "pictureBox2s1";
			this.pictureBox2s1.Size = new System.Drawing.Size(108, 62);
			this.pictureBox2s1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2s1.TabIndex = 38;
			this.pictureBox2s1.TabStop = false;
			this.pictureBox2s1.DoubleClick += new System.EventHandler(this.pictureBox2s1_DoubleClick);
			// 
			// pictureBox2s5
			// 
			this.pictureBox2s5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2s5.Location = new System.Drawing.Point(10, 318);
			this.pictureBox2s5.Name = "pictureBox2s5";
			this.pictureBox2s5.Size = new System.Drawing.Size(108, 62);
			this.pictureBox2s5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2s5.TabIndex = 42;
			this.pictureBox2s5.TabStop = false;
			this.pictureBox2s5.DoubleClick += new System.EventHandler(this.pictureBox2s5_DoubleClick);
			// 
			// pictureBox2s2
			// 
			this.pictureBox2s2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2s2.Location = new System.Drawing.Point(10, 93);
			this.pictureBox2s2.Name = "pictureBox2s2";
			this.pictureBox2s2.Size = new System.Drawing.Size(108, 62);
			this.pictureBox2s2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2s2.TabIndex = 39;
			this.pictureBox2s2.TabStop = false;
			this.pictureBox2s2.DoubleClick += new System.EventHandler(this.pictureBox2s2_DoubleClick);
			// 
			// pictureBox2s4
			// 
			this.pictureBox2s4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2s4.Location = new System.Drawing.Point(10, 243);
			this.pictureBox2s4.Name = "pictureBox2s4";
			this.pictureBox2s4.Size = new System.Drawing.Size(108, 62);
			this.pictureBox2s4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2s4.TabIndex = 41;
			this.pictureBox2s4.TabStop = false;
			this.pictureBox2s4.DoubleClick += new System.EventHandler(this.pictureBox2s4_DoubleClick);
			// 
			// pictureBox2s3
			// 
			this.pictureBox2s3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2s3.Location = new System.Drawing.Point(10, 168);
			this.pictureBox2s3.Name = "pictureBox2s3";
			this.pictureBox2s3.Size = new System.Drawing.Size(108, 62);
			this.pictureBox2s3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2s3.TabIndex = 40;
			this.pictureBox2s3.TabStop = false;
			this.pictureBox2s3.DoubleClick += new System.EventHandler(this.pictureBox2s3_DoubleClick);
			// 
			// groupBoxfiydeg
			// 
			this.groupBoxfiydeg.Controls.Add(this.textBoxfd_oran);
			this.groupBoxfiydeg.Controls.Add(this.labelfd_oran);
			this.groupBoxfiydeg.Controls.Add(this.comboBoxfd_tur);
			this.groupBoxfiydeg.Controls.Add(this.labelfd_tur);
			this.groupBoxfiydeg.Controls.Add(this.comboBoxfd_fiyat);
			this.groupBoxfiydeg.Controls.Add(this.labelfd_fiyat);
			this.groupBoxfiydeg.Controls.Add(this.label_fiydeg_ust);
			this.groupBoxfiydeg.Controls.Add(this.buttonfd_menudencik);
			this.groupBoxfiydeg.Controls.Add(this.buttonfd_tamam);
			this.groupBoxfiydeg.Location = new System.Drawing.Point(279, 272);
			this.groupBoxfiydeg.Name = "groupBoxfiydeg";
			this.groupBoxfiydeg.Size = new System.Drawing.Size(450, 184);
			this.groupBoxfiydeg.TabIndex = 111;
			this.groupBoxfiydeg.TabStop = false;
			// 
			// textBoxfd_oran
			// 
			this.textBoxfd_oran.AcceptsReturn = true;
			this.textBoxfd_oran.AcceptsTab = true;
			this.textBoxfd_oran.BackColor = System.Drawing.Color.White;
			this.textBoxfd_oran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxfd_oran.Location = new System.Drawing.Point(138, 115);
			this.textBoxfd_oran.MaxLength = 100;
			this.textBoxfd_oran.Name = "textBoxfd_oran";
			this.textBoxfd_oran.Size = new System.Drawing.Size(126, 21);
			this.textBoxfd_oran.TabIndex = 2;
			this.textBoxfd_oran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxfd_oran_KeyPress);
			this.textBoxfd_oran.Leave += new System.EventHandler(this.textBoxfd_oran_Leave);
			// 
			// labelfd_oran
			// 
			this.labelfd_oran.AutoEllipsis = true;
			this.labelfd_oran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelfd_oran.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelfd_oran.Location = new System.Drawing.Point(16, 118);
			this.labelfd_oran.Name = "labelfd_oran";
			this.labelfd_oran.Size = new System.Drawing.Size(116, 15);
			this.labelfd_oran.TabIndex = 33;
			this.labelfd_oran.Text = "xOran% :";
			this.labelfd_oran.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxfd_tur
			// 
			this.comboBoxfd_tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxfd_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxfd_tur.FormattingEnabled = true;
			this.comboBoxfd_tur.Location = new System.Drawing.Point(138, 84);
			this.comboBoxfd_tur.Name = "comboBoxfd_tur";
			this.comboBoxfd_tur.Size = new System.Drawing.Size(126, 23);
			this.comboBoxfd_tur.TabIndex = 1;
			this.comboBoxfd_tur.SelectedValueChanged += new System.EventHandler(this.comboBoxfd_tur_SelectedValueChanged);
			this.comboBoxfd_tur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfd_tur_KeyDown);
			// 
			// labelfd_tur
			// 
			this.labelfd_tur.AutoEllipsis = true;
			this.labelfd_tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelfd_tur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelfd_tur.Location = new System.Drawing.Point(16, 88);
			this.labelfd_tur.Name = "labelfd_tur";
			this.labelfd_tur.Size = new System.Drawing.Size(116, 15);
			this.labelfd_tur.TabIndex = 31;
			this.labelfd_tur.Text = "xTür :";
			this.labelfd_tur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxfd_fiyat
			// 
			this.comboBoxfd_fiyat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxfd_fiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxfd_fiyat.FormattingEnabled = true;
			this.comboBoxfd_fiyat.Location = new System.Drawing.Point(138, 53);
			this.comboBoxfd_fiyat.Name = "comboBoxfd_fiyat";
			this.comboBoxfd_fiyat.Size = new System.Drawing.Size(126, 23);
			this.comboBoxfd_fiyat.TabIndex = 0;
			this.comboBoxfd_fiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxfd_fiyat_KeyDown);
			// 
			// labelfd_fiyat
			// 
			this.labelfd_fiyat.AutoEllipsis = true;
			this.labelfd_fiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelfd_fiyat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelfd_fiyat.Location = new System.Drawing.Point(16, 57);
			this.labelfd_fiyat.Name = "labelfd_fiyat";
			this.labelfd_fiyat.Size = new System.Drawing.Size(116, 15);
			this.labelfd_fiyat.TabIndex = 29;
			this.labelfd_fiyat.Text = "xFiyat :";
			this.labelfd_fiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_fiydeg_ust
			// 
			this.label_fiydeg_ust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label_fiydeg_ust.Location = new System.Drawing.Point(0, 0);
			this.label_fiydeg_ust.Name = "label_fiydeg_ust";
			this.label_fiydeg_ust.Size = new System.Drawing.Size(450, 25);
			this.label_fiydeg_ust.TabIndex = 28;
			// 
			// buttonfd_menudencik
			// 
			this.buttonfd_menudencik.AutoEllipsis = true;
			this.buttonfd_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonfd_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.buttonfd_menudencik.Location = new System.Drawing.Point(296, 86);
			this.buttonfd_menudencik.Name = "buttonfd_menudencik";
			this.buttonfd_menudencik.Size = new System.Drawing.Size(108, 25);
			this.buttonfd_menudencik.TabIndex = 4;
			this.buttonfd_menudencik.Text = "xMenüden Çık";
			this.buttonfd_menudencik.UseVisualStyleBackColor = true;
			this.buttonfd_menudencik.Click += new System.EventHandler(this.buttonfd_menudencik_Click);
			// 
			// buttonfd_tamam
			// 
			this.buttonfd_tamam.AutoEllipsis = true;
			this.buttonfd_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonfd_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.buttonfd_tamam.Location = new System.Drawing.Point(296, 53);
			this.buttonfd_tamam.Name = "buttonfd_tamam";
			this.buttonfd_tamam.Size = new System.Drawing.Size(108, 25);
			this.buttonfd_tamam.TabIndex = 3;
			this.buttonfd_tamam.Text = "xTamam";
			this.buttonfd_tamam.UseVisualStyleBackColor = true;
			this.buttonfd_tamam.Click += new System.EventHandler(this.buttonfd_tamam_Click);
			// 
			// groupBox_progbar
			// 
			this.groupBox_progbar.Controls.Add(this.label_progbar);
			this.groupBox_progbar.Controls.Add(this.label_progbar_baslik);
			this.groupBox_progbar.Controls.Add(this.progressBar1);
			this.groupBox_progbar.Location = new System.Drawing.Point(354, 317);
			this.groupBox_progbar.Name = "groupBox_progbar";
			this.groupBox_progbar.Size = new System.Drawing.Size(300, 95);
			this.groupBox_progbar.TabIndex = 112;
			this.groupBox_progbar.TabStop = false;
			// 
			// label_progbar
			// 
			this.label_progbar.AutoSize = true;
			this.label_progbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))));
			this.label_progbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_progbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.label_progbar.Location = new System.Drawing.Point(139, 54);
			this.label_progbar.Name = "label_progbar";
			this.label_progbar.Size = new System.Drawing.Size(22, 13);
			this.label_progbar.TabIndex = 134;
			this.label_progbar.Text = "%1";
			// 
			// label_progbar_baslik
			// 
			this.label_progbar_baslik.AutoEllipsis = true;
			this.label_progbar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label_progbar_baslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(10)))));
			this.label_progbar_baslik.Location = new System.Drawing.Point(21, 23);
			this.label_progbar_baslik.Name = "label_progbar_baslik";
			this.label_progbar_baslik.Size = new System.Drawing.Size(258, 16);
			this.label_progbar_baslik.TabIndex = 133;
			this.label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
			this.label_progbar_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(21, 48);
			this.progressBar1.Maximum = 3;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(258, 24);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 0;
			// 
			// groupBoxkdvdeg
			// 
			this.groupBoxkdvdeg.Controls.Add(this.textBoxkd_yenikdv);
			this.groupBoxkdvdeg.Controls.Add(this.labelkd_yenikdv);
			this.groupBoxkdvdeg.Controls.Add(this.comboBoxkd_eskikdv);
			this.groupBoxkdvdeg.Controls.Add(this.labelkd_eskikdv);
			this.groupBoxkdvdeg.Controls.Add(this.label_kdvdeg_ust);
			this.groupBoxkdvdeg.Controls.Add(this.buttonkd_menudencik);
			this.groupBoxkdvdeg.Controls.Add(this.buttonkd_tamam);
			this.groupBoxkdvdeg.Location = new System.Drawing.Point(279, 284);
			this.groupBoxkdvdeg.Name = "groupBoxkdvdeg";
			this.groupBoxkdvdeg.Size = new System.Drawing.Size(450, 160);
			this.groupBoxkdvdeg.TabIndex = 113;
			this.groupBoxkdvdeg.TabStop = false;
			// 
			// textBoxkd_yenikdv
			// 
			this.textBoxkd_yenikdv.AcceptsReturn = true;
			this.textBoxkd_yenikdv.AcceptsTab = true;
			this.textBoxkd_yenikdv.BackColor = System.Drawing.Color.White;
			this.textBoxkd_yenikdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.textBoxkd_yenikdv.Location = new System.Drawing.Point(138, 85);
			this.textBoxkd_yenikdv.MaxLength = 100;
			this.textBoxkd_yenikdv.Name = "textBoxkd_yenikdv";
			this.textBoxkd_yenikdv.Size = new System.Drawing.Size(126, 21);
			this.textBoxkd_yenikdv.TabIndex = 2;
			this.textBoxkd_yenikdv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxkd_yenikdv_KeyPress);
			// 
			// labelkd_yenikdv
			// 
			this.labelkd_yenikdv.AutoEllipsis = true;
			this.labelkd_yenikdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelkd_yenikdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelkd_yenikdv.Location = new System.Drawing.Point(16, 88);
			this.labelkd_yenikdv.Name = "labelkd_yenikdv";
			this.labelkd_yenikdv.Size = new System.Drawing.Size(116, 15);
			this.labelkd_yenikdv.TabIndex = 33;
			this.labelkd_yenikdv.Text = "xYeni Kdv Oranı :";
			this.labelkd_yenikdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxkd_eskikdv
			// 
			this.comboBoxkd_eskikdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxkd_eskikdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.comboBoxkd_eskikdv.FormattingEnabled = true;
			this.comboBoxkd_eskikdv.Location = new System.Drawing.Point(138, 53);
			this.comboBoxkd_eskikdv.Name = "comboBoxkd_eskikdv";
			this.comboBoxkd_eskikdv.Size = new System.Drawing.Size(126, 23);
			this.comboBoxkd_eskikdv.TabIndex = 0;
			this.comboBoxkd_eskikdv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxkd_eskikdv_KeyDown);
			// 
			// labelkd_eskikdv
			// 
			this.labelkd_eskikdv.AutoEllipsis = true;
			this.labelkd_eskikdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.labelkd_eskikdv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelkd_eskikdv.Location = new System.Drawing.Point(16, 57);
			this.labelkd_eskikdv.Name = "labelkd_eskikdv";
			this.labelkd_eskikdv.Size = new System.Drawing.Size(116, 15);
			this.labelkd_eskikdv.TabIndex = 29;
			this.labelkd_eskikdv.Text = "xEski Kdv Oranı :";
			this.labelkd_eskikdv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_kdvdeg_ust
			// 
			this.label_kdvdeg_ust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label_kdvdeg_ust.Location = new System.Drawing.Point(0, 0);
			this.label_kdvdeg_ust.Name = "label_kdvdeg_ust";
			this.label_kdvdeg_ust.Size = new System.Drawing.Size(450, 25);
			this.label_kdvdeg_ust.TabIndex = 28;
			// 
			// buttonkd_menudencik
			// 
			this.buttonkd_menudencik.AutoEllipsis = true;
			this.buttonkd_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonkd_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.buttonkd_menudencik.Location = new System.Drawing.Point(296, 86);
			this.buttonkd_menudencik.Name = "buttonkd_menudencik";
			this.buttonkd_menudencik.Size = new System.Drawing.Size(108, 25);
			this.buttonkd_menudencik.TabIndex = 4;
			this.buttonkd_menudencik.Text = "xMenüden Çık";
			this.buttonkd_menudencik.UseVisualStyleBackColor = true;
			this.buttonkd_menudencik.Click += new System.EventHandler(this.buttonkd_menudencik_Click);
			// 
			// buttonkd_tamam
			// 
			this.buttonkd_tamam.AutoEllipsis = true;
			this.buttonkd_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonkd_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.buttonkd_tamam.Location = new System.Drawing.Point(296, 53);
			this.buttonkd_tamam.Name = "buttonkd_tamam";
			this.buttonkd_tamam.Size = new System.Drawing.Size(108, 25);
			this.buttonkd_tamam.TabIndex = 3;
			this.buttonkd_tamam.Text = "xTamam";
			this.buttonkd_tamam.UseVisualStyleBackColor = true;
			this.buttonkd_tamam.Click += new System.EventHandler(this.buttonkd_tamam_Click);
			// 
			// FormUretimDuz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 729);
			this.Controls.Add(this.groupBoxkdvdeg);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_progbar);
			this.Controls.Add(this.groupBoxfiydeg);
			this.Controls.Add(this.groupBoxus3);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBoxBuyukResim);
			this.Controls.Add(this.groupBoxus1);
			this.Name = "FormUretimDuz";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xÜretim Düzenle";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.FormUretimDuz_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUretimDuz_FormClosed);
			this.Load += new System.EventHandler(this.FormUretimDuz_Load);
			this.Resize += new System.EventHandler(this.FormUretimDuz_Resize);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxs3)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridku1)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).EndInit();
			this.groupBoxBuyukResim.ResumeLayout(false);
			this.groupBoxBuyukResim.PerformLayout();
			this.panelbr5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim5)).EndInit();
			this.panelbr4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim4)).EndInit();
			this.panelbr3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim3)).EndInit();
			this.panelbr2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim2)).EndInit();
			this.panelbr1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukResim1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axTabControlBuyukResim)).EndInit();
			this.groupBoxus3.ResumeLayout(false);
			this.groupBoxus3.PerformLayout();
			this.groupBoxus1.ResumeLayout(false);
			this.groupBoxus1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridus1)).EndInit();
			this.groupBoxus2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2s3)).EndInit();
			this.groupBoxfiydeg.ResumeLayout(false);
			this.groupBoxfiydeg.PerformLayout();
			this.groupBox_progbar.ResumeLayout(false);
			this.groupBox_progbar.PerformLayout();
			this.groupBoxkdvdeg.ResumeLayout(false);
			this.groupBoxkdvdeg.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
