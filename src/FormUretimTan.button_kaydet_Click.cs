/*
 * Handles the form for defining a produced item, which is a product row together with its
 * component lines. On load it fills lookup and autocomplete lists, binds five picture panels to
 * each of two tab controls, and can prefill automatic codes. The photo handlers keep each slot's
 * path in textBoxp1..textBoxp5, and those text boxes are what both the large-picture view and the
 * save read. Saving checks the fields in a fixed order and rejects a kodno that already exists. It
 * then writes the urunler row, one uretimler row per grid line and an optional log entry in a
 * single transaction, refreshes the lists and clears the form. The picturemenu field and the
 * Guncelle counters carry state between handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormUretimTan : Form
    {
        /// <summary>
        /// Runs once when the form opens. It prepares the panels, fills every list and prefills
        /// automatic codes before showing the wait cursor's end.
        /// </summary>
        private void FormUretimTan_Load(object sender, EventArgs e)
        {
            // The wait cursor stays set through all the database-backed list loads below and is
            // reset at the end of this method.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "uretimtanımla");

            // The large-picture box and groupBoxus1/groupBoxus3 start hidden.
            // button_buyres_mencik_Click later chooses which of them or groupBox1 to show.
            groupBoxBuyukResim.Visible = false;
            groupBoxus1.Visible = false;
            groupBoxus3.Visible = false;

            // grku1haz is called before the tab items are inserted and before the lists are
            // filled.
            grku1haz();

            // Each tab item is bound to a panel through its window handle. Tab index 0..4 maps to
            // slot 1..5, which is the same mapping the photo handlers use with SelectedItem (index
            // 2 means pictureBox3 and textBoxp3).
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0);

            // The large-picture tab control gets the same five slots in the same order, so
            // Zalsatia.buyukResim can open the slot matching axTabControl1.SelectedItem.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            button_securuncikart.Enabled = false;

            // groupBox1 stays hidden until timer1 fires. timer1_Tick shows it and switches the
            // timer off, so only the first tick has any effect.
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormUretimTan_Obje");

            Zalsatia.parabirimicomboboxYukle(comboBoxpt2);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt3);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt4);

            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd2);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd3);
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd4);

            // sorguyap is false only while these six combo boxes are filled from urunler columns,
            // and it is set back to true right after.
            sorguyap = false;
            Zalsatia.comboboxYukle(comboBoxs1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxs2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxs3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxs4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxs5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxs6, "urunler", "ozellik5");
            sorguyap = true;

            // Called here and after every photo load, removal or form clear, so it always sees the
            // current contents of the photo slots.
            fotoKaldirButonDurum();

            // Each input gets values taken from its matching urunler column. The same ten calls
            // run again after a successful save so that newly saved values also appear.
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

            // When Ayar.urt_kod_oto is set, textBox1 is prefilled from otomatikKodVerYs for
            // urunler.kodno. The caret is moved to the end so that typing appends to the code.
            // button_temizle_Click repeats this block after each clear.
            if (Ayar.urt_kod_oto)
            {
                textBox1.Text = Zalsatia.otomatikKodVerYs("urunler", "kodno", "");
                textBox1.SelectionStart = textBox1.TextLength;
            }

            // The same prefill applies to the barcode in textBox4 when Ayar.urt_barkod_oto is set.
            if (Ayar.urt_barkod_oto)
            {
                textBox4.Text = Zalsatia.otomatikKodVerYs("urunler", "barkodno", "");
                textBox4.SelectionStart = textBox4.TextLength;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Resizing repeats the layout step that load performs, through konumlandir.
        /// </summary>
        private void FormUretimTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Lets the user pick a picture file for the slot of the tab that is currently selected in
        /// axTabControl1.
        /// </summary>
        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            OpenFileDialog fotosec = new OpenFileDialog();

            // The first filter lists BMP, JPG, GIF and PNG files. The second accepts any file, so
            // the chosen file is not guaranteed to be an image.
            fotosec.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";

            DialogResult fotosecsonuc = fotosec.ShowDialog();

            // If the dialog is cancelled, the method returns before any slot or the remove button
            // state is touched.
            if (fotosecsonuc != DialogResult.OK)
            {
                return;
            }

            // The path is written to the slot's text box first, and the picture box then loads
            // from that text box. The text box value is what the save stores as resimN. If
            // SelectedItem is outside 0..4, no slot changes, but fotoKaldirButonDurum still runs.
            if (axTabControl1.SelectedItem == 0)
            {
                textBoxp1.Text = fotosec.FileName;
                pictureBox1.ImageLocation = textBoxp1.Text;
            }
            if (axTabControl1.SelectedItem == 1)
            {
                textBoxp2.Text = fotosec.FileName;
                pictureBox2.ImageLocation = textBoxp2.Text;
            }
            if (axTabControl1.SelectedItem == 2)
            {
                textBoxp3.Text = fotosec.FileName;
                pictureBox3.ImageLocation = textBoxp3.Text;
            }
            if (axTabControl1.SelectedItem == 3)
            {
                textBoxp4.Text = fotosec.FileName;
                pictureBox4.ImageLocation = textBoxp4.Text;
            }
            if (axTabControl1.SelectedItem == 4)
            {
                textBoxp5.Text = fotosec.FileName;
                pictureBox5.ImageLocation = textBoxp5.Text;
            }

            fotoKaldirButonDurum();
        }

        /// <summary>
        /// Clears the current tab's photo slot only after the user confirms. The prompt's default
        /// button is Button2, so pressing Enter answers No.
        /// </summary>
        private void button_fotokal_Click(object sender, EventArgs e)
        {
            DialogResult fotoyukle = MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (fotoyukle == DialogResult.Yes)
            {
                // An empty path text and a null image are left behind. On save, an empty slot is
                // written as an empty string to its resimN column.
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

            // Runs whichever answer was given, so the remove button state is refreshed even when
            // nothing was removed.
            fotoKaldirButonDurum();
        }

        /// <summary>
        /// Closes the large-picture view and returns to the panel recorded in picturemenu. A value
        /// of 1 returns to groupBoxus1, 2 returns to groupBox1, and any other value leaves only the
        /// large-picture box hidden.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;

            if (picturemenu == 1)
            {
                // sorguus1 runs only when guncelle_urun lags behind Guncelle.urun. Copying the
                // counter afterwards means later returns skip the query until Guncelle.urun
                // changes again. For example, with guncelle_urun at 3 and Guncelle.urun at 4, the
                // query runs once and both become 4.
                if (guncelle_urun != Guncelle.urun)
                {
                    sorguus1();
                    guncelle_urun = Guncelle.urun;
                }
                groupBoxus1.Visible = true;
            }
            if (picturemenu == 2)
                groupBox1.Visible = true;
        }

        /// <summary>
        /// Opens the large-picture view on the selected slot with all five stored paths. Setting
        /// picturemenu to 2 makes the close button return to groupBox1.
        /// </summary>
        private void button_fotobuy_Click(object sender, EventArgs e)
        {
            picturemenu = 2;

            Zalsatia.buyukResim(axTabControlBuyukResim, axTabControl1.SelectedItem, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);

            groupBox1.Visible = false;

            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        /// <summary>
        /// Fires after load has finished. It reveals groupBox1, stops the timer and puts the focus
        /// on the code field.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox1.Focus();
        }

        /// <summary>
        /// Saves a new produced item. Each check below shows a warning, focuses its field and stops
        /// at the first failure, so at most one message appears per click. The required fields are
        /// textBox1, textBox2, comboBox1 and textBox3; after them come the numeric checks for
        /// textBox3, textBox9, textBox6, textBox7 and textBox8.
        /// </summary>
        private void button_kaydet_Click(object sender, System.EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
            }
            else if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
            }
            else if (comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
            }
            else if (textBox3.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox3.Text) == 2)
            {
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
            else if (c1FlexGridku1.Rows.Count == 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The database file is attached from the data folder under the application's
                // startup path, on the LocalDB instance named in Zalsatia.instanceName.
                SqlConnection scon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // The cursor changes to waiting only after the connection is open, and it is reset
                // before any message box is shown.
                scon.Open();

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The parameterised lookup on urunler.kodno decides whether the code is already in
                // use. Any matching row stops the save before anything is written.
                DataTable dtkontrol1 = new DataTable();
                SqlDataAdapter sdakontrol1 = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", scon);
                sdakontrol1.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
                sdakontrol1.Fill(dtkontrol1);

                if (dtkontrol1.Rows.Count > 0)
                {
                    // On a duplicate, the lookup objects are disposed and the connection is closed
                    // before the warning, and the method returns with the form unchanged.
                    dtkontrol1.Dispose();
                    sdakontrol1.Dispose();
                    scon.Close();

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox1.Focus();
                    return;
                }
                else
                {
                    dtkontrol1.Dispose();
                    sdakontrol1.Dispose();

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // One transaction covers the urunler insert, the identity read, every
                    // uretimler insert and the optional log entry. It is committed only after all
                    // of them succeed. Disposing an uncommitted SqlTransaction rolls it back, so a
                    // failure anywhere leaves none of these rows behind.
                    SqlTransaction STran = scon.BeginTransaction();
                    SqlCommand scmd = new SqlCommand();
                    SqlCommand scmd2 = new SqlCommand();
                    SqlCommand scmd3 = new SqlCommand();
                    try
                    {
                        scmd.Connection = scon;
                        scmd.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat2,fiyat3,fiyat4,fiyat2pt,fiyat3pt,fiyat4pt,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat2,@fiyat3,@fiyat4,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";
                        scmd.Parameters.AddWithValue("@kodno", textBox1.Text);
                        scmd.Parameters.AddWithValue("@adi", textBox2.Text);
                        // A newly defined item always starts with miktar 0.
                        scmd.Parameters.AddWithValue("@miktar", 0);
                        scmd.Parameters.AddWithValue("@olcu", comboBox1.Text);
                        // kdv is converted straight from textBox3's text. The price and eumiktar
                        // fields below pass through gruplandirmayiKaldir before Convert.ToDecimal,
                        // which parses with the current culture.
                        scmd.Parameters.AddWithValue("@kdv", Convert.ToDecimal(textBox3.Text));
                        scmd.Parameters.AddWithValue("@barkodno", textBox4.Text);
                        scmd.Parameters.AddWithValue("@grubu", comboBox2.Text);
                        // An empty textBox9 stores DBNull in eumiktar, while an empty price box
                        // stores 0. For example, leaving textBox7 blank saves fiyat3 as 0.
                        if (textBox9.Text != "") scmd.Parameters.AddWithValue("@eumiktar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox9.Text))); else scmd.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                        if (textBox6.Text != "") scmd.Parameters.AddWithValue("@fiyat2", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox6.Text))); else scmd.Parameters.AddWithValue("@fiyat2", 0);
                        if (textBox7.Text != "") scmd.Parameters.AddWithValue("@fiyat3", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox7.Text))); else scmd.Parameters.AddWithValue("@fiyat3", 0);
                        if (textBox8.Text != "") scmd.Parameters.AddWithValue("@fiyat4", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox8.Text))); else scmd.Parameters.AddWithValue("@fiyat4", 0);
                        scmd.Parameters.AddWithValue("@fiyat2pt", comboBoxpt2.Text);
                        scmd.Parameters.AddWithValue("@fiyat3pt", comboBoxpt3.Text);
                        scmd.Parameters.AddWithValue("@fiyat4pt", comboBoxpt4.Text);
                        // Each VAT combo's displayed text is compared with the localized kdvdahil
                        // and kdvharic strings and stored as "d" or "h", so the column does not
                        // depend on the interface language.
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) scmd.Parameters.AddWithValue("@fiyat2kd", "d");
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvharic")) scmd.Parameters.AddWithValue("@fiyat2kd", "h");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) scmd.Parameters.AddWithValue("@fiyat3kd", "d");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvharic")) scmd.Parameters.AddWithValue("@fiyat3kd", "h");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) scmd.Parameters.AddWithValue("@fiyat4kd", "d");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvharic")) scmd.Parameters.AddWithValue("@fiyat4kd", "h");
                        scmd.Parameters.AddWithValue("@ozellik1", comboBox3.Text);
                        scmd.Parameters.AddWithValue("@ozellik2", comboBox4.Text);
                        scmd.Parameters.AddWithValue("@ozellik3", comboBox5.Text);
                        scmd.Parameters.AddWithValue("@ozellik4", comboBox6.Text);
                        scmd.Parameters.AddWithValue("@ozellik5", comboBox7.Text);
                        // The five slot paths are stored exactly as shown in textBoxp1..textBoxp5,
                        // with an empty string for an unused slot.
                        scmd.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                        scmd.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                        scmd.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                        scmd.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                        scmd.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                        // uretim is set to 1 on every row this form creates, and aktif is always 1
                        // for a new row.
                        scmd.Parameters.AddWithValue("@uretim", 1); //üretim.
                        scmd.Parameters.AddWithValue("@aktif", 1);
                        scmd.Transaction = STran;
                        scmd.ExecuteNonQuery();

                        // SELECT @@IDENTITY runs on the same connection and transaction right
                        // after the insert. It returns the last identity value generated on this
                        // connection, which becomes the uretimid shared by every component row.
                        scmd2.Connection = scon;
                        scmd2.CommandText = "SELECT @@IDENTITY";
                        scmd2.Transaction = STran;
                        Int32 iduretim = Convert.ToInt32(scmd2.ExecuteScalar());

                        // The three parameters are created once and only their values change per
                        // row. For example, a grid with Rows.Count 4 produces three uretimler rows
                        // for i = 1, 2 and 3, all with the same uretimid.
                        scmd3.Connection = scon;
                        scmd3.Parameters.Add("@uretimid", SqlDbType.Int);
                        scmd3.Parameters.Add("@kulurunid", SqlDbType.Int);
                        scmd3.Parameters.Add("@miktar", SqlDbType.Decimal);
                        for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                        {
                            scmd3.CommandText = "insert into uretimler (uretimid, kulurunid, miktar) values (@uretimid, @kulurunid, @miktar)";
                            scmd3.Parameters["@uretimid"].Value = iduretim;
                            // Cell values go through ToString before conversion. Any conversion or
                            // insert error jumps to the catch block, and the whole transaction is
                            // rolled back.
                            scmd3.Parameters["@kulurunid"].Value = Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString());
                            scmd3.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGridku1[i, "miktar"].ToString());
                            scmd3.Transaction = STran;
                            scmd3.ExecuteNonQuery();
                        }

                        // The log entry goes through the same connection and transaction, so it is
                        // committed or rolled back together with the item.
                        if (Ayar.logkaydet) Zalsatia.logKaydet(scon, STran, "urt", textBox1.Text + " - " + textBox2.Text);

                        // Commit comes before disposal. Disposing after Commit does not undo the
                        // saved rows.
                        STran.Commit();
                        scmd.Dispose(); scmd2.Dispose(); scmd3.Dispose(); STran.Dispose(); scon.Close();
                    }
                    catch (Exception ex)
                    {
                        // On failure, disposing the transaction and closing the connection discard
                        // the work. The message combines the mesaj3 and mesaj48 texts with the
                        // exception text. Returning here keeps the form contents, so the user can
                        // correct them and save again.
                        scmd.Dispose(); scmd2.Dispose(); scmd3.Dispose(); STran.Dispose(); scon.Close();
                        System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    // Reached only after a successful commit. The autocomplete lists are reloaded
                    // so they include the values just saved.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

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

                    MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                    MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // After the success message, the form is cleared through button_temizle_Click,
                    // which also issues new automatic codes when enabled. Incrementing
                    // Guncelle.uretim lets code that compares against this counter, as
                    // guncelle_urun does with Guncelle.urun, detect the new row.
                    MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    button_temizle_Click(sender, e);
                    textBox1.Focus();

                    Guncelle.uretim++;
                }
            }
        }

        /// <summary>
        /// textBox5 uses the same enter/leave pair as the price boxes textBox6..textBox8.
        /// textLeavePara runs when the focus leaves the box.
        /// </summary>
        private void textBox5_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        /// <summary>
        /// sadeceSayiOndalik runs before sonrakiKontrolKeyPress on every key press. The form is
        /// passed in so the next control can be found. textBox6, textBox7 and textBox8 use the same
        /// pair.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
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

        private void textBox6_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }
        private void textBox7_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }
        private void textBox8_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }
        private void textBox7_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }
        private void textBox8_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavePara(sender);
        }

        /// <summary>
        /// Resets the entry fields, all five photo slots and the component grid. It also turns off
        /// the two grid buttons, which stay off until code enables them again.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox6.Text = "";
            textBox7.Text = "";
            textBox8.Text = "";
            comboBox1.Text = "";
            comboBox2.Text = "";
            comboBox3.Text = "";
            comboBox4.Text = "";
            comboBox5.Text = "";
            comboBox6.Text = "";
            comboBox7.Text = "";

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

            // Setting Rows.Count to 1 removes every component line and keeps only row 0, which is
            // the empty state the save rejects.
            c1FlexGridku1.Rows.Count = 1;
            button_securuncikart.Enabled = false;
            button_tumunusil.Enabled = false;

            textBox1.Focus();

            // Automatic codes are issued again after the clear, so after a save the next item
            // starts with a fresh kodno and barcode when the settings ask for them.
            if (Ayar.urt_kod_oto)
            {
                textBox1.Text = Zalsatia.otomatikKodVerYs("urunler", "kodno", "");
                textBox1.SelectionStart = textBox1.TextLength;
            }

            if (Ayar.urt_barkod_oto)
            {
                textBox4.Text = Zalsatia.otomatikKodVerYs("urunler", "barkodno", "");
                textBox4.SelectionStart = textBox4.TextLength;
            }
        }

        /// <summary>
        /// Each KeyDown handler below passes the event and the form to sonrakiKontrolKeyDown, which
        /// moves between the entry fields from the keyboard.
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

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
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

        private void comboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox7_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxpt2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxpt3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxpt4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxkd2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxkd3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxkd4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
