/*
 * A form for editing print layouts: it lets the user lay out labelled objects on a page preview
 * and saves them to a LocalDB database. Load localizes captions, fills every option combo box and
 * builds the context menu, and timer1 shows the start panel once Load has returned. The new-layout
 * button resets the editor to default values and swaps groupBox1 for groupBox2. The save handler
 * validates the page fields, checks the name for duplicates and aligns the label rows. It then
 * writes a header row and one child row per Label on pictureBox1 inside one transaction. The
 * form-level state menudeg, genislik_deg and the current row of c1FlexGrid1 tie these handlers
 * together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazBel : Form
    {
        /// <summary>
        /// Every group box starts hidden so that nothing shows until timer1 reveals groupBox1. The
        /// combo boxes are filled with localized text, not codes. The save handler compares their
        /// Text against the same Zalsatia.dil.Get lookups, so the keys used here and there must
        /// stay in step.
        /// </summary>
        private void FormAyarYazBel_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "belgeyazayar");
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBox6.Visible = false;
            groupBox7.Visible = false;
            groupBox9.Visible = false;

            // konumlandir runs once here and again on every Resize, so the layout follows the
            // window size.
            konumlandir();
            // Showing groupBox1 is left to the first timer tick, which comes after Load has
            // returned.
            timer1.Enabled = true;
            
            Zalsatia.dil.loadFormObjects(this, "FormAyarYazBel_Obje");
            
            // sorgu runs here and again after every successful save.
            sorgu();

            Zalsatia.fontComboBoxYukle(comboBox_yazifont);
            
            // The save handler maps these two entries back to single letters: the kağıtyön_dikey
            // entry becomes "d" and kağıtyön_yatay becomes "y".
            comboBox_yon.Items.Add(Zalsatia.dil.Get("Standart", "kağıtyön_dikey"));
            comboBox_yon.Items.Add(Zalsatia.dil.Get("Standart", "kağıtyön_yatay")); 
            
            // Each of the four yes/no combo boxes gets the evet entry first and hayır second; on
            // save they are stored as "e" and "h".
            comboBoxda_nakliyekun.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBoxda_nakliyekun.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));

            comboBoxda_nakliyekuntoplam.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBoxda_nakliyekuntoplam.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));

            comboBoxda_altobjeardisik.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBoxda_altobjeardisik.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));

            comboBoxda_cizgi.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBoxda_cizgi.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));

            cbYaziHizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"));
            cbYaziHizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"));
            cbYaziHizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"));
            cbYaziStili.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            cbYaziStili.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));
            cbTopluHizala.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_hayır"));
            cbTopluHizala.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_sol"));
            cbTopluHizala.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_üst"));

            cbIlkHiza.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"));
            cbIlkHiza.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"));
            cbIlkHiza.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"));

            comboBoxbe_hizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"));
            comboBoxbe_hizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"));
            comboBoxbe_hizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"));

            // a runs from 5 to 20 inclusive, so the three size lists each get 16 entries; the
            // default "10" set by button_yeni is one of them.
            for (int a = 5; a < 21; a++)
            {
                cbIlkBoyut.Items.Add(a.ToString());
                comboBoxbe_punto.Items.Add(a.ToString());
                cbYaziBoyutu.Items.Add(a.ToString());
            }

            cbIlkTip.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            cbIlkTip.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));
            comboBoxbe_stil.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            comboBoxbe_stil.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));

            comboBoxbe_yer.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust"));
            comboBoxbe_yer.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir"));
            comboBoxbe_yer.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt"));


            Zalsatia.yazdirObjeComboBoxYukle_b(cbMakro);


            Zalsatia.yazdirIlisikObjeComboBoxYukle_b(comboBoxoe_ilisikobje);
            Zalsatia.yazdirIlisikObjeComboBoxYukle_b(comboBoxbe_ilisikobje);


            Zalsatia.yazdirObjeListOlustur();


            // The context menu is built in code so its captions can be localized. Only the delete
            // item gets a shortcut key (Delete). The other items come in copy/paste pairs
            // separated by "-" entries.
            ToolStripMenuItem silmeli;

            silmeli = new ToolStripMenuItem(Zalsatia.dil.Get("Standart", "faturaayar_cm_sil"));
            silmeli.ShortcutKeys = Keys.Delete;
            silmeli.Click += new System.EventHandler(silToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(silmeli);

            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_seç"), null, secToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_bırak"), null, seciliyiKaldirToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add("-");
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_boyutkopya"), null, boyutKopyalaToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_boyutyapış"), null, boyutYapistirToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add("-");
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_solkopya"), null, solDegerKopyalaToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_solyapış"), null, solDegerYapistirToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add("-");
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_üstkopya"), null, ustDegerKopyalaToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_üstyapış"), null, ustDegerYapistirToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add("-");
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_genkopya"), null, genislikDegeriKopyalaToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_genyapış"), null, genislikDegeriYapıştırToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add("-");
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_yükkopya"), null, uzunlukDegeriKopyalaToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_yükyapış"), null, uzunlukDegeriYapıştırToolStripMenuItem_Click);


            // These captions are set explicitly from lookups after loadFormObjects has run.
            button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazBel", "resim_yukle");
            
            labelda_uruntoplamarasi.Text = Zalsatia.dil.Get("FormAyarYazBel_Obje", "labelda_uruntoplamarasi");
            labelda_nakliyekun.Text = Zalsatia.dil.Get("FormAyarYazBel_Obje", "labelda_nakliyekun");
            labelda_nakliyekuntoplam.Text = Zalsatia.dil.Get("FormAyarYazBel_Obje", "labelda_nakliyekuntoplam");
            labelda_altobjeardisik.Text = Zalsatia.dil.Get("FormAyarYazBel_Obje", "labelda_altobjeardisik");
            labelda_cizgi.Text = Zalsatia.dil.Get("FormAyarYazBel_Obje", "labelda_cizgi");


            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        
        /// <summary>
        /// The timer is one-shot: it disables itself on its first tick, so groupBox1 is shown and
        /// focus moves to button_yeni only once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            
            timer1.Enabled = false;
            
            this.ActiveControl = button_yeni;
        }

        
        private void FormAyarYazBel_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        
        /// <summary>
        /// Starts a new layout. With menudeg = 1, the save handler rejects any name that already
        /// exists instead of allowing the row's own name. The page defaults to 210 x 297 mm (A4
        /// portrait), and the preview is emptied of label objects and its image.
        /// </summary>
        private void button_yeni_Click(object sender, EventArgs e)
        {
            menudeg = 1;

            // Any exception from setting the font name is swallowed by the empty catch, so the
            // rest of the reset still runs.
            try
            {
                comboBox_yazifont.Text = "Arial";
            }
            catch
            {

            }

            textBox_ayaradi.Text = "";
            textBox_genislik.Text = "210";
            textBox_yukseklik.Text = "297";
            textBox_soldangirinti.Text = "0";
            textBox_usttengirinti.Text = "0";
            comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey");
            textBox_satirara.Text = "1";
            textBoxda_uruntoplamarasi.Text = "15";
            comboBoxda_nakliyekun.Text = Zalsatia.dil.Get("Standart", "evet");
            comboBoxda_nakliyekuntoplam.Text = Zalsatia.dil.Get("Standart", "evet");
            comboBoxda_altobjeardisik.Text = Zalsatia.dil.Get("Standart", "hayır");
            tbIlkGenislik.Text = "30";
            tbIlkYukseklik.Text = "5";
            cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbIlkBoyut.Text = "10";
            cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust");
            textBoxbe_genislik.Text = "30";
            textBoxbe_yukseklik.Text = "5";
            comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            comboBoxbe_punto.Text = "10";
            comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            cbTopluHizala.Text = Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_hayır");
            cbYaziBoyutu.Text = "10";
            // These two use SelectedItem rather than Text, so the value must equal one of the
            // items added during Load.
            cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            // The preview size is converted from the millimetre text just set, for example 210 mm
            // wide, with cevir_mmtopixel.
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));
            tbUst.Text = "";
            tbSol.Text = "";
            tbGen.Text = "";
            tbUz.Text = "";
            // Removing every control here means that saving right away writes only the header row
            // and no child rows.
            pictureBox1.Controls.Clear();
            pictureBox1.Image = null;
            button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazBel", "resim_yukle");
            groupBox8.Visible = false;


            // Switches from the start panel to the editor; button_menudencik_Click does the
            // reverse.
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            textBox_ayaradi.Focus();
        }

        
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }


        /// <summary>
        /// Width and height use the sadeceSayiOndalik key filter, while the two indent boxes use
        /// sadeceSayiEksi. After each filter, sonrakiKontrolKeyPress gets the key with the form.
        /// </summary>
        private void textBox_genislik_KeyPress(object sender, KeyPressEventArgs e)
        {

            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBox_yukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBox_soldangirinti_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiEksi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
        private void textBox_usttengirinti_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiEksi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }


        /// <summary>
        /// These KeyDown handlers only pass the key and the form to sonrakiKontrolKeyDown.
        /// </summary>
        private void textBox_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        
        private void comboBox_yazifont_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        
        private void comboBox_yon_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        /// <summary>
        /// Saves the layout. The order of steps is: validate the fields, check the name for
        /// duplicates, snap label rows, then run one transaction. Every early return leaves the
        /// form as it is, so the user can correct the input and save again.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            // An empty layout name blocks the save, and focus returns to the name box.
            if (textBox_ayaradi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_ayaradi.Focus();
                return;
            }
            // A numaraKontrol result of 2 counts as invalid input for the indent.
            if (Zalsatia.numaraKontrol(textBox_soldangirinti.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_soldangirinti.Focus();
                return;
            }
            // The indent's absolute value may be at most half the page width. With width 210, an
            // indent of -105 passes but -110 is rejected, because 110 > 105. Convert.ToDecimal
            // parses with the current culture.
            if (Math.Abs(Convert.ToDecimal(textBox_soldangirinti.Text)) > (Convert.ToDecimal(textBox_genislik.Text) / 2))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_soldangirinti.Focus();
                return;
            }
            if (Zalsatia.numaraKontrol(textBox_usttengirinti.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_usttengirinti.Focus();
                return;
            }
            if (Math.Abs(Convert.ToDecimal(textBox_usttengirinti.Text)) > (Convert.ToDecimal(textBox_yukseklik.Text) / 2))
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_usttengirinti.Focus();
                return;
            }

            
            // Indents are rounded to whole numbers away from zero: 2.5 becomes 3 and -2.5 becomes
            // -3. The rounded text is written back into the boxes and later saved.
            textBox_soldangirinti.Text = Math.Round(Convert.ToDecimal(textBox_soldangirinti.Text), 0, MidpointRounding.AwayFromZero).ToString();
            textBox_usttengirinti.Text = Math.Round(Convert.ToDecimal(textBox_usttengirinti.Text), 0, MidpointRounding.AwayFromZero).ToString();


            Cursor.Current = Cursors.WaitCursor;

            // Attaches the data file under the application's startup folder to the LocalDB
            // instance named by Zalsatia.instanceName. The same open connection serves both the
            // duplicate check and the transaction.
            SqlConnection con = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();


            Cursor.Current = Cursors.WaitCursor;

            DataTable dt_adim = new DataTable();
            // The name lookup is limited to tur 'b', the same tur value the insert below writes.
            SqlDataAdapter da_adim = new SqlDataAdapter("select adi from yazdirayar2 where tur='b' and adi = @adi", con);
            da_adim.SelectCommand.Parameters.AddWithValue("@adi", textBox_ayaradi.Text);
            da_adim.Fill(dt_adim);

            // In new mode, any existing row with this name blocks the save.
            if (menudeg == 1)
            {
                if (dt_adim.Rows.Count > 0)
                {
                    // Before each early return, the adapter and table are disposed and the
                    // connection is closed, so nothing stays open while the message shows.
                    dt_adim.Dispose();
                    da_adim.Dispose();
                    con.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_ayaradi.Focus();
                    return;
                }
            }
            if (menudeg == 2)
            {
                // In edit mode, a match is allowed only if the typed name equals the adi of the
                // current grid row, ignoring case. For example, with row "Fatura" selected, typing
                // "fatura" passes.
                if ((dt_adim.Rows.Count > 0) && (textBox_ayaradi.Text.ToLower() != c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString().ToLower()))
                {
                    dt_adim.Dispose();
                    da_adim.Dispose();
                    con.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBel", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_ayaradi.Focus();
                    return;
                }
            }

            dt_adim.Dispose();
            da_adim.Dispose();

            Cursor.Current = Cursors.Default;


            // isetemp starts at 1000000 so that any real label Y is smaller. The first pass finds
            // the smallest Y among labels whose names start with "urun_"; the second pass moves
            // all of them to that Y, so they are saved on one line. Labels at Y 40, 42 and 45 all
            // end at 40. The Length > 4 test keeps Substring(0, 5) within range.
            int isetemp = 1000000;
            int isade;
            if (pictureBox1.Controls.Count > 0)
            {
                foreach (Control ceva in pictureBox1.Controls)
                {
                    if (ceva is Label)
                    {
                        Label cevatemp = ceva as Label;
                        if (cevatemp.Name.Length > 4)
                        {
                            if (cevatemp.Name.Substring(0, 5) == "urun_")
                            {
                                if (cevatemp.Location.Y < isetemp)
                                {
                                    isetemp = cevatemp.Location.Y;
                                }
                            }
                        }
                    }
                }

                foreach (Control ceva in pictureBox1.Controls)
                {
                    if (ceva is Label)
                    {
                        Label cevatemp = ceva as Label;
                        if (cevatemp.Name.Length > 4)
                        {
                            if (cevatemp.Name.Substring(0, 5) == "urun_")
                            {
                                cevatemp.Location = new Point(cevatemp.Location.X, isetemp);
                            }
                        }
                    }
                }
            }


            // This repeats the snapping for labels whose names start with "bas_sat". The Length >
            // 6 test keeps Substring(0, 7) within range.
            isade = 1000000;
            if (pictureBox1.Controls.Count > 0)
            {
                foreach (Control ceva in pictureBox1.Controls)
                {
                    if (ceva is Label)
                    {
                        Label cevatemp = ceva as Label;
                        if (cevatemp.Name.Length > 6)
                        {
                            if (cevatemp.Name.Substring(0, 7) == "bas_sat")
                            {
                                if (cevatemp.Location.Y < isade)
                                {
                                    isade = cevatemp.Location.Y;
                                }
                            }
                        }
                    }
                }

                foreach (Control ceva in pictureBox1.Controls)
                {
                    if (ceva is Label)
                    {
                        Label cevatemp = ceva as Label;
                        if (cevatemp.Name.Length > 6)
                        {
                            if (cevatemp.Name.Substring(0, 7) == "bas_sat")
                            {
                                cevatemp.Location = new Point(cevatemp.Location.X, isade);
                            }
                        }
                    }
                }
            }


            // Everything from here to Commit runs in one transaction: the header insert, the child
            // inserts and, in edit mode, the deletion of the old rows. If any step throws, the
            // transaction is disposed without Commit, which rolls it back.
            SqlTransaction sqlTran = con.BeginTransaction();

            // All seven commands are created up front so that both the success path and the catch
            // can dispose every one of them, even though cmd5 to cmd7 stay unused in new mode.
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
            SqlCommand cmd3 = new SqlCommand();
            SqlCommand cmd4 = new SqlCommand();
            SqlCommand cmd5 = new SqlCommand();
            SqlCommand cmd6 = new SqlCommand();
            SqlCommand cmd7 = new SqlCommand();

            try
            {
                
                cmd.Connection = con;
                // Writes the header row. The rounded indents and the product-to-total spacing go
                // in as their text, while the page size and line spacing are converted to decimals
                // first.
                cmd.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,resim) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@satirara,@satiraltara,@nyekun,@nyekuntoplam,@altardisik,@cizgi,@resim)";
                cmd.Parameters.AddWithValue("@tur", "b");
                cmd.Parameters.AddWithValue("@adi", textBox_ayaradi.Text);
                cmd.Parameters.AddWithValue("@sayfagen", Convert.ToDecimal(textBox_genislik.Text));
                cmd.Parameters.AddWithValue("@sayfaboy", Convert.ToDecimal(textBox_yukseklik.Text));
                cmd.Parameters.AddWithValue("@solgir", textBox_soldangirinti.Text);
                cmd.Parameters.AddWithValue("@ustgir", textBox_usttengirinti.Text);
                cmd.Parameters.AddWithValue("@fontadi", comboBox_yazifont.Text);
                // Each localized combo box text is turned back into a one-letter code by comparing
                // it with the same lookups used during Load.
                if (comboBox_yon.Text == Zalsatia.dil.Get("Standart", "kağıtyön_dikey")) cmd.Parameters.AddWithValue("@yon", "d");
                if (comboBox_yon.Text == Zalsatia.dil.Get("Standart", "kağıtyön_yatay")) cmd.Parameters.AddWithValue("@yon", "y");
                cmd.Parameters.AddWithValue("@satirara", Convert.ToDecimal(textBox_satirara.Text));
                cmd.Parameters.AddWithValue("@satiraltara", textBoxda_uruntoplamarasi.Text);
                if (comboBoxda_nakliyekun.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@nyekun", "e");
                if (comboBoxda_nakliyekun.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@nyekun", "h");
                if (comboBoxda_nakliyekuntoplam.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@nyekuntoplam", "e");
                if (comboBoxda_nakliyekuntoplam.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@nyekuntoplam", "h");
                if (comboBoxda_altobjeardisik.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@altardisik", "e");
                if (comboBoxda_altobjeardisik.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@altardisik", "h");
                if (comboBoxda_cizgi.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@cizgi", "e");
                if (comboBoxda_cizgi.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@cizgi", "h");
                // Only the image's ImageLocation path is stored, not the image data; an empty
                // string is stored when there is no image.
                if (pictureBox1.Image != null) cmd.Parameters.AddWithValue("@resim", pictureBox1.ImageLocation); else cmd.Parameters.AddWithValue("@resim", "");
                cmd.Transaction = sqlTran;
                cmd.ExecuteNonQuery();

                
                cmd2.Connection = con;
                // Reads the identity value just created on this connection inside the transaction.
                // It becomes anaid, which links every child row to the new header.
                cmd2.CommandText = "SELECT @@IDENTITY";
                cmd2.Transaction = sqlTran;
                int anaid = Convert.ToInt32(cmd2.ExecuteScalar());


                // cmd3 and cmd4 declare their parameters once; only the values change for each
                // label in the loop.
                cmd3.Connection = con;
                cmd3.Parameters.Add("@obje", System.Data.SqlDbType.VarChar);
                cmd3.Parameters.Add("@anaid", System.Data.SqlDbType.Int);


                cmd4.Connection = con;
                cmd4.Parameters.Add("@baslik", System.Data.SqlDbType.VarChar);
                cmd4.Parameters.Add("@deger", System.Data.SqlDbType.VarChar);
                cmd4.Parameters.Add("@anaid", System.Data.SqlDbType.Int);


                // Each Label is turned into a slash-separated string: name/Y/X/width/height/font
                // size/alignment/style/Tag. For example, a bold, left-aligned label urun_adi at X
                // 10, Y 40, 100 x 20, size 10 gives "urun_adi/40/10/100/20/10/l/k/" followed by
                // its Tag text.
                if (pictureBox1.Controls.Count > 0)
                {
                    foreach (Control ceva in pictureBox1.Controls)
                    {
                        if (ceva is Label)
                        {
                            Label cevatemp = ceva as Label;

                            string temp_isim = cevatemp.Name.ToString();
                            int temp_top = cevatemp.Location.Y;
                            int temp_soldangirinti = cevatemp.Location.X;
                            int temp_genislik = cevatemp.Width;
                            int temp_yukseklik = cevatemp.Height;
                            // Font.Size.ToString uses the current culture, so a size of 10.5 is
                            // written with that culture's decimal separator.
                            string temp_fontboyut = cevatemp.Font.Size.ToString();
                            string temp_yatayhiza = null;
                            string temp_stil = null;
                            string temp_tasmaengeli = "";

                            

                            // Only Bold and Regular get a code, and only the three Middle
                            // alignments get r, l or c. Any other value leaves the variable null,
                            // which joins into the string as an empty segment.
                            if (cevatemp.Font.Style.ToString() == "Bold") temp_stil = "k";
                            else if (cevatemp.Font.Style.ToString() == "Regular") temp_stil = "n";

                            if (cevatemp.TextAlign.ToString() == "MiddleRight") temp_yatayhiza = "r";
                            else if (cevatemp.TextAlign.ToString() == "MiddleLeft") temp_yatayhiza = "l";
                            else if (cevatemp.TextAlign.ToString() == "MiddleCenter") temp_yatayhiza = "c";


                            // The label's Tag text becomes the last segment of the stored string.
                            temp_tasmaengeli = cevatemp.Tag.ToString();

                            string temp_deger = temp_isim + "/" + temp_top + "/" + temp_soldangirinti + "/" + temp_genislik + "/" + temp_yukseklik + "/" + temp_fontboyut + "/" + temp_yatayhiza + "/" + temp_stil + "/" + temp_tasmaengeli;


                            // Labels whose names start with "bas_", the snapped "bas_sat" ones
                            // included, go to yazdirayar2det2 together with their visible Text as
                            // deger. All other labels go to yazdirayar2det with only the
                            // serialized string.
                            if (cevatemp.Name.ToString().Substring(0, 4) != "bas_")
                            {
                                cmd3.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                                cmd3.Parameters["@obje"].Value = temp_deger;
                                cmd3.Parameters["@anaid"].Value = anaid;
                                cmd3.Transaction = sqlTran;
                                cmd3.ExecuteNonQuery();
                            }

                            

                            if (cevatemp.Name.ToString().Substring(0, 4) == "bas_")
                            {
                                cmd4.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                                cmd4.Parameters["@baslik"].Value = temp_deger;
                                cmd4.Parameters["@deger"].Value = cevatemp.Text.ToString();
                                cmd4.Parameters["@anaid"].Value = anaid;
                                cmd4.Transaction = sqlTran;
                                cmd4.ExecuteNonQuery();
                            }
                        }
                    }
                }


                // In edit mode, the new header and its children are inserted first. Then the old
                // header and its child rows are deleted by the current grid row's id, so an edited
                // layout gets a new id instead of being updated in place.
                if (menudeg == 2)
                {
                    cmd5.Connection = con;
                    cmd5.CommandText = "delete from yazdirayar2 where id = @id";
                    cmd5.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    cmd5.Transaction = sqlTran;
                    cmd5.ExecuteNonQuery();

                    cmd6.Connection = con;
                    cmd6.CommandText = "delete from yazdirayar2det where anaid = @anaid";
                    cmd6.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    cmd6.Transaction = sqlTran;
                    cmd6.ExecuteNonQuery();

                    cmd7.Connection = con;
                    cmd7.CommandText = "delete from yazdirayar2det2 where anaid = @anaid";
                    cmd7.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    cmd7.Transaction = sqlTran;
                    cmd7.ExecuteNonQuery();
                }


                // Commit comes before the commands and the transaction are disposed and the
                // connection is closed.
                sqlTran.Commit();
                cmd.Dispose();
                cmd2.Dispose();
                cmd3.Dispose();
                cmd4.Dispose();
                cmd5.Dispose();
                cmd6.Dispose();
                cmd7.Dispose();
                sqlTran.Dispose();
                con.Close();
            }
            catch (Exception ex)
            {
                cmd.Dispose();
                cmd2.Dispose();
                cmd3.Dispose();
                cmd4.Dispose();
                cmd5.Dispose();
                cmd6.Dispose();
                cmd7.Dispose();
                sqlTran.Dispose();
                con.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only after a successful commit are the records reloaded and the editor closed back
            // to the start panel.
            sorgu();

            button_menudencik_Click(sender, e);


            Cursor.Current = Cursors.Default;

        }

        
        /// <summary>
        /// When left empty, an indent box falls back to "0", so the save handler's
        /// Convert.ToDecimal gets a number.
        /// </summary>
        private void textBox_soldangirinti_Leave(object sender, EventArgs e)
        {
            if (textBox_soldangirinti.Text == "") textBox_soldangirinti.Text = "0";
        }
        private void textBox_usttengirinti_Leave(object sender, EventArgs e)
        {
            if (textBox_usttengirinti.Text == "") textBox_usttengirinti.Text = "0";
        }


        /// <summary>
        /// On leaving the box, the width falls back to genislik_deg, the value saved on Enter, in
        /// four cases: it is empty, numaraSifirdanBuyuk does not return 1, it is above 500, or it
        /// is below 20. Entering with 210 and typing 600 restores 210.
        /// </summary>
        private void textBox_genislik_Leave(object sender, EventArgs e)
        {
            if (textBox_genislik.Text == "") textBox_genislik.Text = genislik_deg.ToString();

            if (Zalsatia.numaraSifirdanBuyuk(textBox_genislik.Text) != 1) textBox_genislik.Text = genislik_deg.ToString();

            if (Zalsatia.decimalZorla(textBox_genislik.Text) > 500) textBox_genislik.Text = genislik_deg.ToString();
            if (Zalsatia.decimalZorla(textBox_genislik.Text) < 20) textBox_genislik.Text = genislik_deg.ToString();
            // If the text contains the culture's currency decimal separator, it is rounded to one
            // decimal, so 210.26 becomes 210.3. The preview width then follows the result.
            if (textBox_genislik.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()) != -1) textBox_genislik.Text = Math.Round(Convert.ToDecimal(textBox_genislik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
        }

        /// <summary>
        /// Remembers the width on Enter as the fallback for Leave. A value that decimalZorla turns
        /// into 0, such as an empty box, is replaced by 210.
        /// </summary>
        private void textBox_genislik_Enter(object sender, EventArgs e)
        {
            genislik_deg = Zalsatia.decimalZorla(textBox_genislik.Text);
            if (genislik_deg == 0) genislik_deg = 210;
        }




    }
}
