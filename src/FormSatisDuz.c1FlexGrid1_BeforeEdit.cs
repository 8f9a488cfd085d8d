/*
 * Handles cell editing in the sales grid c1FlexGrid1, and the search, movement and column-layout
 * panels around it. Editing runs in this order. StartEdit may refuse the edit or assign the
 * text-box editor. BeforeEdit stores the cell's old value in a shared Zalsatia field. KeyPressEdit
 * then filters each typed character. Activated re-runs the product, cari and depot lookups only
 * when the form's guncelle_ snapshot fields differ from the Guncelle values. Search boxes run
 * their query on Enter. Column drags pass the column name from the Before handler to the After
 * handler through Zalsatia.dragColumnName.
 */
namespace WeldaFen
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Satış Düzenle formu - Satış düzenleme, ürün arama, cari arama ve hareket görüntüleme
    /// </summary>
    public partial class FormSatisDuz : Form
    {
        /// <summary>
        /// Uses the grid's current Row and Col, not e.Row and e.Col. At most one branch matches,
        /// because every branch tests a different column name. Numeric columns (miktar, birimfiyat,
        /// kdv, kurfiyat, kur) store into gridcelldegerDecimal. Text columns (otv, oiv, iskonto)
        /// store into gridcelldegerString. The field not written keeps its previous value.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            int row = c1FlexGrid1.Row;

            // Miktar sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // The cell value from before the edit is kept in Zalsatia.gridcelldegerDecimal. A
                // null or non-numeric cell falls into the catch, so the kept value becomes 1, not
                // 0.
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[row, "miktar"].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }

            // Birim fiyat sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                // Convert.ToDecimal(string) parses with the current culture. Under a comma-decimal
                // culture, "12,50" gives 12.50, while "abc" throws and stores the fallback 1.
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[row, "birimfiyat"].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }

            // KDV sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                // A null cell throws on ToString(), and an empty cell makes Convert.ToDecimal("")
                // throw. Both end in the catch, so the stored value is 1.
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[row, "kdv"].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }

            // ÖTV sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                // ÖTV is kept as raw text, not parsed. A null cell ends up stored as the empty
                // string.
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[row, "otv"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }

            // ÖİV sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[row, "oiv"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }

            // İskonto sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[row, "iskonto"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }

            // Kur fiyat sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                // The text is read into verdata first, so an empty or null cell can be told apart
                // from a parse failure. Only a parse failure stores 1.
                string verdata = "";
                try { verdata = c1FlexGrid1[row, "kurfiyat"].ToString(); }
                catch { verdata = ""; }
                // An empty kurfiyat or kur cell leaves Zalsatia.gridcelldegerDecimal unchanged. It
                // keeps whatever an earlier edit left there. Only non-empty text is parsed, with 1
                // as the fallback.
                if (verdata != "")
                {
                    try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[row, "kurfiyat"].ToString()); }
                    catch { Zalsatia.gridcelldegerDecimal = 1; }
                }
            }

            // Kur sütunu
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // Mirrors the kurfiyat branch. An empty kur cell leaves gridcelldegerDecimal as it
                // was.
                string verdata = "";
                try { verdata = c1FlexGrid1[row, "kur"].ToString(); }
                catch { verdata = ""; }
                if (verdata != "")
                {
                    try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[row, "kur"].ToString()); }
                    catch { Zalsatia.gridcelldegerDecimal = 1; }
                }
            }
        }

        /// <summary>
        /// Fires for each character typed while the editor is open. Setting e.Handled to true
        /// discards that character. These checks use the same column names whose old values
        /// BeforeEdit saves.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // Sayısal sütunlar için sadece rakam ve ondalık ayracı
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // A character is accepted when it is a digit, a control character such as
                // Backspace, or the culture's currency decimal separator. Under a comma-decimal
                // culture, '5' and ',' pass while '.' and '-' are dropped. Convert.ToChar needs
                // the separator string to be exactly one character.
                e.Handled = !(Char.IsDigit(e.KeyChar) ||
                    Char.IsControl(e.KeyChar) ||
                    (e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator)));
            }

            // İskonto sütunu için rakam, boşluk ve ondalık ayracı
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // İskonto also accepts whitespace, so text such as "10 5" can be typed. Other
                // characters are rejected in the same way as in the numeric columns.
                e.Handled = !(Char.IsDigit(e.KeyChar) ||
                    Char.IsControl(e.KeyChar) ||
                    Char.IsWhiteSpace(e.KeyChar) ||
                    (e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator)));
            }
        }

        /// <summary>
        /// Runs before the editor opens. The kurfiyat and kur columns refuse editing while the
        /// row's kurpt cell is empty. Every other edit that reaches the end uses c1FlexGrid1TextBox
        /// as its editor.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            int row = c1FlexGrid1.Row;

            // Kur sütunları için kur faktörü kontrolü
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // The null test comes first, and || short-circuits, so ToString() is never called
                // on a null kurpt cell.
                if (c1FlexGrid1[row, "kurpt"] == null || c1FlexGrid1[row, "kurpt"].ToString() == "")
                {
                    // Cancel stops the edit and FinishEditing closes any open editor. The return
                    // skips the editor assignment below.
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }
            }

            // The editor is assigned again on every StartEdit, for every column that passes the
            // kurpt check.
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }

        /// <summary>
        /// Forwards the key event and this form to Zalsatia.sonrakiKontrolKeyDown.
        /// </summary>
        private void comboBox_ac12_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Each block compares a form-level snapshot with the matching Guncelle value. After
        /// refreshing, it copies the current value into the snapshot, so the next activation does
        /// nothing until Guncelle changes again. The product and cari lists refresh only while
        /// their group box is visible. If the box is hidden, the snapshot stays stale and the
        /// refresh waits for a later activation. The depot block has no visibility condition.
        /// </summary>
        private void FormSatisDuz_Activated(object sender, EventArgs e)
        {
            // Ürün listesini güncelle
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxus1.Visible)
            {
                this.ActiveControl = null;
                sorguus1();
                // The snapshots are updated only after sorguus1 returns. If the query throws, they
                // stay stale and the refresh is attempted on the next activation.
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }

            // Cari listesini güncelle
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }

            // Depo listesini güncelle
            if (guncelle_depo != Guncelle.depo)
            {
                // The selected depot text is saved before Items.Clear and written back after the
                // reload. If it ends up empty, the anadepo text from dil is used.
                string eskideger = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = eskideger;

                if (comboBoxdep.Text == "")
                    comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");

                // Grid'deki depo isimlerini güncelle
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Convert.ToInt32 turns a null depoid into 0. If depoAdiGetir returns an empty
                    // name for that id, the row is reset to the anadepo text with depoid 0.
                    c1FlexGrid1[i, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[i, "depoid"]));
                    if (c1FlexGrid1[i, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[i, "depoid"] = 0;
                    }
                }

                guncelle_depo = Guncelle.depo;
            }
        }

        /// <summary>
        /// All three hover handlers pass their own grid as sender to
        /// Zalsatia.gridSatirSayisiGoster.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        #region Cari Arama Event Handlers

        /// <summary>
        /// The nine cari search boxes share this rule. Enter runs sorgucs1 only when
        /// Ayar.ara_yontem is "e", and any other key or setting does nothing here. Keys.Return and
        /// Keys.Enter have the same value, so either test matches the Enter key.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }

        #endregion

        #region Ürün Arama Event Handlers

        /// <summary>
        /// The product search boxes and combo boxes follow the same Enter rule as the cari boxes,
        /// but run sorguus1.
        /// </summary>
        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguus1();
        }

        #endregion

        #region Ürün Hareket Event Handlers

        /// <summary>
        /// Does the reverse of button_urun_hareket_Click: hides the movement panel and shows the
        /// product list again.
        /// </summary>
        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxhars1.Visible = false;
            groupBoxus1.Visible = true;
        }

        /// <summary>
        /// Both movement grids save their column widths under the same key, "c_c_urunhar".
        /// </summary>
        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunhar");
        }

        private void c1FlexGridhars2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars2, "c_c_urunhar");
        }

        /// <summary>
        /// Looks up the selected cari's code and name when secilencariid is non-zero. It then
        /// builds both header labels from the product list's current row, runs sorguhar, and swaps
        /// the product panel for the movement panel.
        /// </summary>
        private void button_urun_hareket_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            string carikod = "";
            string cariadi = "";

            if (secilencariid != 0)
            {
                // Opens the company's database file from the data folder under the startup path,
                // attached to the LocalDB instance named by Zalsatia.instanceName.
                System.Data.SqlClient.SqlConnection scon = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                scon.Open();
                System.Data.DataTable sdt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter();
                sda = new System.Data.SqlClient.SqlDataAdapter(@"select kodno,adi from cariler where id = @id", scon);
                // The id is passed as a parameter, not joined into the SQL text.
                sda.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                sda.Fill(sdt);
                // Code and name are filled only when exactly one row matches. With zero rows both
                // stay "", and label_hare_bilgi2 then ends in " - " with nothing on either side.
                if (sdt.Rows.Count == 1)
                {
                    carikod = sdt.Rows[0]["kodno"].ToString();
                    cariadi = sdt.Rows[0]["adi"].ToString();
                }
                sdt.Dispose();
                sda.Dispose();
                scon.Close();
            }

            // label_hare_bilgi1 always shows the sonhar_hepsi text. Only label_hare_bilgi2 varies,
            // showing the cari's code and name when one is selected.
            label_hare_bilgi1.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_alvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");
            if (secilencariid != 0)
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + carikod + " - " + cariadi;
            else
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");

            // sorguhar runs before the panels are swapped, so the movement panel appears only
            // after its query has returned.
            sorguhar();
            groupBoxus1.Visible = false;
            groupBoxhars1.Visible = true;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Grid Sıralama ve Sürükleme

        /// <summary>
        /// When deposorgutext is non-empty, a suffix from urunListesiSutunAdlariIsleOlustur is
        /// appended to "miktar". That decides which quantity column gets formatted. With an empty
        /// deposorgutext, the plain "miktar" column is formatted. Rows are recoloured afterwards.
        /// BeforeSort also calls this directly.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            string sutunek = "";
            if (deposorgutext != "")
            {
                sutunek = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + sutunek);
            grus1renk();
        }

        /// <summary>
        /// Keeps a single instance of FormCariTan. When the FormOnOff flag is false, it creates the
        /// form, parents it to the open form named "MdiForm", shows it and sets the flag. Otherwise
        /// it focuses the open form found by the name "FormCariTan".
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan frm = new FormCariTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        /// <summary>
        /// Same single-instance pattern as the cari button, using the FormOnOff.FormUrunTan flag
        /// and the open form named "FormUrunTan".
        /// </summary>
        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan frm = new FormUrunTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        /// <summary>
        /// The column's name is stored before the drag because its index changes when it moves.
        /// AfterDragColumn looks the column up again by this name.
        /// </summary>
        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Passes the column's new index, looked up by the stored name, to gridsutunyeryaz
            // under the "c_c_urun" key.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Same as the product grid but under the "c_c_cari" key. Both grids share the single
        /// Zalsatia.dragColumnName slot, so each Before/After pair must complete before another
        /// drag starts.
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        #endregion

        #region Grid Tuş Olayları

        /// <summary>
        /// Runs on key presses in the grid itself, outside the editor, and resets AutoSearch each
        /// time from the current column. The numeric columns and iskonto switch type-ahead search
        /// off. All other columns search from the cursor row.
        /// </summary>
        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sayısal sütunlarda autoSearch devre dışı
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            }
        }

        /// <summary>
        /// Enter on the product list acts as a click on button_urun_seciliyisec, but only while
        /// that button is enabled. The KeyEventArgs is passed through as the click's EventArgs.
        /// </summary>
        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_urun_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// When Ayar.sirurunkod is "n", sorting is handed to sayisalsiralaIslem2 on kodno.
        /// AfterSort is then called directly so the quantity formatting and colouring are
        /// reapplied.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// Same numeric-sort hook as the product list, controlled by Ayar.sircarikod, followed by a
        /// direct call to the cari AfterSort.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// The cari list only needs its row colours reapplied after a sort.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            grcs1renk();
        }

        #endregion

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
