/*
 * Builds a per-customer profit-and-loss report over the products in dt and sets up the report
 * grid. karzarar2 opens one LocalDB connection and adds ten computed columns to dt. For each
 * product row it then reads that product's stock movements in date order, builds FIFO purchase
 * layers, and fills in quantities, stock values, cost of goods sold, sales value and gross profit,
 * stepping a progress bar after each product. birimFiyatKz gives the unit price used both for
 * layers and for sales. grhaz labels and formats grid columns by name, including the ones
 * karzarar2 adds, so those columns must already exist in the grid's source when it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporKarZar : Form
    {
        /// <summary>
        /// The per-customer form of karzarar: the same columns and the same FIFO rules, but the
        /// sold quantity, the sales value and the cost of goods sold count only the sales (islem 3
        /// and 7) made to the customer picked in textBoxfrap_cari (hareket yer 'm', yerid
        /// secilenid). Carried-over, added and remaining stock and their values stay for the whole
        /// product, since the stock is shared by all customers.
        /// </summary>
        void karzarar2()
        {
            // The bar takes one step per product row. The group box is shown and refreshed here
            // because the loop below keeps the UI thread busy.
            progressBar1.Minimum = 0;
            progressBar1.Maximum = dt.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            string imalatislemno = "";
            // With u, production rows are islem 5; with s they are islem 8. Either way they count
            // as outgoing stock but never as a customer sale.
            if (Ayar.karzaruretyontem == "u")
                imalatislemno = "5";
            if (Ayar.karzaruretyontem == "s")
                imalatislemno = "8";

            // With the checkbox off, this very wide range makes every movement fall inside the
            // period, so devreden and oncekicikan stay 0.
            DateTime baslangic = Convert.ToDateTime("01.01.1752");
            DateTime bitis = Convert.ToDateTime("01.01.9999");
            if (checkBox1.Checked)
            {
                baslangic = dateTimePicker1.Value.Date;
                bitis = dateTimePicker2.Value.Date;
            }
            // Compared as text against each movement's yerid.
            string cariid = secilenid.ToString();

            // One connection serves every product's query and is closed only after the loop.
            SqlConnection sqlbaglan2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlbaglan2.Open();

            // These names must not already be in dt, because Add throws on a duplicate. The
            // ordinals stack in order, so the column that sat at 6 before the inserts ends up at
            // 11, between kalan and the value columns.
            dt.Columns.Add("devreden", typeof(decimal)).SetOrdinal(6);
            dt.Columns.Add("eklenen", typeof(decimal)).SetOrdinal(7);
            dt.Columns.Add("devekl", typeof(decimal)).SetOrdinal(8);
            dt.Columns.Add("satilan", typeof(decimal)).SetOrdinal(9);
            dt.Columns.Add("kalan", typeof(decimal)).SetOrdinal(10);

            dt.Columns.Add("deveklstokdegeri", typeof(decimal)).SetOrdinal(12);
            dt.Columns.Add("satmaltopalisdegeri", typeof(decimal)).SetOrdinal(13);
            dt.Columns.Add("toplamsatisdegeri", typeof(decimal)).SetOrdinal(14);
            dt.Columns.Add("devrkalanstokdegeri", typeof(decimal)).SetOrdinal(15);
            dt.Columns.Add("brutkar", typeof(decimal)).SetOrdinal(16);

            for (int x = 0; x < dt.Rows.Count; x++)
            {
                decimal devreden = 0, eklenen = 0, satilan = 0, tumcikan = 0;
                decimal deveklstokdegeri = 0, satmaltopalisdegeri = 0, tumcikandegeri = 0, toplamsatisdegeri = 0;

                DataTable dtmiktarlar = new DataTable();
                // islem 1 rows are left out. Ordering by tarih and then id fixes the order in
                // which FIFO layers are built and consumed. The subselects bring the owning
                // hareket's yer and yerid onto each detail row.
                SqlDataAdapter dalucretlistele2 = new SqlDataAdapter("Select islem,tarih,miktar,birimfiyat3,birimfiyatkz,uretimislemid,uretimsatisid,id, (select yer from hareket where hareket.id = hareketdetay.anaislemid) as yer, (select yerid from hareket where hareket.id = hareketdetay.anaislemid) as yerid from hareketdetay where islem<>1 and urunid = @urunid order by tarih, id", sqlbaglan2);
                dalucretlistele2.SelectCommand.Parameters.AddWithValue("@urunid", dt.Rows[x]["id"]);
                dalucretlistele2.Fill(dtmiktarlar);

                // The FIFO layers: every purchase in tarih, id order with its quantity and its
                // unit price (birimfiyatkz, or birimfiyat3 when that is empty).
                List<decimal> katmanmiktar = new List<decimal>();
                List<decimal> katmanfiyat = new List<decimal>();
                // What each purchase made before the start still held at the start.
                List<decimal> devirmiktar = new List<decimal>();
                decimal oncekicikan = 0;

                for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                {
                    DataRow r = dtmiktarlar.Rows[i];
                    string islem = r["islem"].ToString();
                    DateTime tarih = Convert.ToDateTime(r["tarih"].ToString());
                    decimal miktar = Convert.ToDecimal(r["miktar"].ToString());
                    bool once = tarih < baslangic;
                    // A row dated after bitis is neither once nor donemde. It still forms a layer
                    // if it is a purchase.
                    bool donemde = tarih >= baslangic && tarih <= bitis;
                    bool musteri = r["yer"].ToString() == "m" && r["yerid"].ToString() == cariid;

                    if (islem == "2" || islem == "6")
                    {
                        if (once) devreden += miktar;
                        if (donemde) eklenen += miktar;
                        katmanmiktar.Add(miktar);
                        katmanfiyat.Add(birimFiyatKz(r));
                        // devirmiktar stays index-aligned with katmanmiktar and katmanfiyat.
                        // In-period purchases hold 0 here, so they carry nothing over from before
                        // the start.
                        devirmiktar.Add(once ? miktar : 0);
                    }
                    if (islem == "3" || islem == "7" || islem == imalatislemno)
                    {
                        if (once) devreden -= miktar;
                        if (donemde)
                        {
                            // tumcikan counts every in-period outgoing row, including other
                            // customers and production. satilan counts only this customer's islem
                            // 3 and 7 rows.
                            tumcikan += miktar;
                            if (musteri && (islem == "3" || islem == "7")) satilan += miktar;
                        }
                    }
                    if (islem == "3" || islem == "7" || islem == imalatislemno)
                    {
                        // Total quantity that left before the start. It is consumed from the
                        // layers twice below, once for carried-over value and once to position the
                        // FIFO cursor.
                        if (once) oncekicikan += miktar;
                    }
                }

                // Stock value in: pre-start purchases at what they held at the start, plus the
                // in-period purchases at full quantity.
                decimal kalancikan = oncekicikan;
                // Takes oncekicikan from the oldest pre-start layers first. For example,
                // devirmiktar [10, 5, 0] with oncekicikan 12 becomes [0, 3, 0], so only 3 units of
                // the second layer carry over.
                for (int k = 0; k < devirmiktar.Count && kalancikan > 0; k++)
                {
                    decimal alinan = Math.Min(devirmiktar[k], kalancikan);
                    devirmiktar[k] -= alinan;
                    kalancikan -= alinan;
                }
                int katman = 0;
                for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                {
                    DataRow r = dtmiktarlar.Rows[i];
                    string islem = r["islem"].ToString();
                    // katman advances once per purchase row in the same order as the first pass,
                    // so it stays lined up with the layer lists.
                    if (islem != "2" && islem != "6") continue;
                    DateTime tarih = Convert.ToDateTime(r["tarih"].ToString());
                    if (tarih < baslangic) deveklstokdegeri += devirmiktar[katman] * katmanfiyat[katman];
                    else if (tarih <= bitis) deveklstokdegeri += Convert.ToDecimal(r["miktar"].ToString()) * katmanfiyat[katman];
                    katman++;
                }

                // The pre-start outgoing total is taken from the layers first; then each
                // in-period outgoing row takes its own quantity in order, so its cost is known
                // row by row and only the customer's rows are counted.
                kalancikan = oncekicikan;
                katman = 0;
                // Skips the cursor past layers emptied before the start. A layer that was already
                // zero is also passed over, because alinan is 0 and the check below still
                // advances.
                while (kalancikan > 0 && katman < katmanmiktar.Count)
                {
                    decimal alinan = Math.Min(katmanmiktar[katman], kalancikan);
                    katmanmiktar[katman] -= alinan;
                    kalancikan -= alinan;
                    if (katmanmiktar[katman] == 0) katman++;
                }
                for (int i = 0; i < dtmiktarlar.Rows.Count; i++)
                {
                    DataRow r = dtmiktarlar.Rows[i];
                    string islem = r["islem"].ToString();
                    if (islem != "3" && islem != "7" && islem != imalatislemno) continue;
                    DateTime tarih = Convert.ToDateTime(r["tarih"].ToString());
                    if (tarih < baslangic || tarih > bitis) continue;
                    decimal miktar = Convert.ToDecimal(r["miktar"].ToString());
                    decimal maliyet = 0;
                    decimal istenen = miktar;
                    // Costs the row from the current layer onward. For example, remaining layers
                    // [3 at 4, 8 at 5] and an outgoing 5 give 3×4 + 2×5 = 22, leaving 6 in the
                    // second layer. Any quantity beyond all layers adds no cost.
                    while (istenen > 0 && katman < katmanmiktar.Count)
                    {
                        decimal alinan = Math.Min(katmanmiktar[katman], istenen);
                        maliyet += alinan * katmanfiyat[katman];
                        katmanmiktar[katman] -= alinan;
                        istenen -= alinan;
                        if (katmanmiktar[katman] == 0) katman++;
                    }
                    // Every in-period outgoing row consumes layers, so the FIFO position stays
                    // correct even though only this customer's rows count toward cost of sales.
                    tumcikandegeri += maliyet;
                    bool musteri = r["yer"].ToString() == "m" && r["yerid"].ToString() == cariid;
                    if (musteri && (islem == "3" || islem == "7"))
                    {
                        satmaltopalisdegeri += maliyet;
                        // Sales value comes only from islem 3 rows, at birimFiyatKz times
                        // quantity.
                        if (islem == "3") toplamsatisdegeri += birimFiyatKz(r) * miktar;
                    }
                }

                dt.Rows[x]["devreden"] = devreden;
                dt.Rows[x]["eklenen"] = eklenen;
                dt.Rows[x]["devekl"] = devreden + eklenen;
                dt.Rows[x]["satilan"] = satilan;
                // Remaining stock and its value are for the whole product, so they subtract all
                // outgoing rows, not just this customer's.
                dt.Rows[x]["kalan"] = devreden + eklenen - tumcikan;
                dt.Rows[x]["deveklstokdegeri"] = deveklstokdegeri;
                dt.Rows[x]["satmaltopalisdegeri"] = satmaltopalisdegeri;
                dt.Rows[x]["toplamsatisdegeri"] = toplamsatisdegeri;
                dt.Rows[x]["devrkalanstokdegeri"] = deveklstokdegeri - tumcikandegeri;
                // For example, sales value 300 against a FIFO cost of 220 gives 80.
                dt.Rows[x]["brutkar"] = toplamsatisdegeri - satmaltopalisdegeri;

                dtmiktarlar.Dispose();
                dalucretlistele2.Dispose();

                // Lets the form repaint and handle input between products during the long loop.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                try { progressBar1.Value += 1; } catch { }
                // For example, 3 of 8 products gives 37.5, which truncates to %37. An empty dt
                // never enters the loop, so there is no division by zero.
                label_progbar.Text = "%" + ((int)((double)progressBar1.Value / progressBar1.Maximum * 100d)).ToString();
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }
            sqlbaglan2.Close();
        }

        static decimal birimFiyatKz(DataRow r)
        {
            // A DBNull birimfiyatkz gives "" from ToString, so birimfiyat3 is used instead.
            if (r["birimfiyatkz"].ToString() != "") return Convert.ToDecimal(r["birimfiyatkz"].ToString());
            return Convert.ToDecimal(r["birimfiyat3"].ToString());
        }

        /// <summary>
        /// Columns are addressed by name, so every name used here must exist in the grid's bound
        /// columns.
        /// </summary>
        void grhaz()
        {
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_adi");
            c1FlexGrid1[0, "grubu"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_grubu");
            c1FlexGrid1[0, "ozellik1"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik1");
            c1FlexGrid1[0, "ozellik2"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik2");
            c1FlexGrid1[0, "ozellik3"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_ozellik3");
            c1FlexGrid1[0, "devreden"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devreden");
            c1FlexGrid1[0, "eklenen"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_eklenen");
            c1FlexGrid1[0, "devekl"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devekl");
            c1FlexGrid1[0, "satilan"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_satilan");
            c1FlexGrid1[0, "kalan"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_kalan");
            c1FlexGrid1[0, "olcu"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_olcu");
            c1FlexGrid1[0, "deveklstokdegeri"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_deveklstokdegeri");
            c1FlexGrid1[0, "satmaltopalisdegeri"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_satmaltopalisdegeri");
            c1FlexGrid1[0, "toplamsatisdegeri"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_toplamsatisdegeri");
            c1FlexGrid1[0, "devrkalanstokdegeri"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_devrkalanstokdegeri");
            c1FlexGrid1[0, "brutkar"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_brutkar");
            c1FlexGrid1[0, "fiyat2pt"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1_pt_yazayar");

            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGrid1.Cols["id"].Visible = false;
            // Hidden only when sirurunkod is "n".
            if (Ayar.sirurunkod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            Zalsatia.gridMiktarFormatla(c1FlexGrid1, "devreden,eklenen,devekl,satilan,kalan");
            // The five value columns show two decimals. The quantity columns are formatted through
            // the shared helper above.
            c1FlexGrid1.Cols["deveklstokdegeri"].Format = "N2";
            c1FlexGrid1.Cols["satmaltopalisdegeri"].Format = "N2";
            c1FlexGrid1.Cols["toplamsatisdegeri"].Format = "N2";
            c1FlexGrid1.Cols["devrkalanstokdegeri"].Format = "N2";
            c1FlexGrid1.Cols["brutkar"].Format = "N2";

            // Runs after the formatting above, so saved column widths are applied last.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_rapkarzar");
        }
    }
}
