/*
 * Handlers for a form that edits print layouts. button_duzenle_Click first resets the form's
 * controls to defaults. It then opens a LocalDB database and reads the layout whose id is in the
 * current row of c1FlexGrid1: page settings from yazdirayar2, then rows from three detail tables.
 * Each detail row becomes a draggable Label on pictureBox1. The three SelectedValueChanged
 * handlers apply alignment, size or style to labelHafiza alone, or, when labelHafiza is Aqua, to
 * every Aqua Label on pictureBox1. The remaining handlers open and close groupBox6, keeping
 * groupBox1 disabled while it is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormAyarYazBar : Form
    {
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            // menudeg is set before any database work, so it keeps the value 2 even if the load
            // below throws.
            menudeg = 2;
            // The empty catch ignores any exception raised while setting the font combo's text.
            try
            {
                comboBox_yazifont.Text = "Arial";
            }
            catch
            {

            }
            // These defaults are partly overwritten by the stored record below. The tbIlk,
            // comboBoxbe, cbTopluHizala and cbYazi controls and the four tb boxes keep the values
            // set here.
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
            // Assigning SelectedItem can raise the SelectedValueChanged handlers further down,
            // which act only when islemyap is true.
            cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            tbUst.Text = "";
            tbSol.Text = "";
            tbGen.Text = "";
            tbUz.Text = "";
            // Removes the Labels of any previously shown layout so the new ones do not pile onto
            // them.
            pictureBox1.Controls.Clear();
            pictureBox1.Image = null;


            // The wait cursor is restored near the end of the method, after every table has been
            // read.
            Cursor.Current = Cursors.WaitCursor;
            // Attaches tt_base0.mdf from the data folder next to the executable on the LocalDB
            // instance named in Zalsatia.instanceName.
            SqlConnection b = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // A single open connection serves all four adapters. Fill uses it as it is and leaves
            // it open until the Close call at the end.
            b.Open();

            //tablo1 dolduruluyor
            DataTable t = new DataTable();
            SqlDataAdapter a = new SqlDataAdapter("select adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim,semboloji from yazdirayar2 where id = @id", b);
            // The id comes from the grid's current row and is passed as a string parameter.
            a.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            a.Fill(t);
            // Only the first returned row is read, and at least one row is required, since Rows[0]
            // throws on an empty table.
            textBox_ayaradi.Text = t.Rows[0]["adi"].ToString();
            comboBox_yazifont.Text = t.Rows[0]["fontadi"].ToString();
            textBox_genislik.Text = t.Rows[0]["sayfagen"].ToString();
            textBox_yukseklik.Text = t.Rows[0]["sayfaboy"].ToString();
            // The stored sizes are in millimetres and are converted to pixels by
            // Zalsatia.cevir_mmtopixel. Convert.ToDecimal parses the text with the current
            // culture.
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));
            textBox_soldangirinti.Text = t.Rows[0]["solgir"].ToString();
            textBox_usttengirinti.Text = t.Rows[0]["ustgir"].ToString();
            // yon "d" and "y" choose the two localized orientation texts; any other value leaves
            // the default set earlier.
            if (t.Rows[0]["yon"].ToString() == "d") comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey");
            if (t.Rows[0]["yon"].ToString() == "y") comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_yatay");
            comboBox_semboloji.Text = t.Rows[0]["semboloji"].ToString();


            DataTable t2 = new DataTable();
            SqlDataAdapter a2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid order by id", b);
            a2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            a2.Fill(t2);

            // Each obje value is a slash-separated list: 0 name, 1 top, 2 left, 3 width, 4 height,
            // 5 font size, 6 alignment, 7 style, 8–10 tag parts. For example,
            // "f1/12/30/100/20/10/l/n/a/b/c" gives a 100×20 label at Left 30, Top 12, in a 10 pt
            // regular font, left-aligned, with Tag "a/b/c". A row with fewer than 11 parts throws,
            // and the empty catch skips it silently.
            for (int i = 0; i < t2.Rows.Count; i++)
            {
                try
                {
                    string[] str = t2.Rows[i]["obje"].ToString().Split(("/").ToCharArray());
                    string txtadi = str[0];
                    string atop = str[1];
                    string asol = str[2];
                    string hgen = str[3];
                    string hboy = str[4];
                    string hboy2 = str[5];
                    string hstil = str[7];
                    string shizalama = str[6];
                    string stag1 = str[8];
                    string stag2 = str[9];
                    string stag3 = str[10];

                    Label lbl = new Label();
                    // Convert.ToInt16 rejects non-numeric text and values outside the short range,
                    // so such a row is skipped by the catch.
                    lbl.Width = Convert.ToInt16(hgen);
                    lbl.Height = Convert.ToInt16(hboy);
                    lbl.Left = Convert.ToInt16(asol);
                    lbl.Top = Convert.ToInt16(atop);
                    // Field boxes show a display text that Zalsatia.yazdirObjeListBul looks up
                    // from the field name; headings below show their stored deger text.
                    lbl.Text = Zalsatia.yazdirObjeListBul(txtadi, 1, "r");
                    lbl.Name = txtadi;
                    // Parts 8–10 are kept together in Tag, joined again with "/".
                    lbl.Tag = stag1 + "/" + stag2 + "/" + stag3;

                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    // Every label from all three tables shares the same context menu and the same
                    // mouse and Enter handlers.
                    lbl.ContextMenuStrip = contextMenuStrip1;
                    lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
                    lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
                    lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
                    lbl.Enter += lbl_Enter;

                    // "k" gives bold and "n" gives regular, in the family from comboBox_yazifont
                    // at the size in part 5. Any other code leaves the label's inherited font. A
                    // size of zero or less makes the Font constructor throw, so the row is skipped
                    // before the label is added.
                    if (hstil == "k") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(hboy2), FontStyle.Bold);
                    if (hstil == "n") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(hboy2), FontStyle.Regular);

                    // "l", "r" and "c" give left, right and centre alignment; any other code keeps
                    // the Label default of TopLeft.
                    if (shizalama == "l") lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (shizalama == "r") lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (shizalama == "c") lbl.TextAlign = ContentAlignment.MiddleCenter;
                    // Width and Height were set first, so a stored size below 8 pixels is raised
                    // to 8 here. Later resizes cannot go below 8×8 either.
                    lbl.MinimumSize = new Size(8, 8);
                    pictureBox1.Controls.Add(lbl);
                    // BringToFront makes later rows draw above earlier ones where they overlap.
                    lbl.BringToFront();
                    // WorkType is a shared setting on MoveAndResize_Bar and is reassigned to the
                    // same value for every label.
                    MoveAndResize_Bar.Init(lbl);
                    MoveAndResize_Bar.WorkType = MoveAndResize_Bar.MoveOrResize.MoveAndResize;
                }
                catch
                {
                }
            }

            // Heading rows use the same 11-part slash format, stored in baslik, and their text
            // comes from deger.
            DataTable t3 = new DataTable();
            SqlDataAdapter a3 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid order by id", b);
            a3.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            a3.Fill(t3);

            for (int i = 0; i < t3.Rows.Count; i++)
            {
                try
                {
                    string[] str = t3.Rows[i]["baslik"].ToString().Split(("/").ToCharArray());
                    string txtadi = str[0];
                    string atop = str[1];
                    string asol = str[2];
                    string hgen = str[3];
                    string hboy = str[4];
                    string hboy2 = str[5];
                    string hstil = str[7];
                    string shizalama = str[6];
                    string stag1 = str[8];
                    string stag2 = str[9];
                    string stag3 = str[10];
                    string deger = t3.Rows[i]["deger"].ToString();
                    Label lbl = new Label();
                    lbl.Width = Convert.ToInt16(hgen);
                    lbl.Height = Convert.ToInt16(hboy);
                    lbl.Left = Convert.ToInt16(asol);
                    lbl.Top = Convert.ToInt16(atop);
                    // Unlike field boxes, the label shows the stored text as it is, without a
                    // lookup.
                    lbl.Text = deger;
                    lbl.Name = txtadi;
                    lbl.Tag = stag1 + "/" + stag2 + "/" + stag3;

                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ContextMenuStrip = contextMenuStrip1;
                    lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
                    lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
                    lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
                    lbl.Enter += lbl_Enter;

                    if (hstil == "k") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(hboy2), FontStyle.Bold);
                    if (hstil == "n") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(hboy2), FontStyle.Regular);

                    if (shizalama == "l") lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (shizalama == "r") lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (shizalama == "c") lbl.TextAlign = ContentAlignment.MiddleCenter;
                    lbl.MinimumSize = new Size(8, 8);
                    pictureBox1.Controls.Add(lbl);
                    lbl.BringToFront();
                    MoveAndResize_Bar.Init(lbl);
                    MoveAndResize_Bar.WorkType = MoveAndResize_Bar.MoveOrResize.MoveAndResize;
                }
                catch
                {
                }
            }

            // Image rows need at least 12 parts in resim. Part 11 is shown as the label text, and
            // the yol column is appended to Tag as a fourth part.
            DataTable t4 = new DataTable();
            SqlDataAdapter a4 = new SqlDataAdapter("select resim,yol from yazdirayar2det3 where anaid = @anaid order by id", b);
            a4.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            a4.Fill(t4);

            for (int i = 0; i < t4.Rows.Count; i++)
            {
                try
                {
                    string[] str = t4.Rows[i]["resim"].ToString().Split(("/").ToCharArray());
                    string txtadi = str[0];
                    string atop = str[1];
                    string asol = str[2];
                    string hgen = str[3];
                    string hboy = str[4];
                    string hboy2 = str[5];
                    string hstil = str[7];
                    string shizalama = str[6];
                    string stag1 = str[8];
                    string stag2 = str[9];
                    string stag3 = str[10];
                    string stag4 = str[11];
                    string deger = t4.Rows[i]["yol"].ToString();

                    Label lbl = new Label();
                    lbl.Width = Convert.ToInt16(hgen);
                    lbl.Height = Convert.ToInt16(hboy);
                    lbl.Left = Convert.ToInt16(asol);
                    lbl.Top = Convert.ToInt16(atop);
                    lbl.Text = stag4;
                    lbl.Name = txtadi;
                    // Tag here has four slash-joined parts, with yol last, unlike the three-part
                    // Tag of the other two kinds.
                    lbl.Tag = stag1 + "/" + stag2 + "/" + stag3 + "/" + deger;

                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ContextMenuStrip = contextMenuStrip1;
                    lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
                    lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
                    lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
                    lbl.Enter += lbl_Enter;

                    if (hstil == "k") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(hboy2), FontStyle.Bold);
                    if (hstil == "n") lbl.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(hboy2), FontStyle.Regular);

                    if (shizalama == "l") lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (shizalama == "r") lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (shizalama == "c") lbl.TextAlign = ContentAlignment.MiddleCenter;
                    lbl.MinimumSize = new Size(8, 8);
                    pictureBox1.Controls.Add(lbl);
                    lbl.BringToFront();
                    MoveAndResize_Bar.Init(lbl);
                    MoveAndResize_Bar.WorkType = MoveAndResize_Bar.MoveOrResize.MoveAndResize;
                }
                catch
                {
                }
            }

            // Tables and adapters are released, then the shared connection is closed.
            t.Dispose();
            t2.Dispose();
            t3.Dispose();
            t4.Dispose();
            a.Dispose();
            a2.Dispose();
            a3.Dispose();
            a4.Dispose();
            b.Close();

            Cursor.Current = Cursors.Default;
            // Once loading finishes, groupBox8 and groupBox1 are hidden, groupBox2 is shown and
            // panel2 takes the focus.
            groupBox8.Visible = false;
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            panel2.Focus();
        }

        private void cbYaziHizalama_SelectedValueChanged(object sender, EventArgs e)
        {
            // Does nothing while islemyap is false.
            if (islemyap == false) return;

            // Aqua acts as a marker colour. If labelHafiza is Aqua, the change goes to every Aqua
            // Label on pictureBox1; otherwise it goes only to labelHafiza. Color == also compares
            // named-colour state, so a label coloured with Color.FromArgb(0, 255, 255) would not
            // match Color.Aqua.
            Color k; k = new Color();k = Color.Aqua;
            if (labelHafiza.BackColor == k)
            {
                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label label1 = c as Label;
                        if (label1.BackColor == k)
                        {
                            // The selected text is compared with the localized left, right and
                            // centre strings; no match leaves alignment unchanged. An item must be
                            // selected, since SelectedItem.ToString() is called on it.
                            if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) label1.TextAlign = ContentAlignment.MiddleLeft;
                            else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) label1.TextAlign = ContentAlignment.MiddleRight;
                            else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) label1.TextAlign = ContentAlignment.MiddleCenter;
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

        private void cbYaziBoyutu_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) return;

            Color k; k = new Color(); k = Color.Aqua;
            if (labelHafiza.BackColor == k)
            {
                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label label1 = c as Label;
                        if (label1.BackColor == k)
                        {
                            // Builds a new font from the family currently in comboBox_yazifont and
                            // the selected size, keeping the label's own style. For example, "12"
                            // with "Arial" on a bold label gives Arial 12 bold, so a size change
                            // also applies the current family.
                            label1.Font = new Font(comboBox_yazifont.Text, Convert.ToInt16(cbYaziBoyutu.SelectedItem.ToString()), label1.Font.Style);
                        }
                    }
                }
            }
            else
            {
                // The single-label case follows the same rule: size from the combo, family from
                // comboBox_yazifont, style kept.
                labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt16(cbYaziBoyutu.SelectedItem.ToString()), labelHafiza.Font.Style);
            }
        }

        private void cbYaziStili_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) return;

            Color k; k = new Color(); k = Color.Aqua;
            if (labelHafiza.BackColor == k)
            {
                foreach (Control c in pictureBox1.Controls)
                {
                    if (c is Label)
                    {
                        Label label1 = c as Label;
                        if (label1.BackColor == k)
                        {
                            // new Font(font, style) keeps the family and size and replaces the
                            // whole style with Bold or Regular; text matching neither localized
                            // string changes nothing.
                            if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) label1.Font = new Font(label1.Font, FontStyle.Bold);
                            else if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) label1.Font = new Font(label1.Font, FontStyle.Regular);
                        }
                    }
                }
            }
            else
            {
                if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) labelHafiza.Font = new Font(labelHafiza.Font, FontStyle.Bold);
                else if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) labelHafiza.Font = new Font(labelHafiza.Font, FontStyle.Regular);
            }
        }

        private void button_cogalt_Click(object sender, EventArgs e)
        {
            // Pre-fills the name box with the adi of the grid's current row.
            islemmenudeg = 1;
            textBoxac_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
            // groupBox1 stays disabled while groupBox6 is open; buttonac_menudencik_Click reverses
            // both changes.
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
            // Moves the caret to the end of the prefilled name when the box is entered, so typing
            // adds to it.
            textBoxac_ayaradi.SelectionStart = textBoxac_ayaradi.TextLength;
        }
    }
}
