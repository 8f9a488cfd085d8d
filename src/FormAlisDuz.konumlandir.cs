/*
 * Lays out the form's controls from its current size, stacks the optional entry fields, and runs
 * the product and account searches into their grids. ekleformYapi places the optional rows, sets
 * groupBox2's height and c1FlexGrid1.Top, then calls konumlandir, which sizes everything else from
 * this.Width and this.Height. sorguus1 and sorgucs1 each open a LocalDB connection to the company
 * data file, fill a DataTable using LIKE filters taken from the search boxes, and bind it to a
 * grid. sorguus1 then hands off to grus1haz for headers, hidden columns and number formats. The
 * flags konumlandiryap and sorguyap let callers turn off layout and querying.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAlisDuz : Form
    {
        /// <summary>
        /// Every position is computed from the form's outer Width and Height, so this can run on
        /// each resize. Any exception is swallowed by the empty catch, so one failing assignment
        /// silently skips all the lines after it.
        /// </summary>
        private void konumlandir()
        {
            // When konumlandiryap is false, nothing moves and controls keep their last positions.
            if (!konumlandiryap) return;

            try
            {
                ///////////  FORMLAR
                //ÜRÜN
                groupBoxBuyukResim.Left = (this.Width / 2) - (groupBoxBuyukResim.Width / 2) - 8;
                // Centring example: with the form 1000 wide and the group box 400 wide, Left = 500
                // - 200 - 8 = 292. Integer division drops half pixels.
                groupBoxBuyukResim.Top = (this.Height / 2) - (groupBoxBuyukResim.Height / 2) - 22;
                groupBoxaltisk.Left = (this.Width / 2) - (groupBoxaltisk.Width / 2) - 8;
                groupBoxaltisk.Top = (this.Height / 2) - (groupBoxaltisk.Height / 2) - 22;
                groupBox3.Left = (this.Width / 2) - (groupBox3.Width / 2) - 8;
                groupBox3.Top = (this.Height / 2) - (groupBox3.Height / 2) - 22;
                ///////////  FORM İÇİ
                //ÜRÜN
                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;
                // With check_urun_resgos ticked, the grid is 142 px narrower (Width-342 instead of
                // Width-200). Example: with the form 1200 wide, the grid is 858 instead of 1000
                // wide, and groupBoxus2 sits at Left 881.
                if (check_urun_resgos.Checked)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }
                c1FlexGridus1.Height = this.Height - 205;
                // The three buttons and the checkbox share one column 167 px in from the form's
                // right edge.
                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;
                //CARİ
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                // Same rules as the product search above, applied to the account search controls.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                c1FlexGridcs1.Height = this.Height - 205;
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;
                // groupBox1 gets the same outer margins as groupBoxus1 and groupBoxcs1.
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 203;
                // Centres groupBox2 over the span from the form edge to the grid's right edge.
                // Example: grid Left 10 and Width 997 give (1007)/2 = 503, then minus half of
                // groupBox2's width, plus 8.
                groupBox2.Left = (c1FlexGrid1.Width + c1FlexGrid1.Left) / 2 - groupBox2.Width / 2 + 8;
                button_satisyap.Left = this.Width - 168;
                button_securunsil.Left = this.Width - 168;
                button_tumunusil.Left = this.Width - 168;
                button_fataltiskonto.Left = this.Width - 168;
                // The totals form three columns anchored to groupBox1's right edge: captions at
                // Width-508, values (_de) at Width-292, and comboBoxtpt with the _pt labels at
                // Width-196. Example: a width of 1161 gives 653, 869 and 965.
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
                // With the tevkifat row shown, there are six rows 23 px apart starting at
                // Height-146. Without it there are five rows starting at Height-123, so the grand
                // total always ends at Height-31. In the else branch the tevkifat labels keep
                // their old Top; ekleformYapi hides them under the same flag.
                if (this_tevkifat_var)
                {
                    // comboBoxtpt sits 4 px above the first caption, and it takes the place of a
                    // _pt label for the first row.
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
                // The value labels copy the caption rows, including the tevkifat row even while it
                // is hidden.
                label_toplam_tutar_de.Top = label_toplam_tutar.Top;
                label_toplam_iskonto_de.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_de.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_de.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_de.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_de.Top = label_toplam_geneltoplam.Top;
                // There is no _pt label for the first row, because comboBoxtpt occupies that slot.
                label_toplam_iskonto_pt.Top = label_toplam_iskonto.Top;
                label_toplam_aratoplam_pt.Top = label_toplam_aratoplam.Top;
                label_toplam_kdv_pt.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_pt.Top = label_toplam_tevkifat.Top;
                label_toplam_geneltoplam_pt.Top = label_toplam_geneltoplam.Top;
                // This reads c1FlexGrid1.Top, which ekleformYapi sets. In normal mode the grid
                // stops 15 px above the first totals row. In long mode (gridview1uzun) it runs
                // down to 8 px above the grand total. Example: groupBox1 height 600, no tevkifat,
                // grid Top 200 gives 477-200-15 = 262 normally, or 569-200-8 = 361 in long mode.
                if (!gridview1uzun) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
                // The up and down buttons are pinned 23 px above the grid's bottom edge, so they
                // move with the computed height.
                button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
                button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
                // label_kalemsatir follows the same mode, lining up with the first totals row or
                // the grand total.
                if (!gridview1uzun) label_kalemsatir.Top = label_toplam_tutar.Top;
                if (gridview1uzun) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Ytop is a running cursor that starts at textBoxis.Top and moves down 29 px for each
        /// optional row that is switched on; hidden rows take no space. Example: with otv and
        /// tevkifat on and the others off, Ytop becomes is+29, then is+58+2, and the amount row
        /// lands at is+89.
        /// </summary>
        private void ekleformYapi()
        {
            int Ytop = textBoxis.Top;
            if (this_otv_var)
            {
                textBoxotv.Visible = true;
                label_otv.Visible = true;
                Ytop = Ytop + 29;
                textBoxotv.Top = Ytop;
                // Each label is offset a few pixels below its input so the text lines up with the
                // input's content.
                label_otv.Top = textBoxotv.Top + 3;
            }
            else
            {
                textBoxotv.Visible = false;
                label_otv.Visible = false;
            }
            if (this_oiv_var)
            {
                textBoxoiv.Visible = true;
                label_oiv.Visible = true;
                Ytop = Ytop + 29;
                textBoxoiv.Top = Ytop;
                label_oiv.Top = textBoxoiv.Top + 3;
            }
            else
            {
                textBoxoiv.Visible = false;
                label_oiv.Visible = false;
            }
            // The same flag also shows or hides the tevkifat totals row, which must agree with the
            // layout branch in konumlandir.
            if (this_tevkifat_var)
            {
                comboBoxtev.Visible = true;
                label_tevkifat.Visible = true;
                label_toplam_tevkifat.Visible = true;
                label_toplam_tevkifat_de.Visible = true;
                label_toplam_tevkifat_pt.Visible = true;
                Ytop = Ytop + 29;
                comboBoxtev.Top = Ytop;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The tevkifat combo gets 2 px of extra space before the next row.
                Ytop = Ytop + 2;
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
                Ytop = Ytop + 29;
                comboBoxurac.Top = Ytop;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }
            // The amount row and the add button always appear, directly after the last visible
            // optional row.
            Ytop = Ytop + 29;
            textBoxmi.Top = Ytop;
            label_urun_miktar.Top = textBoxmi.Top + 3;
            button_ekle.Top = textBoxmi.Top - 2;
            // groupBox2 grows to fit the stacked rows, and the grid starts 32 px below that
            // height, so enabling more fields pushes the grid down.
            groupBox2.Height = Ytop + 40;
            c1FlexGrid1.Top = groupBox2.Height + 32;
            // The action buttons stack 33 px apart, starting level with the grid's top.
            button_satisyap.Top = c1FlexGrid1.Top;
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;
            // Runs last because konumlandir derives the grid height and the totals positions from
            // the c1FlexGrid1.Top set just above.
            konumlandir();
        }
        private void sorguus1()
        {
            // When sorguyap is false, the grid keeps its previous result and the selection is not
            // reset.
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the company's database file from the data folder under the application's
            // startup path to the named LocalDB instance.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            // Stored in a field, not a local, because grus1haz later tests it to decide whether
            // extra quantity columns need formatting. It is spliced into the select list as text.
            deposorgutext = Zalsatia.depoSorguTextHazirla();
            SqlDataAdapter da;
            // When the combo text matches neither localized option, the filter stays empty and
            // both kinds of rows are returned.
            string urunuretim = "";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) urunuretim = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) urunuretim = "and uretim = 1";
            // In exact-barcode mode only the barcode must match exactly, and every other filter
            // box and the kind filter are ignored.
            if (aynibarkodluurun)
            {
                // The CASE expressions turn stored codes into localized text in SQL, so the grid
                // shows words. Any code not listed comes back as NULL.
                da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodtam order by adi", conn);
                da.SelectCommand.Parameters.AddWithValue("@barkodtam", textBoxus3.Text);
            }
            else
            {
                da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno  and adi like @adi  and barkodno like @barkodno  and grubu like @grubu  and ozellik1 like @ozellik1  and ozellik2 like @ozellik2  and ozellik3 like @ozellik3  and ozellik4 like @ozellik4  and ozellik5 like @ozellik5  " + urunuretim + " order by adi", conn);
            }
            // Each box is wrapped in % so an empty box matches any value. A row whose column is
            // NULL still drops out, because NULL LIKE '%%' is not true in SQL.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");
            da.Fill(dt);
            // When numeric ordering of product codes is on, the helper is given kodno and the
            // column name sayisalsirala. grus1haz hides a column of that name under the same
            // setting.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // grus1haz addresses columns by name, so it must run after binding, while the query's
            // column names are in place.
            c1FlexGridus1.DataSource = dt;
            grus1haz();
            da.Dispose();
            conn.Close();
            // Row -1 leaves no row selected, which is why the select button is disabled and the
            // five preview images are cleared.
            c1FlexGridus1.Row = -1;
            button_urun_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;
        }
        /// <summary>
        /// Same flow as sorguus1, but over the accounts table. The balance is split into two
        /// columns before binding.
        /// </summary>
        private void sorgucs1()
        {
            if (!sorguyap) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string carihesaptipi = "";
            // The account-type filter is added only when the combo matches the localized buyer or
            // seller text; otherwise all types are listed.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) carihesaptipi = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) carihesaptipi = " and ht = 's'";
            // ht and sfg are translated to localized text in SQL, so the later permission checks
            // compare against localized strings, not the raw codes.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + carihesaptipi + " order by adi", conn);
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            da.Fill(dt);
            // borc alacak duzenle
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A signed balance is split into two columns: positive values go to bakiyeborc and
                // negative values go to bakiyealacak as their absolute value. Example: -250.5
                // gives borc 0 and alacak 250.5; zero gives 0 in both.
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                    }
                }
                // Without permission 73, buyer rows show blank balance columns. Without permission
                // 74, seller rows do the same. Each is matched on the localized ht text.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }

                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }
            // Same numeric code ordering as the product list, driven by the account setting.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            c1FlexGridcs1.DataSource = dt;
            grcs1haz();

            da.Dispose();
            conn.Close();
            // As in sorguus1, the selection and previews are reset so a stale row cannot be
            // picked.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }
        /// <summary>
        /// Relabels row 0 by column name, so it expects the columns from sorguus1's query to be
        /// bound. A missing name fails at the indexer.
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
            // The header font and centring apply to every fixed cell of this grid.
            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGridus1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The five image columns and id stay in the DataTable for later use but are hidden
            // from view.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
            // The format is built from the configured decimal places. For example, 2 gives "N2",
            // which shows 1234.5 as 1,234.50 under the current culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            // Only the first price's three columns are hidden when permission 66 is missing.
            if (!Zalsatia.kullaniciyetki[66]) // fiyatgorune
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }
            // When depot columns were added to the query, the helper's return value is appended to
            // "miktar" before the formatting call. Otherwise only miktar is formatted.
            string deposorgu = "";
            if (deposorgutext!="")
            {
                deposorgu = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + deposorgu);


            // Both layout helpers are called with the key c_c_urun. grus1renk runs last, after
            // every column change above.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            grus1renk();
        }

    }
}
