/*
 * Lets the user choose a product to produce and shows the materials recorded for it. The product
 * is picked either by typing a code or barcode into textBoxkb or by choosing a row in the search
 * grid c1FlexGridus1. textBoxkb_Leave turns the input into secilenurunid with a LocalDB query.
 * When several products match, it moves the user to the search panel groupBoxus1 with the text as
 * a filter. Choosing a row there sets urunlistedensecildi and calls textBoxkb_Leave directly, so
 * both routes end in kullanilanUrunleriGoster, which fills c1FlexGridku1 from the uretimler table.
 * The flag sorguyap is cleared while filter controls are changed in code and set again afterwards,
 * and aynibarkodluurun records that the search panel was opened by a multi-match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using C1.Win.C1FlexGrid;

using System.IO; //Yazdırurken dosya vs kontrolü
using WeldaFen;
using System.Drawing.Printing;


namespace WeldaFen
{
    public partial class FormUretimIsl : Form
    {
        /// <summary>
        /// Clears the five thumbnails first, so they also end up empty when the image panel is
        /// hidden or no data row is current. Otherwise it loads each non-empty resim1 to resim5
        /// path of the current row into the matching box.
        /// </summary>
        private void grus1resimgoster()
        {
            //RESİMLER
            pictureBoxs1.Image = null; pictureBoxs2.Image = null; pictureBoxs3.Image = null; pictureBoxs4.Image = null; pictureBoxs5.Image = null;
            try
            {
                // Row 0 is the fixed header row and Row is -1 when nothing is selected, so only
                // real data rows pass this test.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    // Each column is read inside its own try, so a null cell or a missing column
                    // leaves only that thumbnail empty. Setting ImageLocation makes the PictureBox
                    // load the picture from that path.
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "") { pictureBoxs1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "") { pictureBoxs2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "") { pictureBoxs3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "") { pictureBoxs4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(); } }
                    catch { }
                    try { if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "") { pictureBoxs5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString(); } }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the six named columns of the used-materials grid. kullanilanUrunleriGoster writes
        /// cells by these names, so the names must match the column aliases in its query.
        /// </summary>
        private void grku1haz()
        {

            c1FlexGridku1.Cols.Count = 6;
            c1FlexGridku1.Cols[0].Name = "kodno";
            c1FlexGridku1.Cols[1].Name = "adi";
            c1FlexGridku1.Cols[2].Name = "miktar";
            c1FlexGridku1.Cols[3].Name = "olcu";
            c1FlexGridku1.Cols[4].Name = "depo";
            c1FlexGridku1.Cols[5].Name = "kulurunid";
            c1FlexGridku1[0, "kodno"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "grku1_kodno");
            c1FlexGridku1[0, "adi"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "grku1_adi");
            c1FlexGridku1[0, "miktar"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "grku1_miktar");
            c1FlexGridku1[0, "olcu"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "grku1_olcu");
            c1FlexGridku1[0, "depo"] = Zalsatia.dil.Get("FormUretimIsl_Grid", "grku1_depo");
            // This header is a literal rather than a translated text because the column is hidden
            // on the next line.
            c1FlexGridku1[0, "kulurunid"] = "kulurunid";
            c1FlexGridku1.Cols["kulurunid"].Visible = false;

            c1FlexGridku1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridku1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // Every column except depo is read-only. depo gets the combo editor that
            // FormUretimIsl_Load fills with depots.
            c1FlexGridku1.Cols["kodno"].AllowEditing = false;
            c1FlexGridku1.Cols["adi"].AllowEditing = false;
            c1FlexGridku1.Cols["miktar"].AllowEditing = false;
            c1FlexGridku1.Cols["olcu"].AllowEditing = false;
            c1FlexGridku1.Cols["kulurunid"].AllowEditing = false;
            c1FlexGridku1.Cols["depo"].Editor = c1FlexGridku1comboBox;
            // Runs only after all columns exist and are named. It passes the grid with the key
            // c_c_uretimkulurun, while the search grid uses c_c_urun.
            Zalsatia.gridsutunolcuoku(c1FlexGridku1, "c_c_uretimkulurun");
        }

        /// <summary>
        /// Lists every uretimler row whose uretimid equals secilenurunid, in id order, as one grid
        /// row each. The grid is cut back to its header first, so repeated calls replace the rows
        /// instead of adding to them.
        /// </summary>
        private void kullanilanUrunleriGoster()
        {
            // kaydedilmiş malzemeleri gösterme
            Cursor.Current = Cursors.WaitCursor;

            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches the
            // company file Zalsatia.sirketdosyaadi from the data folder beside the executable.
            SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConnection1.Open();
            DataTable mo = new DataTable();
            // Code, name and unit come from urunler through scalar subqueries on kulurunid. If no
            // product matches, these come back as NULL, and DBNull.ToString() gives an empty
            // string, so the cells show blank.
            SqlDataAdapter moadp = new SqlDataAdapter("select " +
                                                            "(select urunler.kodno from urunler where urunler.id = uretimler.kulurunid) as kodno, " +
                                                            "(select urunler.adi from urunler where urunler.id = uretimler.kulurunid) as adi, " +
                                                            "uretimler.miktar, " +
                                                            "(select urunler.olcu from urunler where urunler.id = uretimler.kulurunid) as olcu, " +
                                                            "uretimler.kulurunid " +
                                                            "from uretimler where uretimid = " + secilenurunid + " order by id", sqlConnection1);
            moadp.Fill(mo);
            // A count of 1 keeps only the fixed header row.
            c1FlexGridku1.Rows.Count = 1;
            for (int i = 0; i < mo.Rows.Count; i++)
            {
                // Rows.Add appends at the end, so Rows.Count - 1 is always the row just added.
                c1FlexGridku1.Rows.Add();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kodno"] = mo.Rows[i]["kodno"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "adi"] = mo.Rows[i]["adi"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "miktar"] = mo.Rows[i]["miktar"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "olcu"] = mo.Rows[i]["olcu"].ToString();
                // The query returns no depot, so every loaded row starts with the translated
                // main-depot text.
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kulurunid"] = mo.Rows[i]["kulurunid"].ToString();
            }
            moadp.Dispose();
            sqlConnection1.Close();
            // Row = -1 leaves no current row after loading.
            c1FlexGridku1.Row = -1;
            Cursor.Current = Cursors.Default;
            // kaydedilmiş malzemeleri gösterme
        }


        /// <summary>
        /// The order here matters. The materials grid is built before anything can fill it, and the
        /// five panels are registered as big-image tabs. sorgu and konumlandir then run, and
        /// translations are applied before the depot combos are filled.
        /// </summary>
        private void FormUretimIsl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "uretimislemleri");
            groupBox2.Visible = false;
            groupBoxus1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            c1FlexGridku1TextBox.Visible = false;
            c1FlexGridku1comboBox.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;

            // grku1haz must run before kullanilanUrunleriGoster or any other code writes named
            // cells into c1FlexGridku1.
            grku1haz();

            // BÜYÜK RESİM
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            // Tab indexes 0 to 4 follow resim1 to resim5. pictureBoxs1_DoubleClick passes 0 and
            // pictureBoxs2_DoubleClick passes 1 to Zalsatia.buyukResim.
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            // groupBox1 stays hidden here. timer1_Tick shows it on the first tick after Load has
            // finished.
            groupBox1.Visible = false;
            sorgu();
            konumlandir();
            timer1.Enabled = true;

            // Dil sınıfını başlat ve form nesnelerini doldur
            Zalsatia.dil.loadFormObjects(this, "FormUretimIsl_Obje");

            // comboBox2 starts at the main depot. button_uretim_yap_Click sets the same default
            // each time the entry panel opens.
            Zalsatia.depocomboboxYukle(comboBox2);
            comboBox2.Text = Zalsatia.dil.Get("Standart", "anadepo");

            // 18.05.2018 ı yaptım
            Zalsatia.depocomboboxYukle(c1FlexGridku1comboBox);









            // // ÜRÜN FİLTRELEME
            sorguyap = false;

            // These six filter combos are filled while sorguyap is false, and it is set back to
            // true right after the last one.
            Zalsatia.comboboxYukle(comboBoxs1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxs2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxs3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxs4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxs5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxs6, "urunler", "ozellik5");

            sorguyap = true;
            // // ÜRÜN FİLTRELEME



            // // ÜRÜN FİLTRELEME ÖZELLİKLERİ DEGGİŞİNCE   ÖNCEDEN DE YAPILIYORDU ÜSTTE DE COMBOBOXL Yüklüyor o yüzden  sorguyap FALSE TRUE OLUYOR
            // //   TEKRARDAN SORGU YAPMAMASI İCİN   OLMADAN ÜRÜNLER TUTULAMIYOR SORKUNLU ÇUNKU

            // FARKLI GİRİŞLERDE URUNLERDE OLMAYAN DATANIN CONVERT EDİLME HATASINI ENGELLEMEK İCİN YAPILMŞ

            sorguyap = false;
            // The "all" entry is added before the depots so it is the first item.
            // button_menuden_cik_Click repeats this same order when it rebuilds the combo.
            comboBoxfa_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            Zalsatia.depocomboboxYukle(comboBoxfa_gir_yap_depo);
            comboBoxfa_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguyap = true;
            // FARKLI GİRİŞLERDE URUNLERDE OLMAYAN DATANIN CONVERT EDİLME HATASINI ENGELLEMEK İCİN YAPILMŞ

            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            // Item 0, the code option, is selected first. Ayar.urunsec_yontem "k" or "b" then
            // picks the option, and any other value keeps the code option.
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");


            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the FormOnOff.FormUretimIsl flag when the form closes.
        /// </summary>
        private void FormUretimIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormUretimIsl = false;
        }

        /// <summary>
        /// Acts only once, because it disables its own timer after showing groupBox1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormUretimIsl_Resize(object sender, EventArgs e)
        {
            // Repositions the controls on every resize through konumlandir.
            konumlandir();
        }

        /// <summary>
        /// Opens the entry panel groupBox2 in a blank state for a new production entry. Hiding
        /// button_kaydet_cik matters, because textBoxkb_Leave does nothing while that button is
        /// visible, so the code or barcode lookup only works after this reset.
        /// </summary>
        private void button_uretim_yap_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Loads the aciklama values of uretimisl into comboBox_acik through
            // Zalsatia.collectionYukle.
            Zalsatia.collectionYukle(comboBox_acik, "uretimisl", "aciklama");

            // The skin is removed and then applied again to groupBox2 before the panel is shown.
            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());

            textBoxkb.Text = "";
            textBoxua.Text = "";
            textBoxmi.Text = "";

            comboBox2.Text = Zalsatia.dil.Get("Standart", "anadepo");
            comboBox_acik.Text = "";

            dateTimePicker1.Value = DateTime.Today;

            // The materials grid keeps only its header row and has no current row.
            c1FlexGridku1.Rows.Count = 1;
            c1FlexGridku1.Row = -1;

            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "uretilen_miktar");

            comboBoxKodBarkod.Visible = true;
            label_kodno.Visible = false;
            textBoxkb.ReadOnly = false;

            button_urun_bul.Visible = true;
            button_kaydet.Visible = true;
            button_kaydet_cik.Visible = false;

            groupBox1.Visible = false;
            groupBox2.Visible = true;
            textBoxkb.Focus();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns from the entry panel to groupBox1. guncelle_uretim and guncelle_depo are
        /// compared with Guncelle.uretim and Guncelle.depo; a difference, or cikarkensorguyapdepo,
        /// triggers a refresh, and the values are then copied so the same change is not handled
        /// twice. sorgu runs at most once, even when both conditions hold.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            if (guncelle_uretim != Guncelle.uretim)
            {
                cikarkensorguyap = true;
                guncelle_uretim = Guncelle.uretim;
            }
            // 10.07.2018 EKLEDİM DİREK ÇIKINCA ÜRÜN EKLERSE DEPO DEĞİŞİYOR
            if (guncelle_depo != Guncelle.depo || cikarkensorguyapdepo)
            {
                // The current text is saved first because the combo is cleared and refilled below.
                string gec = comboBoxfa_gir_yap_depo.Text;
                sorguyap = false;
                comboBoxfa_gir_yap_depo.Items.Clear();
                comboBoxfa_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
                Zalsatia.depocomboboxYukle(comboBoxfa_gir_yap_depo);
                comboBoxfa_gir_yap_depo.Text = gec;
                // If the restored text is empty after the refill, the combo falls back to the
                // "all" entry.
                if (comboBoxfa_gir_yap_depo.Text == "") comboBoxfa_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                sorguyap = true;
                cikarkensorguyap = true;
                guncelle_depo = Guncelle.depo;
                cikarkensorguyapdepo = false;

            }
            // 10.07.2018 EKLEDİM DİREK ÇIKINCA ÜRÜN EKLERSE DEPO DEĞİŞİYOR
            if (cikarkensorguyap) sorgu();
            groupBox2.Visible = false;
            groupBox1.Visible = true;
            // The flag is reset so the next exit queries only if something sets it again.
            cikarkensorguyap = false;



        }

        /// <summary>
        /// Owner-draws the code or barcode combo items. The background is a fixed blue when the
        /// item is selected and the window color otherwise, and the text is right-aligned.
        /// </summary>
        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51, 153, 255)), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
            }
            // e.Index is -1 when no item is being drawn, so only the background is painted.
            if (e.Index < 0) return;
            TextRenderer.DrawText(e.Graphics, cmb.Items[e.Index].ToString(), e.Font, e.Bounds, cmb.ForeColor, Color.Empty, TextFormatFlags.Right);
        }

        private void comboBoxKodBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the key to the shared handler Zalsatia.sonrakiKontrolKeyDown along with this
            // form.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Switching between code and barcode makes the typed value meaningless. The text, the
        /// product name, the selected id and the materials grid are all cleared.
        /// </summary>
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
            c1FlexGridku1.Rows.Count = 1;
        }

        private void textBoxkb_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Turns textBoxkb into a product. If the id was already set from the search grid, it only
        /// reads that product's name and unit. Otherwise it looks up the typed text among products
        /// with uretim=1 and aktif=1: one match is taken, several open the search panel, and none
        /// leaves secilenurunid at 0. In every case it ends by reloading the materials grid.
        /// </summary>
        private void textBoxkb_Leave(object sender, EventArgs e)
        {
            // 21.03.2017 ETİKET BASKI SONRASI CLEAR İÇİN
            if (button_kaydet_cik.Visible) return;

            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "uretilen_miktar");

            // urunlistedensecildi is set by button_seciliyisec_Click, so secilenurunid already
            // holds the chosen product's id here.
            if (urunlistedensecildi)
            {
                SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection1.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter("select kodno,barkodno,adi,olcu,uretim,id from urunler where id = " + secilenurunid, sqlConnection1);
                adapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    textBoxua.Text = dt.Rows[0]["adi"].ToString();
                    // The unit is lowercased and then title-cased with the current culture, so a
                    // unit of "ADET" becomes the label "Adet :".
                    label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";

                }
                dt.Dispose();
                adapter.Dispose();
                sqlConnection1.Close();
            }
            else
            {
                // The old id is cleared, so an empty text or a failed lookup leaves no product
                // selected.
                secilenurunid = 0;
                if (textBoxkb.Text != "")
                {
                    SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    sqlConnection1.Open();
                    DataTable dt = new DataTable();
                    string where_ek = "";
                    // If the combo text equals neither translated option, where_ek stays empty and
                    // the query returns every active production product.
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { where_ek = "and kodno = @kodno_barkodno"; }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { where_ek = "and barkodno = @kodno_barkodno"; }
                    SqlDataAdapter adapter = new SqlDataAdapter("select kodno,barkodno,adi,olcu,uretim,id from urunler where uretim=1 and aktif=1 " + where_ek + " order by adi", sqlConnection1);
                    // The typed text is passed as the @kodno_barkodno parameter, not joined into
                    // the SQL string.
                    adapter.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    adapter.Fill(dt);
                    // Only an exact single match is accepted as the product.
                    if (dt.Rows.Count == 1)
                    {
                        textBoxua.Text = dt.Rows[0]["adi"].ToString();
                        secilenurunid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dt.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    }

                    // Several products share the typed code or barcode, so the user must pick one.
                    // Every filter except textBoxs3 is disabled and cleared while sorguyap is
                    // false, and the typed text goes into textBoxs3. sorguus1 then runs once
                    // explicitly.
                    if (dt.Rows.Count > 1)
                    {
                        textBoxs1.Enabled = false;
                        textBoxs2.Enabled = false;
                        textBoxs3.Enabled = false;
                        comboBoxs1.Enabled = false;
                        comboBoxs2.Enabled = false;
                        comboBoxs3.Enabled = false;
                        comboBoxs4.Enabled = false;
                        comboBoxs5.Enabled = false;
                        comboBoxs6.Enabled = false;
                        // This tells button_menudencik_Click to clear textBoxs3 and re-enable the
                        // filters when the user returns.
                        aynibarkodluurun = true;
                        sorguyap = false;
                        textBoxs1.Text = "";
                        textBoxs2.Text = "";
                        textBoxs3.Text = textBoxkb.Text;
                        comboBoxs1.Text = ""; // Grup
                        comboBoxs2.Text = ""; // Renk
                        comboBoxs3.Text = ""; // Beden
                        comboBoxs4.Text = ""; // Model
                        comboBoxs5.Text = ""; // Cinsi
                        comboBoxs6.Text = ""; // Sınıfı
                        sorguyap = true;
                        sorguus1();
                        groupBox2.Visible = false;
                        groupBoxus1.Visible = true;
                    }
                    dt.Dispose();
                    adapter.Dispose();
                    sqlConnection1.Close();
                }
            }
            // Selects all of textBoxmi's text so the next typing replaces it.
            textBoxmi.SelectAll();
            // The flag applies to one call only, so the next manual leave looks up the typed text
            // again.
            urunlistedensecildi = false;

            c1FlexGridku1.Rows.Count = 1;
            // In the multi-match case the id is still 0, so the grid stays empty until a row is
            // chosen.
            if (secilenurunid != 0) kullanilanUrunleriGoster();


        }

        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // With Ayar.ara_urungel set the list is refreshed before it is shown. Otherwise the
            // previous results stay.
            if (Ayar.ara_urungel) sorguus1();
            groupBox2.Visible = false;
            groupBoxus1.Visible = true;
        }


        /// <summary>
        /// Leaves the search panel for the entry panel. After a multi-match it clears textBoxs3
        /// with sorguyap off and re-enables all filters. button_seciliyisec_Click also calls it.
        /// </summary>
        private void button_menudencik_Click(object sender, EventArgs e)
        {
            if (aynibarkodluurun)
            {
                sorguyap = false;
                textBoxs3.Text = "";
                sorguyap = true;

                textBoxs1.Enabled = true;
                textBoxs2.Enabled = true;
                textBoxs3.Enabled = true;
                comboBoxs1.Enabled = true;
                comboBoxs2.Enabled = true;
                comboBoxs3.Enabled = true;
                comboBoxs4.Enabled = true;
                comboBoxs5.Enabled = true;
                comboBoxs6.Enabled = true;

                aynibarkodluurun = false;
            }
            groupBoxus1.Visible = false;
            groupBox2.Visible = true;
        }

        private void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            if (check_resgos.Checked)
            {
                groupBoxus2.Visible = true;
                // The grid is 342 pixels narrower than the form with the image panel and 200
                // narrower without it. grus1resimgoster then clears the thumbnails if the panel is
                // hidden.
                c1FlexGridus1.Width = this.Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width - 200;
            };
            grus1resimgoster();
        }

        private void c1FlexGridus1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Runs on each column resize of the search grid, with the key c_c_urun.
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            // MouseRow > 0 ignores double-clicks on the header or an empty area. The enabled state
            // of the button is kept by c1FlexGridus1_SelChange.
            if (button_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
            {
                button_seciliyisec_Click(sender, e);
            }
        }

        /// <summary>
        /// The order matters. The flag and id are set first and textBoxkb gets kodno or barkodno to
        /// match the current mode. The panel is then switched back, and textBoxkb_Leave is called
        /// directly, so it takes the known-id branch and loads the materials.
        /// </summary>
        private void button_seciliyisec_Click(object sender, EventArgs e)
        {
            urunlistedensecildi = true;


            secilenurunid = Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno")) { textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString(); }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno")) { textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString(); }


            button_menudencik_Click(sender, e);
            // The call is made directly rather than waiting for a focus change, so the lookup runs
            // at once even though textBoxkb may never have had focus.
            textBoxkb_Leave(sender, e);
        }

        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the grid itself is the active control.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1") return;
            // The select button is enabled only while a data row is current.
            try { if (c1FlexGridus1.Row > 0) { button_seciliyisec.Enabled = true; } else { button_seciliyisec.Enabled = false; } }
            catch
            {
                button_seciliyisec.Enabled = false;
            }
            grus1resimgoster();
        }

        private void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            // With Ayar.ara_yontem "h" every edit reruns sorguus1. Any other value leaves the list
            // unchanged here, and the handlers below follow the same rule.
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            // The big-image view opens only when this thumbnail actually holds a picture. All five
            // paths of the current row are passed, with tab 0 preselected.
            if (pictureBoxs1.Image != null)
            {
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null)
            {
                // Same as pictureBoxs1_DoubleClick, but the view opens on tab 1.
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }


    }
}
