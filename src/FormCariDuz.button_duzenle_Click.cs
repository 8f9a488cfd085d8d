/*
 * Drives an editing form over the `cariler` table, with the grid c1FlexGrids1 as the hub: its
 * current Row and that row's "id" and "resim1".."resim5" cells identify the record and its image
 * paths. On load the form fills the filter and edit combos and registers the grid's colour styles.
 * Changing a filter text box or combo calls sorgu. Picking a row can show thumbnails, open an
 * enlarged viewer, load the record into the groupBox3 edit panel, or flip its `aktif` flag.
 * Database work opens a LocalDB connection built from Zalsatia.instanceName and
 * Zalsatia.sirketdosyaadi. The shared counter Guncelle.cari, compared with guncelle_cari, tells
 * whether the list must be re-queried.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Hugin.POS.CompactPrinter.FP300;
using C1.Win.C1FlexGrid;
using System.Net.Http.Formatting;
namespace WeldaFen
{
    public partial class FormCariDuz : Form
    {
        /// <summary>
        /// Shows the current row's five image paths as thumbnails. All five boxes are cleared
        /// first, so a row with fewer paths never keeps pictures from the previously selected row.
        /// </summary>
        private void gr1resimgoster()
        {
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;

            try
            {
                // Thumbnails load only while the image panel is visible and Row is above 0, which
                // excludes row 0 and the negative value a grid reports when nothing is selected.
                // check_resgos_CheckedChanged calls this again whenever the panel is shown.
                if (groupBoxs2.Visible == true && c1FlexGrids1.Row > 0)
                {

                    // Each column gets its own try, so a null cell (ToString throws) or a missing
                    // column skips only that one picture and the remaining columns are still
                    // tried.
                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString() != "")
                        {
                            // ImageLocation makes the PictureBox load the file or URL held in the
                            // cell; an empty cell is skipped and leaves the box cleared.
                            pictureBoxs1.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxs2.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxs3.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxs4.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        if (c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxs5.ImageLocation = c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }

                }
            }
            catch { }

        }

        /// <summary>
        /// Registers five named cell styles on the grid, each with back and fore colours read from
        /// Ayar. It is called once, from FormCariDuz_Load.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle style1;
            style1 = c1FlexGrids1.Styles.Add("kırmızı");
            // The settings hold colours as packed ARGB integers; Color.FromArgb(int) takes alpha
            // from the top byte. For example, -65536 (0xFFFF0000) gives opaque red, while a stored
            // value with a zero top byte gives a fully transparent colour.
            style1.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            style1.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));

            CellStyle style11;
            style11 = c1FlexGrids1.Styles.Add("alıcı");
            style11.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            style11.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            CellStyle style12;
            style12 = c1FlexGrids1.Styles.Add("satıcı");
            style12.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            style12.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            CellStyle style13;
            style13 = c1FlexGrids1.Styles.Add("isaret1");
            style13.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            style13.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            CellStyle style14;
            style14 = c1FlexGrids1.Styles.Add("isaret2");
            style14.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            style14.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        /// <summary>
        /// Layout is recomputed by konumlandir on every resize, as it also is once during load.
        /// </summary>
        private void FormCariDuz_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        private void FormCariDuz_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Clears the flag in FormOnOff for this form once the window has closed.
            FormOnOff.FormCariDuz = false;
        }

        /// <summary>
        /// Prepares the form: it localises texts, builds the tab pages, fills the combos and
        /// optionally runs the first query, all under a wait cursor.
        /// </summary>
        private void FormCariDuz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "cariduzenle");
            // The enlarged-image viewer, the edit panel (groupBox3) and groupBoxisaretle all start
            // hidden; later handlers switch between them and the list panel groupBoxs1.
            groupBoxBuyukResim.Visible = false;
            groupBox2.Visible = false;
            groupBox3.Visible = false;
            groupBoxisaretle.Visible = false;
            // InsertItem receives each panel's window handle, so the five panels become the pages
            // 0..4 of the tab control in this order. The enlarged viewer's tab control is built
            // the same way, and its page index is what the double-click handlers pass to
            // Zalsatia.buyukResim.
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

            // groupBoxs1 stays hidden until timer1 fires once after load.
            groupBoxs1.Visible = false;

            konumlandir();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormCariDuz_Obje");
            // sorguyap is false while the three filter combos are filled and given their default
            // text, because setting Items and Text can raise SelectedValueChanged, whose handlers
            // call sorgu. It is set back to true only after all three defaults are in place.
            sorguyap = false;

            comboBoxs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");

            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü"));
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_borçlu"));
            comboBoxs2.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "bakiye_alacaklı"));
            comboBoxs2.Text = Zalsatia.dil.Get("FormCari_Combo", "bakiye_tümü");

            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_tümü"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_aktif"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_pasif"));
            comboBoxs3.Text = Zalsatia.dil.Get("FormCari_Combo", "aktifpasif_tümü");
            sorguyap = true;
            // The list is queried at startup only when Ayar.ara_carigel is true; otherwise the
            // grid stays as it is until a filter changes.
            if (Ayar.ara_carigel == true) sorgu();


            // The edit panel's combos are filled after the optional startup query;
            // button_duzenle_Click later sets their Text from the loaded record.
            comboBox1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBox1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBox1.Text = Zalsatia.dil.Get("Standart", "alıcı");

            comboBox3.Items.Add(Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            comboBox3.Items.Add(Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            comboBox3.Items.Add(Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            comboBox3.Text = Zalsatia.dil.Get("Standart", "satışfiyatı1");

            comboBox_isaret.Items.Add(Zalsatia.dil.Get("FormCariDuz", "isaret_yok"));
            comboBox_isaret.Items.Add(Zalsatia.dil.Get("FormCariDuz", "isaret_1"));
            comboBox_isaret.Items.Add(Zalsatia.dil.Get("FormCariDuz", "isaret_2"));

            Zalsatia.parabirimicomboboxYukle(comboBox2);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// One-shot timer: it shows the list panel and disables itself, so the tick runs a single
        /// time per enable.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBoxs1.Visible = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the thumbnail panel and resizes the grid around it, leaving 342 pixels of
        /// the form's width free with the panel and 200 without.
        /// </summary>
        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_resgos.Checked == true)
            {
                groupBoxs2.Visible = true;
                c1FlexGrids1.Width = this.Width - 342;
            }
            else
            {
                groupBoxs2.Visible = false;
                c1FlexGrids1.Width = this.Width - 200;
            }
            // Thumbnails are loaded only while groupBoxs2 is visible, so they are refreshed here
            // after every visibility change.
            gr1resimgoster();
        }

        /// <summary>
        /// Loads the grid's current record into the edit panel (groupBox3), fills its address list
        /// and picture boxes, and switches the view from the list to the edit panel.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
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

            // Removing and then re-applying the skin on groupBox3's handle gives the panel the
            // skin again before it is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox3.Handle.ToInt32());

            SqlConnection con = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt=new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            // All three queries take the id from the grid's current row as a parameter. Every read
            // from dt below uses Rows[0], so the id must match a row in cariler.
            SqlDataAdapter da = new SqlDataAdapter("select " +
                                        "kodno,adi," +
                                        "bakiye,ht,pt,sfg,limit,tel1, " +
                                        "tel2,mail,web,fatunvan,fatadres,fatilce," +
                                        "fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5," +
                                        "resim1,resim2,resim3,resim4,resim5,aktif,id " +
                                        "from cariler where id = @id", con);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());

            da.Fill(dt);
            // The addresses are ordered by their own id, which sets the order in which they appear
            // in listBox1.
            SqlDataAdapter da1 = new SqlDataAdapter("select " +
                                        "adres " +
                                        "from adresler where cariid = @id" +
                                        " order by id", con);
            da1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());

            da1.Fill(dt1);

            // hesapPtDuzeltilebilir starts true and becomes false when at least one hareket row
            // has yer='m' and yerid equal to this record's id.
            hesapPtDuzeltilebilir = true;
            SqlDataAdapter da2 = new SqlDataAdapter("select " +
                                        "id " +
                                        "from hareket where yer='m' and yerid = @id", con);
            da2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());

            da2.Fill(dt2);
            if (dt2.Rows.Count > 0) hesapPtDuzeltilebilir = false;

            textBox1.Text = dt.Rows[0]["kodno"].ToString();
            textBox2.Text = dt.Rows[0]["adi"].ToString();
            // ht maps "a" and "s" to the two localised choices. Any other value leaves comboBox1
            // showing whatever it held before, the same as sfg values outside "1".."3" for
            // comboBox3.
            if (dt.Rows[0]["ht"].ToString() == "a") comboBox1.Text = Zalsatia.dil.Get("Standart", "alıcı");
            if (dt.Rows[0]["ht"].ToString() == "s") comboBox1.Text = Zalsatia.dil.Get("Standart", "satıcı");
            // comboBox2 receives the stored pt text directly; the form fills its items through
            // Zalsatia.parabirimicomboboxYukle during load.
            comboBox2.Text = dt.Rows[0]["pt"].ToString();
            if (dt.Rows[0]["sfg"].ToString() == "1") comboBox3.Text = Zalsatia.dil.Get("Standart", "satışfiyatı1");
            if (dt.Rows[0]["sfg"].ToString() == "2") comboBox3.Text = Zalsatia.dil.Get("Standart", "satışfiyatı2");
            if (dt.Rows[0]["sfg"].ToString() == "3") comboBox3.Text = Zalsatia.dil.Get("Standart", "satışfiyatı3");
            // The limit value is written first and Zalsatia.textLeavekb2 is then applied to
            // textBox17.
            textBox17.Text = dt.Rows[0]["limit"].ToString();
            Zalsatia.textLeavekb2(textBox17);
            textBox3.Text = dt.Rows[0]["tel1"].ToString();
            textBox4.Text = dt.Rows[0]["tel2"].ToString();
            textBox5.Text = dt.Rows[0]["mail"].ToString();
            textBox6.Text = dt.Rows[0]["web"].ToString();
            textBox7.Text = dt.Rows[0]["fatunvan"].ToString();
            textBox8.Text = dt.Rows[0]["fatadres"].ToString();
            textBox9.Text = dt.Rows[0]["fatilce"].ToString();
            textBox10.Text = dt.Rows[0]["fatsehir"].ToString();
            textBox18.Text = dt.Rows[0]["fatpk"].ToString();
            textBox11.Text = dt.Rows[0]["fatvd"].ToString();
            textBox12.Text = dt.Rows[0]["fatvn"].ToString();
            textBox13.Text = dt.Rows[0]["bilgi1"].ToString();
            textBox14.Text = dt.Rows[0]["bilgi2"].ToString();
            textBox15.Text = dt.Rows[0]["bilgi3"].ToString();
            comboBox4.Text = dt.Rows[0]["bilgi4"].ToString();
            comboBox5.Text = dt.Rows[0]["bilgi5"].ToString();
            // Each path is kept in a textBoxp control, and the matching pictureBox loads from that
            // text, so an empty path shows no image.
            textBoxp1.Text = dt.Rows[0]["resim1"].ToString();
            textBoxp2.Text = dt.Rows[0]["resim2"].ToString();
            textBoxp3.Text = dt.Rows[0]["resim3"].ToString();
            textBoxp4.Text = dt.Rows[0]["resim4"].ToString();
            textBoxp5.Text = dt.Rows[0]["resim5"].ToString();
            pictureBox1.ImageLocation = textBoxp1.Text;
            pictureBox2.ImageLocation = textBoxp2.Text;
            pictureBox3.ImageLocation = textBoxp3.Text;
            pictureBox4.ImageLocation = textBoxp4.Text;
            pictureBox5.ImageLocation = textBoxp5.Text;
            // fotoKaldirButonDurum runs after all five paths are set, so it sees the values for
            // this record.
            fotoKaldirButonDurum();
            // The list is cleared before adding, so addresses from a previously edited record are
            // not kept.
            listBox1.Items.Clear();
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    listBox1.Items.Add(dt1.Rows[i]["adres"].ToString());
                }
            }
            // adresButonDurum runs after listBox1 holds this record's addresses.
            adresButonDurum();

            dt.Dispose();
            dt1.Dispose();
            dt2.Dispose();
            da.Dispose();
            da1.Dispose();
            da2.Dispose();

            // The connection is closed only after all three tables have been filled and read.
            con.Close();

            // The first tab page is selected, the list is hidden and the edit panel is shown;
            // cikarkensorguyap is reset to false for this editing session.
            axTabControl1.SelectedItem = 0;
            groupBoxs1.Visible = false;
            groupBox3.Visible = true;
            cikarkensorguyap = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Typing in a filter text box queries immediately only when Ayar.ara_yontem is "h"; with
        /// any other value typing does not call sorgu. The nine text-box handlers are identical.
        /// </summary>
        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxs9_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        /// <summary>
        /// The three filter combos call sorgu on every selection change, whatever the value of
        /// Ayar.ara_yontem.
        /// </summary>
        private void comboBoxs1_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void comboBoxs2_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void comboBoxs3_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        /// <summary>
        /// Opens the enlarged viewer on page 0, but only when this thumbnail actually holds a
        /// loaded image. picturemenu = 1 tells the close button to return to the list panel. The
        /// five paths are read again from the grid row, not from the thumbnails. The other four
        /// handlers differ only in the page index 1..4.
        /// </summary>
        private void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs1.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs3.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
                groupBoxs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        /// <summary>
        /// Closes the enlarged viewer and returns to the panel recorded in picturemenu: 1 means the
        /// list (groupBoxs1) and 2 means the edit panel (groupBox3).
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;

            if (picturemenu == 1)
            {
                // Guncelle.cari is a shared change counter. When it differs from this form's last
                // seen value, the list is re-queried and the value is recorded, so the next close
                // does not query again.
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgu();
                    guncelle_cari=Guncelle.cari;
                }
                groupBoxs1.Visible = true;
            }
            if (picturemenu == 2) groupBox3.Visible = true;
        }

        /// <summary>
        /// Sets the current row's `aktif` column after confirmation. The new value comes from the
        /// button caption: the localised "aktif" caption writes 1 and the "pasif" caption writes 0,
        /// each with its own confirmation message.
        /// </summary>
        private void button_aktifpasif_Click(object sender, EventArgs e)
        {

            String mesaj="";
            String ozellik="";

            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif_aktif"))
            {
                mesaj = Zalsatia.dil.Get("FormCariDuz", "mesaj1");
                ozellik = "1";
            }

            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormCariDuz_Obje", "button_aktifpasif_pasif"))
            {
                mesaj = Zalsatia.dil.Get("FormCariDuz", "mesaj2");
                ozellik = "0";
            }


            // MessageBoxDefaultButton.Button2 makes "No" the default, so pressing Enter declines
            // the change.
            DialogResult cevap = MessageBox.Show(mesaj, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cevap == DialogResult.Yes)
            {
                SqlConnection con = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                con.Open();
                SqlCommand komut = new SqlCommand();
                try
                {
                    komut.Connection = con;

                    // Only the id goes in as a parameter; ozellik is written into the SQL text and
                    // is "1" or "0" when the caption matched one of the two strings.
                    komut.CommandText = "update cariler set aktif = " + ozellik + " where id = @id";
                    komut.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    komut.ExecuteNonQuery();

                    komut.Dispose();

                    con.Close();
                    // After a successful update the shared counter is bumped, and this form
                    // records the new value at once. Other screens comparing against Guncelle.cari
                    // then see a change, while this form refreshes only through the sorgu call
                    // below.
                    Guncelle.cari ++;
                    guncelle_cari = Guncelle.cari;
                }
                catch (Exception ex)
                {
                    komut.Dispose();
                    con.Close();

                    // On failure the command and connection are released, a localised warning with
                    // the exception text is shown, and the method returns before sorgu, so the
                    // grid is not re-queried.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                sorgu();
            }



        }
    }
}
