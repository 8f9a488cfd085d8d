/*
 * Loads a product's stock movements into two grids, prepares the localized quote form on load, and
 * keeps an in-memory table of currency rates in step with the quote lines. sorguhar opens a
 * LocalDB connection to the company data file. It queries hareketdetay twice for the product
 * selected in c1FlexGridus1 and binds incoming rows to c1FlexGridhars1 and outgoing rows to
 * c1FlexGridhars2; grharhaz and grharhaz2 then set headers and formats. kurdt is created in
 * FormTeklifHaz_Load, so kurdtHazirla and kurdtOlmayanlariSil rely on Load having run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace WeldaFen
{    
    public partial class FormTeklifHaz : Form
    {        
        /// <summary>
        /// Needs a current row in c1FlexGridus1, because harParametreleriEkle reads its id column.
        /// Both adapters run on the one connection opened here, which is closed only after both
        /// fills. The incoming grid is rebound only with permission flag 66. The outgoing grid is
        /// always rebound.
        /// </summary>
        private void sorguhar()
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection cnn = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cnn.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter adtr;

            DataTable dt1 = new DataTable();
            SqlDataAdapter adtr1;

            // Incoming movements are codes 2 and 6. The CASE in the query below is shared with the
            // outgoing query, so it also maps codes that this filter never returns.
            string wherekos = " where urunid = @urunid and (islem=2 or islem=6)";

            // Each correlated subquery looks up one display value: the warehouse name from
            // depolar, the unit from urunler, and the place code and name from the hareket header.
            // Sorting by tarih and then id keeps rows with the same date in id order. The column
            // aliases are the names the grid setup methods use.
            adtr = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + wherekos + " order by tarih,id", cnn);
            harParametreleriEkle(adtr.SelectCommand);
            adtr.Fill(dt);
           

            // Without flag 66, c1FlexGridhars1 keeps whatever it showed before and grharhaz is not
            // run, since its header setup needs the bound columns.
            if (Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridhars1.DataSource = dt;
                grharhaz();
            }




            // Outgoing movements are codes 3 and 7.
            string wherekos1 = " where urunid = @urunid and (islem=3 or islem=7)";
            // secilencariid 0 means no account filter. Any other value keeps only rows whose
            // header has yer='m' and that yerid; for 15 the text becomes "... yerid=15)". The id
            // is concatenated into the SQL rather than passed as a parameter.
            if (secilencariid != 0) wherekos1 = wherekos1 + " and anaislemid IN (SELECT id FROM hareket WHERE yer='m' and yerid=" + secilencariid + ")";
           

            adtr1 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + wherekos1 + " order by tarih,id", cnn);
            harParametreleriEkle(adtr1.SelectCommand);
            adtr1.Fill(dt1);
            c1FlexGridhars2.DataSource = dt1;
            grharhaz2();

            // memkapat
            adtr.Dispose();
            adtr1.Dispose();
            cnn.Close();

            // Setting Row to -1 leaves both freshly bound grids with no selected row.
            c1FlexGridhars1.Row = -1;
            c1FlexGridhars2.Row = -1;

           
            Cursor.Current = Cursors.Default;
        }

        private void harParametreleriEkle(SqlCommand komut)
        {
            komut.Parameters.AddWithValue("@urunid", c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            komut.Parameters.AddWithValue("@girdi", Zalsatia.dil.Get("Standart", "girdi"));
            komut.Parameters.AddWithValue("@cikti", Zalsatia.dil.Get("Standart", "çıktı"));
            komut.Parameters.AddWithValue("@uretim", Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            komut.Parameters.AddWithValue("@devirgirdi", Zalsatia.dil.Get("Standart", "devirgirdi"));
            komut.Parameters.AddWithValue("@devircikti", Zalsatia.dil.Get("Standart", "devirçıktı"));
        }

        /// <summary>
        /// Row 0 is the fixed header row. The column keys must match the aliases in the select of
        /// sorguhar, or the lookups fail. The pt column is given an empty header.
        /// </summary>
        private void grharhaz()
        {
            c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
            c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
            c1FlexGridhars1[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
            c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
            c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
            c1FlexGridhars1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
            c1FlexGridhars1[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
            c1FlexGridhars1[0, "pt"] = "";
            c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
            c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
            c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");

            c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridhars1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // idleri gizle
            c1FlexGridhars1.Cols["id"].Visible = false;

            c1FlexGridhars1.Cols["birimfiyat1"].Format = "N2";
            c1FlexGridhars1.Cols["birimfiyat2"].Format = "N2";

            // Starts at 1 to skip the header. A warehouse cell that reads as an empty string, as
            // when depoid matches no depolar row, shows the main warehouse label instead.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                if (c1FlexGridhars1[i, "depo"].ToString() == "") c1FlexGridhars1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }
            // Runs after headers and formats are set, under the layout key "c_c_urunhar".
            Zalsatia.gridsutunolcuoku(c1FlexGridhars1, "c_c_urunhar");
        }

        /// <summary>
        /// Same setup as grharhaz, applied to the outgoing grid. It reuses the grhars1 header keys
        /// and the same "c_c_urunhar" layout key, so both grids share header texts and stored
        /// layout.
        /// </summary>
        private void grharhaz2()
        {
            c1FlexGridhars2[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
            c1FlexGridhars2[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
            c1FlexGridhars2[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
            c1FlexGridhars2[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
            c1FlexGridhars2[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
            c1FlexGridhars2[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
            c1FlexGridhars2[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
            c1FlexGridhars2[0, "pt"] = "";
            c1FlexGridhars2[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
            c1FlexGridhars2[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
            c1FlexGridhars2[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");

            c1FlexGridhars2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridhars2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // idleri gizle
            c1FlexGridhars2.Cols["id"].Visible = false;

            c1FlexGridhars2.Cols["birimfiyat1"].Format = "N2";
            c1FlexGridhars2.Cols["birimfiyat2"].Format = "N2";

            for (int i = 1; i < c1FlexGridhars2.Rows.Count; i++)
            {
                if (c1FlexGridhars2[i, "depo"].ToString() == "") c1FlexGridhars2[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
            }
            Zalsatia.gridsutunolcuoku(c1FlexGridhars2, "c_c_urunhar");
        }

        /// <summary>
        /// Keeps kurdt in step with one rate entered for the pair kurpt/pt. Any existing row for
        /// the pair, in either order, gets the new value. A missing pair is added as two mirrored
        /// rows, unless the rate equals the value Zalsatia.kurDegeriAl just loaded.
        /// </summary>
        private void kurdtHazirla(decimal kur, string kurpt, string pt)
        {
            // Must run before the comparison below, since kur is checked against
            // Zalsatia.kurDegeri and the new row copies Zalsatia.kurIsareti, both set by this
            // call.
            Zalsatia.kurDegeriAl(kurpt + pt);

            bool varmi = false;
            for (int i = 0; i < kurdt.Rows.Count; i++)
            {
                // Matches the pair in either order and does not stop at the first hit. For kurpt
                // "USD" and pt "TL", both the (USD,TL) row and the mirrored (TL,USD) row get the
                // new rate.
                if ((kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString()) || (kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString()))
                {
                    kurdt.Rows[i]["deger"] = kur;
                    varmi = true;
                }
            }
            if (!varmi)
            {
                // When no row exists and the entered rate equals the loaded one, nothing is added,
                // so kurdt only gains rows for rates that differ from Zalsatia.kurDegeri.
                if (kur != Zalsatia.kurDegeri)
                {

                    DataRow newrow = kurdt.NewRow();
                    newrow["kod1"] = kurpt;
                    newrow["kod2"] = pt;
                    newrow["deger"] = kur;
                    newrow["isaret"] = Zalsatia.kurIsareti;
                    kurdt.Rows.Add(newrow);



                    // The mirrored row keeps the same deger but flips the operator, so converting
                    // the other way uses the inverse operation. If kurIsareti is neither "*" nor
                    // "/", its isaret stays unset.
                    newrow = kurdt.NewRow();
                    newrow["kod1"] = pt;
                    newrow["kod2"] = kurpt;
                    newrow["deger"] = kur;
                    if (Zalsatia.kurIsareti == "*") newrow["isaret"] = "/";
                    if (Zalsatia.kurIsareti == "/") newrow["isaret"] = "*";
                    kurdt.Rows.Add(newrow);
                }
            }
        }

        /// <summary>
        /// Removes every kurdt row whose currency pair, in either order, appears on no line of
        /// c1FlexGrid1. The outer loop runs backwards because Delete on a row added since the last
        /// AcceptChanges removes it from the collection at once, which would shift later indices.
        /// </summary>
        private void kurdtOlmayanlariSil()
        {
            for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
            {
                var row = kurdt.Rows[i];

                bool varmi = false;
                // Starts at 1 to skip the header row of c1FlexGrid1.
                for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
                {
                    // Lines with no kurpt value are skipped, and their pt cell is not read.
                    if (c1FlexGrid1[j, "kurpt"] != null)
                    {
                    if ((c1FlexGrid1[j, "kurpt"].ToString() == row["kod1"].ToString() && c1FlexGrid1[j, "pt"].ToString() == row["kod2"].ToString()) || (c1FlexGrid1[j, "kurpt"].ToString() == row["kod2"].ToString() && c1FlexGrid1[j, "pt"].ToString() == row["kod1"].ToString()))
                    {
                        varmi = true;
                        break;
                    }
                    }
                }
                if (!varmi) row.Delete();
            }
            // Commits the deletions, so rows marked deleted leave the collection and the remaining
            // rows count as unchanged.
            kurdt.AcceptChanges();
        }

        private void FormTeklifHaz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the FormOnOff flag for this form once it has closed.
            FormOnOff.FormTeklifHaz = false;
        }

        private void FormTeklifHaz_Resize(object sender, EventArgs e)
        {
            // Recomputes control positions each time the form size changes.
            konumlandir();
        }

        /// <summary>
        /// Order matters here. kurdt gets its four columns before any rate handling. sorguyap is
        /// false while the product and account filter combos are filled and their Text set, and
        /// becomes true afterwards.
        /// </summary>
        private void FormTeklifHaz_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Text = Zalsatia.dil.Get("Menu", "teklifhazirla");

            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;

            groupBoxBuyukResim.Visible = false;
            groupBoxaltisk.Visible = false;
            groupBox3.Visible = false;

            groupBoxy_yazdir.Visible = false;
            groupBox_priview.Visible = false;

            groupBoxhars1.Visible = false;

            // Each of the five tabs is tied to one panel through the panel's window handle.
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBox1.Visible = false;
            ekleformYapi();

            // groupBox1 stays hidden here and is shown by the first timer1 tick.
            timer1.Enabled = true;

            gridStilYukle();






            Zalsatia.dil.loadFormObjects(this, "FormTeklifHaz_Obje");
            // The price group buttons are not plain buttons, which loadFormObjects leaves as they are.
            PushButton1.Text = Zalsatia.dil.Get("FormTeklifHaz_Obje", "PushButton1");
            PushButton2.Text = Zalsatia.dil.Get("FormTeklifHaz_Obje", "PushButton2");
            PushButton3.Text = Zalsatia.dil.Get("FormTeklifHaz_Obje", "PushButton3");




            kurdt = new DataTable();
            kurdt.Columns.Add("kod1", typeof(string));
            kurdt.Columns.Add("kod2", typeof(string));
            kurdt.Columns.Add("deger", typeof(decimal));
            kurdt.Columns.Add("isaret", typeof(string));

            sorguyap = false;


            Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");


            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");





            sorguyap = true;
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            // Index 0 is the default. Ayar.urunsec_yontem "k" or "b" then selects code or barcode
            // by text, and any other value leaves index 0.
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");

            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");

            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
            // With only one warehouse entry there is nothing to choose, so the box is locked.
            if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false; else comboBoxdep.Enabled = true;

            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtpt);

            Zalsatia.tevkifatcomboboxYukle(comboBoxtev);

            gr1haz();

            label_toplam_kdv.Text = Zalsatia.dil.Get("FormTeklifHaz_Obje", "label_toplam_kdv");
            // The label grows with each extra tax in use. With both OTV and OIV on, it reads the
            // KDV text, then " + " and the OTV text, then " + " and the OIV text, then " :".
            if (Ayar.otv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormTeklifHaz_Obje", "label_toplam_otv");
            if (Ayar.oiv_var) label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormTeklifHaz_Obje", "label_toplam_oiv");
            label_toplam_kdv.Text = label_toplam_kdv.Text + " :";

            textBoxmi.Text = "1";
            // The description suggestions are filled only when Ayar.aciklama_var is set.
            if (Ayar.aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "siptekdetay", "aciklama");
            checkBox1.Checked = false;


            // YETKİ
            if (!Zalsatia.kullaniciyetki[45])
            {
                // Without flag 45, textBoxbf, textBox_geto and textBox_yu are disabled. Without
                // flag 46, only textBoxis is.
                textBoxbf.Enabled = false;
                textBox_geto.Enabled = false;
                textBox_yu.Enabled = false;
            }  
            if (!Zalsatia.kullaniciyetki[46])
            {
                textBoxis.Enabled = false;                
            }

            Cursor.Current = Cursors.Default;
        }



        /// <summary>
        /// Switching between code and barcode entry clears the typed key, the product name and
        /// secilenurunid, so a product found under the old mode is not kept.
        /// </summary>
        private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
        {
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
        }

        // TÜM COMBOBOXLAR İÇİN BENZERSİZ SATIRLARIN YAZILDIĞI RENK BEYAZDAN SEÇİLDİĞİ RENK MAVİYE DEĞİŞİYOR VE SAĞA HİZALANMIŞ YAZIYOR
        private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // The selected item gets a fixed blue background and every other item the system
            // window color.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(51, 153, 255)), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(System.Drawing.SystemColors.Window), e.Bounds);
            }
            // The background is painted even when there is no item index to draw. Only the text is
            // skipped.
            if (e.Index < 0) return;
            // TextFormatFlags.Right right-aligns the item text. Color.Empty leaves the background
            // already filled above.
            TextRenderer.DrawText(e.Graphics, combo.Items[e.Index].ToString(), e.Font, e.Bounds, combo.ForeColor, Color.Empty, TextFormatFlags.Right);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer makes this a single delayed step after Load. It shows the entry
            // panel and puts focus on the code box.
            groupBox1.Visible = true;
            timer1.Enabled = false;
            textBoxkb.Focus();
        }

        private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every total label shows the currency chosen for the totals.
            label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
            label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
            label_toplam_kdv_pt.Text = comboBoxtpt.Text;
            label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
            label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
        }







        private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters the key to numeric input, then lets Zalsatia move focus to the next control.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxotv_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The discount box uses sadeceSayiOndalikBosluk rather than the filter the other
            // numeric boxes use.
            Zalsatia.sadeceSayiOndalikBosluk(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxis_Leave(object sender, EventArgs e)
        {
            // The discount text is rewritten by iskontoDuzenle whenever the box loses focus.
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
        }

        private void button_urun_bul_Click(object sender, EventArgs e)
        {
            // With Ayar.ara_urungel set, the product list is re-queried before the search panel
            // opens.
            if (Ayar.ara_urungel) sorguus1();

            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
            textBoxus1.Focus();
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;

            // picturemenu records which list opened the large picture view: 1 for the product
            // list, 2 for the account list.
            if (picturemenu == 1)
            {



                // Re-queries only when the shared Guncelle counters differ from this form's
                // copies, then stores the new values, so an unchanged list is not reloaded.
                if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
                {
                    sorguus1();
                    guncelle_urun = Guncelle.urun;
                    guncelle_uretim = Guncelle.uretim;
                }





                groupBoxus1.Visible = true;
            }
            if (picturemenu == 2)
            {


                // Same check for accounts. sorgucs1 runs only when Guncelle.cari has changed since
                // this form last stored it.
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
                 

                groupBoxcs1.Visible = true;
            }
        }
    }
}
