/*
 * Sizes and places the controls of a multi-panel form against the current form size, stacks the
 * optional fields of the item-entry panel, and runs two filtered searches against a LocalDB
 * company file. Both searches bind their results to grids. ekleformYapi decides which optional
 * fields show and sets groupBox2's height and c1FlexGrid1's top, then calls konumlandir, whose
 * width, height and totals placement depend on those values, so that order must hold. konumlandir
 * also reads the flags this_tevkifat_var, gridview1uzun and the two picture checkboxes. sorguus1
 * and sorgucs1 do nothing while sorguyap is false, and each leaves its grid with no selected row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using File = System.IO.File;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        /// <summary>
        /// Repositions every panel from this.Width and this.Height, so it can be re-run after a
        /// resize or after ekleformYapi changes the item panel. The checks of check_urun_resgos,
        /// check_cari_resgos, this_tevkifat_var and gridview1uzun choose between alternate layouts.
        /// </summary>
        void konumlandir()
        {
            // Any exception thrown partway through ends the method silently, leaving the controls
            // after that point where they were.
            try
            {
                //urun grup

                groupBoxus1.Width = this.Width - 39;
                // Each outer panel fills the form minus fixed margins: a 1000x700 form gives a
                // 961x645 groupBoxus1.
                groupBoxus1.Height = this.Height - 55;
                // Centers the popup boxes on the form with fixed offsets: form width 1000 and box
                // width 400 give Left = 500 - 200 - 8 = 292.
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;
                groupBoxaltisk.Left = this.Width / 2 - groupBoxaltisk.Width / 2 - 8;
                groupBoxaltisk.Top = this.Height / 2 - groupBoxaltisk.Height / 2 - 22;
                groupBox3.Left = this.Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = this.Height / 2 - groupBox3.Height / 2 - 22;
                // When check_urun_resgos is checked, the grid narrows by 142 more pixels (1000
                // wide gives 658 instead of 800), leaving room for groupBoxus2 at Width - 319.
                if (check_urun_resgos.Checked)
                {
                    c1FlexGridus1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridus1.Width = this.Width - 200;
                }
                c1FlexGridus1.Height = this.Height - 205;
                // The right-hand buttons share one column 167 px from the right edge, so they move
                // with the form instead of keeping their designer positions.
                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_hareket.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;

                //cari grup
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;

                // Same rule as the product panel: check_cari_resgos takes 142 px from the grid for
                // groupBoxcs2.
                if (check_cari_resgos.Checked)
                {
                    c1FlexGridcs1.Width = this.Width - 342;
                }
                else
                {
                    c1FlexGridcs1.Width = this.Width - 200;
                }
                // The grid keeps 205 px of height for the controls above and below it.
                c1FlexGridcs1.Height = this.Height - 205;

                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;


                //hareket grup
                groupBoxhars1.Width = this.Width - 39;
                groupBoxhars1.Height = this.Height - 55;
                // Both grids in this panel share one width, but only c1FlexGridhars2 is given a
                // height here. 1000x700 gives 800 wide and 272 tall.
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars2.Width = this.Width - 200;
                c1FlexGridhars2.Height = this.Height - 428;
                button_hare_menudencik.Left = this.Width - 167;


                //satisyeri grup
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 203;
                // Centers groupBox2 over the middle of c1FlexGrid1 rather than the whole form,
                // nudged 8 px right.
                groupBox2.Left = (c1FlexGrid1.Width + c1FlexGrid1.Left) / 2 - (groupBox2.Width / 2) + 8;
                button_satisyap.Left = this.Width - 168;
                button_securunsil.Left = this.Width - 168;
                button_tumunusil.Left = this.Width - 168;
                button_fataltiskonto.Left = this.Width - 168;

                // The totals block is anchored to groupBox1's right edge in three columns: labels
                // at Width - 508, _de labels at Width - 292, and comboBoxtpt with the _pt labels
                // at Width - 196.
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

                //alttaki read onlylar
                if (this_tevkifat_var)
                {
                    // With the extra row, six totals rows sit 23 px apart, from Height - 146 down
                    // to Height - 31. comboBoxtpt sits 4 px above the first row. A 600 tall
                    // groupBox1 puts label_toplam_tutar at 454.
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
                    // Without the extra row, everything moves down one 23 px step and
                    // label_toplam_tevkifat keeps whatever Top it had. Its _de and _pt copies
                    // below still follow that value.
                    comboBoxtpt.Top = groupBox1.Height - 127;
                    label_toplam_tutar.Top = groupBox1.Height - 123;
                    label_toplam_iskonto.Top = groupBox1.Height - 100;
                    label_toplam_aratoplam.Top = groupBox1.Height - 77;
                    label_toplam_kdv.Top = groupBox1.Height - 54;
                    label_toplam_geneltoplam.Top = groupBox1.Height - 31;
                }

                // Each _de and _pt label copies the Top of its row label, so only the row labels
                // above need changing to move a row.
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

                //grid dinamik
                if (!gridview1uzun) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;

                //buttonlar dinamik
                button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
                // Both arrow buttons follow the grid's bottom edge, 23 px up, so they must be
                // placed after the grid height is set.
                button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

                //kalem miktar
                if (!gridview1uzun) label_kalemsatir.Top = label_toplam_tutar.Top;
                // label_kalemsatir takes the same row the grid ends on.
                if (gridview1uzun) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Builds the item-entry panel top-down from textBoxis with a running offset. Each visible
        /// optional field adds a 29 px row, hidden ones add nothing, and the final offset sizes
        /// groupBox2 and the grid below it.
        /// </summary>
        void ekleformYapi()
        {
            //baslangic top olarak textboxis
            int yer = textBoxis.Top;

            //otv
            if (this_otv_var)
            {
                // Each label sits a few pixels below its input's Top so the text lines up with the
                // input's contents.
                textBoxotv.Visible = true;
                label_otv.Visible = true;
                // Example: textBoxis at 20 with otv shown puts textBoxotv at 49.
                yer = yer + 29;
                textBoxotv.Top = yer;
                label_otv.Top = textBoxotv.Top + 3;
            }
            else
            {
                textBoxotv.Visible = false;
                label_otv.Visible = false;
            }

            //oiv
            if (this_oiv_var)
            {
                textBoxoiv.Visible = true;
                label_oiv.Visible = true;
                yer = yer + 29;
                textBoxoiv.Top = yer;
                label_oiv.Top = textBoxoiv.Top + 3;
            }
            else
            {
                textBoxoiv.Visible = false;
                label_oiv.Visible = false;
            }

            //tevkifat
            if (Ayar.tevkifat_var)
            {
                // The tevkifat switch here comes from Ayar.tevkifat_var, while konumlandir picks
                // its totals layout from this_tevkifat_var. This block also shows or hides the
                // three tevkifat totals labels.
                comboBoxtev.Visible = true;
                label_tevkifat.Visible = true;
                label_toplam_tevkifat.Visible = true;
                label_toplam_tevkifat_de.Visible = true;
                label_toplam_tevkifat_pt.Visible = true;
                yer = yer + 29;
                comboBoxtev.Top = yer;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The tevkifat row takes 2 px more than the others, so with otv and tevkifat on
                // from 20, yer ends at 80.
                yer = yer + 2;
            }
            else
            {
                comboBoxtev.Visible = false;
                label_tevkifat.Visible = false;
                label_toplam_tevkifat.Visible = false;
                label_toplam_tevkifat_de.Visible = false;
                label_toplam_tevkifat_pt.Visible = false;
            }

            //aciklama
            if (Ayar.aciklama_var)
            {
                comboBoxurac.Visible = true;
                label_urun_aciklama.Visible = true;
                yer = yer + 29;
                comboBoxurac.Top = yer;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }

            //miktar
            yer = yer + 29;
            // The quantity row is always present and always last. Continuing the example with
            // aciklama off, it lands at 109.
            textBoxmi.Top = yer;
            label_urun_miktar.Top = textBoxmi.Top + 3;
            // button_ekle and the three PushButtons sit 2 px above the quantity box.
            button_ekle.Top = textBoxmi.Top - 2;

            //en son groupboxu yerlestirerek diger yerlerin hizalanmasini saglayalim
            groupBox2.Height = yer + 40;

            //satisyap textbox grupboxa hizali yerlestirilmistir
            c1FlexGrid1.Top = groupBox2.Height + 32;
            // The grid starts 32 px below groupBox2 (181 in the example), and the action buttons
            // stack at 33 px steps from that top: 181, 214, 247, 280.
            button_satisyap.Top = c1FlexGrid1.Top;
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;

            PushButton1.Top = textBoxmi.Top - 2;
            PushButton2.Top = textBoxmi.Top - 2;
            PushButton3.Top = textBoxmi.Top - 2;

            // label_satisfiyatigrubu goes one row above the quantity box (80 in the example),
            // whichever optional field ends up there.
            label_satisfiyatigrubu.Top = textBoxmi.Top - 29;

            //forma boyut yer kaydir
            konumlandir();
        }

        /// <summary>
        /// Searches active products from the filter boxes and binds them to c1FlexGridus1. It then
        /// clears the selection, the selection-dependent buttons and the five product pictures.
        /// </summary>
        void sorguus1()
        {
            // Lets callers fill the filter controls without a query running after each change.
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            // The database is a file under the application's data folder, attached to the LocalDB
            // instance named in Zalsatia.instanceName. A new connection is opened for each search.
            SqlConnection connection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();
            DataTable table = new DataTable();

            //depo sorgu text
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            //sorgu text
            SqlDataAdapter adapter;

            //urunuretim sorgu
            string uretim_sorgu = "";
            // The combo text is compared to the localized labels. If it matches neither, no uretim
            // filter is added and both kinds are listed.
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) uretim_sorgu = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) uretim_sorgu = "and uretim = 1";

            // With aynibarkodluurun set, the query matches textBoxus3 exactly against barkodno and
            // ignores the other filters, including the uretim choice.
            if (aynibarkodluurun)
            {
                // The CASE expressions replace the stored codes with localized labels in the
                // result, so uretim 1/0 and the 'd'/'h' price flags show as text. Any other code
                // comes back NULL because there is no ELSE.
                adapter = new SqlDataAdapter("select " +
                                             "(CASE uretim " +
                                             "WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' " +
                                             "WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' " +
                                             "END) AS uretim, " +
                                             "kodno," +
                                             "adi," +
                                             "miktar, " +
                                             "" + deposorgutext + " " +
                                             "olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " + "END) AS fiyat1kd ,fiyat2,fiyat2pt," +
                                             " (CASE fiyat2kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                             "END) AS fiyat2kd ,fiyat3,fiyat3pt," +
                                             "(CASE fiyat3kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                             "END) AS fiyat3kd ,fiyat4,fiyat4pt," +
                                             "(CASE fiyat4kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                             "END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnotam order by adi", connection);
                // Passed without % wildcards, so only the full barcode matches.
                adapter.SelectCommand.Parameters.AddWithValue("@barkodnotam", textBoxus3.Text);
            }
            else
            {
                adapter = new SqlDataAdapter("select " +
                                             "(CASE uretim " +
                                             "WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' " +
                                             "WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' " +
                                             "END) AS uretim, " +
                                             "kodno," +
                                             "adi," +
                                             "miktar, " +
                                             "" + deposorgutext + " " +
                                             "olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " + "END) AS fiyat1kd ,fiyat2,fiyat2pt," +
                                             " (CASE fiyat2kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                             "END) AS fiyat2kd ,fiyat3,fiyat3pt," +
                                             "(CASE fiyat3kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                             "END) AS fiyat3kd ,fiyat4,fiyat4pt," +
                                             "(CASE fiyat4kd " +
                                             "WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' " +
                                             "WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' " +
                                             "END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu " +
                                             "and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + uretim_sorgu + " order by adi", connection);
            }

            // Each filter is wrapped in % for a contains match, so an empty box becomes '%%'. That
            // matches any non-NULL value, but rows whose column is NULL still fail the LIKE and
            // are left out.
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");

            adapter.Fill(table);

            // Only when Ayar.sirurunkod is "n" is the table passed to sayisalsiralaIslem1 with the
            // kodno column. This happens before binding, so the grid sees the processed table.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(table, "kodno", "sayisalsirala");

            // Binding comes before grus1haz so that method works on the new columns.
            c1FlexGridus1.DataSource = table;

            grus1haz();

            adapter.Dispose();
            connection.Close();

            // Row -1 leaves no row selected, which is why the selection buttons and pictures are
            // reset after it.
            c1FlexGridus1.Row = -1;

            button_urun_seciliyisec.Enabled = false;
            button_urun_hareket.Enabled = false;

            Cursor.Current = Cursors.Default;

            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;

        }

        /// <summary>
        /// Searches active accounts from nine contains filters and an ht choice. It then splits
        /// each balance into two display columns, blanks balances the user may not see, binds the
        /// table to c1FlexGridcs1 and clears the selection and pictures.
        /// </summary>
        void sorgucs1()
        {
            if (sorguyap == false) return;

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection connection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connection.Open();
            DataTable table = new DataTable();

            //sorgu text
            SqlDataAdapter adapter;

            //ht
            string ht_sorgu = "";
            // The filter compares against the raw codes 'a' and 's', while the select list below
            // turns those codes into localized labels.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) ht_sorgu = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) ht_sorgu = " and ht = 's'";

            // sfg codes '1' to '3' become localized price-group labels, and any other value shows
            // as NULL.
            adapter = new SqlDataAdapter("select kodno," +
                                         "adi," +
                                         " (CASE ht " +
                                         "WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' " +
                                         "WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' " +
                                         "END) AS ht ," +
                                         "pt,(CASE sfg " +
                                         "WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' " +
                                         "WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' " +
                                         "WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' " +
                                         "END) AS sfg," +
                                         "limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 " +
                                         "like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ht_sorgu + " order by adi", connection);

            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");

            adapter.Fill(table);


            // Inserted at ordinals 3 and 4, so the columns run kodno, adi, ht, bakiyeborc,
            // bakiyealacak, then pt and the rest.
            table.Columns.Add("bakiyeborc", typeof(Decimal)).SetOrdinal(3);
            table.Columns.Add("bakiyealacak", typeof(Decimal)).SetOrdinal(4);
            // Splits the signed bakiye by sign: 250 gives borc 250 and alacak 0, -250 gives borc 0
            // and alacak 250, and 0 or unparsable text that decimalZorla turns into 0 gives both
            // 0.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()) == 0)
                {
                    table.Rows[i]["bakiyeborc"] = 0;
                    table.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        table.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString());
                        table.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        table.Rows[i]["bakiyeborc"] = 0;
                        table.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(table.Rows[i]["bakiye"].ToString()));
                    }
                }

                // The ht column holds the localized label by now, so the check compares against
                // Zalsatia.dil.Get rather than 'a'. When permission 73 is false, alıcı rows show
                // empty balances.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (table.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        table.Rows[i]["bakiyeborc"] = DBNull.Value;
                        table.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }

                // The same rule with permission 74 for satıcı rows. Rows whose ht matched neither
                // CASE branch keep their balances.
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (table.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        table.Rows[i]["bakiyeborc"] = DBNull.Value;
                        table.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // The same kodno processing as the product search, switched by Ayar.sircarikod.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(table, "kodno", "sayisalsirala");

            c1FlexGridcs1.DataSource = table;

            // grcs1haz runs after binding so it sees the two added balance columns.
            grcs1haz();

            adapter.Dispose();
            connection.Close();

            // Clearing the selection is why button_cari_seciliyisec is disabled and the account
            // pictures are emptied just after.
            c1FlexGridcs1.Row = -1;

            button_cari_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;

            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;

        }
    }
}
