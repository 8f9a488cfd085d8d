/*
 * Saves an edit to the production entry selected in c1FlexGrid1 by deleting the old entry inside
 * one SQL transaction, reversing its stock effects, and inserting it again from the form's current
 * values. The old entry's product, warehouse, component rows and movement header id are read
 * first, before anything is deleted. Unless Ayar.urunstokyokuret is set, a stock check runs next,
 * which counts what the old entry consumed as available again. After that, a single transaction
 * deletes the old rows, undoes their quantities on urunler, writes the new uretimisl, hareket and
 * hareketdetay rows, and moves stock for the produced item and every component in c1FlexGridku1.
 * On success the transaction commits and the form leaves through the menu exit routine; on failure
 * the error text is shown and nothing is committed.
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
private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            // The quantity text is checked in order, and the first failing check shows its
            // message, puts focus back on the box and stops: empty text, then numaraKontrol
            // returning 2, then numaraSifirdanBuyuk not returning 1, then numaraKontrolUzunluk
            // returning 2. Nothing touches the database until all four pass.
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


            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches the
            // company file from the data folder under the application start path. The connection
            // stays open for the reads, the check and the transaction, and each exit path closes
            // it.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            int urunumuz = 0;
            int onceki_girisdepoid = 0;
            DataTable oncekidt = new DataTable();
            SqlDataAdapter oncekidta = new SqlDataAdapter();
            // Reads the product and entry warehouse stored with the old entry, keyed by the id in
            // the grid's selected row. Rows[0] is read with no count check, so the selected id
            // must exist in uretimisl.
            oncekidta = new SqlDataAdapter("select uretimid,girisdepoid from uretimisl where id = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString(), baglan);
            oncekidta.Fill(oncekidt);
            urunumuz = Convert.ToInt32(oncekidt.Rows[0]["uretimid"]);
            onceki_girisdepoid = Convert.ToInt32(oncekidt.Rows[0]["girisdepoid"]); oncekidt.Dispose(); oncekidta.Dispose();
            // Warehouse id 0 maps to the anadepo stock column and any other id maps to "depo" plus
            // the id, so id 3 gives column depo3. The target warehouse and each component
            // warehouse are mapped the same way below.
            string onceki_sutun = "";
            if (onceki_girisdepoid == 0) onceki_sutun = "anadepo";
            else
                onceki_sutun = "depo" + onceki_girisdepoid.ToString();




            int anaislemid_bul = 0;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            // The header id is taken from the old entry's islem 5 movement rows. It must be read
            // before those rows are deleted so the matching hareket row can be removed too. An
            // entry with no such row leaves the id at 0, so no hareket row is removed.
            da = new SqlDataAdapter("select anaislemid from hareketdetay where islem=5 and uretimislemid = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString(), baglan);
            da.Fill(dt);
            if (dt.Rows.Count > 0) anaislemid_bul = Convert.ToInt32(dt.Rows[0]["anaislemid"]);
            dt.Dispose(); da.Dispose();


            // The old component rows are loaded now, because the delete inside the transaction
            // removes them. Their kullanilanmiktar and cikisdepoid values are used later to give
            // the consumed stock back to the right warehouse columns.
            DataTable eskidetay = new DataTable();
            SqlDataAdapter eskidetaya = new SqlDataAdapter();
            eskidetaya = new SqlDataAdapter("select kulurunid,miktar,kullanilanmiktar,cikisdepoid from uretimisldetay where uretimislemid = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString(), baglan);
            eskidetaya.Fill(eskidetay);


            // When Ayar.urunstokyokuret is false, every component row must be covered by stock
            // before any change is made. A shortfall closes the connection and returns with
            // nothing written.
            if (!Ayar.urunstokyokuret)
            {
                DataTable kulmiktar2 = new DataTable(); DataTable kullanilanmiktar2 = new DataTable();
                SqlDataAdapter kulmiktar2a = new SqlDataAdapter(); SqlDataAdapter kullanilanmiktar2a = new SqlDataAdapter();
                for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                {
                    decimal miktar1 = 0;
                    // Adds up the per-unit amounts of every grid row with the same kulurunid as
                    // row i, row i included, so a component listed twice is checked against its
                    // combined need and not against each row alone.
                    for (int j = 1; j < c1FlexGridku1.Rows.Count; j++)
                       if (c1FlexGridku1[i, "kulurunid"].ToString() == c1FlexGridku1[j, "kulurunid"].ToString())
                            miktar1 = miktar1 + Convert.ToDecimal(c1FlexGridku1[j, "miktar"]);


                    kulmiktar2 = new DataTable();
                    // The total stock on hand, read from urunler.miktar. The check uses only this
                    // total column and not the per-warehouse columns.
                    kulmiktar2a = new SqlDataAdapter("select miktar from urunler where id = " + c1FlexGridku1[i, "kulurunid"].ToString(), baglan);
                    kulmiktar2a.Fill(kulmiktar2);
                    decimal miktar2 = Convert.ToDecimal(kulmiktar2.Rows[0]["miktar"]);


                    kullanilanmiktar2 = new DataTable();
                    // The amount the old entry consumed of this component. It is added to the
                    // available stock because the delete below returns it to urunler before the
                    // new consumption is taken.
                    kullanilanmiktar2a = new SqlDataAdapter("select kullanilanmiktar,kulurunid from uretimisldetay where uretimislemid = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString(), baglan);
                    kullanilanmiktar2a.Fill(kullanilanmiktar2);
                    decimal miktar3 = 0;
                    for (int j = 0; j < kullanilanmiktar2.Rows.Count; j++)
                        if (c1FlexGridku1[i, "kulurunid"].ToString() == kullanilanmiktar2.Rows[j]["kulurunid"].ToString())
                            miktar3 = miktar3 + Convert.ToDecimal(kullanilanmiktar2.Rows[j]["kullanilanmiktar"]);



                    // Worked case: a component listed in two rows at 2 and 3 per unit, with a
                    // quantity of 4, needs (2+3)*4 = 20. With 15 on hand and 8 used by the old
                    // entry, 23 is available, so the check passes. With only 10 on hand, 18 is
                    // available and the save is refused.
                    if ((miktar1 * Convert.ToDecimal(textBoxmi.Text)) > (miktar2 + miktar3))
                    {
                        Cursor.Current = Cursors.Default;

                        // The temporary tables, adapters and connection are released before the
                        // warning, which names the component by its kodno and adi from the grid.
                        kulmiktar2.Dispose(); kullanilanmiktar2.Dispose(); kulmiktar2a.Dispose(); kullanilanmiktar2a.Dispose();
                        baglan.Close();
                        MessageBox.Show(c1FlexGridku1[i, "kodno"].ToString() + " - " + c1FlexGridku1[i, "adi"].ToString() + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj66"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                kulmiktar2.Dispose(); kullanilanmiktar2.Dispose(); kulmiktar2a.Dispose(); kullanilanmiktar2a.Dispose();
            }











            int gezegitdepoid = 0;
            // The target warehouse is resolved from comboBox2 by name. The localized anadepo label
            // keeps id 0; any other name must exist in depolar, or Rows[0] throws before the
            // transaction starts.
            if (comboBox2.Text != Zalsatia.dil.Get("Standart", "anadepo"))
            {
                DataTable gd = new DataTable(); SqlDataAdapter gda = new SqlDataAdapter();
                gda = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
                gda.SelectCommand.Parameters.AddWithValue("@adi", comboBox2.Text);
                gda.Fill(gd);
                gezegitdepoid = Convert.ToInt32(gd.Rows[0]["id"]); gd.Dispose(); gda.Dispose();
            }
            string yeni_sutun = "";
            if (gezegitdepoid == 0) yeni_sutun = "anadepo";
            else
                yeni_sutun = "depo" + gezegitdepoid.ToString();


            // The code and name of the product being saved, secilenurunid, are read once here so
            // they can be copied into the new hareket header row.
            string urunkodu = "", urunadi = "";
            DataTable namear = new DataTable();
            SqlDataAdapter aname = new SqlDataAdapter();
            aname = new SqlDataAdapter("select kodno,adi from urunler where id = " + secilenurunid, baglan);
            aname.Fill(namear);
            urunkodu = namear.Rows[0]["kodno"].ToString();
            urunadi = namear.Rows[0]["adi"].ToString();
            namear.Dispose();
            aname.Dispose();






            // Every write below runs on this transaction, so the deletion of the old entry and the
            // insertion of the new one are kept or dropped together.
            SqlTransaction trans = baglan.BeginTransaction();
            SqlCommand sil1 = new SqlCommand();
            SqlCommand sil2 = new SqlCommand();
            SqlCommand sil3 = new SqlCommand();
            SqlCommand sil4 = new SqlCommand();
            SqlCommand sil5 = new SqlCommand();
            SqlCommand sil6 = new SqlCommand();
            SqlCommand sil7 = new SqlCommand();
            SqlCommand sil8 = new SqlCommand();
            SqlCommand sil9 = new SqlCommand();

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


            sil1.Connection = baglan;
            sil2.Connection = baglan;
            sil3.Connection = baglan;
            sil4.Connection = baglan;
            sil5.Connection = baglan;
            sil6.Connection = baglan;
            sil7.Connection = baglan;
            sil8.Connection = baglan;
            sil9.Connection = baglan;

            try
            {
                // The old entry is removed in three parts: its uretimisl row, its uretimisldetay
                // component rows, and its hareketdetay movement rows.
                sil1.CommandText = "delete from uretimisl where id = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString();
                sil1.Transaction = trans;
                sil1.ExecuteNonQuery();

                sil2.CommandText = "delete from uretimisldetay where uretimislemid = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString();
                sil2.Transaction = trans;
                sil2.ExecuteNonQuery();


                // islem 4 rows record the produced item and islem 5 rows record consumed
                // components, both linked by uretimislemid. Both kinds are written again below for
                // the new entry.
                sil8.CommandText = "delete from hareketdetay where (islem = 4 or islem = 5) and uretimislemid = " + c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString();
                sil8.Transaction = trans;
                sil8.ExecuteNonQuery();




                // Undoes the old production. The old quantity is taken from the grid's miktar cell
                // and subtracted from the old product's total and from its old warehouse column,
                // so a change of product or warehouse in the edit is handled.
                sil3.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                sil3.Parameters.AddWithValue("@miktar", Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()));
                sil3.Parameters.AddWithValue("@urunid", urunumuz);
                sil3.Transaction = trans;
                sil3.ExecuteNonQuery();

                sil4.CommandText = "update urunler set " + onceki_sutun + "=" + onceki_sutun + " - @miktar where id = @urunid";
                sil4.Parameters.AddWithValue("@miktar", Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()));
                sil4.Parameters.AddWithValue("@urunid", urunumuz);
                sil4.Transaction = trans;
                sil4.ExecuteNonQuery();



                // Parameters are declared once with explicit types and only their values are reset
                // for each row. Calling AddWithValue inside the loop would add the same parameter
                // name again on every pass.
                sil5.Parameters.Add("@miktar", SqlDbType.Decimal);
                sil5.Parameters.Add("@urunid", SqlDbType.Int);
                sil6.Parameters.Add("@miktar", SqlDbType.Decimal);
                sil6.Parameters.Add("@urunid", SqlDbType.Int);
                // Each old component row gives its kullanilanmiktar back, both to the component's
                // total and to the stock column of the warehouse it was taken from.
                for (int i = 0; i < eskidetay.Rows.Count; i++)
                {
                    sil5.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
                    sil5.Parameters["@miktar"].Value = Convert.ToDecimal(eskidetay.Rows[i]["kullanilanmiktar"].ToString());
                    sil5.Parameters["@urunid"].Value = Convert.ToInt32(eskidetay.Rows[i]["kulurunid"].ToString());
                    sil5.Transaction = trans;
                    sil5.ExecuteNonQuery();


                    string depolarsatiradi = "";
                    if (Convert.ToInt32(eskidetay.Rows[i]["cikisdepoid"].ToString()) == 0) depolarsatiradi = "anadepo";
                    else
                        depolarsatiradi = "depo" + eskidetay.Rows[i]["cikisdepoid"].ToString();


                    sil6.CommandText = "update urunler set " + depolarsatiradi + "=" + depolarsatiradi + " + @miktar where id = @urunid";
                    sil6.Parameters["@miktar"].Value = Convert.ToDecimal(eskidetay.Rows[i]["kullanilanmiktar"].ToString());
                    sil6.Parameters["@urunid"].Value = Convert.ToInt32(eskidetay.Rows[i]["kulurunid"].ToString());
                    sil6.Transaction = trans;
                    sil6.ExecuteNonQuery();
                }





                // Removes the old islem 9 header found before the deletes. When no header id was
                // found, anaislemid_bul is still 0 and this delete is run with id 0.
                sil7.CommandText = "delete from hareket where islem=9 and id = " + anaislemid_bul;
                sil7.Transaction = trans;
                sil7.ExecuteNonQuery();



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


                // The entry is inserted again from the form values. The date goes through
                // ToShortDateString and back to DateTime, so only the date part of the picker
                // value is stored.
                ekle1.CommandText = "insert into uretimisl (uretimid,miktar,girisdepoid,tarih,aciklama,kadi) values (@uretimid,@miktar,@girisdepoid,@tarih,@aciklama,@kadi)";
                ekle1.Parameters.AddWithValue("@uretimid", secilenurunid);
                ekle1.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle1.Parameters.AddWithValue("@girisdepoid", gezegitdepoid);
                ekle1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                ekle1.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                ekle1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                ekle1.Transaction = trans;
                ekle1.ExecuteNonQuery();


                // @@IDENTITY gives the last identity value generated on this connection, so it is
                // read straight after the insert it belongs to. benimid becomes the uretimislemid
                // that links the new detail and movement rows to this entry.
                ekle2.CommandText = "SELECT @@IDENTITY";
                ekle2.Transaction = trans;
                int benimid = Convert.ToInt32(ekle2.ExecuteScalar());





                // Writes the new islem 9 movement header, labelled with the product's code and
                // name. Its time is the current clock time cut to the short time format.
                ekle5.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid)";
                ekle5.Parameters.AddWithValue("@islem", 9);
                ekle5.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                ekle5.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                ekle5.Parameters.AddWithValue("@yer", "h");
                ekle5.Parameters.AddWithValue("@yerkod", urunkodu);
                ekle5.Parameters.AddWithValue("@yeradi", urunadi);
                ekle5.Parameters.AddWithValue("@yerid", secilenurunid);
                ekle5.Transaction = trans;
                ekle5.ExecuteNonQuery();


                // benimid2 is the new header id. It is stored as anaislemid on every islem 5 row,
                // and that is the value a later edit reads back before its own delete.
                ekle6.CommandText = "SELECT @@IDENTITY";
                ekle6.Transaction = trans;
                int benimid2 = Convert.ToInt32(ekle6.ExecuteScalar());







                // Adds the produced quantity to the chosen product's total and to the column of
                // the chosen target warehouse.
                ekle3.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
                ekle3.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle3.Parameters.AddWithValue("@urunid", secilenurunid);
                ekle3.Transaction = trans;
                ekle3.ExecuteNonQuery();


                ekle4.CommandText = "update urunler set " + yeni_sutun + "=" + yeni_sutun + " + @miktar where id = @urunid";
                ekle4.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle4.Parameters.AddWithValue("@urunid", secilenurunid);
                ekle4.Transaction = trans;
                ekle4.ExecuteNonQuery();







                // The islem 4 movement row records what came in: the produced product, its
                // warehouse and the quantity, tied to the new entry through benimid.
                ekle_d3.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,uretimislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@uretimislemid)";
                ekle_d3.Parameters.AddWithValue("@islem", 4);
                ekle_d3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                ekle_d3.Parameters.AddWithValue("@urunid", secilenurunid);
                ekle_d3.Parameters.AddWithValue("@depoid", gezegitdepoid);
                ekle_d3.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBoxmi.Text));
                ekle_d3.Parameters.AddWithValue("@uretimislemid", benimid);
                ekle_d3.Transaction = trans;
                ekle_d3.ExecuteNonQuery();








                // Typed parameters for the per-component commands are created once, before the
                // loop, and their values are overwritten on each pass.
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


                // Each component row in c1FlexGridku1 adds one uretimisldetay row, lowers two
                // stock figures and adds one islem 5 movement row. The loop starts at grid row 1,
                // so row 0 is never read as data.
                for (int i = 1; i < c1FlexGridku1.Rows.Count; i++)
                {
                    int depo_id = 0;
                    if (c1FlexGridku1[i, "depo"].ToString() != Zalsatia.dil.Get("Standart", "anadepo"))
                    {
                        DataTable dtdepo = new DataTable();
                        SqlDataAdapter dtdepoa = new SqlDataAdapter();
                        dtdepoa = new SqlDataAdapter("select id from depolar where adi = @adi", baglan);
                        dtdepoa.SelectCommand.Parameters.AddWithValue("@adi", c1FlexGridku1[i, "depo"].ToString());
                        // The warehouse lookup now runs on a connection with an open local
                        // transaction. SqlClient rejects a command on that connection unless it is
                        // enlisted, so the adapter's select command is given the transaction.
                        dtdepoa.SelectCommand.Transaction = trans;
                        dtdepoa.Fill(dtdepo);
                        depo_id = Convert.ToInt32(dtdepo.Rows[0]["id"]);
                        dtdepo.Dispose(); dtdepoa.Dispose();
                    }







                    string yenisutun = "";
                    if (depo_id == 0) yenisutun = "anadepo";
                    else
                        yenisutun = "depo" + depo_id.ToString();


                    // Total consumption equals the per-unit amount times the produced quantity, so
                    // 0.25 per unit times 12 gives 3. The detail, stock and movement rows all take
                    // the result through miktarondalikbasamakAyarla, so they store the same
                    // converted value. The stock check above used the amount before this
                    // conversion.
                    decimal miktarumuz = Convert.ToDecimal(c1FlexGridku1[i, "miktar"].ToString()) * Convert.ToDecimal(textBoxmi.Text);
                    ekle.CommandText = "insert into uretimisldetay (uretimid,kulurunid,miktar,kullanilanmiktar,cikisdepoid,uretimislemid) values (@uretimid,@kulurunid,@miktar,@kullanilanmiktar,@cikisdepoid,@uretimislemid)";
                    ekle.Parameters["@uretimid"].Value = secilenurunid;
                    ekle.Parameters["@kulurunid"].Value = Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString());
                    ekle.Parameters["@miktar"].Value = Convert.ToDecimal(c1FlexGridku1[i, "miktar"].ToString());
                    ekle.Parameters["@kullanilanmiktar"].Value = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(miktarumuz.ToString()));
                    ekle.Parameters["@cikisdepoid"].Value = depo_id;
                    ekle.Parameters["@uretimislemid"].Value = benimid;
                    ekle.Transaction = trans;
                    ekle.ExecuteNonQuery();





                    // The consumed amount is taken from the component's total and from the column
                    // of the warehouse named in that grid row.
                    ekle_d.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                    ekle_d.Parameters["@miktar"].Value = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(miktarumuz.ToString()));
                    ekle_d.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString());
                    ekle_d.Transaction = trans;
                    ekle_d.ExecuteNonQuery();

                    ekle_d2.CommandText = "update urunler set " + yenisutun + "=" + yenisutun + " - @miktar where id = @urunid";
                    ekle_d2.Parameters["@miktar"].Value = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(miktarumuz.ToString()));
                    ekle_d2.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString());
                    ekle_d2.Transaction = trans;
                    ekle_d2.ExecuteNonQuery();




                    // The islem 5 row ties each consumed component both to the new entry (benimid)
                    // and to the new header (benimid2).
                    ekle_hd.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,uretimislemid,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@uretimislemid,@anaislemid)";
                    ekle_hd.Parameters["@islem"].Value = 5;
                    ekle_hd.Parameters["@tarih"].Value = Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString());
                    ekle_hd.Parameters["@urunid"].Value = Convert.ToInt32(c1FlexGridku1[i, "kulurunid"].ToString());
                    ekle_hd.Parameters["@depoid"].Value = depo_id;
                    ekle_hd.Parameters["@miktar"].Value = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(miktarumuz.ToString()));
                    ekle_hd.Parameters["@uretimislemid"].Value = benimid;
                    ekle_hd.Parameters["@anaislemid"].Value = benimid2;
                    ekle_hd.Transaction = trans;
                    ekle_hd.ExecuteNonQuery();

                }


                // Only a commit makes the delete and reinsert permanent. The command objects are
                // disposed after the commit, and then the connection is closed.
                trans.Commit();

                sil1.Dispose();
                sil2.Dispose();
                sil3.Dispose();
                sil4.Dispose();
                sil5.Dispose();
                sil6.Dispose();
                sil7.Dispose();
                sil8.Dispose();
                sil9.Dispose();

                eskidetay.Dispose();
                eskidetaya.Dispose();

                ekle1.Dispose();
                ekle2.Dispose();
                ekle3.Dispose();
                ekle4.Dispose();
                ekle5.Dispose();
                ekle6.Dispose();

                ekle.Dispose();
                ekle_d.Dispose();
                ekle_d2.Dispose();
                ekle_d3.Dispose();
                ekle_hd.Dispose();

                trans.Dispose();
                baglan.Close();
                // Raises the shared Guncelle.urun counter after a successful save.
                Guncelle.urun = Guncelle.urun + 1;
            }
            catch (Exception hata)
            {
                // Any exception from the transaction block is handled here. The transaction is
                // disposed without a commit and the connection is closed, so no write from this
                // save stays in the database. The user sees the standard messages followed by the
                // exception text, and the form stays open.
                Cursor.Current = Cursors.Default;
                sil1.Dispose();
                sil2.Dispose();
                sil3.Dispose();
                sil4.Dispose();
                sil5.Dispose();
                sil6.Dispose();
                sil7.Dispose();
                sil8.Dispose();
                sil9.Dispose();

                eskidetay.Dispose();
                eskidetaya.Dispose();

                ekle1.Dispose();
                ekle2.Dispose();
                ekle3.Dispose();
                ekle4.Dispose();
                ekle5.Dispose();
                ekle6.Dispose();

                ekle.Dispose();
                ekle_d.Dispose();
                ekle_d2.Dispose();
                ekle_d3.Dispose();
                ekle_hd.Dispose();

                trans.Dispose();
                baglan.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }








            
            // The form leaves only after a successful commit. It sets cikarkensorguyap and then
            // runs the same handler as the menu exit button.
            cikarkensorguyap = true;
            button_menuden_cik_Click(sender, e);

            Cursor.Current = Cursors.Default;
        }

    }
}
