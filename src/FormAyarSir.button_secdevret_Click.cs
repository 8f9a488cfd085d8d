/*
 * Checks stock before the panel for the row selected in c1FlexGrid1 opens. It attaches that row's
 * database file, then gathers every product flagged uretim = 1 with negative miktar and every
 * linked product from uretimler with negative miktar. If any are found, they fill c1FlexGrid2
 * inside a warning panel and the main group is locked. Otherwise the edit panel opens, prefilled
 * from the selected row. The two smaller handlers close the warning panel and save c1FlexGrid2's
 * column widths under the same key used when loading them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        private void button_secdevret_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The database is the file named in the selected row's dosyaadi column, attached from
            // the data folder under the application's startup path on the LocalDB instance held in
            // Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + c1FlexGrid1[c1FlexGrid1.Row, "dosyaadi"].ToString() + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dturetim = new DataTable();
            SqlDataAdapter dauretim = new SqlDataAdapter("select kodno,adi,miktar,olcu,id from urunler where uretim = 1", baglanti);
            dauretim.Fill(dturetim);

            // The result table is built by hand so rows from both queries share one shape, with
            // tur holding a localized label that marks each row's source.
            DataTable urunl = new DataTable();
            urunl.Columns.Add("tur", typeof(string));
            urunl.Columns.Add("kodno", typeof(string));
            urunl.Columns.Add("adi", typeof(string));
            urunl.Columns.Add("miktar", typeof(decimal));
            urunl.Columns.Add("olcu", typeof(string));

            for (int i5 = 0; i5 < dturetim.Rows.Count; i5++)
            {
                // A production product is added here only when its own miktar is negative; its
                // linked products are checked below either way.
                if (Convert.ToDecimal(dturetim.Rows[i5]["miktar"]) < 0)
                {
                    DataRow drr = urunl.NewRow();
                    drr["tur"] = Zalsatia.dil.Get("Standart", "urunuretim_uretim");
                    drr["kodno"] = dturetim.Rows[i5]["kodno"].ToString();
                    drr["adi"] = dturetim.Rows[i5]["adi"].ToString();
                    drr["miktar"] = Convert.ToDecimal(dturetim.Rows[i5]["miktar"]);
                    drr["olcu"] = dturetim.Rows[i5]["olcu"].ToString();
                    urunl.Rows.Add(drr);
                }


                DataTable ddm = new DataTable();
                // One query per production row lists the product ids it uses, and each id is then
                // fetched on its own, so the number of round trips grows with the number of links.
                SqlDataAdapter dam = new SqlDataAdapter("select kulurunid from uretimler where uretimid = @uretimid", baglanti);
                dam.SelectCommand.Parameters.AddWithValue("@uretimid", dturetim.Rows[i5]["id"]);
                dam.Fill(ddm);

                for (int i6 = 0; i6 < ddm.Rows.Count; i6++)
                {
                    DataTable ddu = new DataTable();
                    SqlDataAdapter dau = new SqlDataAdapter("select kodno,adi,miktar,olcu,id from urunler where id=@kulurunid", baglanti);
                    dau.SelectCommand.Parameters.AddWithValue("@kulurunid", ddm.Rows[i6]["kulurunid"]);
                    dau.Fill(ddu);

                    // Only the first row is read, so each kulurunid must match an existing urunler
                    // id.
                    if (Convert.ToDecimal(ddu.Rows[0]["miktar"]) < 0)
                    {
                        bool listede = false;
                        for (int i12 = 0; i12 < urunl.Rows.Count; i12++)
                        {
                            // Linked products are deduplicated by label and kodno. If two
                            // production products both use kodno A with miktar -3, A is listed
                            // once, with its own stock and not a sum.
                            if (urunl.Rows[i12]["tur"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_urun") && urunl.Rows[i12]["kodno"].ToString() == ddu.Rows[0]["kodno"].ToString())
                            {
                                listede = true;
                                break;
                            }
                        }

                        if (!listede)
                        {
                            DataRow drr = urunl.NewRow();
                            drr["tur"] = Zalsatia.dil.Get("Standart", "urunuretim_urun");
                            drr["kodno"] = ddu.Rows[0]["kodno"].ToString();
                            drr["adi"] = ddu.Rows[0]["adi"].ToString();
                            drr["miktar"] = Convert.ToDecimal(ddu.Rows[0]["miktar"]);
                            drr["olcu"] = ddu.Rows[0]["olcu"].ToString();
                            urunl.Rows.Add(drr);
                        }
                    }

                    ddu.Dispose();
                    dau.Dispose();
                }

                ddm.Dispose();
                dam.Dispose();
            }

            dturetim.Dispose();
            dauretim.Dispose();

            baglanti.Close();
            Cursor.Current = Cursors.Default;

            if (urunl.Rows.Count > 0)
            {
                // Sorting the DefaultView and copying it with ToTable gives the grid rows already
                // in order: first by tur label as text, then by kodno.
                urunl.DefaultView.Sort = "tur asc, kodno asc";
                urunl = urunl.DefaultView.ToTable();

                c1FlexGrid2.DataSource = urunl;

                // Row 0 is the fixed header row, so the captions are set after binding and replace
                // the column names shown by default.
                c1FlexGrid2[0, "tur"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr2_tur");
                c1FlexGrid2[0, "kodno"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr2_kodno");
                c1FlexGrid2[0, "adi"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr2_adi");
                c1FlexGrid2[0, "miktar"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr2_miktar");
                c1FlexGrid2[0, "olcu"] = Zalsatia.dil.Get("FormAyarSir_Grid", "gr2_olcu");

                c1FlexGrid2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8f);
                c1FlexGrid2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
                // Widths are loaded under the same key that c1FlexGrid2_AfterResizeColumn writes,
                // so a user's resizing carries over between openings.
                Zalsatia.gridsutunolcuoku(c1FlexGrid2, "c_c_ayarsirdevmik");

                groupBox_miktarkontrol.Visible = true;
                groupBox_miktarkontrol.BringToFront();
                // groupBox1 stays disabled until button_miktarkontrolmenudencik_Click enables it
                // again.
                groupBox1.Enabled = false;

                Zalsatia.gridMiktarFormatla(c1FlexGrid2, "miktar");

                // Setting Row to -1 leaves no row selected in the warning list.
                c1FlexGrid2.Row = -1;

                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj12"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // With no negative stock, the save buttons are hidden and only button_devret is
                // shown, so this panel can only finish through that button.
                button_kaydet.Visible = false;
                button_kaydetcik.Visible = false;
                button_devret.Visible = true;

                // The code box is cleared so a new code must be entered, while name, header lines
                // and image path are copied from the selected row.
                textBox_kodu.Text = "";
                textBox_adi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
                textBox_antet1.Text = c1FlexGrid1[c1FlexGrid1.Row, "satir1"].ToString();
                textBox_antet2.Text = c1FlexGrid1[c1FlexGrid1.Row, "satir2"].ToString();
                textBox_antet3.Text = c1FlexGrid1[c1FlexGrid1.Row, "satir3"].ToString();
                textBox_antetr.Text = c1FlexGrid1[c1FlexGrid1.Row, "resim"].ToString();
                pictureBox1.Image = null;
                // An image is loaded only when a path is present; otherwise the picture stays
                // empty.
                if (textBox_antetr.Text != "") pictureBox1.ImageLocation = textBox_antetr.Text;
                fotoKaldirButonDurum();

                groupBox1.Visible = false;
                groupBox2.Visible = true;
                textBox_kodu.Focus();
            }
        }

        private void button_miktarkontrolmenudencik_Click(object sender, EventArgs e)
        {
            groupBox_miktarkontrol.Visible = false;
            groupBox1.Enabled = true;
        }

        private void c1FlexGrid2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid2, "c_c_ayarsirdevmik");
        }
    }
}
