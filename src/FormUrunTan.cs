/*
 * Backs a Windows Forms screen that collects a new product record and saves it, along with any
 * opening stock, to a LocalDB database. On load it pairs five photo panels with tabs on each of
 * two tab controls, fills the currency, VAT-mode and depot combo boxes and the autocomplete lists,
 * and keeps the form hidden until a 300 ms timer shows it. Saving runs a fixed chain of
 * validations and a duplicate product-code lookup. It then runs one transaction: a product insert,
 * an optional depot-column update and an optional movement row. Whether the unit-price and depot
 * inputs are enabled follows the opening-quantity text, and the save logic reads that same Enabled
 * state. Photo buttons, the large-picture view and the clear button all index the five paths by
 * the selected tab.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormUrunTan : Form
    {
        /// <summary>
        /// All control creation and event wiring happens in InitializeComponent. Tab items, combo
        /// contents and autocomplete lists are only added later in FormUrunTan_Load.
        /// </summary>
        public FormUrunTan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every visibility change, not just the first. Each time the form becomes visible
        /// it registers the window handle with the shared skin framework and copies the skin's
        /// button-face colour into BackColor, so the form matches the rest of the MDI application.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                // The handle is narrowed to Int32 because ApplyWindow takes an int handle.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.STDCOLOR_BTNFACE);
            }
        }

        //FONKSİYONLAR

        private void konumlandir()
        {
            // Centres both group boxes on the form with integer division, then shifts them 8 px
            // left and 22 px up. With the designer sizes (form 1008x729, groupBox1 865x551): Left
            // = 504 - 432 - 8 = 64 and Top = 364 - 275 - 22 = 67. Any exception during the layout,
            // for example while the form is being resized, is swallowed so resizing never fails.
            try
            {
                groupBox1.Left = (this.Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Top = (this.Height / 2) - (groupBox1.Height / 2) - 22;

                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;
            }
            catch { }
        }
        /// <summary>
        /// Enables the remove-photo and large-picture buttons only when the selected tab has a
        /// stored path. It compares the path text box against the empty string, not the picture's
        /// Image. Tab index n (0 to 4) maps to textBoxp(n+1). Any other SelectedItem value leaves
        /// both buttons in their current state.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            // Each branch below repeats the same rule for one tab, so a change to the mapping must
            // be made in all five.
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

        //FORMÇIK

        private void FormUrunTan_FormClosed(object sender, FormClosedEventArgs e) => FormOnOff.FormUrunTan = false;
        private void FormUrunTan_Load(object sender, EventArgs e)
        {
            // Shows the wait cursor for the whole load, because several lookups and the
            // autocomplete fills below run synchronously. It is reset to Default at the end.
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "uruntanımla");
            //tabler yerleştiriliyor
            groupBoxBuyukResim.Visible = false;
            // Each InsertItem call receives the handle of one of the five panels, which the
            // designer stacks at the same location. This fixes the mapping that the rest of the
            // file relies on: tab 0 to panel1, textBoxp1 and pictureBox1, up to tab 4 to panel5.
            // Reordering these calls breaks every photo handler.
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0);

            // The large-picture tab control gets the same 0 to 4 ordering over panelbr1..panelbr5,
            // so an index taken from axTabControl1 can be passed straight to Zalsatia.buyukResim.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            //Başlangıç
            groupBox1.Visible = false;
            // groupBox1 stays hidden while everything below is filled. timer1 (300 ms interval)
            // then shows it once and focuses textBox1 in timer1_Tick.
            konumlandir();
            timer1.Enabled = true;
            // The translated control texts are loaded under the "FormUrunTan_Obje" key. The
            // designer texts with the leading "x" are overwritten here.
            Zalsatia.dil.loadFormObjects(this, "FormUrunTan_Obje");
            // The four sale-price currency combos and the opening unit-price currency combo are
            // filled by the same helper, so they offer the same choices.
            Zalsatia.parabirimicomboboxYukle(comboBoxpt1);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt2);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt3);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt4);
            Zalsatia.parabirimicomboboxYukle(comboBox_biralfiyat_pt);

            // These combos must end up holding the localized "kdvdahil" and "kdvharic" texts.
            // button_kaydet_Click compares their Text against exactly those strings to choose "d"
            // or "h" and the price calculation mode.
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd1);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd2);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd3);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd4);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBox_biralfiyat_kd);

            // The depot combo defaults to the localized main-depot text. On save that text is
            // turned into a depot id by Zalsatia.depoIdGetir.
            Zalsatia.depocomboboxYukle(comboBox_depo);
            comboBox_depo.Text = Zalsatia.dil.Get("Standart", "anadepo");

            // Runs at load, when every path box is empty, so both photo buttons start disabled.
            fotoKaldirButonDurum();
            // Autocomplete sources come from the current urunler columns. The same ten calls are
            // repeated after a successful save, so the new product's values become suggestions.
            Zalsatia.collectionYukle(textBox1, "urunler", "kodno");
            Zalsatia.collectionYukle(textBox2, "urunler", "adi");
            Zalsatia.collectionYukle(comboBox1, "urunler", "olcu");
            Zalsatia.collectionYukle(textBox4, "urunler", "barkodno");
            Zalsatia.collectionYukle(comboBox2, "urunler", "grubu");
            Zalsatia.collectionYukle(comboBox3, "urunler", "ozellik1");
            Zalsatia.collectionYukle(comboBox4, "urunler", "ozellik2");
            Zalsatia.collectionYukle(comboBox5, "urunler", "ozellik3");
            Zalsatia.collectionYukle(comboBox6, "urunler", "ozellik4");
            Zalsatia.collectionYukle(comboBox7, "urunler", "ozellik5");

            // When automatic codes are on, the product code and barcode are pre-filled and the
            // caret is put after the text. The same block is repeated in button_temizle_Click so a
            // cleared form gets fresh codes.
            if (Ayar.uru_kod_oto)
            {
                textBox1.Text = Zalsatia.otomatikKodVerYs("urunler", "kodno", "");
                textBox1.SelectionStart = textBox1.TextLength;
            }
            if (Ayar.uru_barkod_oto)
            {
                textBox4.Text = Zalsatia.otomatikKodVerYs("urunler", "barkodno", "");
                textBox4.SelectionStart = textBox4.TextLength;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Re-centres both group boxes whenever the form size changes, including the maximize at
        /// startup.
        /// </summary>
        private void FormUrunTan_Resize(object sender, EventArgs e) => konumlandir();

        //FOTO YÜKLE / KAPAT

        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            OpenFileDialog myDialog = new OpenFileDialog();
            myDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            DialogResult dialogresult;
            dialogresult = myDialog.ShowDialog();
            // A cancelled dialog returns before any tab is touched, so the current path and
            // picture are kept.
            if (dialogresult != DialogResult.OK) return;

            // The chosen file's path is stored in the selected tab's read-only text box and used
            // as the PictureBox ImageLocation. Only the path, not the image data, later reaches
            // the resimN columns.
            if (axTabControl1.SelectedItem == 0)
            {
                textBoxp1.Text = myDialog.FileName;
                pictureBox1.ImageLocation = textBoxp1.Text;
            }
            if (axTabControl1.SelectedItem == 1)
            {
                textBoxp2.Text = myDialog.FileName;
                pictureBox2.ImageLocation = textBoxp2.Text;
            }
            if (axTabControl1.SelectedItem == 2)
            {
                textBoxp3.Text = myDialog.FileName;
                pictureBox3.ImageLocation = textBoxp3.Text;
            }
            if (axTabControl1.SelectedItem == 3)
            {
                textBoxp4.Text = myDialog.FileName;
                pictureBox4.ImageLocation = textBoxp4.Text;
            }
            if (axTabControl1.SelectedItem == 4)
            {
                textBoxp5.Text = myDialog.FileName;
                pictureBox5.ImageLocation = textBoxp5.Text;
            }
            // Runs after the path is set so the remove and large-picture buttons become enabled
            // for this tab.
            fotoKaldirButonDurum();
        }

        /// <summary>
        /// Asks for confirmation before removing, with No as the default button. Only a Yes answer
        /// clears the selected tab's path and image.
        /// </summary>
        private void button_fotokal_Click(object sender, EventArgs e)
        {
            DialogResult cevap;
            cevap = MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cevap == DialogResult.Yes)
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
            // Runs on both answers. On No it just re-applies the current state.
            fotoKaldirButonDurum();
        }

        //BÜYÜK RESİM

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // Returns from the large-picture view by swapping which group box is visible. The
            // large pictures are left as they are.
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Opens the large-picture view at the currently selected small tab. It passes that index,
        /// the five large picture boxes and all five stored paths to Zalsatia.buyukResim, then
        /// hides the entry form and shows the large-picture group.
        /// </summary>
        private void button_fotobuy_Click(object sender, EventArgs e)
        {
            Zalsatia.buyukResim(axTabControlBuyukResim, axTabControl1.SelectedItem, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
            groupBox1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
        //TİMER
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer switches itself off on the first tick, so the delayed reveal and
            // the focus on the code box happen once per load.
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox1.Focus();
        }

        //KAYDET

        private void button_kaydet_Click(object sender, EventArgs e)
        {

            // Validation is a single else-if chain, so only the first failing rule is reported and
            // focused, and nothing reaches the database until every rule passes. Code, name, unit
            // and VAT rate are required. The other numeric fields may be empty.
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
            }
            else if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
            }
            else if (comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
            }
            else if (textBox3.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox3.Text) == 2)
            {
                // For the numeric helpers, a return value of 2 is treated as failure. Each numeric
                // field runs numaraKontrol, then numaraKontrolUzunluk, then
                // numaraSifirVeyaSifirdanBuyuk, in that order.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox3.Text) != 1)
            {
                // The VAT rate is the one field where the zero-or-greater check must return
                // exactly 1. For the later fields, any result other than 2 passes.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox5.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox5.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox5.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_mevcutmiktar.Text) == 2)
            {
                // The opening quantity gets only the numaraKontrol and length checks, with no sign
                // check. Negative quantities therefore reach the save and are written as movement
                // type 7 further down.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_mevcutmiktar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_mevcutmiktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_mevcutmiktar.Focus();
            }
            else if (textBox_biralfiyat.Enabled == true && textBox_biralfiyat.Text == "")
            {
                // The unit purchase price is required only while its box is enabled, which happens
                // when the opening quantity parses to non-zero (see
                // textBox_mevcutmiktar_TextChanged).
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_biralfiyat.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_biralfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_biralfiyat.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_biralfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_biralfiyat.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_biralfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_biralfiyat.Focus();
            }
            else
            {
                //VERİTABAN KONTROL
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // The connection attaches the company database file from the data folder under the
                // application's startup path, on the LocalDB instance named in
                // Zalsatia.instanceName.
                baglanti.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable tablo4 = new DataTable();
                // Only kodno is checked for an existing row. The check runs outside the
                // transaction that follows.
                SqlDataAdapter adaptor4 = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", baglanti);
                adaptor4.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
                adaptor4.Fill(tablo4);
                // On a duplicate code the connection is closed here and no insert is attempted.
                // The user is sent back to the code box with the entered values kept.
                if (tablo4.Rows.Count > 0)
                {
                    tablo4.Dispose();
                    adaptor4.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox1.Focus();
                }
                else
                {
                    tablo4.Dispose();
                    adaptor4.Dispose();
                    Cursor.Current = Cursors.Default;

                    // The quantity is read with decimalZorla, the same helper that decides the
                    // Enabled state of the unit-price inputs. So whenever textBox_biralfiyat is
                    // enabled, mevcutMik is non-zero and the divisions by Math.Abs(mevcutMik)
                    // below are safe.
                    decimal mevcutMik = Zalsatia.decimalZorla(textBox_mevcutmiktar.Text);

                    SqlTransaction transaction;
                    // All writes below (product insert, identity read, depot update, movement
                    // insert and the optional log) share this transaction. They are committed
                    // together or dropped together in the catch block.
                    transaction = baglanti.BeginTransaction();
                    SqlCommand komut1 = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    SqlCommand komut3 = new SqlCommand();
                    SqlCommand komut4 = new SqlCommand();

                    try
                    {
                        komut1.Connection = baglanti;
                        // The miktar column receives the opening quantity directly. uretim is
                        // fixed at 0 and aktif at 1 for every product created here.
                        komut1.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";
                        komut1.Parameters.AddWithValue("@kodno", textBox1.Text);
                        komut1.Parameters.AddWithValue("@adi", textBox2.Text);
                        komut1.Parameters.AddWithValue("@miktar", mevcutMik);
                        komut1.Parameters.AddWithValue("@olcu", comboBox1.Text);
                        komut1.Parameters.AddWithValue("@kdv", Convert.ToDecimal(textBox3.Text));
                        komut1.Parameters.AddWithValue("@barkodno", textBox4.Text);
                        komut1.Parameters.AddWithValue("@grubu", comboBox2.Text);
                        // An empty early-warning quantity is stored as NULL, while an empty sale
                        // price further down is stored as 0. Non-empty values go through
                        // gruplandirmayiKaldir before Convert.ToDecimal, which parses them with
                        // the current culture.
                        if (textBox9.Text != "") komut1.Parameters.AddWithValue("@eumiktar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox9.Text)));
                        else komut1.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                        if (textBox5.Text != "") komut1.Parameters.AddWithValue("@fiyat1", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox5.Text)));
                        else komut1.Parameters.AddWithValue("@fiyat1", 0);
                        if (textBox6.Text != "") komut1.Parameters.AddWithValue("@fiyat2", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox6.Text)));
                        else komut1.Parameters.AddWithValue("@fiyat2", 0);
                        if (textBox7.Text != "") komut1.Parameters.AddWithValue("@fiyat3", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox7.Text)));
                        else komut1.Parameters.AddWithValue("@fiyat3", 0);
                        if (textBox8.Text != "") komut1.Parameters.AddWithValue("@fiyat4", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox8.Text)));
                        else komut1.Parameters.AddWithValue("@fiyat4", 0);

                        // The currency combos are saved by their displayed text.
                        komut1.Parameters.AddWithValue("@fiyat1pt", comboBoxpt1.Text);
                        komut1.Parameters.AddWithValue("@fiyat2pt", comboBoxpt2.Text);
                        komut1.Parameters.AddWithValue("@fiyat3pt", comboBoxpt3.Text);
                        komut1.Parameters.AddWithValue("@fiyat4pt", comboBoxpt4.Text);

                        // The localized VAT labels are mapped to the codes "d" (included) and "h"
                        // (excluded) for each of the four sale prices.
                        if (comboBoxkd1.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) komut1.Parameters.AddWithValue("@fiyat1kd", "d");
                        if (comboBoxkd1.Text == Zalsatia.dil.Get("Standart", "kdvharic")) komut1.Parameters.AddWithValue("@fiyat1kd", "h");
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) komut1.Parameters.AddWithValue("@fiyat2kd", "d");
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvharic")) komut1.Parameters.AddWithValue("@fiyat2kd", "h");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) komut1.Parameters.AddWithValue("@fiyat3kd", "d");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvharic")) komut1.Parameters.AddWithValue("@fiyat3kd", "h");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) komut1.Parameters.AddWithValue("@fiyat4kd", "d");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvharic")) komut1.Parameters.AddWithValue("@fiyat4kd", "h");

                        komut1.Parameters.AddWithValue("@ozellik1", comboBox3.Text);
                        komut1.Parameters.AddWithValue("@ozellik2", comboBox4.Text);
                        komut1.Parameters.AddWithValue("@ozellik3", comboBox5.Text);
                        komut1.Parameters.AddWithValue("@ozellik4", comboBox6.Text);
                        komut1.Parameters.AddWithValue("@ozellik5", comboBox7.Text);
                        // The photo columns store the full file paths taken from the path text
                        // boxes. An empty tab stores an empty string.
                        komut1.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                        komut1.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                        komut1.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                        komut1.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                        komut1.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                        // The insert runs on the transaction, so the identity value read next
                        // belongs to the row it just created.
                        komut1.Parameters.AddWithValue("@uretim", 0);
                        komut1.Parameters.AddWithValue("@aktif", 1);
                        komut1.Transaction = transaction;
                        komut1.ExecuteNonQuery();


                        komut2.Connection = baglanti;
                        komut2.CommandText = "SELECT @@IDENTITY";
                        komut2.Transaction = transaction;
                        // The new product's id links the depot update and the movement row below
                        // to this product.
                        int kayitlisira = Convert.ToInt32(komut2.ExecuteScalar());

                        int depoid = 0;
                        // depoid stays 0 unless the unit-price inputs are enabled. A lookup result
                        // of -1 throws, which sends control to the catch block and discards the
                        // whole transaction.
                        if (textBox_biralfiyat.Enabled == true)
                        {
                            depoid = Zalsatia.depoIdGetir(comboBox_depo.Text);
                            if (depoid == -1)
                            {
                                Exception ex = new Exception("Depo Id Alınamadı!");
                                throw ex;
                            }
                        }

                        // With a non-zero quantity, the amount is also written to the per-depot
                        // column of the new row.
                        if (mevcutMik != 0)
                        {
                            string depo = "";
                            // The column name is built from the id: 0 selects anadepo, and for
                            // example id 3 selects depo3.
                            if (depoid == 0) depo = "anadepo";
                            else depo = "depo" + depoid.ToString();
                            komut3.Connection = baglanti;
                            komut3.CommandText = "update urunler set " + depo + "=@miktar where id=@urunid";
                            komut3.Parameters.AddWithValue("@miktar", mevcutMik);
                            komut3.Parameters.AddWithValue("@urunid", kayitlisira);
                            komut3.Transaction = transaction;
                            komut3.ExecuteNonQuery();
                        }
                        // A movement row is written only while the unit-price inputs are enabled.
                        // Its price fields are derived from the entered unit price in one of two
                        // modes, chosen by the VAT combo.
                        if (textBox_biralfiyat.Enabled == true)
                        {
                            decimal birimf = 0.000M;
                            decimal birimf2 = 0.000M;
                            decimal toplam = 0.000M;
                            decimal kdv, kdvSonucu, toplampb;
                            int _pb = 0;
                            // VAT-excluded mode: the entered price is net. The gross total and
                            // unit price are computed from it. _pb records mode 1.
                            if (comboBox_biralfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                            {
                                birimf = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_biralfiyat.Text));
                                kdv = Convert.ToDecimal(textBox3.Text);
                                // Example with price 10.00, quantity 3 and VAT 18: toplampb =
                                // 30.00, kdvSonucu = 30.00 / 100 * 18 = 5.40, toplam = 35.40. The
                                // absolute quantity is used so a negative quantity still gives
                                // positive amounts.
                                toplampb = Math.Round(birimf * Math.Abs(mevcutMik), 2, MidpointRounding.AwayFromZero);
                                kdvSonucu = Math.Round((toplampb / 100) * kdv, 2, MidpointRounding.AwayFromZero);
                                toplam = toplampb + kdvSonucu;
                                // The gross unit price is rounded to the configured money
                                // precision. With 2 places, 35.40 / 3 = 11.80.
                                birimf2 = Math.Round(toplam / Math.Abs(mevcutMik), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                _pb = 1; // Kdv hariç
                            }
                            // VAT-included mode: the entered price is gross, and the net values
                            // are worked back from it. _pb records mode 2.
                            if (comboBox_biralfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                            {
                                toplam = Math.Round((Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_biralfiyat.Text)) * Math.Abs(mevcutMik)), 2, MidpointRounding.AwayFromZero);
                                birimf2 = Math.Round(toplam / Math.Abs(mevcutMik), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                decimal _kd = Convert.ToDecimal(textBox3.Text);
                                // Turns the rate into a divisor. For example, 18 becomes 1.18.
                                _kd = _kd / 100 + 1;
                                // Example with gross price 11.80 and quantity 3: toplam = 35.40,
                                // and toplampb = 35.40 / 1.18 = 30.00. With 2 places, the net unit
                                // price is 30.00 / 3 = 10.00.
                                toplampb = Math.Round(toplam / _kd, 2, MidpointRounding.AwayFromZero);
                                birimf = Math.Round(toplampb / Math.Abs(mevcutMik), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                                _pb = 2; // Kdv dahil
                            }

                            komut4.Connection = baglanti;
                            komut4.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,toplamtutar,pt,hesapyontem) values (@islem,@tarih,@urunid,@depoid,@miktar,@kdv,@birimfiyat1,@birimfiyat2,@birimfiyat3,@toplamtutar,@pt,@hesapyontem)";
                            // The sign of the quantity picks the movement type: a positive
                            // quantity writes 6, a negative one writes 7. The stored miktar is
                            // always the absolute value.
                            if (mevcutMik > 0) komut4.Parameters.AddWithValue("@islem", 6);
                            if (mevcutMik < 0) komut4.Parameters.AddWithValue("@islem", 7);
                            // Round-tripping through ToShortDateString keeps only today's date,
                            // with the time at midnight.
                            komut4.Parameters.AddWithValue("@tarih", Convert.ToDateTime(DateTime.Now.ToShortDateString()));
                            komut4.Parameters.AddWithValue("@urunid", kayitlisira);
                            komut4.Parameters.AddWithValue("@depoid", depoid);
                            komut4.Parameters.AddWithValue("@miktar", Math.Abs(mevcutMik));
                            komut4.Parameters.AddWithValue("@kdv", Convert.ToDecimal(textBox3.Text));
                            // birimfiyat1 and birimfiyat3 both receive the net unit price,
                            // birimfiyat2 the gross one, and toplamtutar the gross total.
                            komut4.Parameters.AddWithValue("@birimfiyat1", birimf);
                            komut4.Parameters.AddWithValue("@birimfiyat2", birimf2);
                            komut4.Parameters.AddWithValue("@birimfiyat3", birimf);
                            komut4.Parameters.AddWithValue("@toplamtutar", toplam);
                            komut4.Parameters.AddWithValue("@pt", comboBox_biralfiyat_pt.Text);
                            komut4.Parameters.AddWithValue("@hesapyontem", _pb);
                            komut4.Transaction = transaction;
                            komut4.ExecuteNonQuery();
                        }
                        // The log entry is written on the same connection and transaction with the
                        // "ut" tag and "code - name" text, so it is committed or dropped together
                        // with the product.
                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglanti, transaction, "ut", textBox1.Text + " - " + textBox2.Text);

                        // Commit comes before the disposals. Everything after this line in the try
                        // block only releases resources.
                        transaction.Commit();
                        komut1.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        komut4.Dispose();
                        transaction.Dispose();
                        baglanti.Close();
                    }
                    catch (Exception ex)
                    {
                        // Disposing the uncommitted SqlTransaction rolls it back, so a failure at
                        // any step leaves no product, stock or log row. All four commands are
                        // disposed even if some were never used.
                        komut1.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        komut4.Dispose();
                        transaction.Dispose();
                        baglanti.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returns early so the autocomplete reload, the success message and the
                        // form reset are skipped. The user's entries stay on screen for another
                        // attempt.
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    // Rebuilds the autocomplete lists so they now include the values just saved.
                    Zalsatia.collectionYukle(textBox1, "urunler", "kodno");
                    Zalsatia.collectionYukle(textBox2, "urunler", "adi");
                    Zalsatia.collectionYukle(comboBox1, "urunler", "olcu");
                    Zalsatia.collectionYukle(textBox4, "urunler", "barkodno");
                    Zalsatia.collectionYukle(comboBox2, "urunler", "grubu");
                    Zalsatia.collectionYukle(comboBox3, "urunler", "ozellik1");
                    Zalsatia.collectionYukle(comboBox4, "urunler", "ozellik2");
                    Zalsatia.collectionYukle(comboBox5, "urunler", "ozellik3");
                    Zalsatia.collectionYukle(comboBox6, "urunler", "ozellik4");
                    Zalsatia.collectionYukle(comboBox7, "urunler", "ozellik5");
                    // Removing and re-applying the skin on groupBox1 refreshes its skinned
                    // appearance after the save.
                    MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                    MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reuses the clear handler, which empties every field and, when automatic
                    // numbering is on, issues the next code and barcode.
                    button_temizle_Click(sender, e);
                    textBox1.Focus();
                    // Increments the shared Guncelle.urun counter after every successful save.
                    Guncelle.urun++;
                }
            }
        }

        //TEXTBOX

        private void textBox5_Enter(object sender, EventArgs e) => Zalsatia.textEnter(sender);

        /// <summary>
        /// The four sale-price boxes and the unit purchase price share the Zalsatia.textEnter and
        /// Zalsatia.textLeavePara pair on Enter and Leave.
        /// </summary>
        private void textBox5_Leave(object sender, EventArgs e) => Zalsatia.textLeavePara(sender);

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every numeric box (VAT rate, prices, early-warning quantity, opening quantity, unit
            // price) uses these two calls. sadeceSayiOndalik runs first, then
            // sonrakiKontrolKeyPress receives the same key event.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox6_Enter(object sender, EventArgs e) => Zalsatia.textEnter(sender);

        private void textBox7_Enter(object sender, EventArgs e) => Zalsatia.textEnter(sender);

        private void textBox8_Enter(object sender, EventArgs e) => Zalsatia.textEnter(sender);

        private void textBox6_Leave(object sender, EventArgs e) => Zalsatia.textLeavePara(sender);

        private void textBox7_Leave(object sender, EventArgs e) => Zalsatia.textLeavePara(sender);

        private void textBox8_Leave(object sender, EventArgs e) => Zalsatia.textLeavePara(sender);

        //ÜST İŞLEMLER = FORMU TEMİZLE
        private void button_temizle_Click(object sender, EventArgs e)
        {
            // Clearing textBox_mevcutmiktar below fires its TextChanged handler, which disables
            // the unit-price and depot inputs again.
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            comboBox1.Text = "";
            comboBox2.Text = "";
            comboBox3.Text = "";
            comboBox4.Text = "";
            comboBox5.Text = "";
            comboBox6.Text = "";
            comboBox7.Text = "";
            textBox_mevcutmiktar.Text = "";
            textBox_biralfiyat.Text = "";
            // Each path box and its picture are cleared as a pair, so the button state computed
            // next reflects an empty photo set.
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
            fotoKaldirButonDurum();
            textBox1.Focus();

            // Runs after the fields are cleared, so automatic numbering replaces the empty code
            // and barcode. When it is off, both stay blank.
            if (Ayar.uru_kod_oto)
            {
                textBox1.Text = Zalsatia.otomatikKodVerYs("urunler", "kodno", "");
                textBox1.SelectionStart = textBox1.TextLength;
            }
            if (Ayar.uru_barkod_oto)
            {
                textBox4.Text = Zalsatia.otomatikKodVerYs("urunler", "barkodno", "");
                textBox4.SelectionStart = textBox4.TextLength;
            }
        }
        /// <summary>
        /// All combo boxes and the code, name and barcode boxes route KeyDown to
        /// Zalsatia.sonrakiKontrolKeyDown with this form as the container.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void textBox2_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox1_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void textBox4_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox2_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox3_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox4_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox5_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox6_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox7_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxpt1_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxpt2_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxpt3_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxpt4_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxkd1_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxkd2_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxkd3_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBoxkd4_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        /// <summary>
        /// On leaving the name box, its text is replaced by the result of Zalsatia.chr1013Kaldir.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e) => textBox2.Text = Zalsatia.chr1013Kaldir(textBox2.Text);

        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// A double-click opens the large view only when the PictureBox actually holds an image.
        /// The index passed matches this picture's tab (0 here, up to 4 in
        /// pictureBox5_DoubleClick).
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
        /// Switching photo tabs recomputes whether remove and large-picture apply to the newly
        /// selected tab.
        /// </summary>
        private void axTabControl1_SelectedChanged(object sender, AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEvent e) => fotoKaldirButonDurum();

        /// <summary>
        /// On leaving, the early-warning quantity is replaced by its reformatted text from
        /// Zalsatia.miktarondalikbasamakAyarla.
        /// </summary>
        private void textBox9_Leave(object sender, EventArgs e) => textBox9.Text = Zalsatia.miktarondalikbasamakAyarla(textBox9.Text);
        private void textBox_mevcutmiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// Reformatting on Leave changes Text and so fires textBox_mevcutmiktar_TextChanged again,
        /// which re-evaluates the enabled state from the formatted value.
        /// </summary>
        private void textBox_mevcutmiktar_Leave(object sender, EventArgs e) => textBox_mevcutmiktar.Text = Zalsatia.miktarondalikbasamakAyarla(textBox_mevcutmiktar.Text);

        /// <summary>
        /// Keeps the unit-price, currency, VAT-mode and depot inputs enabled only while the
        /// quantity parses to non-zero. button_kaydet_Click reads textBox_biralfiyat.Enabled to
        /// decide whether to require a unit price, look up a depot id and write a movement row.
        /// </summary>
        private void textBox_mevcutmiktar_TextChanged(object sender, EventArgs e)
        {
            // For example, "0" or an empty box disables the group, while "5" or "-2" enables it.
            if (Zalsatia.decimalZorla(textBox_mevcutmiktar.Text) != 0)
            {
                label_biralfiyat.Enabled = true;
                label_depo.Enabled = true;
                textBox_biralfiyat.Enabled = true;
                comboBox_biralfiyat_pt.Enabled = true;
                comboBox_biralfiyat_kd.Enabled = true;
                comboBox_depo.Enabled = true;
            }
            else
            {
                label_biralfiyat.Enabled = false;
                label_depo.Enabled = false;
                textBox_biralfiyat.Enabled = false;
                comboBox_biralfiyat_pt.Enabled = false;
                comboBox_biralfiyat_kd.Enabled = false;
                comboBox_depo.Enabled = false;
            }
        }

        private void textBox_biralfiyat_Enter(object sender, EventArgs e) => Zalsatia.textEnter(sender);

        private void textBox_biralfiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// The unit purchase price uses the same Leave handler as the sale prices.
        /// </summary>
        private void textBox_biralfiyat_Leave(object sender, EventArgs e) => Zalsatia.textLeavePara(sender);

        private void comboBox_biralfiyat_pt_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox_biralfiyat_kd_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

        private void comboBox_depo_KeyDown(object sender, KeyEventArgs e) => Zalsatia.sonrakiKontrolKeyDown(sender, e, this);

    }
}
