/*
 * Manages warehouse-to-warehouse transfers on a Windows Forms screen backed by a LocalDB company
 * database. A product-selection grid (c1FlexGridus1) gets localized headers, hidden columns, money
 * formats and a highlight style for production rows, and up to five pictures for its selected row.
 * The transfer list (c1FlexGrid1) feeds an edit panel (groupBox2) whose line grid (c1FlexGrid2) is
 * loaded from hareketdetay, and a delete that reverses every stock movement inside one
 * transaction. Shared counters (Guncelle.urun, Guncelle.depo and their local copies) and the flags
 * sorguyap, cikarkensorguyap and cikarkensorguyapdepo decide when combos are refilled and when
 * sorgu() reloads the list. gridStilYukle must add the "sarı" style before grus1renk applies it.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace WeldaFen
{
    public partial class FormDepoIsl : Form
    {
        /// <summary>
        /// Prepares the product grid after it has data: row 0 headers are looked up by key in the
        /// "UrunSecmeListesi_Grid" language section, then image and id columns are hidden, price
        /// formats are set, fiyat1 columns follow a permission, stored column settings for
        /// "c_c_urun" are read back, and rows are recoloured last.
        /// </summary>
        private void grus1haz()
        {
            c1FlexGridus1[0, "uretim"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");
            c1FlexGridus1[0, "kodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");
            c1FlexGridus1[0, "adi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");
            c1FlexGridus1[0, "miktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");
            c1FlexGridus1[0, "olcu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");
            c1FlexGridus1[0, "kdv"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");
            c1FlexGridus1[0, "barkodno"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");
            c1FlexGridus1[0, "grubu"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");
            c1FlexGridus1[0, "fiyat1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");
            c1FlexGridus1[0, "fiyat1pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt");
            c1FlexGridus1[0, "fiyat1kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd");
            c1FlexGridus1[0, "fiyat2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");
            c1FlexGridus1[0, "fiyat2pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt");
            c1FlexGridus1[0, "fiyat2kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd");
            c1FlexGridus1[0, "fiyat3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");
            c1FlexGridus1[0, "fiyat3pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt");
            c1FlexGridus1[0, "fiyat3kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd");
            c1FlexGridus1[0, "fiyat4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");
            c1FlexGridus1[0, "fiyat4pt"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt");
            c1FlexGridus1[0, "fiyat4kd"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd");
            c1FlexGridus1[0, "eumiktar"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");
            c1FlexGridus1[0, "ozellik1"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");
            c1FlexGridus1[0, "ozellik2"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");
            c1FlexGridus1[0, "ozellik3"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");
            c1FlexGridus1[0, "ozellik4"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");
            c1FlexGridus1[0, "ozellik5"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");
            // The Fixed style covers the header row, so every header uses the same small centered
            // font whatever the language strings are.
            c1FlexGridus1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            // sayisalsirala is hidden only when the setting is exactly "n"; any other value leaves
            // it as it is.
            if (Ayar.sirurunkod == "n")
            {
                c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
            }

            // The format string is built from the configured decimal count, so paraOndalikBasamak
            // 2 gives "N2" and a price of 1234.5 shows as 1,234.50 under an English culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak;
            // Without permission 66 the fiyat1 price plus its pt and kd columns are hidden
            // together, so none of the three shows that price level.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }
            // When deposorgutext is empty the suffix stays empty and only "miktar" is passed to
            // the quantity formatter; otherwise the helper's returned text is appended to it.
            string sutunadlari = "";
            if (deposorgutext != "")
            {
                sutunadlari = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + sutunadlari);
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            grus1renk();
        }

        /// <summary>
        /// Recolours every data row, starting at 1 to skip the header row.
        /// </summary>
        private void grus1renk()
        {
            for (int row = 1; row < c1FlexGridus1.Rows.Count; row++)
            {
                // Clearing the style first matters because the loop only ever sets the highlight,
                // so a row that is no longer a production row would otherwise keep its yellow
                // style.
                c1FlexGridus1.Rows[row].Style = null;
                // Matching is done against the localized production label, so the uretim cell must
                // hold text in the current language for the highlight to apply.
                if (c1FlexGridus1[row, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGridus1.Rows[row].Style = c1FlexGridus1.Styles["sarı"];
                }
            }
        }

        /// <summary>
        /// Shows the selected product's pictures in the five small picture boxes.
        /// </summary>
        private void grus1resimgoster()
        {
            // All boxes are cleared first so a row with fewer or no images never keeps pictures
            // from the previous selection.
            pictureBoxs1.Image = null;
            pictureBoxs2.Image = null;
            pictureBoxs3.Image = null;
            pictureBoxs4.Image = null;
            pictureBoxs5.Image = null;
            try
            {
                // Pictures load only while the picture panel is shown and a data row is selected;
                // Row 0 is the header and -1 means no selection.
                if (groupBoxus2.Visible && c1FlexGridus1.Row > 0)
                {
                    // Each column has its own try so a failure reading one image cell does not
                    // stop the others from loading.
                    try
                    {
                        // Empty cells are skipped, leaving that box blank.
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString() != "")
                        {
                            // ImageLocation takes a file path or URL and the PictureBox loads the
                            // picture from it.
                            pictureBoxs1.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxs2.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxs3.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxs4.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxs5.ImageLocation = c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Registers the "sarı" style used by grus1renk; the colours are stored as text holding a
        /// signed ARGB integer, so "-256" (0xFFFFFF00) gives opaque yellow.
        /// </summary>
        private void gridStilYukle()
        {
            CellStyle cellStyle = c1FlexGridus1.Styles.Add("sarı");
            cellStyle.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            cellStyle.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
        }

        /// <summary>
        /// Clears FormOnOff.FormDepoIsl when the form closes.
        /// </summary>
        private void FormDepoIsl_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormDepoIsl = false;
        }
        /// <summary>
        /// Builds the form: panels start hidden, the picture tab control gets one tab per panel,
        /// the list is queried and laid out, then styles, language texts and combo contents are
        /// loaded.
        /// </summary>
        void FormDepoIsl_Load(object sender, EventArgs e)
        {
            // The wait cursor stays until the last line, covering the database reads made by
            // sorgu() and the combo loaders.
            Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "depoislemleri");
            groupBox2.Visible = false;
            groupBoxus1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBox_progbar.Visible = false;
            groupBox_priview.Visible = false;
            // Each tab is bound to its panel through the panel's window handle, giving five tabs
            // labelled 1 to 5.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
            groupBox1.Visible = false;
            sorgu();
            konumlandir();
            // The list panel groupBox1 is not shown here; timer1 shows it on its first tick after
            // loading.
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this, "FormDepoIsl_Obje");
            Zalsatia.depocomboboxYukle(comboBox1);
            Zalsatia.depocomboboxYukle(comboBox2);
            gr2haz();
            // sorguyap is held false while the filter combos are filled and given their starting
            // text, then set true again.
            sorguyap = false;
            Zalsatia.comboboxYukle(comboBoxs1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxs2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxs3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxs4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxs5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxs6, "urunler", "ozellik5");
            comboBoxs7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxs7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxs7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            comboBoxs7.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguyap = true;
            sorguyap = false;
            // "tümü" is added before the depots so it is the first entry and the default filter
            // for both source and destination.
            comboBoxf_cik_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxf_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            Zalsatia.depocomboboxYukle(comboBoxf_cik_yap_depo);
            Zalsatia.depocomboboxYukle(comboBoxf_gir_yap_depo);
            comboBoxf_cik_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
            comboBoxf_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguyap = true;
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            // Code number is the default; the urunsec_yontem setting switches to barcode with "b",
            // and any value other than "k" or "b" keeps code number.
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Re-runs the layout on every resize so controls follow the form's size.
        /// </summary>
        private void FormDepoIsl_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// One-shot: shows the list panel and turns itself off, so it fires once per enable.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Opens the transfer selected in c1FlexGrid1 in the edit panel; without permission 44 only
        /// a warning is shown.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            if (!Zalsatia.kullaniciyetki[44])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                Zalsatia.collectionYukle(comboBox_acik, "sevkiyat", "aciklama");
                // The skin is removed and applied again on groupBox2 before it is shown.
                MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());
                // Every input is reset first, so nothing from an earlier edit stays when the
                // selected row leaves a field empty.
                textBoxkb.Text = "";
                textBoxua.Text = "";
                textBoxmi.Text = "";
                comboBox1.SelectedIndex = -1;
                comboBox2.SelectedIndex = -1;
                comboBox_acik.Text = "";
                dateTimePicker1.Value = DateTime.Today;
                c1FlexGrid2.Rows.Count = 1;
                label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
                label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
                // This overwrites the Today value set above with the row's tarih, parsed using the
                // current culture.
                dateTimePicker1.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"].ToString());
                comboBox_acik.Text = c1FlexGrid1[c1FlexGrid1.Row, "aciklama"].ToString();
                comboBox1.Text = c1FlexGrid1[c1FlexGrid1.Row, "cikisdepo"].ToString();
                comboBox2.Text = c1FlexGrid1[c1FlexGrid1.Row, "girisdepo"].ToString();
                // The company file is attached from the data folder beside the executable on the
                // configured LocalDB instance, with Windows login.
                SqlConnection sqlConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection.Open();
                DataTable dataTable = new DataTable();
                // Lines with islem = 1 belonging to this transfer are read; kodno, adi and olcu
                // come from urunler through subqueries on urunid, so a line whose product row is
                // missing gets NULL for those.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, hareketdetay.miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, hareketdetay.urunid from hareketdetay where hareketdetay.islem = 1 and hareketdetay.anaislemid = @id", sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                sqlDataAdapter.Fill(dataTable);
                // Each line becomes a new row at the bottom of c1FlexGrid2, which was cut back to
                // its header row above; urunid is kept so the product can be identified on save.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    c1FlexGrid2.Rows.Add();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "kodno"] = dataTable.Rows[i]["kodno"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "adi"] = dataTable.Rows[i]["adi"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "miktar"] = dataTable.Rows[i]["miktar"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "olcu"] = dataTable.Rows[i]["olcu"].ToString();
                    c1FlexGrid2[c1FlexGrid2.Rows.Count - 1, "urunid"] = dataTable.Rows[i]["urunid"].ToString();
                }
                // No line is selected after loading, so remove-selected starts disabled while
                // remove-all is enabled.
                c1FlexGrid2.Row = -1;
                button_securunsil.Enabled = false;
                button_tumunusil.Enabled = true;
                dataTable.Dispose();
                sqlDataAdapter.Dispose();
                sqlConnection.Close();
                // Cleared so that returning with button_menuden_cik_Click reloads the list only
                // when this is set true again or the depot counter changed.
                cikarkensorguyap = false;
                // The edit panel shows button_kaydet_cik in place of button_kaydet.
                button_kaydet_cik.Visible = true;
                button_kaydet.Visible = false;
                groupBox1.Visible = false;
                groupBox2.Visible = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the selected transfer and undoes its stock moves; permission 43 is required and
        /// the question defaults to No.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            if (!Zalsatia.kullaniciyetki[43])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormDepoIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    SqlConnection sqlConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    sqlConnection.Open();
                    int cikisdepoid = 0;
                    int girisdepoid = 0;
                    DataTable dataTable = new DataTable();
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                    // Source and destination depot ids are read from the stored transfer, not from
                    // the grid text.
                    sqlDataAdapter = new SqlDataAdapter("select cikisdepoid,girisdepoid from sevkiyat where id = @id", sqlConnection);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    sqlDataAdapter.Fill(dataTable);
                    cikisdepoid = Convert.ToInt32(dataTable.Rows[0]["cikisdepoid"]);
                    girisdepoid = Convert.ToInt32(dataTable.Rows[0]["girisdepoid"]);
                    dataTable.Dispose();
                    sqlDataAdapter.Dispose();
                    string girissutun = "";
                    // Depot id 0 maps to the anadepo column and any other id to "depo" plus the
                    // id, so girisdepoid 3 targets column depo3.
                    if (girisdepoid == 0)
                    {
                        girissutun = "anadepo";
                    }
                    else
                    {
                        girissutun = "depo" + girisdepoid;
                    }
                    string cikissutun = "";
                    if (cikisdepoid == 0)
                    {
                        cikissutun = "anadepo";
                    }
                    else
                    {
                        cikissutun = "depo" + cikisdepoid;
                    }
                    DataTable dataTable2 = new DataTable();
                    SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter();
                    // Lines are read before the transaction starts because they are deleted inside
                    // it and their quantities are needed to reverse the stock.
                    sqlDataAdapter2 = new SqlDataAdapter("select urunid, miktar from hareketdetay where islem = 1 and anaislemid = @id", sqlConnection);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    sqlDataAdapter2.Fill(dataTable2);
                    // The header delete, the line delete and every stock update share this one
                    // transaction, so a failure anywhere leaves the database unchanged.
                    SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                    SqlCommand sqlCommand = new SqlCommand();
                    SqlCommand sqlCommand2 = new SqlCommand();
                    SqlCommand sqlCommand3 = new SqlCommand();
                    try
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand2.Connection = sqlConnection;
                        sqlCommand3.Connection = sqlConnection;
                        sqlCommand.CommandText = "delete from sevkiyat where id = @id";
                        sqlCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        sqlCommand.Transaction = sqlTransaction;
                        sqlCommand.ExecuteNonQuery();
                        sqlCommand2.CommandText = "delete from hareketdetay where islem = 1 and anaislemid = @id";
                        sqlCommand2.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                        sqlCommand2.Transaction = sqlTransaction;
                        sqlCommand2.ExecuteNonQuery();
                        // Parameters are created once and given new values per line; the same
                        // command runs two different statements for each line.
                        sqlCommand3.Parameters.Add("@miktar", SqlDbType.Decimal);
                        sqlCommand3.Parameters.Add("@urunid", SqlDbType.Int);
                        for (int i = 0; i < dataTable2.Rows.Count; i++)
                        {
                            // The column name has to be concatenated because SQL parameters cannot
                            // stand for identifiers; only the amount and product id are
                            // parameters.
                            sqlCommand3.CommandText = "update urunler set " + cikissutun + "=" + cikissutun + " + @miktar where id = @urunid";
                            // Reversing a transfer of 5 units from anadepo to depo2 adds 5 to
                            // anadepo here and subtracts 5 from depo2 in the next statement.
                            sqlCommand3.Parameters["@miktar"].Value = Convert.ToDecimal(dataTable2.Rows[i]["miktar"].ToString());
                            sqlCommand3.Parameters["@urunid"].Value = Convert.ToInt32(dataTable2.Rows[i]["urunid"].ToString());
                            sqlCommand3.Transaction = sqlTransaction;
                            sqlCommand3.ExecuteNonQuery();
                            sqlCommand3.CommandText = "update urunler set " + girissutun + "=" + girissutun + " - @miktar where id = @urunid";
                            sqlCommand3.Parameters["@miktar"].Value = Convert.ToDecimal(dataTable2.Rows[i]["miktar"].ToString());
                            sqlCommand3.Parameters["@urunid"].Value = Convert.ToInt32(dataTable2.Rows[i]["urunid"].ToString());
                            sqlCommand3.Transaction = sqlTransaction;
                            sqlCommand3.ExecuteNonQuery();
                        }
                        // Commit happens only after every line has been reversed.
                        sqlTransaction.Commit();
                        sqlCommand.Dispose();
                        sqlCommand2.Dispose();
                        sqlCommand3.Dispose();
                        dataTable2.Dispose();
                        sqlDataAdapter2.Dispose();
                        sqlTransaction.Dispose();
                        sqlConnection.Close();
                        // The shared product counter is raised and copied locally, marking that
                        // product stock has changed.
                        Guncelle.urun++;
                        guncelle_urun = Guncelle.urun;
                    }
                    catch (Exception ex)
                    {
                        // Disposing the uncommitted transaction rolls it back, so no delete or
                        // stock change persists; the method returns before sorgu(), leaving the
                        // list as it was.
                        sqlCommand.Dispose();
                        sqlCommand2.Dispose();
                        sqlCommand3.Dispose();
                        dataTable2.Dispose();
                        sqlDataAdapter2.Dispose();
                        sqlTransaction.Dispose();
                        sqlConnection.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The list is reloaded only after a successful delete.
                    sorgu();
                }
            }
        }

        /// <summary>
        /// Leaves the edit panel and returns to the list, first refreshing the depot filter combos
        /// when the depot counter changed or cikarkensorguyapdepo is set.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            if (guncelle_depo != Guncelle.depo || cikarkensorguyapdepo)
            {
                // The current choices are saved because the combos are emptied and refilled below.
                string secilicikis = comboBoxf_cik_yap_depo.Text;
                string seciligiris = comboBoxf_gir_yap_depo.Text;
                // sorguyap stays false while the filters are rebuilt and restored, then is set
                // true again.
                sorguyap = false;
                comboBoxf_cik_yap_depo.Items.Clear();
                comboBoxf_gir_yap_depo.Items.Clear();
                comboBoxf_cik_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
                comboBoxf_gir_yap_depo.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
                Zalsatia.depocomboboxYukle(comboBoxf_cik_yap_depo);
                Zalsatia.depocomboboxYukle(comboBoxf_gir_yap_depo);
                comboBoxf_cik_yap_depo.Text = secilicikis;
                comboBoxf_gir_yap_depo.Text = seciligiris;
                // If restoring leaves a combo's text empty, it falls back to "tümü".
                if (comboBoxf_cik_yap_depo.Text == "") comboBoxf_cik_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                if (comboBoxf_gir_yap_depo.Text == "") comboBoxf_gir_yap_depo.Text = Zalsatia.dil.Get("Standart", "tümü");
                sorguyap = true;
                // Rebuilt filters always force a reload, and the local depot counter is synced so
                // the next return skips the rebuild unless depots change again.
                cikarkensorguyap = true;
                guncelle_depo = Guncelle.depo;
                cikarkensorguyapdepo = false;
            }
            // The list is reloaded only when flagged; button_duzenle_Click clears this flag and
            // the depot refresh above sets it.
            if (cikarkensorguyap)
            {
                sorgu();
            }
            
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }
    }
}
