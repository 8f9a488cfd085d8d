/*
 * Runs the entry panel of a money movement form and the pickers that fill its account fields. Load
 * hides every picker panel, registers the account-grid colour styles, fills the filter lists while
 * sorguyap is false and lays the form out. In the entry panel, comboBox_yer chooses between two
 * layouts. Its Find button swaps the entry panel for the matching picker. Picking an account row
 * copies its code and name into the entry fields and its id into secilenid. The staff query reads
 * active rows from the company's LocalDB file and splits each balance into debit and credit
 * columns before binding the grid. The grids must be bound before grcs1haz or grps1haz run,
 * because both address columns by name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    // The account and staff pickers of the entry panel, the panel's own field handlers and the
    // form's Load, FormClosed and Resize handlers. The pickers work as in FormKasaIsl.
        public partial class FormOdeYapDuz : Form
        {
        /// <summary>
        /// Prepares the form when it opens: every picker panel is hidden and only the entry panel
        /// shows, the account list colours and the filter lists are loaded, and the captions are
        /// localised. The movement itself is loaded afterwards by bilgileriYukle.
        /// </summary>
        private void FormOdeYapDuz_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            this.Text = Zalsatia.dil.Get("Menu", "odeyapduz");

            // Only groupBox1, the entry panel, is left visible. The Find button and the pickers'
            // back and select buttons later swap between these panels by toggling the same Visible
            // flags.
            groupBoxcs1.Visible = false;
            groupBoxps1.Visible = false;
            groupBoxbs1.Visible = false;
            groupBoxks1.Visible = false;
            groupBoxkks1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBox1.Visible = true;

            // grcs1renk looks these styles up by the same four names, so a rename here must be
            // matched there. Each colour is stored in settings as an integer ARGB value, and
            // Convert.ToInt32 throws if a setting is not a number.
            CellStyle cs3 = c1FlexGridcs1.Styles.Add("alıcı");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            cs3 = c1FlexGridcs1.Styles.Add("satıcı");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            // The two marker styles are registered alongside the buyer and seller styles.
            // grcs1renk applies a marker style after the buyer or seller style, so a marker style
            // wins on a row that has both.
            cs3 = c1FlexGridcs1.Styles.Add("isaret1");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            cs3 = c1FlexGridcs1.Styles.Add("isaret2");
            cs3.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            cs3.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

            // Each tab of the large-picture viewer gets one panel's window handle. Tab indexes 0
            // to 4 are the indexes that the picture double-click handlers pass to buyukResim, so
            // the first picture box opens tab 0.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // The filter lists are filled with sorguyap off, so their change handlers do not query.
            sorguyap = false;
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            Zalsatia.comboboxYukle(comboBoxfp_gorevi, "personel", "gorevi");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi1, "personel", "bilgi1");
            Zalsatia.comboboxYukle(comboBoxfp_bilgi2, "personel", "bilgi2");
            sorguyap = true;

            // Layout runs before the captions are localised, and FormOdeYapDuz_Resize runs the
            // same layout again.
            konumlandir();
            Zalsatia.dil.loadFormObjects(this, "FormOdeYapDuz_Obje");

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the single-instance flag, so the openers make a new form next time.
        /// </summary>
        private void FormOdeYapDuz_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormOdeYapDuz = false;
        }

        private void FormOdeYapDuz_Resize(object sender, EventArgs e)
        {
            // The same layout step as Load, so control sizes and positions follow the new form
            // size.
            konumlandir();
        }

        private void button_bul_Click(object sender, EventArgs e)
        {
            // Each branch compares the selected kind's displayed text with a localised name. When
            // one matches, it queries that kind's list and then swaps the entry panel for that
            // picker. If the text matches none of the five names, nothing happens; the income,
            // expense and other kinds hide this button anyway.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                sorgucs1();
                groupBox1.Visible = false;
                groupBoxcs1.Visible = true;
            }

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                sorgups1();
                groupBox1.Visible = false;
                groupBoxps1.Visible = true;
            }

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                sorguks1();
                groupBox1.Visible = false;
                groupBoxks1.Visible = true;
            }

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                sorgubs1();
                groupBox1.Visible = false;
                groupBoxbs1.Visible = true;
            }

            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                sorgukks1();
                groupBox1.Visible = false;
                groupBoxkks1.Visible = true;
            }
        }

        private void button_cari_menudencik_Click(object sender, EventArgs e)
        {
            // Returns to the entry panel without touching textBox_heko, textBox_head or secilenid,
            // so an earlier choice is kept.
            groupBoxcs1.Visible = false;
            groupBox1.Visible = true;
        }

        private void button_cari_seciliyisec_Click(object sender, EventArgs e)
        {
            // Reads the current row of the account grid; row 0 is the header. SelChange enables
            // this button only when Row is above 0. Convert.ToInt32 of the id cell becomes
            // secilenid, which comboBox_yer_SelectedValueChanged resets to 0 when the kind
            // changes.
            textBox_heko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
            textBox_head.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
            secilenid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"]);

            // Reuses the back button's handler to hide the picker and show the entry panel again.
            button_cari_menudencik_Click(sender, e);
        }

        private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Saves the widths under the key "c_c_cari", which grcs1haz reads back with
            // gridsutunolcuoku, so a resized column keeps its width the next time the grid is
            // prepared.
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow is 0 on the header and -1 outside the rows, so those double-clicks do not
            // select anything.
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            // Acts only while the account grid itself has focus. Selection changes that happen
            // while another control is focused, such as during a rebind, leave the button state
            // and the pictures as they are.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1")
                return;
            try
            {
                // Row 0 is the header, so only a data row enables selection. If reading Row
                // throws, the catch below disables the button.
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_cari_seciliyisec.Enabled = false;
            }

            // The pictures are refreshed even when the button was disabled; grcs1resimgoster then
            // finds Row at 0 or below and leaves the boxes empty.
            grcs1resimgoster();
        }

        private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // With pictures on, the grid width is reduced by 342 pixels instead of 200, leaving
            // 142 more pixels for groupBoxcs2. For a form 1000 pixels wide, the grid is 658 pixels
            // wide with pictures and 800 without.
            if (check_cari_resgos.Checked)
            {
                groupBoxcs2.Visible = true;
                c1FlexGridcs1.Width = this.Width - 342;
            }
            else
            {
                groupBoxcs2.Visible = false;
                c1FlexGridcs1.Width = this.Width - 200;
            }

            // grcs1resimgoster loads images only while groupBoxcs2 is visible, so turning pictures
            // off clears the boxes and turning them on loads the current row's images.
            grcs1resimgoster();
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            // These KeyDown handlers all pass the key and the form to
            // Zalsatia.sonrakiKontrolKeyDown, the shared helper for moving to the next control.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_yer2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_yer_SelectedValueChanged(object sender, EventArgs e)
        {
            // Cash, bank, card, staff and account kinds show the code, name and Find controls and
            // hide the second list. Rows are 29 pixels apart and labels sit 3 pixels below their
            // control. The amount row is at 219, the description at 248 and the date at 277, so
            // groupBox1 becomes 277 + 64 = 341 pixels high.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                label_hesap_kodu.Visible = true;
                textBox_heko.Visible = true;
                button_bul.Visible = true;
                label_hesap_adi.Visible = true;
                textBox_head.Visible = true;
                label_yer2.Visible = false;
                comboBox_yer2.Visible = false;

                textBox_tutar.Top = 219;
                label_tutar.Top = textBox_tutar.Top + 3;
                label_tutar_pt.Top = textBox_tutar.Top + 3;
                comboBox_acik.Top = 248;
                label_aciklama.Top = comboBox_acik.Top + 3;
                dateTimePicker_tarih.Top = 277;
                label_tarih.Top = dateTimePicker_tarih.Top + 3;
                groupBox1.Height = dateTimePicker_tarih.Top + 64;
            }

            // Income, expense and other kinds replace the code and name rows with the second list.
            // Every following row moves up by 29 pixels, to 190, 219 and 248, so groupBox1 becomes
            // 248 + 64 = 312 pixels high. A kind in neither set leaves the layout unchanged.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
            {
                label_hesap_kodu.Visible = false;
                textBox_heko.Visible = false;
                button_bul.Visible = false;
                label_hesap_adi.Visible = false;
                textBox_head.Visible = false;
                label_yer2.Visible = true;
                comboBox_yer2.Visible = true;

                textBox_tutar.Top = 190;
                label_tutar.Top = textBox_tutar.Top + 3;
                label_tutar_pt.Top = textBox_tutar.Top + 3;
                comboBox_acik.Top = 219;
                label_aciklama.Top = comboBox_acik.Top + 3;
                dateTimePicker_tarih.Top = 248;
                label_tarih.Top = dateTimePicker_tarih.Top + 3;
                groupBox1.Height = dateTimePicker_tarih.Top + 64;

                // comboBox_yer2 is filled with the adi values of table yer, filtered by one tur
                // letter per kind. The three if statements test different texts, so at most one of
                // them fills the list.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'e'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'i'");
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) Zalsatia.collectionYukleSartli(comboBox_yer2, "yer", "adi", "tur = 'd'");

                // After groupBox1's size and visible children change, its window is removed from
                // MdiForm.skinFramework and applied to it again. This happens only in the income,
                // expense and other branch.
                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            }

            // Whatever kind is chosen, the code, name, second-list text and secilenid are cleared.
            // A choice made under the previous kind therefore does not stay with the new one; 0 in
            // secilenid means no account is picked.
            textBox_heko.Text = "";
            textBox_head.Text = "";
            comboBox_yer2.Text = "";
            secilenid = 0;
        }

        private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the buyer or seller filter runs the account query again.
            sorgucs1();
        }

        private void dateTimePicker_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            // The date picker takes part in the same Enter-to-next-control chain as the other
            // entry fields.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void grcs1haz()
        {
            // Captions are written into row 0, the header row, by column name. Every named column
            // must exist in the bound table, or the indexer fails.
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");

            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // These columns are hidden but still read by code. grcs1resimgoster reads the resim
            // columns, grcs1renk reads isaret and the select button reads id, so they must stay in
            // the query.
            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            // The sayisalsirala column is hidden only when Ayar.sircarikod is "n".
            if (Ayar.sircarikod == "n")
                c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // N2 shows two decimals with group separators, so 1234.5 appears as 1,234.50 under an
            // English culture.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // Widths and then column positions are read back under the key that
            // c1FlexGridcs1_AfterResizeColumn writes. Colouring follows.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }

        void grcs1renk()
        {
            // Starts at 1 to skip the header. Each row's style is reset first, so a row whose
            // values changed since the last colouring does not keep an old colour.
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                c1FlexGridcs1.Rows[i].Style = null;
                // Later matches overwrite earlier ones. A seller row whose isaret is "2" ends up
                // with the isaret2 style, and a row that matches nothing keeps the grid's default
                // style.
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }

        void grcs1resimgoster()
        {
            // The five boxes are cleared first, so pictures from the previous row do not remain
            // when the new row has fewer paths or the picture panel is hidden.
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
            try
            {
                // Images are loaded only while the picture panel is shown and a data row is
                // current. Each path is set in its own try, so one unreadable cell does not stop
                // the other boxes. An empty path leaves its box blank.
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the viewer only when this box holds an image. All five paths of the current
            // row are passed so the viewer can page between them, and the account picker is hidden
            // while the viewer is on screen.
            if (pictureBoxcs1.Image != null)
            {
                // picturemenu is set to 1 before the account picker is hidden behind the viewer.
                picturemenu = 1;
                // Index 0 makes the viewer open on the first tab, which matches pictureBoxcs1.
                Zalsatia.buyukResim(
                  axTabControlBuyukResim, 0,
                  pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs2.Image != null)
            {
                picturemenu = 1;
                // Same as the first box's handler, but the viewer opens on tab 1.
                Zalsatia.buyukResim(
                  axTabControlBuyukResim, 1,
                  pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs3.Image != null)
            {
                picturemenu = 1;
                // Same as the first box's handler, but the viewer opens on tab 2.
                Zalsatia.buyukResim(
                  axTabControlBuyukResim, 2,
                  pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxcs4.Image != null)
            {
                picturemenu = 1;
                // Same as the first box's handler, but the viewer opens on tab 3.
                Zalsatia.buyukResim(
                  axTabControlBuyukResim, 3,
                  pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
                  c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
                groupBoxcs1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void sorgups1()
        {
            // Load fills the staff filter lists while sorguyap is false, so their change handlers
            // reach this point and return without querying.
            if (sorguyap == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the company data file from the data folder under the application's start-up
            // path to the configured LocalDB instance, using Windows authentication.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;
            // Each filter is wrapped in % so it matches any value that contains the typed text. An
            // empty box becomes '%%' and does not narrow the list. Under SQL rules, a row whose
            // column is NULL fails that LIKE test. Only rows with aktif = 1 are returned, sorted
            // by name.
            adtr = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,bakiye,pt,adres,tel1,tel2,bilgi1,bilgi2,resim1,resim2,resim3,resim4,resim5,id from personel where kodno like @kodno and adi like @adi and gorevi like @gorevi and adres like @adres and tel1 like @tel1 and tel2 like @tel2 and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxfp_perskodu.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxfp_adsoyad.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@gorevi", "%" + comboBoxfp_gorevi.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adres", "%" + textBoxfp_adres.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxfp_tel1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxfp_tel2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + comboBoxfp_bilgi1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + comboBoxfp_bilgi2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adtr.Fill(tablo);
            // Two decimal columns are inserted at ordinals 5 and 6, right after maas, which pushes
            // bakiye to ordinal 7.
            tablo.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(5);
            tablo.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(6);
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                // Each row's bakiye is split into the two columns by sign. For example, 150 gives
                // debit 150 and credit 0, -40 gives debit 0 and credit 40, and 0 gives 0 in both.
                if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) == 0)
                {
                    tablo.Rows[i]["bakiyeborc"] = 0;
                    tablo.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                        tablo.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = 0;
                        tablo.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()));
                    }
                }
            }
            // Adds the sayisalsirala column derived from kodno when Ayar.sirperskod is "n".
            // grps1haz hides that column under the same test, so the two conditions must stay in
            // step.
            if (Ayar.sirperskod == "n")
                Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            // The table is bound before grps1haz, which addresses columns by name. The adapter is
            // disposed and the connection closed afterwards; the filled DataTable keeps its rows
            // after the connection closes.
            c1FlexGridps1.DataSource = tablo;
            grps1haz();
            adtr.Dispose();
            baglanti.Close();

            // The select button is disabled after every query, so a staff member must be selected
            // again from the new rows.
            button_pers_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
            pictureBoxps1.Image = null;
            pictureBoxps2.Image = null;
            pictureBoxps3.Image = null;
            pictureBoxps4.Image = null;
            pictureBoxps5.Image = null;
        }

        void grps1haz()
        {
            c1FlexGridps1[0, "kodno"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_kodno");
            c1FlexGridps1[0, "adi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adi");
            c1FlexGridps1[0, "ibtarih"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_ibtarih");
            c1FlexGridps1[0, "gorevi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_gorevi");
            c1FlexGridps1[0, "maas"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_maas");
            // These two headers name the debit and credit columns that sorgups1 adds; the raw
            // bakiye column is hidden below.
            c1FlexGridps1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            c1FlexGridps1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            c1FlexGridps1[0, "pt"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_pt");
            c1FlexGridps1[0, "adres"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adres");
            c1FlexGridps1[0, "tel1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel1");
            c1FlexGridps1[0, "tel2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel2");
            c1FlexGridps1[0, "bilgi1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi1");
            c1FlexGridps1[0, "bilgi2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi2");
            c1FlexGridps1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridps1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridps1.Cols["bakiye"].Visible = false;
            c1FlexGridps1.Cols["resim1"].Visible = false;
            c1FlexGridps1.Cols["resim2"].Visible = false;
            c1FlexGridps1.Cols["resim3"].Visible = false;
            c1FlexGridps1.Cols["resim4"].Visible = false;
            c1FlexGridps1.Cols["resim5"].Visible = false;
            c1FlexGridps1.Cols["id"].Visible = false;
            if (Ayar.sirperskod == "n")
                c1FlexGridps1.Cols["sayisalsirala"].Visible = false;
            c1FlexGridps1.Cols["maas"].Format = "N2";
            c1FlexGridps1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridps1.Cols["bakiyealacak"].Format = "N2";
            // Only the widths are restored for the staff grid, under the key "c_c_personel";
            // column positions are not read here as they are for the account grid.
            Zalsatia.gridsutunolcuoku(c1FlexGridps1, "c_c_personel");
            // Row -1 leaves no row current, which matches the select button that sorgups1
            // disables.
            c1FlexGridps1.Row = -1;
        }

        /// <summary>
        /// Shows up to five pictures of the current staff row while the picture panel is visible,
        /// as grcs1resimgoster does for the account list.
        /// </summary>
        void grps1resimgoster()
        {
            pictureBoxps1.Image = null;
            pictureBoxps2.Image = null;
            pictureBoxps3.Image = null;
            pictureBoxps4.Image = null;
            pictureBoxps5.Image = null;
            try
            {
                if (groupBoxps2.Visible == true && c1FlexGridps1.Row > 0)
                {
                    // Index i maps box i to column "resim" + (i + 1), so i = 0 loads resim1 into
                    // pictureBoxps1 and i = 4 loads resim5 into pictureBoxps5.
                    PictureBox[] kutular = { pictureBoxps1, pictureBoxps2, pictureBoxps3, pictureBoxps4, pictureBoxps5 };
                    for (int i = 0; i < 5; i++)
                    {
                        try
                        {
                            string yol = c1FlexGridps1[c1FlexGridps1.Row, "resim" + (i + 1)].ToString();
                            if (yol != "") kutular[i].ImageLocation = yol;
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        private void textBox_bakiye_KeyDown(object sender, KeyEventArgs e)
        {
            // The remaining entry fields join the same Enter-to-next-control chain through
            // sonrakiKontrolKeyDown.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_head_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_heko_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kasaadi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_kasakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_tutar_Enter(object sender, EventArgs e)
        {
            // The amount box is handled by shared helpers on three events: textEnter on entry,
            // textLeavekb2 on leaving, and a key filter on KeyPress.
            Zalsatia.textEnter(sender);
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sadeceSayiOndalik runs before the next-control helper, which receives the same event
            // arguments after the filter has seen them.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_tutar_Leave(object sender, EventArgs e)
        {
            Zalsatia.textLeavekb2(sender);
        }

        private void textBoxcs1_TextChanged(object sender, EventArgs e)
        {
            // The account list is queried again on each text change only when Ayar.ara_yontem is
            // "h". With any other value, typing in the search boxes does not start a query.
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        /// <summary>
        /// Same rule as the first search box: a query on each change only when ara_yontem is "h".
        /// </summary>
        private void textBoxcs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs7_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs8_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }

        private void textBoxcs9_TextChanged(object sender, EventArgs e)
        {
            // The last account search box follows the same rule as the others.
            if (Ayar.ara_yontem == "h")
                sorgucs1();
        }
    }
}
