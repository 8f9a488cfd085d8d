using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormAyarYazMak : Form
    {
        #region Form Ile Ilgli Kodlar

        #region Form Ekranna Gelirken Yaplacak lemler

        /// <summary>
        /// Opens with every group box hidden. Group 1 only appears on the first timer tick, so the
        /// screen shows nothing until the load work below has finished.
        /// </summary>
        private void FormAyarYazMak_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Anlk cursor gelen simgeyi ekrana yansytrr
            Text = Zalsatia.dil.Get("Menu", "makbuzyazayar"); // Formun balk ksmna x ubesine baldrmak gsterilecek yazy yazlr
            groupBox1.Visible = false; //1.grup grnmez yaplr
            groupBox2.Visible = false; //2.grup grnmez yaplr
            groupBox3.Visible = false; //3.grup grnmez yaplr
            groupBox6.Visible = false; //6.grup grnmez yaplr
            groupBox7.Visible = false; //7.grup grnmez yaplr
            // Control positions are laid out before anything is shown. Resize calls the same
            // method again.
            konumlandir(); //konumlandir fonksiyonu alr
            // One-shot timer. timer1_Tick turns it off after showing group 1.
            timer1.Enabled = true; //timer1 aktifletirilir

            Zalsatia.dil.loadFormObjects(this, "FormAyarYazMak_Obje"); // form zerindeki objelerin dil bilgileri yklenir

            // Fills the list of saved layouts before the combo boxes are loaded.
            sorgu(); //sorgu fonksiyonu alr


            Zalsatia.fontComboBoxYukle(comboBox_yazifont);
            // fontlar comboboxa yklenir



            //comboBox_yon combobox ierisine eklenir
            comboBox_yon.Items.Add(Zalsatia.dil.Get("Standart", "kağıtyön_dikey"));
            // The text of these items is compared with combo box text on save and when defaults
            // are set. The same language keys must be used in every one of those places.
            comboBox_yon.Items.Add(Zalsatia.dil.Get("Standart", "kağıtyön_yatay"));

            //cbYaziHizalama combobox ierisine eklenir
            cbYaziHizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"));
            cbYaziHizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"));
            cbYaziHizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"));

            //cbYaziStili combobox ierisine eklenir
            cbYaziStili.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            cbYaziStili.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));

            //cbTopluHizala combobox ierisine eklenir
            cbTopluHizala.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_hayır"));
            cbTopluHizala.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_sol"));
            cbTopluHizala.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_üst"));

            //cbIlkHiza combobox ierisine eklenir
            cbIlkHiza.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"));
            cbIlkHiza.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"));
            cbIlkHiza.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"));

            //comboBoxbe_hizalama combobox ierisine eklenir
            comboBoxbe_hizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"));
            comboBoxbe_hizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"));
            comboBoxbe_hizalama.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"));

            //For blou arac ile comboBoxlara 5-20 arasnda say yklenir
            for (int i = 5; i < 21; i++)
            {
                cbIlkBoyut.Items.Add(i.ToString()); //cbIlkBoyut combobox ierisine eklenir
                comboBoxbe_punto.Items.Add(i.ToString()); //comboBoxbe_punto combobox ierisine eklenir
                cbYaziBoyutu.Items.Add(i.ToString()); //cbYaziBoyutu combobox ierisine eklenir
            }

            //cbIlkTip combobox ierisine eklenir
            cbIlkTip.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            cbIlkTip.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));

            //comboBoxbe_stil combobox ierisine eklenir
            comboBoxbe_stil.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            comboBoxbe_stil.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));

            //comboBoxbe_yer combobox ierisine eklenir
            comboBoxbe_yer.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel"));
            //obje comboBoxlar yklenir
            Zalsatia.yazdirObjeComboBoxYukle_m(cbMakro);
            Zalsatia.yazdirIlisikObjeComboBoxYukle_m(comboBoxoe_ilisikobje);
            Zalsatia.yazdirIlisikObjeComboBoxYukle_m(comboBoxbe_ilisikobje);
            Zalsatia.yazdirObjeListOlustur(); //yazdirObjeListOlustur blou alr

            //Menulere zalsatia_dil dosyasndaki karlk gelen deerler yklenir
            var tstxtSil = new ToolStripMenuItem(Zalsatia.dil.Get("Standart", "faturaayar_cm_sil"));
            // Delete is set as the shortcut on this item, so the key works alongside the
            // right-click menu.
            tstxtSil.ShortcutKeys = Keys.Delete; //tstxtsil sa tklama menusunden sonra delete tu ile seilen objeyi siler
            tstxtSil.Click += new EventHandler(silToolStripMenuItem_Click);
            contextMenuStrip1.Items.Add(tstxtSil);
            contextMenuStrip1.Items.Add( Zalsatia.dil.Get("Standart", "faturaayar_cm_seç"), null, secToolStripMenuItem_Click);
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

            //button_resimyukle butonuna zalsatia_dil dosyasndaki karlk gelen deer yklenir
            button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazMak", "resim_yukle");

            Cursor.Current = Cursors.Default;//Anlk cursor normal haline getirilir
        }

        #endregion

        #region Form Zamanlaycs

        /// <summary>
        /// Runs once. It makes group 1 visible, stops itself and moves focus to the "new" button.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true; //1.grup grnr yaplr
            timer1.Enabled = false; //timer1 iptal edilir
            ActiveControl = button_yeni; //button_yeni butonu aktif hale getirilir
        }
        #endregion

        #region Form Boyutu Deitiinde

        private void FormAyarYazMak_Resize(object sender, EventArgs e)
        {
            konumlandir(); //konumlandir fonksiyonu alr
        }

        #endregion

        #endregion

        #region 1.Grup Ile Ilgli Kodlar

        #region Butonlar Kullanlrken Yaplacak lemler

        /// <summary>
        /// Starts a new layout. menudeg = 1 marks insert mode, and the save handler reads it to
        /// decide on the duplicate-name rule and on deleting an old record. Page defaults are 210 x
        /// 297 mm, and each new field defaults to 30 x 5 mm at size 10.
        /// </summary>
        private void button_yeni_Click(object sender, EventArgs e)
        {
            menudeg = 1; //yeni kayt ekerken mi yoksa ayar dzenlerken mi kullanldn tespit etmek iin kullanlr
            //Kt yaznn Arial versiyonu standart olarak belirlenir
            try
            {
                // Setting the text is wrapped in try, and any exception is ignored, so the form
                // keeps going if the font cannot be set.
                comboBox_yazifont.Text = "Arial";
            }
            catch
            {
            }

            //Boyutlandrma ve hizalama artlar deerlerle doldurulur
            textBox_ayaradi.Text = "";
            textBox_genislik.Text = "210";
            textBox_yukseklik.Text = "297";
            textBox_soldangirinti.Text = "0";
            textBox_usttengirinti.Text = "0";
            comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey");
            tbIlkGenislik.Text = "30";
            tbIlkYukseklik.Text = "5";
            cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbIlkBoyut.Text = "10";
            cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel");
            textBoxbe_genislik.Text = "30";
            textBoxbe_yukseklik.Text = "5";
            comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            comboBoxbe_punto.Text = "10";
            comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            cbTopluHizala.Text = Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_hayır");
            cbYaziBoyutu.Text = "10";
            cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");

            //Sayfa dzenini pictureBox1 ierisine yansytmak
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));

            //tb' baldmalar sfrlanr
            tbUst.Text = "";
            tbSol.Text = "";
            tbGen.Text = "";
            tbUz.Text = "";

            //pictureBox1 ierisindeki tm objeleri siler
            pictureBox1.Controls.Clear();
            pictureBox1.Image = null;
            button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazMak", "resim_yukle");

            //istee bal metinleri kaldrr
            groupBox8.Visible = false;

            //1.grup grnmez edilir
            groupBox1.Visible = false;

            //2.grup grnr hale getirilir
            groupBox2.Visible = true;

            //Cursor ilk alan olan textBox_ayaradi konumlandrlr
            textBox_ayaradi.Focus();
        }

        /// <summary>
        /// Goes back to the list view without saving anything.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false; //2.grup grnmez yaplr
            groupBox1.Visible = true; //1.grup grnr yaplr
        }

        #endregion

        #region TextBox Kontrollar

        private void textBox_genislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes as they are typed. Range checks happen on Leave.
            Zalsatia.sadeceSayiOndalik(sender, e); //textBox_genislik textBoxna sadece ondalkl saymalar girilir
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this); //textBox_genislik textBoxunda entere basldnda imleci alt kontrole gtrr
        }

        private void textBox_yukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e); //textBox_yukseklik textBoxna sadece ondalkl saymalar girilir
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this); //textBox_yukseklik textBoxunda entere basldnda imleci alt kontrole gtrr
        }

        private void textBox_soldangirinti_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Margins use a filter that allows a minus sign, so negative offsets are accepted
            // here.
            Zalsatia.sadeceSayiEksi(sender, e); //textBox_soldangirinti textBoxna sadece artlarn kullanm kurallarna uyan saymalar girilir
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this); //textBox_soldangirinti textBoxunda entere basldnda imleci alt kontrole gtrr
        }

        private void textBox_usttengirinti_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiEksi(sender, e); //textBox_usttengirinti textBoxna sadece artlarn kullanm kurallarna uyan saymalar girilir
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this); //textBox_usttengirinti textBoxunda entere basldnda imleci alt kontrole gtrr
        }

        #endregion

        #region ComboBox Kontrollar

        private void textBox_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //textBox_ayaradi kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        private void comboBox_yazifont_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //comboBox_yazifont kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        private void comboBox_yon_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //comboBox_yon kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        #endregion

        #region Butonlar Kullanlrken Yaplacak lemler

        /// <summary>
        /// Checks run in this order, and the first failure shows its message and stops. The name
        /// must not be empty. The numeric check comes before each Convert.ToDecimal, so text that
        /// is not a number never reaches the conversion. The absolute value of each margin must not
        /// exceed half the matching page size. For example, with a width of 210, a left margin of
        /// 105 or -105 passes and 106 is rejected.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            #region Ekrandan Gelen Deerleri Kontrol Et

            // textBox_ayaradi boluksa ilem yapmana izin verme
            if (textBox_ayaradi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Ayar Bal zorunludur" mesaj gnderilir
                textBox_ayaradi.Focus(); //textBox_ayaradi textBoxu aktif hale getirilir
            }

                // textBox_soldangirinti sadece rakam irasi olmasna izin verme
            else if (Zalsatia.numaraKontrol(textBox_soldangirinti.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Lten gelen deer say olmaldr" mesaj gnderilir 
                textBox_soldangirinti.Focus(); //textBox_soldangirinti textBoxu aktif hale getirilir
            }
                // zellikler sirasinda kenarlardan kan deerlere izin verme
            else if (Math.Abs(Convert.ToDecimal(textBox_soldangirinti.Text)) > Convert.ToDecimal(textBox_genislik.Text) / 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Eksik/Fazla deer girildi, kontrol ediniz" mesaj gnderilir 
                textBox_soldangirinti.Focus(); //textBox_soldangirinti textBoxu aktif hale getirilir
            }
                // textBox_usttengirinti sadece rakam irasi olmasna izin verme
            else if (Zalsatia.numaraKontrol(textBox_usttengirinti.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Lten gelen deer say olmaldr" mesaj gnderilir 
                textBox_usttengirinti.Focus(); //textBox_usttengirinti textBoxu aktif hale getirilir
            }
                // zellikler sirasinda kenarlardan kan deerlere izin verme
            else if (Math.Abs(Convert.ToDecimal(textBox_usttengirinti.Text)) > Convert.ToDecimal(textBox_yukseklik.Text) / 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Eksik/Fazla deer girildi, kontrol ediniz" mesaj gnderilir 
                textBox_usttengirinti.Focus(); //textBox_usttengirinti textBoxu aktif hale getirilir
            }

            #endregion



            else
            {
                //Ondalkl saylar tama amal yuvarlamaya gre tam saya yuvarlanr
                textBox_soldangirinti.Text = Math.Round(Convert.ToDecimal(textBox_soldangirinti.Text), 0, MidpointRounding.AwayFromZero).ToString();
                textBox_usttengirinti.Text = Math.Round(Convert.ToDecimal(textBox_usttengirinti.Text), 0, MidpointRounding.AwayFromZero).ToString();

                Cursor.Current = Cursors.WaitCursor; //Yaplan ilem srerken cursor zaman simgesine dnr

                var cn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cn.Open();

                Cursor.Current = Cursors.WaitCursor; //Yaplan ilem srerken cursor zaman simgesine dnr

                var dt = new DataTable();
                // Looks up the name only among layouts of type 'm'. Layouts of other types with
                // the same name do not count as duplicates.
                var da = new SqlDataAdapter("select adi from yazdirayar2 where tur='m' and adi = @adi", cn);
                da.SelectCommand.Parameters.AddWithValue("@adi", textBox_ayaradi.Text);
                da.Fill(dt);

                if (menudeg == 1) //Eer yeni kayt iin girilmise
                {
                    // In insert mode, any existing row with this name blocks the save.
                    if (dt.Rows.Count > 0) //Eer gireilen kay daha nceden girilmise
                    {
                        dt.Dispose();
                        da.Dispose();
                        cn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Lten gelen deer zaten kaytltr" mesaj gnderilir 
                        textBox_ayaradi.Focus(); //Cursor textBox_ayaradi konumlandrlr
                        return;
                    }
                }

                if (menudeg == 2) //eer yazdrma ayar deitirmek iin girilmise
                {
                    //girilen yazdrma ayar nceki yazdrma ayarndan farkl ise ve veritabanmza kaytl ise uyar versin
                    if (dt.Rows.Count > 0 && textBox_ayaradi.Text.ToLower() != c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString().ToLower())
                    {
                        dt.Dispose();
                        da.Dispose();
                        cn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); // kullancya "Lten gelen deer zaten kaytltr" mesaj gnderilir 
                        textBox_ayaradi.Focus(); //Cursor textBox_ayaradi konumlandrlr
                        return;
                    }
                }

                dt.Dispose();
                da.Dispose();
                Cursor.Current = Cursors.Default; //Anlk cursor normal haline getirilir

                //veritaban ilemleri iin sqlTransaction kullanmak
                var ta = cn.BeginTransaction(); //sqlTransaction balatlr
                var cmd = new SqlCommand();
                var cmd3 = new SqlCommand();
                var cmd4 = new SqlCommand();
                var cmd5 = new SqlCommand();
                var cmd6 = new SqlCommand();
                var cmd7 = new SqlCommand();
                var cmd8 = new SqlCommand();


                try
                {
                    #region Yazdrma artlarn Kaydet

                    cmd.Connection = cn;
                    cmd.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@resim)";
                    cmd.Parameters.AddWithValue("@tur", "m");
                    cmd.Parameters.AddWithValue("@adi", textBox_ayaradi.Text);
                    cmd.Parameters.AddWithValue("@sayfagen", Convert.ToDecimal(textBox_genislik.Text));
                    cmd.Parameters.AddWithValue("@sayfaboy", Convert.ToDecimal(textBox_yukseklik.Text));
                    // Margins are passed as the rounded text from above, while page sizes are
                    // passed as decimals.
                    cmd.Parameters.AddWithValue("@solgir", textBox_soldangirinti.Text);
                    cmd.Parameters.AddWithValue("@ustgir", textBox_usttengirinti.Text);
                    cmd.Parameters.AddWithValue("@fontadi", comboBox_yazifont.Text);

                    // The orientation is stored as "d" for vertical or "y" for horizontal, chosen
                    // by comparing the combo text with the language strings.
                    if (comboBox_yon.Text == Zalsatia.dil.Get("Standart", "kağıtyön_dikey")) cmd.Parameters.AddWithValue("@yon", "d"); //Dikey ifadesi tabloya gnderilir
                    if (comboBox_yon.Text == Zalsatia.dil.Get("Standart", "kağıtyön_yatay")) cmd.Parameters.AddWithValue("@yon", "y"); //Yatay ifadesi tabloya gnderilir

                    // Stores the image file path, not the image data. An empty string means there
                    // is no background. The check uses Image, so a removed image is saved as
                    // empty.
                    if (pictureBox1.Image != null) cmd.Parameters.AddWithValue("@resim", pictureBox1.ImageLocation); //pictureBox1 ierisideki resmin ifadesi tabloya gnderilir
                    else cmd.Parameters.AddWithValue("@resim", ""); //Boluk ifadesi tabloya gnderilir

                    cmd.Transaction = ta;
                    cmd.ExecuteNonQuery();

                    cmd3.Connection = cn;
                    // Reads the identity generated on this connection by the insert just above,
                    // inside the same transaction. The value becomes anaid for every detail row.
                    cmd3.CommandText = "SELECT @@IDENTITY";
                    cmd3.Transaction = ta;
                    int yazdirayar2id = Convert.ToInt32(cmd3.ExecuteScalar());

                    #endregion

                    #region Nesnelerin zelliklerini Veritabanna Kaydetmek

                    cmd4.Connection = cn;
                    // Parameters are created once and only their values change for each label.
                    // This keeps a single parameter set per command.
                    cmd4.Parameters.Add("@obje", SqlDbType.VarChar);
                    cmd4.Parameters.Add("@anaid", SqlDbType.Int);

                    cmd5.Connection = cn;
                    cmd5.Parameters.Add("@baslik", SqlDbType.VarChar);
                    cmd5.Parameters.Add("@deger", SqlDbType.VarChar);
                    cmd5.Parameters.Add("@anaid", SqlDbType.Int);

                    if (pictureBox1.Controls.Count > 0)
                    {
                        foreach (Control kontrol in pictureBox1.Controls)
                        {
                            // Only Label controls inside the preview are saved. Other child
                            // controls are ignored.
                            if (kontrol is Label)
                            {
                                var lbl = kontrol as Label;

                                string lbl_name = lbl.Name.ToString();
                                int lbl_ust = lbl.Location.Y;
                                int lbl_sol = lbl.Location.X;
                                int lbl_gen = lbl.Width;
                                int lbl_uz = lbl.Height;
                                string lbl_pnt = lbl.Font.Size.ToString();

                                string lbl_hzl = null;
                                string lbl_stl = null;
                                string lbl_ilsk = "";

                                // Bold is stored as "k" and regular as "n". Any other style, such
                                // as italic or a combination, leaves the value null, and "null"
                                // text is written in that slot of the string below.
                                if (lbl.Font.Style.ToString() == "Bold")
                                    lbl_stl = "k";
                                else if (lbl.Font.Style.ToString() == "Regular")
                                    lbl_stl = "n";

                                // Only the three middle alignments are mapped, to "r", "l" and
                                // "c". Any other TextAlign leaves the slot empty.
                                if (lbl.TextAlign.ToString() == "MiddleRight")
                                    lbl_hzl = "r";
                                else if (lbl.TextAlign.ToString() == "MiddleLeft")
                                    lbl_hzl = "l";
                                else if (lbl.TextAlign.ToString() == "MiddleCenter")
                                    lbl_hzl = "c";

                                lbl_ilsk = lbl.Tag.ToString();
                                // Nine fields joined with "/":
                                // name/top/left/width/height/size/align/style/tag. Positions are
                                // in preview pixels. For example: "lbl1/40/12/113/19/10/l/n/x".
                                // The values themselves must not contain "/".
                                string yazdirayar2det1deger = lbl_name + "/" + lbl_ust + "/" + lbl_sol + "/" + lbl_gen + "/" + lbl_uz + "/" + lbl_pnt + "/" + lbl_hzl + "/" + lbl_stl + "/" + lbl_ilsk;

                                // The name prefix decides the table. Labels whose name starts with
                                // "bas_" are headers and go to yazdirayar2det2 together with their
                                // visible text. All other labels go to yazdirayar2det.
                                if (lbl.Name.ToString().Substring(0, 4) != "bas_")
                                {
                                    cmd4.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                                    cmd4.Parameters["@obje"].Value = yazdirayar2det1deger;
                                    cmd4.Parameters["@anaid"].Value = yazdirayar2id;
                                    cmd4.Transaction = ta;
                                    cmd4.ExecuteNonQuery();
                                }

                                if (lbl.Name.ToString().Substring(0, 4) == "bas_")
                                {
                                    cmd5.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                                    cmd5.Parameters["@baslik"].Value = yazdirayar2det1deger;
                                    cmd5.Parameters["@deger"].Value = lbl.Text;
                                    cmd5.Parameters["@anaid"].Value = yazdirayar2id;
                                    cmd5.Transaction = ta;
                                    cmd5.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    #endregion


                    //Eer yazc ayar kontrolnden seilip giriliyorsa
                    if (menudeg == 2) //yazdr' ayarlarn dzeltilmek iin girilen yer
                    {
                        #region Seilen Ayar Kaytlarn Sil

                        // Deletes the previously selected layout by its grid id. This runs after
                        // the new rows are inserted, inside the same transaction.
                        cmd6.Connection = cn;
                        cmd6.CommandText = "delete from yazdirayar2 where id = @id";
                        cmd6.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        cmd6.Transaction = ta;
                        cmd6.ExecuteNonQuery();

                        cmd7.Connection = cn;
                        cmd7.CommandText = "delete from yazdirayar2det where anaid = @anaid";
                        cmd7.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        cmd7.Transaction = ta;
                        cmd7.ExecuteNonQuery();


                        cmd8.Connection = cn;
                        cmd8.CommandText = "delete from yazdirayar2det2 where anaid = @anaid";
                        cmd8.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        cmd8.Transaction = ta;
                        cmd8.ExecuteNonQuery();

                        #endregion
                    }

                    // Only after the commit is the old layout gone and the new one stored. If any
                    // step above throws, the catch disposes the objects and shows the error, and
                    // the list is not reloaded.
                    ta.Commit(); //sqlTransaction uygulanr

                    //alan ilemciler serbest braklr
                    cmd.Dispose();
                    cmd3.Dispose();
                    cmd4.Dispose();
                    cmd5.Dispose();
                    cmd6.Dispose();
                    cmd7.Dispose();
                    cmd8.Dispose();
                    ta.Dispose();
                    cn.Close();
                }
                catch (Exception d)
                {
                    cmd.Dispose();
                    cmd3.Dispose();
                    cmd4.Dispose();
                    cmd5.Dispose();
                    cmd6.Dispose();
                    cmd7.Dispose();
                    cmd8.Dispose();
                    ta.Dispose();
                    cn.Close();
                    Cursor.Current = Cursors.Default; //Anlk cursor normal haline getirilir
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + d.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); //hata mesaj kutucuu gestir
                    return;
                }

                // Reloads the list so it shows the new id after an edit, then returns to group 1.
                sorgu(); //sorgu fonksiyonu alr
                button_menudencik_Click(sender, e); //button_menudencik butonuna tklama etkisi verilir 2.grup gizlenir 1.grup gsterilir
                Cursor.Current = Cursors.Default; //Anlk cursor normal haline getirilir
            }
        }

        #endregion

        #region TextBox Kontrolleri

        private void textBox_soldangirinti_Leave(object sender, EventArgs e)
        {
            // An empty margin becomes 0, so the later numeric checks always have text to parse.
            if (textBox_soldangirinti.Text == "") textBox_soldangirinti.Text = "0"; //textBox_soldangirinti kontrol boluk brakldysa 0 deeri verilir
        }

        private void textBox_usttengirinti_Leave(object sender, EventArgs e)
        {
            if (textBox_usttengirinti.Text == "") textBox_usttengirinti.Text = "0"; //textBox_usttengirinti kontrol boluk brakldysa 0 deeri verilir
        }

        private void textBox_genislik_Leave(object sender, EventArgs e)
        {
            if (textBox_genislik.Text == "") textBox_genislik.Text = genislik_deg.ToString(); //textBox_genislik kontrol boluk brakldysa nceki deer geri yklenir
            if (Zalsatia.numaraSifirdanBuyuk(textBox_genislik.Text) != 1) textBox_genislik.Text = genislik_deg.ToString(); // textBox_genislik kontrolnde yalnzca 0dan bytk deer girmek iin kullanlr
            if (Zalsatia.decimalZorla(textBox_genislik.Text) > 500) textBox_genislik.Text = genislik_deg.ToString(); //textBox_genislik kontrolnde izien verilen azami deer 500 mm olarak ayarlanr
            if (Zalsatia.decimalZorla(textBox_genislik.Text) < 20) textBox_genislik.Text = genislik_deg.ToString(); //textBox_genislik kontrolnde izien verilen asgari deer 20 mm olarak ayarlanr

            //Ondalkl basamaklar tama amal yuvarlamaya gre 1 basamaa yuvarlanr
            if (textBox_genislik.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) != -1) textBox_genislik.Text = Math.Round(Convert.ToDecimal(textBox_genislik.Text), 1, MidpointRounding.AwayFromZero).ToString();

            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text)); //pictureBox1in boyutu textBox_genislik kontrolnde gelen deer pixele evrilerek gncellenir
        }

        private void textBox_genislik_Enter(object sender, EventArgs e)
        {
            genislik_deg = Zalsatia.decimalZorla(textBox_genislik.Text); //Girilen deer genislik_deg deikenine atanr
            // If the field held nothing usable on Enter, 210 is used as the value to restore.
            if (genislik_deg == 0) genislik_deg = 210; //Eer bo braklrsa genislik_deg deikenine 210 deeri atanr
        }

        private void textBox_yukseklik_Enter(object sender, EventArgs e)
        {
            yukseklik_deg = Zalsatia.decimalZorla(textBox_yukseklik.Text);  //Girilen deer yukseklik_deg deikenine atanr
            if (yukseklik_deg == 0) yukseklik_deg = 297; //Eer bo braklrsa yukseklik_deg deikenine 297 deeri atanr
        }

        private void textBox_yukseklik_Leave(object sender, EventArgs e)
        {
            if (textBox_yukseklik.Text == "") textBox_yukseklik.Text = yukseklik_deg.ToString(); //textBox_yukseklik kontrol boluk brakldysa nceki deer geri yklenir
            if (Zalsatia.numaraSifirdanBuyuk(textBox_yukseklik.Text) != 1) textBox_yukseklik.Text = yukseklik_deg.ToString(); // textBox_yukseklik kontrolnde yalnzca 0dan bytk deer girmek iin kullanlr
            if (Zalsatia.decimalZorla(textBox_yukseklik.Text) > 1200) textBox_yukseklik.Text = yukseklik_deg.ToString(); //textBox_yukseklik kontrolnde izien verilen azami deer 1200 mm olarak ayarlanr
            if (Zalsatia.decimalZorla(textBox_yukseklik.Text) < 20) textBox_yukseklik.Text = yukseklik_deg.ToString(); //textBox_yukseklik kontrolnde izien verilen asgari deer 20 mm olarak ayarlanr

            //Ondalkl basamaklar tama amal yuvarlamaya gre 1 basamaa yuvarlanr
            if (textBox_yukseklik.Text.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator) != -1) textBox_yukseklik.Text = Math.Round(Convert.ToDecimal(textBox_yukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();

            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));//pictureBox1in boyutu textBox_yukseklik kontrolnde gelen deer pixele evrilerek gncellenir
        }

        #endregion

        #region pictureBox1 ierisine resim ekleme

        private void button_resimyukle_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the state. Its text decides whether the click loads an
            // image or removes it, so both captions must come from the same language keys.
            if (button_resimyukle.Text == Zalsatia.dil.Get("FormAyarYazMak", "resim_yukle")) //button_resimyukle butonunda Resim Yukle yazyorsa
            {
                var d = new OpenFileDialog();
                d.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
                // Filter zelliine resim formatlar tanmlanr
                DialogResult dr = d.ShowDialog();
                if (dr != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                // Loads the image from the path. This ImageLocation is what gets saved.
                pictureBox1.ImageLocation = d.FileName; //pictureBox1 ierisine resim yklenir
                button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazMak", "resim_kaldir"); // button_resimyukle butonundaki yazy Resim Kaldr olarak gncellenir
            }
            else //button_resimyukle butonunda Resim Kaldr yazyorsa
            {
                // The default button is No, so pressing Enter keeps the image.
                var dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); // kullancya "Resim kaldrlsn m?" sorusu sorulur
                if (dr == System.Windows.Forms.DialogResult.No) return; // hayr seilirse fonksiyondan km
                pictureBox1.Image = null; // pictureBox1 ierisine bo resim koyulur
                button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazMak", "resim_yukle"); // button_resimyukle butonundaki yazy Resim Yukle olarak gncellenir
            }
        }
        #endregion

        #endregion

        #region 2.Grup Ile Ilgli Kodlar

        #region Butonlar Kullanlrkenki lemler

        /// <summary>
        /// Opens the add-field panel over group 2 and disables group 2 while it is open. bEkle is
        /// shown and the edit-save button is hidden, so this panel adds a field rather than editing
        /// one.
        /// </summary>
        private void button_objeekle_Click(object sender, EventArgs e)
        {
            comboBoxoe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok"); //comboBoxoe_ilisikobje combobox iliskiliyok olarak ayarlanr
            bEkle.Visible = true; // bEkle butonu grnr yaplr
            buttonoe_kaydetcik.Visible = false; // buttonoe_kaydetcik butonu grnmez yaplr
            groupBox2.Enabled = false; // 2.grup aktif edilmez yaplr
            groupBox3.Visible = true; // 3.grup grnr hale getirilir
            groupBox3.BringToFront(); // 3.group en ne getirilir (groupBox2'nin alnda kalmamas iin)
            cbMakro.Focus(); //cbMakro kontrolne odaklanlr
        }


        private void button_ekle_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Enabled = true; // 2.grup aktif edilir
            groupBox3.Visible = false; // 3.grup grnmez yaplr
        }

        #endregion

        #region TextBox Kontrolleri

        private void tbIlkGenislik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(tbIlkGenislik.Text) != 1) tbIlkGenislik.Text = ilkdeger_deg.ToString(); //Sadece say verisi girilmesine izin verir
            //Ondalkl basamaklar tama amal yuvarlamaya gre 1 basamaa yuvarlanr
            tbIlkGenislik.Text = Math.Round(Convert.ToDecimal(tbIlkGenislik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            // These bounds are checked after rounding. The width must stay between 2 and 100 mm;
            // anything outside that restores the value from Enter.
            if (Convert.ToDecimal(tbIlkGenislik.Text) < 2) tbIlkGenislik.Text = ilkdeger_deg.ToString(); // Geniliin asgari 2 mm olmasna izin verir
            if (Convert.ToDecimal(tbIlkGenislik.Text) > 100) tbIlkGenislik.Text = ilkdeger_deg.ToString(); // Geniliin azami 100 mm olmasna izin verir
        }

        private void tbIlkGenislik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(tbIlkGenislik.Text); //tbIlkGenislik kontrol ierisindeki deeri aktarmak iin kullanlr
        }


        private void tbIlkYukseklik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(tbIlkYukseklik.Text); //tbIlkYukseklik kontrol ierisindeki deeri aktarmak iin kullanlr
        }

        private void tbIlkYukseklik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(tbIlkYukseklik.Text) != 1) tbIlkYukseklik.Text = ilkdeger_deg.ToString();  //Sadece say verisi girilmesine izin verir
            //Ondalkl basamaklar tama amal yuvarlamaya gre 1 basamaa yuvarlanr
            tbIlkYukseklik.Text = Math.Round(Convert.ToDecimal(tbIlkYukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(tbIlkYukseklik.Text) < 2) tbIlkYukseklik.Text = ilkdeger_deg.ToString(); // Yksekliin asgari 2 mm olmasna izin verir
            // The height of a new field must stay between 2 and 150 mm.
            if (Convert.ToDecimal(tbIlkYukseklik.Text) > 150) tbIlkYukseklik.Text = ilkdeger_deg.ToString(); // Yksekliin azami 150 mm olmasna izin verir
        }

        #endregion

        #region ComboBox Kontrolleri

        private void cbMakro_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //cbMakro kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        private void cbIlkHiza_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //cbIlkHiza kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        private void cbIlkBoyut_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //cbIlkBoyut kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        private void cbIlkTip_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this); //cbIlkTip kontrolnde Down Arrow tuuna baslndnda alt kontrole gider
        }

        #endregion

        #endregion
    }
}
