using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_ayarla = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_cogalt = new System.Windows.Forms.Button();
            this.button_varsayilan = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.c1FlexGrid3 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1FlexGrid2TextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1FlexGrid2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBox_sayfagenis = new System.Windows.Forms.TextBox();
            this.label_sayfagenis = new System.Windows.Forms.Label();
            this.label_yaziboy = new System.Windows.Forms.Label();
            this.label_yazifont = new System.Windows.Forms.Label();
            this.textBox_kenarsol = new System.Windows.Forms.TextBox();
            this.label_kenarsol = new System.Windows.Forms.Label();
            this.label_ayaradi = new System.Windows.Forms.Label();
            this.textBox_ayaradi = new System.Windows.Forms.TextBox();
            this.label_kenarbosluk_mm = new System.Windows.Forms.Label();
            this.label_sayfagenis_mm = new System.Windows.Forms.Label();
            this.comboBox_yazifont = new System.Windows.Forms.ComboBox();
            this.comboBox_yaziboy = new System.Windows.Forms.ComboBox();
            this.comboBox_antetyaz = new System.Windows.Forms.ComboBox();
            this.label_antetyaz = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_kenaralt = new System.Windows.Forms.TextBox();
            this.label_kenaralt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_kenarust = new System.Windows.Forms.TextBox();
            this.label_kenarust = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_kenarsag = new System.Windows.Forms.TextBox();
            this.label_kenarsag = new System.Windows.Forms.Label();
            this.comboBox_antetyaz_sayfa = new System.Windows.Forms.ComboBox();
            this.label_antetyaz_sayfa = new System.Windows.Forms.Label();
            this.comboBox_sayfano = new System.Windows.Forms.ComboBox();
            this.label_sayfano = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.label_yazbilgi = new System.Windows.Forms.Label();
            this.comboBox_toplam = new System.Windows.Forms.ComboBox();
            this.label_toplam = new System.Windows.Forms.Label();
            this.comboBox_baslik = new System.Windows.Forms.ComboBox();
            this.label_baslik = new System.Windows.Forms.Label();
            this.button_varsayilanayar = new System.Windows.Forms.Button();
            this.comboBox_cizgi = new System.Windows.Forms.ComboBox();
            this.label_cizgi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "";
            this.groupBox1.Size = new System.Drawing.Size(640, 680);
            this.groupBox1.Location = new System.Drawing.Point(300, 7);
            // c1FlexGrid1
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 20);
            this.c1FlexGrid1.Size = new System.Drawing.Size(450, 640);
            // button_ayarla
            this.button_ayarla.Name = "button_ayarla";
            this.button_ayarla.Text = "xayarla";
            this.button_ayarla.Size = new System.Drawing.Size(140, 23);
            this.button_ayarla.Location = new System.Drawing.Point(480, 20);
            // button_sil
            this.button_sil.Name = "button_sil";
            this.button_sil.AutoEllipsis = true;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.Location = new System.Drawing.Point(480, 52);
            // button_cogalt
            this.button_cogalt.Name = "button_cogalt";
            this.button_cogalt.AutoEllipsis = true;
            this.button_cogalt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cogalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cogalt.Size = new System.Drawing.Size(108, 25);
            this.button_cogalt.Text = "xSeçiliyi Çoğalt";
            this.button_cogalt.Location = new System.Drawing.Point(480, 84);
            // button_varsayilan
            this.button_varsayilan.Name = "button_varsayilan";
            this.button_varsayilan.AutoEllipsis = true;
            this.button_varsayilan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varsayilan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varsayilan.Text = "xVarsayılan Yap";
            this.button_varsayilan.Size = new System.Drawing.Size(140, 23);
            this.button_varsayilan.Location = new System.Drawing.Point(480, 116);
            // groupBox2
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "";
            this.groupBox2.Size = new System.Drawing.Size(890, 540);
            this.groupBox2.Location = new System.Drawing.Point(150, 20);
            this.groupBox2.Visible = false;
            // button_kaydet_cik
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(762, 37);
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.Text = "xKaydet Çık";
            // button_menuden_cik
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(762, 70);
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.Text = "xMenüden Çık";
            // c1FlexGrid3
            this.c1FlexGrid3.Name = "c1FlexGrid3";
            this.c1FlexGrid3.ExtendLastCol = true;
            this.c1FlexGrid3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid3.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGrid3.Location = new System.Drawing.Point(12, 248);
            this.c1FlexGrid3.Size = new System.Drawing.Size(400, 200);
            // c1FlexGrid2TextBox
            this.c1FlexGrid2TextBox.Name = "c1FlexGrid2TextBox";
            this.c1FlexGrid2TextBox.Location = new System.Drawing.Point(12, 20);
            this.c1FlexGrid2TextBox.Size = new System.Drawing.Size(140, 23);
            this.c1FlexGrid2TextBox.Visible = false;
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 268);
            this.panel1.Location = new System.Drawing.Point(430, 248);
            // c1FlexGrid2
            this.c1FlexGrid2.Name = "c1FlexGrid2";
            this.c1FlexGrid2.ExtendLastCol = true;
            this.c1FlexGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid2.Location = new System.Drawing.Point(12, 52);
            this.c1FlexGrid2.Size = new System.Drawing.Size(400, 200);
            // textBox_sayfagenis
            this.textBox_sayfagenis.Name = "textBox_sayfagenis";
            this.textBox_sayfagenis.Location = new System.Drawing.Point(156, 64);
            this.textBox_sayfagenis.Size = new System.Drawing.Size(140, 23);
            // label_sayfagenis
            this.label_sayfagenis.Name = "label_sayfagenis";
            this.label_sayfagenis.Text = "xsayfagenis";
            this.label_sayfagenis.Location = new System.Drawing.Point(12, 64);
            this.label_sayfagenis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_sayfagenis.Size = new System.Drawing.Size(140, 23);
            // label_yaziboy
            this.label_yaziboy.Name = "label_yaziboy";
            this.label_yaziboy.Text = "xyaziboy";
            this.label_yaziboy.Location = new System.Drawing.Point(462, 64);
            this.label_yaziboy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_yaziboy.Size = new System.Drawing.Size(140, 23);
            // label_yazifont
            this.label_yazifont.Name = "label_yazifont";
            this.label_yazifont.Text = "xyazifont";
            this.label_yazifont.Location = new System.Drawing.Point(462, 20);
            this.label_yazifont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_yazifont.Size = new System.Drawing.Size(140, 23);
            // textBox_kenarsol
            this.textBox_kenarsol.Name = "textBox_kenarsol";
            this.textBox_kenarsol.Location = new System.Drawing.Point(156, 92);
            this.textBox_kenarsol.Size = new System.Drawing.Size(140, 23);
            // label_kenarsol
            this.label_kenarsol.Name = "label_kenarsol";
            this.label_kenarsol.Text = "xkenarsol";
            this.label_kenarsol.Location = new System.Drawing.Point(12, 92);
            this.label_kenarsol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kenarsol.Size = new System.Drawing.Size(140, 23);
            // label_ayaradi
            this.label_ayaradi.Name = "label_ayaradi";
            this.label_ayaradi.AutoEllipsis = true;
            this.label_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ayaradi.Location = new System.Drawing.Point(12, 20);
            this.label_ayaradi.Size = new System.Drawing.Size(140, 23);
            this.label_ayaradi.Text = "xAyar Adı :";
            this.label_ayaradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_ayaradi
            this.textBox_ayaradi.Name = "textBox_ayaradi";
            this.textBox_ayaradi.BackColor = System.Drawing.Color.White;
            this.textBox_ayaradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_ayaradi.Location = new System.Drawing.Point(156, 20);
            this.textBox_ayaradi.MaxLength = 100;
            this.textBox_ayaradi.Size = new System.Drawing.Size(140, 23);
            // label_kenarbosluk_mm
            this.label_kenarbosluk_mm.Name = "label_kenarbosluk_mm";
            this.label_kenarbosluk_mm.Text = "xkenarbosluk_mm";
            this.label_kenarbosluk_mm.Location = new System.Drawing.Point(300, 92);
            this.label_kenarbosluk_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_kenarbosluk_mm.Size = new System.Drawing.Size(140, 23);
            // label_sayfagenis_mm
            this.label_sayfagenis_mm.Name = "label_sayfagenis_mm";
            this.label_sayfagenis_mm.Text = "xsayfagenis_mm";
            this.label_sayfagenis_mm.Location = new System.Drawing.Point(300, 64);
            this.label_sayfagenis_mm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_sayfagenis_mm.Size = new System.Drawing.Size(140, 23);
            // comboBox_yazifont
            this.comboBox_yazifont.Name = "comboBox_yazifont";
            this.comboBox_yazifont.Location = new System.Drawing.Point(606, 20);
            this.comboBox_yazifont.Size = new System.Drawing.Size(140, 23);
            // comboBox_yaziboy
            this.comboBox_yaziboy.Name = "comboBox_yaziboy";
            this.comboBox_yaziboy.Location = new System.Drawing.Point(606, 64);
            this.comboBox_yaziboy.Size = new System.Drawing.Size(140, 23);
            // comboBox_antetyaz
            this.comboBox_antetyaz.Name = "comboBox_antetyaz";
            this.comboBox_antetyaz.Location = new System.Drawing.Point(156, 148);
            this.comboBox_antetyaz.Size = new System.Drawing.Size(140, 23);
            // label_antetyaz
            this.label_antetyaz.Name = "label_antetyaz";
            this.label_antetyaz.Text = "xantetyaz";
            this.label_antetyaz.Location = new System.Drawing.Point(12, 148);
            this.label_antetyaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_antetyaz.Size = new System.Drawing.Size(140, 23);
            // label5
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.label5.Location = new System.Drawing.Point(300, 120);
            this.label5.Size = new System.Drawing.Size(140, 23);
            // textBox_kenaralt
            this.textBox_kenaralt.Name = "textBox_kenaralt";
            this.textBox_kenaralt.Location = new System.Drawing.Point(606, 120);
            this.textBox_kenaralt.Size = new System.Drawing.Size(140, 23);
            // label_kenaralt
            this.label_kenaralt.Name = "label_kenaralt";
            this.label_kenaralt.Text = "xkenaralt";
            this.label_kenaralt.Location = new System.Drawing.Point(462, 120);
            this.label_kenaralt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kenaralt.Size = new System.Drawing.Size(140, 23);
            // label3
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(300, 204);
            this.label3.Size = new System.Drawing.Size(140, 23);
            this.label3.Text = "";
            // textBox_kenarust
            this.textBox_kenarust.Name = "textBox_kenarust";
            this.textBox_kenarust.Location = new System.Drawing.Point(156, 120);
            this.textBox_kenarust.Size = new System.Drawing.Size(140, 23);
            // label_kenarust
            this.label_kenarust.Name = "label_kenarust";
            this.label_kenarust.Text = "xkenarust";
            this.label_kenarust.Location = new System.Drawing.Point(12, 120);
            this.label_kenarust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kenarust.Size = new System.Drawing.Size(140, 23);
            // label1
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.label1.Location = new System.Drawing.Point(300, 176);
            this.label1.Size = new System.Drawing.Size(140, 23);
            // textBox_kenarsag
            this.textBox_kenarsag.Name = "textBox_kenarsag";
            this.textBox_kenarsag.Location = new System.Drawing.Point(606, 92);
            this.textBox_kenarsag.Size = new System.Drawing.Size(140, 23);
            // label_kenarsag
            this.label_kenarsag.Name = "label_kenarsag";
            this.label_kenarsag.Text = "xkenarsag";
            this.label_kenarsag.Location = new System.Drawing.Point(462, 92);
            this.label_kenarsag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_kenarsag.Size = new System.Drawing.Size(140, 23);
            // comboBox_antetyaz_sayfa
            this.comboBox_antetyaz_sayfa.Name = "comboBox_antetyaz_sayfa";
            this.comboBox_antetyaz_sayfa.Location = new System.Drawing.Point(606, 148);
            this.comboBox_antetyaz_sayfa.Size = new System.Drawing.Size(140, 23);
            // label_antetyaz_sayfa
            this.label_antetyaz_sayfa.Name = "label_antetyaz_sayfa";
            this.label_antetyaz_sayfa.Text = "xantetyaz_sayfa";
            this.label_antetyaz_sayfa.Location = new System.Drawing.Point(462, 148);
            this.label_antetyaz_sayfa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_antetyaz_sayfa.Size = new System.Drawing.Size(140, 23);
            // comboBox_sayfano
            this.comboBox_sayfano.Name = "comboBox_sayfano";
            this.comboBox_sayfano.Location = new System.Drawing.Point(156, 176);
            this.comboBox_sayfano.Size = new System.Drawing.Size(140, 23);
            // label_sayfano
            this.label_sayfano.Name = "label_sayfano";
            this.label_sayfano.Text = "xsayfano";
            this.label_sayfano.Location = new System.Drawing.Point(12, 176);
            this.label_sayfano.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_sayfano.Size = new System.Drawing.Size(140, 23);
            // shapeContainer1
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Location = new Point(3, 16);
            this.shapeContainer1.Size = new Size(754, 312);
            // label_yazbilgi
            this.label_yazbilgi.Name = "label_yazbilgi";
            this.label_yazbilgi.Text = "xyazbilgi";
            this.label_yazbilgi.Location = new System.Drawing.Point(300, 148);
            this.label_yazbilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_yazbilgi.Size = new System.Drawing.Size(140, 23);
            // comboBox_toplam
            this.comboBox_toplam.Name = "comboBox_toplam";
            this.comboBox_toplam.Location = new System.Drawing.Point(606, 176);
            this.comboBox_toplam.Size = new System.Drawing.Size(140, 23);
            // label_toplam
            this.label_toplam.Name = "label_toplam";
            this.label_toplam.Text = "xtoplam";
            this.label_toplam.Location = new System.Drawing.Point(462, 176);
            this.label_toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_toplam.Size = new System.Drawing.Size(140, 23);
            // comboBox_baslik
            this.comboBox_baslik.Name = "comboBox_baslik";
            this.comboBox_baslik.Location = new System.Drawing.Point(156, 204);
            this.comboBox_baslik.Size = new System.Drawing.Size(140, 23);
            // label_baslik
            this.label_baslik.Name = "label_baslik";
            this.label_baslik.Text = "xbaslik";
            this.label_baslik.Location = new System.Drawing.Point(12, 204);
            this.label_baslik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_baslik.Size = new System.Drawing.Size(140, 23);
            // button_varsayilanayar
            this.button_varsayilanayar.Name = "button_varsayilanayar";
            this.button_varsayilanayar.Text = "xvarsayilanayar";
            this.button_varsayilanayar.Location = new System.Drawing.Point(762, 103);
            this.button_varsayilanayar.Size = new System.Drawing.Size(108, 25);
            // comboBox_cizgi
            this.comboBox_cizgi.Name = "comboBox_cizgi";
            this.comboBox_cizgi.Location = new System.Drawing.Point(606, 204);
            this.comboBox_cizgi.Size = new System.Drawing.Size(140, 23);
            // label_cizgi
            this.label_cizgi.Name = "label_cizgi";
            this.label_cizgi.Text = "xcizgi";
            this.label_cizgi.Location = new System.Drawing.Point(462, 204);
            this.label_cizgi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_cizgi.Size = new System.Drawing.Size(140, 23);
            this.groupBox1.Controls.Add(this.c1FlexGrid1);
            this.groupBox1.Controls.Add(this.button_ayarla);
            this.groupBox1.Controls.Add(this.button_sil);
            this.groupBox1.Controls.Add(this.button_cogalt);
            this.groupBox1.Controls.Add(this.button_varsayilan);
            this.groupBox2.Controls.Add(this.button_kaydet_cik);
            this.groupBox2.Controls.Add(this.button_menuden_cik);
            this.groupBox2.Controls.Add(this.c1FlexGrid3);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.textBox_sayfagenis);
            this.groupBox2.Controls.Add(this.label_sayfagenis);
            this.groupBox2.Controls.Add(this.label_yaziboy);
            this.groupBox2.Controls.Add(this.label_yazifont);
            this.groupBox2.Controls.Add(this.textBox_kenarsol);
            this.groupBox2.Controls.Add(this.label_kenarsol);
            this.groupBox2.Controls.Add(this.label_ayaradi);
            this.groupBox2.Controls.Add(this.textBox_ayaradi);
            this.groupBox2.Controls.Add(this.label_kenarbosluk_mm);
            this.groupBox2.Controls.Add(this.label_sayfagenis_mm);
            this.groupBox2.Controls.Add(this.comboBox_yazifont);
            this.groupBox2.Controls.Add(this.comboBox_yaziboy);
            this.groupBox2.Controls.Add(this.comboBox_antetyaz);
            this.groupBox2.Controls.Add(this.label_antetyaz);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_kenaralt);
            this.groupBox2.Controls.Add(this.label_kenaralt);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBox_kenarust);
            this.groupBox2.Controls.Add(this.label_kenarust);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBox_kenarsag);
            this.groupBox2.Controls.Add(this.label_kenarsag);
            this.groupBox2.Controls.Add(this.comboBox_antetyaz_sayfa);
            this.groupBox2.Controls.Add(this.label_antetyaz_sayfa);
            this.groupBox2.Controls.Add(this.comboBox_sayfano);
            this.groupBox2.Controls.Add(this.label_sayfano);
            this.groupBox2.Controls.Add(this.shapeContainer1);
            this.groupBox2.Controls.Add(this.label_yazbilgi);
            this.groupBox2.Controls.Add(this.comboBox_toplam);
            this.groupBox2.Controls.Add(this.label_toplam);
            this.groupBox2.Controls.Add(this.comboBox_baslik);
            this.groupBox2.Controls.Add(this.label_baslik);
            this.groupBox2.Controls.Add(this.button_varsayilanayar);
            this.groupBox2.Controls.Add(this.comboBox_cizgi);
            this.groupBox2.Controls.Add(this.label_cizgi);
            this.panel1.Controls.Add(this.c1FlexGrid2TextBox);
            this.panel1.Controls.Add(this.c1FlexGrid2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 12;
            this.lineShape1.Y1 = 44;
            this.lineShape1.X2 = 743;
            this.lineShape1.Y2 = 44;
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineShape1 });
            this.timer1.Interval = 300;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAyarYazLis_FormClosed);
            this.Load += new System.EventHandler(this.FormAyarYazLis_Load);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.Resize += new System.EventHandler(this.FormAyarYazLis_Resize);
            this.c1FlexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            this.button_varsayilan.Click += new System.EventHandler(this.button_varsayilan_Click);
            this.button_cogalt.Click += new System.EventHandler(this.button_cogalt_Click);
            this.button_ayarla.Click += new System.EventHandler(this.button_ayarla_Click);
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            this.c1FlexGrid3.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid3_AfterResizeColumn);
            this.c1FlexGrid3.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid3_AfterEdit);
            this.c1FlexGrid2.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterResizeColumn);
            this.c1FlexGrid2.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_StartEdit);
            this.c1FlexGrid2.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrid2_AfterEdit);
            this.c1FlexGrid2.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.c1FlexGrid2_KeyPressEdit);
            this.c1FlexGrid2.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.c1FlexGrid2_AfterDragColumn);
            this.textBox_sayfagenis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_sayfagenis_KeyPress);
            this.textBox_sayfagenis.Enter += new System.EventHandler(this.textBox_sayfagenis_Enter);
            this.textBox_sayfagenis.Leave += new System.EventHandler(this.textBox_sayfagenis_Leave);
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            this.textBox_ayaradi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ayaradi_KeyDown);
            this.comboBox_yazifont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yazifont_KeyDown);
            this.comboBox_yaziboy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_yaziboy_KeyDown);
            this.textBox_kenarsol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kenarsol_KeyPress);
            this.textBox_kenarsag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kenarsag_KeyPress);
            this.textBox_kenarust.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kenarust_KeyPress);
            this.textBox_kenaralt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kenaralt_KeyPress);
            this.textBox_kenarsol.Enter += new System.EventHandler(this.textBox_kenarsol_Enter);
            this.textBox_kenarsag.Enter += new System.EventHandler(this.textBox_kenarsag_Enter);
            this.textBox_kenarust.Enter += new System.EventHandler(this.textBox_kenarust_Enter);
            this.textBox_kenaralt.Enter += new System.EventHandler(this.textBox_kenaralt_Enter);
            this.textBox_kenarsol.Leave += new System.EventHandler(this.textBox_kenarsol_Leave);
            this.textBox_kenarsag.Leave += new System.EventHandler(this.textBox_kenarsag_Leave);
            this.textBox_kenarust.Leave += new System.EventHandler(this.textBox_kenarust_Leave);
            this.textBox_kenaralt.Leave += new System.EventHandler(this.textBox_kenaralt_Leave);
            this.comboBox_antetyaz_sayfa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_antetyaz_sayfa_KeyDown);
            this.comboBox_sayfano.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sayfano_KeyDown);
            this.comboBox_baslik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_baslik_KeyDown);
            this.comboBox_toplam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_toplam_KeyDown);
            this.button_varsayilanayar.Click += new System.EventHandler(this.button_varsayilanayar_Click);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            this.comboBox_cizgi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_cizgi_KeyDown);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Name = "FormAyarYazLis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFormAyarYazLis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.comboBox_antetyaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox__antetyaz_KeyDown);
            this.comboBox_antetyaz.SelectedValueChanged += new System.EventHandler(this.comboBox__antetyaz_SelectedValueChanged);
            this.ResumeLayout(false);
        }
    }
}
