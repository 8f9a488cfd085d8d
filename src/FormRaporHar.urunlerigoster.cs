/*
 * Flattens the report grid so that each purchase or sale row is followed by its product lines,
 * then styles the result. urunlerigoster reads every data row of c1FlexGrid1 into a new all-string
 * DataTable. For each purchase or sale row it adds a caption row and the matching hareketdetay
 * lines, fetched over one LocalDB connection by the row's id. It then binds the table back to the
 * same grid and writes localized header captions. renkvebicim walks the bound rows and colours
 * them by their islem text. When products are shown, it tells row kinds apart by the layout
 * urunlerigoster builds: parent rows have islem, caption rows have neither islem nor id, and
 * detail rows have id but no islem.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Uses the grid as both input and output: it reads the current rows first and only
        /// replaces DataSource once all rows and their details have been copied into ds.
        /// </summary>
        void urunlerigoster()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every column is a string so that parent data, caption labels and detail values can
            // share the same columns; the names match the grid's column names so the name-based
            // indexing below still works after rebinding.
            DataTable ds = new DataTable();
            ds.Columns.Add("islem", Type.GetType("System.String"));
            ds.Columns.Add("yer", Type.GetType("System.String"));
            ds.Columns.Add("yerkod", Type.GetType("System.String"));
            ds.Columns.Add("yeradi", Type.GetType("System.String"));
            ds.Columns.Add("tarih", Type.GetType("System.String"));
            ds.Columns.Add("saat", Type.GetType("System.String"));
            ds.Columns.Add("tutar", Type.GetType("System.String"));
            ds.Columns.Add("pt", Type.GetType("System.String"));
            ds.Columns.Add("kur", Type.GetType("System.String"));
            ds.Columns.Add("yer2", Type.GetType("System.String"));
            ds.Columns.Add("belge", Type.GetType("System.String"));
            ds.Columns.Add("ebelge", Type.GetType("System.String"));
            ds.Columns.Add("irsaliyeno", Type.GetType("System.String"));
            ds.Columns.Add("faturano", Type.GetType("System.String"));
            ds.Columns.Add("aciklama", Type.GetType("System.String"));
            ds.Columns.Add("kadi", Type.GetType("System.String"));
            ds.Columns.Add("id", Type.GetType("System.String"));
            // The connection attaches the company database file from the data folder under the
            // startup path; it is opened once and reused for every detail query in the loop.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            // These are declared outside the loop so the Dispose calls after it have objects to
            // dispose even when no row is a purchase or sale.
            DataTable alttablo = new DataTable();
            SqlDataAdapter dr = new SqlDataAdapter();
            progressBar1.Minimum = 0;
            // Maximum equals the number of data rows, because row 0 is the header and each loop
            // pass increments Value once, so Value ends exactly at Maximum. With only a header
            // row, Maximum is 0 and the loop never runs, so no division by zero occurs.
            progressBar1.Maximum = c1FlexGrid1.Rows.Count - 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            // Starts at 1 to skip the header row.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                DataRow row = ds.NewRow();
                row["islem"] = c1FlexGrid1[i, "islem"].ToString();
                row["yer"] = c1FlexGrid1[i, "yer"].ToString();
                row["yerkod"] = c1FlexGrid1[i, "yerkod"].ToString();
                row["yeradi"] = c1FlexGrid1[i, "yeradi"].ToString();
                row["tarih"] = c1FlexGrid1[i, "tarih"].ToString();
                row["saat"] = c1FlexGrid1[i, "saat"].ToString();
                row["tutar"] = c1FlexGrid1[i, "tutar"].ToString();
                row["pt"] = c1FlexGrid1[i, "pt"].ToString();
                row["kur"] = c1FlexGrid1[i, "kur"].ToString();
                row["yer2"] = c1FlexGrid1[i, "yer2"].ToString();
                row["belge"] = c1FlexGrid1[i, "belge"].ToString();
                row["ebelge"] = c1FlexGrid1[i, "ebelge"].ToString();
                row["irsaliyeno"] = c1FlexGrid1[i, "irsaliyeno"].ToString();
                row["faturano"] = c1FlexGrid1[i, "faturano"].ToString();
                row["aciklama"] = c1FlexGrid1[i, "aciklama"].ToString();
                row["kadi"] = c1FlexGrid1[i, "kadi"].ToString();
                row["id"] = c1FlexGrid1[i, "id"].ToString();
                ds.Rows.Add(row);

                // Matching is done against the localized text from dil, so it only works when the
                // grid holds the same translated strings.
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı") || c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                {
                    // The caption row leaves islem and id empty; renkvebicim relies on that pair
                    // being empty to give it the header style. Its labels reuse the parent columns
                    // for product fields: yer holds code, yerkod name, yeradi quantity, tarih
                    // unit, saat unit price, tutar total, pt discount, kur raw price and yer2 line
                    // note.
                    DataRow row2 = ds.NewRow();
                    row2["yer"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_kodno");
                    row2["yerkod"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_adi");
                    row2["yeradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_miktar");
                    row2["tarih"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_olcu");
                    row2["saat"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_birfiyat");
                    row2["tutar"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_toptutar");
                    row2["pt"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_iskonto");
                    row2["kur"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_hamfiyat");
                    row2["yer2"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_alt_satiraciklama");
                    ds.Rows.Add(row2);

                    // The combo picks which unit-price column is selected: the kdvharic text
                    // selects birimfiyat1 and the kdvdahil text selects birimfiyat2. The chosen
                    // name is spliced into the SQL and reused as the column key when each detail
                    // row is read.
                    String birfiyat = "";
                    if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart", "kdvharic")) birfiyat = "birimfiyat1";
                    if (comboBox_birimfiyatlar.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) birfiyat = "birimfiyat2";
                    // A fresh table is needed for each parent row because Fill appends to existing
                    // rows, so reusing the table would repeat earlier lines under later parent
                    // rows.
                    alttablo = new DataTable();
                    // Product code, name and unit come from correlated subqueries on urunler by
                    // urunid. Lines are limited to those whose anaislemid equals the parent row's
                    // id and whose islem is 2 or 3, and they are ordered by id.
                    dr = new SqlDataAdapter("select (select urunler.kodno from urunler where urunler.id = hareketdetay.urunid) as kodno, (select urunler.adi from urunler where urunler.id = hareketdetay.urunid) as adi, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, " + birfiyat + ",toplamtutar,iskonto,kurfiyat,kurpt,kur,aciklama,id from hareketdetay where anaislemid=@anaislemid and (islem = 2 or islem = 3) order by id", con);
                    dr.SelectCommand.Parameters.AddWithValue("@anaislemid", c1FlexGrid1[i, "id"].ToString());
                    dr.Fill(alttablo);

                    for (int ii = 0; ii < alttablo.Rows.Count; ii++)
                    {
                        // Detail rows get an id but no islem, which is what renkvebicim uses to
                        // give them the red detail styles.
                        DataRow row1 = ds.NewRow();
                        row1["yer"] = alttablo.Rows[ii]["kodno"].ToString();
                        row1["yerkod"] = alttablo.Rows[ii]["adi"].ToString();
                        row1["yeradi"] = alttablo.Rows[ii]["miktar"].ToString();
                        row1["tarih"] = alttablo.Rows[ii]["olcu"].ToString();
                        row1["saat"] = alttablo.Rows[ii][birfiyat].ToString();
                        row1["tutar"] = alttablo.Rows[ii]["toplamtutar"].ToString();
                        row1["pt"] = alttablo.Rows[ii]["iskonto"].ToString();


                        // The kur column stays empty unless the line has a kurpt value. If it has
                        // one, the column shows the formatted kurfiyat followed by kurpt, and the
                        // formatted kur rate is appended when Ayar.hamfiyatkur is set.
                        String kurfiyat = "";
                        if (alttablo.Rows[ii]["kurpt"].ToString() != "")
                        {
                            kurfiyat = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(alttablo.Rows[ii]["kurfiyat"].ToString())) + " " + alttablo.Rows[ii]["kurpt"].ToString();
                            if (Ayar.hamfiyatkur) kurfiyat = kurfiyat + " " + Zalsatia.kurformatliGosterim(Convert.ToDecimal(alttablo.Rows[ii]["kur"].ToString()));
                        }
                        row1["kur"] = kurfiyat;
                        row1["yer2"] = alttablo.Rows[ii]["aciklama"].ToString();
                        row1["id"] = alttablo.Rows[ii]["id"].ToString();
                        ds.Rows.Add(row1);
                    }
                }

                // Progress advances once per parent row, however many detail lines that row added.
                progressBar1.Value++;
                progressBar1.Refresh();
                // The percentage is truncated by the int cast: after 2 of 3 rows it is 66.67,
                // which shows as %66.
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                // Re-centres the label inside the group box each time its text changes.
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                label_progbar.Refresh();
            }
            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            alttablo.Dispose();
            dr.Dispose();
            con.Close();

            // Binding replaces the grid's rows with ds, including the added caption and detail
            // rows. The header cells in row 0 are then overwritten with localized captions.
            c1FlexGrid1.DataSource = ds;
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_islem");
            c1FlexGrid1[0, "yer"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer");
            c1FlexGrid1[0, "yerkod"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yerkod");
            c1FlexGrid1[0, "yeradi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yeradi");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tarih");
            c1FlexGrid1[0, "saat"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_saat");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_tutar_pt");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kur");
            c1FlexGrid1[0, "yer2"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_yer2");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "irsaliyeno"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_irsno");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_fatno");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_acik");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormRaporHar_Grid", "gr1_kulla");

            // The id column stays in the data but is hidden, because renkvebicim reads it to tell
            // caption rows from detail rows.
            c1FlexGrid1.Cols["id"].Visible = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Gives each row the named style that matches its islem text; at most one of the six
        /// comparisons can match, and unmatched rows keep their style. The extra formatting below
        /// applies only when the products combo is set to the localized yes text.
        /// </summary>
        void renkvebicim()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alacakdekont"];

                if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    // Parent rows keep raw values from the original grid, so tarih and saat are
                    // parsed and rewritten in short date and short time form. tutar and kur are
                    // converted to money and rate format only when they are not empty, and both
                    // are right-aligned.
                    if (c1FlexGrid1[i, "islem"].ToString() != "")
                    {
                        DateTime tarih = Convert.ToDateTime(c1FlexGrid1[i, "tarih"].ToString());
                        c1FlexGrid1[i, "tarih"] = tarih.ToShortDateString();
                        DateTime saat = Convert.ToDateTime(c1FlexGrid1[i, "saat"].ToString());
                        c1FlexGrid1[i, "saat"] = saat.ToShortTimeString();
                        if (c1FlexGrid1[i, "tutar"].ToString() != "") c1FlexGrid1[i, "tutar"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[i, "tutar"].ToString()));
                        if (c1FlexGrid1[i, "kur"].ToString() != "") c1FlexGrid1[i, "kur"] = Zalsatia.kurformatliGosterim(Convert.ToDecimal(c1FlexGrid1[i, "kur"].ToString()));
                        c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghiza"]);
                    }

                    if (c1FlexGrid1[i, "islem"].ToString() == "")
                    {
                        // An empty id on a row without islem marks the caption row that
                        // urunlerigoster adds before each group of product lines.
                        if (c1FlexGrid1[i, "id"].ToString() == "")
                        {
                            c1FlexGrid1.SetCellStyle(i, "yer", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "yerkod", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "yeradi", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "saat", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["ürünbaşlık"]);
                            c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["ürünbaşlık"]);
                        }

                        // Product detail rows use red styles: text columns are left-aligned, and
                        // the numeric ones (quantity in yeradi, unit price in saat, total,
                        // discount and raw price) are right-aligned. saat holds a unit price here
                        // rather than a time, so it is formatted as money.
                        if (c1FlexGrid1[i, "id"].ToString() != "")
                        {
                            c1FlexGrid1.SetCellStyle(i, "yer", c1FlexGrid1.Styles["solhizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "yerkod", c1FlexGrid1.Styles["solhizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "yeradi", c1FlexGrid1.Styles["saghizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "tarih", c1FlexGrid1.Styles["solhizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "saat", c1FlexGrid1.Styles["saghizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "tutar", c1FlexGrid1.Styles["saghizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "pt", c1FlexGrid1.Styles["saghizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "kur", c1FlexGrid1.Styles["saghizakirmizi"]);
                            c1FlexGrid1.SetCellStyle(i, "yer2", c1FlexGrid1.Styles["solhizakirmizi"]);

                            if (c1FlexGrid1[i, "saat"].ToString() != "") c1FlexGrid1[i, "saat"] = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(c1FlexGrid1[i, "saat"].ToString()));
                            if (c1FlexGrid1[i, "tutar"].ToString() != "") c1FlexGrid1[i, "tutar"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[i, "tutar"].ToString()));
                        }
                    }
                }
            }


            // Runs once, after every row has been styled, and passes the grid together with the
            // key c_c_raphar.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_raphar");
        }

    }
}
