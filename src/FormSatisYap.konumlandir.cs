/*
 * Sizes and positions the form's panels relative to the current form size, stacks the optional
 * entry fields, and fills the product and account search grids from a LocalDB database file.
 * ekleformYapi reads the otv, oiv, tevkifat and aciklama flags from Ayar when siptekId and iadeId
 * are both zero, and otherwise from the this_ fields. It shows or hides the matching rows, sets
 * groupBox2's height and c1FlexGrid1's Top, and then calls konumlandir, whose grid-height math
 * depends on that Top. sorguus1 and sorgucs1 do nothing while sorguyap is false. Otherwise each
 * builds LIKE filters from the search boxes, fills a new DataTable, binds it to its grid and
 * clears the selection and picture boxes.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Web.Script.Serialization;
using System.Web;
using System.Management;

namespace WeldaFen
{
    public partial class FormSatisYap : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes every position from this.Width and this.Height, so it can be called again on
        /// each resize. It centres four overlay boxes, stretches the list panels, and lays out the
        /// totals block inside groupBox1. c1FlexGrid1.Height is derived from c1FlexGrid1.Top, so
        /// the correct Top must already be set, as ekleformYapi does before calling here.
        /// </summary>
        void konumlandir()
        {
            // If any assignment throws, the rest of the layout is skipped and the exception is
            // discarded. Controls already moved keep their new values.
            try
            {
                // Centring subtracts half of each box's size from half of the form's size, minus
                // fixed offsets. Example: Width 1000 and box width 400 give Left = 500 - 200 - 8 =
                // 292.
                groupBoxBuyukResim.Left = this.Width / 2 - groupBoxBuyukResim.Width / 2 - 8;
                groupBoxBuyukResim.Top = this.Height / 2 - groupBoxBuyukResim.Height / 2 - 22;

                groupBoxaltisk.Left = this.Width / 2 - groupBoxaltisk.Width / 2 - 8;
                groupBoxaltisk.Top = this.Height / 2 - groupBoxaltisk.Height / 2 - 22;

                groupBox3.Left = this.Width / 2 - groupBox3.Width / 2 - 8;
                groupBox3.Top = this.Height / 2 - groupBox3.Height / 2 - 22;

                groupBoxy_yazdir.Left = this.Width / 2 - groupBoxy_yazdir.Width / 2 - 8;
                groupBoxy_yazdir.Top = this.Height / 2 - groupBoxy_yazdir.Height / 2 - 22;

                // The preview panel fills the form less fixed margins, the preview control sits
                // further inset, and button_priview stays 70 pixels from the right edge.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                groupBoxus1.Width = this.Width - 39;
                groupBoxus1.Height = this.Height - 55;
                // When check_urun_resgos is checked, the grid is 142 pixels narrower, leaving room
                // on the right for groupBoxus2, which is placed at Width - 319.
                if (check_urun_resgos.Checked)
                { c1FlexGridus1.Width = this.Width - 342; }
                else
                { c1FlexGridus1.Width = this.Width - 200; }
                c1FlexGridus1.Height = this.Height - 205;
                // All action buttons of this panel share one Left, 167 pixels from the form's
                // right edge, so they form a column.
                button_urun_seciliyisec.Left = this.Width - 167;
                button_urun_hareket.Left = this.Width - 167;
                button_urun_tanimla.Left = this.Width - 167;
                button_urun_menudencik.Left = this.Width - 167;
                check_urun_resgos.Left = this.Width - 167;
                groupBoxus2.Left = this.Width - 319;
                groupBoxus2.Height = this.Height - 198;

                // The account panel repeats the product panel's layout, with check_cari_resgos
                // controlling the grid width and groupBoxcs2 filling the side.
                groupBoxcs1.Width = this.Width - 39;
                groupBoxcs1.Height = this.Height - 55;
                if (check_cari_resgos.Checked)
                { c1FlexGridcs1.Width = this.Width - 342; }
                else
                { c1FlexGridcs1.Width = this.Width - 200; }
                c1FlexGridcs1.Height = this.Height - 205;
                button_cari_seciliyisec.Left = this.Width - 167;
                button_cari_tanimla.Left = this.Width - 167;
                button_cari_menudencik.Left = this.Width - 167;
                check_cari_resgos.Left = this.Width - 167;
                groupBoxcs2.Left = this.Width - 319;
                groupBoxcs2.Height = this.Height - 198;

                // The cash, bank and card panels have no side picture box. Their grids are always
                // Width - 200 wide and Height - 178 tall.
                groupBoxks1.Width = this.Width - 39;
                groupBoxks1.Height = this.Height - 55;
                c1FlexGridks1.Width = this.Width - 200;
                c1FlexGridks1.Height = this.Height - 178;
                button_kasa_seciliyisec.Left = this.Width - 167;
                button_kasa_menudencik.Left = this.Width - 167;

                groupBoxbs1.Width = this.Width - 39;
                groupBoxbs1.Height = this.Height - 55;
                c1FlexGridbs1.Width = this.Width - 200;
                c1FlexGridbs1.Height = this.Height - 178;
                button_bank_seciliyisec.Left = this.Width - 167;
                button_bank_menudencik.Left = this.Width - 167;

                groupBoxkks1.Width = this.Width - 39;
                groupBoxkks1.Height = this.Height - 55;
                c1FlexGridkks1.Width = this.Width - 200;
                c1FlexGridkks1.Height = this.Height - 178;
                button_kkar_seciliyisec.Left = this.Width - 167;
                button_kkar_menudencik.Left = this.Width - 167;


                // Only c1FlexGridhars2 follows the form height here, while c1FlexGridhars1 keeps
                // its current height and only changes width.
                groupBoxhars1.Width = this.Width - 39;
                groupBoxhars1.Height = this.Height - 55;
                c1FlexGridhars1.Width = this.Width - 200;
                c1FlexGridhars2.Width = this.Width - 200;
                c1FlexGridhars2.Height = this.Height - 428;
                button_hare_menudencik.Left = this.Width - 167;


                // groupBox2 is centred horizontally over c1FlexGrid1 using integer division.
                // Example: grid Left 10 and Width 797 give a midpoint of 807 / 2 = 403; with a box
                // width of 600, Left = 403 - 300 + 8 = 111.
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Width = this.Width - 203;
                groupBox2.Left = (c1FlexGrid1.Width + c1FlexGrid1.Left) / 2 - groupBox2.Width / 2 + 8;

                button_satisyap.Left = this.Width - 168;
                button_securunsil.Left = this.Width - 168;
                button_tumunusil.Left = this.Width - 168;
                button_fataltiskonto.Left = this.Width - 168;

                // The totals form three columns anchored to groupBox1's right edge: captions at
                // Width - 508, _de labels at Width - 292, and comboBoxtpt with the _pt labels at
                // Width - 196. Example: Width 961 gives 453, 669 and 765.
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

                // Chooses the tevkifat flag with the same rule as ekleformYapi. If the two
                // disagreed, the row spacing here would not match which tevkifat labels are
                // visible.
                bool wtevkifat_var = false;
                if (siptekId == 0 && iadeId == 0)
                    wtevkifat_var = Ayar.tevkifat_var;
                else
                    wtevkifat_var = this_tevkifat_var;
                // With tevkifat, six rows sit 23 pixels apart, from Height - 146 down to Height -
                // 31. Without it, the tevkifat row is dropped and the earlier rows move down 23
                // pixels, so the general total stays at Height - 31. In that case
                // label_toplam_tevkifat is not repositioned, and ekleformYapi has hidden it.
                if (wtevkifat_var)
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
                // The value and _pt columns copy the caption rows' Tops. The tutar row has no _pt
                // label because comboBoxtpt takes that slot, placed 4 pixels above the caption.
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

                // gridview1uzun picks the grid's bottom edge. When false, the grid ends 15 pixels
                // above the first totals row. When true, it extends to 8 pixels above the
                // general-total row. Example: groupBox1 Height 600 without tevkifat puts tutar at
                // 477, so a grid Top of 200 gives Height 262.
                if (!gridview1uzun) c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
                if (gridview1uzun) c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
                // The up and down buttons are pinned to the grid's bottom 23 pixels and follow
                // whichever height was chosen.
                button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
                button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

                // label_kalemsatir follows the same choice, aligning with the first totals row or
                // with the general-total row.
                if (!gridview1uzun) label_kalemsatir.Top = label_toplam_tutar.Top;
                if (gridview1uzun) label_kalemsatir.Top = label_toplam_geneltoplam.Top;
            }
            catch
            { }
        }
        /// <summary>
        /// Builds the item-entry area top to bottom below textBoxis. Each optional row that is on
        /// pushes later rows down, and the miktar row is always last.
        /// </summary>
        void ekleformYapi()
        {
            bool wotv_var = false;
            bool woiv_var = false;
            bool wtevkifat_var = false;
            bool waciklama_var = false;
            // Zero siptekId and iadeId take the global Ayar settings; otherwise the form's own
            // this_ flags are used.
            if (siptekId == 0 && iadeId == 0)
            {
                wotv_var = Ayar.otv_var;
                woiv_var = Ayar.oiv_var;
                wtevkifat_var = Ayar.tevkifat_var;
                waciklama_var = Ayar.aciklama_var;
            }
            else
            {
                wotv_var = this_otv_var;
                woiv_var = this_oiv_var;
                wtevkifat_var = this_tevkifat_var;
                waciklama_var = this_aciklama_var;
            }
            // height holds the Top of the last placed row, and each shown row adds 29. Example:
            // textBoxis.Top 100 with only otv and aciklama on puts otv at 129, aciklama at 158 and
            // textBoxmi at 187. groupBox2.Height then becomes 227 and the grid Top 259.
            int height = textBoxis.Top;
            if (wotv_var)
            {
                textBoxotv.Visible = true;
                label_otv.Visible = true;

                height = height + 29;
                textBoxotv.Top = height;
                // Each label is lowered 3 pixels relative to its input box so the two line up.
                label_otv.Top = textBoxotv.Top + 3;
            }
            else
            {
                textBoxotv.Visible = false;
                label_otv.Visible = false;
            }
            if (woiv_var)
            {
                textBoxoiv.Visible = true;
                label_oiv.Visible = true;

                height = height + 29;
                textBoxoiv.Top = height;
                label_oiv.Top = textBoxoiv.Top + 3;
            }
            else
            {
                textBoxoiv.Visible = false;
                label_oiv.Visible = false;
            }
            if (wtevkifat_var)
            {
                comboBoxtev.Visible = true;
                label_tevkifat.Visible = true;
                // The three tevkifat totals labels are shown or hidden here as well, and
                // konumlandir relies on this when it skips their row.
                label_toplam_tevkifat.Visible = true;
                label_toplam_tevkifat_de.Visible = true;
                label_toplam_tevkifat_pt.Visible = true;
                height = height + 29;
                comboBoxtev.Top = height;
                label_tevkifat.Top = comboBoxtev.Top + 4;
                // The tevkifat row adds 2 extra pixels, so every row below it moves down by 31 in
                // total.
                height = height + 2;
            }
            else
            {
                comboBoxtev.Visible = false;
                label_tevkifat.Visible = false;
                label_toplam_tevkifat.Visible = false;
                label_toplam_tevkifat_de.Visible = false;
                label_toplam_tevkifat_pt.Visible = false;
            }
            if (waciklama_var)
            {
                comboBoxurac.Visible = true;
                label_urun_aciklama.Visible = true;

                height = height + 29;
                comboBoxurac.Top = height;
                label_urun_aciklama.Top = comboBoxurac.Top + 3;
            }
            else
            {
                comboBoxurac.Visible = false;
                label_urun_aciklama.Visible = false;
            }


            // The quantity row is placed unconditionally after all optional rows, and button_ekle
            // is aligned 2 pixels above it.
            height = height + 29;
            textBoxmi.Top = height;
            label_urun_miktar.Top = textBoxmi.Top + 3;

            button_ekle.Top = textBoxmi.Top - 2;

            // groupBox2 ends 40 pixels below the last row's Top, and the grid's Top is derived
            // from that height. Enabling more rows therefore pushes the grid down.
            groupBox2.Height = height + 40;

            c1FlexGrid1.Top = groupBox2.Height + 32;

            // The four side buttons start at the grid's Top and are spaced 33 pixels apart.
            button_satisyap.Top = c1FlexGrid1.Top;
            button_securunsil.Top = button_satisyap.Top + 33;
            button_tumunusil.Top = button_securunsil.Top + 33;
            button_fataltiskonto.Top = button_tumunusil.Top + 33;

            // The three push buttons share the quantity row, and label_satisfiyatigrubu sits one
            // 29-pixel row above it.
            PushButton1.Top = textBoxmi.Top - 2;
            PushButton2.Top = textBoxmi.Top - 2;
            PushButton3.Top = textBoxmi.Top - 2;
            label_satisfiyatigrubu.Top = textBoxmi.Top - 29;

            // Called last because its grid-height and totals layout use the c1FlexGrid1.Top and
            // visibility set above.
            konumlandir();
        }
        /// <summary>
        /// Fills c1FlexGridus1 with active products from the urunler table that match the search
        /// boxes, then resets the selection state.
        /// </summary>
        void sorguus1()
        {
            // While sorguyap is false, the method returns before opening a connection or changing
            // the grid.
            if (!sorguyap) { return; }

            Cursor.Current = Cursors.WaitCursor;
            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches the
            // file under the data folder of the startup path. A connection is opened for each
            // query and closed at the end.
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\" + "data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable tbl1 = new DataTable();

            // deposorgutext is inserted into the select list between "miktar, " and " olcu". It
            // must therefore be empty or end with a comma for the SQL to parse.
            deposorgutext = Zalsatia.depoSorguTextHazirla();

            System.Data.SqlClient.SqlDataAdapter adapter;

            // The production filter applies only when comboBoxus7's text equals one of the two
            // localized labels. Any other text adds no uretim condition.
            string urunuretim = "";
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun")) { urunuretim = "and uretim = 0"; }
            if (comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim")) { urunuretim = "and uretim = 1"; }

            // In exact-barcode mode, the query matches barkodno to textBoxus3 exactly. None of the
            // LIKE conditions or the uretim filter appear in that query text.
            if (aynibarkodluurun)
            {
                // The CASE expressions replace uretim 1/0 and each fiyatNkd 'd'/'h' with localized
                // text, embedded as literals. Any other stored value becomes NULL.
                adapter = new System.Data.SqlClient.SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodnotam order by adi", baglanti);
                adapter.SelectCommand.Parameters.AddWithValue("@barkodnotam", textBoxus3.Text);
            }
            else
            {
                adapter = new System.Data.SqlClient.SqlDataAdapter("select (CASE uretim WHEN 1 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_uretim") + "' WHEN 0 THEN '" + Zalsatia.dil.Get("Standart", "urunuretim_urun") + "' END) AS uretim, kodno,adi,miktar, " + deposorgutext + " olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '" + Zalsatia.dil.Get("Standart", "kdvdahil") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "kdvharic") + "' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 " + urunuretim + " order by adi", baglanti);
            }
            // Each filter is wrapped in % for a contains match, so an empty box matches every
            // non-NULL value. Rows whose column is NULL never match a LIKE, even when the box is
            // empty.
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxus1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxus2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + textBoxus3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + comboBoxus1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + comboBoxus2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + comboBoxus3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + comboBoxus4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + comboBoxus5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + comboBoxus6.Text + "%");

            adapter.Fill(tbl1);

            // When Ayar.sirurunkod is "n", the filled table goes through
            // Zalsatia.sayisalsiralaIslem1 on kodno before binding. The grid shows the table as
            // that call leaves it.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(tbl1, "kodno", "sayisalsirala");

            // The table is bound before grus1haz runs, and the adapter and connection are released
            // only after binding.
            c1FlexGridus1.DataSource = tbl1;
            grus1haz();
            adapter.Dispose();
            baglanti.Close();
            // Row -1 leaves no product selected, so the select and movement buttons are disabled.
            // The five picture boxes are emptied so they no longer show images from an earlier
            // row.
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
        /// Fills c1FlexGridcs1 with active accounts from the cariler table matching the search
        /// boxes. It splits each balance into two display columns and hides balances the user lacks
        /// permission to see.
        /// </summary>
        void sorgucs1()
        {
            if (!sorguyap) { return; }

            Cursor.Current = Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\" + "data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable tbl1 = new DataTable();

            System.Data.SqlClient.SqlDataAdapter adapter;

            // comboBoxcs1 narrows the results by the ht column only when its text equals one of
            // the two localized labels. Otherwise all accounts are listed.
            string carituru = "";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) { carituru = " and ht = 'a'"; }
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) { carituru = " and ht = 's'"; }

            // The CASE expressions turn ht 'a'/'s' and sfg '1'..'3' into localized text, so later
            // code compares ht against those texts, not the raw codes.
            adapter = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + carituru + " order by adi", baglanti);
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");

            adapter.Fill(tbl1);

            // The two added decimal columns are moved to ordinals 3 and 4, directly after kodno,
            // adi and ht. pt and the later columns each shift right by two.
            DataColumn bakiyeborc = tbl1.Columns.Add("bakiyeborc", typeof(decimal));
            bakiyeborc.SetOrdinal(3);
            DataColumn bakiyealacak = tbl1.Columns.Add("bakiyealacak", typeof(decimal));
            bakiyealacak.SetOrdinal(4);

            // The sign of bakiye decides which column is filled: positive goes to bakiyeborc,
            // negative goes to bakiyealacak as its absolute value, and zero sets both to 0.
            // Example: -250.5 gives bakiyeborc 0 and bakiyealacak 250.5.
            for (int i = 0; i < tbl1.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(tbl1.Rows[i]["bakiye"].ToString()) == 0)
                {
                    tbl1.Rows[i]["bakiyeborc"] = 0;
                    tbl1.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(tbl1.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        tbl1.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tbl1.Rows[i]["bakiye"].ToString());
                        tbl1.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(tbl1.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        tbl1.Rows[i]["bakiyeborc"] = 0;
                        tbl1.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tbl1.Rows[i]["bakiye"].ToString()));
                    }
                }

                // Without permission 73, balances of rows whose ht reads as the localized alıcı
                // label become DBNull and show as blank cells instead of 0. Permission 74 does the
                // same for satıcı rows.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (tbl1.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        tbl1.Rows[i]["bakiyeborc"] = DBNull.Value;
                        tbl1.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (tbl1.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        tbl1.Rows[i]["bakiyeborc"] = DBNull.Value;
                        tbl1.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // When Ayar.sircarikod is "n", kodno is passed through the same
            // Zalsatia.sayisalsiralaIslem1 call used for products before the table is bound.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(tbl1, "kodno", "sayisalsirala");

            // The accounts grid is bound, then grcs1haz runs. The selection is then cleared,
            // button_cari_seciliyisec is disabled, and the five picture boxes are emptied.
            c1FlexGridcs1.DataSource = tbl1;
            grcs1haz();
            adapter.Dispose();
            baglanti.Close();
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
