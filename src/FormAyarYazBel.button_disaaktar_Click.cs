/*
 * Edits and moves print-layout settings on a form, with labelHafiza as the shared working label.
 * The two save handlers copy the heading or object inputs (size, text, colours, font, alignment)
 * onto labelHafiza and call a menu-return handler. They then write the label back into the
 * property fields (textBoxob_deger, tbUst/tbSol/tbGen/tbUz and the text combos). labelHafiza.Tag
 * holds "foreARGB/backARGB/relation" and its Name holds the object code, which both save paths
 * decode. Import reads the first line of a .psf file and checks its type field; export writes a
 * grid row's three database tables to a three-line .psf file using "|%&" and "|%#" separators.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazBel : Form
    {
        #region Butonlar Menüye Dönen

        #region Başlık

        /// <summary>
        /// Builds a heading label from the "be" inputs. The width and height boxes are read in
        /// millimetres and turned into pixels with Zalsatia.cevir_mmtopixel, so their text must
        /// parse as decimal.
        /// </summary>
        private void buttonbe_kaydetcik_Click(object sender, EventArgs e)
        {
            labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_genislik.Text.ToString()));
            labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_yukseklik.Text.ToString()));
            labelHafiza.Text = textBoxbe_baslik.Text;
            // The name is "bas_" plus a three-letter placement code plus the number from
            // baslikAdiSayi. For example, the bottom placement with baslikAdiSayi returning 3
            // gives "bas_alt3". If the combo text matches none of the three placements, no code is
            // added, giving "bas_3".
            string yer = "bas_";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust")) yer = yer + "ust";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir")) yer = yer + "sat";
            if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt")) yer = yer + "alt";
            yer = yer + baslikAdiSayi().ToString();
            labelHafiza.Name = yer;
            string iliski = "";
            // "y" marks that no related object is chosen. Otherwise the code returned by
            // Zalsatia.yazdirObjeListBul with 0 and "b" is stored, and the split at the end of
            // this method reads it back.
            if (comboBoxbe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) iliski = "y"; else iliski = Zalsatia.yazdirObjeListBul(comboBoxbe_ilisikobje.Text, 0, "b");
            // Packs both colours as ARGB integers plus the relation code, joined by "/". For
            // example, text ARGB -1, background ARGB -16777216 and no relation give
            // "-1/-16777216/y".
            labelHafiza.Tag = c1ColorPickerbe_yazirenk.Color.ToArgb().ToString() + "/" + c1ColorPickerbe_arkarenk.Color.ToArgb().ToString() + "/" + iliski;
            // The font changes only when the style matches the bold or normal text; for any other
            // selection the label keeps its previous font. The size comes from Convert.ToInt32 on
            // the selected size item.
            if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
            else if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);
            // Only the three middle alignments are mapped. If the selection matches none of them,
            // the current TextAlign is left as it was.
            if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) labelHafiza.TextAlign = ContentAlignment.MiddleRight;
            else if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
            panel1.Focus();
            // Hands control to buttonbe_menudencik_Click with the same sender and arguments.
            // Everything below reads labelHafiza as it stands after that call.
            buttonbe_menudencik_Click(sender, e);
            // Summary text for the property box. Substring(0, 4) needs a name at least four
            // characters long.
            if (labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + labelHafiza.Text;
                // Characters 4 to 6 hold the placement code. For example, "bas_sat2" yields "sat",
                // which appends the product-row placement text.
                if (labelHafiza.Name.ToString().Substring(4, 3) == "ust") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "sat") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "alt") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
            }
            // Any name without the "bas_" prefix is described as a plain object.
            if (labelHafiza.Name.ToString().Substring(0, 4) != "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + labelHafiza.Text;
            }
            // Reads the Tag packed earlier: index 0 is the text colour, 1 is the background and 2
            // is the relation code. The related object's text is looked up with 1 instead of 0.
            string[] boldugum = labelHafiza.Tag.ToString().Split('/');
            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(boldugum[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(boldugum[1]));
            if (boldugum[2] != "y") textBoxob_deger.Text = textBoxob_deger.Text + " - " + Zalsatia.dil.Get("FormAyarYazBel_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(boldugum[2], 1, "b");
            // Position and size go back from pixels to millimetres. Y fills the top box, X the
            // left box, and width and height their own boxes.
            tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            // The size is chosen by its string form. A float size of 10 becomes "10", which must
            // match an item in cbYaziBoyutu.
            cbYaziBoyutu.SelectedItem = labelHafiza.Font.Size.ToString();
            // Maps the enum name back to the localized alignment text, the reverse of the mapping
            // above.
            if (labelHafiza.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }
            // The style string is exactly "Bold" or "Regular" only for those single styles. A
            // combined style such as "Bold, Italic" selects nothing here.
            if (labelHafiza.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (labelHafiza.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }
        }

        #endregion

        #region Diğer Objeler

        /// <summary>
        /// Same steps as the heading save, using the tb/cbIlk inputs. Here the label text is the
        /// cbMakro text and the Name is the code that Zalsatia.yazdirObjeListBul returns for it,
        /// not a "bas_" name built here.
        /// </summary>
        private void buttonoe_kaydetcik_Click(object sender, EventArgs e)
        {
            labelHafiza.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkGenislik.Text.ToString()));
            labelHafiza.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(tbIlkYukseklik.Text.ToString()));
            labelHafiza.Text = cbMakro.Text;
            labelHafiza.Name = Zalsatia.yazdirObjeListBul(cbMakro.Text, 0, "b");
            string iliski = "";
            if (comboBoxoe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) iliski = "y"; else iliski = Zalsatia.yazdirObjeListBul(comboBoxoe_ilisikobje.Text, 0, "b");
            labelHafiza.Tag = c1ColorPickeroe_yazirenk.Color.ToArgb().ToString() + "/" + c1ColorPickeroe_arkarenk.Color.ToArgb().ToString() + "/" + iliski;
            if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Bold);
            else if (cbIlkTip.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal")) labelHafiza.Font = new Font(comboBox_yazifont.Text, Convert.ToInt32(cbIlkBoyut.SelectedItem.ToString()), FontStyle.Regular);
            if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol")) labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ")) labelHafiza.TextAlign = ContentAlignment.MiddleRight;
            else if (cbIlkHiza.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta")) labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
            panel1.Focus();
            // Returns through button_ekle_menudencik_Click rather than the heading menu handler.
            // The refresh below reads the label after that call.
            button_ekle_menudencik_Click(sender, e);
            // The same prefix test as the heading path, so a returned object code that starts with
            // "bas_" is shown as a heading.
            if (labelHafiza.Name.ToString().Substring(0, 4) == "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik");
                textBoxob_deger.Text = textBoxob_deger.Text + " - " + labelHafiza.Text;
                if (labelHafiza.Name.ToString().Substring(4, 3) == "ust") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_ust") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "sat") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_urunsatir") + ")";
                if (labelHafiza.Name.ToString().Substring(4, 3) == "alt") textBoxob_deger.Text = textBoxob_deger.Text + " (" + Zalsatia.dil.Get("Standart", "faturaayar_baslik_alt") + ")";
            }
            if (labelHafiza.Name.ToString().Substring(0, 4) != "bas_")
            {
                textBoxob_deger.Text = Zalsatia.dil.Get("Standart", "faturaayar_obje") + " - " + labelHafiza.Text;
            }
            // Decodes the Tag that this method packed, in the same three-part layout.
            string[] boldugum = labelHafiza.Tag.ToString().Split('/');
            textBoxob_deger.ForeColor = Color.FromArgb(Convert.ToInt32(boldugum[0]));
            textBoxob_deger.BackColor = Color.FromArgb(Convert.ToInt32(boldugum[1]));
            if (boldugum[2] != "y") textBoxob_deger.Text = textBoxob_deger.Text + " - " + Zalsatia.dil.Get("FormAyarYazBel_Obje", "labeloe_ilisikobje") + " " + Zalsatia.yazdirObjeListBul(boldugum[2], 1, "b");
            tbUst.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.Y).ToString();
            tbSol.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Location.X).ToString();
            tbGen.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Width).ToString();
            tbUz.Text = Zalsatia.cevir_pixeltomm(labelHafiza.Height).ToString();
            cbYaziBoyutu.SelectedItem = labelHafiza.Font.Size.ToString();
            if (labelHafiza.TextAlign.ToString() == "MiddleRight")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleLeft")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            }
            else if (labelHafiza.TextAlign.ToString() == "MiddleCenter")
            {
                cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta");
            }
            if (labelHafiza.Font.Style.ToString() == "Bold")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın");
            }
            else if (labelHafiza.Font.Style.ToString() == "Regular")
            {
                cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");
            }
        }

        #endregion

        #endregion

        #region TxtBox ve ComboBox Enter'a basınca

        /// <summary>
        /// Like every KeyDown handler in this form, passes the event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown, so all of them share one key-handling helper.
        /// </summary>
        private void c1ColorPickeroe_yazirenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPickeroe_arkarenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxoe_ilisikobje_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPickerbe_yazirenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPickerbe_arkarenk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_ilisikobje_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        #endregion

        #region Diğer Ayarlar

        /// <summary>
        /// groupBox2 stays disabled while the groupBox9 settings panel is shown on top;
        /// buttonda_menudencik_Click undoes both.
        /// </summary>
        private void button_digerayar_Click(object sender, EventArgs e)
        {
            groupBox2.Enabled = false;
            groupBox9.Visible = true;
            groupBox9.BringToFront();
        }

        private void buttonda_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Enabled = true;
            groupBox9.Visible = false;
        }

        /// <summary>
        /// The number filter runs first, then the next-control helper, both on the same key event.
        /// </summary>
        private void textBoxda_uruntoplamarasi_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxda_uruntoplamarasi_Enter(object sender, EventArgs e)
        {
            // Remembers the value on entry so Leave can restore it. Convert.ToDecimal here expects
            // the box to already hold decimal text.
            ilkdeger_deg = Convert.ToDecimal(textBoxda_uruntoplamarasi.Text);
        }

        private void textBoxda_uruntoplamarasi_Leave(object sender, EventArgs e)
        {
            // Three checks run in order, and each can restore the entry value: an empty box,
            // numaraSifirdanBuyuk not returning 1, and a value above 50. For example, 60 is
            // replaced by the remembered value, while 25 stays if it passes the second check.
            if (textBoxda_uruntoplamarasi.Text == "") textBoxda_uruntoplamarasi.Text = ilkdeger_deg.ToString();
            if (Zalsatia.numaraSifirdanBuyuk(textBoxda_uruntoplamarasi.Text) != 1) textBoxda_uruntoplamarasi.Text = ilkdeger_deg.ToString();
            if (Zalsatia.decimalZorla(textBoxda_uruntoplamarasi.Text) > 50) textBoxda_uruntoplamarasi.Text = ilkdeger_deg.ToString();
        }

        private void comboBoxda_nakliyekun_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxda_nakliyekuntoplam_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxda_altobjeardisik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        #endregion

        #region Diğer Ayarlar - Kilitleme

        private void checkBox_kilit_CheckedChanged(object sender, EventArgs e)
        {
            // The lock is stored in shared Zalsatia state, so it outlives this form instance.
            Zalsatia.kilitFormAyarYazBel = checkBox_kilit.Checked;
        }

        #endregion

        #region Flex Grid Satır Miktarı Mouse Hover Yapınca Görünsün

        /// <summary>
        /// The sender is cast to C1FlexGrid, so this handler fits only grids of that type.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        #endregion

        #region İçeri Ve Dışarı Aktar

        /// <summary>
        /// Import reads just the first line of the chosen file. The whole read sits in the try, so
        /// an unreadable or empty file ends in the error message.
        /// </summary>
        private void button_iceaktar_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Print Setting Files (*.psf)|*.psf";
            dlg.RestoreDirectory = true;
            DialogResult decsel = dlg.ShowDialog();
            if (decsel != DialogResult.OK) return;
            string oku = "";
            try
            {
                System.IO.FileStream dosyaAc = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader dosyaOku = new System.IO.StreamReader(dosyaAc);
                oku = dosyaOku.ReadLine();
                dosyaOku.Close();
                dosyaAc.Close();
                // Fields are split on "|%&". Field 0 must be "b", the tur value that export writes
                // first; any other value shows mesaj61 and stops.
                string[] boldugum = oku.Split(new[] { "|%&" }, StringSplitOptions.None);
                if (boldugum[0] != "b")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj61"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The file name and islemmenudeg = 2 are kept in form fields. Only the name field
                // (index 1) is shown, in groupBox6, with groupBox1 disabled meanwhile.
                dlgFileNameDeg = dlg.FileName;
                islemmenudeg = 2;
                textBoxac_ayaradi.Text = boldugum[1];
                groupBox1.Enabled = false;
                groupBox6.Visible = true;
                groupBox6.BringToFront();
                textBoxac_ayaradi.Focus();
            }
            catch (Exception exc)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exc.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Export gathers one print setting, picked by the current grid row, from three tables and
        /// writes it as a three-line .psf file.
        /// </summary>
        private void button_disaaktar_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Print Setting Files (*.psf)|*.psf";
            dlg.OverwritePrompt = true;
            dlg.RestoreDirectory = true;
            DialogResult decsel = dlg.ShowDialog();
            if (decsel != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            // LocalDB connection to the instance named by Zalsatia.instanceName, attaching
            // data\tt_base0.mdf under the program's startup folder.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            DataTable tabloframe1 = new DataTable();
            // Reads the main row by id and the two detail tables by anaid. The detail queries are
            // ordered by id so the written entries keep their stored order.
            System.Data.SqlClient.SqlDataAdapter adapJ = new System.Data.SqlClient.SqlDataAdapter("select tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,cizgi,resim from yazdirayar2 where id = @id", con);
            DataTable tabloframe2 = new DataTable();
            System.Data.SqlClient.SqlDataAdapter adapN = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid order by id", con);
            DataTable tabloframe3 = new DataTable();
            System.Data.SqlClient.SqlDataAdapter adapM = new System.Data.SqlClient.SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid order by id", con);
            try
            {
                // Opening, reading the grid row and the queries run inside the try, so no current
                // row or a database error also ends in the message below.
                con.Open();
                // All three queries take the "id" cell of the current grid row, passed as a
                // string.
                adapJ.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adapJ.Fill(tabloframe1);
                adapN.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adapN.Fill(tabloframe2);
                adapM.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adapM.Fill(tabloframe3);
                string deg1 = "";
                string deg2 = "";
                string deg3 = "";
                // Fifteen main fields in a fixed order, each followed by "|%&". tur comes first
                // because import checks it. Rows[0] throws when no row matches, which lands in the
                // catch.
                deg1 = deg1 + tabloframe1.Rows[0]["tur"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["adi"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["sayfagen"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["sayfaboy"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["solgir"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["ustgir"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["fontadi"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["yon"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["satirara"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["satiraltara"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["nyekun"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["nyekuntoplam"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["altardisik"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["cizgi"].ToString() + "|%&";
                deg1 = deg1 + tabloframe1.Rows[0]["resim"].ToString() + "|%&";
                // One entry per obje value, in id order.
                for (int i = 0; i < tabloframe2.Rows.Count; i++)
                {
                    deg2 = deg2 + tabloframe2.Rows[i]["obje"].ToString() + "|%&";
                }
                for (int i = 0; i < tabloframe3.Rows.Count; i++)
                {
                    // Within an entry, baslik and deger are joined by "|%#"; entries are separated
                    // by "|%&".
                    deg3 = deg3 + tabloframe3.Rows[i]["baslik"].ToString() + "|%#" + tabloframe3.Rows[i]["deger"].ToString() + "|%&";
                }
                // Cuts the trailing three-character separator. For example, objects A and B give
                // "A|%&B|%&", which becomes "A|%&B". An empty detail table leaves its line empty.
                if (deg1 != "") deg1 = deg1.Substring(0, deg1.Length - 3);
                if (deg2 != "") deg2 = deg2.Substring(0, deg2.Length - 3);
                if (deg3 != "") deg3 = deg3.Substring(0, deg3.Length - 3);
                // FileMode.Create replaces an existing file; the dialog has already asked before
                // overwriting.
                System.IO.FileStream dosyaMapla = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter dosyaYaz = new System.IO.StreamWriter(dosyaMapla);
                // Line order is main fields, objects, then title/value pairs. Import reads only
                // the first of these lines.
                dosyaYaz.WriteLine(deg1);
                dosyaYaz.WriteLine(deg2);
                dosyaYaz.WriteLine(deg3);
                dosyaYaz.Flush();
                dosyaYaz.Close();
                dosyaMapla.Close();
                tabloframe1.Dispose();
                tabloframe2.Dispose();
                tabloframe3.Dispose();
                adapJ.Dispose();
                adapN.Dispose();
                adapM.Dispose();
                con.Close();
            }
            catch (Exception exc)
            {
                // The error path restores the cursor and releases the tables, adapters and
                // connection before showing the exception text.
                Cursor.Current = Cursors.Default;
                tabloframe1.Dispose();
                tabloframe2.Dispose();
                tabloframe3.Dispose();
                adapJ.Dispose();
                adapN.Dispose();
                adapM.Dispose();
                con.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exc.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Diğer Ayarlar - Açıklama Çizgileri

        private void comboBoxda_cizgi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called with disposing true, then lets the
            // base Form finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
