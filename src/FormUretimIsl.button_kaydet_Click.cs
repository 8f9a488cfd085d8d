/*
 * Saves a production run and drives the list, component grid and picture viewer of the production
 * form. The save handler validates the quantity and optionally checks component stock against the
 * grid. It then turns warehouse names into ids and writes the run header, movement rows and
 * per-component rows inside one SqlTransaction on a single LocalDB connection, committing only
 * after every row succeeds. The other handlers keep the warehouse cell within the listed values,
 * reload the run list when a filter changes, save column widths and switch between the picture
 * viewer and the product list. BeforeEdit and AfterEdit share the previous cell value through
 * Zalsatia.gridcelldegerString.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace WeldaFen
{
    public partial class FormUretimIsl : Form
    {
        /// <summary>
        /// Saves a new production run: the produced item goes into the receiving warehouse and
        /// each component is taken from the warehouse chosen on its row, all in one transaction
        /// (uretimisl, uretimisldetay, hareket islem 9, hareketdetay islem 4/5, urunler). The
        /// checks and writes are those of the edit save, without undoing an old run.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // A secilenurunid of 0 means no product has been chosen yet, so the save stops and
            // focus goes back to textBoxkb.
            if (secilenurunid == 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxkb.Focus(); return;
            }
            // The quantity checks run in a fixed order (empty, not numeric, not above zero, too
            // long), and the first failure stops the save with its own message.
            if (textBoxmi.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxmi.Focus(); return;
            }
            else if (Zalsatia.numaraKontrol(textBoxmi.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxmi.Focus(); return;
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxmi.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxmi.Focus(); return;
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxmi.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxmi.Focus(); return;
            }

            // One connection serves the stock check, the name lookups and the transaction. It is
            // built from the LocalDB instance name and the company database file under the data
            // folder next to the executable.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            // Stock check per component (its grid rows summed), unless production below zero is allowed.
            if (!Ayar.urunstokyokuret)
            {
                // Row 0 is the header, so both loops start at 1. The inner loop adds up every row
                // with the same kulurunid. For example, rows of 2 and 3 for one component with a
                // quantity of 4 need 20 in stock. A repeated component is checked once per row,
                // with the same total each time.
                for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                {
                    decimal miktar1 = 0;
                    for (int j = 1; j < c1FlexGridku1.Rows.Count; j++)
                        if (c1FlexGridku1[i, "kulurunid"].ToString() == c1FlexGridku1[j, "kulurunid"].ToString())
                            miktar1 = miktar1 + Convert.ToDecimal(c1FlexGridku1[j, "miktar"]);

                    DataTable kulmiktar = new DataTable();
                    SqlDataAdapter kulmiktara = new SqlDataAdapter("select miktar from urunler where id = @id", baglan);
                    kulmiktara.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString()));
                    kulmiktara.Fill(kulmiktar);
                    // If no urunler row is found, the stock counts as 0, so any positive need
                    // fails the check.
                    decimal miktar2 = kulmiktar.Rows.Count > 0 ? Zalsatia.decimalZorla(kulmiktar.Rows[0]["miktar"]) : 0;
                    kulmiktar.Dispose(); kulmiktara.Dispose();

                    // The need is compared with the total urunler.miktar, not with the stock of
                    // the warehouse chosen on the row.
                    if ((miktar1 * Convert.ToDecimal(textBoxmi.Text)) > miktar2)
                    {
                        Cursor.Current = Cursors.Default;
                        // The connection is closed before the warning is shown, so nothing stays
                        // open while the dialog waits.
                        baglan.Close();
                        MessageBox.Show(c1FlexGridku1[i, "kodno"].ToString() + " - " + c1FlexGridku1[i, "adi"].ToString() + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj66"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            int gezegitdepoid = 0;
            // The main-warehouse text stands for id 0. Any other name is looked up in depolar to
            // get its id.
            if (comboBox2.Text != Zalsatia.dil.Get("Standart", "anadepo"))
            {
                DataTable gd = new DataTable();
                SqlDataAdapter gda = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
                gda.SelectCommand.Parameters.AddWithValue("@adi", comboBox2.Text);
                gda.Fill(gd);
                gezegitdepoid = Convert.ToInt32(gd.Rows[0]["id"]); gd.Dispose(); gda.Dispose();
            }
            // Each warehouse's stock is a column in urunler. Id 0 maps to anadepo, and for example
            // id 7 maps to depo7. The component rows below use the same mapping.
            string yeni_sutun = "";
            if (gezegitdepoid == 0) yeni_sutun = "anadepo";
            else
                yeni_sutun = "depo" + gezegitdepoid.ToString();

            // The produced product's code and name are copied into the hareket row as yerkod and
            // yeradi.
            string urunkodu = "", urunadi = "";
            DataTable namear = new DataTable();
            SqlDataAdapter aname = new SqlDataAdapter("select kodno,adi from urunler where id = @id", baglan);
            aname.SelectCommand.Parameters.AddWithValue("@id", secilenurunid);
            aname.Fill(namear);
            urunkodu = namear.Rows[0]["kodno"].ToString();
            urunadi = namear.Rows[0]["adi"].ToString();
            namear.Dispose();
            aname.Dispose();

            // Every write from here to Commit is enlisted in trans. If anything throws, the catch
            // disposes the transaction without committing it, so none of the writes are kept.
            SqlTransaction trans = baglan.BeginTransaction();
            SqlCommand ekle1 = new SqlCommand();
            SqlCommand ekle2 = new SqlCommand();
            SqlCommand ekle3 = new SqlCommand();
            SqlCommand ekle4 = new SqlCommand();
            SqlCommand ekle5 = new SqlCommand();
            SqlCommand ekle6 = new SqlCommand();
            SqlCommand ekle = new SqlCommand();
            SqlCommand ekle_d = new SqlCommand();
            SqlCommand ekle_hd = new SqlCommand();
            SqlCommand ekle_d2 = new SqlCommand();
            SqlCommand ekle_d3 = new SqlCommand();
            ekle1.Connection = baglan;
            ekle2.Connection = baglan;
            ekle3.Connection = baglan;
            ekle4.Connection = baglan;
            ekle5.Connection = baglan;
            ekle6.Connection = baglan;
            ekle.Connection = baglan;
            ekle_d.Connection = baglan;
            ekle_hd.Connection = baglan;
            ekle_d2.Connection = baglan;
            ekle_d3.Connection = baglan;
            try
            {
                ekle1.CommandText = "insert into uretimisl (uretimid,miktar,girisdepoid,tarih,aciklama,kadi) values (@uretimid,@miktar,@girisdepoid,@tarih,@aciklama,@kadi)";
                ekle1.Parameters.AddWithValue("@uretimid", secilenurunid);
                ekle1.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle1.Parameters.AddWithValue("@girisdepoid", gezegitdepoid);
                // Converting to a short date string and back strips the time, so only the picker's
                // date is stored.
                ekle1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                ekle1.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                ekle1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                ekle1.Transaction = trans;
                ekle1.ExecuteNonQuery();

                // SELECT @@IDENTITY on the same connection returns the id created by the uretimisl
                // insert just before it. That id, benimid, links the detail and movement rows to
                // this run.
                ekle2.CommandText = "SELECT @@IDENTITY";
                ekle2.Transaction = trans;
                int benimid = Convert.ToInt32(ekle2.ExecuteScalar());

                ekle5.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid)";
                ekle5.Parameters.AddWithValue("@islem", 9);
                ekle5.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                // The stored time is the current time of day cut to the short time format, so
                // seconds are dropped.
                ekle5.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                ekle5.Parameters.AddWithValue("@yer", "h");
                ekle5.Parameters.AddWithValue("@yerkod", urunkodu);
                ekle5.Parameters.AddWithValue("@yeradi", urunadi);
                ekle5.Parameters.AddWithValue("@yerid", secilenurunid);
                ekle5.Transaction = trans;
                ekle5.ExecuteNonQuery();

                // benimid2 is the id of the islem 9 hareket row. Every component movement stores
                // it as anaislemid.
                ekle6.CommandText = "SELECT @@IDENTITY";
                ekle6.Transaction = trans;
                int benimid2 = Convert.ToInt32(ekle6.ExecuteScalar());

                // The total stock and the receiving warehouse column both rise by the produced
                // quantity. The two updates must stay paired so the columns keep agreeing with the
                // total.
                ekle3.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
                ekle3.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle3.Parameters.AddWithValue("@urunid", secilenurunid);
                ekle3.Transaction = trans;
                ekle3.ExecuteNonQuery();

                // A column name cannot be a parameter; yeni_sutun is built from a warehouse id only.
                ekle4.CommandText = "update urunler set " + yeni_sutun + "=" + yeni_sutun + " + @miktar where id = @urunid";
                ekle4.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle4.Parameters.AddWithValue("@urunid", secilenurunid);
                ekle4.Transaction = trans;
                ekle4.ExecuteNonQuery();

                // The islem 4 movement records the produced item entering the receiving warehouse,
                // tied to the run by uretimislemid.
                ekle_d3.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,uretimislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@uretimislemid)";
                ekle_d3.Parameters.AddWithValue("@islem", 4);
                ekle_d3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                ekle_d3.Parameters.AddWithValue("@urunid", secilenurunid);
                ekle_d3.Parameters.AddWithValue("@depoid", gezegitdepoid);
                ekle_d3.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle_d3.Parameters.AddWithValue("@uretimislemid", benimid);
                ekle_d3.Transaction = trans;
                ekle_d3.ExecuteNonQuery();

                // The parameters are declared once with fixed SQL types, and only their values
                // change on each pass of the loop. This lets the same commands serve every
                // component.
                ekle.Parameters.Add("@uretimid", SqlDbType.Int);
                ekle.Parameters.Add("@kulurunid", SqlDbType.Int);
                ekle.Parameters.Add("@miktar", SqlDbType.Decimal);
                ekle.Parameters.Add("@kullanilanmiktar", SqlDbType.Decimal);
                ekle.Parameters.Add("@cikisdepoid", SqlDbType.Int);
                ekle.Parameters.Add("@uretimislemid", SqlDbType.Int);
                ekle_d.Parameters.Add("@miktar", SqlDbType.Decimal);
                ekle_d.Parameters.Add("@urunid", SqlDbType.Int);
                ekle_d2.Parameters.Add("@miktar", SqlDbType.Decimal);
                ekle_d2.Parameters.Add("@urunid", SqlDbType.Int);
                ekle_hd.Parameters.Add("@islem", SqlDbType.Int);
                ekle_hd.Parameters.Add("@tarih", SqlDbType.Date);
                ekle_hd.Parameters.Add("@urunid", SqlDbType.Int);
                ekle_hd.Parameters.Add("@depoid", SqlDbType.Int);
                ekle_hd.Parameters.Add("@miktar", SqlDbType.Decimal);
                ekle_hd.Parameters.Add("@uretimislemid", SqlDbType.Int);
                ekle_hd.Parameters.Add("@anaislemid", SqlDbType.Int);

                for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                {
                    // Each component row names its own source warehouse, which is resolved the
                    // same way as the receiving one. The lookup is given trans because commands on
                    // a connection with a pending transaction must be enlisted in it.
                    int depo_id = 0;
                    if (c1FlexGridku1[i, "depo"].ToString() != Zalsatia.dil.Get("Standart", "anadepo"))
                    {
                        DataTable dtdepo = new DataTable();
                        SqlDataAdapter dtdepoa = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
                        dtdepoa.SelectCommand.Parameters.AddWithValue("@adi", c1FlexGridku1[i, "depo"].ToString());
                        dtdepoa.SelectCommand.Transaction = trans;
                        dtdepoa.Fill(dtdepo);
                        depo_id = Convert.ToInt32(dtdepo.Rows[0]["id"]);
                        dtdepo.Dispose(); dtdepoa.Dispose();
                    }
                    string yenisutun = "";
                    if (depo_id == 0) yenisutun = "anadepo";
                    else
                        yenisutun = "depo" + depo_id.ToString();

                    // Consumption = per-unit amount × produced quantity.
                    decimal miktarumuz = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla((Convert.ToDecimal(c1FlexGridku1[i, "miktar"].ToString()) * Convert.ToDecimal(textBoxmi.Text)).ToString()));
                    int kulurunid = Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString());

                    ekle.CommandText = "insert into uretimisldetay (uretimid,kulurunid,miktar,kullanilanmiktar,cikisdepoid,uretimislemid) values (@uretimid,@kulurunid,@miktar,@kullanilanmiktar,@cikisdepoid,@uretimislemid)";
                    ekle.Parameters["@uretimid"].Value = secilenurunid;
                    ekle.Parameters["@kulurunid"].Value = kulurunid;
                    // uretimisldetay keeps both the per-unit amount from the grid (miktar) and the
                    // consumed total for this run (kullanilanmiktar).
                    ekle.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGridku1[i, "miktar"].ToString());
                    ekle.Parameters["@kullanilanmiktar"].Value = miktarumuz;
                    ekle.Parameters["@cikisdepoid"].Value = depo_id;
                    ekle.Parameters["@uretimislemid"].Value = benimid;
                    ekle.Transaction = trans;
                    ekle.ExecuteNonQuery();

                    // This mirrors the earlier increase in reverse. Both the total and the row's
                    // warehouse column drop by the consumed amount.
                    ekle_d.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                    ekle_d.Parameters["@miktar"].Value = miktarumuz;
                    ekle_d.Parameters["@urunid"].Value = kulurunid;
                    ekle_d.Transaction = trans;
                    ekle_d.ExecuteNonQuery();

                    ekle_d2.CommandText = "update urunler set " + yenisutun + "=" + yenisutun + " - @miktar where id = @urunid";
                    ekle_d2.Parameters["@miktar"].Value = miktarumuz;
                    ekle_d2.Parameters["@urunid"].Value = kulurunid;
                    ekle_d2.Transaction = trans;
                    ekle_d2.ExecuteNonQuery();

                    ekle_hd.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,uretimislemid,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@uretimislemid,@anaislemid)";
                    // The islem 5 movement records the component leaving its warehouse. anaislemid
                    // ties it to the run's hareket row and uretimislemid ties it to the uretimisl
                    // row.
                    ekle_hd.Parameters["@islem"].Value = 5;
                    ekle_hd.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    ekle_hd.Parameters["@urunid"].Value = kulurunid;
                    ekle_hd.Parameters["@depoid"].Value = depo_id;
                    ekle_hd.Parameters["@miktar"].Value = miktarumuz;
                    ekle_hd.Parameters["@uretimislemid"].Value = benimid;
                    ekle_hd.Parameters["@anaislemid"].Value = benimid2;
                    ekle_hd.Transaction = trans;
                    ekle_hd.ExecuteNonQuery();
                }

                // The commit happens only after every grid row has been written, and the objects
                // are disposed only after that. Guncelle.urun is then incremented.
                trans.Commit();
                ekle1.Dispose(); ekle2.Dispose(); ekle3.Dispose(); ekle4.Dispose(); ekle5.Dispose(); ekle6.Dispose();
                ekle.Dispose(); ekle_d.Dispose(); ekle_d2.Dispose(); ekle_d3.Dispose(); ekle_hd.Dispose();
                trans.Dispose();
                baglan.Close();
                Guncelle.urun = Guncelle.urun + 1;
            }
            catch (Exception hata)
            {
                // On any exception inside the try, the commands and the uncommitted transaction
                // are disposed and the connection is closed. The error text is then shown, and the
                // form stays open with its inputs intact.
                Cursor.Current = Cursors.Default;
                ekle1.Dispose(); ekle2.Dispose(); ekle3.Dispose(); ekle4.Dispose(); ekle5.Dispose(); ekle6.Dispose();
                ekle.Dispose(); ekle_d.Dispose(); ekle_d2.Dispose(); ekle_d3.Dispose(); ekle_hd.Dispose();
                trans.Dispose();
                baglan.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The flag is set before the exit handler is called, so that handler runs with it
            // already true.
            cikarkensorguyap = true;
            button_menuden_cik_Click(sender, e);
            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Only a selection made in this grid (not one made while filling it) changes the buttons.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;
            try
            {
                // Row 0 is the header, so only a data row enables editing and deleting. If reading
                // the selection throws, the catch disables both buttons.
                bool secili = c1FlexGrid1.Row > 0;
                button_duzenle.Enabled = secili;
                button_sil.Enabled = secili;
            }
            catch
            {
                button_duzenle.Enabled = false;
                button_sil.Enabled = false;
            }
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // The width is saved under a key for each grid, so the run list and the component grid
            // keep separate layouts.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_uretimisl");
        }

        private void c1FlexGridku1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridku1, "c_c_uretimkulurun");
        }

        // Only the warehouse column is editable (through c1FlexGridku1comboBox); a value that is not
        // one of the listed warehouses is put back to the one before the edit.
        private void c1FlexGridku1_BeforeEdit(object sender, RowColEventArgs e)
        {
            // The cell's value before the edit goes into the shared Zalsatia.gridcelldegerString.
            // AfterEdit reads it back, so the two events must run in this order.
            Zalsatia.gridcelldegerString = c1FlexGridku1[c1FlexGridku1.Row, "depo"] == null ? "" : c1FlexGridku1[c1FlexGridku1.Row, "depo"].ToString();
        }

        private void c1FlexGridku1_AfterEdit(object sender, RowColEventArgs e)
        {
            object deger = c1FlexGridku1[c1FlexGridku1.Row, "depo"];
            string depo = deger == null ? "" : deger.ToString();
            // Either an empty value or a name not in c1FlexGridku1comboBox's items puts the saved
            // previous value back. For example, text that matches no listed warehouse is undone.
            if (depo == "" || !c1FlexGridku1comboBox.Items.Contains(depo))
                c1FlexGridku1[c1FlexGridku1.Row, "depo"] = Zalsatia.gridcelldegerString;
        }

        private void c1FlexGridku1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // The warehouse is picked from the list; typed characters are ignored.
            if (c1FlexGridku1.Cols[c1FlexGridku1.Col].Name == "depo" && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        // List filters: each change reloads the run list; text boxes only in the "h" search mode.
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // The date pickers reload the list only while checkBox1 is on. Toggling checkBox1
            // itself always reloads.
            if (checkBox1.Checked) sorgu();
        }

        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorgu();
        }

        private void comboBoxfa_gir_yap_depo_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void textBoxfa_uretadi_TextChanged(object sender, EventArgs e)
        {
            // In any search mode other than "h", typing in these boxes does not reload the list.
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxfa_kodnum_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void textBoxfa_aciklama_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorgu();
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for moving to the next control is left to
            // Zalsatia.sonrakiKontrolKeyDown.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is filtered for numeric input first, then passed on for moving to the next
            // control.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxmi_Leave(object sender, EventArgs e)
        {
            // On leaving the box, the quantity is reformatted to the configured decimal places, so
            // the save reads the normalised text.
            textBoxmi.Text = Zalsatia.miktarondalikbasamakAyarla(textBoxmi.Text);
        }

        private void listeResimBuyut(int sekme)
        {
            // The selected c1FlexGridus1 row's resim1 to resim5 values fill the five large picture
            // boxes, and sekme picks the tab to show. The product list group is then hidden behind
            // the viewer.
            Zalsatia.buyukResim(axTabControlBuyukResim, sekme, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
            groupBoxus1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }

        private void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            // The viewer opens only when the thumbnail holds an image. The tab index is one less
            // than the box number, so pictureBoxs3 opens tab 2.
            if (pictureBoxs3.Image != null) listeResimBuyut(2);
        }

        private void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null) listeResimBuyut(3);
        }

        private void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null) listeResimBuyut(4);
        }

        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            // This reverses listeResimBuyut, hiding the viewer and showing the product list again.
            groupBoxBuyukResim.Visible = false;
            groupBoxus1.Visible = true;
        }
    }
}
