using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormUrunDuz : Form
    {
        GroupBox groupBoxs1;
        /// <summary>
        /// The only bulk-action button enabled at start; edit, delete, price change and
        /// active/passive begin disabled.
        /// </summary>
        Button button_kdvdegistir;
        Button button_fiyatdegistir;
        /// <summary>
        /// Starts hidden, so the thumbnail column takes no room until it is shown.
        /// </summary>
        GroupBox groupBoxs2;
        PictureBox pictureBoxs1;
        PictureBox pictureBoxs5;
        PictureBox pictureBoxs2;
        PictureBox pictureBoxs4;
        PictureBox pictureBoxs3;
        Button button_aktifpasif;
        ComboBox comboBoxs7;
        Label labelf_durum;
        Button button_sil;
        ComboBox comboBoxs6;
        ComboBox comboBoxs5;
        ComboBox comboBoxs4;
        ComboBox comboBoxs3;
        ComboBox comboBoxs2;
        ComboBox comboBoxs1;
        CheckBox check_resgos;
        Button button_duzenle;
        Label labelf_ozel5;
        Label labelf_ozel4;
        Label labelf_ozel3;
        Label labelf_ozel2;
        Label labelf_ozel1;
        Label labelf_grubu;
        TextBox textBoxs3;
        Label labelf_barnum;
        TextBox textBoxs2;
        Label labelf_uruadi;
        TextBox textBoxs1;
        Label labelf_kodnum;
        /// <summary>
        /// Editing is off and only the header row exists at start, so rows are added as data is
        /// loaded.
        /// </summary>
        C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
        /// <summary>
        /// Fires every 300 ms once started; it is not enabled here.
        /// </summary>
        Timer timer1;
        GroupBox groupBox3;
        /// <summary>
        /// The five picture panels share one location and size, so they overlap exactly and only
        /// the top one can be seen.
        /// </summary>
        Panel panel5;
        PictureBox pictureBox5;
        TextBox textBoxp5;
        Panel panel4;
        PictureBox pictureBox4;
        TextBox textBoxp4;
        Panel panel3;
        PictureBox pictureBox3;
        TextBox textBoxp3;
        Panel panel2;
        PictureBox pictureBox2;
        TextBox textBoxp2;
        Panel panel1;
        PictureBox pictureBox1;
        TextBox textBoxp1;
        AxXtremeSuiteControls.AxTabControl axTabControl1;
        TextBox textBox9;
        Label label_erkuymik;
        Button button_menuden_cik;
        Button button_farkli_kaydet;
        Button button_fotobuy;
        Button button_fotokal;
        Button button_fotoyuk;
        Label label_foto;
        Label label_ozel5;
        ComboBox comboBox7;
        Label label_ozel4;
        ComboBox comboBox6;
        Label label_ozel3;
        ComboBox comboBox5;
        Label label_ozel2;
        ComboBox comboBox4;
        Label label_ozel1;
        ComboBox comboBox3;
        ComboBox comboBoxkd4;
        ComboBox comboBoxpt4;
        TextBox textBox8;
        Label label_satfi3;
        ComboBox comboBoxkd3;
        ComboBox comboBoxpt3;
        TextBox textBox7;
        Label label_satfi2;
        ComboBox comboBoxkd2;
        ComboBox comboBoxpt2;
        TextBox textBox6;
        Label label_satfi1;
        ComboBox comboBoxkd1;
        ComboBox comboBoxpt1;
        TextBox textBox5;
        Label label_alifiy;
        Label label_grubu;
        ComboBox comboBox2;
        TextBox textBox3;
        Label label_kdvora;
        Button button_kaydet_cik;
        Label label_olcbir;
        ComboBox comboBox1;
        TextBox textBox2;
        Label label_uruadi;
        TextBox textBox4;
        Label label_barnum;
        TextBox textBox1;
        Label label_kodnum;
        GroupBox groupBoxBuyukResim;
        /// <summary>
        /// These large-picture panels overlap the same way, each 808 by 463.
        /// </summary>
        Panel panelbr5;
        PictureBox pictureBoxBuyukResim5;
        Panel panelbr4;
        PictureBox pictureBoxBuyukResim4;
        Panel panelbr3;
        PictureBox pictureBoxBuyukResim3;
        Panel panelbr2;
        PictureBox pictureBoxBuyukResim2;
        Panel panelbr1;
        PictureBox pictureBoxBuyukResim1;
        AxXtremeSuiteControls.AxTabControl axTabControlBuyukResim;
        Button button_buyres_mencik;
        Label label1;
        GroupBox groupBoxfiydeg;
        TextBox textBoxfd_oran;
        Label labelfd_oran;
        ComboBox comboBoxfd_tur;
        Label labelfd_tur;
        ComboBox comboBoxfd_fiyat;
        Label labelfd_fiyat;
        Label label_fiydeg_ust;
        Button buttonfd_menudencik;
        Button buttonfd_tamam;
        GroupBox groupBox_progbar;
        Label label_progbar;
        Label label_progbar_baslik;
        /// <summary>
        /// Maximum is 3 with step 1, so three PerformStep calls fill the bar.
        /// </summary>
        ProgressBar progressBar1;
        GroupBox groupBoxkdvdeg;
        TextBox textBoxkd_yenikdv;
        Label labelkd_yenikdv;
        ComboBox comboBoxkd_eskikdv;
        Label labelkd_eskikdv;
        Label label_kdvdeg_ust;
        Button buttonkd_menudencik;
        Button buttonkd_tamam;

        /// <summary>
        /// Builds every control and wires its events. The overlay group boxes are added to the form
        /// before the list group, so they sit above it in z-order; changing that Controls.Add order
        /// would hide them behind the grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUrunDuz));
            groupBoxs1 = new GroupBox();
            button_kdvdegistir = new Button();
            button_fiyatdegistir = new Button();
            groupBoxs2 = new GroupBox();
            pictureBoxs1 = new PictureBox();
            pictureBoxs5 = new PictureBox();
            pictureBoxs2 = new PictureBox();
            pictureBoxs4 = new PictureBox();
            pictureBoxs3 = new PictureBox();
            button_aktifpasif = new Button();
            comboBoxs7 = new ComboBox();
            labelf_durum = new Label();
            button_sil = new Button();
            comboBoxs6 = new ComboBox();
            comboBoxs5 = new ComboBox();
            comboBoxs4 = new ComboBox();
            comboBoxs3 = new ComboBox();
            comboBoxs2 = new ComboBox();
            comboBoxs1 = new ComboBox();
            check_resgos = new CheckBox();
            button_duzenle = new Button();
            labelf_ozel5 = new Label();
            labelf_ozel4 = new Label();
            labelf_ozel3 = new Label();
            labelf_ozel2 = new Label();
            labelf_ozel1 = new Label();
            labelf_grubu = new Label();
            textBoxs3 = new TextBox();
            labelf_barnum = new Label();
            textBoxs2 = new TextBox();
            labelf_uruadi = new Label();
            textBoxs1 = new TextBox();
            labelf_kodnum = new Label();
            c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            timer1 = new Timer(components);
            groupBox3 = new GroupBox();
            panel5 = new Panel();
            pictureBox5 = new PictureBox();
            textBoxp5 = new TextBox();
            panel4 = new Panel();
            pictureBox4 = new PictureBox();
            textBoxp4 = new TextBox();
            panel3 = new Panel();
            pictureBox3 = new PictureBox();
            textBoxp3 = new TextBox();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            textBoxp2 = new TextBox();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            textBoxp1 = new TextBox();
            axTabControl1 = new AxXtremeSuiteControls.AxTabControl();
            textBox9 = new TextBox();
            label_erkuymik = new Label();
            button_menuden_cik = new Button();
            button_farkli_kaydet = new Button();
            button_fotobuy = new Button();
            button_fotokal = new Button();
            button_fotoyuk = new Button();
            label_foto = new Label();
            label_ozel5 = new Label();
            comboBox7 = new ComboBox();
            label_ozel4 = new Label();
            comboBox6 = new ComboBox();
            label_ozel3 = new Label();
            comboBox5 = new ComboBox();
            label_ozel2 = new Label();
            comboBox4 = new ComboBox();
            label_ozel1 = new Label();
            comboBox3 = new ComboBox();
            comboBoxkd4 = new ComboBox();
            comboBoxpt4 = new ComboBox();
            textBox8 = new TextBox();
            label_satfi3 = new Label();
            comboBoxkd3 = new ComboBox();
            comboBoxpt3 = new ComboBox();
            textBox7 = new TextBox();
            label_satfi2 = new Label();
            comboBoxkd2 = new ComboBox();
            comboBoxpt2 = new ComboBox();
            textBox6 = new TextBox();
            label_satfi1 = new Label();
            comboBoxkd1 = new ComboBox();
            comboBoxpt1 = new ComboBox();
            textBox5 = new TextBox();
            label_alifiy = new Label();
            label_grubu = new Label();
            comboBox2 = new ComboBox();
            textBox3 = new TextBox();
            label_kdvora = new Label();
            button_kaydet_cik = new Button();
            label_olcbir = new Label();
            comboBox1 = new ComboBox();
            textBox2 = new TextBox();
            label_uruadi = new Label();
            textBox4 = new TextBox();
            label_barnum = new Label();
            textBox1 = new TextBox();
            label_kodnum = new Label();
            groupBoxBuyukResim = new GroupBox();
            panelbr5 = new Panel();
            pictureBoxBuyukResim5 = new PictureBox();
            panelbr4 = new Panel();
            pictureBoxBuyukResim4 = new PictureBox();
            panelbr3 = new Panel();
            pictureBoxBuyukResim3 = new PictureBox();
            panelbr2 = new Panel();
            pictureBoxBuyukResim2 = new PictureBox();
            panelbr1 = new Panel();
            pictureBoxBuyukResim1 = new PictureBox();
            axTabControlBuyukResim = new AxXtremeSuiteControls.AxTabControl();
            button_buyres_mencik = new Button();
            label1 = new Label();
            groupBoxfiydeg = new GroupBox();
            textBoxfd_oran = new TextBox();
            labelfd_oran = new Label();
            comboBoxfd_tur = new ComboBox();
            labelfd_tur = new Label();
            comboBoxfd_fiyat = new ComboBox();
            labelfd_fiyat = new Label();
            label_fiydeg_ust = new Label();
            buttonfd_menudencik = new Button();
            buttonfd_tamam = new Button();
            groupBox_progbar = new GroupBox();
            label_progbar = new Label();
            label_progbar_baslik = new Label();
            progressBar1 = new ProgressBar();
            groupBoxkdvdeg = new GroupBox();
            textBoxkd_yenikdv = new TextBox();
            labelkd_yenikdv = new Label();
            comboBoxkd_eskikdv = new ComboBox();
            labelkd_eskikdv = new Label();
            label_kdvdeg_ust = new Label();
            buttonkd_menudencik = new Button();
            buttonkd_tamam = new Button();
            groupBoxs1.SuspendLayout();
            groupBoxs2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrids1).BeginInit();
            groupBox3.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)axTabControl1).BeginInit();
            groupBoxBuyukResim.SuspendLayout();
            panelbr5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim5).BeginInit();
            panelbr4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim4).BeginInit();
            panelbr3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim3).BeginInit();
            panelbr2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim2).BeginInit();
            panelbr1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)axTabControlBuyukResim).BeginInit();
            groupBoxfiydeg.SuspendLayout();
            groupBox_progbar.SuspendLayout();
            groupBoxkdvdeg.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxs1
            // 
            groupBoxs1.Controls.Add(button_kdvdegistir);
            groupBoxs1.Controls.Add(button_fiyatdegistir);
            groupBoxs1.Controls.Add(groupBoxs2);
            groupBoxs1.Controls.Add(button_aktifpasif);
            groupBoxs1.Controls.Add(comboBoxs7);
            groupBoxs1.Controls.Add(labelf_durum);
            groupBoxs1.Controls.Add(button_sil);
            groupBoxs1.Controls.Add(comboBoxs6);
            groupBoxs1.Controls.Add(comboBoxs5);
            groupBoxs1.Controls.Add(comboBoxs4);
            groupBoxs1.Controls.Add(comboBoxs3);
            groupBoxs1.Controls.Add(comboBoxs2);
            groupBoxs1.Controls.Add(comboBoxs1);
            groupBoxs1.Controls.Add(check_resgos);
            groupBoxs1.Controls.Add(button_duzenle);
            groupBoxs1.Controls.Add(labelf_ozel5);
            groupBoxs1.Controls.Add(labelf_ozel4);
            groupBoxs1.Controls.Add(labelf_ozel3);
            groupBoxs1.Controls.Add(labelf_ozel2);
            groupBoxs1.Controls.Add(labelf_ozel1);
            groupBoxs1.Controls.Add(labelf_grubu);
            groupBoxs1.Controls.Add(textBoxs3);
            groupBoxs1.Controls.Add(labelf_barnum);
            groupBoxs1.Controls.Add(textBoxs2);
            groupBoxs1.Controls.Add(labelf_uruadi);
            groupBoxs1.Controls.Add(textBoxs1);
            groupBoxs1.Controls.Add(labelf_kodnum);
            groupBoxs1.Controls.Add(c1FlexGrids1);
            groupBoxs1.Location = new Point(12, 7);
            groupBoxs1.Name = "groupBoxs1";
            groupBoxs1.Size = new Size(984, 705);
            groupBoxs1.TabIndex = 0;
            groupBoxs1.TabStop = false;
            // 
            // button_kdvdegistir
            // 
            button_kdvdegistir.AutoEllipsis = true;
            button_kdvdegistir.FlatStyle = FlatStyle.System;
            button_kdvdegistir.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_kdvdegistir.Location = new Point(857, 233);
            button_kdvdegistir.Name = "button_kdvdegistir";
            button_kdvdegistir.Size = new Size(108, 25);
            button_kdvdegistir.TabIndex = 3;
            button_kdvdegistir.Text = "xKdvleri Değiştir";
            button_kdvdegistir.UseVisualStyleBackColor = true;
            button_kdvdegistir.Click += new EventHandler(button_kdvdegistir_Click);
            // 
            // button_fiyatdegistir
            // 
            button_fiyatdegistir.AutoEllipsis = true;
            button_fiyatdegistir.Enabled = false;
            button_fiyatdegistir.FlatStyle = FlatStyle.System;
            button_fiyatdegistir.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_fiyatdegistir.Location = new Point(857, 200);
            button_fiyatdegistir.Name = "button_fiyatdegistir";
            button_fiyatdegistir.Size = new Size(108, 25);
            button_fiyatdegistir.TabIndex = 2;
            button_fiyatdegistir.Text = "xFiyatları Değiştir";
            button_fiyatdegistir.UseVisualStyleBackColor = true;
            button_fiyatdegistir.Click += new EventHandler(button_fiyatdegistir_Click);
            // 
            // groupBoxs2
            // 
            groupBoxs2.Controls.Add(pictureBoxs1);
            groupBoxs2.Controls.Add(pictureBoxs5);
            groupBoxs2.Controls.Add(pictureBoxs2);
            groupBoxs2.Controls.Add(pictureBoxs4);
            groupBoxs2.Controls.Add(pictureBoxs3);
            groupBoxs2.Location = new Point(705, 128);
            groupBoxs2.Name = "groupBoxs2";
            groupBoxs2.Size = new Size(129, 561);
            groupBoxs2.TabIndex = 43;
            groupBoxs2.TabStop = false;
            groupBoxs2.Visible = false;
            // 
            // pictureBoxs1
            // 
            pictureBoxs1.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxs1.Location = new Point(10, 18);
            pictureBoxs1.Name = "pictureBoxs1";
            pictureBoxs1.Size = new Size(108, 62);
            pictureBoxs1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxs1.TabIndex = 38;
            pictureBoxs1.TabStop = false;
            pictureBoxs1.DoubleClick += new EventHandler(pictureBoxs1_DoubleClick);
            // 
            // pictureBoxs5
            // 
            pictureBoxs5.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxs5.Location = new Point(10, 318);
            pictureBoxs5.Name = "pictureBoxs5";
            pictureBoxs5.Size = new Size(108, 62);
            pictureBoxs5.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxs5.TabIndex = 42;
            pictureBoxs5.TabStop = false;
            pictureBoxs5.DoubleClick += new EventHandler(pictureBoxs5_DoubleClick);
            // 
            // pictureBoxs2
            // 
            pictureBoxs2.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxs2.Location = new Point(10, 93);
            pictureBoxs2.Name = "pictureBoxs2";
            pictureBoxs2.Size = new Size(108, 62);
            pictureBoxs2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxs2.TabIndex = 39;
            pictureBoxs2.TabStop = false;
            pictureBoxs2.DoubleClick += new EventHandler(pictureBoxs2_DoubleClick);
            // 
            // pictureBoxs4
            // 
            pictureBoxs4.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxs4.Location = new Point(10, 243);
            pictureBoxs4.Name = "pictureBoxs4";
            pictureBoxs4.Size = new Size(108, 62);
            pictureBoxs4.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxs4.TabIndex = 41;
            pictureBoxs4.TabStop = false;
            pictureBoxs4.DoubleClick += new EventHandler(pictureBoxs4_DoubleClick);
            // 
            // pictureBoxs3
            // 
            pictureBoxs3.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxs3.Location = new Point(10, 168);
            pictureBoxs3.Name = "pictureBoxs3";
            pictureBoxs3.Size = new Size(108, 62);
            pictureBoxs3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxs3.TabIndex = 40;
            pictureBoxs3.TabStop = false;
            pictureBoxs3.DoubleClick += new EventHandler(pictureBoxs3_DoubleClick);
            // 
            // button_aktifpasif
            // 
            button_aktifpasif.AutoEllipsis = true;
            button_aktifpasif.Enabled = false;
            button_aktifpasif.FlatStyle = FlatStyle.System;
            button_aktifpasif.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_aktifpasif.Location = new Point(857, 266);
            button_aktifpasif.Name = "button_aktifpasif";
            button_aktifpasif.Size = new Size(108, 25);
            button_aktifpasif.TabIndex = 4;
            button_aktifpasif.Text = "xAktif / Pasif";
            button_aktifpasif.UseVisualStyleBackColor = true;
            button_aktifpasif.Click += new EventHandler(button_aktifpasif_Click);
            // 
            // comboBoxs7
            // 
            comboBoxs7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxs7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs7.FormattingEnabled = true;
            comboBoxs7.Location = new Point(857, 34);
            comboBoxs7.Name = "comboBoxs7";
            comboBoxs7.Size = new Size(107, 23);
            comboBoxs7.TabIndex = 20;
            comboBoxs7.SelectedValueChanged += new EventHandler(comboBoxs7_SelectedValueChanged);
            // 
            // labelf_durum
            // 
            labelf_durum.AutoEllipsis = true;
            labelf_durum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_durum.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_durum.Location = new Point(731, 37);
            labelf_durum.Name = "labelf_durum";
            labelf_durum.Size = new Size(120, 15);
            labelf_durum.TabIndex = 102;
            labelf_durum.Text = "xDurum :";
            labelf_durum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_sil
            // 
            button_sil.AutoEllipsis = true;
            button_sil.Enabled = false;
            button_sil.FlatStyle = FlatStyle.System;
            button_sil.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_sil.Location = new Point(857, 167);
            button_sil.Name = "button_sil";
            button_sil.Size = new Size(108, 25);
            button_sil.TabIndex = 1;
            button_sil.Text = "xSeçiliyi Sil";
            button_sil.UseVisualStyleBackColor = true;
            button_sil.Click += new EventHandler(button_sil_Click);
            // 
            // comboBoxs6
            // 
            comboBoxs6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs6.FormattingEnabled = true;
            comboBoxs6.Location = new Point(622, 88);
            comboBoxs6.Name = "comboBoxs6";
            comboBoxs6.Size = new Size(107, 23);
            comboBoxs6.TabIndex = 19;
            comboBoxs6.TextChanged += new EventHandler(comboBoxs6_TextChanged);
            comboBoxs6.KeyDown += new KeyEventHandler(comboBoxs6_KeyDown);
            // 
            // comboBoxs5
            // 
            comboBoxs5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs5.FormattingEnabled = true;
            comboBoxs5.Location = new Point(622, 61);
            comboBoxs5.Name = "comboBoxs5";
            comboBoxs5.Size = new Size(107, 23);
            comboBoxs5.TabIndex = 18;
            comboBoxs5.TextChanged += new EventHandler(comboBoxs5_TextChanged);
            comboBoxs5.KeyDown += new KeyEventHandler(comboBoxs5_KeyDown);
            // 
            // comboBoxs4
            // 
            comboBoxs4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs4.FormattingEnabled = true;
            comboBoxs4.Location = new Point(622, 34);
            comboBoxs4.Name = "comboBoxs4";
            comboBoxs4.Size = new Size(107, 23);
            comboBoxs4.TabIndex = 17;
            comboBoxs4.TextChanged += new EventHandler(comboBoxs4_TextChanged);
            comboBoxs4.KeyDown += new KeyEventHandler(comboBoxs4_KeyDown);
            // 
            // comboBoxs3
            // 
            comboBoxs3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs3.FormattingEnabled = true;
            comboBoxs3.Location = new Point(387, 88);
            comboBoxs3.Name = "comboBoxs3";
            comboBoxs3.Size = new Size(107, 23);
            comboBoxs3.TabIndex = 16;
            comboBoxs3.TextChanged += new EventHandler(comboBoxs3_TextChanged);
            comboBoxs3.KeyDown += new KeyEventHandler(comboBoxs3_KeyDown);
            // 
            // comboBoxs2
            // 
            comboBoxs2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs2.FormattingEnabled = true;
            comboBoxs2.Location = new Point(387, 61);
            comboBoxs2.Name = "comboBoxs2";
            comboBoxs2.Size = new Size(107, 23);
            comboBoxs2.TabIndex = 15;
            comboBoxs2.TextChanged += new EventHandler(comboBoxs2_TextChanged);
            comboBoxs2.KeyDown += new KeyEventHandler(comboBoxs2_KeyDown);
            // 
            // comboBoxs1
            // 
            comboBoxs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxs1.FormattingEnabled = true;
            comboBoxs1.Location = new Point(387, 34);
            comboBoxs1.Name = "comboBoxs1";
            comboBoxs1.Size = new Size(107, 23);
            comboBoxs1.TabIndex = 14;
            comboBoxs1.TextChanged += new EventHandler(comboBoxs1_TextChanged);
            comboBoxs1.KeyDown += new KeyEventHandler(comboBoxs1_KeyDown);
            // 
            // check_resgos
            // 
            check_resgos.AutoEllipsis = true;
            check_resgos.Location = new Point(857, 403);
            check_resgos.Name = "check_resgos";
            check_resgos.Size = new Size(107, 17);
            check_resgos.TabIndex = 44;
            check_resgos.Text = "xResimleri Göster";
            check_resgos.UseVisualStyleBackColor = true;
            check_resgos.CheckedChanged += new EventHandler(check_resgos_CheckedChanged);
            // 
            // button_duzenle
            // 
            button_duzenle.AutoEllipsis = true;
            button_duzenle.Enabled = false;
            button_duzenle.FlatStyle = FlatStyle.System;
            button_duzenle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_duzenle.Location = new Point(857, 134);
            button_duzenle.Name = "button_duzenle";
            button_duzenle.Size = new Size(108, 25);
            button_duzenle.TabIndex = 0;
            button_duzenle.Text = "xSeçiliyi Düzenle";
            button_duzenle.UseVisualStyleBackColor = true;
            button_duzenle.Click += new EventHandler(button_duzenle_Click);
            // 
            // labelf_ozel5
            // 
            labelf_ozel5.AutoEllipsis = true;
            labelf_ozel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_ozel5.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_ozel5.Location = new Point(496, 91);
            labelf_ozel5.Name = "labelf_ozel5";
            labelf_ozel5.Size = new Size(120, 15);
            labelf_ozel5.TabIndex = 36;
            labelf_ozel5.Text = "xÖzellik 5 :";
            labelf_ozel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelf_ozel4
            // 
            labelf_ozel4.AutoEllipsis = true;
            labelf_ozel4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_ozel4.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_ozel4.Location = new Point(496, 64);
            labelf_ozel4.Name = "labelf_ozel4";
            labelf_ozel4.Size = new Size(120, 15);
            labelf_ozel4.TabIndex = 34;
            labelf_ozel4.Text = "xÖzellik 4 :";
            labelf_ozel4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelf_ozel3
            // 
            labelf_ozel3.AutoEllipsis = true;
            labelf_ozel3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_ozel3.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_ozel3.Location = new Point(496, 37);
            labelf_ozel3.Name = "labelf_ozel3";
            labelf_ozel3.Size = new Size(120, 15);
            labelf_ozel3.TabIndex = 32;
            labelf_ozel3.Text = "xÖzellik 3 :";
            labelf_ozel3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelf_ozel2
            // 
            labelf_ozel2.AutoEllipsis = true;
            labelf_ozel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_ozel2.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_ozel2.Location = new Point(261, 91);
            labelf_ozel2.Name = "labelf_ozel2";
            labelf_ozel2.Size = new Size(120, 15);
            labelf_ozel2.TabIndex = 30;
            labelf_ozel2.Text = "xÖzellik 2 :";
            labelf_ozel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelf_ozel1
            // 
            labelf_ozel1.AutoEllipsis = true;
            labelf_ozel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_ozel1.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_ozel1.Location = new Point(261, 64);
            labelf_ozel1.Name = "labelf_ozel1";
            labelf_ozel1.Size = new Size(120, 15);
            labelf_ozel1.TabIndex = 28;
            labelf_ozel1.Text = "xÖzellik 1 :";
            labelf_ozel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelf_grubu
            // 
            labelf_grubu.AutoEllipsis = true;
            labelf_grubu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_grubu.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_grubu.Location = new Point(261, 37);
            labelf_grubu.Name = "labelf_grubu";
            labelf_grubu.Size = new Size(120, 15);
            labelf_grubu.TabIndex = 26;
            labelf_grubu.Text = "xGrubu :";
            labelf_grubu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxs3
            // 
            textBoxs3.AcceptsReturn = true;
            textBoxs3.AcceptsTab = true;
            textBoxs3.BackColor = Color.White;
            textBoxs3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxs3.Location = new Point(152, 88);
            textBoxs3.Name = "textBoxs3";
            textBoxs3.Size = new Size(107, 21);
            textBoxs3.TabIndex = 13;
            textBoxs3.TextChanged += new EventHandler(textBoxs3_TextChanged);
            textBoxs3.KeyDown += new KeyEventHandler(textBoxs3_KeyDown);
            // 
            // labelf_barnum
            // 
            labelf_barnum.AutoEllipsis = true;
            labelf_barnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_barnum.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_barnum.Location = new Point(26, 91);
            labelf_barnum.Name = "labelf_barnum";
            labelf_barnum.Size = new Size(120, 15);
            labelf_barnum.TabIndex = 24;
            labelf_barnum.Text = "xBarkod Numarası :";
            labelf_barnum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxs2
            // 
            textBoxs2.AcceptsReturn = true;
            textBoxs2.AcceptsTab = true;
            textBoxs2.BackColor = Color.White;
            textBoxs2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxs2.Location = new Point(152, 61);
            textBoxs2.Name = "textBoxs2";
            textBoxs2.Size = new Size(107, 21);
            textBoxs2.TabIndex = 12;
            textBoxs2.TextChanged += new EventHandler(textBoxs2_TextChanged);
            textBoxs2.KeyDown += new KeyEventHandler(textBoxs2_KeyDown);
            // 
            // labelf_uruadi
            // 
            labelf_uruadi.AutoEllipsis = true;
            labelf_uruadi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_uruadi.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_uruadi.Location = new Point(26, 64);
            labelf_uruadi.Name = "labelf_uruadi";
            labelf_uruadi.Size = new Size(120, 15);
            labelf_uruadi.TabIndex = 22;
            labelf_uruadi.Text = "xAdı :";
            labelf_uruadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBoxs1
            // 
            textBoxs1.AcceptsReturn = true;
            textBoxs1.AcceptsTab = true;
            textBoxs1.BackColor = Color.White;
            textBoxs1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxs1.Location = new Point(152, 34);
            textBoxs1.Name = "textBoxs1";
            textBoxs1.Size = new Size(107, 21);
            textBoxs1.TabIndex = 11;
            textBoxs1.TextChanged += new EventHandler(textBoxs1_TextChanged);
            textBoxs1.KeyDown += new KeyEventHandler(textBoxs1_KeyDown);
            // 
            // labelf_kodnum
            // 
            labelf_kodnum.AutoEllipsis = true;
            labelf_kodnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelf_kodnum.ForeColor = Color.FromArgb(0, 64, 10);
            labelf_kodnum.Location = new Point(26, 37);
            labelf_kodnum.Name = "labelf_kodnum";
            labelf_kodnum.Size = new Size(120, 15);
            labelf_kodnum.TabIndex = 20;
            labelf_kodnum.Text = "xKod Numarası :";
            labelf_kodnum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // c1FlexGrids1
            // 
            c1FlexGrids1.AllowEditing = false;
            c1FlexGrids1.AllowFreezing = AllowFreezingEnum.Columns;
            c1FlexGrids1.AutoSearch = AutoSearchEnum.FromCursor;
            c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGrids1.ExtendLastCol = true;
            c1FlexGrids1.FocusRect = FocusRectEnum.None;
            c1FlexGrids1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            c1FlexGrids1.Location = new Point(14, 134);
            c1FlexGrids1.Name = "c1FlexGrids1";
            c1FlexGrids1.Rows.Count = 1;
            c1FlexGrids1.Rows.DefaultSize = 20;
            c1FlexGrids1.Rows.MinSize = 21;
            c1FlexGrids1.SelectionMode = SelectionModeEnum.Row;
            c1FlexGrids1.Size = new Size(690, 554);
            c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            c1FlexGrids1.TabIndex = 104;
            c1FlexGrids1.VisualStyle = VisualStyle.Office2010Silver;
            c1FlexGrids1.BeforeDragColumn += new DragRowColEventHandler(c1FlexGrids1_BeforeDragColumn);
            c1FlexGrids1.AfterDragColumn += new DragRowColEventHandler(c1FlexGrids1_AfterDragColumn);
            c1FlexGrids1.BeforeSort += new SortColEventHandler(c1FlexGrids1_BeforeSort);
            c1FlexGrids1.AfterSort += new SortColEventHandler(c1FlexGrids1_AfterSort);
            c1FlexGrids1.AfterResizeColumn += new RowColEventHandler(c1FlexGrids1_AfterResizeColumn);
            c1FlexGrids1.SelChange += new EventHandler(c1FlexGrids1_SelChange);
            c1FlexGrids1.DoubleClick += new EventHandler(c1FlexGrids1_DoubleClick);
            c1FlexGrids1.MouseHover += new EventHandler(c1FlexGrids1_MouseHover);
            // 
            // timer1
            // 
            timer1.Interval = 300;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(panel5);
            groupBox3.Controls.Add(panel4);
            groupBox3.Controls.Add(panel3);
            groupBox3.Controls.Add(panel2);
            groupBox3.Controls.Add(panel1);
            groupBox3.Controls.Add(axTabControl1);
            groupBox3.Controls.Add(textBox9);
            groupBox3.Controls.Add(label_erkuymik);
            groupBox3.Controls.Add(button_menuden_cik);
            groupBox3.Controls.Add(button_farkli_kaydet);
            groupBox3.Controls.Add(button_fotobuy);
            groupBox3.Controls.Add(button_fotokal);
            groupBox3.Controls.Add(button_fotoyuk);
            groupBox3.Controls.Add(label_foto);
            groupBox3.Controls.Add(label_ozel5);
            groupBox3.Controls.Add(comboBox7);
            groupBox3.Controls.Add(label_ozel4);
            groupBox3.Controls.Add(comboBox6);
            groupBox3.Controls.Add(label_ozel3);
            groupBox3.Controls.Add(comboBox5);
            groupBox3.Controls.Add(label_ozel2);
            groupBox3.Controls.Add(comboBox4);
            groupBox3.Controls.Add(label_ozel1);
            groupBox3.Controls.Add(comboBox3);
            groupBox3.Controls.Add(comboBoxkd4);
            groupBox3.Controls.Add(comboBoxpt4);
            groupBox3.Controls.Add(textBox8);
            groupBox3.Controls.Add(label_satfi3);
            groupBox3.Controls.Add(comboBoxkd3);
            groupBox3.Controls.Add(comboBoxpt3);
            groupBox3.Controls.Add(textBox7);
            groupBox3.Controls.Add(label_satfi2);
            groupBox3.Controls.Add(comboBoxkd2);
            groupBox3.Controls.Add(comboBoxpt2);
            groupBox3.Controls.Add(textBox6);
            groupBox3.Controls.Add(label_satfi1);
            groupBox3.Controls.Add(comboBoxkd1);
            groupBox3.Controls.Add(comboBoxpt1);
            groupBox3.Controls.Add(textBox5);
            groupBox3.Controls.Add(label_alifiy);
            groupBox3.Controls.Add(label_grubu);
            groupBox3.Controls.Add(comboBox2);
            groupBox3.Controls.Add(textBox3);
            groupBox3.Controls.Add(label_kdvora);
            groupBox3.Controls.Add(button_kaydet_cik);
            groupBox3.Controls.Add(label_olcbir);
            groupBox3.Controls.Add(comboBox1);
            groupBox3.Controls.Add(textBox2);
            groupBox3.Controls.Add(label_uruadi);
            groupBox3.Controls.Add(textBox4);
            groupBox3.Controls.Add(label_barnum);
            groupBox3.Controls.Add(textBox1);
            groupBox3.Controls.Add(label_kodnum);
            groupBox3.Location = new Point(72, 158);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(865, 443);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            // 
            // panel5
            // 
            panel5.Controls.Add(pictureBox5);
            panel5.Controls.Add(textBoxp5);
            panel5.Location = new Point(482, 242);
            panel5.Name = "panel5";
            panel5.Size = new Size(213, 134);
            panel5.TabIndex = 115;
            // 
            // pictureBox5
            // 
            pictureBox5.Location = new Point(3, 26);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(206, 104);
            pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 9;
            pictureBox5.TabStop = false;
            pictureBox5.DoubleClick += new EventHandler(pictureBox5_DoubleClick);
            // 
            // textBoxp5
            // 
            textBoxp5.AcceptsReturn = true;
            textBoxp5.AcceptsTab = true;
            textBoxp5.BackColor = Color.White;
            textBoxp5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxp5.Location = new Point(3, 4);
            textBoxp5.Name = "textBoxp5";
            textBoxp5.ReadOnly = true;
            textBoxp5.Size = new Size(206, 21);
            textBoxp5.TabIndex = 8;
            // 
            // panel4
            // 
            panel4.Controls.Add(pictureBox4);
            panel4.Controls.Add(textBoxp4);
            panel4.Location = new Point(482, 242);
            panel4.Name = "panel4";
            panel4.Size = new Size(213, 134);
            panel4.TabIndex = 114;
            // 
            // pictureBox4
            // 
            pictureBox4.Location = new Point(3, 26);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(206, 104);
            pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox4.TabIndex = 10;
            pictureBox4.TabStop = false;
            pictureBox4.DoubleClick += new EventHandler(pictureBox4_DoubleClick);
            // 
            // textBoxp4
            // 
            textBoxp4.AcceptsReturn = true;
            textBoxp4.AcceptsTab = true;
            textBoxp4.BackColor = Color.White;
            textBoxp4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxp4.Location = new Point(3, 4);
            textBoxp4.Name = "textBoxp4";
            textBoxp4.ReadOnly = true;
            textBoxp4.Size = new Size(206, 21);
            textBoxp4.TabIndex = 9;
            // 
            // panel3
            // 
            panel3.Controls.Add(pictureBox3);
            panel3.Controls.Add(textBoxp3);
            panel3.Location = new Point(482, 242);
            panel3.Name = "panel3";
            panel3.Size = new Size(213, 134);
            panel3.TabIndex = 113;
            // 
            // pictureBox3
            // 
            pictureBox3.Location = new Point(3, 26);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(206, 104);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 10;
            pictureBox3.TabStop = false;
            pictureBox3.DoubleClick += new EventHandler(pictureBox3_DoubleClick);
            // 
            // textBoxp3
            // 
            textBoxp3.AcceptsReturn = true;
            textBoxp3.AcceptsTab = true;
            textBoxp3.BackColor = Color.White;
            textBoxp3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxp3.Location = new Point(3, 4);
            textBoxp3.Name = "textBoxp3";
            textBoxp3.ReadOnly = true;
            textBoxp3.Size = new Size(206, 21);
            textBoxp3.TabIndex = 9;
            // 
            // panel2
            // 
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(textBoxp2);
            panel2.Location = new Point(482, 242);
            panel2.Name = "panel2";
            panel2.Size = new Size(213, 134);
            panel2.TabIndex = 112;
            // 
            // pictureBox2
            // 
            pictureBox2.Location = new Point(3, 26);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(206, 104);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 10;
            pictureBox2.TabStop = false;
            pictureBox2.DoubleClick += new EventHandler(pictureBox2_DoubleClick);
            // 
            // textBoxp2
            // 
            textBoxp2.AcceptsReturn = true;
            textBoxp2.AcceptsTab = true;
            textBoxp2.BackColor = Color.White;
            textBoxp2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxp2.Location = new Point(3, 4);
            textBoxp2.Name = "textBoxp2";
            textBoxp2.ReadOnly = true;
            textBoxp2.Size = new Size(206, 21);
            textBoxp2.TabIndex = 9;
            // 
            // panel1
            // 
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(textBoxp1);
            panel1.Location = new Point(482, 242);
            panel1.Name = "panel1";
            panel1.Size = new Size(213, 134);
            panel1.TabIndex = 111;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new Point(3, 26);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(206, 104);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 10;
            pictureBox1.TabStop = false;
            pictureBox1.DoubleClick += new EventHandler(pictureBox1_DoubleClick);
            // 
            // textBoxp1
            // 
            textBoxp1.AcceptsReturn = true;
            textBoxp1.AcceptsTab = true;
            textBoxp1.BackColor = Color.White;
            textBoxp1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxp1.Location = new Point(3, 4);
            textBoxp1.Name = "textBoxp1";
            textBoxp1.ReadOnly = true;
            textBoxp1.Size = new Size(206, 21);
            textBoxp1.TabIndex = 9;
            // 
            // axTabControl1
            // 
            axTabControl1.Location = new Point(481, 222);
            axTabControl1.Name = "axTabControl1";
            axTabControl1.OcxState = ((AxHost.State)(resources.GetObject("axTabControl1.OcxState")));
            axTabControl1.Size = new Size(215, 155);
            axTabControl1.TabIndex = 26;
            axTabControl1.SelectedChanged += new AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler(axTabControl1_SelectedChanged);
            // 
            // textBox9
            // 
            textBox9.AcceptsReturn = true;
            textBox9.AcceptsTab = true;
            textBox9.BackColor = Color.White;
            textBox9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox9.Location = new Point(143, 234);
            textBox9.Name = "textBox9";
            textBox9.Size = new Size(215, 21);
            textBox9.TabIndex = 6;
            textBox9.KeyPress += new KeyPressEventHandler(textBox9_KeyPress);
            textBox9.Leave += new EventHandler(textBox9_Leave);
            // 
            // label_erkuymik
            // 
            label_erkuymik.AutoEllipsis = true;
            label_erkuymik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_erkuymik.ForeColor = Color.FromArgb(0, 0, 192);
            label_erkuymik.Location = new Point(7, 237);
            label_erkuymik.Name = "label_erkuymik";
            label_erkuymik.Size = new Size(130, 15);
            label_erkuymik.TabIndex = 62;
            label_erkuymik.Text = "xErken Uyarı Miktarı :";
            label_erkuymik.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_menuden_cik
            // 
            button_menuden_cik.AutoEllipsis = true;
            button_menuden_cik.FlatStyle = FlatStyle.System;
            button_menuden_cik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_menuden_cik.Location = new Point(723, 113);
            button_menuden_cik.Name = "button_menuden_cik";
            button_menuden_cik.Size = new Size(108, 25);
            button_menuden_cik.TabIndex = 25;
            button_menuden_cik.Text = "xMenüden Çık";
            button_menuden_cik.UseVisualStyleBackColor = true;
            button_menuden_cik.Click += new EventHandler(button_menuden_cik_Click);
            // 
            // button_farkli_kaydet
            // 
            button_farkli_kaydet.AutoEllipsis = true;
            button_farkli_kaydet.FlatStyle = FlatStyle.System;
            button_farkli_kaydet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_farkli_kaydet.Location = new Point(723, 80);
            button_farkli_kaydet.Name = "button_farkli_kaydet";
            button_farkli_kaydet.Size = new Size(108, 25);
            button_farkli_kaydet.TabIndex = 24;
            button_farkli_kaydet.Text = "xFarklı Kaydet";
            button_farkli_kaydet.UseVisualStyleBackColor = true;
            button_farkli_kaydet.Click += new EventHandler(button_farkli_kaydet_Click);
            // 
            // button_fotobuy
            // 
            button_fotobuy.AutoEllipsis = true;
            button_fotobuy.FlatStyle = FlatStyle.System;
            button_fotobuy.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_fotobuy.Location = new Point(723, 310);
            button_fotobuy.Name = "button_fotobuy";
            button_fotobuy.Size = new Size(108, 25);
            button_fotobuy.TabIndex = 29;
            button_fotobuy.Text = "xBüyük Resim";
            button_fotobuy.UseVisualStyleBackColor = true;
            button_fotobuy.Click += new EventHandler(button_fotobuy_Click);
            // 
            // button_fotokal
            // 
            button_fotokal.AutoEllipsis = true;
            button_fotokal.FlatStyle = FlatStyle.System;
            button_fotokal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_fotokal.Location = new Point(723, 277);
            button_fotokal.Name = "button_fotokal";
            button_fotokal.Size = new Size(108, 25);
            button_fotokal.TabIndex = 28;
            button_fotokal.Text = "xResimi Kaldır";
            button_fotokal.UseVisualStyleBackColor = true;
            button_fotokal.Click += new EventHandler(button_fotokal_Click);
            // 
            // button_fotoyuk
            // 
            button_fotoyuk.AutoEllipsis = true;
            button_fotoyuk.FlatStyle = FlatStyle.System;
            button_fotoyuk.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_fotoyuk.Location = new Point(723, 244);
            button_fotoyuk.Name = "button_fotoyuk";
            button_fotoyuk.Size = new Size(108, 25);
            button_fotoyuk.TabIndex = 27;
            button_fotoyuk.Text = "xResim Yükle";
            button_fotoyuk.UseVisualStyleBackColor = true;
            button_fotoyuk.Click += new EventHandler(button_fotoyuk_Click);
            // 
            // label_foto
            // 
            label_foto.AutoEllipsis = true;
            label_foto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_foto.ForeColor = Color.FromArgb(0, 0, 192);
            label_foto.Location = new Point(363, 222);
            label_foto.Name = "label_foto";
            label_foto.Size = new Size(115, 15);
            label_foto.TabIndex = 59;
            label_foto.Text = "xResim :";
            label_foto.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_ozel5
            // 
            label_ozel5.AutoEllipsis = true;
            label_ozel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_ozel5.ForeColor = Color.FromArgb(0, 0, 192);
            label_ozel5.Location = new Point(363, 175);
            label_ozel5.Name = "label_ozel5";
            label_ozel5.Size = new Size(115, 15);
            label_ozel5.TabIndex = 58;
            label_ozel5.Text = "xÖzellik 5 :";
            label_ozel5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox7
            // 
            comboBox7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox7.FormattingEnabled = true;
            comboBox7.Location = new Point(481, 171);
            comboBox7.MaxLength = 255;
            comboBox7.Name = "comboBox7";
            comboBox7.Size = new Size(215, 23);
            comboBox7.TabIndex = 22;
            comboBox7.KeyDown += new KeyEventHandler(comboBox7_KeyDown);
            // 
            // label_ozel4
            // 
            label_ozel4.AutoEllipsis = true;
            label_ozel4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_ozel4.ForeColor = Color.FromArgb(0, 0, 192);
            label_ozel4.Location = new Point(363, 144);
            label_ozel4.Name = "label_ozel4";
            label_ozel4.Size = new Size(115, 15);
            label_ozel4.TabIndex = 56;
            label_ozel4.Text = "xÖzellik 4 :";
            label_ozel4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox6
            // 
            comboBox6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox6.FormattingEnabled = true;
            comboBox6.Location = new Point(481, 140);
            comboBox6.MaxLength = 255;
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(215, 23);
            comboBox6.TabIndex = 21;
            comboBox6.KeyDown += new KeyEventHandler(comboBox6_KeyDown);
            // 
            // label_ozel3
            // 
            label_ozel3.AutoEllipsis = true;
            label_ozel3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_ozel3.ForeColor = Color.FromArgb(0, 0, 192);
            label_ozel3.Location = new Point(363, 113);
            label_ozel3.Name = "label_ozel3";
            label_ozel3.Size = new Size(115, 15);
            label_ozel3.TabIndex = 54;
            label_ozel3.Text = "xÖzellik 3 :";
            label_ozel3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox5
            // 
            comboBox5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox5.FormattingEnabled = true;
            comboBox5.Location = new Point(481, 109);
            comboBox5.MaxLength = 255;
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new Size(215, 23);
            comboBox5.TabIndex = 20;
            comboBox5.KeyDown += new KeyEventHandler(comboBox5_KeyDown);
            // 
            // label_ozel2
            // 
            label_ozel2.AutoEllipsis = true;
            label_ozel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_ozel2.ForeColor = Color.FromArgb(0, 0, 192);
            label_ozel2.Location = new Point(363, 82);
            label_ozel2.Name = "label_ozel2";
            label_ozel2.Size = new Size(115, 15);
            label_ozel2.TabIndex = 52;
            label_ozel2.Text = "xÖzellik 2 :";
            label_ozel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox4
            // 
            comboBox4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox4.FormattingEnabled = true;
            comboBox4.Location = new Point(481, 78);
            comboBox4.MaxLength = 255;
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(215, 23);
            comboBox4.TabIndex = 19;
            comboBox4.KeyDown += new KeyEventHandler(comboBox4_KeyDown);
            // 
            // label_ozel1
            // 
            label_ozel1.AutoEllipsis = true;
            label_ozel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_ozel1.ForeColor = Color.FromArgb(0, 0, 192);
            label_ozel1.Location = new Point(363, 51);
            label_ozel1.Name = "label_ozel1";
            label_ozel1.Size = new Size(115, 15);
            label_ozel1.TabIndex = 50;
            label_ozel1.Text = "xÖzellik 1 :";
            label_ozel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox3
            // 
            comboBox3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(481, 47);
            comboBox3.MaxLength = 255;
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(215, 23);
            comboBox3.TabIndex = 18;
            comboBox3.KeyDown += new KeyEventHandler(comboBox3_KeyDown);
            // 
            // comboBoxkd4
            // 
            comboBoxkd4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxkd4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxkd4.FormattingEnabled = true;
            comboBoxkd4.Location = new Point(282, 373);
            comboBoxkd4.Name = "comboBoxkd4";
            comboBoxkd4.Size = new Size(76, 23);
            comboBoxkd4.TabIndex = 17;
            comboBoxkd4.KeyDown += new KeyEventHandler(comboBoxkd4_KeyDown);
            // 
            // comboBoxpt4
            // 
            comboBoxpt4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxpt4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxpt4.FormattingEnabled = true;
            comboBoxpt4.Location = new Point(226, 373);
            comboBoxpt4.Name = "comboBoxpt4";
            comboBoxpt4.Size = new Size(50, 23);
            comboBoxpt4.TabIndex = 16;
            comboBoxpt4.KeyDown += new KeyEventHandler(comboBoxpt4_KeyDown);
            // 
            // textBox8
            // 
            textBox8.AcceptsReturn = true;
            textBox8.AcceptsTab = true;
            textBox8.BackColor = Color.White;
            textBox8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox8.Location = new Point(143, 374);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(77, 21);
            textBox8.TabIndex = 15;
            textBox8.Enter += new EventHandler(textBox8_Enter);
            textBox8.KeyPress += new KeyPressEventHandler(textBox8_KeyPress);
            textBox8.Leave += new EventHandler(textBox8_Leave);
            // 
            // label_satfi3
            // 
            label_satfi3.AutoEllipsis = true;
            label_satfi3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_satfi3.ForeColor = Color.FromArgb(0, 0, 192);
            label_satfi3.Location = new Point(7, 377);
            label_satfi3.Name = "label_satfi3";
            label_satfi3.Size = new Size(130, 15);
            label_satfi3.TabIndex = 45;
            label_satfi3.Text = "xSatış Fiyatı 3 :";
            label_satfi3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxkd3
            // 
            comboBoxkd3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxkd3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxkd3.FormattingEnabled = true;
            comboBoxkd3.Location = new Point(282, 342);
            comboBoxkd3.Name = "comboBoxkd3";
            comboBoxkd3.Size = new Size(76, 23);
            comboBoxkd3.TabIndex = 14;
            comboBoxkd3.KeyDown += new KeyEventHandler(comboBoxkd3_KeyDown);
            // 
            // comboBoxpt3
            // 
            comboBoxpt3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxpt3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxpt3.FormattingEnabled = true;
            comboBoxpt3.Location = new Point(226, 342);
            comboBoxpt3.Name = "comboBoxpt3";
            comboBoxpt3.Size = new Size(50, 23);
            comboBoxpt3.TabIndex = 13;
            comboBoxpt3.KeyDown += new KeyEventHandler(comboBoxpt3_KeyDown);
            // 
            // textBox7
            // 
            textBox7.AcceptsReturn = true;
            textBox7.AcceptsTab = true;
            textBox7.BackColor = Color.White;
            textBox7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox7.Location = new Point(143, 343);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(77, 21);
            textBox7.TabIndex = 12;
            textBox7.Enter += new EventHandler(textBox7_Enter);
            textBox7.KeyPress += new KeyPressEventHandler(textBox7_KeyPress);
            textBox7.Leave += new EventHandler(textBox7_Leave);
            // 
            // label_satfi2
            // 
            label_satfi2.AutoEllipsis = true;
            label_satfi2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_satfi2.ForeColor = Color.FromArgb(0, 0, 192);
            label_satfi2.Location = new Point(7, 346);
            label_satfi2.Name = "label_satfi2";
            label_satfi2.Size = new Size(130, 15);
            label_satfi2.TabIndex = 41;
            label_satfi2.Text = "xSatış Fiyatı 2 :";
            label_satfi2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxkd2
            // 
            comboBoxkd2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxkd2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxkd2.FormattingEnabled = true;
            comboBoxkd2.Location = new Point(282, 311);
            comboBoxkd2.Name = "comboBoxkd2";
            comboBoxkd2.Size = new Size(76, 23);
            comboBoxkd2.TabIndex = 11;
            comboBoxkd2.KeyDown += new KeyEventHandler(comboBoxkd2_KeyDown);
            // 
            // comboBoxpt2
            // 
            comboBoxpt2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxpt2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxpt2.FormattingEnabled = true;
            comboBoxpt2.Location = new Point(226, 311);
            comboBoxpt2.Name = "comboBoxpt2";
            comboBoxpt2.Size = new Size(50, 23);
            comboBoxpt2.TabIndex = 10;
            comboBoxpt2.KeyDown += new KeyEventHandler(comboBoxpt2_KeyDown);
            // 
            // textBox6
            // 
            textBox6.AcceptsReturn = true;
            textBox6.AcceptsTab = true;
            textBox6.BackColor = Color.White;
            textBox6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox6.Location = new Point(143, 312);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(77, 21);
            textBox6.TabIndex = 9;
            textBox6.Enter += new EventHandler(textBox6_Enter);
            textBox6.KeyPress += new KeyPressEventHandler(textBox6_KeyPress);
            textBox6.Leave += new EventHandler(textBox6_Leave);
            // 
            // label_satfi1
            // 
            label_satfi1.AutoEllipsis = true;
            label_satfi1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_satfi1.ForeColor = Color.FromArgb(0, 0, 192);
            label_satfi1.Location = new Point(7, 315);
            label_satfi1.Name = "label_satfi1";
            label_satfi1.Size = new Size(130, 15);
            label_satfi1.TabIndex = 37;
            label_satfi1.Text = "xSatış Fiyatı 1 :";
            label_satfi1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxkd1
            // 
            comboBoxkd1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxkd1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxkd1.FormattingEnabled = true;
            comboBoxkd1.Location = new Point(282, 280);
            comboBoxkd1.Name = "comboBoxkd1";
            comboBoxkd1.Size = new Size(76, 23);
            comboBoxkd1.TabIndex = 8;
            comboBoxkd1.KeyDown += new KeyEventHandler(comboBoxkd1_KeyDown);
            // 
            // comboBoxpt1
            // 
            comboBoxpt1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxpt1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxpt1.FormattingEnabled = true;
            comboBoxpt1.Location = new Point(226, 280);
            comboBoxpt1.Name = "comboBoxpt1";
            comboBoxpt1.Size = new Size(50, 23);
            comboBoxpt1.TabIndex = 7;
            comboBoxpt1.KeyDown += new KeyEventHandler(comboBoxpt1_KeyDown);
            // 
            // textBox5
            // 
            textBox5.AcceptsReturn = true;
            textBox5.AcceptsTab = true;
            textBox5.BackColor = Color.White;
            textBox5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox5.Location = new Point(143, 281);
            textBox5.Name = "textBox5";
            textBox5.Size = new Size(77, 21);
            textBox5.TabIndex = 6;
            textBox5.Enter += new EventHandler(textBox5_Enter);
            textBox5.KeyPress += new KeyPressEventHandler(textBox5_KeyPress);
            textBox5.Leave += new EventHandler(textBox5_Leave);
            // 
            // label_alifiy
            // 
            label_alifiy.AutoEllipsis = true;
            label_alifiy.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_alifiy.ForeColor = Color.FromArgb(0, 0, 192);
            label_alifiy.Location = new Point(7, 284);
            label_alifiy.Name = "label_alifiy";
            label_alifiy.Size = new Size(130, 15);
            label_alifiy.TabIndex = 33;
            label_alifiy.Text = "xAlış Fiyatı :";
            label_alifiy.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_grubu
            // 
            label_grubu.AutoEllipsis = true;
            label_grubu.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_grubu.ForeColor = Color.FromArgb(0, 0, 192);
            label_grubu.Location = new Point(7, 206);
            label_grubu.Name = "label_grubu";
            label_grubu.Size = new Size(130, 15);
            label_grubu.TabIndex = 30;
            label_grubu.Text = "xGrubu :";
            label_grubu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox2
            // 
            comboBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(143, 202);
            comboBox2.MaxLength = 100;
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(215, 23);
            comboBox2.TabIndex = 5;
            comboBox2.KeyDown += new KeyEventHandler(comboBox2_KeyDown);
            // 
            // textBox3
            // 
            textBox3.AcceptsReturn = true;
            textBox3.AcceptsTab = true;
            textBox3.BackColor = Color.White;
            textBox3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox3.Location = new Point(143, 141);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(215, 21);
            textBox3.TabIndex = 3;
            textBox3.KeyPress += new KeyPressEventHandler(textBox3_KeyPress);
            // 
            // label_kdvora
            // 
            label_kdvora.AutoEllipsis = true;
            label_kdvora.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kdvora.ForeColor = Color.FromArgb(130, 0, 0);
            label_kdvora.Location = new Point(7, 144);
            label_kdvora.Name = "label_kdvora";
            label_kdvora.Size = new Size(130, 15);
            label_kdvora.TabIndex = 27;
            label_kdvora.Text = "xKdv Oranı % :";
            label_kdvora.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button_kaydet_cik
            // 
            button_kaydet_cik.AutoEllipsis = true;
            button_kaydet_cik.FlatStyle = FlatStyle.System;
            button_kaydet_cik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_kaydet_cik.Location = new Point(723, 47);
            button_kaydet_cik.Name = "button_kaydet_cik";
            button_kaydet_cik.Size = new Size(108, 25);
            button_kaydet_cik.TabIndex = 23;
            button_kaydet_cik.Text = "xKaydet Çık";
            button_kaydet_cik.UseVisualStyleBackColor = true;
            button_kaydet_cik.Click += new EventHandler(button_kaydet_cik_Click);
            // 
            // label_olcbir
            // 
            label_olcbir.AutoEllipsis = true;
            label_olcbir.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_olcbir.ForeColor = Color.FromArgb(130, 0, 0);
            label_olcbir.Location = new Point(7, 113);
            label_olcbir.Name = "label_olcbir";
            label_olcbir.Size = new Size(130, 15);
            label_olcbir.TabIndex = 24;
            label_olcbir.Text = "xÖlçü Birimi :";
            label_olcbir.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            comboBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(143, 109);
            comboBox1.MaxLength = 50;
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(215, 23);
            comboBox1.TabIndex = 2;
            comboBox1.KeyDown += new KeyEventHandler(comboBox1_KeyDown);
            // 
            // textBox2
            // 
            textBox2.AcceptsReturn = true;
            textBox2.AcceptsTab = true;
            textBox2.BackColor = Color.White;
            textBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox2.Location = new Point(143, 79);
            textBox2.MaxLength = 255;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(215, 21);
            textBox2.TabIndex = 1;
            textBox2.KeyDown += new KeyEventHandler(textBox2_KeyDown);
            textBox2.Leave += new EventHandler(textBox2_Leave);
            // 
            // label_uruadi
            // 
            label_uruadi.AutoEllipsis = true;
            label_uruadi.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_uruadi.ForeColor = Color.FromArgb(130, 0, 0);
            label_uruadi.Location = new Point(7, 82);
            label_uruadi.Name = "label_uruadi";
            label_uruadi.Size = new Size(130, 15);
            label_uruadi.TabIndex = 22;
            label_uruadi.Text = "xÜrünün Adı :";
            label_uruadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            textBox4.AcceptsReturn = true;
            textBox4.AcceptsTab = true;
            textBox4.BackColor = Color.White;
            textBox4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox4.Location = new Point(143, 172);
            textBox4.MaxLength = 100;
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(215, 21);
            textBox4.TabIndex = 4;
            textBox4.KeyDown += new KeyEventHandler(textBox4_KeyDown);
            // 
            // label_barnum
            // 
            label_barnum.AutoEllipsis = true;
            label_barnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_barnum.ForeColor = Color.FromArgb(0, 0, 192);
            label_barnum.Location = new Point(7, 175);
            label_barnum.Name = "label_barnum";
            label_barnum.Size = new Size(130, 15);
            label_barnum.TabIndex = 20;
            label_barnum.Text = "xBarkod Numarası :";
            label_barnum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            textBox1.AcceptsReturn = true;
            textBox1.AcceptsTab = true;
            textBox1.BackColor = Color.White;
            textBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox1.Location = new Point(143, 48);
            textBox1.MaxLength = 100;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(215, 21);
            textBox1.TabIndex = 0;
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            // 
            // label_kodnum
            // 
            label_kodnum.AutoEllipsis = true;
            label_kodnum.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kodnum.ForeColor = Color.FromArgb(130, 0, 0);
            label_kodnum.Location = new Point(7, 51);
            label_kodnum.Name = "label_kodnum";
            label_kodnum.Size = new Size(130, 15);
            label_kodnum.TabIndex = 18;
            label_kodnum.Text = "xKod Numarası :";
            label_kodnum.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxBuyukResim
            // 
            groupBoxBuyukResim.Controls.Add(panelbr5);
            groupBoxBuyukResim.Controls.Add(panelbr4);
            groupBoxBuyukResim.Controls.Add(panelbr3);
            groupBoxBuyukResim.Controls.Add(panelbr2);
            groupBoxBuyukResim.Controls.Add(panelbr1);
            groupBoxBuyukResim.Controls.Add(axTabControlBuyukResim);
            groupBoxBuyukResim.Controls.Add(button_buyres_mencik);
            groupBoxBuyukResim.Controls.Add(label1);
            groupBoxBuyukResim.Location = new Point(84, 93);
            groupBoxBuyukResim.Name = "groupBoxBuyukResim";
            groupBoxBuyukResim.Size = new Size(840, 543);
            groupBoxBuyukResim.TabIndex = 4;
            groupBoxBuyukResim.TabStop = false;
            // 
            // panelbr5
            // 
            panelbr5.Controls.Add(pictureBoxBuyukResim5);
            panelbr5.Location = new Point(17, 62);
            panelbr5.Name = "panelbr5";
            panelbr5.Size = new Size(808, 463);
            panelbr5.TabIndex = 34;
            // 
            // pictureBoxBuyukResim5
            // 
            pictureBoxBuyukResim5.Location = new Point(0, 0);
            pictureBoxBuyukResim5.Name = "pictureBoxBuyukResim5";
            pictureBoxBuyukResim5.Size = new Size(808, 463);
            pictureBoxBuyukResim5.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim5.TabIndex = 3;
            pictureBoxBuyukResim5.TabStop = false;
            // 
            // panelbr4
            // 
            panelbr4.Controls.Add(pictureBoxBuyukResim4);
            panelbr4.Location = new Point(17, 62);
            panelbr4.Name = "panelbr4";
            panelbr4.Size = new Size(808, 463);
            panelbr4.TabIndex = 33;
            // 
            // pictureBoxBuyukResim4
            // 
            pictureBoxBuyukResim4.Location = new Point(0, 0);
            pictureBoxBuyukResim4.Name = "pictureBoxBuyukResim4";
            pictureBoxBuyukResim4.Size = new Size(808, 463);
            pictureBoxBuyukResim4.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim4.TabIndex = 3;
            pictureBoxBuyukResim4.TabStop = false;
            // 
            // panelbr3
            // 
            panelbr3.Controls.Add(pictureBoxBuyukResim3);
            panelbr3.Location = new Point(17, 62);
            panelbr3.Name = "panelbr3";
            panelbr3.Size = new Size(808, 463);
            panelbr3.TabIndex = 32;
            // 
            // pictureBoxBuyukResim3
            // 
            pictureBoxBuyukResim3.Location = new Point(0, 0);
            pictureBoxBuyukResim3.Name = "pictureBoxBuyukResim3";
            pictureBoxBuyukResim3.Size = new Size(808, 463);
            pictureBoxBuyukResim3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim3.TabIndex = 3;
            pictureBoxBuyukResim3.TabStop = false;
            // 
            // panelbr2
            // 
            panelbr2.Controls.Add(pictureBoxBuyukResim2);
            panelbr2.Location = new Point(17, 62);
            panelbr2.Name = "panelbr2";
            panelbr2.Size = new Size(808, 463);
            panelbr2.TabIndex = 31;
            // 
            // pictureBoxBuyukResim2
            // 
            pictureBoxBuyukResim2.Location = new Point(0, 0);
            pictureBoxBuyukResim2.Name = "pictureBoxBuyukResim2";
            pictureBoxBuyukResim2.Size = new Size(808, 463);
            pictureBoxBuyukResim2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim2.TabIndex = 3;
            pictureBoxBuyukResim2.TabStop = false;
            // 
            // panelbr1
            // 
            panelbr1.Controls.Add(pictureBoxBuyukResim1);
            panelbr1.Location = new Point(17, 62);
            panelbr1.Name = "panelbr1";
            panelbr1.Size = new Size(808, 463);
            panelbr1.TabIndex = 30;
            // 
            // pictureBoxBuyukResim1
            // 
            pictureBoxBuyukResim1.Location = new Point(0, 0);
            pictureBoxBuyukResim1.Name = "pictureBoxBuyukResim1";
            pictureBoxBuyukResim1.Size = new Size(808, 463);
            pictureBoxBuyukResim1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxBuyukResim1.TabIndex = 2;
            pictureBoxBuyukResim1.TabStop = false;
            // 
            // axTabControlBuyukResim
            // 
            axTabControlBuyukResim.Location = new Point(16, 42);
            axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            axTabControlBuyukResim.OcxState = ((AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
            axTabControlBuyukResim.Size = new Size(808, 485);
            axTabControlBuyukResim.TabIndex = 29;
            // 
            // button_buyres_mencik
            // 
            button_buyres_mencik.AutoSize = true;
            button_buyres_mencik.FlatStyle = FlatStyle.System;
            button_buyres_mencik.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_buyres_mencik.Location = new Point(809, 2);
            button_buyres_mencik.Name = "button_buyres_mencik";
            button_buyres_mencik.Size = new Size(29, 21);
            button_buyres_mencik.TabIndex = 25;
            button_buyres_mencik.Text = "X";
            button_buyres_mencik.UseVisualStyleBackColor = true;
            button_buyres_mencik.Click += new EventHandler(button_buyres_mencik_Click);
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(64, 64, 64);
            label1.Location = new Point(-3, 0);
            label1.Name = "label1";
            label1.Size = new Size(977, 25);
            label1.TabIndex = 27;
            // 
            // groupBoxfiydeg
            // 
            groupBoxfiydeg.Controls.Add(textBoxfd_oran);
            groupBoxfiydeg.Controls.Add(labelfd_oran);
            groupBoxfiydeg.Controls.Add(comboBoxfd_tur);
            groupBoxfiydeg.Controls.Add(labelfd_tur);
            groupBoxfiydeg.Controls.Add(comboBoxfd_fiyat);
            groupBoxfiydeg.Controls.Add(labelfd_fiyat);
            groupBoxfiydeg.Controls.Add(label_fiydeg_ust);
            groupBoxfiydeg.Controls.Add(buttonfd_menudencik);
            groupBoxfiydeg.Controls.Add(buttonfd_tamam);
            groupBoxfiydeg.Location = new Point(279, 272);
            groupBoxfiydeg.Name = "groupBoxfiydeg";
            groupBoxfiydeg.Size = new Size(450, 184);
            groupBoxfiydeg.TabIndex = 110;
            groupBoxfiydeg.TabStop = false;
            // 
            // textBoxfd_oran
            // 
            textBoxfd_oran.AcceptsReturn = true;
            textBoxfd_oran.AcceptsTab = true;
            textBoxfd_oran.BackColor = Color.White;
            textBoxfd_oran.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxfd_oran.Location = new Point(138, 115);
            textBoxfd_oran.MaxLength = 100;
            textBoxfd_oran.Name = "textBoxfd_oran";
            textBoxfd_oran.Size = new Size(126, 21);
            textBoxfd_oran.TabIndex = 2;
            textBoxfd_oran.KeyPress += new KeyPressEventHandler(textBox10_KeyPress);
            textBoxfd_oran.Leave += new EventHandler(textBoxfd_oran_Leave);
            // 
            // labelfd_oran
            // 
            labelfd_oran.AutoEllipsis = true;
            labelfd_oran.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelfd_oran.ForeColor = Color.FromArgb(130, 0, 0);
            labelfd_oran.Location = new Point(16, 118);
            labelfd_oran.Name = "labelfd_oran";
            labelfd_oran.Size = new Size(116, 15);
            labelfd_oran.TabIndex = 33;
            labelfd_oran.Text = "xOran% :";
            labelfd_oran.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxfd_tur
            // 
            comboBoxfd_tur.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxfd_tur.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxfd_tur.FormattingEnabled = true;
            comboBoxfd_tur.Location = new Point(138, 84);
            comboBoxfd_tur.Name = "comboBoxfd_tur";
            comboBoxfd_tur.Size = new Size(126, 23);
            comboBoxfd_tur.TabIndex = 1;
            comboBoxfd_tur.SelectedValueChanged += new EventHandler(comboBoxfd_tur_SelectedValueChanged);
            comboBoxfd_tur.KeyDown += new KeyEventHandler(comboBox9_KeyDown);
            // 
            // labelfd_tur
            // 
            labelfd_tur.AutoEllipsis = true;
            labelfd_tur.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelfd_tur.ForeColor = Color.FromArgb(130, 0, 0);
            labelfd_tur.Location = new Point(16, 88);
            labelfd_tur.Name = "labelfd_tur";
            labelfd_tur.Size = new Size(116, 15);
            labelfd_tur.TabIndex = 31;
            labelfd_tur.Text = "xTür :";
            labelfd_tur.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxfd_fiyat
            // 
            comboBoxfd_fiyat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxfd_fiyat.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxfd_fiyat.FormattingEnabled = true;
            comboBoxfd_fiyat.Location = new Point(138, 53);
            comboBoxfd_fiyat.Name = "comboBoxfd_fiyat";
            comboBoxfd_fiyat.Size = new Size(126, 23);
            comboBoxfd_fiyat.TabIndex = 0;
            comboBoxfd_fiyat.KeyDown += new KeyEventHandler(comboBox8_KeyDown);
            // 
            // labelfd_fiyat
            // 
            labelfd_fiyat.AutoEllipsis = true;
            labelfd_fiyat.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelfd_fiyat.ForeColor = Color.FromArgb(130, 0, 0);
            labelfd_fiyat.Location = new Point(16, 57);
            labelfd_fiyat.Name = "labelfd_fiyat";
            labelfd_fiyat.Size = new Size(116, 15);
            labelfd_fiyat.TabIndex = 29;
            labelfd_fiyat.Text = "xFiyat :";
            labelfd_fiyat.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_fiydeg_ust
            // 
            label_fiydeg_ust.BackColor = Color.FromArgb(64, 64, 64);
            label_fiydeg_ust.Location = new Point(0, 0);
            label_fiydeg_ust.Name = "label_fiydeg_ust";
            label_fiydeg_ust.Size = new Size(450, 25);
            label_fiydeg_ust.TabIndex = 28;
            // 
            // buttonfd_menudencik
            // 
            buttonfd_menudencik.AutoEllipsis = true;
            buttonfd_menudencik.FlatStyle = FlatStyle.System;
            buttonfd_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            buttonfd_menudencik.Location = new Point(296, 86);
            buttonfd_menudencik.Name = "buttonfd_menudencik";
            buttonfd_menudencik.Size = new Size(108, 25);
            buttonfd_menudencik.TabIndex = 4;
            buttonfd_menudencik.Text = "xMenüden Çık";
            buttonfd_menudencik.UseVisualStyleBackColor = true;
            buttonfd_menudencik.Click += new EventHandler(buttonfd_menudencik_Click);
            // 
            // buttonfd_tamam
            // 
            buttonfd_tamam.AutoEllipsis = true;
            buttonfd_tamam.FlatStyle = FlatStyle.System;
            buttonfd_tamam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            buttonfd_tamam.Location = new Point(296, 53);
            buttonfd_tamam.Name = "buttonfd_tamam";
            buttonfd_tamam.Size = new Size(108, 25);
            buttonfd_tamam.TabIndex = 3;
            buttonfd_tamam.Text = "xTamam";
            buttonfd_tamam.UseVisualStyleBackColor = true;
            buttonfd_tamam.Click += new EventHandler(buttonfd_tamam_Click);
            // 
            // groupBox_progbar
            // 
            groupBox_progbar.Controls.Add(label_progbar);
            groupBox_progbar.Controls.Add(label_progbar_baslik);
            groupBox_progbar.Controls.Add(progressBar1);
            groupBox_progbar.Location = new Point(354, 317);
            groupBox_progbar.Name = "groupBox_progbar";
            groupBox_progbar.Size = new Size(300, 95);
            groupBox_progbar.TabIndex = 111;
            groupBox_progbar.TabStop = false;
            // 
            // label_progbar
            // 
            label_progbar.AutoSize = true;
            label_progbar.BackColor = Color.FromArgb(236, 255, 236);
            label_progbar.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_progbar.ForeColor = Color.FromArgb(0, 64, 10);
            label_progbar.Location = new Point(139, 54);
            label_progbar.Name = "label_progbar";
            label_progbar.Size = new Size(22, 13);
            label_progbar.TabIndex = 134;
            label_progbar.Text = "%1";
            // 
            // label_progbar_baslik
            // 
            label_progbar_baslik.AutoEllipsis = true;
            label_progbar_baslik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_progbar_baslik.ForeColor = Color.FromArgb(0, 64, 10);
            label_progbar_baslik.Location = new Point(21, 23);
            label_progbar_baslik.Name = "label_progbar_baslik";
            label_progbar_baslik.Size = new Size(258, 16);
            label_progbar_baslik.TabIndex = 133;
            label_progbar_baslik.Text = "xİşleminiz Yapılıyor. Lütfen Bekleyiniz.";
            label_progbar_baslik.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(21, 48);
            progressBar1.Maximum = 3;
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(258, 24);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 0;
            // 
            // groupBoxkdvdeg
            // 
            groupBoxkdvdeg.Controls.Add(textBoxkd_yenikdv);
            groupBoxkdvdeg.Controls.Add(labelkd_yenikdv);
            groupBoxkdvdeg.Controls.Add(comboBoxkd_eskikdv);
            groupBoxkdvdeg.Controls.Add(labelkd_eskikdv);
            groupBoxkdvdeg.Controls.Add(label_kdvdeg_ust);
            groupBoxkdvdeg.Controls.Add(buttonkd_menudencik);
            groupBoxkdvdeg.Controls.Add(buttonkd_tamam);
            groupBoxkdvdeg.Location = new Point(279, 141);
            groupBoxkdvdeg.Name = "groupBoxkdvdeg";
            groupBoxkdvdeg.Size = new Size(450, 160);
            groupBoxkdvdeg.TabIndex = 112;
            groupBoxkdvdeg.TabStop = false;
            // 
            // textBoxkd_yenikdv
            // 
            textBoxkd_yenikdv.AcceptsReturn = true;
            textBoxkd_yenikdv.AcceptsTab = true;
            textBoxkd_yenikdv.BackColor = Color.White;
            textBoxkd_yenikdv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBoxkd_yenikdv.Location = new Point(138, 85);
            textBoxkd_yenikdv.MaxLength = 100;
            textBoxkd_yenikdv.Name = "textBoxkd_yenikdv";
            textBoxkd_yenikdv.Size = new Size(126, 21);
            textBoxkd_yenikdv.TabIndex = 2;
            textBoxkd_yenikdv.KeyPress += new KeyPressEventHandler(textBoxkd_yenikdv_KeyPress);
            // 
            // labelkd_yenikdv
            // 
            labelkd_yenikdv.AutoEllipsis = true;
            labelkd_yenikdv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelkd_yenikdv.ForeColor = Color.FromArgb(130, 0, 0);
            labelkd_yenikdv.Location = new Point(16, 88);
            labelkd_yenikdv.Name = "labelkd_yenikdv";
            labelkd_yenikdv.Size = new Size(116, 15);
            labelkd_yenikdv.TabIndex = 33;
            labelkd_yenikdv.Text = "xYeni Kdv Oranı :";
            labelkd_yenikdv.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxkd_eskikdv
            // 
            comboBoxkd_eskikdv.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxkd_eskikdv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBoxkd_eskikdv.FormattingEnabled = true;
            comboBoxkd_eskikdv.Location = new Point(138, 53);
            comboBoxkd_eskikdv.Name = "comboBoxkd_eskikdv";
            comboBoxkd_eskikdv.Size = new Size(126, 23);
            comboBoxkd_eskikdv.TabIndex = 0;
            comboBoxkd_eskikdv.KeyDown += new KeyEventHandler(comboBoxkd_eskikdv_KeyDown);
            // 
            // labelkd_eskikdv
            // 
            labelkd_eskikdv.AutoEllipsis = true;
            labelkd_eskikdv.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelkd_eskikdv.ForeColor = Color.FromArgb(130, 0, 0);
            labelkd_eskikdv.Location = new Point(16, 57);
            labelkd_eskikdv.Name = "labelkd_eskikdv";
            labelkd_eskikdv.Size = new Size(116, 15);
            labelkd_eskikdv.TabIndex = 29;
            labelkd_eskikdv.Text = "xEski Kdv Oranı :";
            labelkd_eskikdv.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_kdvdeg_ust
            // 
            label_kdvdeg_ust.BackColor = Color.FromArgb(64, 64, 64);
            label_kdvdeg_ust.Location = new Point(0, 0);
            label_kdvdeg_ust.Name = "label_kdvdeg_ust";
            label_kdvdeg_ust.Size = new Size(450, 25);
            label_kdvdeg_ust.TabIndex = 28;
            // 
            // buttonkd_menudencik
            // 
            buttonkd_menudencik.AutoEllipsis = true;
            buttonkd_menudencik.FlatStyle = FlatStyle.System;
            buttonkd_menudencik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            buttonkd_menudencik.Location = new Point(296, 86);
            buttonkd_menudencik.Name = "buttonkd_menudencik";
            buttonkd_menudencik.Size = new Size(108, 25);
            buttonkd_menudencik.TabIndex = 4;
            buttonkd_menudencik.Text = "xMenüden Çık";
            buttonkd_menudencik.UseVisualStyleBackColor = true;
            buttonkd_menudencik.Click += new EventHandler(buttonkd_menudencik_Click);
            // 
            // buttonkd_tamam
            // 
            buttonkd_tamam.AutoEllipsis = true;
            buttonkd_tamam.FlatStyle = FlatStyle.System;
            buttonkd_tamam.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            buttonkd_tamam.Location = new Point(296, 53);
            buttonkd_tamam.Name = "buttonkd_tamam";
            buttonkd_tamam.Size = new Size(108, 25);
            buttonkd_tamam.TabIndex = 3;
            buttonkd_tamam.Text = "xTamam";
            buttonkd_tamam.UseVisualStyleBackColor = true;
            buttonkd_tamam.Click += new EventHandler(buttonkd_tamam_Click);
            // 
            // FormUrunDuz
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 729);
            Controls.Add(groupBoxkdvdeg);
            Controls.Add(groupBoxfiydeg);
            Controls.Add(groupBox_progbar);
            Controls.Add(groupBox3);
            Controls.Add(groupBoxBuyukResim);
            Controls.Add(groupBoxs1);
            Name = "FormUrunDuz";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "xÜrün Düzenle";
            WindowState = FormWindowState.Maximized;
            Activated += new EventHandler(FormUrunDuz_Activated);
            FormClosed += new FormClosedEventHandler(FormUrunDuz_FormClosed);
            Load += new EventHandler(FormUrunDuz_Load);
            Resize += new EventHandler(FormUrunDuz_Resize);
            groupBoxs1.ResumeLayout(false);
            groupBoxs1.PerformLayout();
            groupBoxs2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxs1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBoxs3).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrids1).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)axTabControl1).EndInit();
            groupBoxBuyukResim.ResumeLayout(false);
            groupBoxBuyukResim.PerformLayout();
            panelbr5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim5).EndInit();
            panelbr4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim4).EndInit();
            panelbr3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim3).EndInit();
            panelbr2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim2).EndInit();
            panelbr1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBoxBuyukResim1).EndInit();
            ((System.ComponentModel.ISupportInitialize)axTabControlBuyukResim).EndInit();
            groupBoxfiydeg.ResumeLayout(false);
            groupBoxfiydeg.PerformLayout();
            groupBox_progbar.ResumeLayout(false);
            groupBox_progbar.PerformLayout();
            groupBoxkdvdeg.ResumeLayout(false);
            groupBoxkdvdeg.PerformLayout();
            ResumeLayout(false);
        }
    }
}
