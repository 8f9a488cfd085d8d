/*
 * Lets the user edit a saved print layout. button_duzenle_Click resets the settings controls to
 * defaults, then reads the layout selected in c1FlexGrid1 and its two child tables from a LocalDB
 * database. It rebuilds each stored object as a movable, resizable Label on pictureBox1. Three
 * SelectedValueChanged handlers apply alignment, size and style from the combos, either to every
 * Aqua-backed label or to labelHafiza alone, and do nothing while islemyap is false.
 * button_cogalt_Click opens groupBox6 with the current row's name filled in and disables groupBox1
 * until buttonac_menudencik_Click restores it.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Drawing;
using C1.C1Excel;
using System.Drawing.Printing;

namespace WeldaFen
{
    public partial class FormAyarYazBel : Form
    {
        /// <summary>
        /// Sets menudeg to 2, fills every control with a default, then overwrites it from the
        /// database row. A stored code that matches no branch leaves the default in place.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e) {
            menudeg = 2;
            // Any exception from setting the font combo's text is swallowed, so the defaults below
            // still get applied.
            try
            {
                comboBox_yazifont.Text = "Arial";
            }
            catch { }
            textBox_ayaradi.Text = "";            
            textBox_genislik.Text = "210";
            textBox_yukseklik.Text = "297";
            textBox_soldangirinti.Text = "0";
            textBox_usttengirinti.Text = "0";           
            // Combo texts come from Zalsatia.dil.Get lookups so they match the localized items.
            // The handlers further down compare SelectedItem against the same lookups.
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
            cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            tbUst.Text = "";
            tbSol.Text = "";
            tbGen.Text = "";
            tbUz.Text = "";

            // Removes the labels of any previously opened layout. Without this, objects from
            // several layouts would pile up on the same canvas.
            pictureBox1.Controls.Clear();
            pictureBox1.Image = null;
            button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazBel", "resim_yukle");
            Cursor.Current = Cursors.WaitCursor;
            // Attaches data\tt_base0.mdf under the application folder to the LocalDB instance
            // named by Zalsatia.instanceName, using Windows authentication.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,resim from yazdirayar2 where id = @id", baglan);
            // The id is taken as text from the "id" column of the grid's current row. The same
            // value keys all three queries.
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da.Fill(dt);
            // Reads only the first row. If no layout has this id, Rows[0] throws and nothing after
            // this line runs.
            textBox_ayaradi.Text = dt.Rows[0]["adi"].ToString();
            // The font name has to be loaded before the object loops, because every label font
            // below is built from comboBox_yazifont.Text.
            comboBox_yazifont.Text = dt.Rows[0]["fontadi"].ToString();
            textBox_genislik.Text = dt.Rows[0]["sayfagen"].ToString();
            textBox_yukseklik.Text = dt.Rows[0]["sayfaboy"].ToString();

            // The canvas is sized from the stored page size in millimetres, for example 210 by 297
            // for the defaults. Non-numeric stored text makes Convert.ToDecimal throw.
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));

            textBox_soldangirinti.Text = dt.Rows[0]["solgir"].ToString();
            textBox_usttengirinti.Text = dt.Rows[0]["ustgir"].ToString();
            // Orientation is stored as a one-letter code, "d" or "y". Any other value keeps the
            // portrait default set above.
            if (dt.Rows[0]["yon"].ToString() == "d") comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey");
            if (dt.Rows[0]["yon"].ToString() == "y") comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_yatay");
            textBox_satirara.Text = dt.Rows[0]["satirara"].ToString();
            textBoxda_uruntoplamarasi.Text = dt.Rows[0]["satiraltara"].ToString();
            // These yes/no columns use "e" and "h". Values other than those two leave the combo
            // unchanged.
            if (dt.Rows[0]["nyekun"].ToString() == "e") comboBoxda_nakliyekun.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["nyekun"].ToString() == "h") comboBoxda_nakliyekun.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (dt.Rows[0]["nyekuntoplam"].ToString() == "e") comboBoxda_nakliyekuntoplam.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["nyekuntoplam"].ToString() == "h") comboBoxda_nakliyekuntoplam.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (dt.Rows[0]["altardisik"].ToString() == "e") comboBoxda_altobjeardisik.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["altardisik"].ToString() == "h") comboBoxda_altobjeardisik.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (dt.Rows[0]["cizgi"].ToString() == "e") comboBoxda_cizgi.Text = Zalsatia.dil.Get("Standart", "evet");
            if (dt.Rows[0]["cizgi"].ToString() == "h") comboBoxda_cizgi.Text = Zalsatia.dil.Get("Standart", "hayır");

            // A non-empty path is loaded through ImageLocation. The button then switches to its
            // remove caption; otherwise it keeps the load caption set earlier.
            if (dt.Rows[0]["resim"].ToString() != "")
            {
                pictureBox1.ImageLocation = dt.Rows[0]["resim"].ToString();
                button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazBel", "resim_kaldir");
            }


            DataTable dt2 = new DataTable();
            // Rows come back in id order. Each label is brought to front as it is added, so later
            // rows end up on top of earlier ones.
            SqlDataAdapter da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid order by id", baglan);
            da2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da2.Fill(dt2);
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                try
                {
                    // obje is a slash-separated string of at least 11 fields: key, top, left,
                    // width, height, font size, alignment (l/r/c), style (k/n) and three extra
                    // fields. For example "x/20/10/100/15/10/l/n/p/q/r" gives Top 20, Left 10,
                    // 100×15, 10 pt regular, left aligned, Tag "p/q/r".
                    string[] bol = dt2.Rows[i]["obje"].ToString().Split("/".ToCharArray());
                    string a = bol[0];
                    string b = bol[1];
                    string c = bol[2];
                    string d = bol[3];
                    string boy = bol[4];
                    string f = bol[5];
                    string g = bol[6];
                    string h = bol[7];
                    string j = bol[8];
                    string k = bol[9];
                    string l = bol[10];
                    Label lbl = new Label();
                    // Convert.ToInt16 accepts only -32768..32767. Any out-of-range, non-numeric or
                    // missing field throws, and the catch drops just that object.
                    lbl.Width = Convert.ToInt16(d);
                    lbl.Height = Convert.ToInt16(boy);
                    lbl.Left = Convert.ToInt16(c);
                    lbl.Top = Convert.ToInt16(b);
                    // The displayed text is looked up by Zalsatia.yazdirObjeListBul from the key.
                    // Name keeps the raw key, so the key can still be read from the label.
                    lbl.Text = Zalsatia.yazdirObjeListBul(a, 1, "b");
                    lbl.Name = a;
                    // Fields 8 to 10 are carried along unchanged in Tag, rejoined with "/".
                    lbl.Tag = j + "/" + k + "/" + l;
                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ContextMenuStrip = contextMenuStrip1;

                    // All labels share the form's mouse and Enter handlers and the same context
                    // menu.
                    lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
                    lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
                    lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
                    lbl.Enter += new EventHandler(lbl_Enter);
                    // If the style code is neither "k" nor "n", or the alignment neither "l", "r"
                    // nor "c", the label keeps its default font or alignment.
                    if (h == "k") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(f), FontStyle.Bold);
                    if (h == "n") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(f), FontStyle.Regular);
                    if (g == "l") lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (g == "r") lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (g == "c") lbl.TextAlign = ContentAlignment.MiddleCenter;
                    // Resizing can never shrink a label below 8×8 pixels.
                    lbl.MinimumSize = new Size(8, 8);
                    pictureBox1.Controls.Add(lbl);
                    lbl.BringToFront();
                    // Each label is registered with MoveAndResize_Bel for dragging and resizing.
                    // WorkType is set to the same value on every pass.
                    MoveAndResize_Bel.Init(lbl);
                    MoveAndResize_Bel.WorkType = MoveAndResize_Bel.MoveOrResize.MoveAndResize;
                }
                catch { }
            }


            DataTable dt3 = new DataTable();
            // Same 11-field layout string as above, read from the baslik column. Here the label
            // text is the deger column shown verbatim instead of a key lookup.
            SqlDataAdapter da3 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid order by id", baglan);
            da3.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da3.Fill(dt3);
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                try
                {
                    string[] bol = dt3.Rows[i]["baslik"].ToString().Split("/".ToCharArray());
                    string a = bol[0];
                    string b = bol[1];
                    string c = bol[2];
                    string d = bol[3];
                    string boy = bol[4];
                    string f = bol[5];
                    string g = bol[6];
                    string h = bol[7];
                    string j = bol[8];
                    string k = bol[9];
                    string l = bol[10];
                    string m = dt3.Rows[i]["deger"].ToString();
                    Label lbl = new Label();
                    lbl.Width = Convert.ToInt16(d);
                    lbl.Height = Convert.ToInt16(boy);
                    lbl.Left = Convert.ToInt16(c);
                    lbl.Top = Convert.ToInt16(b);
                    lbl.Text = m;
                    lbl.Name = a;
                    lbl.Tag = j + "/" + k + "/" + l;
                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ContextMenuStrip = contextMenuStrip1;

                    lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
                    lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
                    lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
                    lbl.Enter += new EventHandler(lbl_Enter);
                    if (h == "k") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(f), FontStyle.Bold);
                    if (h == "n") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(f), FontStyle.Regular);
                    if (g == "l") lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (g == "r") lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (g == "c") lbl.TextAlign = ContentAlignment.MiddleCenter;
                    lbl.MinimumSize = new Size(8, 8);
                    pictureBox1.Controls.Add(lbl);
                    lbl.BringToFront();
                    MoveAndResize_Bel.Init(lbl);
                    MoveAndResize_Bel.WorkType = MoveAndResize_Bel.MoveOrResize.MoveAndResize;
                }
                catch { }
            }


            // Releases the tables and adapters and closes the connection. The labels hold their
            // own copies of the values and no longer need them.
            dt.Dispose();
            dt2.Dispose();
            dt3.Dispose();
            da.Dispose();
            da2.Dispose();
            da3.Dispose();
            baglan.Close();
            Cursor.Current = Cursors.Default;
            // Hides the list panels and shows the editor panel groupBox2.
            groupBox8.Visible = false;
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            panel2.Focus();
        }




        /// <summary>
        /// Returns at once while islemyap is false. If labelHafiza is Aqua, every Aqua label on
        /// pictureBox1 gets the chosen alignment; otherwise only labelHafiza does. A selection
        /// matching none of the three localized texts changes nothing.
        /// </summary>
        private void cbYaziHizalama_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) return;
            // Color equality also compares the named-color state, so only labels whose BackColor
            // was set to Color.Aqua itself match. A FromArgb colour with the same ARGB value would
            // not match.
            Color backcolor = new Color();
            backcolor = Color.Aqua;
            if (labelHafiza.BackColor == backcolor)
            {
                foreach (Control ctl in pictureBox1.Controls)
                {
                    if (ctl is Label)
                    {
                        Label lbl = ctl as Label;
                        if (lbl.BackColor == backcolor)
                        {
                            // SelectedItem must not be null here, or ToString throws.
                            if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) lbl.TextAlign = ContentAlignment.MiddleLeft;
                            else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) lbl.TextAlign = ContentAlignment.MiddleRight;
                            else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) lbl.TextAlign = ContentAlignment.MiddleCenter;
                        }
                    }
                }
            }
            else
            {
                if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
                else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) labelHafiza.TextAlign = ContentAlignment.MiddleRight;
                else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Uses the same islemyap guard and Aqua selection rule as the alignment handler. The size
        /// is parsed with Convert.ToInt16, so the items must be whole numbers.
        /// </summary>
        private void cbYaziBoyutu_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) return;
            Color backcolor = new Color();
            backcolor = Color.Aqua;
            if (labelHafiza.BackColor == backcolor)
            {
                foreach (Control ctl in pictureBox1.Controls)
                {
                    if (ctl is Label)
                    {
                        Label lbl = ctl as Label;
                        if (lbl.BackColor == backcolor)
                        {
                            // The label keeps its own style (bold) at the new size.
                            lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt16(cbYaziBoyutu.SelectedItem.ToString()), lbl.Font.Style);
                        }
                    }
                }
            }
            else
            {
                // The family comes from comboBox_yazifont, so a size change also applies the
                // form's current font name. The existing style is kept.
                labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt16(cbYaziBoyutu.SelectedItem.ToString()), labelHafiza.Font.Style);
            }
        }

        /// <summary>
        /// Uses the same guard and Aqua selection rule. new Font(font, style) keeps the family and
        /// size but replaces the whole style with Bold or Regular.
        /// </summary>
        private void cbYaziStili_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) return;
            Color backcolor = new Color();
            backcolor = Color.Aqua;
            if (labelHafiza.BackColor == backcolor)
            {
                foreach (Control ctl in pictureBox1.Controls)
                {
                    if (ctl is Label)
                    {
                        Label lbl = ctl as Label;
                        if (lbl.BackColor == backcolor)
                        {
                            if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) lbl.Font = new Font(lbl.Font, FontStyle.Bold);
                            else if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) lbl.Font = new Font(lbl.Font, FontStyle.Regular);
                        }
                    }
                }
            }
            else
            {
                if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"))  labelHafiza.Font = new Font(labelHafiza.Font, FontStyle.Bold);
                else if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) labelHafiza.Font = new Font(labelHafiza.Font, FontStyle.Regular);
            }            
        }

        /// <summary>
        /// Sets islemmenudeg to 1 and fills in the name of the grid's current row. groupBox1 stays
        /// disabled until buttonac_menudencik_Click enables it again.
        /// </summary>
        private void button_cogalt_Click(object sender, EventArgs e)
        {
            islemmenudeg = 1;
            textBoxac_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
            groupBox1.Enabled = false;
            groupBox6.Visible = true;
            groupBox6.BringToFront();
            textBoxac_ayaradi.Focus();
        }

        private void buttonac_menudencik_Click(object sender, EventArgs e)
        {
            groupBox6.Visible = false;
            groupBox1.Enabled = true;
        }

        private void textBoxac_ayaradi_Enter(object sender, EventArgs e)
        {
            // Puts the caret after the pre-filled name instead of selecting it.
            textBoxac_ayaradi.SelectionStart = textBoxac_ayaradi.TextLength;
        }


    }
}
