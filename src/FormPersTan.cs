/*
 * Runs a data-entry screen that saves one new row to the personel table from the typed fields and
 * up to five picture file paths. Two overlapping group boxes are centred together, and only one is
 * shown at a time: the entry form, or a full-size picture viewer opened from the selected picture
 * tab and closed with its own button. On load the entry form stays hidden until a one-shot timer
 * tick reveals it and focuses the code box. After each picture load, removal or tab change, the
 * remove and enlarge buttons are re-enabled to match whether the selected slot holds a path. A
 * successful save reloads the field collections, re-applies the skin and clears the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using XtremeSkinFramework;
using XtremeSuiteControls;
using AxXtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormPersTan : Form
    {
        public FormPersTan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres both group boxes on the form, so they sit on top of each other. For a form 1024
        /// wide and groupBox1 530 wide, Left = 512 - 265 - 8 = 239, which matches the designer
        /// position. The fixed 8 and 22 offsets are subtracted from every result. Any exception is
        /// swallowed, so a failed resize leaves the boxes where they were.
        /// </summary>
        private void konumlandir()//konumlandırma
        {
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
        /// Each time the form becomes visible, the skin is applied to its window handle and the
        /// back colour is taken from the skin's light gray. Hiding the form skips both steps.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) //skin
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.XTPColorLightGray);
            }
        }

        /// <summary>
        /// Keeps the remove and enlarge buttons in step with the selected picture tab. Tabs 0 to 4
        /// map to textBoxp1 to textBoxp5, and an empty path disables both buttons. Any other
        /// SelectedItem value matches no branch, so the buttons keep their previous state.
        /// </summary>
        private void fotoKaldirButonDurum()
        {
            //1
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
            //2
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
            //3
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
            //4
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
            //5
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
        /// Clears the shared open flag for this screen, so other code sees it as closed again.
        /// </summary>
        private void FormPersTan_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormPersTan = false;
        }

        private void FormPersTan_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the whole setup and is reset to Default at the end of this
            // method.
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "personeltan");
            // Both boxes start hidden; timer1 reveals groupBox1 after its 300 ms interval, once
            // the remaining setup has run.
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;
            // Each tab is bound to a panel through its window handle, and reading Panel.Handle
            // creates that handle if it does not exist yet. Tab indexes 0 to 4 here must match the
            // index checks in fotoKaldirButonDurum, button_fotoyuk_Click and button_fotokal_Click.
            axTabControl1.InsertItem(0, "1", panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, "2", panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, "3", panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, "4", panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, "5", panel5.Handle.ToInt32(), 0); 
            // The viewer tabs use the same 0 to 4 order, so the selected index of the small tabs
            // can be passed to buyukResim unchanged.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            Zalsatia.dil.loadFormObjects(this, "FormPersTan_Obje");
            //--
            Zalsatia.parabirimicomboboxYukle(comboBox_pt); //db den gelenler
            // Each call names the personel table and a column for the control it fills; the same
            // five calls are repeated after a successful save.
            Zalsatia.collectionYukle(textBox_perskodu, "personel", "kodno");
            Zalsatia.collectionYukle(textBox_adsoyad, "personel", "adi");
            Zalsatia.collectionYukle(comboBox_gorevi, "personel", "gorevi");
            Zalsatia.collectionYukle(comboBox_bilgi1, "personel", "bilgi1");
            Zalsatia.collectionYukle(comboBox_bilgi2, "personel", "bilgi2");
            //--
            fotoKaldirButonDurum();
            // When automatic codes are on, the generated code is filled in and the caret is placed
            // at its end, so typing appends to it.
            if (Ayar.per_kod_oto == true)
            {
                textBox_perskodu.Text = Zalsatia.otomatikKodVerYs("personel", "kodno", "");
                textBox_perskodu.SelectionStart = textBox_perskodu.TextLength;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The tick disables the timer, so it fires only once per load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBox_perskodu.Focus();
        }

        private void FormPersTan_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Saves one new personel row after three checks: the code is not empty, the name is not
        /// empty, and no existing row has the same kodno. Each failed check shows its message,
        /// focuses the offending box and returns before anything is written.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            //--BOŞ VERİ KAYDETMEYİ ENGELLER
            if (textBox_perskodu.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPersTan", "mesaj1"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_perskodu.Focus();
                return;
            }
            if (textBox_adsoyad.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPersTan", "mesaj2"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_adsoyad.Focus();
                return;
            }
            //--

            //--aynı kayıttan varmı
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // The duplicate lookup is parameterised on the typed code and runs outside the
            // transaction. Any returned row counts as a clash.
            SqlDataAdapter da = new SqlDataAdapter("select kodno from personel where kodno = @kodno", baglan);
            da.SelectCommand.Parameters.AddWithValue("@kodno", textBox_perskodu.Text);
            da.Fill(dt);
            // On a clash, the table, adapter and connection are released here because the method
            // returns early.
            if (dt.Rows.Count > 0)
            {
                dt.Dispose();
                da.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormPersTan", "mesaj4"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_perskodu.Focus();
                return;
            }
            //--
            dt.Dispose();
            da.Dispose();
            // The insert and the optional log entry share this transaction, so either both are
            // committed or neither is.
            SqlTransaction transaction = baglan.BeginTransaction();
            SqlCommand kmt = new SqlCommand();
            try
            {
                kmt.Connection = baglan;
                kmt.CommandText = "insert into personel (kodno,adi,ibtarih,gorevi,maas,pt,adres,tel1,tel2,bilgi1,bilgi2,bakiye,resim1,resim2,resim3,resim4,resim5,aktif) values (@kodno,@adi,@ibtarih,@gorevi,@maas,@pt,@adres,@tel1,@tel2,@bilgi1,@bilgi2,@bakiye,@resim1,@resim2,@resim3,@resim4,@resim5,@aktif)";
                kmt.Parameters.AddWithValue("@kodno", textBox_perskodu.Text);
                kmt.Parameters.AddWithValue("@adi", textBox_adsoyad.Text);
                // Rendering the value as a short date string and parsing it back drops the time of
                // day: 14:35 on a given date is stored as midnight of that date.
                kmt.Parameters.AddWithValue("@ibtarih", Convert.ToDateTime(dateTimePicker_igtarihi.Value.ToShortDateString()));
                kmt.Parameters.AddWithValue("@gorevi", comboBox_gorevi.Text);
                // An empty salary is stored as NULL. Otherwise Convert.ToDecimal parses the text,
                // and a parse failure throws inside the try and takes the error path below.
                if (textBox_maas.Text == "") kmt.Parameters.AddWithValue("@maas", DBNull.Value); else kmt.Parameters.AddWithValue("@maas", Convert.ToDecimal(textBox_maas.Text));
                // The pt combo is a DropDownList, so only its listed items can be chosen, and its
                // Text is stored as is.
                kmt.Parameters.AddWithValue("@pt", comboBox_pt.Text);
                kmt.Parameters.AddWithValue("@adres", textBox_adres.Text);
                kmt.Parameters.AddWithValue("@tel1", textBox_tel1.Text);
                kmt.Parameters.AddWithValue("@tel2", textBox_tel2.Text);
                kmt.Parameters.AddWithValue("@bilgi1", comboBox_bilgi1.Text);
                kmt.Parameters.AddWithValue("@bilgi2", comboBox_bilgi2.Text);
                // A new row always starts with bakiye 0 and aktif 1.
                kmt.Parameters.AddWithValue("@bakiye", 0);
                // Only the file paths held in textBoxp1 to textBoxp5 are stored, not the image
                // data. Empty slots are saved as empty strings.
                kmt.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                kmt.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                kmt.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                kmt.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                kmt.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                kmt.Parameters.AddWithValue("@aktif", 1);
                kmt.Transaction = transaction;
                kmt.ExecuteNonQuery();

                // The log call receives the open connection and the same transaction, so the log
                // row is committed together with the insert.
                if (Ayar.logkaydet == true) Zalsatia.logKaydet(baglan, transaction, "pt", textBox_perskodu.Text + " - " + textBox_adsoyad.Text);

                transaction.Commit();
                kmt.Dispose();
                transaction.Dispose();
                baglan.Close();

                // The counter is raised only after a successful commit.
                Guncelle.personel += 1;//envantere
            }
            catch (Exception hata)
            {
                // Disposing the transaction without a commit rolls back the insert and any log
                // row. The connection is closed before the error message is shown.
                kmt.Dispose();
                transaction.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //--
            //collection yapısı nedeni ile tekrar collection komutu güncelleme yaptım //db var ise o gelir yoksa code gelir
            Zalsatia.collectionYukle(textBox_perskodu, "personel", "kodno");
            Zalsatia.collectionYukle(textBox_adsoyad, "personel", "adi");
            Zalsatia.collectionYukle(comboBox_gorevi, "personel", "gorevi");
            Zalsatia.collectionYukle(comboBox_bilgi1, "personel", "bilgi1");
            Zalsatia.collectionYukle(comboBox_bilgi2, "personel", "bilgi2");

            // The skin is removed from groupBox1 and applied again after the collections are
            // reloaded.
            MdiForm.skinFramework.RemoveWindow(this.groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            //--
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPersTan", "mesaj3"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Clearing is done through the clear handler, which may also put a fresh automatic
            // code in place.
            button_temizle_Click(sender, e);
            textBox_perskodu.Focus();
        }

        /// <summary>
        /// Empties the text fields and all five picture slots, then updates the picture buttons.
        /// The hire-date picker and the currency combo are left unchanged.
        /// </summary>
        private void button_temizle_Click(object sender, EventArgs e)
        {
            textBox_perskodu.Text = "";
            textBox_adsoyad.Text = "";
            comboBox_gorevi.Text = "";
            textBox_maas.Text = "";
            textBox_adres.Text = "";
            textBox_tel1.Text = "";
            textBox_tel2.Text = "";
            comboBox_bilgi1.Text = "";
            comboBox_bilgi2.Text = "";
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
            // As on load, a new automatic code is generated after the clear, so the code box is
            // not left empty when that setting is on.
            if (Ayar.per_kod_oto == true)
            {
                textBox_perskodu.Text = Zalsatia.otomatikKodVerYs("personel", "kodno", "");
                textBox_perskodu.SelectionStart = textBox_perskodu.TextLength;
            }
            textBox_perskodu.Focus();
        }

        //--sonraki kontrol
        private void textBox_perskodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Each of these KeyDown handlers passes the key event and this form to the same shared
            // helper. The box for this handler is named in each handler's name.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_adsoyad_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker_igtarihi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_gorevi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_pt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_adres_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //sayı besli
        private void textBox_maas_Enter(object sender, EventArgs e)
        {
            // The salary box alone uses Enter, KeyPress and Leave handlers instead of KeyDown.
            Zalsatia.textEnter(sender);
        }

        private void textBox_maas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The decimal filter runs before the next-control helper for every key press on the
            // salary box.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_maas_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void comboBox_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Lets the user choose an image file for the selected picture tab. Cancelling the dialog
        /// returns before any slot changes.
        /// </summary>
        private void button_fotoyuk_Click(object sender, EventArgs e)
        {
            OpenFileDialog yukleFoto = new OpenFileDialog();
            yukleFoto.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            DialogResult res = yukleFoto.ShowDialog();

            if (res != DialogResult.OK) return;

            //1
            if (axTabControl1.SelectedItem == 0)
            {
                // The chosen path goes into the slot's text box, which is what gets saved. The
                // picture box then loads from that same path through ImageLocation.
                textBoxp1.Text = yukleFoto.FileName;
                pictureBox1.ImageLocation = textBoxp1.Text;
            }
            //2
            if (axTabControl1.SelectedItem == 1)
            {
                textBoxp2.Text = yukleFoto.FileName;
                pictureBox2.ImageLocation = textBoxp2.Text;
            }
            //3
            if (axTabControl1.SelectedItem == 2)
            {
                textBoxp3.Text = yukleFoto.FileName;
                pictureBox3.ImageLocation = textBoxp3.Text;
            }
            //4
            if (axTabControl1.SelectedItem == 3)
            {
                textBoxp4.Text = yukleFoto.FileName;
                pictureBox4.ImageLocation = textBoxp4.Text;
            }
            //5
            if (axTabControl1.SelectedItem == 4)
            {
                textBoxp5.Text = yukleFoto.FileName;
                pictureBox5.ImageLocation = textBoxp5.Text;
            }
            // Called after a load so the remove and enlarge buttons become enabled for the filled
            // slot.
            fotoKaldirButonDurum();
        }

        private void button_fotokal_Click(object sender, EventArgs e)
        {
            // The question defaults to No (Button2), so pressing Enter does not remove the
            // picture. Its message text is read from the FormUrunTan section.
            DialogResult sor = MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj1"),Zalsatia.programadi,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
            if (sor == DialogResult.Yes)
            {
                //1
                if (axTabControl1.SelectedItem == 0)
                {
                    // Clearing the path also makes the slot save as an empty string, and nulling
                    // Image stops the double-click viewer from opening for it.
                    textBoxp1.Text = "";
                    pictureBox1.Image = null;
                }
                //2
                if (axTabControl1.SelectedItem == 1)
                {
                    textBoxp2.Text = "";
                    pictureBox2.Image = null;
                }
                //3
                if (axTabControl1.SelectedItem == 2)
                {
                    textBoxp3.Text = "";
                    pictureBox3.Image = null;
                }
                //4
                if (axTabControl1.SelectedItem == 3)
                {
                    textBoxp4.Text = "";
                    pictureBox4.Image = null;
                }
                //5
                if (axTabControl1.SelectedItem == 4)
                {
                    textBoxp5.Text = "";
                    pictureBox5.Image = null;
                }
            }
            // Runs whatever the answer, so after a removal both buttons turn off for the now-empty
            // slot.
            fotoKaldirButonDurum();
        }

        private void button_fotobuy_Click(object sender, EventArgs e)
        {
            // Passes the selected tab index and all five paths, so the viewer can show every slot
            // while starting on the current one. The entry form is hidden while the viewer is
            // shown.
            Zalsatia.buyukResim(axTabControlBuyukResim,axTabControl1.SelectedItem, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
            groupBox1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        /// <summary>
        /// Closes the viewer and shows the entry form again; the form's fields are left as they
        /// were.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = true;
        }

        /// <summary>
        /// Tab changes refresh the buttons for the newly selected slot.
        /// </summary>
        private void axTabControl1_SelectedChanged(object sender, _DTabControlEvents_SelectedChangedEvent e)
        {
            fotoKaldirButonDurum();
        }

        /// <summary>
        /// Opens the viewer on tab 0 only when this slot has an image loaded. Each of the other
        /// four double-click handlers passes its own fixed index from 1 to 4 the same way.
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
    }
}
