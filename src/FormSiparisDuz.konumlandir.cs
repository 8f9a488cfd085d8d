/*
 * Arranges and fills an order-editing form built from three panels: a product picker grid, an
 * account picker grid, and a line-item grid with a totals block. konumlandir sets every size and
 * position from the form's current Width and Height. ekleformYapi stacks the optional input rows,
 * sizes groupBox2 and the item grid from that stack, then calls konumlandir. sorguus1 and sorgucs1
 * run filtered queries against the urunler and cariler tables in a LocalDB file and bind the
 * results to the two picker grids. The flag sorguyap gates both queries, and deposorgutext is set
 * in sorguus1 and read again by grus1haz, so that grid setup must follow the assignment.
 */
using System;

using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

using System.Data.SqlClient;

using System.Net.NetworkInformation;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
        /// <summary>
        /// Each coordinate is a fixed pixel offset from the form's Width or Height, so the method
        /// can run again on every resize. The empty catch swallows any exception, which leaves the
        /// controls after the failing line at their old positions. For example, with Width 1000 and
        /// Height 700, groupBoxus1 becomes 961 by 645.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                groupBoxus1.Width = Width - 39;
                groupBoxus1.Height = Height - 55;

                // Centres the overlay box on the form and nudges it 8 px left and 22 px up. With
                // Width 1000, Height 700 and a 400 by 300 box, Left is 500 - 200 - 8 = 292 and Top
                // is 350 - 150 - 22 = 178.
                groupBoxBuyukResim.Left = Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBoxaltisk.Left = Width / 2 - groupBoxaltisk.Width / 2 - 8;
                groupBoxaltisk.Top = Height / 2 - groupBoxaltisk.Height / 2 - 22;

                groupBox3.Left = Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = Height / 2 - groupBox3.Height / 2 - 22;

                // With the checkbox on, the grid is 142 px narrower than with it off (offset 342
                // instead of 200). That frees room for groupBoxus2, which starts at Width - 319.
                // With Width 1000 the grid is 658 px wide checked and 800 px unchecked.
                if (check_urun_resgos.Checked == true)
                {
                    c1FlexGridus1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = Width - 200;
                }
                c1FlexGridus1.Height = Height - 205;
                // The button column sits at a fixed 167 px from the right edge, whatever the
                // grid's width.
                button_urun_seciliyisec.Left = Width - 167;
                button_urun_tanimla.Left = Width - 167;
                button_urun_menudencik.Left = Width - 167;
                check_urun_resgos.Left = Width - 167;
                groupBoxus2.Left = Width - 319;
                groupBoxus2.Height = Height - 198;

                // The account panel repeats the product panel's offsets exactly, so the two
                // pickers line up when switched.
                groupBoxcs1.Width = Width - 39;
                groupBoxcs1.Height = Height - 55;
                if (check_cari_resgos.Checked == true)
                {
                    c1FlexGridcs1.Width = Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = Width - 200;
                }
                c1FlexGridcs1.Height = Height - 205;
                button_cari_seciliyisec.Left = Width - 167;
                button_cari_tanimla.Left = Width - 167;
                button_cari_menudencik.Left = Width - 167;
                check_cari_resgos.Left = Width - 167;
                groupBoxcs2.Left = Width - 319;
                groupBoxcs2.Height = Height - 198;

                groupBox1.Width = Width - 39;
                groupBox1.Height = Height - 55;
                c1FlexGrid1.Width = Width - 203;
                // Centres groupBox2 over the item grid's midpoint (Left + Width) / 2 using integer
                // division, plus 8 px. For example, grid Left 10 and Width 797 give 403; a 500 px
                // box then gets Left 403 - 250 + 8 = 161.
                groupBox2.Left = (c1FlexGrid1.Width + c1FlexGrid1.Left) / 2 - groupBox2.Width / 2 + 8;
                button_satisyap.Left = Width - 168;
                button_securunsil.Left = Width - 168;
                button_tumunusil.Left = Width - 168;
                button_fataltiskonto.Left = Width - 168;

                // The totals block has three columns measured from groupBox1's right side:
                // captions at -508, values at -292, and a third column aligned with comboBoxtpt at
                // -196.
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

                // Rows are 23 px apart, and the general total always sits 31 px above groupBox1's
                // bottom. With tevkifat on there are six rows, so every row above moves up by 23.
                // Without it, label_toplam_tevkifat keeps its previous Top; its visibility is set
                // in ekleformYapi.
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
                // The _de and _pt labels copy their Top from the caption labels, so these lines
                // must come after the branch above has set those captions.
                label_toplam_tutar_de.Top = label_toplam_tutar.Top; label_toplam_iskonto_de.Top = label_toplam_iskonto.Top; label_toplam_aratoplam_de.Top = label_toplam_aratoplam.Top; label_toplam_kdv_de.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_de.Top = label_toplam_tevkifat.Top; label_toplam_geneltoplam_de.Top = label_toplam_geneltoplam.Top;
                label_toplam_iskonto_pt.Top = label_toplam_iskonto.Top; label_toplam_aratoplam_pt.Top = label_toplam_aratoplam.Top; label_toplam_kdv_pt.Top = label_toplam_kdv.Top;
                label_toplam_tevkifat_pt.Top = label_toplam_tevkifat.Top; label_toplam_geneltoplam_pt.Top = label_toplam_geneltoplam.Top;

                // If gridview1uzun is false, the grid stops 15 px above the first totals row. If
                // true, it stretches to 8 px above the last row. For example, with
                // groupBox1.Height 700, tevkifat on and grid Top 200, the short grid is 554 - 200
                // - 15 = 339 px tall.
                if (gridview1uzun == false) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun == true) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;

                // The up and down buttons sit 23 px above the grid's bottom edge, so they must be
                // placed after the grid height is final.
                button_asagi.Top = (c1FlexGrid1.Top + c1FlexGrid1.Height) - 23;
                button_yukari.Top = (c1FlexGrid1.Top + c1FlexGrid1.Height) - 23;

                // The row-count label follows the same choice as the grid, sitting level with
                // either the first or the last totals row.
                if (gridview1uzun == false) label_kalemsatir.Top = label_toplam_tutar.Top;
                if (gridview1uzun == true) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
            }
            catch
            {
            }
        }
        /// <summary>
        /// sayi is a running Y coordinate that starts at textBoxis.Top. Each optional row that is
        /// shown adds 29 px, and hidden rows add nothing, so the remaining rows close up. This
        /// method reads Ayar.tevkifat_var, while konumlandir reads this_tevkifat_var when it places
        /// the totals rows.
        /// </summary>
        private void ekleformYapi()
        {
            int sayi = textBoxis.Top;

            if (this_otv_var == true)
            {
                textBoxotv.Visible = true; label_otv.Visible = true;
                sayi += 29;
                textBoxotv.Top = sayi;
                // Labels are offset 3 px down from their input so the text lines up with the box
                // content.
                label_otv.Top = textBoxotv.Top + 3;
            }
            else
            {
                textBoxotv.Visible = false;
                label_otv.Visible = false;
            }

            if (this_oiv_var == true)
            {
                textBoxoiv.Visible = true; label_oiv.Visible = true;
                sayi += 29;
                textBoxoiv.Top = sayi;
                label_oiv.Top = textBoxoiv.Top + 3;
            }
            else
            {
                textBoxoiv.Visible = false;
                label_oiv.Visible = false;
            }

            if (Ayar.tevkifat_var == true)
            {
                comboBoxtev.Visible = true; label_tevkifat.Visible = true;
                label_toplam_tevkifat.Visible = true; label_toplam_tevkifat_de.Visible = true; label_toplam_tevkifat_pt.Visible = true;
                sayi += 29;
                comboBoxtev.Top = sayi;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The tevkifat combo takes 2 px more than the other rows, so every row below it
                // moves down by 31 px in total.
                sayi += 2;
            }
            else
            {
                comboBoxtev.Visible = false;
                label_tevkifat.Visible = false;
                label_toplam_tevkifat.Visible = false; label_toplam_tevkifat_de.Visible = false; label_toplam_tevkifat_pt.Visible = false;
            }

            if (Ayar.aciklama_var == true)
            {
                comboBoxurac.Visible = true; label_urun_aciklama.Visible = true;
                sayi += 29;
                comboBoxurac.Top = sayi;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }

            // The quantity row and the add button always come last. Example: textBoxis.Top 20 with
            // otv and aciklama on gives rows at 49 and 78, and quantity at 107.
            sayi += 29;
            textBoxmi.Top = sayi;
            label_urun_miktar.Top = textBoxmi.Top + 3;
            button_ekle.Top = textBoxmi.Top - 2;

            // Continuing that example, groupBox2 is 147 px tall, the item grid starts at 179, and
            // the four action buttons start at 179, 212, 245 and 278, spaced 33 px apart.
            groupBox2.Height = sayi + 40;
            c1FlexGrid1.Top = groupBox2.Height + 32;
            button_satisyap.Top = c1FlexGrid1.Top;
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;

            // konumlandir must run after c1FlexGrid1.Top is set, because it computes the grid's
            // height as a distance from that Top.
            konumlandir();
        }
        /// <summary>
        /// Does nothing when sorguyap is false. Otherwise it attaches the company database file
        /// from the data folder under the startup path to the named LocalDB instance, opening a new
        /// connection on each call.
        /// </summary>
        private void sorguus1()
        {
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection sqlcon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            DataTable dt1 = new DataTable();

            // deposorgutext is inserted verbatim into the select list right after miktar. grus1haz
            // checks whether it is empty to decide whether extra quantity columns need formatting.
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            SqlDataAdapter da1;
            string direkozellikmiktarsorgu = "";
            // The combo text is compared with the localized labels. Any other text, including an
            // empty one, adds no uretim filter. Only the wildcard query below appends this filter.
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) direkozellikmiktarsorgu = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) direkozellikmiktarsorgu = "and uretim = 1";
            // In exact-barcode mode only active rows whose barkodno equals textBoxus3 are
            // returned. In both queries the CASE expressions swap the stored codes (1/0 and d/h)
            // for localized display text.
            if (aynibarkodluurun == true)
            {
                da1 = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, " +
                "kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnotam order by adi", sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@barkodnotam", textBoxus3.Text);
            }
            else
            {
                da1 = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id "+
                "from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 "+direkozellikmiktarsorgu+" order by adi", sqlcon);
            }
            // Each filter value is wrapped in % on both sides, giving contains-matching, so an
            // empty box matches any non-null value. By SQL rules, a row whose filtered column is
            // NULL fails LIKE and is left out.
            da1.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");
            da1.Fill(dt1);

            // When product codes are set to sort numerically, the helper gets the table, kodno and
            // the name sayisalsirala. grus1haz hides a column of that name under the same
            // condition.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt1, "kodno", "sayisalsirala");

            // Binding must come before grus1haz, because the header and column settings look up
            // columns by the names the binding creates.
            c1FlexGridus1.DataSource = dt1;
            grus1haz();
            da1.Dispose();
            sqlcon.Close();

            // Row -1 clears the selection, and the choose button stays disabled until a row is
            // picked. The five preview images are emptied so they do not show the previous
            // result's pictures.
            c1FlexGridus1.Row = -1;
            button_urun_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;

            pictureBoxus1.Image = null; pictureBoxus2.Image = null; pictureBoxus3.Image = null; pictureBoxus4.Image = null; pictureBoxus5.Image = null;
        }
        /// <summary>
        /// Follows the same pattern as sorguus1 on the cariler table: sorguyap gate, a new LocalDB
        /// connection, contains-style LIKE filters from nine text boxes, and an optional ht filter
        /// chosen by matching comboBoxcs1 against the localized labels.
        /// </summary>
        private void sorgucs1()
        {
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection sqlcon = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            DataTable dt1 = new DataTable();

            SqlDataAdapter da1;
            string direkozellikmiktarsorgu = "";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) direkozellikmiktarsorgu = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) direkozellikmiktarsorgu = " and ht = 's'";

            da1 = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler "+
                "where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 "+direkozellikmiktarsorgu+" order by adi", sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da1.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            da1.Fill(dt1);

            // Two decimal columns are inserted at positions 3 and 4, and the signed bakiye is
            // split into them. A positive value goes to bakiyeborc, a negative one goes to
            // bakiyealacak as its absolute value, and zero sets both to 0. For example, -250 gives
            // borc 0 and alacak 250.
            dt1.Columns.Add("bakiyeborc", typeof(Decimal)).SetOrdinal(3);
            dt1.Columns.Add("bakiyealacak", typeof(Decimal)).SetOrdinal(4);
            for (int i=0; i < dt1.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt1.Rows[i]["bakiyeborc"] = 0;
                    dt1.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt1.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString());
                        dt1.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt1.Rows[i]["bakiyeborc"] = 0;
                        dt1.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt1.Rows[i]["bakiye"].ToString()));
                    }
                }
                // The ht column already holds localized text from the CASE in the query, so it is
                // compared with the localized labels, not with 'a' or 's'. When permission 73 (for
                // alıcı rows) or 74 (for satıcı rows) is false, both balance cells become DBNull
                // and show empty.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (dt1.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { dt1.Rows[i]["bakiyeborc"] = System.DBNull.Value; dt1.Rows[i]["bakiyealacak"] = System.DBNull.Value; }
                }
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (dt1.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { dt1.Rows[i]["bakiyeborc"] = System.DBNull.Value; dt1.Rows[i]["bakiyealacak"] = System.DBNull.Value; }
                }
            }

            // Numeric code ordering is applied after the balance columns are filled, under the
            // Ayar.sircarikod setting.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt1, "kodno", "sayisalsirala");

            // The select-button reset, cursor restore and image clearing that follow mirror
            // sorguus1, so a fresh result never shows a stale selection.
            c1FlexGridcs1.DataSource = dt1;
            grcs1haz();
            da1.Dispose();
            sqlcon.Close();

            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;

            pictureBoxcs1.Image = null; pictureBoxcs2.Image = null; pictureBoxcs3.Image = null; pictureBoxcs4.Image = null; pictureBoxcs5.Image = null;
        }
        /// <summary>
        /// Writes localized captions into header row 0 by column name. Every name used here must
        /// exist in the select list of sorguus1, or the indexer lookup fails.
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

            // The fixed header rows get an 8 pt font and centred text on every refresh, because
            // the grid is rebound each time.
            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridus1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The image paths and id stay in the bound table but are hidden from view.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            // Hidden under the same Ayar.sirurunkod condition that produced the column in
            // sorguus1.
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;
            // Prices use the N format with the configured number of decimals. For example, a
            // setting of 2 gives "N2", so 1234.5 is shown with two decimals and group separators
            // that depend on the culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // Without permission 66, the first price and its two companion columns are hidden.
            if (Zalsatia.kullaniciyetki[66] == false)
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // When deposorgutext is empty, only "miktar" is passed to gridMiktarFormatla2.
            // Otherwise, the string returned by urunListesiSutunAdlariIsleOlustur is appended to
            // "miktar" so that more columns are formatted.
            string sutunadlariV2 = "";
            if (deposorgutext != "")
            { 
                sutunadlariV2 = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + sutunadlariV2);

            // Both helpers are given the key c_c_urun after formats and visibility are set.
            // grus1renk runs last.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");

            grus1renk();
        }
    }
}
