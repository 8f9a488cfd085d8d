/*
 * Edits the barcode label layouts kept as type 'r' in the yazdirayar2 table of a local database.
 * On load the form fills its combo boxes with translated texts, and a timer shows the layout list
 * a tick later. The new-layout button sets menudeg to 1 and fills in defaults; menudeg 2 marks an
 * edit, and the save handler branches on it. Saving checks the name and indents, then in one
 * transaction writes a header row and one detail row per label on pictureBox1, routed by name
 * prefix to three detail tables. In edit mode it then deletes the old header and details by the id
 * of the current grid row. Leave handlers hold sizes in range by restoring the value saved on
 * Enter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.Net.Http.Headers;

using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Security.Cryptography;

namespace WeldaFen
{
    public partial class FormAyarYazBar : Form
    {
        /// <summary>
        /// Fills every combo from the language tables before any record is shown, so the texts that
        /// button_yeni_Click and the save handler compare against are already items.
        /// </summary>
        private void FormAyarYazBar_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "barkodyazayar");

            // All panels start hidden; timer1_Tick reveals the list panel after this handler has
            // run.
            groupBox1.Visible = false;
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBox6.Visible = false;
            groupBox7.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormAyarYazBar_Obje");

            sorgu();

            Zalsatia.fontComboBoxYukle(comboBox_yazifont);
            Zalsatia.barkodSembolojiComboBoxYukle(comboBox_semboloji);

            // Index 0 is the vertical item and index 1 the horizontal one. The save handler
            // matches the combo text against these same strings.
            comboBox_yon.Items.Add(Zalsatia.dil.Get("Standart", "kağıtyön_dikey"));
            comboBox_yon.Items.Add(Zalsatia.dil.Get("Standart", "kağıtyön_yatay"));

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

            // Sizes 5 to 20 inclusive, sixteen entries, shared by the first-line, header and text
            // size combos.
            for (int i = 5; i < 21; i++)
            {
                cbIlkBoyut.Items.Add(i.ToString());
                comboBoxbe_punto.Items.Add(i.ToString());
                cbYaziBoyutu.Items.Add(i.ToString());
            }

            cbIlkTip.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            cbIlkTip.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));

            comboBoxbe_stil.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"));
            comboBoxbe_stil.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"));

            comboBoxbe_yer.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel"));

            Zalsatia.yazdirObjeComboBoxYukle_r(cbMakro);
            Zalsatia.yazdirIlisikObjeComboBoxYukle_r(comboBoxoe_ilisikobje);
            Zalsatia.yazdirIlisikObjeComboBoxYukle_r(comboBoxbe_ilisikobje);

            Zalsatia.yazdirObjeListOlustur();

            // Built by hand rather than through Items.Add so that it can carry the Delete shortcut
            // key.
            ToolStripMenuItem silToolStripMenuItem = new ToolStripMenuItem(Zalsatia.dil.Get("Standart", "faturaayar_cm_sil"));
            silToolStripMenuItem.ShortcutKeys = Keys.Delete;
            silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);

            contextMenuStrip1.Items.Add(silToolStripMenuItem);
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_seç"), null, new EventHandler(secToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_bırak"), null, new EventHandler(seciliyiKaldirToolStripMenuItem_Click));
            // ToolStrip turns the text "-" into a separator instead of a clickable item.
            contextMenuStrip1.Items.Add("-");

            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_boyutkopya"), null, new EventHandler(boyutKopyalaToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_boyutyapış"), null, new EventHandler(boyutYapistirToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add("-");

            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_solkopya"), null, new EventHandler(solDegerKopyalaToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_solyapış"), null, new EventHandler(solDegerYapistirToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add("-");

            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_üstkopya"), null, new EventHandler(ustDegerKopyalaToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_üstyapış"), null, new EventHandler(ustDegerYapistirToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add("-");

            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_genkopya"), null, new EventHandler(genislikDegeriKopyalaToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_genyapış"), null, new EventHandler(genislikDegeriYapıştırToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add("-");

            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_yükkopya"), null, new EventHandler(uzunlukDegeriKopyalaToolStripMenuItem_Click));
            contextMenuStrip1.Items.Add(Zalsatia.dil.Get("Standart", "faturaayar_cm_yükyapış"), null, new EventHandler(uzunlukDegeriYapıştırToolStripMenuItem_Click));

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs once: it shows the list panel, turns itself off and puts focus on the new-layout
        /// button.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            this.ActiveControl = button_yeni;
        }

        private void FormAyarYazBar_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Resets the editor to a blank 80 x 40 layout and switches to the editor panel in
        /// new-record mode.
        /// </summary>
        private void button_yeni_Click(object sender, EventArgs e)
        {
            // 1 means new record; the save handler then rejects any name already present.
            menudeg = 1;

            // Any exception from setting the font is swallowed, so the rest of the reset still
            // runs.
            try
            { comboBox_yazifont.Text = "Arial"; }
            catch { }

            textBox_ayaradi.Text = "";
            textBox_genislik.Text = "80";
            textBox_yukseklik.Text = "40";
            textBox_soldangirinti.Text = "0";
            textBox_usttengirinti.Text = "0";
            comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey");
            comboBox_semboloji.Text = "Code_128_Auto";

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

            // The preview is sized from the millimetre fields, so 80 x 40 gives the canvas the
            // pixel size that cevir_mmtopixel returns for 80 and 40.
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));

            tbUst.Text = "";
            tbSol.Text = "";
            tbGen.Text = "";
            tbUz.Text = "";

            // Removes the label controls left from an earlier layout; the save handler stores
            // whatever labels remain here.
            pictureBox1.Controls.Clear();
            pictureBox1.Image = null;

            groupBox8.Visible = false;
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            textBox_ayaradi.Focus();
        }

        /// <summary>
        /// Returns from the editor to the list; also called after a successful save.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }

        private void textBox_genislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_yukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// The indent boxes use a different key filter from the size boxes, and the save check
        /// takes the absolute value of an indent, so negative indents pass.
        /// </summary>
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
        /// Checks the input, then saves the layout in one transaction; after a success it reloads
        /// and returns to the list.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, focusing the offending box.
            // An indent may be at most half the page size in either direction: width 80 accepts a
            // left indent of -40 to 40 and rejects 41.
            if (textBox_ayaradi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_ayaradi.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_soldangirinti.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_soldangirinti.Focus();
            }
            else if (Math.Abs(Convert.ToDecimal(textBox_soldangirinti.Text)) > Convert.ToDecimal(textBox_genislik.Text) / 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_soldangirinti.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_usttengirinti.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_usttengirinti.Focus();
            }
            else if (Math.Abs(Convert.ToDecimal(textBox_usttengirinti.Text)) > Convert.ToDecimal(textBox_yukseklik.Text) / 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_usttengirinti.Focus();
            }
            else
            {
                // Indents are stored as whole numbers, rounded away from zero: 2.5 becomes 3 and
                // -2.5 becomes -3.
                textBox_soldangirinti.Text = Math.Round(Convert.ToDecimal(textBox_soldangirinti.Text), 0, MidpointRounding.AwayFromZero).ToString();
                textBox_usttengirinti.Text = Math.Round(Convert.ToDecimal(textBox_usttengirinti.Text), 0, MidpointRounding.AwayFromZero).ToString();

                Cursor.Current = Cursors.WaitCursor;

                // Attaches tt_base0.mdf from the data folder beside the executable to the LocalDB
                // instance named in Zalsatia.instanceName.
                System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection1.Open();

                Cursor.Current = Cursors.WaitCursor;

                DataTable dt_aradi = new DataTable();
                // Looks up the entered name among barcode layouts only (tur='r'), to catch
                // duplicates before anything is written.
                System.Data.SqlClient.SqlDataAdapter da_aradi = new System.Data.SqlClient.SqlDataAdapter("select adi from yazdirayar2 where tur='r' and adi = @adi", sqlConnection1);
                da_aradi.SelectCommand.Parameters.AddWithValue("@adi", textBox_ayaradi.Text);
                da_aradi.Fill(dt_aradi);

                // In new mode any match is a duplicate; the connection is closed before the early
                // return.
                if (menudeg == 1)
                {
                    if (dt_aradi.Rows.Count > 0)
                    {
                        dt_aradi.Dispose();
                        da_aradi.Dispose();
                        sqlConnection1.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_ayaradi.Focus();
                        return;
                    }
                }

                if (menudeg == 2)
                {
                    // In edit mode a match is allowed only when it is the record being edited. The
                    // name is compared case-insensitively with the adi column of the current grid
                    // row, so keeping the old name passes the check.
                    if (dt_aradi.Rows.Count > 0 && textBox_ayaradi.Text.ToLower() != c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString().ToLower())
                    {
                        dt_aradi.Dispose();
                        da_aradi.Dispose();
                        sqlConnection1.Close();

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_ayaradi.Focus();
                        return;
                    }
                }

                dt_aradi.Dispose();
                da_aradi.Dispose();

                Cursor.Current = Cursors.Default;

                // Every insert and delete below joins this transaction, so a failure at any point
                // leaves the tables as they were.
                System.Data.SqlClient.SqlTransaction sqltrans = sqlConnection1.BeginTransaction();

                System.Data.SqlClient.SqlCommand sqlcomm1 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcommlast = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm2 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm3 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm4 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm5 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm6 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm7 = new System.Data.SqlClient.SqlCommand();
                System.Data.SqlClient.SqlCommand sqlcomm8 = new System.Data.SqlClient.SqlCommand();

                try
                {
                    sqlcomm1.Connection = sqlConnection1;
                    // Writes the header row first, because each detail row needs its id as anaid.
                    sqlcomm1.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim,semboloji) " +
                        "values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@resim,@semboloji)";

                    sqlcomm1.Parameters.AddWithValue("@tur", "r");
                    sqlcomm1.Parameters.AddWithValue("@adi", textBox_ayaradi.Text);
                    sqlcomm1.Parameters.AddWithValue("@sayfagen", textBox_genislik.Text);
                    sqlcomm1.Parameters.AddWithValue("@sayfaboy", textBox_yukseklik.Text);
                    sqlcomm1.Parameters.AddWithValue("@solgir", textBox_soldangirinti.Text);
                    sqlcomm1.Parameters.AddWithValue("@ustgir", textBox_usttengirinti.Text);
                    sqlcomm1.Parameters.AddWithValue("@fontadi", comboBox_yazifont.Text);
                    // The direction is stored as a one-letter code: d for the vertical item, y for
                    // the horizontal one.
                    if (comboBox_yon.Text == Zalsatia.dil.Get("Standart", "kağıtyön_dikey")) sqlcomm1.Parameters.AddWithValue("@yon", "d");
                    if (comboBox_yon.Text == Zalsatia.dil.Get("Standart", "kağıtyön_yatay")) sqlcomm1.Parameters.AddWithValue("@yon", "y");
                    // Stores the picture's ImageLocation when an image is shown, and an empty
                    // string when none is.
                    if (pictureBox1.Image != null) sqlcomm1.Parameters.AddWithValue("@resim", pictureBox1.ImageLocation);
                    else sqlcomm1.Parameters.AddWithValue("@resim", "");
                    sqlcomm1.Parameters.AddWithValue("@semboloji", comboBox_semboloji.Text);

                    sqlcomm1.Transaction = sqltrans;
                    sqlcomm1.ExecuteNonQuery();

                    sqlcommlast.Connection = sqlConnection1;
                    // @@IDENTITY gives the last identity value made on this connection, here the
                    // id of the header just inserted.
                    sqlcommlast.CommandText = "SELECT @@IDENTITY";
                    sqlcommlast.Transaction = sqltrans;
                    int id_last = Convert.ToInt32(sqlcommlast.ExecuteScalar());

                    sqlcomm2.Connection = sqlConnection1;
                    // The three detail commands declare their parameters once; the loop only sets
                    // the values for each label.
                    sqlcomm2.Parameters.Add("@obje", SqlDbType.VarChar);
                    sqlcomm2.Parameters.Add("@anaid", SqlDbType.Int);

                    sqlcomm3.Connection = sqlConnection1;
                    sqlcomm3.Parameters.Add("@baslik", SqlDbType.VarChar);
                    sqlcomm3.Parameters.Add("@deger", SqlDbType.VarChar);
                    sqlcomm3.Parameters.Add("@anaid", SqlDbType.Int);

                    sqlcomm4.Connection = sqlConnection1;
                    sqlcomm4.Parameters.Add("@resim", SqlDbType.VarChar);
                    sqlcomm4.Parameters.Add("@yol", SqlDbType.VarChar);
                    sqlcomm4.Parameters.Add("@anaid", SqlDbType.Int);

                    // Only Label children are stored; any other control on the canvas is skipped.
                    if (pictureBox1.Controls.Count > 0)
                    {
                        foreach (Control item in pictureBox1.Controls)
                        {
                            if (item is Label)
                            {
                                Label label = item as Label;

                                // Top is written before left. Sizes and positions are in pixels,
                                // not in the millimetres of the page fields.
                                string labelname = label.Name.ToString();
                                int labelust = label.Location.Y;
                                int labelsol = label.Location.X;
                                int labelgenislik = label.Width;
                                int labelyukseklik = label.Height;
                                string fonboyut = label.Font.Size.ToString();
                                string fonthiza = null;
                                string fonstil = null;
                                string tag = "";

                                // Only plain Bold and Regular map to codes. Any other style leaves
                                // fonstil null, which adds an empty part to the string.
                                if (label.Font.Style.ToString() == "Bold") fonstil = "k";
                                else if (label.Font.Style.ToString() == "Regular") fonstil = "n";

                                // Only the three middle alignments map to l, r and c; any other
                                // alignment gives an empty part.
                                if (label.TextAlign.ToString() == "MiddleRight") fonthiza = "r";
                                else if (label.TextAlign.ToString() == "MiddleLeft") fonthiza = "l";
                                else if (label.TextAlign.ToString() == "MiddleCenter") fonthiza = "c";

                                // Every label must carry a Tag, since ToString is called on it
                                // directly.
                                tag = label.Tag.ToString();

                                // Example: label bas_x at X 12, Y 30, size 100 x 20, font 10,
                                // MiddleLeft, Regular, tag T becomes
                                // "bas_x/30/12/100/20/10/l/n/T".
                                string objekayitadi = labelname + "/" + labelust + "/" + labelsol + "/" + labelgenislik +
                                    "/" + labelyukseklik + "/" + fonboyut + "/" + fonthiza + "/" + fonstil + "/" + tag;

                                // Routing by the first four characters of the name: bas_ goes to
                                // yazdirayar2det2, res_ to yazdirayar2det3, and all others to
                                // yazdirayar2det. A name shorter than four characters throws in
                                // Substring.
                                if (label.Name.ToString().Substring(0, 4) != "bas_" && label.Name.ToString().Substring(0, 4) != "res_")
                                {
                                    sqlcomm2.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                                    sqlcomm2.Parameters["@obje"].Value = objekayitadi;
                                    sqlcomm2.Parameters["@anaid"].Value = id_last;
                                    sqlcomm2.Transaction = sqltrans;
                                    sqlcomm2.ExecuteNonQuery();
                                }

                                // Header labels also store their visible text as deger.
                                if (label.Name.ToString().Substring(0, 4) == "bas_")
                                {
                                    sqlcomm3.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                                    sqlcomm3.Parameters["@baslik"].Value = objekayitadi;
                                    sqlcomm3.Parameters["@deger"].Value = label.Text;
                                    sqlcomm3.Parameters["@anaid"].Value = id_last;
                                    sqlcomm3.Transaction = sqltrans;
                                    sqlcomm3.ExecuteNonQuery();
                                }

                                if (label.Name.ToString().Substring(0, 4) == "res_")
                                {
                                    // An image label's tag must hold enough '/'-separated parts
                                    // that the split yields at least twelve entries. Entries 9 and
                                    // 10 are kept in the record, entry 11 (the rest, as a path may
                                    // hold '/' itself) is stored separately as the path, and the
                                    // label text is appended last. Fewer parts throws, and the whole
                                    // save rolls back.
                                    string[] pathSecilenResim = objekayitadi.Split(new[] { '/' }, 12);
                                    objekayitadi = pathSecilenResim[0] + "/" + pathSecilenResim[1] + "/" + pathSecilenResim[2] + "/" + pathSecilenResim[3] +
                                        "/" + pathSecilenResim[4] + "/" + pathSecilenResim[5] + "/" + pathSecilenResim[6] + "/" + pathSecilenResim[7] +
                                        "/" + pathSecilenResim[8] + "/" + pathSecilenResim[9] + "/" + pathSecilenResim[10] + "/" + label.Text;

                                    // The image record keeps the rebuilt string, and the path
                                    // split off from it goes to yol.
                                    sqlcomm4.CommandText = "insert into yazdirayar2det3 (resim,yol,anaid) values (@resim,@yol,@anaid)";
                                    sqlcomm4.Parameters["@resim"].Value = objekayitadi;
                                    sqlcomm4.Parameters["@yol"].Value = pathSecilenResim[11];
                                    sqlcomm4.Parameters["@anaid"].Value = id_last;
                                    sqlcomm4.Transaction = sqltrans;
                                    sqlcomm4.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // An edit is saved as a new record, and the old header and its detail rows are
                    // deleted afterwards. Each save therefore gives the layout a new id.
                    if (menudeg == 2)
                    {
                        sqlcomm5.Connection = sqlConnection1;
                        sqlcomm5.CommandText = "delete from yazdirayar2 where id = @id";
                        // The old id comes from the current grid row. The new rows carry id_last,
                        // so these deletes leave them untouched.
                        sqlcomm5.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        sqlcomm5.Transaction = sqltrans;
                        sqlcomm5.ExecuteNonQuery();

                        sqlcomm6.Connection = sqlConnection1;
                        sqlcomm6.CommandText = "delete from yazdirayar2det where anaid = @anaid";
                        sqlcomm6.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        sqlcomm6.Transaction = sqltrans;
                        sqlcomm6.ExecuteNonQuery();

                        sqlcomm7.Connection = sqlConnection1;
                        sqlcomm7.CommandText = "delete from yazdirayar2det2 where anaid = @anaid";
                        sqlcomm7.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        sqlcomm7.Transaction = sqltrans;
                        sqlcomm7.ExecuteNonQuery();

                        sqlcomm8.Connection = sqlConnection1;
                        sqlcomm8.CommandText = "delete from yazdirayar2det3 where anaid = @anaid";
                        sqlcomm8.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        sqlcomm8.Transaction = sqltrans;
                        sqlcomm8.ExecuteNonQuery();
                    }

                    // Nothing is stored until this commit; the commands and the connection are
                    // released only after it succeeds.
                    sqltrans.Commit();

                    sqlcomm1.Dispose();
                    sqlcommlast.Dispose();
                    sqlcomm2.Dispose();
                    sqlcomm3.Dispose();
                    sqlcomm4.Dispose();
                    sqlcomm5.Dispose();
                    sqlcomm6.Dispose();
                    sqlcomm7.Dispose();
                    sqlcomm8.Dispose();
                    sqltrans.Dispose();
                    sqlConnection1.Close();
                }
                catch (Exception ex)
                {
                    // Disposing the uncommitted transaction undoes every insert and delete above.
                    // The user then sees the error text, and the editor stays open with its
                    // contents.
                    sqlcomm1.Dispose();
                    sqlcommlast.Dispose();
                    sqlcomm2.Dispose();
                    sqlcomm3.Dispose();
                    sqlcomm4.Dispose();
                    sqlcomm5.Dispose();
                    sqlcomm6.Dispose();
                    sqlcomm7.Dispose();
                    sqlcomm8.Dispose();
                    sqltrans.Dispose();
                    sqlConnection1.Close();

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Runs the same sorgu call as the Load handler, after the commit, so the new or
                // changed layout shows when the list returns.
                sorgu();

                button_menudencik_Click(sender, e);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// An indent box left empty becomes 0, so the number checks on save get a value.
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
        /// Restores the value captured on Enter when the text is empty, not accepted by
        /// numaraSifirdanBuyuk, or outside 10 to 500. A kept value is rounded to a whole number,
        /// and the canvas width follows. Example: 4 reverts; 123.6 becomes 124.
        /// </summary>
        private void textBox_genislik_Leave(object sender, EventArgs e)
        {
            if (textBox_genislik.Text == "") textBox_genislik.Text = genislik_deg.ToString();
            if (Zalsatia.numaraSifirdanBuyuk(textBox_genislik.Text) != 1) textBox_genislik.Text = genislik_deg.ToString();

            // These range checks run after the restore, so they test the restored value when an
            // earlier check has already reverted the text.
            if (Zalsatia.decimalZorla(textBox_genislik.Text) > 500) textBox_genislik.Text = genislik_deg.ToString();
            if (Zalsatia.decimalZorla(textBox_genislik.Text) < 10) textBox_genislik.Text = genislik_deg.ToString();

            textBox_genislik.Text = Math.Round(Convert.ToDecimal(textBox_genislik.Text), 0, MidpointRounding.AwayFromZero).ToString();

            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
        }

        /// <summary>
        /// Captures the width before editing so Leave can revert to it. A value that decimalZorla
        /// turns into 0 falls back to 210.
        /// </summary>
        private void textBox_genislik_Enter(object sender, EventArgs e)
        {
            genislik_deg = Zalsatia.decimalZorla(textBox_genislik.Text);
            if (genislik_deg == 0) genislik_deg = 210;
        }

        /// <summary>
        /// Same as for width; a value of 0 falls back to 297.
        /// </summary>
        private void textBox_yukseklik_Enter(object sender, EventArgs e)
        {
            yukseklik_deg = Zalsatia.decimalZorla(textBox_yukseklik.Text);
            if (yukseklik_deg == 0) yukseklik_deg = 297;
        }

        /// <summary>
        /// Same rules as the width box, but the range is 10 to 1200 and the canvas height follows.
        /// </summary>
        private void textBox_yukseklik_Leave(object sender, EventArgs e)
        {
            if (textBox_yukseklik.Text == "") textBox_yukseklik.Text = yukseklik_deg.ToString();
            if (Zalsatia.numaraSifirdanBuyuk(textBox_yukseklik.Text) != 1) textBox_yukseklik.Text = yukseklik_deg.ToString();

            if (Zalsatia.decimalZorla(textBox_yukseklik.Text) > 1200) textBox_yukseklik.Text = yukseklik_deg.ToString();
            if (Zalsatia.decimalZorla(textBox_yukseklik.Text) < 10) textBox_yukseklik.Text = yukseklik_deg.ToString();

            textBox_yukseklik.Text = Math.Round(Convert.ToDecimal(textBox_yukseklik.Text), 0, MidpointRounding.AwayFromZero).ToString();

            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));
        }

        /// <summary>
        /// Opens the add-object panel over the editor in add mode. The Add button is shown and the
        /// object-save button is hidden, while the editor is disabled until the panel closes.
        /// </summary>
        private void button_objeekle_Click(object sender, EventArgs e)
        {
            comboBoxoe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");

            bEkle.Visible = true;
            buttonoe_kaydetcik.Visible = false;

            groupBox2.Enabled = false;
            groupBox3.Visible = true;
            groupBox3.BringToFront();

            cbMakro.Focus();
        }

        /// <summary>
        /// Closes the add-object panel and enables the editor again.
        /// </summary>
        private void button_ekle_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Enabled = true;
            groupBox3.Visible = false;
        }

        /// <summary>
        /// Restores the entry value when numaraKontrol does not return 1, rounds to one decimal,
        /// then checks the range 2 to 100. Example: 1.96 rounds to 2.0 and stays; 1.94 rounds to
        /// 1.9 and reverts.
        /// </summary>
        private void tbIlkGenislik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(tbIlkGenislik.Text) != 1) tbIlkGenislik.Text = ilkdeger_deg.ToString();

            tbIlkGenislik.Text = Math.Round(Convert.ToDecimal(tbIlkGenislik.Text), 1, MidpointRounding.AwayFromZero).ToString();

            if (Convert.ToDecimal(tbIlkGenislik.Text) < 2) tbIlkGenislik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(tbIlkGenislik.Text) > 100) tbIlkGenislik.Text = ilkdeger_deg.ToString();
        }

        /// <summary>
        /// ilkdeger_deg is shared with the first-line height box, so it holds the value of
        /// whichever box was entered last.
        /// </summary>
        private void tbIlkGenislik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(tbIlkGenislik.Text);
        }

        private void tbIlkYukseklik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(tbIlkYukseklik.Text);
        }

        /// <summary>
        /// Same steps as the width box, but the upper limit is 150.
        /// </summary>
        private void tbIlkYukseklik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(tbIlkYukseklik.Text) != 1) tbIlkYukseklik.Text = ilkdeger_deg.ToString();

            tbIlkYukseklik.Text = Math.Round(Convert.ToDecimal(tbIlkYukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(tbIlkYukseklik.Text) < 2) tbIlkYukseklik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(tbIlkYukseklik.Text) > 150) tbIlkYukseklik.Text = ilkdeger_deg.ToString();
        }

        /// <summary>
        /// Hands Enter-key movement to the shared helper, as the other fields do.
        /// </summary>
        private void cbMakro_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void cbIlkHiza_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void cbIlkBoyut_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
