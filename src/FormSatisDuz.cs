/*
 * Loads a stored sale record into the edit form and then lays the form out around whichever
 * optional fields that record needs. bilgileriYukle opens one LocalDB connection and reads the
 * header row from hareket, its line rows from hareketdetay and the party row from cariler. It then
 * adds one c1FlexGrid1 row per line, looking up each line's product as it goes. While filling the
 * grid it switches on the shared this_otv_var, this_oiv_var, this_tevkifat_var and
 * this_aciklama_var flags, and only after that calls listehesapla and ekleformYapi. ekleformYapi
 * reads those flags to stack the optional inputs, then calls konumlandir, which sizes and places
 * the panels and total labels from the form's Width and Height and the grid's Top.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using System;
using System.IO.Compression;

using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisDuz : Form
    {
        /// <summary>
        /// Reads the record whose id is duzenlenecekId. Every header access uses dt1.Rows[0]
        /// without a count check, so a missing hareket row makes the first such access throw.
        /// </summary>
        public void bilgileriYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The flags start from the global Ayar settings. The line loop below can only set them
            // to true, so a column that is on in the settings stays visible even when no line uses
            // it.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;




            // Attaches the company database file from the data folder under the startup path to
            // the LocalDB instance named by Zalsatia.instanceName. This one connection serves
            // every query below and is closed either on the early return or at the end.
            var connection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();

            DataTable dt1 = new DataTable();
            SqlDataAdapter da1 = new SqlDataAdapter("select tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,ebelge,ebelgeno,yer from hareket where id=@id", connection);
            da1.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            da1.Fill(dt1);


            DataTable dt2 = new DataTable();
            // Only detail rows with islem 2 or 3 belong to the sale. Ordering by id keeps the grid
            // rows in the order the lines were stored.
            SqlDataAdapter da2 = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyatkz,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur from hareketdetay where (islem = 2 or islem = 3) and anaislemid=@anaislemid order by id", connection);
            da2.SelectCommand.Parameters.AddWithValue("@anaislemid", duzenlenecekId);
            da2.Fill(dt2);

            DataTable dt3 = new DataTable();
            // The party row is read unconditionally but used only when yer is "m". The
            // Convert.ToInt32 step means yerid must parse as an integer, otherwise this throws
            // before any grid row is added.
            SqlDataAdapter da3 = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + Convert.ToInt32(dt1.Rows[0]["yerid"].ToString()), connection);
            da3.Fill(dt3);




          

            // Each detail line needs its own product lookup. If one product is missing, the whole
            // load stops at that line.
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                DataTable dt4 = new DataTable();
                SqlDataAdapter da4 = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = " + Convert.ToInt32(dt2.Rows[i]["urunid"]), connection);
                da4.Fill(dt4);

                // On a missing product the connection is closed, a message is shown and focus
                // moves to textBoxkb. Grid rows already added for earlier lines stay in place, and
                // listehesapla and the layout calls below are not reached.
                if (dt4.Rows.Count == 0)
                {
                    dt4.Dispose();
                    da4.Dispose();
                    connection.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxkb.Focus();
                    return;
                }

                var depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(dt2.Rows[i]["depoid"]));

                // Takes its value from the header, so every iteration writes the same text. With
                // zero detail lines it is never set here.
                comboBoxtpt.Text = dt1.Rows[0]["pt"].ToString();

                // Each assignment below targets the row just appended, which is always the last
                // one (Rows.Count - 1).
                c1FlexGrid1.Rows.Add();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = dt4.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = dt4.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = dt4.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = dt2.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = dt2.Rows[i]["otv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = dt2.Rows[i]["oiv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = dt2.Rows[i]["kdv"].ToString();
                // The stored value "n" means no withholding and is shown as localized text. Any
                // other stored value is shown as is.
                if (dt2.Rows[i]["tevkifat"].ToString() == "n") c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); else c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = dt2.Rows[i]["tevkifat"].ToString();

                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = dt2.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = dt2.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = dt4.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = dt2.Rows[i]["pt"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = dt4.Rows[0]["uretim"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = dt2.Rows[i]["urunid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = dt2.Rows[i]["depoid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "fiyat2pt"] = dt4.Rows[0]["fiyat2pt"].ToString();

                // Currency fields are filled only for lines that stored a kurpt value. The rate
                // lookup key is kurpt followed by pt. Any difference between the stored rate and
                // Zalsatia.kurDegeri sets kurDuzenleFiyatVar, which nothing in this method clears
                // again.
                if (dt2.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(dt2.Rows[i]["kurfiyat"]);
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurpt"] = dt2.Rows[i]["kurpt"].ToString();
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kur"] = Convert.ToDecimal(dt2.Rows[i]["kur"]);

                    Zalsatia.kurDegeriAl(dt2.Rows[i]["kurpt"].ToString() + dt2.Rows[i]["pt"].ToString());
                    if (Convert.ToDecimal(dt2.Rows[i]["kur"]) != Zalsatia.kurDegeri) kurDuzenleFiyatVar = true;
                }

                var birimfiyat1 = Convert.ToDecimal(dt2.Rows[i]["birimfiyat1"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = birimfiyat1;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyatkz"] = dt2.Rows[i]["birimfiyatkz"].ToString();
                // The line total is unit price times quantity, rounded to 2 places away from zero.
                // The quantity is read back from the grid as text. Example: 3.335 × 3 = 10.005,
                // which becomes 10.01 rather than banker's 10.00.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat1 * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dt2.Rows[i]["hambirimfiyat"]);

                // hesapyontem 1 maps kd to "h" and 2 maps it to "d". Any other value leaves kd
                // empty while hesapyontem itself is still stored.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dt2.Rows[i]["hesapyontem"]);
                if (Convert.ToByte(dt2.Rows[i]["hesapyontem"]) == 1) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dt2.Rows[i]["hesapyontem"]) == 2) c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";

                // Any line that carries an otv, oiv, description or withholding value turns on the
                // matching flag, so its column and input become visible below.
                if (dt2.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (dt2.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (dt2.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (dt2.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;
            }
            // An empty faiskonto leaves faturaaltiskontoTutar and textBoxait untouched, so they
            // keep whatever values they already held.
            if (dt1.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar = Convert.ToDecimal(dt1.Rows[0]["faiskonto"]);
                textBoxait.Text = dt1.Rows[0]["faiskonto"].ToString();
            }
            // The stored rounding, invoice number and e-document values are kept in fields next to
            // the visible controls.
            duzYuvarlamaText = dt1.Rows[0]["yuvarlama"].ToString();
            duzFaturaNoText = dt1.Rows[0]["faturano"].ToString();

            duzEbelge = dt1.Rows[0]["ebelge"].ToString();
            duzEbelgeno = dt1.Rows[0]["ebelgeno"].ToString();
            // checkBox1 appears only for records that carry an ebelge value.
            if (duzEbelge != "") checkBox1.Visible = true; else checkBox1.Visible = false;

            // Totals are computed only after every line is in the grid. The layout runs after the
            // flags are final because ekleformYapi and konumlandir both read them.
            listehesapla();
            ekleformYapi();

            // Columns are only ever made visible here, never hidden.
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            //--Cari------------------------------------------
            button_carihesabisec.Visible = false;
            // While editing, the party chooser is replaced by its cancel button and the
            // selected-party label.
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            // yer "n" puts the form in retail mode with fixed localized party text. yer "m" takes
            // the party from dt3. Any other value matches neither branch.
            if (dt1.Rows[0]["yer"].ToString() == "n")
            {
                perakendeDuzenlemeMod = true;
                label_secilencari.Text = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                textBox_caheko.ReadOnly = true;
                textBox_caheko.Text = Zalsatia.dil.Get("Standart", "yerturu_perakende");
                textBox_cahead.Text = Zalsatia.dil.Get("Standart", "yerturu_perakende");

                button_cari_bul.Visible = false;

            }
            if (dt1.Rows[0]["yer"].ToString() == "m")
            {
                // Both this id and the dt3 row come from the header's yerid. An empty dt3 makes
                // the dt3.Rows[0] access below throw.
                secilencariid = Convert.ToInt32(dt1.Rows[0]["yerid"].ToString());
                label_secilencari.Text = dt3.Rows[0]["kodno"].ToString() + Environment.NewLine + dt3.Rows[0]["adi"].ToString();
                // sfg values 1, 2 and 3 each check exactly one of the three price-group buttons.
                // Other values leave the buttons as they were.
                if (dt3.Rows[0]["sfg"].ToString() == "1")
                {
                    PushButton1.Checked = true;
                    PushButton2.Checked = false;
                    PushButton3.Checked = false;
                }
                if (dt3.Rows[0]["sfg"].ToString() == "2")
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = true;
                    PushButton3.Checked = false;
                }
                if (dt3.Rows[0]["sfg"].ToString() == "3")
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = false;
                    PushButton3.Checked = true;
                }
            }

            // Only a checked button stays enabled. In retail mode, where this method checks none,
            // all three end up disabled.
            if (PushButton1.Checked == false) PushButton1.Enabled = false;
            if (PushButton2.Checked == false) PushButton2.Enabled = false;
            if (PushButton3.Checked == false) PushButton3.Enabled = false;

            // The date goes through a string and is parsed with the current culture's format.
            dateTimePicker1.Value = Convert.ToDateTime(dt1.Rows[0]["tarih"].ToString());

            // Stored document codes map to localized combo texts. An unknown code leaves
            // comboBox_belge.Text unchanged.
            if (dt1.Rows[0]["belge"].ToString() == "i") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_irsaliye");
            if (dt1.Rows[0]["belge"].ToString() == "f") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_fatura");
            if (dt1.Rows[0]["belge"].ToString() == "if") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_irs/fat");
            if (dt1.Rows[0]["belge"].ToString() == "sf") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_fiş");
            if (dt1.Rows[0]["belge"].ToString() == "y") comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok");

            textBox_irno.Text = dt1.Rows[0]["irsaliyeno"].ToString();
            textBox_fano.Text = dt1.Rows[0]["faturano"].ToString();

            comboBox_ac1.Text = dt1.Rows[0]["aciklama"].ToString();
            comboBox_ac12.Text = dt1.Rows[0]["aciklama2"].ToString();

            dt1.Dispose();
            dt2.Dispose();
            dt3.Dispose();
            da1.Dispose();
            da2.Dispose();
            da3.Dispose();
            connection.Close();

            // Runs after the connection is closed, once the grid and party state are final.
            gr1butondurum();

            // The tax label grows with the visible taxes. With both otv and oiv on, it reads the
            // kdv text, " + " and the otv text, " + " and the oiv text, then " :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormSatisDuz_Obje", "label_toplam_kdv");
            if (this_otv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisDuz_Obje", "label_toplam_otv");
            if (this_oiv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisDuz_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text += " :";

            // Description suggestions are loaded only when the description input is shown.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Places controls from the form's current Width and Height using fixed pixel offsets. The
        /// whole body sits in a try with an empty catch, so an exception stops the remaining
        /// placements without any message.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // Centres the three overlay boxes. Example: Width 1000 and a box width of 400 give
                // 500 - 200 - 8 = 292.
                groupBoxBuyukResim.Left = (Width / 2) - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = (Height / 2) - groupBoxBuyukResim.Height / 2 - 22;

                groupBoxaltisk.Left = (Width / 2) - groupBoxaltisk.Width / 2 - 8;
                groupBoxaltisk.Top = (Height / 2) - groupBoxaltisk.Height / 2 - 22;

                groupBox3.Left = (Width / 2) - groupBox3.Width / 2 - 8;
                groupBox3.Top = (Height / 2) - groupBox3.Height / 2 - 22;

                groupBoxus1.Width = Width - (39);
                groupBoxus1.Height = Height - (55);

                // When the image option is checked, the product list grid is 142 pixels narrower,
                // leaving room for groupBoxus2 at Width - 319. The party grid below follows the
                // same rule.
                if (check_urun_resgos.Checked) { c1FlexGridus1.Width = this.Width - (342); } else { c1FlexGridus1.Width = this.Width - (200); }
                c1FlexGridus1.Height = Height - (205);
                button_urun_seciliyisec.Left = Width - 167;
                button_urun_hareket.Left = Width - 167;
                button_urun_tanimla.Left = Width - 167;
                button_urun_menudencik.Left = Width - 167;
                check_urun_resgos.Left = Width - 167;
                groupBoxus2.Left = Width - (319);
                groupBoxus2.Height = Height - (198);

                groupBoxcs1.Width = Width - (39);
                groupBoxcs1.Height = Height - (55);

                if (check_cari_resgos.Checked) { c1FlexGridcs1.Width = this.Width - (342); } else { c1FlexGridcs1.Width = this.Width - (200); }
                c1FlexGridcs1.Height = Height - (205);
                button_cari_seciliyisec.Left = Width - 167;
                button_cari_tanimla.Left = Width - 167;
                button_cari_menudencik.Left = Width - 167;
                check_cari_resgos.Left = Width - 167;
                groupBoxcs2.Left = Width - (319);
                groupBoxcs2.Height = Height - (198);

                groupBoxhars1.Width = Width - (39);
                groupBoxhars1.Height = Height - (55);
                c1FlexGridhars1.Width = Width - (200);
                c1FlexGridhars2.Width = Width - (200);
                c1FlexGridhars2.Height = Height - (428);
                button_hare_menudencik.Left = Width - 167;

                groupBox1.Width = Width - (39);
                groupBox1.Height = Height - (55);

                c1FlexGrid1.Width = Width - (203);
                // Centres groupBox2 over the horizontal span of c1FlexGrid1, shifted 8 pixels
                // right.
                groupBox2.Left = (c1FlexGrid1.Width + c1FlexGrid1.Left) / 2 - (groupBox2.Width / 2) + 8;

                button_satisyap.Left = Width - 168;
                button_securunsil.Left = Width - 168;
                button_tumunusil.Left = Width - 168;
                button_fataltiskonto.Left = Width - 168;


                label_toplam_tutar.Left = groupBox1.Width - 508;
                label_toplam_iskonto.Left = label_toplam_tutar.Left;
                label_toplam_aratoplam.Left = label_toplam_tutar.Left;
                label_toplam_kdv.Left = label_toplam_tutar.Left;
                label_toplam_tevkifat.Left = label_toplam_tutar.Left;
                label_toplam_geneltoplam.Left = label_toplam_tutar.Left;

                label_toplam_tutar_de.Left = groupBox1.Width - 292;
                label_toplam_iskonto_de.Left = label_toplam_tutar_de.Left;
                label_toplam_aratoplam_de.Left = label_toplam_tutar_de.Left;
                label_toplam_kdv_de.Left = label_toplam_tutar_de.Left;
                label_toplam_tevkifat_de.Left = label_toplam_tutar_de.Left;
                label_toplam_geneltoplam_de.Left = label_toplam_tutar_de.Left;

                comboBoxtpt.Left = groupBox1.Width - 196;
                label_toplam_iskonto_pt.Left = comboBoxtpt.Left;
                label_toplam_aratoplam_pt.Left = comboBoxtpt.Left;
                label_toplam_kdv_pt.Left = comboBoxtpt.Left;
                label_toplam_tevkifat_pt.Left = comboBoxtpt.Left;
                label_toplam_geneltoplam_pt.Left = comboBoxtpt.Left;

                // With withholding on, the six total rows sit 23 pixels apart, from Height - 146
                // down to Height - 31. Otherwise five rows start 23 pixels lower, and the
                // withholding label keeps its old Top but is hidden by ekleformYapi.
                if (this_tevkifat_var)
                {
                    comboBoxtpt.Top = groupBox1.Height - 150;

                    label_toplam_tutar.Top = groupBox1.Height - 146;

                    label_toplam_iskonto.Top = groupBox1.Height - 123;

                    label_toplam_aratoplam.Top = groupBox1.Height - 100;

                    label_toplam_kdv.Top = groupBox1.Height - 77;

                    label_toplam_tevkifat.Top = groupBox1.Height - 54;

                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }
                else
                {
                    comboBoxtpt.Top = groupBox1.Height - 127;

                    label_toplam_tutar.Top = groupBox1.Height - 123;

                    label_toplam_iskonto.Top = groupBox1.Height - 100;

                    label_toplam_aratoplam.Top = groupBox1.Height - 77;

                    label_toplam_kdv.Top = groupBox1.Height - 54;

                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }

                // The value (_de) and currency (_pt) label columns copy the Top of their caption
                // row, so the three columns stay aligned in both layouts.
                label_toplam_tutar_de.Top = label_toplam_tutar.Top;
                label_toplam_iskonto_de.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_de.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_de.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_de.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_de.Top = label_toplam_geneltoplam.Top;

                label_toplam_iskonto_pt.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_pt.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_pt.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_pt.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_pt.Top = label_toplam_geneltoplam.Top;

                // gridview1uzun lets the grid extend down to the last total row instead of
                // stopping 15 pixels above the first one. The scroll buttons and the line-count
                // label then follow the grid's new bottom.
                if (!gridview1uzun) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;

                button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
                button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

                if (!gridview1uzun) label_kalemsatir.Top = label_toplam_tutar.Top;
                if (gridview1uzun) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
            }
            catch { }

        }

        /// <summary>
        /// Stacks the optional inputs below textBoxis in 29-pixel steps. Example: textBoxis.Top 20
        /// with otv and withholding on gives otv at 49, the withholding combo at 78 plus 2 (80),
        /// quantity at 109, groupBox2 height 149 and grid top 181.
        /// </summary>
        private void ekleformYapi()
        {
            int i = textBoxis.Top;

            if (this_otv_var)
            {
                textBoxotv.Visible = true;
                label_otv.Visible = true;
                i += 29;
                textBoxotv.Top = i;
                label_otv.Top = textBoxotv.Top + 3;
            }
            else { textBoxotv.Visible = false; label_otv.Visible = false; }

            if (this_oiv_var)
            {
                textBoxoiv.Visible = true;
                label_oiv.Visible = true;
                i += 29;
                textBoxoiv.Top = i;
                label_oiv.Top = textBoxoiv.Top + 3;
            }
            else
            {
                textBoxoiv.Visible = false;
                label_oiv.Visible = false;
            }

            if (this_tevkifat_var)
            {
                comboBoxtev.Visible = true;
                label_tevkifat.Visible = true;
                label_toplam_tevkifat.Visible = true;
                label_toplam_tevkifat_de.Visible = true;
                label_toplam_tevkifat_pt.Visible = true;
                i += 29;
                comboBoxtev.Top = i;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The withholding combo adds 2 extra pixels to the running offset, so the rows
                // below it move 2 pixels further down.
                i += 2;
            }
            else
            {
                comboBoxtev.Visible = false;
                label_tevkifat.Visible = false;
                label_toplam_tevkifat.Visible = false;
                label_toplam_tevkifat_de.Visible = false;
                label_toplam_tevkifat_pt.Visible = false;
            }

            if (this_aciklama_var)
            {
                comboBoxurac.Visible = true;
                label_urun_aciklama.Visible = true;
                i += 29;
                comboBoxurac.Top = i;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }

            // The quantity row always follows the last optional row. groupBox2 is sized 40 pixels
            // past it, and the grid starts 32 pixels below that height.
            i = i + 29;
            textBoxmi.Top = i;
            label_urun_miktar.Top = textBoxmi.Top + 3;
            button_ekle.Top = textBoxmi.Top - 2;
            groupBox2.Height = i + 40;

            c1FlexGrid1.Top = groupBox2.Height + 32;

            // The four action buttons start level with the grid top and are spaced 33 pixels
            // apart.
            button_satisyap.Top = c1FlexGrid1.Top;
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;

            // The price-group buttons share the quantity row, and their caption sits one 29-pixel
            // step above it.
            PushButton1.Top = textBoxmi.Top - 2;
            PushButton2.Top = textBoxmi.Top - 2;
            PushButton3.Top = textBoxmi.Top - 2;
            label_satisfiyatigrubu.Top = textBoxmi.Top - 29;

            // konumlandir runs last because its grid height depends on the c1FlexGrid1.Top set
            // just above.
            konumlandir();
        }
    }
}
