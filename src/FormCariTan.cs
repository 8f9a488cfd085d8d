/*
 * Runs a WinForms screen that enters one new record into the cariler table, along with its
 * shipping addresses in adresler and, when an opening balance is given, one row in hareket. The
 * form holds three group boxes that overlap. groupBox1 carries the entry fields. groupBox2 is an
 * in-form editor for one address line, shown over a disabled groupBox1. groupBoxBuyukResim shows
 * the five picture paths at large size in place of groupBox1. Load fills the choice lists and
 * keeps groupBox1 hidden until timer1 reveals it. button_kaydet_Click validates the input, runs
 * all inserts in one SqlTransaction on a LocalDB file, and on success clears the form through
 * button_temizle_Click. fotoKaldirButonDurum and adresButonDurum recompute button states and are
 * called again after every change to the paths or the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public class FormCariTan : Form
    {
        /// <summary>
        /// Main entry panel; Load hides it and timer1_Tick shows it, and the picture and address
        /// flows toggle its Visible or Enabled.
        /// </summary>
        GroupBox groupBox1;
        Button button_fotobuy;
        Button button_fotokal;
        Button button_fotoyuk;
        Label label_foto;
        Button button_kaydet;
        Label label_hestur;
        ComboBox comboBox1;
        TextBox textBox2;
        Label label_caradi;
        TextBox textBox1;
        Label label_kodnum;
        /// <summary>
        /// Large-picture view, shown in place of groupBox1 by the enlarge button or a thumbnail
        /// double-click, and hidden again by button_buyres_mencik.
        /// </summary>
        GroupBox groupBoxBuyukResim;
        Button button_buyres_mencik;
        Label label1;
        /// <summary>
        /// One-shot timer; InitializeComponent sets its interval to 300 ms, Load enables it and its
        /// first Tick disables it again.
        /// </summary>
        Timer timer1;
        Label label_partur;
        ComboBox comboBox2;
        TextBox textBox6;
        Label label_web;
        TextBox textBox5;
        Label label_eposta;
        TextBox textBox4;
        Label label_tel2;
        TextBox textBox3;
        Label label_tel1;
        Label label_safigr;
        ComboBox comboBox3;
        TextBox textBox12;
        Label label_fatvn;
        TextBox textBox11;
        Label label_fatvd;
        TextBox textBox10;
        Label label_fatseh;
        TextBox textBox9;
        Label label_fatilce;
        TextBox textBox8;
        Label label_fatadr;
        TextBox textBox7;
        Label label_fatunv;
        TextBox textBox14;
        TextBox textBox13;
        Label label_bilgi4;
        ComboBox comboBox4;
        Label label_bilgi3;
        Label label_bilgi1;
        Label label_bilgi2;
        Label label_bilgi5;
        ComboBox comboBox5;
        TextBox textBox15;
        /// <summary>
        /// Holds the shipping address strings in entry order; button_kaydet_Click writes each item
        /// as its own adresler row.
        /// </summary>
        ListBox listBox1;
        Label label_sevadr;
        Button button_adressil;
        Button button_adresduz;
        Button button_adresekle;
        /// <summary>
        /// Address editor; while it is visible groupBox1 is disabled, so the two can't be edited at
        /// once.
        /// </summary>
        GroupBox groupBox2;
        Label label3;
        Button button_cik;
        Button button_tamam;
        TextBox textBox16;
        Label label_sevadr2;
        Button button_temizle;
        /// <summary>
        /// Risk limit text, stored in the limit column; when empty it is saved as NULL.
        /// </summary>
        TextBox textBox17;
        Label label_hesrisklimit;
        Label label_hesaprisklimit_pt;
        /// <summary>
        /// Thumbnail tab control; its SelectedItem (0 to 4) picks which of textBoxp1..5 and
        /// pictureBox1..5 the picture buttons act on.
        /// </summary>
        AxXtremeSuiteControls.AxTabControl axTabControl1;

        /// <summary>
        /// Five thumbnail slots: each panel holds a read-only path box and a picture box, and Load
        /// binds panel N to tab N-1 of axTabControl1.
        /// </summary>
        Panel panel1;
        PictureBox pictureBox1;
        TextBox textBoxp1;
        Panel panel2;
        PictureBox pictureBox2;
        TextBox textBoxp2;
        Panel panel3;
        PictureBox pictureBox3;
        TextBox textBoxp3;
        Panel panel4;
        PictureBox pictureBox4;
        TextBox textBoxp4;
        Panel panel5;
        PictureBox pictureBox5;
        TextBox textBoxp5;

        /// <summary>
        /// Large-picture slots paired with axTabControlBuyukResim the same way, panelbr1 at tab 0
        /// through panelbr5 at tab 4.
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
        Label label_bakiyesi_pt;
        /// <summary>
        /// Opening balance text; only a value that Zalsatia.numaraSifirdanBuyuk accepts with 1
        /// produces a nonzero amount.
        /// </summary>
        TextBox textBox_bakiyesi;
        Label label_bakiyesi;
        /// <summary>
        /// Sign selector for the opening balance; its text is compared against the localized "borc"
        /// and "alacak" strings.
        /// </summary>
        ComboBox comboBox_borcalacak;
        /// <summary>
        /// Postal code box, saved into the fatpk column and filled by bilgileriYukle from its
        /// poskod argument.
        /// </summary>
        TextBox textBox18;
        Label label_fatpk;
        /// <summary>
        /// Reapplies the skin to the window handle and takes the face color from it each time the
        /// form turns visible, not only on first show.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }



        /// <summary>
        /// Mode of the address editor: 0 before any use, 1 after the add button, 2 after the edit
        /// button; button_tamam_Click acts only on 1 or 2.
        /// </summary>
        byte adresekleduzelt = 0;
        /// <summary>
        /// Container that owns timer1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FormCariTan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centers the three group boxes in the form using integer division, shifted up and left by
        /// fixed offsets. With Width 1008 and groupBox1 width 860: Left = 504 - 430 - 8 = 66; with
        /// Height 729 and height 648: Top = 364 - 324 - 22 = 18. Runs from Load and on every
        /// Resize, and any exception is swallowed so that resizing never fails.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBox1.Left = (this.Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Top = (this.Height / 2) - (groupBox1.Height / 2) - 22;

                groupBox2.Left = (this.Width / 2) - (groupBox2.Width / 2) - 8;
                groupBox2.Top = (this.Height / 2) - (groupBox2.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;
            }
            catch
            {

            }
        }

        /// <summary>
        /// The edit and delete buttons are enabled only when the list has items and one of them is
        /// selected. button_adresduz_Click and button_adressil_Click depend on this, because they
        /// read SelectedItem and SelectedIndex without checking them.
        /// </summary>
        private void adresButonDurum()
        {
            if (listBox1.Items.Count == 0)
            {
                button_adresduz.Enabled = false;
                button_adressil.Enabled = false;
            }
            else
            {
                if (listBox1.SelectedIndex != -1)
                {
                    button_adresduz.Enabled = true;
                    button_adressil.Enabled = true;
                }
                else
                {
                    button_adresduz.Enabled = false;
                    button_adressil.Enabled = false;
                }
            }
        }

        /// <summary>
        /// For the thumbnail tab now selected, the remove and enlarge buttons are enabled only when
        /// that slot's path box is not empty. For example, tab 2 with textBoxp3 empty disables
        /// both. If SelectedItem is outside 0 to 4, the buttons keep their previous state.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            if (axTabControl1.SelectedItem == 0)
            {
                if (textBoxp1.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 1)
            {
                if (textBoxp2.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 2)
            {
                if (textBoxp3.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 3)
            {
                if (textBoxp4.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
            if (axTabControl1.SelectedItem == 4)
            {
                if (textBoxp5.Text == "")
                {
                    button_fotokal.Enabled = false;
                    button_fotobuy.Enabled = false;
                }
                else
                {
                    button_fotokal.Enabled = true;
                    button_fotobuy.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Public way for other code to close this form; closing runs FormCariTan_FormClosed.
        /// </summary>
        public void kendiniKapat()
        {
            this.Close();
        }

        /// <summary>
        /// Public entry that fills the contact and invoice fields from outside. unvan goes to both
        /// the account name (textBox2) and the invoice title (textBox7), vd goes to textBox11 and
        /// tcvkn to textBox12. Other fields are left as they are.
        /// </summary>
        public void bilgileriYukle(string unvan, string adres, string ilce, string sehir, string poskod, string tcvkn, string vd, string tel1, string tel2, string eposta, string web)
        {
            textBox2.Text = textBox7.Text = unvan;
            textBox8.Text = adres;
            textBox9.Text = ilce;
            textBox10.Text = sehir;
            textBox18.Text = poskod;
            textBox11.Text = vd;
            textBox12.Text = tcvkn;
            textBox3.Text = tel1;
            textBox4.Text = tel2;
            textBox5.Text = eposta;
            textBox6.Text = web;
        }

        /// <summary>
        /// Clears the FormOnOff flag for this form so that other code sees it as closed.
        /// </summary>
        private void FormCariTan_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormCariTan = false;
        }

        /// <summary>
        /// Prepares the form. The tabs are inserted before fotoKaldirButonDurum runs so that
        /// SelectedItem refers to a real tab. groupBox1 stays hidden until timer1 fires. The combo
        /// lists are built from localized strings, and the save code later compares against these
        /// same strings.
        /// </summary>
        private void FormCariTan_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "caritanımla");
            groupBoxBuyukResim.Visible = false;
            groupBox2.Visible = false;

            // Binds each tab index to one panel through the panel's window handle; the picture
            // methods assume tab N-1 maps to slot N.
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0);

            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBox1.Visible = false;
            konumlandir();
            // Starts the one-shot reveal; see timer1_Tick.
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormCariTan_Obje");
            comboBox1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBox1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            // comboBox1, comboBox3 and comboBox_borcalacak are DropDownList, so setting Text to an
            // item's string selects that item as the default.
            comboBox1.Text = Zalsatia.dil.Get("Standart", "alıcı");

            comboBox3.Items.Add(Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            comboBox3.Items.Add(Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            comboBox3.Items.Add(Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            comboBox3.Text = Zalsatia.dil.Get("Standart", "satışfiyatı1");

            comboBox_borcalacak.Items.Add(Zalsatia.dil.Get("Standart", "borc"));
            comboBox_borcalacak.Items.Add(Zalsatia.dil.Get("Standart", "alacak"));
            comboBox_borcalacak.Text = Zalsatia.dil.Get("Standart", "borc");

            // Fills the currency list; its selection drives comboBox2_SelectedValueChanged and the
            // pt columns.
            Zalsatia.parabirimicomboboxYukle(comboBox2);
            fotoKaldirButonDurum();
            adresButonDurum();
            // Each call passes a control with the cariler table and one column name; the same ten
            // calls run again after a successful save.
            Zalsatia.collectionYukle(textBox1, "cariler", "kodno");
            Zalsatia.collectionYukle(textBox2, "cariler", "adi");
            Zalsatia.collectionYukle(textBox9, "cariler", "fatilce");
            Zalsatia.collectionYukle(textBox10, "cariler", "fatsehir");
            Zalsatia.collectionYukle(textBox11, "cariler", "fatvd");
            Zalsatia.collectionYukle(textBox13, "cariler", "bilgi1");
            Zalsatia.collectionYukle(textBox14, "cariler", "bilgi2");
            Zalsatia.collectionYukle(textBox15, "cariler", "bilgi3");
            Zalsatia.collectionYukle(comboBox4, "cariler", "bilgi4");
            Zalsatia.collectionYukle(comboBox5, "cariler", "bilgi5");
            // When automatic codes are enabled, the code box starts with a value from
            // otomatikKodVerYs, with the caret placed after it; button_temizle_Click repeats this.
            if (Ayar.car_kod_oto)
            {
                textBox1.Text = Zalsatia.otomatikKodVerYs("cariler", "kodno", "");
                textBox1.SelectionStart = textBox1.TextLength;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires once, 300 ms after Load: shows groupBox1, turns the timer off so it doesn't fire
        /// again, and puts focus in the code box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;

            textBox1.Focus();
        }

        private void FormCariTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Stores the chosen file path in the current tab's path box and points the matching
        /// picture box's ImageLocation at it. The path, not the image data, is what is later saved
        /// in the resim1..5 columns. On Cancel nothing changes and the button states are not
        /// recomputed.
        /// </summary>
        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            DialogResult dr = ofd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (axTabControl1.SelectedItem == 0)
                {
                    textBoxp1.Text = ofd.FileName;
                    pictureBox1.ImageLocation = textBoxp1.Text;
                }
                if (axTabControl1.SelectedItem == 1)
                {
                    textBoxp2.Text = ofd.FileName;
                    pictureBox2.ImageLocation = textBoxp2.Text;
                }
                if (axTabControl1.SelectedItem == 2)
                {
                    textBoxp3.Text = ofd.FileName;
                    pictureBox3.ImageLocation = textBoxp3.Text;
                }
                if (axTabControl1.SelectedItem == 3)
                {
                    textBoxp4.Text = ofd.FileName;
                    pictureBox4.ImageLocation = textBoxp4.Text;
                }
                if (axTabControl1.SelectedItem == 4)
                {
                    textBoxp5.Text = ofd.FileName;
                    pictureBox5.ImageLocation = textBoxp5.Text;
                }
                fotoKaldirButonDurum();
            }
        }

        /// <summary>
        /// After confirmation, clears the current slot's path and image; the button states are
        /// recomputed whether or not the user confirmed.
        /// </summary>
        private void button_fotokal_Click(object sender, EventArgs e)
        {
            DialogResult dres = MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dres == DialogResult.Yes)
            {
                if (axTabControl1.SelectedItem == 0)
                {
                    textBoxp1.Text = "";
                    pictureBox1.Image = null;
                }
                if (axTabControl1.SelectedItem == 1)
                {
                    textBoxp2.Text = "";
                    pictureBox2.Image = null;
                }
                if (axTabControl1.SelectedItem == 2)
                {
                    textBoxp3.Text = "";
                    pictureBox3.Image = null;
                }
                if (axTabControl1.SelectedItem == 3)
                {
                    textBoxp4.Text = "";
                    pictureBox4.Image = null;
                }
                if (axTabControl1.SelectedItem == 4)
                {
                    textBoxp5.Text = "";
                    pictureBox5.Image = null;
                }
            }
            fotoKaldirButonDurum();
        }

        /// <summary>
        /// Passes the current thumbnail tab index and all five paths to Zalsatia.buyukResim, then
        /// swaps groupBox1 for the large view. The button is enabled only when the current slot has
        /// a path.
        /// </summary>
        private void button_fotobuy_Click(object sender, EventArgs e)
        {
            Zalsatia.buyukResim(axTabControlBuyukResim, axTabControl1.SelectedItem, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
            groupBox1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        /// <summary>
        /// Returns from the large view to groupBox1; the thumbnail data is untouched.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Each KeyDown handler here only forwards the event and the form to
        /// Zalsatia.sonrakiKontrolKeyDown; the handlers are wired per control in
        /// InitializeComponent.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox7_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox8_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox9_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox10_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox11_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox12_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox13_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox14_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox15_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Opens the editor in add mode with an empty box and disables groupBox1 until
        /// button_cik_Click runs.
        /// </summary>
        private void button_adresekle_Click(object sender, EventArgs e)
        {
            adresekleduzelt = 1;
            textBox16.Text = "";
            groupBox1.Enabled = false;
            groupBox2.BringToFront();
            groupBox2.Visible = true;
            textBox16.Focus();
        }

        /// <summary>
        /// Opens the editor in edit mode, prefilled with the selected address and the caret at its
        /// end. It needs a selection, which adresButonDurum ensures by enabling this button only
        /// when one exists.
        /// </summary>
        private void button_adresduz_Click(object sender, EventArgs e)
        {
            adresekleduzelt = 2;
            textBox16.Text = listBox1.SelectedItem.ToString();
            groupBox1.Enabled = false;
            groupBox2.BringToFront();
            groupBox2.Visible = true;
            textBox16.Focus();
            textBox16.SelectionStart = textBox16.TextLength;
        }

        /// <summary>
        /// Closes the editor without touching the list; button_tamam_Click also calls this to close
        /// after a change.
        /// </summary>
        private void button_cik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Enabled = true;
        }

        private void textBox16_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Rejects an empty address. Add mode appends the text. Edit mode removes the item at the
        /// selected index and inserts the new text at that same index, so the order is kept:
        /// editing the second of three items leaves it second. The selection is then cleared, which
        /// disables edit and delete until the user picks another item.
        /// </summary>
        private void button_tamam_Click(object sender, EventArgs e)
        {
            if (textBox16.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox16.Focus();
            }
            else
            {
                if (adresekleduzelt == 1)
                {
                    listBox1.Items.Add(textBox16.Text);
                }
                if (adresekleduzelt == 2)
                {
                    int index = listBox1.SelectedIndex;
                    listBox1.Items.RemoveAt(index);
                    listBox1.Items.Insert(index, textBox16.Text);
                }
                button_cik_Click(sender, e);
                listBox1.SelectedIndex = -1;
                adresButonDurum();
            }
        }

        /// <summary>
        /// Keeps the edit and delete buttons in step with the selection.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            adresButonDurum();
        }

        /// <summary>
        /// After confirmation, removes the selected address. The button is enabled only while an
        /// item is selected.
        /// </summary>
        private void button_adressil_Click(object sender, EventArgs e)
        {
            DialogResult dres = MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dres == DialogResult.Yes)
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
                adresButonDurum();
            }
        }

        /// <summary>
        /// Checks are made in order and the first failure stops the save: an empty code, an empty
        /// name, a kodno already in cariler, then three checks each on the risk limit and on the
        /// balance text. Only after all pass does it write the record in one transaction.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
            }
            else
            {
                if (textBox2.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox2.Focus();
                }
                else
                {
                    // Opens the company data file under the application's data folder on the
                    // LocalDB instance named in Zalsatia; this connection is used for the
                    // duplicate check and for the whole transaction.
                    SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti.Open();
                    Cursor.Current = Cursors.WaitCursor;

                    DataTable dttemp = new DataTable();
                    // Duplicate check on the code: any existing row with the same kodno cancels
                    // the save and closes the connection.
                    SqlDataAdapter dataAdaptertemp = new SqlDataAdapter("select kodno from cariler where kodno = @kodno", baglanti);
                    dataAdaptertemp.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
                    dataAdaptertemp.Fill(dttemp);
                    if (dttemp.Rows.Count > 0)
                    {
                        dttemp.Dispose();
                        dataAdaptertemp.Dispose();
                        baglanti.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox1.Focus();
                    }
                    else
                    {
                        dttemp.Dispose();
                        dataAdaptertemp.Dispose();
                        Cursor.Current = Cursors.Default;

                        // Each Zalsatia check returns 2 to reject. An empty limit must pass them,
                        // since an empty limit is later saved as NULL.
                        if (Zalsatia.numaraKontrol(textBox17.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox17.Focus();
                        }
                        else if (Zalsatia.numaraKontrolUzunluk(textBox17.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox17.Focus();
                        }
                        else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox17.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox17.Focus();
                        }
                        else if (Zalsatia.numaraKontrol(textBox_bakiyesi.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox_bakiyesi.Focus();
                        }
                        else if (Zalsatia.numaraKontrolUzunluk(textBox_bakiyesi.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox_bakiyesi.Focus();
                        }
                        else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_bakiyesi.Text) == 2)
                        {
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            textBox_bakiyesi.Focus();
                        }
                        else
                        {
                            // An empty invoice title defaults to the account name before the
                            // insert.
                            if (textBox7.Text == "")
                                textBox7.Text = textBox2.Text;

                            // tutar1 holds the entered amount and tutar2 its signed form for the
                            // bakiye column. Example: 150 with "alacak" gives tutar1 = 150 and
                            // tutar2 = -150; with "borc" both are 150. When the balance is not
                            // accepted as above zero, both stay 0 and no hareket row is written.
                            decimal tutar1 = 0;
                            decimal tutar2 = 0;
                            if (Zalsatia.numaraSifirdanBuyuk(textBox_bakiyesi.Text) == 1)
                            {
                                tutar1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_bakiyesi.Text));
                                if (comboBox_borcalacak.Text == Zalsatia.dil.Get("Standart", "borc"))
                                    tutar2 = tutar1;
                                if (comboBox_borcalacak.Text == Zalsatia.dil.Get("Standart", "alacak"))
                                    tutar2 = tutar1 * (-1);
                            }

                            // Every insert below, and the optional log call, joins this
                            // transaction, so either all of them are committed or, on failure,
                            // none are.
                            SqlTransaction trans = baglanti.BeginTransaction();
                            SqlCommand komut1 = new SqlCommand();
                            SqlCommand komut2 = new SqlCommand();
                            SqlCommand komut3 = new SqlCommand();
                            SqlCommand komut4 = new SqlCommand();
                            try
                            {
                                komut1.Connection = baglanti;
                                komut1.CommandText = "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,aktif) values (@kodno,@adi,@bakiye,@ht,@pt,@sfg,@limit,@tel1,@tel2,@mail,@web,@fatunvan,@fatadres,@fatilce,@fatsehir,@fatpk,@fatvd,@fatvn,@bilgi1,@bilgi2,@bilgi3,@bilgi4,@bilgi5,@resim1,@resim2,@resim3,@resim4,@resim5,@aktif)";
                                komut1.Parameters.AddWithValue("@kodno", textBox1.Text);
                                komut1.Parameters.AddWithValue("@adi", textBox2.Text);
                                komut1.Parameters.AddWithValue("@bakiye", tutar2);
                                // ht and sfg are set only when the combo text equals one of the
                                // localized options, so the three sfg choices map to "1", "2" and
                                // "3" and the two ht choices to "a" and "s".
                                if (comboBox1.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                                    komut1.Parameters.AddWithValue("@ht", "a");
                                if (comboBox1.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                                    komut1.Parameters.AddWithValue("@ht", "s");
                                komut1.Parameters.AddWithValue("@pt", comboBox2.Text);
                                if (comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı1"))
                                    komut1.Parameters.AddWithValue("@sfg", "1");
                                if (comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı2"))
                                    komut1.Parameters.AddWithValue("@sfg", "2");
                                if (comboBox3.Text == Zalsatia.dil.Get("Standart", "satışfiyatı3"))
                                    komut1.Parameters.AddWithValue("@sfg", "3");
                                // A non-empty limit is converted with Convert.ToDecimal as typed,
                                // without passing through gruplandirmayiKaldir as the balance
                                // does.
                                if (textBox17.Text == "")
                                    komut1.Parameters.AddWithValue("@limit", DBNull.Value);
                                else
                                    komut1.Parameters.AddWithValue("@limit", Convert.ToDecimal(textBox17.Text));
                                komut1.Parameters.AddWithValue("@tel1", textBox3.Text);
                                komut1.Parameters.AddWithValue("@tel2", textBox4.Text);
                                komut1.Parameters.AddWithValue("@mail", textBox5.Text);
                                komut1.Parameters.AddWithValue("@web", textBox6.Text);
                                komut1.Parameters.AddWithValue("@fatunvan", textBox7.Text);
                                komut1.Parameters.AddWithValue("@fatadres", textBox8.Text);
                                komut1.Parameters.AddWithValue("@fatilce", textBox9.Text);
                                komut1.Parameters.AddWithValue("@fatsehir", textBox10.Text);
                                komut1.Parameters.AddWithValue("@fatpk", textBox18.Text);
                                komut1.Parameters.AddWithValue("@fatvd", textBox11.Text);
                                komut1.Parameters.AddWithValue("@fatvn", textBox12.Text);
                                komut1.Parameters.AddWithValue("@bilgi1", textBox13.Text);
                                komut1.Parameters.AddWithValue("@bilgi2", textBox14.Text);
                                komut1.Parameters.AddWithValue("@bilgi3", textBox15.Text);
                                komut1.Parameters.AddWithValue("@bilgi4", comboBox4.Text);
                                komut1.Parameters.AddWithValue("@bilgi5", comboBox5.Text);
                                // Picture columns receive the file paths from textBoxp1..5, or
                                // empty strings for unused slots.
                                komut1.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                                komut1.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                                komut1.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                                komut1.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                                komut1.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                                komut1.Parameters.AddWithValue("@aktif", 1);
                                komut1.Transaction = trans;
                                komut1.ExecuteNonQuery();

                                komut2.Connection = baglanti;
                                // Reads the identity value generated for the cariler row just
                                // inserted, on the same connection and transaction; it becomes
                                // cariid for each address and yerid for the balance movement.
                                komut2.CommandText = "SELECT @@IDENTITY";
                                komut2.Transaction = trans;
                                int pkid = Convert.ToInt32(komut2.ExecuteScalar());

                                komut3.Connection = baglanti;
                                // The parameters are created once and only their values change for
                                // each list item, so one command inserts all the addresses.
                                komut3.Parameters.Add("@adres", SqlDbType.VarChar);
                                komut3.Parameters.Add("@cariid", SqlDbType.Int);
                                if (listBox1.Items.Count > 0)
                                {
                                    for (int liste = 0; liste < listBox1.Items.Count; liste++)
                                    {
                                        komut3.CommandText = "insert into adresler (adres,cariid) values (@adres,@cariid)";
                                        komut3.Parameters["@adres"].Value = listBox1.Items[liste].ToString();
                                        komut3.Parameters["@cariid"].Value = pkid;
                                        komut3.Transaction = trans;
                                        komut3.ExecuteNonQuery();
                                    }
                                }

                                // A balance movement is written only for a nonzero amount. islem
                                // is 6 for "borc" and 7 for "alacak", and tutar holds the unsigned
                                // amount while cariler.bakiye holds the signed one.
                                if (tutar1 != 0)
                                {
                                    komut4.Connection = baglanti;
                                    komut4.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kadi)";
                                    if (comboBox_borcalacak.Text == Zalsatia.dil.Get("Standart", "borc"))
                                        komut4.Parameters.AddWithValue("@islem", 6);
                                    if (comboBox_borcalacak.Text == Zalsatia.dil.Get("Standart", "alacak"))
                                        komut4.Parameters.AddWithValue("@islem", 7);
                                    // The date round-trips through ToShortDateString to keep only
                                    // the day. The time round-trips through ToShortTimeString, so
                                    // only what that format shows is kept, and Convert.ToDateTime
                                    // attaches today's date to it.
                                    komut4.Parameters.AddWithValue("@tarih", Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                                    komut4.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                                    komut4.Parameters.AddWithValue("@yer", "m");
                                    komut4.Parameters.AddWithValue("@yerkod", textBox1.Text);
                                    komut4.Parameters.AddWithValue("@yeradi", textBox2.Text);
                                    komut4.Parameters.AddWithValue("@yerid", pkid);
                                    komut4.Parameters.AddWithValue("@tutar", tutar1);
                                    komut4.Parameters.AddWithValue("@pt", comboBox2.Text);
                                    komut4.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                                    komut4.Transaction = trans;
                                    komut4.ExecuteNonQuery();
                                }
                                // The log row is written inside the same transaction, so it is
                                // committed only with the record.
                                if (Ayar.logkaydet)
                                    Zalsatia.logKaydet(baglanti, trans, "ct", textBox1.Text + " - " + textBox2.Text);

                                trans.Commit();
                                komut1.Dispose();
                                komut2.Dispose();
                                komut3.Dispose();
                                komut4.Dispose();
                                trans.Dispose();
                                baglanti.Close();
                            }
                            catch (Exception hata)
                            {
                                komut1.Dispose();
                                komut2.Dispose();
                                komut3.Dispose();
                                komut4.Dispose();
                                trans.Dispose();
                                baglanti.Close();
                                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            Cursor.Current = Cursors.WaitCursor;
                            // After a successful commit, the same ten lookups as in Load run again
                            // so they include the new record.
                            Zalsatia.collectionYukle(textBox1, "cariler", "kodno");
                            Zalsatia.collectionYukle(textBox2, "cariler", "adi");
                            Zalsatia.collectionYukle(textBox9, "cariler", "fatilce");
                            Zalsatia.collectionYukle(textBox10, "cariler", "fatsehir");
                            Zalsatia.collectionYukle(textBox11, "cariler", "fatvd");
                            Zalsatia.collectionYukle(textBox13, "cariler", "bilgi1");
                            Zalsatia.collectionYukle(textBox14, "cariler", "bilgi2");
                            Zalsatia.collectionYukle(textBox15, "cariler", "bilgi3");
                            Zalsatia.collectionYukle(comboBox4, "cariler", "bilgi4");
                            Zalsatia.collectionYukle(comboBox5, "cariler", "bilgi5");

                            // Removes and then reapplies the skin on groupBox1's handle.
                            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(Zalsatia.dil.Get("FormCariTan", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The form is cleared and refocused for the next entry, and
                            // Guncelle.cari is raised by one for each successful save.
                            button_temizle_Click(sender, e);
                            textBox1.Focus();
                            Guncelle.cari++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every text field, the picture slots and the address list, then recomputes both
        /// button states. comboBox1, comboBox2, comboBox3 and comboBox_borcalacak keep their
        /// current selection. With automatic codes on, a fresh code is filled in after the code box
        /// is focused.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            textBox10.Text = "";
            textBox11.Text = "";
            textBox12.Text = "";
            textBox13.Text = "";
            textBox14.Text = "";
            textBox15.Text = "";
            textBox17.Text = "";
            textBox18.Text = "";
            comboBox4.Text = "";
            comboBox5.Text = "";
            textBox_bakiyesi.Text = "";

            textBoxp1.Text = "";
            pictureBox1.Image = null;
            textBoxp2.Text = "";
            pictureBox2.Image = null;
            textBoxp3.Text = "";
            pictureBox3.Image = null;
            textBoxp4.Text = "";
            pictureBox4.Image = null;
            textBoxp5.Text = "";
            pictureBox5.Image = null;

            listBox1.Items.Clear();

            adresButonDurum();
            fotoKaldirButonDurum();
            textBox1.Focus();
            if (Ayar.car_kod_oto)
            {
                textBox1.Text = Zalsatia.otomatikKodVerYs("cariler", "kodno", "");
                textBox1.SelectionStart = textBox1.TextLength;
            }
        }

        /// <summary>
        /// Keeps the currency labels next to the risk limit and the balance equal to the chosen
        /// currency text.
        /// </summary>
        private void comboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            label_hesaprisklimit_pt.Text = comboBox2.Text;
            label_bakiyesi_pt.Text = comboBox2.Text;
        }

        /// <summary>
        /// Both helpers get the same event args, so any change the first one makes to e is what the
        /// second one sees.
        /// </summary>
        private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// The limit and balance boxes share this Enter/KeyPress/Leave trio of helpers.
        /// </summary>
        private void textBox17_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void textBox17_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        /// <summary>
        /// On leaving the box, its text is replaced by what Zalsatia.chr1013Kaldir returns for it;
        /// the same is done for the invoice title and address boxes, which set AcceptsReturn in
        /// InitializeComponent.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.Text = Zalsatia.chr1013Kaldir(textBox2.Text);
        }

        private void textBox7_Leave(object sender, EventArgs e)
        {
            textBox7.Text = Zalsatia.chr1013Kaldir(textBox7.Text);
        }

        private void textBox8_Leave(object sender, EventArgs e)
        {
            textBox8.Text = Zalsatia.chr1013Kaldir(textBox8.Text);
        }

        /// <summary>
        /// Changing the thumbnail tab recomputes the remove and enlarge buttons for the newly
        /// selected slot.
        /// </summary>
        private void axTabControl1_SelectedChanged(object sender, AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEvent e)
        {
            fotoKaldirButonDurum();
        }

        /// <summary>
        /// Each double-click handler opens the large view at its own fixed index (0 for slot 1
        /// through 4 for slot 5), but only when that slot has an image loaded.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox2.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox3.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox4.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox5.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// The balance sign combo uses the same forwarding as the other fields.
        /// </summary>
        private void comboBox_borcalacak_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The balance box uses the same Enter/KeyPress/Leave helpers as the risk limit box.
        /// </summary>
        private void textBox_bakiyesi_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_bakiyesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_bakiyesi_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        /// <summary>
        /// The postal code box forwards KeyDown like the other entry fields.
        /// </summary>
        private void textBox18_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }






        /// <summary>
        /// Releases the components container, and so timer1, before the base class disposes the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler named above. The five thumbnail panels
        /// share one location and size (482,402 and 213x134), as do the five large panels (17,62
        /// and 808x463), so the tab controls determine which one is seen. The two tab controls
        /// restore their state from the form's resources. The form opens maximized and centered,
        /// with a client size of 1008x729.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCariTan));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label_fatpk = new System.Windows.Forms.Label();
            this.comboBox_borcalacak = new System.Windows.Forms.ComboBox();
            this.label_bakiyesi_pt = new System.Windows.Forms.Label();
            this.textBox_bakiyesi = new System.Windows.Forms.TextBox();
            this.label_bakiyesi = new System.Windows.Forms.Label();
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
            this.label_hesaprisklimit_pt = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label_hesrisklimit = new System.Windows.Forms.Label();
            this.button_temizle = new System.Windows.Forms.Button();
            this.button_adressil = new System.Windows.Forms.Button();
            this.button_adresduz = new System.Windows.Forms.Button();
            this.button_adresekle = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label_sevadr = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label_bilgi5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label_bilgi4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label_bilgi3 = new System.Windows.Forms.Label();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label_fatvn = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label_fatvd = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label_fatseh = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label_fatilce = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label_fatadr = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label_fatunv = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label_web = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label_eposta = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label_tel2 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label_tel1 = new System.Windows.Forms.Label();
            this.label_safigr = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label_partur = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button_fotobuy = new System.Windows.Forms.Button();
            this.button_fotokal = new System.Windows.Forms.Button();
            this.button_fotoyuk = new System.Windows.Forms.Button();
            this.label_foto = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_hestur = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label_caradi = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_kodnum = new System.Windows.Forms.Label();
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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_cik = new System.Windows.Forms.Button();
            this.button_tamam = new System.Windows.Forms.Button();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label_sevadr2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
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
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox18);
            this.groupBox1.Controls.Add(this.label_fatpk);
            this.groupBox1.Controls.Add(this.comboBox_borcalacak);
            this.groupBox1.Controls.Add(this.label_bakiyesi_pt);
            this.groupBox1.Controls.Add(this.textBox_bakiyesi);
            this.groupBox1.Controls.Add(this.label_bakiyesi);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.axTabControl1);
            this.groupBox1.Controls.Add(this.label_hesaprisklimit_pt);
            this.groupBox1.Controls.Add(this.textBox17);
            this.groupBox1.Controls.Add(this.label_hesrisklimit);
            this.groupBox1.Controls.Add(this.button_temizle);
            this.groupBox1.Controls.Add(this.button_adressil);
            this.groupBox1.Controls.Add(this.button_adresduz);
            this.groupBox1.Controls.Add(this.button_adresekle);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.label_sevadr);
            this.groupBox1.Controls.Add(this.textBox15);
            this.groupBox1.Controls.Add(this.label_bilgi5);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.textBox14);
            this.groupBox1.Controls.Add(this.textBox13);
            this.groupBox1.Controls.Add(this.label_bilgi4);
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(this.label_bilgi3);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.textBox12);
            this.groupBox1.Controls.Add(this.label_fatvn);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.label_fatvd);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.label_fatseh);
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.label_fatilce);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.label_fatadr);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.label_fatunv);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.label_web);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label_eposta);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.label_tel2);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label_tel1);
            this.groupBox1.Controls.Add(this.label_safigr);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.label_partur);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.button_fotobuy);
            this.groupBox1.Controls.Add(this.button_fotokal);
            this.groupBox1.Controls.Add(this.button_fotoyuk);
            this.groupBox1.Controls.Add(this.label_foto);
            this.groupBox1.Controls.Add(this.button_kaydet);
            this.groupBox1.Controls.Add(this.label_hestur);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label_caradi);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label_kodnum);
            this.groupBox1.Location = new System.Drawing.Point(74, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 648);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // textBox18
            // 
            this.textBox18.AcceptsReturn = true;
            this.textBox18.AcceptsTab = true;
            this.textBox18.BackColor = System.Drawing.Color.White;
            this.textBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox18.Location = new System.Drawing.Point(143, 488);
            this.textBox18.MaxLength = 10;
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(215, 21);
            this.textBox18.TabIndex = 14;
            this.textBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox18_KeyDown);
            // 
            // label_fatpk
            // 
            this.label_fatpk.AutoEllipsis = true;
            this.label_fatpk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatpk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatpk.Location = new System.Drawing.Point(7, 491);
            this.label_fatpk.Name = "label_fatpk";
            this.label_fatpk.Size = new System.Drawing.Size(130, 15);
            this.label_fatpk.TabIndex = 123;
            this.label_fatpk.Text = "xFatura / Posta Kodu :";
            this.label_fatpk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_borcalacak
            // 
            this.comboBox_borcalacak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_borcalacak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_borcalacak.FormattingEnabled = true;
            this.comboBox_borcalacak.Location = new System.Drawing.Point(143, 596);
            this.comboBox_borcalacak.Name = "comboBox_borcalacak";
            this.comboBox_borcalacak.Size = new System.Drawing.Size(85, 23);
            this.comboBox_borcalacak.TabIndex = 17;
            this.comboBox_borcalacak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_borcalacak_KeyDown);
            // 
            // label_bakiyesi_pt
            // 
            this.label_bakiyesi_pt.AutoEllipsis = true;
            this.label_bakiyesi_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bakiyesi_pt.ForeColor = System.Drawing.Color.Black;
            this.label_bakiyesi_pt.Location = new System.Drawing.Point(321, 600);
            this.label_bakiyesi_pt.Name = "label_bakiyesi_pt";
            this.label_bakiyesi_pt.Size = new System.Drawing.Size(37, 15);
            this.label_bakiyesi_pt.TabIndex = 119;
            this.label_bakiyesi_pt.Text = "USD";
            this.label_bakiyesi_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_bakiyesi
            // 
            this.textBox_bakiyesi.AcceptsReturn = true;
            this.textBox_bakiyesi.AcceptsTab = true;
            this.textBox_bakiyesi.BackColor = System.Drawing.Color.White;
            this.textBox_bakiyesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bakiyesi.Location = new System.Drawing.Point(234, 597);
            this.textBox_bakiyesi.Name = "textBox_bakiyesi";
            this.textBox_bakiyesi.Size = new System.Drawing.Size(82, 21);
            this.textBox_bakiyesi.TabIndex = 18;
            this.textBox_bakiyesi.Enter += new System.EventHandler(this.textBox_bakiyesi_Enter);
            this.textBox_bakiyesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_bakiyesi_KeyPress);
            this.textBox_bakiyesi.Leave += new System.EventHandler(this.textBox_bakiyesi_Leave);
            // 
            // label_bakiyesi
            // 
            this.label_bakiyesi.AutoEllipsis = true;
            this.label_bakiyesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bakiyesi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bakiyesi.Location = new System.Drawing.Point(7, 600);
            this.label_bakiyesi.Name = "label_bakiyesi";
            this.label_bakiyesi.Size = new System.Drawing.Size(130, 15);
            this.label_bakiyesi.TabIndex = 118;
            this.label_bakiyesi.Text = "xŞimdiki Bakiyesi :";
            this.label_bakiyesi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.textBoxp5);
            this.panel5.Location = new System.Drawing.Point(482, 402);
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
            this.textBoxp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp5.Location = new System.Drawing.Point(3, 4);
            this.textBoxp5.Name = "textBoxp5";
            this.textBoxp5.ReadOnly = true;
            this.textBoxp5.Size = new System.Drawing.Size(206, 21);
            this.textBoxp5.TabIndex = 34;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.textBoxp4);
            this.panel4.Location = new System.Drawing.Point(482, 402);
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
            this.textBoxp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp4.Location = new System.Drawing.Point(3, 4);
            this.textBoxp4.Name = "textBoxp4";
            this.textBoxp4.ReadOnly = true;
            this.textBoxp4.Size = new System.Drawing.Size(206, 21);
            this.textBoxp4.TabIndex = 34;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.textBoxp3);
            this.panel3.Location = new System.Drawing.Point(482, 402);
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
            this.textBoxp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp3.Location = new System.Drawing.Point(3, 4);
            this.textBoxp3.Name = "textBoxp3";
            this.textBoxp3.ReadOnly = true;
            this.textBoxp3.Size = new System.Drawing.Size(206, 21);
            this.textBoxp3.TabIndex = 34;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.textBoxp2);
            this.panel2.Location = new System.Drawing.Point(482, 402);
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
            this.textBoxp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp2.Location = new System.Drawing.Point(3, 4);
            this.textBoxp2.Name = "textBoxp2";
            this.textBoxp2.ReadOnly = true;
            this.textBoxp2.Size = new System.Drawing.Size(206, 21);
            this.textBoxp2.TabIndex = 34;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.textBoxp1);
            this.panel1.Location = new System.Drawing.Point(482, 402);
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
            this.textBoxp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxp1.Location = new System.Drawing.Point(3, 4);
            this.textBoxp1.Name = "textBoxp1";
            this.textBoxp1.ReadOnly = true;
            this.textBoxp1.Size = new System.Drawing.Size(206, 21);
            this.textBoxp1.TabIndex = 34;
            // 
            // axTabControl1
            // 
            this.axTabControl1.Location = new System.Drawing.Point(481, 382);
            this.axTabControl1.Name = "axTabControl1";
            this.axTabControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControl1.OcxState")));
            this.axTabControl1.Size = new System.Drawing.Size(215, 155);
            this.axTabControl1.TabIndex = 30;
            this.axTabControl1.SelectedChanged += new AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler(this.axTabControl1_SelectedChanged);
            // 
            // label_hesaprisklimit_pt
            // 
            this.label_hesaprisklimit_pt.AutoEllipsis = true;
            this.label_hesaprisklimit_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesaprisklimit_pt.ForeColor = System.Drawing.Color.Black;
            this.label_hesaprisklimit_pt.Location = new System.Drawing.Point(321, 196);
            this.label_hesaprisklimit_pt.Name = "label_hesaprisklimit_pt";
            this.label_hesaprisklimit_pt.Size = new System.Drawing.Size(37, 15);
            this.label_hesaprisklimit_pt.TabIndex = 104;
            this.label_hesaprisklimit_pt.Text = "USD";
            this.label_hesaprisklimit_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox17
            // 
            this.textBox17.AcceptsReturn = true;
            this.textBox17.AcceptsTab = true;
            this.textBox17.BackColor = System.Drawing.Color.White;
            this.textBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox17.Location = new System.Drawing.Point(143, 193);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(173, 21);
            this.textBox17.TabIndex = 5;
            this.textBox17.Enter += new System.EventHandler(this.textBox17_Enter);
            this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
            this.textBox17.Leave += new System.EventHandler(this.textBox17_Leave);
            // 
            // label_hesrisklimit
            // 
            this.label_hesrisklimit.AutoEllipsis = true;
            this.label_hesrisklimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesrisklimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_hesrisklimit.Location = new System.Drawing.Point(7, 196);
            this.label_hesrisklimit.Name = "label_hesrisklimit";
            this.label_hesrisklimit.Size = new System.Drawing.Size(130, 15);
            this.label_hesrisklimit.TabIndex = 103;
            this.label_hesrisklimit.Text = "xHesap Risk Limiti :";
            this.label_hesrisklimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_temizle
            // 
            this.button_temizle.AutoEllipsis = true;
            this.button_temizle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_temizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_temizle.Location = new System.Drawing.Point(723, 70);
            this.button_temizle.Name = "button_temizle";
            this.button_temizle.Size = new System.Drawing.Size(108, 25);
            this.button_temizle.TabIndex = 25;
            this.button_temizle.Text = "xFormu Temizle";
            this.button_temizle.UseVisualStyleBackColor = true;
            this.button_temizle.Click += new System.EventHandler(this.button_temizle_Click);
            // 
            // button_adressil
            // 
            this.button_adressil.AutoEllipsis = true;
            this.button_adressil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_adressil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adressil.Location = new System.Drawing.Point(723, 276);
            this.button_adressil.Name = "button_adressil";
            this.button_adressil.Size = new System.Drawing.Size(108, 25);
            this.button_adressil.TabIndex = 29;
            this.button_adressil.Text = "xAdres Sil";
            this.button_adressil.UseVisualStyleBackColor = true;
            this.button_adressil.Click += new System.EventHandler(this.button_adressil_Click);
            // 
            // button_adresduz
            // 
            this.button_adresduz.AutoEllipsis = true;
            this.button_adresduz.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_adresduz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adresduz.Location = new System.Drawing.Point(723, 243);
            this.button_adresduz.Name = "button_adresduz";
            this.button_adresduz.Size = new System.Drawing.Size(108, 25);
            this.button_adresduz.TabIndex = 28;
            this.button_adresduz.Text = "xAdres Düzenle";
            this.button_adresduz.UseVisualStyleBackColor = true;
            this.button_adresduz.Click += new System.EventHandler(this.button_adresduz_Click);
            // 
            // button_adresekle
            // 
            this.button_adresekle.AutoEllipsis = true;
            this.button_adresekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_adresekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adresekle.Location = new System.Drawing.Point(723, 210);
            this.button_adresekle.Name = "button_adresekle";
            this.button_adresekle.Size = new System.Drawing.Size(108, 25);
            this.button_adresekle.TabIndex = 27;
            this.button_adresekle.Text = "xAdres Ekle";
            this.button_adresekle.UseVisualStyleBackColor = true;
            this.button_adresekle.Click += new System.EventHandler(this.button_adresekle_Click);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(481, 210);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(215, 139);
            this.listBox1.TabIndex = 26;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label_sevadr
            // 
            this.label_sevadr.AutoEllipsis = true;
            this.label_sevadr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sevadr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sevadr.Location = new System.Drawing.Point(363, 212);
            this.label_sevadr.Name = "label_sevadr";
            this.label_sevadr.Size = new System.Drawing.Size(115, 15);
            this.label_sevadr.TabIndex = 100;
            this.label_sevadr.Text = "xSevk Adresi :";
            this.label_sevadr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox15
            // 
            this.textBox15.AcceptsReturn = true;
            this.textBox15.AcceptsTab = true;
            this.textBox15.BackColor = System.Drawing.Color.White;
            this.textBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox15.Location = new System.Drawing.Point(481, 100);
            this.textBox15.MaxLength = 255;
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(215, 21);
            this.textBox15.TabIndex = 21;
            this.textBox15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox15_KeyDown);
            // 
            // label_bilgi5
            // 
            this.label_bilgi5.AutoEllipsis = true;
            this.label_bilgi5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi5.Location = new System.Drawing.Point(363, 165);
            this.label_bilgi5.Name = "label_bilgi5";
            this.label_bilgi5.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi5.TabIndex = 99;
            this.label_bilgi5.Text = "xBilgi 5 :";
            this.label_bilgi5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox5
            // 
            this.comboBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(481, 161);
            this.comboBox5.MaxLength = 255;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(215, 23);
            this.comboBox5.TabIndex = 23;
            this.comboBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox5_KeyDown);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi2.Location = new System.Drawing.Point(363, 72);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi2.TabIndex = 97;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox14
            // 
            this.textBox14.AcceptsReturn = true;
            this.textBox14.AcceptsTab = true;
            this.textBox14.BackColor = System.Drawing.Color.White;
            this.textBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox14.Location = new System.Drawing.Point(481, 69);
            this.textBox14.MaxLength = 255;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(215, 21);
            this.textBox14.TabIndex = 20;
            this.textBox14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox14_KeyDown);
            // 
            // textBox13
            // 
            this.textBox13.AcceptsReturn = true;
            this.textBox13.AcceptsTab = true;
            this.textBox13.BackColor = System.Drawing.Color.White;
            this.textBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox13.Location = new System.Drawing.Point(481, 38);
            this.textBox13.MaxLength = 255;
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(215, 21);
            this.textBox13.TabIndex = 19;
            this.textBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox13_KeyDown);
            // 
            // label_bilgi4
            // 
            this.label_bilgi4.AutoEllipsis = true;
            this.label_bilgi4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi4.Location = new System.Drawing.Point(363, 134);
            this.label_bilgi4.Name = "label_bilgi4";
            this.label_bilgi4.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi4.TabIndex = 92;
            this.label_bilgi4.Text = "xBilgi 4 :";
            this.label_bilgi4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(481, 130);
            this.comboBox4.MaxLength = 255;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(215, 23);
            this.comboBox4.TabIndex = 22;
            this.comboBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox4_KeyDown);
            // 
            // label_bilgi3
            // 
            this.label_bilgi3.AutoEllipsis = true;
            this.label_bilgi3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi3.Location = new System.Drawing.Point(363, 103);
            this.label_bilgi3.Name = "label_bilgi3";
            this.label_bilgi3.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi3.TabIndex = 91;
            this.label_bilgi3.Text = "xBilgi 3 :";
            this.label_bilgi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_bilgi1.Location = new System.Drawing.Point(363, 41);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(115, 15);
            this.label_bilgi1.TabIndex = 90;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox12
            // 
            this.textBox12.AcceptsReturn = true;
            this.textBox12.AcceptsTab = true;
            this.textBox12.BackColor = System.Drawing.Color.White;
            this.textBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox12.Location = new System.Drawing.Point(143, 550);
            this.textBox12.MaxLength = 50;
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(215, 21);
            this.textBox12.TabIndex = 16;
            this.textBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox12_KeyDown);
            // 
            // label_fatvn
            // 
            this.label_fatvn.AutoEllipsis = true;
            this.label_fatvn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatvn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatvn.Location = new System.Drawing.Point(7, 553);
            this.label_fatvn.Name = "label_fatvn";
            this.label_fatvn.Size = new System.Drawing.Size(130, 15);
            this.label_fatvn.TabIndex = 83;
            this.label_fatvn.Text = "xVergi Numarası :";
            this.label_fatvn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox11
            // 
            this.textBox11.AcceptsReturn = true;
            this.textBox11.AcceptsTab = true;
            this.textBox11.BackColor = System.Drawing.Color.White;
            this.textBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox11.Location = new System.Drawing.Point(143, 519);
            this.textBox11.MaxLength = 50;
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(215, 21);
            this.textBox11.TabIndex = 15;
            this.textBox11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox11_KeyDown);
            // 
            // label_fatvd
            // 
            this.label_fatvd.AutoEllipsis = true;
            this.label_fatvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatvd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatvd.Location = new System.Drawing.Point(7, 522);
            this.label_fatvd.Name = "label_fatvd";
            this.label_fatvd.Size = new System.Drawing.Size(130, 15);
            this.label_fatvd.TabIndex = 81;
            this.label_fatvd.Text = "xVergi Dairesi :";
            this.label_fatvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox10
            // 
            this.textBox10.AcceptsReturn = true;
            this.textBox10.AcceptsTab = true;
            this.textBox10.BackColor = System.Drawing.Color.White;
            this.textBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox10.Location = new System.Drawing.Point(143, 457);
            this.textBox10.MaxLength = 50;
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(215, 21);
            this.textBox10.TabIndex = 13;
            this.textBox10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox10_KeyDown);
            // 
            // label_fatseh
            // 
            this.label_fatseh.AutoEllipsis = true;
            this.label_fatseh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatseh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatseh.Location = new System.Drawing.Point(7, 460);
            this.label_fatseh.Name = "label_fatseh";
            this.label_fatseh.Size = new System.Drawing.Size(130, 15);
            this.label_fatseh.TabIndex = 79;
            this.label_fatseh.Text = "xFatura / Şehir :";
            this.label_fatseh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox9
            // 
            this.textBox9.AcceptsReturn = true;
            this.textBox9.AcceptsTab = true;
            this.textBox9.BackColor = System.Drawing.Color.White;
            this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox9.Location = new System.Drawing.Point(143, 426);
            this.textBox9.MaxLength = 50;
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(215, 21);
            this.textBox9.TabIndex = 12;
            this.textBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox9_KeyDown);
            // 
            // label_fatilce
            // 
            this.label_fatilce.AutoEllipsis = true;
            this.label_fatilce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatilce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatilce.Location = new System.Drawing.Point(7, 429);
            this.label_fatilce.Name = "label_fatilce";
            this.label_fatilce.Size = new System.Drawing.Size(130, 15);
            this.label_fatilce.TabIndex = 77;
            this.label_fatilce.Text = "xFatura / İlçe :";
            this.label_fatilce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox8
            // 
            this.textBox8.AcceptsReturn = true;
            this.textBox8.AcceptsTab = true;
            this.textBox8.BackColor = System.Drawing.Color.White;
            this.textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox8.Location = new System.Drawing.Point(143, 395);
            this.textBox8.MaxLength = 255;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(215, 21);
            this.textBox8.TabIndex = 11;
            this.textBox8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox8_KeyDown);
            this.textBox8.Leave += new System.EventHandler(this.textBox8_Leave);
            // 
            // label_fatadr
            // 
            this.label_fatadr.AutoEllipsis = true;
            this.label_fatadr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatadr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatadr.Location = new System.Drawing.Point(7, 398);
            this.label_fatadr.Name = "label_fatadr";
            this.label_fatadr.Size = new System.Drawing.Size(130, 15);
            this.label_fatadr.TabIndex = 75;
            this.label_fatadr.Text = "xFatura / Adresi :";
            this.label_fatadr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox7
            // 
            this.textBox7.AcceptsReturn = true;
            this.textBox7.AcceptsTab = true;
            this.textBox7.BackColor = System.Drawing.Color.White;
            this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox7.Location = new System.Drawing.Point(143, 364);
            this.textBox7.MaxLength = 255;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(215, 21);
            this.textBox7.TabIndex = 10;
            this.textBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox7_KeyDown);
            this.textBox7.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // label_fatunv
            // 
            this.label_fatunv.AutoEllipsis = true;
            this.label_fatunv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_fatunv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_fatunv.Location = new System.Drawing.Point(7, 367);
            this.label_fatunv.Name = "label_fatunv";
            this.label_fatunv.Size = new System.Drawing.Size(130, 15);
            this.label_fatunv.TabIndex = 73;
            this.label_fatunv.Text = "xFatura / Ünvanı :";
            this.label_fatunv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox6
            // 
            this.textBox6.AcceptsReturn = true;
            this.textBox6.AcceptsTab = true;
            this.textBox6.BackColor = System.Drawing.Color.White;
            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox6.Location = new System.Drawing.Point(143, 317);
            this.textBox6.MaxLength = 100;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(215, 21);
            this.textBox6.TabIndex = 9;
            this.textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox6_KeyDown);
            // 
            // label_web
            // 
            this.label_web.AutoEllipsis = true;
            this.label_web.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_web.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_web.Location = new System.Drawing.Point(7, 320);
            this.label_web.Name = "label_web";
            this.label_web.Size = new System.Drawing.Size(130, 15);
            this.label_web.TabIndex = 71;
            this.label_web.Text = "xWeb Adresi :";
            this.label_web.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox5
            // 
            this.textBox5.AcceptsReturn = true;
            this.textBox5.AcceptsTab = true;
            this.textBox5.BackColor = System.Drawing.Color.White;
            this.textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox5.Location = new System.Drawing.Point(143, 286);
            this.textBox5.MaxLength = 100;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(215, 21);
            this.textBox5.TabIndex = 8;
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            // 
            // label_eposta
            // 
            this.label_eposta.AutoEllipsis = true;
            this.label_eposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_eposta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_eposta.Location = new System.Drawing.Point(7, 289);
            this.label_eposta.Name = "label_eposta";
            this.label_eposta.Size = new System.Drawing.Size(130, 15);
            this.label_eposta.TabIndex = 69;
            this.label_eposta.Text = "xE-Posta Adresi :";
            this.label_eposta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            this.textBox4.AcceptsReturn = true;
            this.textBox4.AcceptsTab = true;
            this.textBox4.BackColor = System.Drawing.Color.White;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox4.Location = new System.Drawing.Point(143, 255);
            this.textBox4.MaxLength = 100;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(215, 21);
            this.textBox4.TabIndex = 7;
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // label_tel2
            // 
            this.label_tel2.AutoEllipsis = true;
            this.label_tel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tel2.Location = new System.Drawing.Point(7, 258);
            this.label_tel2.Name = "label_tel2";
            this.label_tel2.Size = new System.Drawing.Size(130, 15);
            this.label_tel2.TabIndex = 67;
            this.label_tel2.Text = "xTelefon 2 :";
            this.label_tel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.AcceptsTab = true;
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox3.Location = new System.Drawing.Point(143, 224);
            this.textBox3.MaxLength = 100;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(215, 21);
            this.textBox3.TabIndex = 6;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // label_tel1
            // 
            this.label_tel1.AutoEllipsis = true;
            this.label_tel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tel1.Location = new System.Drawing.Point(7, 227);
            this.label_tel1.Name = "label_tel1";
            this.label_tel1.Size = new System.Drawing.Size(130, 15);
            this.label_tel1.TabIndex = 65;
            this.label_tel1.Text = "xTelefon 1 :";
            this.label_tel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_safigr
            // 
            this.label_safigr.AutoEllipsis = true;
            this.label_safigr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_safigr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_safigr.Location = new System.Drawing.Point(7, 165);
            this.label_safigr.Name = "label_safigr";
            this.label_safigr.Size = new System.Drawing.Size(130, 15);
            this.label_safigr.TabIndex = 64;
            this.label_safigr.Text = "xSatış Fiyatı Grubu :";
            this.label_safigr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(143, 161);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(215, 23);
            this.comboBox3.TabIndex = 4;
            this.comboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox3_KeyDown);
            // 
            // label_partur
            // 
            this.label_partur.AutoEllipsis = true;
            this.label_partur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_partur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_partur.Location = new System.Drawing.Point(7, 134);
            this.label_partur.Name = "label_partur";
            this.label_partur.Size = new System.Drawing.Size(130, 15);
            this.label_partur.TabIndex = 62;
            this.label_partur.Text = "xPara Türü :";
            this.label_partur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(143, 130);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(215, 23);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedValueChanged += new System.EventHandler(this.comboBox2_SelectedValueChanged);
            this.comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox2_KeyDown);
            // 
            // button_fotobuy
            // 
            this.button_fotobuy.AutoEllipsis = true;
            this.button_fotobuy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotobuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotobuy.Location = new System.Drawing.Point(723, 470);
            this.button_fotobuy.Name = "button_fotobuy";
            this.button_fotobuy.Size = new System.Drawing.Size(108, 25);
            this.button_fotobuy.TabIndex = 33;
            this.button_fotobuy.Text = "xBüyük Resim";
            this.button_fotobuy.UseVisualStyleBackColor = true;
            this.button_fotobuy.Click += new System.EventHandler(this.button_fotobuy_Click);
            // 
            // button_fotokal
            // 
            this.button_fotokal.AutoEllipsis = true;
            this.button_fotokal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotokal.Location = new System.Drawing.Point(723, 437);
            this.button_fotokal.Name = "button_fotokal";
            this.button_fotokal.Size = new System.Drawing.Size(108, 25);
            this.button_fotokal.TabIndex = 32;
            this.button_fotokal.Text = "xResimi Kaldır";
            this.button_fotokal.UseVisualStyleBackColor = true;
            this.button_fotokal.Click += new System.EventHandler(this.button_fotokal_Click);
            // 
            // button_fotoyuk
            // 
            this.button_fotoyuk.AutoEllipsis = true;
            this.button_fotoyuk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_fotoyuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_fotoyuk.Location = new System.Drawing.Point(723, 404);
            this.button_fotoyuk.Name = "button_fotoyuk";
            this.button_fotoyuk.Size = new System.Drawing.Size(108, 25);
            this.button_fotoyuk.TabIndex = 31;
            this.button_fotoyuk.Text = "xResim Yükle";
            this.button_fotoyuk.UseVisualStyleBackColor = true;
            this.button_fotoyuk.Click += new System.EventHandler(this.button_fotoyuk_Click);
            // 
            // label_foto
            // 
            this.label_foto.AutoEllipsis = true;
            this.label_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_foto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_foto.Location = new System.Drawing.Point(363, 382);
            this.label_foto.Name = "label_foto";
            this.label_foto.Size = new System.Drawing.Size(115, 15);
            this.label_foto.TabIndex = 59;
            this.label_foto.Text = "xResim :";
            this.label_foto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet
            // 
            this.button_kaydet.AutoEllipsis = true;
            this.button_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(723, 37);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet.TabIndex = 24;
            this.button_kaydet.Text = "xKaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // label_hestur
            // 
            this.label_hestur.AutoEllipsis = true;
            this.label_hestur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hestur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_hestur.Location = new System.Drawing.Point(7, 103);
            this.label_hestur.Name = "label_hestur";
            this.label_hestur.Size = new System.Drawing.Size(130, 15);
            this.label_hestur.TabIndex = 24;
            this.label_hestur.Text = "xHesap Türü :";
            this.label_hestur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(143, 99);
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
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.Location = new System.Drawing.Point(143, 69);
            this.textBox2.MaxLength = 255;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(215, 21);
            this.textBox2.TabIndex = 1;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // label_caradi
            // 
            this.label_caradi.AutoEllipsis = true;
            this.label_caradi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_caradi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_caradi.Location = new System.Drawing.Point(7, 72);
            this.label_caradi.Name = "label_caradi";
            this.label_caradi.Size = new System.Drawing.Size(130, 15);
            this.label_caradi.TabIndex = 22;
            this.label_caradi.Text = "xCari Hesap Adı :";
            this.label_caradi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.Location = new System.Drawing.Point(143, 38);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(215, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label_kodnum
            // 
            this.label_kodnum.AutoEllipsis = true;
            this.label_kodnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kodnum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_kodnum.Location = new System.Drawing.Point(7, 41);
            this.label_kodnum.Name = "label_kodnum";
            this.label_kodnum.Size = new System.Drawing.Size(130, 15);
            this.label_kodnum.TabIndex = 18;
            this.label_kodnum.Text = "xKod Numarası :";
            this.label_kodnum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.groupBoxBuyukResim.TabIndex = 2;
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
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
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
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.button_cik);
            this.groupBox2.Controls.Add(this.button_tamam);
            this.groupBox2.Controls.Add(this.textBox16);
            this.groupBox2.Controls.Add(this.label_sevadr2);
            this.groupBox2.Location = new System.Drawing.Point(253, 291);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(502, 147);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(-3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(504, 25);
            this.label3.TabIndex = 105;
            // 
            // button_cik
            // 
            this.button_cik.AutoEllipsis = true;
            this.button_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cik.Location = new System.Drawing.Point(367, 87);
            this.button_cik.Name = "button_cik";
            this.button_cik.Size = new System.Drawing.Size(108, 25);
            this.button_cik.TabIndex = 2;
            this.button_cik.Text = "xÇık";
            this.button_cik.UseVisualStyleBackColor = true;
            this.button_cik.Click += new System.EventHandler(this.button_cik_Click);
            // 
            // button_tamam
            // 
            this.button_tamam.AutoEllipsis = true;
            this.button_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tamam.Location = new System.Drawing.Point(367, 54);
            this.button_tamam.Name = "button_tamam";
            this.button_tamam.Size = new System.Drawing.Size(108, 25);
            this.button_tamam.TabIndex = 1;
            this.button_tamam.Text = "xTamam";
            this.button_tamam.UseVisualStyleBackColor = true;
            this.button_tamam.Click += new System.EventHandler(this.button_tamam_Click);
            // 
            // textBox16
            // 
            this.textBox16.AcceptsReturn = true;
            this.textBox16.AcceptsTab = true;
            this.textBox16.BackColor = System.Drawing.Color.White;
            this.textBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox16.Location = new System.Drawing.Point(127, 54);
            this.textBox16.MaxLength = 255;
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(215, 21);
            this.textBox16.TabIndex = 0;
            this.textBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox16_KeyDown);
            // 
            // label_sevadr2
            // 
            this.label_sevadr2.AutoEllipsis = true;
            this.label_sevadr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sevadr2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sevadr2.Location = new System.Drawing.Point(6, 57);
            this.label_sevadr2.Name = "label_sevadr2";
            this.label_sevadr2.Size = new System.Drawing.Size(115, 15);
            this.label_sevadr2.TabIndex = 101;
            this.label_sevadr2.Text = "xSevk Adresi :";
            this.label_sevadr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormCariTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxBuyukResim);
            this.Name = "FormCariTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCari Hesap Tanımla";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCariTan_FormClosed);
            this.Load += new System.EventHandler(this.FormCariTan_Load);
            this.Resize += new System.EventHandler(this.FormCariTan_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
