// Main part of the outgoing e-document form (menu command "ebelgegiden"): its controls, their
// layout and the sale list the approve button works on. The handlers are in
// FormEbelgeGid.Designer.cs; the sending itself is not part of this form yet.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormEbelgeGid : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Both group boxes have the same place and size and are anchored on all sides. Load shows
        /// groupBox_bilgi_panel and hides groupBox2, so only one fills the form at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_bilgi_panel;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// This button sits in groupBox2, so it is seen only when that panel is shown; it has the
        /// same position as button_onay in the other panel.
        /// </summary>
        private System.Windows.Forms.Button button_onizle_menudencik;
        /// <summary>
        /// A read-only grid that selects whole rows; its current row is what the approve button and
        /// the VAT check work on.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Starts disabled until a sale row is selected; onayButonuAyarla sets its text and its
        /// enabled state.
        /// </summary>
        private System.Windows.Forms.Button button_onay;
        private System.Windows.Forms.Label label_tip;
        /// <summary>
        /// DropDownList style, so only the four types added in Load can be chosen and none can be
        /// typed.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_tip;
        private System.Windows.Forms.Label label_ebelgeisttevkod;
        private System.Windows.Forms.ComboBox comboBox_ebelgeisttevkod;
        private System.Windows.Forms.TextBox textBox_ebelgeisttevacik;
        /// <summary>
        /// Each checkBox_not_* has a textBox_not_* beside it that starts disabled, and each check
        /// box has its own CheckedChanged handler.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_not_acik;
        private System.Windows.Forms.TextBox textBox_not_acik;
        private System.Windows.Forms.CheckBox checkBox_not_acik2;
        private System.Windows.Forms.TextBox textBox_not_acik2;
        private System.Windows.Forms.CheckBox checkBox_not_not1;
        private System.Windows.Forms.TextBox textBox_not_not1;
        private System.Windows.Forms.CheckBox checkBox_not_not2;
        private System.Windows.Forms.TextBox textBox_not_not2;
        private System.Windows.Forms.CheckBox checkBox_not_not3;
        private System.Windows.Forms.TextBox textBox_not_not3;
        private System.Windows.Forms.CheckBox checkBox_not_not4;
        private System.Windows.Forms.TextBox textBox_not_not4;
        private System.Windows.Forms.CheckBox checkBox_not_not5;
        private System.Windows.Forms.TextBox textBox_not_not5;
        private System.Windows.Forms.CheckBox checkBox_not_not6;
        private System.Windows.Forms.TextBox textBox_not_not6;
        private System.Windows.Forms.CheckBox checkBox_not_not7;
        private System.Windows.Forms.TextBox textBox_not_not7;
        private System.Windows.Forms.CheckBox checkBox_not_kur;
        private System.Windows.Forms.TextBox textBox_not_kur;
        private System.Windows.Forms.CheckBox checkBox_not_kur2;
        private System.Windows.Forms.TextBox textBox_not_kur2;
        private System.Windows.Forms.CheckBox checkBox_not_sonbakiye;
        private System.Windows.Forms.TextBox textBox_not_sonbakiye;
        /// <summary>
        /// The sgk controls form a second column at x 500 and 636; only the group combo has a
        /// SelectedValueChanged handler.
        /// </summary>
        private System.Windows.Forms.Label label_sgk_grup;
        private System.Windows.Forms.ComboBox comboBox_sgk_grup;
        private System.Windows.Forms.Label label_sgk_mukkod;
        private System.Windows.Forms.ComboBox comboBox_sgk_mukkod;
        private System.Windows.Forms.Label label_sgk_mukadi;
        private System.Windows.Forms.ComboBox comboBox_sgk_mukadi;
        private System.Windows.Forms.Label label_sgk_dosyano;
        private System.Windows.Forms.ComboBox comboBox_sgk_dosyano;
        private System.Windows.Forms.Label label_sgk_donbas;
        private System.Windows.Forms.DateTimePicker dateTimePicker_sgk_donbas;
        private System.Windows.Forms.Label label_sgk_donbit;
        private System.Windows.Forms.DateTimePicker dateTimePicker_sgk_donbit;
        private System.Windows.Forms.Label label_siparisno;
        private System.Windows.Forms.TextBox textBox_siparisno;
        private System.Windows.Forms.Label label_siparistarih;
        /// <summary>
        /// The order date and its label start disabled; textBox_siparisno has a TextChanged
        /// handler.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_siparistarih;
        private System.Windows.Forms.Label label_musterino;
        private System.Windows.Forms.TextBox textBox_musterino;
        private System.Windows.Forms.Label label_tarih3;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.Label label_ettn;
        /// <summary>
        /// The ETTN label and box start hidden.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ettn;

        /// <summary>
        /// Withholding (tevkifat) total of the document being prepared; the exemption-code
        /// handlers offer withholding reasons while it is not 0.
        /// </summary>
        private decimal tevkifattoplam_altYaz = 0;

        /// <summary>
        /// True while the ETTN box is shown, switched by typing "ettnon" / "ettnoff" into the
        /// customer number box.
        /// </summary>
        private bool ettnonmod = false;

        public FormEbelgeGid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds every control while layout is suspended and the grid is in BeginInit. It adds all
        /// of them except the preview button to groupBox_bilgi_panel and then resumes layout. The
        /// grid is anchored on all sides so it grows with the form, while the fields are anchored
        /// bottom-left and keep their distance from the bottom edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_bilgi_panel = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_onizle_menudencik = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_onay = new System.Windows.Forms.Button();
            this.label_tip = new System.Windows.Forms.Label();
            this.comboBox_tip = new System.Windows.Forms.ComboBox();
            this.label_ebelgeisttevkod = new System.Windows.Forms.Label();
            this.comboBox_ebelgeisttevkod = new System.Windows.Forms.ComboBox();
            this.textBox_ebelgeisttevacik = new System.Windows.Forms.TextBox();
            this.checkBox_not_acik = new System.Windows.Forms.CheckBox();
            this.textBox_not_acik = new System.Windows.Forms.TextBox();
            this.checkBox_not_acik2 = new System.Windows.Forms.CheckBox();
            this.textBox_not_acik2 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not1 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not1 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not2 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not2 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not3 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not3 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not4 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not4 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not5 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not5 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not6 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not6 = new System.Windows.Forms.TextBox();
            this.checkBox_not_not7 = new System.Windows.Forms.CheckBox();
            this.textBox_not_not7 = new System.Windows.Forms.TextBox();
            this.checkBox_not_kur = new System.Windows.Forms.CheckBox();
            this.textBox_not_kur = new System.Windows.Forms.TextBox();
            this.checkBox_not_kur2 = new System.Windows.Forms.CheckBox();
            this.textBox_not_kur2 = new System.Windows.Forms.TextBox();
            this.checkBox_not_sonbakiye = new System.Windows.Forms.CheckBox();
            this.textBox_not_sonbakiye = new System.Windows.Forms.TextBox();
            this.label_sgk_grup = new System.Windows.Forms.Label();
            this.comboBox_sgk_grup = new System.Windows.Forms.ComboBox();
            this.label_sgk_mukkod = new System.Windows.Forms.Label();
            this.comboBox_sgk_mukkod = new System.Windows.Forms.ComboBox();
            this.label_sgk_mukadi = new System.Windows.Forms.Label();
            this.comboBox_sgk_mukadi = new System.Windows.Forms.ComboBox();
            this.label_sgk_dosyano = new System.Windows.Forms.Label();
            this.comboBox_sgk_dosyano = new System.Windows.Forms.ComboBox();
            this.label_sgk_donbas = new System.Windows.Forms.Label();
            this.dateTimePicker_sgk_donbas = new System.Windows.Forms.DateTimePicker();
            this.label_sgk_donbit = new System.Windows.Forms.Label();
            this.dateTimePicker_sgk_donbit = new System.Windows.Forms.DateTimePicker();
            this.label_siparisno = new System.Windows.Forms.Label();
            this.textBox_siparisno = new System.Windows.Forms.TextBox();
            this.label_siparistarih = new System.Windows.Forms.Label();
            this.dateTimePicker_siparistarih = new System.Windows.Forms.DateTimePicker();
            this.label_musterino = new System.Windows.Forms.Label();
            this.textBox_musterino = new System.Windows.Forms.TextBox();
            this.label_tarih3 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.label_ettn = new System.Windows.Forms.Label();
            this.textBox_ettn = new System.Windows.Forms.TextBox();
            this.groupBox_bilgi_panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_bilgi_panel
            // 
            this.groupBox_bilgi_panel.Location = new System.Drawing.Point(12, 12);
            this.groupBox_bilgi_panel.Name = "groupBox_bilgi_panel";
            this.groupBox_bilgi_panel.Size = new System.Drawing.Size(984, 705);
            this.groupBox_bilgi_panel.TabIndex = 0;
            this.groupBox_bilgi_panel.Text = "";
            this.groupBox_bilgi_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(984, 705);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "";
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Visible = false;
            // 
            // button_onizle_menudencik
            // 
            this.button_onizle_menudencik.Location = new System.Drawing.Point(830, 20);
            this.button_onizle_menudencik.Name = "button_onizle_menudencik";
            this.button_onizle_menudencik.Size = new System.Drawing.Size(140, 40);
            this.button_onizle_menudencik.TabIndex = 2;
            this.button_onizle_menudencik.Text = "xbutton_onizle_menudencik";
            this.button_onizle_menudencik.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_onizle_menudencik.Click += new System.EventHandler(this.button_onizle_menudencik_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.Location = new System.Drawing.Point(14, 20);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Size = new System.Drawing.Size(800, 380);
            this.c1FlexGrid1.TabIndex = 3;
            this.c1FlexGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.SelChange += new System.EventHandler(this.c1FlexGrid1_SelChange);
            this.c1FlexGrid1.MouseHover += new System.EventHandler(this.c1FlexGrid1_MouseHover);
            // 
            // button_onay
            // 
            this.button_onay.Location = new System.Drawing.Point(830, 20);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(140, 40);
            this.button_onay.TabIndex = 4;
            this.button_onay.Text = "xbutton_onay";
            this.button_onay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_onay.Enabled = false;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // label_tip
            // 
            this.label_tip.Location = new System.Drawing.Point(14, 415);
            this.label_tip.Name = "label_tip";
            this.label_tip.Size = new System.Drawing.Size(120, 20);
            this.label_tip.TabIndex = 5;
            this.label_tip.Text = "xlabel_tip";
            this.label_tip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comboBox_tip
            // 
            this.comboBox_tip.Location = new System.Drawing.Point(170, 412);
            this.comboBox_tip.Name = "comboBox_tip";
            this.comboBox_tip.Size = new System.Drawing.Size(200, 21);
            this.comboBox_tip.TabIndex = 6;
            this.comboBox_tip.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_tip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label_ebelgeisttevkod
            // 
            this.label_ebelgeisttevkod.Location = new System.Drawing.Point(14, 441);
            this.label_ebelgeisttevkod.Name = "label_ebelgeisttevkod";
            this.label_ebelgeisttevkod.Size = new System.Drawing.Size(150, 20);
            this.label_ebelgeisttevkod.TabIndex = 7;
            this.label_ebelgeisttevkod.Text = "xlabel_ebelgeisttevkod";
            this.label_ebelgeisttevkod.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comboBox_ebelgeisttevkod
            // 
            this.comboBox_ebelgeisttevkod.Location = new System.Drawing.Point(170, 438);
            this.comboBox_ebelgeisttevkod.Name = "comboBox_ebelgeisttevkod";
            this.comboBox_ebelgeisttevkod.Size = new System.Drawing.Size(80, 21);
            this.comboBox_ebelgeisttevkod.TabIndex = 8;
            this.comboBox_ebelgeisttevkod.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_ebelgeisttevkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ebelgeisttevkod_KeyDown);
            this.comboBox_ebelgeisttevkod.SelectedValueChanged += new System.EventHandler(this.comboBox_ebelgeisttevkod_SelectedValueChanged);
            this.comboBox_ebelgeisttevkod.TextChanged += new System.EventHandler(this.comboBox_ebelgeisttevkod_TextChanged);
            // 
            // textBox_ebelgeisttevacik
            // 
            this.textBox_ebelgeisttevacik.Location = new System.Drawing.Point(256, 438);
            this.textBox_ebelgeisttevacik.Name = "textBox_ebelgeisttevacik";
            this.textBox_ebelgeisttevacik.Size = new System.Drawing.Size(220, 21);
            this.textBox_ebelgeisttevacik.TabIndex = 9;
            this.textBox_ebelgeisttevacik.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_ebelgeisttevacik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ebelgeisttevacik_KeyDown);
            // 
            // checkBox_not_acik
            // 
            this.checkBox_not_acik.Location = new System.Drawing.Point(14, 464);
            this.checkBox_not_acik.Name = "checkBox_not_acik";
            this.checkBox_not_acik.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_acik.TabIndex = 10;
            this.checkBox_not_acik.Text = "xcheckBox_not_acik";
            this.checkBox_not_acik.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_acik.CheckedChanged += new System.EventHandler(this.checkBox_not_acik_CheckedChanged);
            // 
            // textBox_not_acik
            // 
            this.textBox_not_acik.Location = new System.Drawing.Point(108, 464);
            this.textBox_not_acik.Name = "textBox_not_acik";
            this.textBox_not_acik.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_acik.TabIndex = 11;
            this.textBox_not_acik.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_acik.Enabled = false;
            this.textBox_not_acik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_acik_KeyDown);
            // 
            // checkBox_not_acik2
            // 
            this.checkBox_not_acik2.Location = new System.Drawing.Point(14, 490);
            this.checkBox_not_acik2.Name = "checkBox_not_acik2";
            this.checkBox_not_acik2.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_acik2.TabIndex = 12;
            this.checkBox_not_acik2.Text = "xcheckBox_not_acik2";
            this.checkBox_not_acik2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_acik2.CheckedChanged += new System.EventHandler(this.checkBox_not_acik2_CheckedChanged);
            // 
            // textBox_not_acik2
            // 
            this.textBox_not_acik2.Location = new System.Drawing.Point(108, 490);
            this.textBox_not_acik2.Name = "textBox_not_acik2";
            this.textBox_not_acik2.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_acik2.TabIndex = 13;
            this.textBox_not_acik2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_acik2.Enabled = false;
            this.textBox_not_acik2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_acik2_KeyDown);
            // 
            // checkBox_not_not1
            // 
            this.checkBox_not_not1.Location = new System.Drawing.Point(14, 516);
            this.checkBox_not_not1.Name = "checkBox_not_not1";
            this.checkBox_not_not1.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not1.TabIndex = 14;
            this.checkBox_not_not1.Text = "xcheckBox_not_not1";
            this.checkBox_not_not1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not1.CheckedChanged += new System.EventHandler(this.checkBox_not_not1_CheckedChanged);
            // 
            // textBox_not_not1
            // 
            this.textBox_not_not1.Location = new System.Drawing.Point(108, 516);
            this.textBox_not_not1.Name = "textBox_not_not1";
            this.textBox_not_not1.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not1.TabIndex = 15;
            this.textBox_not_not1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not1.Enabled = false;
            this.textBox_not_not1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not1_KeyDown);
            // 
            // checkBox_not_not2
            // 
            this.checkBox_not_not2.Location = new System.Drawing.Point(14, 542);
            this.checkBox_not_not2.Name = "checkBox_not_not2";
            this.checkBox_not_not2.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not2.TabIndex = 16;
            this.checkBox_not_not2.Text = "xcheckBox_not_not2";
            this.checkBox_not_not2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not2.CheckedChanged += new System.EventHandler(this.checkBox_not_not2_CheckedChanged);
            // 
            // textBox_not_not2
            // 
            this.textBox_not_not2.Location = new System.Drawing.Point(108, 542);
            this.textBox_not_not2.Name = "textBox_not_not2";
            this.textBox_not_not2.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not2.TabIndex = 17;
            this.textBox_not_not2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not2.Enabled = false;
            this.textBox_not_not2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not2_KeyDown);
            // 
            // checkBox_not_not3
            // 
            this.checkBox_not_not3.Location = new System.Drawing.Point(14, 568);
            this.checkBox_not_not3.Name = "checkBox_not_not3";
            this.checkBox_not_not3.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not3.TabIndex = 18;
            this.checkBox_not_not3.Text = "xcheckBox_not_not3";
            this.checkBox_not_not3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not3.CheckedChanged += new System.EventHandler(this.checkBox_not_not3_CheckedChanged);
            // 
            // textBox_not_not3
            // 
            this.textBox_not_not3.Location = new System.Drawing.Point(108, 568);
            this.textBox_not_not3.Name = "textBox_not_not3";
            this.textBox_not_not3.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not3.TabIndex = 19;
            this.textBox_not_not3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not3.Enabled = false;
            this.textBox_not_not3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not3_KeyDown);
            // 
            // checkBox_not_not4
            // 
            this.checkBox_not_not4.Location = new System.Drawing.Point(14, 594);
            this.checkBox_not_not4.Name = "checkBox_not_not4";
            this.checkBox_not_not4.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not4.TabIndex = 20;
            this.checkBox_not_not4.Text = "xcheckBox_not_not4";
            this.checkBox_not_not4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not4.CheckedChanged += new System.EventHandler(this.checkBox_not_not4_CheckedChanged);
            // 
            // textBox_not_not4
            // 
            this.textBox_not_not4.Location = new System.Drawing.Point(108, 594);
            this.textBox_not_not4.Name = "textBox_not_not4";
            this.textBox_not_not4.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not4.TabIndex = 21;
            this.textBox_not_not4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not4.Enabled = false;
            this.textBox_not_not4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not4_KeyDown);
            // 
            // checkBox_not_not5
            // 
            this.checkBox_not_not5.Location = new System.Drawing.Point(254, 464);
            this.checkBox_not_not5.Name = "checkBox_not_not5";
            this.checkBox_not_not5.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not5.TabIndex = 22;
            this.checkBox_not_not5.Text = "xcheckBox_not_not5";
            this.checkBox_not_not5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not5.CheckedChanged += new System.EventHandler(this.checkBox_not_not5_CheckedChanged);
            // 
            // textBox_not_not5
            // 
            this.textBox_not_not5.Location = new System.Drawing.Point(348, 464);
            this.textBox_not_not5.Name = "textBox_not_not5";
            this.textBox_not_not5.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not5.TabIndex = 23;
            this.textBox_not_not5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not5.Enabled = false;
            this.textBox_not_not5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not5_KeyDown);
            // 
            // checkBox_not_not6
            // 
            this.checkBox_not_not6.Location = new System.Drawing.Point(254, 490);
            this.checkBox_not_not6.Name = "checkBox_not_not6";
            this.checkBox_not_not6.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not6.TabIndex = 24;
            this.checkBox_not_not6.Text = "xcheckBox_not_not6";
            this.checkBox_not_not6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not6.CheckedChanged += new System.EventHandler(this.checkBox_not_not6_CheckedChanged);
            // 
            // textBox_not_not6
            // 
            this.textBox_not_not6.Location = new System.Drawing.Point(348, 490);
            this.textBox_not_not6.Name = "textBox_not_not6";
            this.textBox_not_not6.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not6.TabIndex = 25;
            this.textBox_not_not6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not6.Enabled = false;
            this.textBox_not_not6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not6_KeyDown);
            // 
            // checkBox_not_not7
            // 
            this.checkBox_not_not7.Location = new System.Drawing.Point(254, 516);
            this.checkBox_not_not7.Name = "checkBox_not_not7";
            this.checkBox_not_not7.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_not7.TabIndex = 26;
            this.checkBox_not_not7.Text = "xcheckBox_not_not7";
            this.checkBox_not_not7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_not7.CheckedChanged += new System.EventHandler(this.checkBox_not_not7_CheckedChanged);
            // 
            // textBox_not_not7
            // 
            this.textBox_not_not7.Location = new System.Drawing.Point(348, 516);
            this.textBox_not_not7.Name = "textBox_not_not7";
            this.textBox_not_not7.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_not7.TabIndex = 27;
            this.textBox_not_not7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_not7.Enabled = false;
            this.textBox_not_not7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_not7_KeyDown);
            // 
            // checkBox_not_kur
            // 
            this.checkBox_not_kur.Location = new System.Drawing.Point(254, 542);
            this.checkBox_not_kur.Name = "checkBox_not_kur";
            this.checkBox_not_kur.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_kur.TabIndex = 28;
            this.checkBox_not_kur.Text = "xcheckBox_not_kur";
            this.checkBox_not_kur.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_kur.CheckedChanged += new System.EventHandler(this.checkBox_not_kur_CheckedChanged);
            // 
            // textBox_not_kur
            // 
            this.textBox_not_kur.Location = new System.Drawing.Point(348, 542);
            this.textBox_not_kur.Name = "textBox_not_kur";
            this.textBox_not_kur.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_kur.TabIndex = 29;
            this.textBox_not_kur.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_kur.Enabled = false;
            this.textBox_not_kur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_kur_KeyDown);
            // 
            // checkBox_not_kur2
            // 
            this.checkBox_not_kur2.Location = new System.Drawing.Point(254, 568);
            this.checkBox_not_kur2.Name = "checkBox_not_kur2";
            this.checkBox_not_kur2.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_kur2.TabIndex = 30;
            this.checkBox_not_kur2.Text = "xcheckBox_not_kur2";
            this.checkBox_not_kur2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_kur2.CheckedChanged += new System.EventHandler(this.checkBox_not_kur2_CheckedChanged);
            // 
            // textBox_not_kur2
            // 
            this.textBox_not_kur2.Location = new System.Drawing.Point(348, 568);
            this.textBox_not_kur2.Name = "textBox_not_kur2";
            this.textBox_not_kur2.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_kur2.TabIndex = 31;
            this.textBox_not_kur2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_kur2.Enabled = false;
            this.textBox_not_kur2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_kur2_KeyDown);
            // 
            // checkBox_not_sonbakiye
            // 
            this.checkBox_not_sonbakiye.Location = new System.Drawing.Point(254, 594);
            this.checkBox_not_sonbakiye.Name = "checkBox_not_sonbakiye";
            this.checkBox_not_sonbakiye.Size = new System.Drawing.Size(90, 20);
            this.checkBox_not_sonbakiye.TabIndex = 32;
            this.checkBox_not_sonbakiye.Text = "xcheckBox_not_sonbakiye";
            this.checkBox_not_sonbakiye.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBox_not_sonbakiye.CheckedChanged += new System.EventHandler(this.checkBox_not_sonbakiye_CheckedChanged);
            // 
            // textBox_not_sonbakiye
            // 
            this.textBox_not_sonbakiye.Location = new System.Drawing.Point(348, 594);
            this.textBox_not_sonbakiye.Name = "textBox_not_sonbakiye";
            this.textBox_not_sonbakiye.Size = new System.Drawing.Size(130, 21);
            this.textBox_not_sonbakiye.TabIndex = 33;
            this.textBox_not_sonbakiye.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_not_sonbakiye.Enabled = false;
            this.textBox_not_sonbakiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_not_sonbakiye_KeyDown);
            // 
            // label_sgk_grup
            // 
            this.label_sgk_grup.Location = new System.Drawing.Point(500, 415);
            this.label_sgk_grup.Name = "label_sgk_grup";
            this.label_sgk_grup.Size = new System.Drawing.Size(130, 20);
            this.label_sgk_grup.TabIndex = 34;
            this.label_sgk_grup.Text = "xlabel_sgk_grup";
            this.label_sgk_grup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comboBox_sgk_grup
            // 
            this.comboBox_sgk_grup.Location = new System.Drawing.Point(636, 412);
            this.comboBox_sgk_grup.Name = "comboBox_sgk_grup";
            this.comboBox_sgk_grup.Size = new System.Drawing.Size(200, 21);
            this.comboBox_sgk_grup.TabIndex = 35;
            this.comboBox_sgk_grup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_sgk_grup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sgk_grup_KeyDown);
            this.comboBox_sgk_grup.SelectedValueChanged += new System.EventHandler(this.comboBox_sgk_grup_SelectedValueChanged);
            // 
            // label_sgk_mukkod
            // 
            this.label_sgk_mukkod.Location = new System.Drawing.Point(500, 441);
            this.label_sgk_mukkod.Name = "label_sgk_mukkod";
            this.label_sgk_mukkod.Size = new System.Drawing.Size(130, 20);
            this.label_sgk_mukkod.TabIndex = 36;
            this.label_sgk_mukkod.Text = "xlabel_sgk_mukkod";
            this.label_sgk_mukkod.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comboBox_sgk_mukkod
            // 
            this.comboBox_sgk_mukkod.Location = new System.Drawing.Point(636, 438);
            this.comboBox_sgk_mukkod.Name = "comboBox_sgk_mukkod";
            this.comboBox_sgk_mukkod.Size = new System.Drawing.Size(200, 21);
            this.comboBox_sgk_mukkod.TabIndex = 37;
            this.comboBox_sgk_mukkod.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_sgk_mukkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sgk_mukkod_KeyDown);
            // 
            // label_sgk_mukadi
            // 
            this.label_sgk_mukadi.Location = new System.Drawing.Point(500, 467);
            this.label_sgk_mukadi.Name = "label_sgk_mukadi";
            this.label_sgk_mukadi.Size = new System.Drawing.Size(130, 20);
            this.label_sgk_mukadi.TabIndex = 38;
            this.label_sgk_mukadi.Text = "xlabel_sgk_mukadi";
            this.label_sgk_mukadi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comboBox_sgk_mukadi
            // 
            this.comboBox_sgk_mukadi.Location = new System.Drawing.Point(636, 464);
            this.comboBox_sgk_mukadi.Name = "comboBox_sgk_mukadi";
            this.comboBox_sgk_mukadi.Size = new System.Drawing.Size(200, 21);
            this.comboBox_sgk_mukadi.TabIndex = 39;
            this.comboBox_sgk_mukadi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_sgk_mukadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sgk_mukadi_KeyDown);
            // 
            // label_sgk_dosyano
            // 
            this.label_sgk_dosyano.Location = new System.Drawing.Point(500, 493);
            this.label_sgk_dosyano.Name = "label_sgk_dosyano";
            this.label_sgk_dosyano.Size = new System.Drawing.Size(130, 20);
            this.label_sgk_dosyano.TabIndex = 40;
            this.label_sgk_dosyano.Text = "xlabel_sgk_dosyano";
            this.label_sgk_dosyano.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // comboBox_sgk_dosyano
            // 
            this.comboBox_sgk_dosyano.Location = new System.Drawing.Point(636, 490);
            this.comboBox_sgk_dosyano.Name = "comboBox_sgk_dosyano";
            this.comboBox_sgk_dosyano.Size = new System.Drawing.Size(200, 21);
            this.comboBox_sgk_dosyano.TabIndex = 41;
            this.comboBox_sgk_dosyano.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox_sgk_dosyano.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sgk_dosyano_KeyDown);
            // 
            // label_sgk_donbas
            // 
            this.label_sgk_donbas.Location = new System.Drawing.Point(500, 519);
            this.label_sgk_donbas.Name = "label_sgk_donbas";
            this.label_sgk_donbas.Size = new System.Drawing.Size(130, 20);
            this.label_sgk_donbas.TabIndex = 42;
            this.label_sgk_donbas.Text = "xlabel_sgk_donbas";
            this.label_sgk_donbas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // dateTimePicker_sgk_donbas
            // 
            this.dateTimePicker_sgk_donbas.Location = new System.Drawing.Point(636, 516);
            this.dateTimePicker_sgk_donbas.Name = "dateTimePicker_sgk_donbas";
            this.dateTimePicker_sgk_donbas.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker_sgk_donbas.TabIndex = 43;
            this.dateTimePicker_sgk_donbas.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePicker_sgk_donbas.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_sgk_donbas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_sgk_donbas_KeyDown);
            // 
            // label_sgk_donbit
            // 
            this.label_sgk_donbit.Location = new System.Drawing.Point(500, 545);
            this.label_sgk_donbit.Name = "label_sgk_donbit";
            this.label_sgk_donbit.Size = new System.Drawing.Size(130, 20);
            this.label_sgk_donbit.TabIndex = 44;
            this.label_sgk_donbit.Text = "xlabel_sgk_donbit";
            this.label_sgk_donbit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // dateTimePicker_sgk_donbit
            // 
            this.dateTimePicker_sgk_donbit.Location = new System.Drawing.Point(636, 542);
            this.dateTimePicker_sgk_donbit.Name = "dateTimePicker_sgk_donbit";
            this.dateTimePicker_sgk_donbit.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker_sgk_donbit.TabIndex = 45;
            this.dateTimePicker_sgk_donbit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePicker_sgk_donbit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_sgk_donbit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker_sgk_donbit_KeyDown);
            // 
            // label_siparisno
            // 
            this.label_siparisno.Location = new System.Drawing.Point(500, 571);
            this.label_siparisno.Name = "label_siparisno";
            this.label_siparisno.Size = new System.Drawing.Size(130, 20);
            this.label_siparisno.TabIndex = 46;
            this.label_siparisno.Text = "xlabel_siparisno";
            this.label_siparisno.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // textBox_siparisno
            // 
            this.textBox_siparisno.Location = new System.Drawing.Point(636, 568);
            this.textBox_siparisno.Name = "textBox_siparisno";
            this.textBox_siparisno.Size = new System.Drawing.Size(200, 21);
            this.textBox_siparisno.TabIndex = 47;
            this.textBox_siparisno.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_siparisno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_siparisno_KeyDown);
            this.textBox_siparisno.TextChanged += new System.EventHandler(this.textBox_siparisno_TextChanged);
            // 
            // label_siparistarih
            // 
            this.label_siparistarih.Location = new System.Drawing.Point(500, 597);
            this.label_siparistarih.Name = "label_siparistarih";
            this.label_siparistarih.Size = new System.Drawing.Size(130, 20);
            this.label_siparistarih.TabIndex = 48;
            this.label_siparistarih.Text = "xlabel_siparistarih";
            this.label_siparistarih.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label_siparistarih.Enabled = false;
            // 
            // dateTimePicker_siparistarih
            // 
            this.dateTimePicker_siparistarih.Location = new System.Drawing.Point(636, 594);
            this.dateTimePicker_siparistarih.Name = "dateTimePicker_siparistarih";
            this.dateTimePicker_siparistarih.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker_siparistarih.TabIndex = 49;
            this.dateTimePicker_siparistarih.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePicker_siparistarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_siparistarih.Enabled = false;
            // 
            // label_musterino
            // 
            this.label_musterino.Location = new System.Drawing.Point(500, 623);
            this.label_musterino.Name = "label_musterino";
            this.label_musterino.Size = new System.Drawing.Size(130, 20);
            this.label_musterino.TabIndex = 50;
            this.label_musterino.Text = "xlabel_musterino";
            this.label_musterino.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // textBox_musterino
            // 
            this.textBox_musterino.Location = new System.Drawing.Point(636, 620);
            this.textBox_musterino.Name = "textBox_musterino";
            this.textBox_musterino.Size = new System.Drawing.Size(200, 21);
            this.textBox_musterino.TabIndex = 51;
            this.textBox_musterino.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_musterino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_musterino_KeyDown);
            this.textBox_musterino.TextChanged += new System.EventHandler(this.textBox_musterino_TextChanged);
            // 
            // label_tarih3
            // 
            this.label_tarih3.Location = new System.Drawing.Point(500, 649);
            this.label_tarih3.Name = "label_tarih3";
            this.label_tarih3.Size = new System.Drawing.Size(130, 20);
            this.label_tarih3.TabIndex = 52;
            this.label_tarih3.Text = "xlabel_tarih3";
            this.label_tarih3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new System.Drawing.Point(636, 646);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker3.TabIndex = 53;
            this.dateTimePicker3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker3_KeyDown);
            // 
            // label_ettn
            // 
            this.label_ettn.Location = new System.Drawing.Point(500, 675);
            this.label_ettn.Name = "label_ettn";
            this.label_ettn.Size = new System.Drawing.Size(130, 20);
            this.label_ettn.TabIndex = 54;
            this.label_ettn.Text = "xlabel_ettn";
            this.label_ettn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label_ettn.Visible = false;
            // 
            // textBox_ettn
            // 
            this.textBox_ettn.Location = new System.Drawing.Point(636, 672);
            this.textBox_ettn.Name = "textBox_ettn";
            this.textBox_ettn.Size = new System.Drawing.Size(260, 21);
            this.textBox_ettn.TabIndex = 55;
            this.textBox_ettn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBox_ettn.Visible = false;
            this.groupBox_bilgi_panel.Controls.Add(this.c1FlexGrid1);
            this.groupBox_bilgi_panel.Controls.Add(this.button_onay);
            this.groupBox_bilgi_panel.Controls.Add(this.label_tip);
            this.groupBox_bilgi_panel.Controls.Add(this.comboBox_tip);
            this.groupBox_bilgi_panel.Controls.Add(this.label_ebelgeisttevkod);
            this.groupBox_bilgi_panel.Controls.Add(this.comboBox_ebelgeisttevkod);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_ebelgeisttevacik);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_acik);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_acik);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_acik2);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_acik2);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not1);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not1);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not2);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not2);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not3);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not3);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not4);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not4);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not5);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not5);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not6);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not6);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_not7);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_not7);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_kur);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_kur);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_kur2);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_kur2);
            this.groupBox_bilgi_panel.Controls.Add(this.checkBox_not_sonbakiye);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_not_sonbakiye);
            this.groupBox_bilgi_panel.Controls.Add(this.label_sgk_grup);
            this.groupBox_bilgi_panel.Controls.Add(this.comboBox_sgk_grup);
            this.groupBox_bilgi_panel.Controls.Add(this.label_sgk_mukkod);
            this.groupBox_bilgi_panel.Controls.Add(this.comboBox_sgk_mukkod);
            this.groupBox_bilgi_panel.Controls.Add(this.label_sgk_mukadi);
            this.groupBox_bilgi_panel.Controls.Add(this.comboBox_sgk_mukadi);
            this.groupBox_bilgi_panel.Controls.Add(this.label_sgk_dosyano);
            this.groupBox_bilgi_panel.Controls.Add(this.comboBox_sgk_dosyano);
            this.groupBox_bilgi_panel.Controls.Add(this.label_sgk_donbas);
            this.groupBox_bilgi_panel.Controls.Add(this.dateTimePicker_sgk_donbas);
            this.groupBox_bilgi_panel.Controls.Add(this.label_sgk_donbit);
            this.groupBox_bilgi_panel.Controls.Add(this.dateTimePicker_sgk_donbit);
            this.groupBox_bilgi_panel.Controls.Add(this.label_siparisno);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_siparisno);
            this.groupBox_bilgi_panel.Controls.Add(this.label_siparistarih);
            this.groupBox_bilgi_panel.Controls.Add(this.dateTimePicker_siparistarih);
            this.groupBox_bilgi_panel.Controls.Add(this.label_musterino);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_musterino);
            this.groupBox_bilgi_panel.Controls.Add(this.label_tarih3);
            this.groupBox_bilgi_panel.Controls.Add(this.dateTimePicker3);
            this.groupBox_bilgi_panel.Controls.Add(this.label_ettn);
            this.groupBox_bilgi_panel.Controls.Add(this.textBox_ettn);
            this.groupBox2.Controls.Add(this.button_onizle_menudencik);
            // 
            // FormEbelgeGid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox_bilgi_panel);
            this.Controls.Add(this.groupBox2);
            this.Name = "FormEbelgeGid";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "xE-Belge Giden";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEbelgeGid_FormClosed);
            this.Load += new System.EventHandler(this.FormEbelgeGid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox_bilgi_panel.ResumeLayout(false);
            this.groupBox_bilgi_panel.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FormEbelgeGid_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the open flag so the form can be opened again after it closes.
            FormOnOff.FormEbelgeGid = false;
        }

        private void FormEbelgeGid_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "ebelgegiden");
            // The translated texts load before the combo items are added. The order of adding
            // fixes each item's index: 0 to 3 for the types and 0 to 2 for the sgk groups.
            Zalsatia.dil.loadFormObjects(this, "FormEbelgeGid_Obje");
            comboBox_tip.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_tip_istisna"));
            comboBox_tip.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_tip_istisnaiade"));
            comboBox_tip.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_tip_ihrackayit"));
            comboBox_tip.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_tip_ozelmatrah"));
            comboBox_sgk_grup.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_abonelik"));
            comboBox_sgk_grup.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_malhizmet"));
            comboBox_sgk_grup.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_diger"));
            Zalsatia.ebelgeIstTevKodYukle(comboBox_ebelgeisttevkod, "vm");
            groupBox2.Visible = false;
            groupBox_bilgi_panel.Visible = true;
            // sorgu runs last, after the panels are set, so the grid is bound and the approve
            // button is set as soon as the form opens.
            sorgu();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns a new, unopened connection to the company file in the data folder through the
        /// LocalDB instance; each caller opens and closes its own.
        /// </summary>
        private SqlConnection yerelBaglanti()
        {
            return new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
        }

        /// <summary>
        /// Lists the sales that have no e-document number yet, newest first; ebonay 'e' marks
        /// those approved for sending. The row that was selected stays selected when it is still
        /// listed.
        /// </summary>
        private void sorgu()
        {
            // Read before the grid is rebound, so the selection can be restored afterwards.
            int secili = c1FlexGrid1.Row;
            DataTable dt = new DataTable();
            SqlConnection baglanti_yerel = yerelBaglanti();
            try
            {
                baglanti_yerel.Open();
                // Rows are picked by islem = 3 and an ebelgeno that is null or empty; where two
                // rows share a tarih, the higher id comes first.
                SqlCommand komut = new SqlCommand("select id, tarih, faturano, yerkod, yeradi, tutar, pt, ebelge, ebonay from hareket where islem = 3 and (ebelgeno is null or ebelgeno = '') order by tarih desc, id desc", baglanti_yerel);
                SqlDataAdapter da = new SqlDataAdapter(komut);
                da.Fill(dt);
                komut.Dispose();
                baglanti_yerel.Close();
            }
            catch (Exception exp)
            {
                baglanti_yerel.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exp.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            c1FlexGrid1.DataSource = dt;
            // The id column stays bound though hidden, since kdv0VarMi reads it from the selected
            // row.
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["tarih"].Format = "d";
            c1FlexGrid1.Cols["tarih"].Width = 80;
            c1FlexGrid1.Cols["faturano"].Width = 150;
            // Row 0 is the header row, so these assignments replace the column captions.
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_tarih");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_fatno");
            c1FlexGrid1[0, "yerkod"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_yerkod");
            c1FlexGrid1[0, "yeradi"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_yeradi");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_pt");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "ebonay"] = Zalsatia.dil.Get("FormEbelgeGid_Grid", "gr1_ebonay");
            // Only data rows are restored. For example, with 3 sales left Rows.Count is 4, so a
            // previous row 5 is not restored.
            if (secili > 0 && secili < c1FlexGrid1.Rows.Count) c1FlexGrid1.Row = secili;
            // Rebinding can change the selected sale, so the button is set again.
            onayButonuAyarla();
        }

        /// <summary>
        /// Offers to approve the selected sale, or to withdraw its approval when it already has
        /// one; with no sale selected the button is disabled.
        /// </summary>
        private void onayButonuAyarla()
        {
            // A row below 1 is the header or no row at all, and either one disables the button.
            if (c1FlexGrid1.Row < 1 || c1FlexGrid1.Row >= c1FlexGrid1.Rows.Count)
            {
                button_onay.Enabled = false;
                return;
            }
            button_onay.Enabled = true;
            // The ebonay cell is read through Zalsatia.stringZorla and compared with "e"; any
            // other value offers approval.
            if (Zalsatia.stringZorla(c1FlexGrid1[c1FlexGrid1.Row, "ebonay"]) == "e")
                button_onay.Text = Zalsatia.dil.Get("FormEbelgeGid", "efonay_kaldir");
            else
                button_onay.Text = Zalsatia.dil.Get("FormEbelgeGid", "efonay_ver");
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Keeps the button text in step each time the selection moves.
            onayButonuAyarla();
        }

        /// <summary>
        /// True when a line of the selected sale has 0% VAT, so an exemption reason is needed.
        /// </summary>
        private bool kdv0VarMi()
        {
            // With no sale selected the answer is false and no query runs.
            if (c1FlexGrid1.Row < 1 || c1FlexGrid1.Row >= c1FlexGrid1.Rows.Count) return false;
            bool sonuc = false;
            SqlConnection baglanti_yerel = yerelBaglanti();
            try
            {
                baglanti_yerel.Open();
                // Counts the hareketdetay lines whose anaislemid is the selected hareket row's id
                // and whose kdv is 0; a single such line is enough.
                SqlCommand komut = new SqlCommand("select count(*) from hareketdetay where islem = 3 and anaislemid = @anaislemid and kdv = 0", baglanti_yerel);
                komut.Parameters.AddWithValue("@anaislemid", Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]));
                sonuc = Convert.ToInt32(komut.ExecuteScalar()) > 0;
                komut.Dispose();
                baglanti_yerel.Close();
            }
            catch
            {
                baglanti_yerel.Close();
            }
            return sonuc;
        }
    }
}
