/*
 * Lays out the product-entry panel of the sale form and fills its product and account search grids
 * from the company database on LocalDB. ekleformYapi stacks the optional input rows from the top
 * of textBoxis downward, sizes groupBox2 to fit them, moves the grid and side buttons below it,
 * and calls konumlandir last. sorguus1 and sorgucs1 do nothing while sorguyap is false. Otherwise
 * each runs a parameterised LIKE search built from the filter boxes, binds the resulting DataTable
 * to its grid, clears the selection and picture boxes, and calls a grid setup method. sorguus1
 * sets the shared field deposorgutext, which grus1haz reads within the same call to decide how to
 * format quantities.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {
        /// <summary>
        /// Positions flow through the running value konum, and only visible rows advance it, so
        /// hidden rows leave no gap. For example, with only otv and aciklama on, konum rises by 29
        /// for otv, 29 for aciklama and 29 for the quantity row, which places textBoxmi 87 pixels
        /// below textBoxis.
        /// </summary>
        void ekleformYapi()
        {
            int konum = textBoxis.Top;

            if (this_otv_var)
            {
                textBoxotv.Visible = true;
                label_otv.Visible = true;
                konum = konum + 29;
                textBoxotv.Top = konum;
                // Each label sits 3 pixels below the top of its input; the tevkifat label uses 4.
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
                konum = konum + 29;
                textBoxoiv.Top = konum;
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
                // The three total labels are only shown or hidden here; their positions are not
                // changed.
                label_toplam_tevkifat.Visible = true;
                label_toplam_tevkifat_de.Visible = true;
                label_toplam_tevkifat_pt.Visible = true;
                konum = konum + 29;
                comboBoxtev.Top = konum;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The tevkifat row adds 2 extra pixels, so the row after a combo box is 31 pixels
                // down rather than 29.
                konum = konum + 2;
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
                konum = konum + 29;
                comboBoxurac.Top = konum;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }
            
            // The quantity row is always placed one 29-pixel step below the last visible optional
            // row, even when every option is off.
            konum = konum + 29;
            
            textBoxmi.Top = konum;
            label_urun_miktar.Top = textBoxmi.Top + 3;
            button_ekle.Top = textBoxmi.Top - 2;

            // The group box height follows konum plus 40. If konum ends at 120, the height is 160
            // and c1FlexGrid1 moves to 192.
            groupBox2.Height = konum + 40;

            c1FlexGrid1.Top = groupBox2.Height + 32;
            button_satisyap.Top = c1FlexGrid1.Top;
            // The side buttons start level with the grid's top and are spaced 33 pixels apart.
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;

            PushButton1.Top = textBoxmi.Top - 2;
            PushButton2.Top = textBoxmi.Top - 2;
            PushButton3.Top = textBoxmi.Top - 2;
            // The price-group label goes one row step above the quantity row, while the three push
            // buttons line up with the add button.
            label_satisfiyatigrubu.Top = textBoxmi.Top - 29;

            // Called after every Top has been set, so that konumlandir sees the final layout.
            konumlandir();
        }
        void sorguus1()
        {
            // When sorguyap is false, the method returns before the cursor changes and before any
            // connection is opened.
            if (!sorguyap) return;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Attaches the company file from the data folder under the application start path to
            // the named LocalDB instance, using Windows authentication.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dataTable = new DataTable();
            SqlDataAdapter adapter;

            // deposorgutext is spliced into the select list between miktar and olcu. It must
            // therefore be empty or end with its own comma. grus1haz later checks whether it is
            // empty.
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            // Only an exact match with one of the two localized labels adds a filter on uretim.
            // Any other combo text lists both kinds. The filter is applied in the non-barcode
            // query only.
            string urunuretimsorgu = "";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) urunuretimsorgu = "and uretim = 0";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) urunuretimsorgu = "and uretim = 1";
            
            // In exact-barcode mode, only barkodno equality is tested. The other filter boxes and
            // the uretim filter do not narrow the result.
            if (aynibarkodluurun)
            {

                // The CASE expressions have no ELSE branch. A uretim value other than 1 or 0, or a
                // price flag other than 'd' or 'h', therefore comes back as NULL. All other values
                // are shown as the localized text instead of the stored code.
                adapter = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnotam order by adi", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@barkodnotam", textBoxus3.Text);
            }
            else
            {
                adapter = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + urunuretimsorgu + " order by adi", baglanti);
            }

            // Wrapping each value in % makes every filter a contains-search, so an empty box
            // matches any non-NULL value. A row whose column is NULL fails LIKE even for an empty
            // filter.
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");

            // Fill runs while the connection is already open, so the connection stays open until
            // Close below.
            adapter.Fill(dataTable);
            // When sirurunkod is "n", the table goes to a helper together with the column name
            // sayisalsirala. grus1haz hides a column of that name under the same setting.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dataTable, "kodno", "sayisalsirala");
            
            c1FlexGridus1.DataSource = dataTable;
            // Header captions and column settings are applied after binding, because grus1haz
            // addresses the grid columns by name.
            grus1haz();

            adapter.Dispose();
            baglanti.Close();
            // Setting Row to -1 leaves no row selected, which matches disabling the pick button
            // until the user chooses a product.
            c1FlexGridus1.Row = -1;
            button_urun_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
            // All five picture boxes are emptied so images from the previous selection do not
            // remain on screen.
            pictureBoxus1.Image = null;
            pictureBoxus2.Image = null;
            pictureBoxus3.Image = null;
            pictureBoxus4.Image = null;
            pictureBoxus5.Image = null;

        }
        void sorgucs1()
        {
            if (!sorguyap) return;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dataTable = new DataTable();
            SqlDataAdapter adapter;

            string caridurumbilgi = "";
            // The ht filter is chosen by comparing the combo text with the localized buyer and
            // seller labels. Any other text lists both.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) caridurumbilgi = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) caridurumbilgi = " and ht = 's'";
            
            // Rows come back with ht and sfg already translated to localized text, so later code
            // compares ht against the labels and not against 'a' or 's'.
            adapter = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + caridurumbilgi + " order by adi", baglanti);
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            adapter.Fill(dataTable);

            // The two balance columns are inserted at positions 3 and 4, right after kodno, adi
            // and ht. Each column from pt onward shifts two places to the right.
            dataTable.Columns.Add("bakiyeborc", typeof(Decimal)).SetOrdinal(3);
            dataTable.Columns.Add("bakiyealacak", typeof(Decimal)).SetOrdinal(4);
            // The signed bakiye is split into two non-negative columns. For example, 250 gives
            // borc 250 and alacak 0, -250 gives borc 0 and alacak 250, and 0 gives both 0.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dataTable.Rows[i]["bakiyeborc"] = 0;
                    dataTable.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dataTable.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString());
                        dataTable.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dataTable.Rows[i]["bakiyeborc"] = 0;
                        dataTable.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()));
                    }
                }
                // Without permission 73, buyer rows show empty balances, and without permission
                // 74, seller rows do. Rows whose ht is NULL keep their figures in either case.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (dataTable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dataTable.Rows[i]["bakiyeborc"] = System.DBNull.Value;
                        dataTable.Rows[i]["bakiyealacak"] = System.DBNull.Value;
                    }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (dataTable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dataTable.Rows[i]["bakiyeborc"] = System.DBNull.Value;
                        dataTable.Rows[i]["bakiyealacak"] = System.DBNull.Value;
                    }
                }
            }
            // This is the same numeric-sort step as for products, controlled by sircarikod.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dataTable, "kodno", "sayisalsirala");

            c1FlexGridcs1.DataSource = dataTable;
            grcs1haz();

            adapter.Dispose();
            baglanti.Close();
            // As with the product grid, the selection is cleared and the pick button stays
            // disabled until a row is chosen.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;

        }
        void grus1haz()
        {
            // Row 0 is the fixed header row, and each caption comes from the UrunSecmeListesi_Grid
            // section of the language resource.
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

            c1FlexGridus1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridus1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // The image and id columns stay in the bound table but are not displayed.
            c1FlexGridus1.Cols["resim1"].Visible = false;
            c1FlexGridus1.Cols["resim2"].Visible = false;
            c1FlexGridus1.Cols["resim3"].Visible = false;
            c1FlexGridus1.Cols["resim4"].Visible = false;
            c1FlexGridus1.Cols["resim5"].Visible = false;
            c1FlexGridus1.Cols["id"].Visible = false;
            // The guard repeats the test from sorguus1, because the sayisalsirala column is looked
            // up only under that setting.
            if (Ayar.sirurunkod == "n") c1FlexGridus1.Cols["sayisalsirala"].Visible = false;

            // The format string is "N" followed by the decimal count. With paraOndalikBasamak at
            // 2, the format is "N2", so 1234.5 shows with two decimals and group separators that
            // depend on the current culture.
            c1FlexGridus1.Cols["fiyat1"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat2"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat3"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridus1.Cols["fiyat4"].Format = "N" + Ayar.paraOndalikBasamak.ToString();

            // Without permission 66, all three columns of the first price group are hidden. The
            // other three price groups stay visible.
            if (!Zalsatia.kullaniciyetki[66])
            {
                c1FlexGridus1.Cols["fiyat1"].Visible = false;
                c1FlexGridus1.Cols["fiyat1pt"].Visible = false;
                c1FlexGridus1.Cols["fiyat1kd"].Visible = false;
            }

            // depobilgi stays empty unless warehouse columns were queried. In that case the
            // helper's returned string is appended to "miktar" before the quantity formatting
            // call.
            string depobilgi = "";
            if (deposorgutext != "")
            {
                depobilgi = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + depobilgi);

            // Both layout helpers read stored settings for this grid under the key c_c_urun.
            Zalsatia.gridsutunolcuoku(c1FlexGridus1, "c_c_urun");
            Zalsatia.gridsutunyeroku(c1FlexGridus1, "c_c_urun");
            // Coloring runs last, after captions, visibility and formats are set.
            grus1renk();
        }
    }
}
