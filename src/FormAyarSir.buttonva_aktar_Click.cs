/*
 * Copies master data from one LocalDB database file into another when the transfer button is
 * clicked. The source file is the grid row whose "kod" equals the combo box text, and the target
 * file is the grid's currently selected row. Up to four sections run in a fixed order: ordinary
 * products, production items with their component rows, and two groups of current accounts split
 * by their ht value, each with addresses and an optional opening-balance movement. Each section
 * runs in its own transaction on the target, and a record is skipped when its kodno already exists
 * there. A progress panel is reset for each section, and a reentrancy flag blocks a second
 * transfer while the first is still pumping UI messages.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        /// <summary>
        /// Set to true while a transfer is running and cleared in the outer finally. The loops call
        /// Application.DoEvents, so the form keeps handling clicks during a transfer, and this flag
        /// is what stops the handler from starting a nested copy over the same open connections.
        /// </summary>
        private bool aktarimSuruyor = false;

        /// <summary>
        /// Validates the form, opens the source and target databases, and runs each checked copy
        /// section in turn on the UI thread. If a section fails, that section is rolled back and
        /// the method returns. Sections that committed before it stay in the target.
        /// </summary>
        private void buttonva_aktar_Click(object sender, EventArgs e)
        {
            // A click that arrives through DoEvents during a running transfer ends here, before
            // any validation message or connection is created.
            if (aktarimSuruyor) return;

            // The source database must be chosen first. An empty combo box shows a warning and
            // moves focus to it without touching any database.
            if (comboBox_alinklas.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBox_alinklas.Focus();
            }

            else if (checkBoxva_urunler.Checked == false && checkBoxva_uretimler.Checked == false && checkBoxva_carhesalici.Checked == false && checkBoxva_carhessatici.Checked == false)
            {
                // At least one of the four section check boxes must be ticked, otherwise there
                // would be nothing to copy. The two balance check boxes used later only refine the
                // account sections and do not count here.
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            else
            {
                // Cursor.Current is set again inside each loop, because processing window messages
                // can change the cursor back while the transfer runs.
                Cursor.Current = Cursors.WaitCursor;

                // If no grid row's "kod" matches the combo text, this stays empty and the source
                // path ends at the data folder itself.
                string dosyaadi = "";

                // The scan starts at row 1, so row 0 is never compared, and it stops at the first
                // match. When two rows share a kod, the earlier one wins.
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    if (c1FlexGrid1[r, "kod"].ToString() == comboBox_alinklas.Text) { dosyaadi = c1FlexGrid1[r, "dosyaadi"].ToString(); break; }
                }

                // The source database is attached by file name from the application's data folder
                // on the LocalDB instance named in Zalsatia.instanceName, using Windows
                // authentication.
                SqlConnection dakaynak = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + dosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

                // The target is always the grid's current row (c1FlexGrid1.Row), not a value the
                // user typed. Selecting a different row before clicking changes where the data is
                // written.
                SqlConnection dahedef = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + c1FlexGrid1[c1FlexGrid1.Row, "dosyaadi"].ToString() + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // The flag is raised only after validation has passed and both connections have
                // been built, so the early warning paths never need to clear it. From here on, the
                // finally block below guarantees it is reset, including when an inner catch
                // returns.
                aktarimSuruyor = true;
                try
                {
                // Both connections stay open across all four sections and are closed only on the
                // success path or in a catch. Any failure to open lands in the outer catch.
                dakaynak.Open();
                dahedef.Open();

                // Section 1 copies ordinary products. It runs before section 2 so that, when both
                // are ticked, the components a production item refers to already exist and are
                // committed in the target.
                if (checkBoxva_urunler.Checked == true)
                {
                    DataTable dakaurunler = new DataTable();
                    // Only active non-production products (uretim = 0, aktif = 1) are read. The
                    // source id is selected but never written; the target assigns its own ids.
                    SqlDataAdapter dakaadurunler = new SqlDataAdapter("select kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,id from urunler where uretim = 0 and aktif = 1", dakaynak);
                    dakaadurunler.Fill(dakaurunler);

                    // The bar's Maximum is the row count of this section alone, so the percentage
                    // restarts from zero for each section. The Fill above runs outside the inner
                    // try, so a failing query reaches the outer catch instead.
                    progressBar1.Minimum = 0; progressBar1.Maximum = dakaurunler.Rows.Count; progressBar1.Value = 0; progressBar1.Refresh();
                    label_progbar.Text = "%"; label_progbar.Refresh();
                    groupBox_progbar.BringToFront(); groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

                    // Every insert and lookup of this section shares this transaction, so the
                    // section lands in the target completely or not at all.
                    SqlTransaction dahetranurunler = dahedef.BeginTransaction();

                    // One command is built with all parameters declared once by type. Only the
                    // values change per row, which avoids rebuilding 31 parameters for every
                    // product.
                    SqlCommand dahekomutur = new SqlCommand();
                    dahekomutur.Parameters.Add("@kodno", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@adi", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@olcu", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@kdv", SqlDbType.Decimal);
                    dahekomutur.Parameters.Add("@barkodno", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@grubu", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@eumiktar", SqlDbType.Decimal);
                    dahekomutur.Parameters.Add("@fiyat1", SqlDbType.Decimal);
                    dahekomutur.Parameters.Add("@fiyat2", SqlDbType.Decimal);
                    dahekomutur.Parameters.Add("@fiyat3", SqlDbType.Decimal);
                    dahekomutur.Parameters.Add("@fiyat4", SqlDbType.Decimal);
                    dahekomutur.Parameters.Add("@fiyat1pt", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat2pt", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat3pt", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat4pt", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat1kd", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat2kd", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat3kd", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@fiyat4kd", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@ozellik1", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@ozellik2", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@ozellik3", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@ozellik4", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@ozellik5", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@resim1", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@resim2", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@resim3", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@resim4", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@resim5", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@uretim", SqlDbType.VarChar);
                    dahekomutur.Parameters.Add("@aktif", SqlDbType.VarChar);
                    dahekomutur.Connection = dahedef;

                    try
                    {
                        // Each source row is checked and, if new, inserted. The progress update
                        // runs for every row, whether it was inserted or skipped.
                        for (int k = 0; k < dakaurunler.Rows.Count; k++)
                        {
                            DataTable kontrolurunler = new DataTable();
                            // The duplicate check runs against the target inside the open
                            // transaction, so it also sees products inserted earlier in this same
                            // loop. Two source rows with the same kodno therefore produce only one
                            // target row.
                            SqlDataAdapter adtkontrolurunler = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", dahedef);
                            adtkontrolurunler.SelectCommand.Parameters.AddWithValue("@kodno", dakaurunler.Rows[k]["kodno"].ToString());
                            // With a local transaction pending on dahedef, SqlClient rejects any
                            // command on that connection whose Transaction is not set. This is why
                            // every command in the section, lookups included, is given the
                            // transaction.
                            adtkontrolurunler.SelectCommand.Transaction = dahetranurunler;
                            adtkontrolurunler.Fill(kontrolurunler);

                            bool kontrol1 = false;
                            if (kontrolurunler.Rows.Count > 0) kontrol1 = true;

                            kontrolurunler.Dispose(); adtkontrolurunler.Dispose();

                            // An existing kodno means the target's product is left unchanged; no
                            // field of it is updated from the source.
                            if (!kontrol1)
                            {
                                dahekomutur.CommandText = "insert into urunler (kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) values (@kodno,@adi,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";
                                dahekomutur.Parameters["@kodno"].Value = dakaurunler.Rows[k]["kodno"].ToString();
                                dahekomutur.Parameters["@adi"].Value = dakaurunler.Rows[k]["adi"].ToString();
                                dahekomutur.Parameters["@olcu"].Value = dakaurunler.Rows[k]["olcu"].ToString();
                                // Decimal fields go through ToString and back, so parsing and
                                // formatting both use the current culture and stay consistent. A
                                // null kdv or price becomes an empty string, which
                                // Convert.ToDecimal rejects; that exception ends the section in
                                // the catch below.
                                dahekomutur.Parameters["@kdv"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["kdv"].ToString());
                                dahekomutur.Parameters["@barkodno"].Value = dakaurunler.Rows[k]["barkodno"].ToString();
                                dahekomutur.Parameters["@grubu"].Value = dakaurunler.Rows[k]["grubu"].ToString();
                                // eumiktar is the one numeric product field allowed to be empty.
                                // An empty value is stored as database NULL instead of being
                                // parsed.
                                if (dakaurunler.Rows[k]["eumiktar"].ToString() != "") dahekomutur.Parameters["@eumiktar"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["eumiktar"].ToString()); else dahekomutur.Parameters["@eumiktar"].Value = DBNull.Value;
                                dahekomutur.Parameters["@fiyat1"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat1"].ToString());
                                dahekomutur.Parameters["@fiyat2"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat2"].ToString());
                                dahekomutur.Parameters["@fiyat3"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat3"].ToString());
                                dahekomutur.Parameters["@fiyat4"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat4"].ToString());
                                dahekomutur.Parameters["@fiyat1pt"].Value = dakaurunler.Rows[k]["fiyat1pt"].ToString();
                                dahekomutur.Parameters["@fiyat2pt"].Value = dakaurunler.Rows[k]["fiyat2pt"].ToString();
                                dahekomutur.Parameters["@fiyat3pt"].Value = dakaurunler.Rows[k]["fiyat3pt"].ToString();
                                dahekomutur.Parameters["@fiyat4pt"].Value = dakaurunler.Rows[k]["fiyat4pt"].ToString();
                                dahekomutur.Parameters["@fiyat1kd"].Value = dakaurunler.Rows[k]["fiyat1kd"].ToString();
                                dahekomutur.Parameters["@fiyat2kd"].Value = dakaurunler.Rows[k]["fiyat2kd"].ToString();
                                dahekomutur.Parameters["@fiyat3kd"].Value = dakaurunler.Rows[k]["fiyat3kd"].ToString();
                                dahekomutur.Parameters["@fiyat4kd"].Value = dakaurunler.Rows[k]["fiyat4kd"].ToString();
                                dahekomutur.Parameters["@ozellik1"].Value = dakaurunler.Rows[k]["ozellik1"].ToString();
                                dahekomutur.Parameters["@ozellik2"].Value = dakaurunler.Rows[k]["ozellik2"].ToString();
                                dahekomutur.Parameters["@ozellik3"].Value = dakaurunler.Rows[k]["ozellik3"].ToString();
                                dahekomutur.Parameters["@ozellik4"].Value = dakaurunler.Rows[k]["ozellik4"].ToString();
                                dahekomutur.Parameters["@ozellik5"].Value = dakaurunler.Rows[k]["ozellik5"].ToString();
                                dahekomutur.Parameters["@resim1"].Value = dakaurunler.Rows[k]["resim1"].ToString();
                                dahekomutur.Parameters["@resim2"].Value = dakaurunler.Rows[k]["resim2"].ToString();
                                dahekomutur.Parameters["@resim3"].Value = dakaurunler.Rows[k]["resim3"].ToString();
                                dahekomutur.Parameters["@resim4"].Value = dakaurunler.Rows[k]["resim4"].ToString();
                                dahekomutur.Parameters["@resim5"].Value = dakaurunler.Rows[k]["resim5"].ToString();
                                dahekomutur.Parameters["@uretim"].Value = dakaurunler.Rows[k]["uretim"].ToString();
                                dahekomutur.Parameters["@aktif"].Value = dakaurunler.Rows[k]["aktif"].ToString();
                                // The transaction is reassigned on every execute; it is the same
                                // object for the whole section.
                                dahekomutur.Transaction = dahetranurunler;
                                dahekomutur.ExecuteNonQuery();
                            }

                            // DoEvents lets the form repaint the bar and handle input between
                            // rows. It is also the path by which a second button click can arrive,
                            // which the aktarimSuruyor guard absorbs.
                            Application.DoEvents(); Cursor.Current = Cursors.WaitCursor; progressBar1.Value += 1;
                            // The value is truncated, not rounded. With 3 rows the label reads
                            // %33, %66 and then %100. Maximum cannot be zero here, because the
                            // loop body only runs when there is at least one row.
                            label_progbar.Text = "%" + (int)((((double)progressBar1.Value / (double)progressBar1.Maximum) * 100));
                            // The label's width changes with the number of digits, so it is
                            // re-centred inside the group box after each text change.
                            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                            // DoEvents runs before the increment, so after the last row no message
                            // pump follows. The explicit refreshes make the final %100 state paint
                            // before the next section or the closing message.
                            if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
                        }

                        // The commit makes section 1 permanent before section 2 starts. A later
                        // failure cannot undo it.
                        dahetranurunler.Commit();
                        dahekomutur.Dispose();
                        dahetranurunler.Dispose();
                        dakaurunler.Dispose();
                        dakaadurunler.Dispose();
                    }

                    catch (Exception ex)
                    {
                        // Disposing the transaction without a commit rolls back every insert of
                        // this section. Closing both connections and returning then skips any
                        // remaining sections.
                        groupBox_progbar.Visible = false;
                        Cursor.Current = Cursors.Default;
                        dahekomutur.Dispose();
                        dahetranurunler.Dispose();
                        dahedef.Close();
                        dakaurunler.Dispose();
                        dakaadurunler.Dispose();
                        dakaynak.Close();
                        // The message combines two localized texts with the exception's own
                        // message, so the cause of the failure, such as a format error or SQL
                        // error, is shown to the user.
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning from inside the outer try still runs the outer finally, so
                        // aktarimSuruyor is reset even after a failed section.
                        return;
                    }
                }

                // Section 2 copies production items (uretim = 1) together with their component
                // lists from the uretimler table.
                if (checkBoxva_uretimler.Checked == true)
                {
                    DataTable dakaurunler = new DataTable();
                    // Same column list as section 1. Here the source id is needed, because it is
                    // the uretimid that links this item to its component rows in the source.
                    SqlDataAdapter dakaadurunler = new SqlDataAdapter("select kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,id from urunler where uretim = 1 and aktif = 1", dakaynak);
                    dakaadurunler.Fill(dakaurunler);

                    progressBar1.Minimum = 0; progressBar1.Maximum = dakaurunler.Rows.Count; progressBar1.Value = 0; progressBar1.Refresh();
                    label_progbar.Text = "%"; label_progbar.Refresh();
                    groupBox_progbar.BringToFront(); groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

                    // A separate transaction from section 1, which has already committed. This
                    // section is rolled back alone if it fails.
                    SqlTransaction dahetranurunler = dahedef.BeginTransaction();

                    // Three commands on the target: the product insert, the identity read, and the
                    // component-row insert. Each is reused for every item.
                    SqlCommand dahekomutuu = new SqlCommand();
                    SqlCommand dahekomutuu1 = new SqlCommand();
                    SqlCommand dahekomutuu2 = new SqlCommand();

                    dahekomutuu.Parameters.Add("@kodno", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@adi", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@olcu", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@kdv", SqlDbType.Decimal);
                    dahekomutuu.Parameters.Add("@barkodno", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@grubu", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@eumiktar", SqlDbType.Decimal);
                    dahekomutuu.Parameters.Add("@fiyat1", SqlDbType.Decimal);
                    dahekomutuu.Parameters.Add("@fiyat2", SqlDbType.Decimal);
                    dahekomutuu.Parameters.Add("@fiyat3", SqlDbType.Decimal);
                    dahekomutuu.Parameters.Add("@fiyat4", SqlDbType.Decimal);
                    dahekomutuu.Parameters.Add("@fiyat1pt", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat2pt", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat3pt", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat4pt", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat1kd", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat2kd", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat3kd", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@fiyat4kd", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@ozellik1", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@ozellik2", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@ozellik3", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@ozellik4", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@ozellik5", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@resim1", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@resim2", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@resim3", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@resim4", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@resim5", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@uretim", SqlDbType.VarChar);
                    dahekomutuu.Parameters.Add("@aktif", SqlDbType.VarChar);

                    // The component insert needs only three values. The ids are passed as text
                    // through VarChar parameters.
                    dahekomutuu2.Parameters.Add("@uretimid", SqlDbType.VarChar);
                    dahekomutuu2.Parameters.Add("@kulurunid", SqlDbType.VarChar);
                    dahekomutuu2.Parameters.Add("@miktar", SqlDbType.Decimal);

                    dahekomutuu.Connection = dahedef;
                    dahekomutuu1.Connection = dahedef;
                    dahekomutuu2.Connection = dahedef;

                    try
                    {
                        // For each production item, the code checks that it is new and that every
                        // one of its components can be mapped to a product already in the target.
                        // Only then are the item and its component rows written.
                        for (int k = 0; k < dakaurunler.Rows.Count; k++)
                        {
                            DataTable kontrolurunler = new DataTable();
                            SqlDataAdapter adtkontrolurunler = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", dahedef);
                            adtkontrolurunler.SelectCommand.Parameters.AddWithValue("@kodno", dakaurunler.Rows[k]["kodno"].ToString());
                            adtkontrolurunler.SelectCommand.Transaction = dahetranurunler;
                            adtkontrolurunler.Fill(kontrolurunler);

                            bool kontrol1 = false;
                            if (kontrolurunler.Rows.Count > 0) kontrol1 = true;

                            kontrolurunler.Dispose(); adtkontrolurunler.Dispose();

                            // kontrol2 starts true, so an item with no component rows at all
                            // passes this check and is inserted without any uretimler rows.
                            bool kontrol2 = true;
                            DataTable dakauretimler = new DataTable();
                            // Read from the source. The subquery replaces each component's numeric
                            // id with its kodno, because ids differ between the two databases. A
                            // component whose id does not match a uretim = 0 product in the source
                            // gets a NULL kodno.
                            SqlDataAdapter dakaaduretimler = new SqlDataAdapter("select miktar, (select kodno from urunler where urunler.id=uretimler.kulurunid and uretim=0) as kodno from uretimler where uretimid = @uretimid", dakaynak);
                            dakaaduretimler.SelectCommand.Parameters.AddWithValue("@uretimid", dakaurunler.Rows[k]["id"].ToString()); dakaaduretimler.Fill(dakauretimler);
                            // An extra string column holds the matching target product id for each
                            // component. It stays empty until the lookup below finds one.
                            dakauretimler.Columns.Add("id", typeof(string));

                            for (int t = 0; t < dakauretimler.Rows.Count; t++)
                            {
                                DataTable kontroluretimler = new DataTable();
                                // A component is resolved by kodno among the target's
                                // non-production products, inside the section's transaction. The
                                // first returned row's id is used.
                                SqlDataAdapter adtkontroluretimler = new SqlDataAdapter("select id from urunler where uretim=0 and kodno=@kodno", dahedef);
                                adtkontroluretimler.SelectCommand.Parameters.AddWithValue("@kodno", dakauretimler.Rows[t]["kodno"].ToString());
                                adtkontroluretimler.SelectCommand.Transaction = dahetranurunler;
                                adtkontroluretimler.Fill(kontroluretimler);

                                if (kontroluretimler.Rows.Count > 0)
                                {
                                    // Example: a source component with kodno "A1" is stored as the
                                    // target id of the target product "A1", whatever its source id
                                    // was.
                                    dakauretimler.Rows[t]["id"] = kontroluretimler.Rows[0]["id"].ToString();
                                }

                                kontroluretimler.Dispose(); adtkontroluretimler.Dispose();

                                // A single unresolved component marks the whole item to be
                                // skipped. The loop still finishes, but the result cannot turn
                                // back to true.
                                if (dakauretimler.Rows[t]["id"].ToString() == "") kontrol2 = false;
                            }

                            // The item is written only when its kodno is absent from the target
                            // and all its components resolved. The non-short-circuit & gives the
                            // same result as && here, since both operands are already-computed
                            // bools.
                            if (!kontrol1 & kontrol2)
                            {
                                dahekomutuu.CommandText = "insert into urunler (kodno,adi,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) values (@kodno,@adi,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";
                                dahekomutuu.Parameters["@kodno"].Value = dakaurunler.Rows[k]["kodno"].ToString();
                                dahekomutuu.Parameters["@adi"].Value = dakaurunler.Rows[k]["adi"].ToString();
                                dahekomutuu.Parameters["@olcu"].Value = dakaurunler.Rows[k]["olcu"].ToString();
                                dahekomutuu.Parameters["@kdv"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["kdv"].ToString());
                                dahekomutuu.Parameters["@barkodno"].Value = dakaurunler.Rows[k]["barkodno"].ToString();
                                dahekomutuu.Parameters["@grubu"].Value = dakaurunler.Rows[k]["grubu"].ToString();
                                if (dakaurunler.Rows[k]["eumiktar"].ToString() != "") dahekomutuu.Parameters["@eumiktar"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["eumiktar"].ToString()); else dahekomutuu.Parameters["@eumiktar"].Value = DBNull.Value;
                                dahekomutuu.Parameters["@fiyat1"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat1"].ToString());
                                dahekomutuu.Parameters["@fiyat2"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat2"].ToString());
                                dahekomutuu.Parameters["@fiyat3"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat3"].ToString());
                                dahekomutuu.Parameters["@fiyat4"].Value = Convert.ToDecimal(dakaurunler.Rows[k]["fiyat4"].ToString());
                                dahekomutuu.Parameters["@fiyat1pt"].Value = dakaurunler.Rows[k]["fiyat1pt"].ToString();
                                dahekomutuu.Parameters["@fiyat2pt"].Value = dakaurunler.Rows[k]["fiyat2pt"].ToString();
                                dahekomutuu.Parameters["@fiyat3pt"].Value = dakaurunler.Rows[k]["fiyat3pt"].ToString();
                                dahekomutuu.Parameters["@fiyat4pt"].Value = dakaurunler.Rows[k]["fiyat4pt"].ToString();
                                dahekomutuu.Parameters["@fiyat1kd"].Value = dakaurunler.Rows[k]["fiyat1kd"].ToString();
                                dahekomutuu.Parameters["@fiyat2kd"].Value = dakaurunler.Rows[k]["fiyat2kd"].ToString();
                                dahekomutuu.Parameters["@fiyat3kd"].Value = dakaurunler.Rows[k]["fiyat3kd"].ToString();
                                dahekomutuu.Parameters["@fiyat4kd"].Value = dakaurunler.Rows[k]["fiyat4kd"].ToString();
                                dahekomutuu.Parameters["@ozellik1"].Value = dakaurunler.Rows[k]["ozellik1"].ToString();
                                dahekomutuu.Parameters["@ozellik2"].Value = dakaurunler.Rows[k]["ozellik2"].ToString();
                                dahekomutuu.Parameters["@ozellik3"].Value = dakaurunler.Rows[k]["ozellik3"].ToString();
                                dahekomutuu.Parameters["@ozellik4"].Value = dakaurunler.Rows[k]["ozellik4"].ToString();
                                dahekomutuu.Parameters["@ozellik5"].Value = dakaurunler.Rows[k]["ozellik5"].ToString();
                                dahekomutuu.Parameters["@resim1"].Value = dakaurunler.Rows[k]["resim1"].ToString();
                                dahekomutuu.Parameters["@resim2"].Value = dakaurunler.Rows[k]["resim2"].ToString();
                                dahekomutuu.Parameters["@resim3"].Value = dakaurunler.Rows[k]["resim3"].ToString();
                                dahekomutuu.Parameters["@resim4"].Value = dakaurunler.Rows[k]["resim4"].ToString();
                                dahekomutuu.Parameters["@resim5"].Value = dakaurunler.Rows[k]["resim5"].ToString();
                                dahekomutuu.Parameters["@uretim"].Value = dakaurunler.Rows[k]["uretim"].ToString();
                                dahekomutuu.Parameters["@aktif"].Value = dakaurunler.Rows[k]["aktif"].ToString();
                                dahekomutuu.Transaction = dahetranurunler;
                                // Values are filled exactly as in section 1, including the
                                // empty-eumiktar-to-NULL rule, and uretim carries the source's
                                // value.
                                dahekomutuu.ExecuteNonQuery();

                                // @@IDENTITY returns the last identity value generated on this
                                // connection. It is read straight after the insert, so it gives
                                // the new product's id, which becomes the uretimid of its
                                // component rows.
                                dahekomutuu1.CommandText = "SELECT @@IDENTITY";
                                dahekomutuu1.Transaction = dahetranurunler; int uretimid1 = Convert.ToInt32(dahekomutuu1.ExecuteScalar());

                                // Each component row is copied with the new item id, the resolved
                                // target component id and the unchanged quantity. miktar is parsed
                                // through ToString like the other decimals.
                                for (int t = 0; t < dakauretimler.Rows.Count; t++)
                                {
                                    dahekomutuu2.CommandText = "insert into uretimler (uretimid,kulurunid,miktar) values (@uretimid,@kulurunid,@miktar)";
                                    dahekomutuu2.Parameters["@uretimid"].Value = uretimid1.ToString();
                                    dahekomutuu2.Parameters["@kulurunid"].Value = dakauretimler.Rows[t]["id"].ToString();
                                    dahekomutuu2.Parameters["@miktar"].Value = Convert.ToDecimal(dakauretimler.Rows[t]["miktar"].ToString());
                                    dahekomutuu2.Transaction = dahetranurunler;
                                    dahekomutuu2.ExecuteNonQuery();
                                }
                            }

                            dakauretimler.Dispose();
                            dakaaduretimler.Dispose();

                            Application.DoEvents(); Cursor.Current = Cursors.WaitCursor; progressBar1.Value += 1;
                            label_progbar.Text = "%" + (int)((((double)progressBar1.Value / (double)progressBar1.Maximum) * 100));
                            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                            if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
                        }

                        // Only dahekomutuu is disposed on this path. The per-item DataTables and
                        // adapters were already disposed inside the loop.
                        dahetranurunler.Commit();
                        dahekomutuu.Dispose();
                        dahetranurunler.Dispose();
                        dakaurunler.Dispose();
                        dakaadurunler.Dispose();
                    }

                    catch (Exception ex)
                    {
                        // As in section 1, disposing the uncommitted transaction discards every
                        // item and component row this section had inserted. Products committed in
                        // section 1 remain.
                        groupBox_progbar.Visible = false;
                        Cursor.Current = Cursors.Default;
                        dahekomutuu.Dispose();
                        dahetranurunler.Dispose();
                        dahedef.Close();
                        dakaurunler.Dispose();
                        dakaadurunler.Dispose();
                        dakaynak.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Section 3 copies active accounts whose ht is 'a', along with their addresses. An
                // opening movement is also written when the matching balance check box is ticked.
                if (checkBoxva_carhesalici.Checked == true)
                {
                    DataTable dakacariler = new DataTable();
                    // The source id is read so the account's addresses can be found in the source
                    // adresler table. It is not written to the target.
                    SqlDataAdapter dakaadcariler = new SqlDataAdapter("select kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret,id from cariler where aktif=1 and ht='a'", dakaynak);
                    dakaadcariler.Fill(dakacariler);

                    progressBar1.Minimum = 0; progressBar1.Maximum = dakacariler.Rows.Count; progressBar1.Value = 0; progressBar1.Refresh();
                    label_progbar.Text = "%"; label_progbar.Refresh();
                    groupBox_progbar.BringToFront(); groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

                    // The accounts, their addresses and their balance movements share one
                    // transaction, so an account is never left without the addresses that were
                    // copied with it.
                    SqlTransaction dahetrancariler = dahedef.BeginTransaction();

                    // Four reused commands: the account insert, the identity read, the address
                    // insert, and the hareket movement insert.
                    SqlCommand dahekomutca = new SqlCommand();
                    SqlCommand dahekomutca1 = new SqlCommand();
                    SqlCommand dahekomutca2 = new SqlCommand();
                    SqlCommand dahekomutca3 = new SqlCommand();

                    dahekomutca.Parameters.Add("@kodno", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@adi", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bakiye", SqlDbType.Decimal);
                    dahekomutca.Parameters.Add("@ht", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@pt", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@sfg", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@limit", SqlDbType.Decimal);
                    dahekomutca.Parameters.Add("@tel1", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@tel2", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@mail", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@web", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatunvan", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatadres", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatilce", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatsehir", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatpk", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatvd", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatvn", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi1", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi2", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi3", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi4", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi5", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim1", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim2", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim3", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim4", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim5", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@cknot", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@aktif", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@isaret", SqlDbType.VarChar);

                    // Addresses are stored against the new target account id, passed as text.
                    dahekomutca2.Parameters.Add("@adres", SqlDbType.VarChar);
                    dahekomutca2.Parameters.Add("@cariid", SqlDbType.VarChar);

                    // Parameters for the opening-balance movement, declared once with their
                    // database types. The islem parameter is VarChar, so the numeric codes set
                    // later are sent as text.
                    dahekomutca3.Parameters.Add("@islem", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@tarih", SqlDbType.Date);
                    dahekomutca3.Parameters.Add("@saat", SqlDbType.DateTime);
                    dahekomutca3.Parameters.Add("@yer", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@yerkod", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@yeradi", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@yerid", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@tutar", SqlDbType.Decimal);
                    dahekomutca3.Parameters.Add("@pt", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@kur", SqlDbType.Decimal);
                    dahekomutca3.Parameters.Add("@kurislem", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@aciklama", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@kadi", SqlDbType.VarChar);

                    dahekomutca.Connection = dahedef;
                    dahekomutca1.Connection = dahedef;
                    dahekomutca2.Connection = dahedef;
                    dahekomutca3.Connection = dahedef;

                    try
                    {
                        // Each account is checked by kodno in the target. Only new accounts are
                        // inserted, along with their addresses and an optional balance movement;
                        // existing accounts get nothing added.
                        for (int k = 0; k < dakacariler.Rows.Count; k++)
                        {
                            DataTable kontrolcariler = new DataTable();
                            SqlDataAdapter adtkontrolcariler = new SqlDataAdapter("select kodno from cariler where kodno = @kodno", dahedef);
                            adtkontrolcariler.SelectCommand.Parameters.AddWithValue("@kodno", dakacariler.Rows[k]["kodno"].ToString());
                            adtkontrolcariler.SelectCommand.Transaction = dahetrancariler;
                            adtkontrolcariler.Fill(kontrolcariler);

                            bool kontrol1 = false;
                            if (kontrolcariler.Rows.Count > 0) kontrol1 = true;

                            kontrolcariler.Dispose(); adtkontrolcariler.Dispose();

                            // When the account already exists in the target, its addresses and
                            // balance movement are skipped as well, so re-running the transfer
                            // does not duplicate them.
                            if (!kontrol1)
                            {
                                dahekomutca.CommandText = "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret) values (@kodno,@adi,@bakiye,@ht,@pt,@sfg,@limit,@tel1,@tel2,@mail,@web,@fatunvan,@fatadres,@fatilce,@fatsehir,@fatpk,@fatvd,@fatvn,@bilgi1,@bilgi2,@bilgi3,@bilgi4,@bilgi5,@resim1,@resim2,@resim3,@resim4,@resim5,@cknot,@aktif,@isaret)";
                                dahekomutca.Parameters["@kodno"].Value = dakacariler.Rows[k]["kodno"].ToString();
                                dahekomutca.Parameters["@adi"].Value = dakacariler.Rows[k]["adi"].ToString();
                                // With the balance box unticked, the new account starts at 0 and
                                // no movement is written below. When ticked, the source balance is
                                // converted directly from the column value, so a NULL balance
                                // throws and ends the section in the catch.
                                if (checkBoxva_carhesalicibak.Checked == true) dahekomutca.Parameters["@bakiye"].Value = Convert.ToDecimal(dakacariler.Rows[k]["bakiye"]); else dahekomutca.Parameters["@bakiye"].Value = 0;
                                dahekomutca.Parameters["@ht"].Value = dakacariler.Rows[k]["ht"].ToString();
                                dahekomutca.Parameters["@pt"].Value = dakacariler.Rows[k]["pt"].ToString();
                                dahekomutca.Parameters["@sfg"].Value = dakacariler.Rows[k]["sfg"].ToString();
                                // An empty credit limit is stored as database NULL instead of
                                // being parsed.
                                if (dakacariler.Rows[k]["limit"].ToString() != "") dahekomutca.Parameters["@limit"].Value = Convert.ToDecimal(dakacariler.Rows[k]["limit"].ToString()); else dahekomutca.Parameters["@limit"].Value = DBNull.Value;
                                dahekomutca.Parameters["@tel1"].Value = dakacariler.Rows[k]["tel1"].ToString();
                                dahekomutca.Parameters["@tel2"].Value = dakacariler.Rows[k]["tel2"].ToString();
                                dahekomutca.Parameters["@mail"].Value = dakacariler.Rows[k]["mail"].ToString();
                                dahekomutca.Parameters["@web"].Value = dakacariler.Rows[k]["web"].ToString();
                                dahekomutca.Parameters["@fatunvan"].Value = dakacariler.Rows[k]["fatunvan"].ToString();
                                dahekomutca.Parameters["@fatadres"].Value = dakacariler.Rows[k]["fatadres"].ToString();
                                dahekomutca.Parameters["@fatilce"].Value = dakacariler.Rows[k]["fatilce"].ToString();
                                dahekomutca.Parameters["@fatsehir"].Value = dakacariler.Rows[k]["fatsehir"].ToString();
                                dahekomutca.Parameters["@fatpk"].Value = dakacariler.Rows[k]["fatpk"].ToString();
                                dahekomutca.Parameters["@fatvd"].Value = dakacariler.Rows[k]["fatvd"].ToString();
                                dahekomutca.Parameters["@fatvn"].Value = dakacariler.Rows[k]["fatvn"].ToString();
                                dahekomutca.Parameters["@bilgi1"].Value = dakacariler.Rows[k]["bilgi1"].ToString();
                                dahekomutca.Parameters["@bilgi2"].Value = dakacariler.Rows[k]["bilgi2"].ToString();
                                dahekomutca.Parameters["@bilgi3"].Value = dakacariler.Rows[k]["bilgi3"].ToString();
                                dahekomutca.Parameters["@bilgi4"].Value = dakacariler.Rows[k]["bilgi4"].ToString();
                                dahekomutca.Parameters["@bilgi5"].Value = dakacariler.Rows[k]["bilgi5"].ToString();
                                dahekomutca.Parameters["@resim1"].Value = dakacariler.Rows[k]["resim1"].ToString();
                                dahekomutca.Parameters["@resim2"].Value = dakacariler.Rows[k]["resim2"].ToString();
                                dahekomutca.Parameters["@resim3"].Value = dakacariler.Rows[k]["resim3"].ToString();
                                dahekomutca.Parameters["@resim4"].Value = dakacariler.Rows[k]["resim4"].ToString();
                                dahekomutca.Parameters["@resim5"].Value = dakacariler.Rows[k]["resim5"].ToString();
                                dahekomutca.Parameters["@cknot"].Value = dakacariler.Rows[k]["cknot"].ToString();
                                dahekomutca.Parameters["@aktif"].Value = dakacariler.Rows[k]["aktif"].ToString();
                                dahekomutca.Parameters["@isaret"].Value = dakacariler.Rows[k]["isaret"].ToString();
                                dahekomutca.Transaction = dahetrancariler;
                                dahekomutca.ExecuteNonQuery();

                                // Read straight after the account insert on the same connection,
                                // so the returned identity belongs to the new cariler row and
                                // links its addresses and movement.
                                dahekomutca1.CommandText = "SELECT @@IDENTITY";
                                dahekomutca1.Transaction = dahetrancariler; int cariid1 = Convert.ToInt32(dahekomutca1.ExecuteScalar());

                                DataTable dakacariadres = new DataTable();
                                // Addresses are read from the source by the old source id, then
                                // written under the new target id. This remaps the link between
                                // the two databases.
                                SqlDataAdapter dakaadcariadres = new SqlDataAdapter("select adres from adresler where cariid=@cariid", dakaynak);
                                dakaadcariadres.SelectCommand.Parameters.AddWithValue("@cariid", dakacariler.Rows[k]["id"].ToString());
                                dakaadcariadres.Fill(dakacariadres);
                                // With no source addresses, nothing is inserted and the account
                                // simply has none in the target.
                                if (dakacariadres.Rows.Count > 0)
                                {
                                    for (int t = 0; t < dakacariadres.Rows.Count; t++)
                                    {
                                        dahekomutca2.CommandText = "insert into adresler (adres,cariid) values (@adres,@cariid)";
                                        dahekomutca2.Parameters["@adres"].Value = dakacariadres.Rows[t]["adres"].ToString();
                                        dahekomutca2.Parameters["@cariid"].Value = cariid1.ToString();
                                        dahekomutca2.Transaction = dahetrancariler;
                                        dahekomutca2.ExecuteNonQuery();
                                    }
                                }
                                dakacariadres.Dispose();
                                dakaadcariadres.Dispose();

                                // A movement is written only when balances are being carried over
                                // and the balance is not zero. A zero balance needs no opening
                                // entry.
                                if (checkBoxva_carhesalicibak.Checked == true && Convert.ToDecimal(dakacariler.Rows[k]["bakiye"].ToString()) != 0)
                                {
                                    dahekomutca3.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kur,kurislem,aciklama,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kur,@kurislem,@aciklama,@kadi)";
                                    // The sign of the balance picks the movement code. Example: a
                                    // balance of 250 gives islem 6, while -250 gives islem 7; both
                                    // store tutar 250. The two conditions exclude each other, and
                                    // zero never reaches here.
                                    if (Convert.ToDecimal(dakacariler.Rows[k]["bakiye"].ToString()) > 0) dahekomutca3.Parameters["@islem"].Value = 6;
                                    if (Convert.ToDecimal(dakacariler.Rows[k]["bakiye"].ToString()) < 0) dahekomutca3.Parameters["@islem"].Value = 7;
                                    // Round-tripping through the short date string drops the time,
                                    // leaving today's date at midnight for the Date column.
                                    dahekomutca3.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                                    // Parsing the short time string gives today's date with the
                                    // current hour and minute. Seconds are dropped.
                                    dahekomutca3.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                                    dahekomutca3.Parameters["@yer"].Value = "m";
                                    // The movement is tagged with yer "m" and points at the new
                                    // account through its kodno, name and new id.
                                    dahekomutca3.Parameters["@yerkod"].Value = dakacariler.Rows[k]["kodno"].ToString();
                                    dahekomutca3.Parameters["@yeradi"].Value = dakacariler.Rows[k]["adi"].ToString();
                                    dahekomutca3.Parameters["@yerid"].Value = cariid1.ToString();
                                    // The amount is always stored as a positive value; the
                                    // direction is carried only by the islem code chosen above.
                                    dahekomutca3.Parameters["@tutar"].Value = Math.Abs(Convert.ToDecimal(dakacariler.Rows[k]["bakiye"]));
                                    dahekomutca3.Parameters["@pt"].Value = dakacariler.Rows[k]["pt"].ToString();
                                    // No exchange rate is recorded: kur is NULL and kurislem is an
                                    // empty string.
                                    dahekomutca3.Parameters["@kur"].Value = DBNull.Value;
                                    dahekomutca3.Parameters["@kurislem"].Value = "";
                                    // The description is the localized "devir" text, and kadi
                                    // records the user in Zalsatia.kullanici as the author of the
                                    // movement.
                                    dahekomutca3.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                                    dahekomutca3.Parameters["@kadi"].Value = Zalsatia.kullanici;
                                    dahekomutca3.Transaction = dahetrancariler;
                                    dahekomutca3.ExecuteNonQuery();
                                }
                            }

                            Application.DoEvents(); Cursor.Current = Cursors.WaitCursor; progressBar1.Value += 1;
                            label_progbar.Text = "%" + (int)((((double)progressBar1.Value / (double)progressBar1.Maximum) * 100));
                            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                            if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
                        }

                        // Commits section 3 before section 4 starts. Every command created for the
                        // section is disposed here.
                        dahetrancariler.Commit();
                        dahekomutca.Dispose();
                        dahekomutca1.Dispose();
                        dahekomutca2.Dispose();
                        dahekomutca3.Dispose();
                        dahetrancariler.Dispose();
                        dakacariler.Dispose();
                        dakaadcariler.Dispose();
                    }

                    catch (Exception ex)
                    {
                        // Rollback through disposal, as in the earlier sections. Accounts,
                        // addresses and movements of this section are discarded together, and
                        // sections committed earlier remain.
                        groupBox_progbar.Visible = false;
                        Cursor.Current = Cursors.Default;
                        dahekomutca.Dispose();
                        dahekomutca1.Dispose();
                        dahekomutca2.Dispose();
                        dahekomutca3.Dispose();
                        dahetrancariler.Dispose();
                        dahedef.Close();
                        dakacariler.Dispose();
                        dakaadcariler.Dispose();
                        dakaynak.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Section 4 repeats section 3 for accounts whose ht is 's'. It uses its own
                // balance check box, checkBoxva_carhessaticibak, and its own transaction.
                if (checkBoxva_carhessatici.Checked == true)
                {
                    DataTable dakacariler = new DataTable();
                    // Same column list as section 3. Only the ht filter differs.
                    SqlDataAdapter dakaadcariler = new SqlDataAdapter("select kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret,id from cariler where aktif=1 and ht='s'", dakaynak);
                    dakaadcariler.Fill(dakacariler);

                    progressBar1.Minimum = 0; progressBar1.Maximum = dakacariler.Rows.Count; progressBar1.Value = 0; progressBar1.Refresh();
                    label_progbar.Text = "%"; label_progbar.Refresh();
                    groupBox_progbar.BringToFront(); groupBox_progbar.Visible = true; groupBox_progbar.Refresh();

                    SqlTransaction dahetrancariler = dahedef.BeginTransaction();

                    SqlCommand dahekomutca = new SqlCommand();
                    SqlCommand dahekomutca1 = new SqlCommand();
                    SqlCommand dahekomutca2 = new SqlCommand();
                    SqlCommand dahekomutca3 = new SqlCommand();

                    dahekomutca.Parameters.Add("@kodno", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@adi", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bakiye", SqlDbType.Decimal);
                    dahekomutca.Parameters.Add("@ht", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@pt", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@sfg", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@limit", SqlDbType.Decimal);
                    dahekomutca.Parameters.Add("@tel1", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@tel2", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@mail", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@web", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatunvan", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatadres", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatilce", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatsehir", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatpk", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatvd", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@fatvn", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi1", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi2", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi3", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi4", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@bilgi5", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim1", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim2", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim3", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim4", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@resim5", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@cknot", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@aktif", SqlDbType.VarChar);
                    dahekomutca.Parameters.Add("@isaret", SqlDbType.VarChar);

                    dahekomutca2.Parameters.Add("@adres", SqlDbType.VarChar);
                    dahekomutca2.Parameters.Add("@cariid", SqlDbType.VarChar);

                    dahekomutca3.Parameters.Add("@islem", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@tarih", SqlDbType.Date);
                    dahekomutca3.Parameters.Add("@saat", SqlDbType.DateTime);
                    dahekomutca3.Parameters.Add("@yer", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@yerkod", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@yeradi", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@yerid", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@tutar", SqlDbType.Decimal);
                    dahekomutca3.Parameters.Add("@pt", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@kur", SqlDbType.Decimal);
                    dahekomutca3.Parameters.Add("@kurislem", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@aciklama", SqlDbType.VarChar);
                    dahekomutca3.Parameters.Add("@kadi", SqlDbType.VarChar);

                    dahekomutca.Connection = dahedef;
                    dahekomutca1.Connection = dahedef;
                    dahekomutca2.Connection = dahedef;
                    dahekomutca3.Connection = dahedef;

                    try
                    {
                        for (int k = 0; k < dakacariler.Rows.Count; k++)
                        {
                            DataTable kontrolcariler = new DataTable();
                            SqlDataAdapter adtkontrolcariler = new SqlDataAdapter("select kodno from cariler where kodno = @kodno", dahedef);
                            adtkontrolcariler.SelectCommand.Parameters.AddWithValue("@kodno", dakacariler.Rows[k]["kodno"].ToString());
                            adtkontrolcariler.SelectCommand.Transaction = dahetrancariler;
                            adtkontrolcariler.Fill(kontrolcariler);

                            bool kontrol1 = false;
                            if (kontrolcariler.Rows.Count > 0) kontrol1 = true;

                            kontrolcariler.Dispose(); adtkontrolcariler.Dispose();

                            if (!kontrol1)
                            {
                                dahekomutca.CommandText = "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret) values (@kodno,@adi,@bakiye,@ht,@pt,@sfg,@limit,@tel1,@tel2,@mail,@web,@fatunvan,@fatadres,@fatilce,@fatsehir,@fatpk,@fatvd,@fatvn,@bilgi1,@bilgi2,@bilgi3,@bilgi4,@bilgi5,@resim1,@resim2,@resim3,@resim4,@resim5,@cknot,@aktif,@isaret)";
                                dahekomutca.Parameters["@kodno"].Value = dakacariler.Rows[k]["kodno"].ToString();
                                dahekomutca.Parameters["@adi"].Value = dakacariler.Rows[k]["adi"].ToString();
                                // The 's' accounts take their balance from the source only when
                                // checkBoxva_carhessaticibak is ticked. Otherwise they start at 0,
                                // independently of the 'a' accounts' setting.
                                if (checkBoxva_carhessaticibak.Checked == true) dahekomutca.Parameters["@bakiye"].Value = Convert.ToDecimal(dakacariler.Rows[k]["bakiye"]); else dahekomutca.Parameters["@bakiye"].Value = 0;
                                dahekomutca.Parameters["@ht"].Value = dakacariler.Rows[k]["ht"].ToString();
                                dahekomutca.Parameters["@pt"].Value = dakacariler.Rows[k]["pt"].ToString();
                                dahekomutca.Parameters["@sfg"].Value = dakacariler.Rows[k]["sfg"].ToString();
                                if (dakacariler.Rows[k]["limit"].ToString() != "") dahekomutca.Parameters["@limit"].Value = Convert.ToDecimal(dakacariler.Rows[k]["limit"].ToString()); else dahekomutca.Parameters["@limit"].Value = DBNull.Value;
                                dahekomutca.Parameters["@tel1"].Value = dakacariler.Rows[k]["tel1"].ToString();
                                dahekomutca.Parameters["@tel2"].Value = dakacariler.Rows[k]["tel2"].ToString();
                                dahekomutca.Parameters["@mail"].Value = dakacariler.Rows[k]["mail"].ToString();
                                dahekomutca.Parameters["@web"].Value = dakacariler.Rows[k]["web"].ToString();
                                dahekomutca.Parameters["@fatunvan"].Value = dakacariler.Rows[k]["fatunvan"].ToString();
                                dahekomutca.Parameters["@fatadres"].Value = dakacariler.Rows[k]["fatadres"].ToString();
                                dahekomutca.Parameters["@fatilce"].Value = dakacariler.Rows[k]["fatilce"].ToString();
                                dahekomutca.Parameters["@fatsehir"].Value = dakacariler.Rows[k]["fatsehir"].ToString();
                                dahekomutca.Parameters["@fatpk"].Value = dakacariler.Rows[k]["fatpk"].ToString();
                                dahekomutca.Parameters["@fatvd"].Value = dakacariler.Rows[k]["fatvd"].ToString();
                                dahekomutca.Parameters["@fatvn"].Value = dakacariler.Rows[k]["fatvn"].ToString();
                                dahekomutca.Parameters["@bilgi1"].Value = dakacariler.Rows[k]["bilgi1"].ToString();
                                dahekomutca.Parameters["@bilgi2"].Value = dakacariler.Rows[k]["bilgi2"].ToString();
                                dahekomutca.Parameters["@bilgi3"].Value = dakacariler.Rows[k]["bilgi3"].ToString();
                                dahekomutca.Parameters["@bilgi4"].Value = dakacariler.Rows[k]["bilgi4"].ToString();
                                dahekomutca.Parameters["@bilgi5"].Value = dakacariler.Rows[k]["bilgi5"].ToString();
                                dahekomutca.Parameters["@resim1"].Value = dakacariler.Rows[k]["resim1"].ToString();
                                dahekomutca.Parameters["@resim2"].Value = dakacariler.Rows[k]["resim2"].ToString();
                                dahekomutca.Parameters["@resim3"].Value = dakacariler.Rows[k]["resim3"].ToString();
                                dahekomutca.Parameters["@resim4"].Value = dakacariler.Rows[k]["resim4"].ToString();
                                dahekomutca.Parameters["@resim5"].Value = dakacariler.Rows[k]["resim5"].ToString();
                                dahekomutca.Parameters["@cknot"].Value = dakacariler.Rows[k]["cknot"].ToString();
                                dahekomutca.Parameters["@aktif"].Value = dakacariler.Rows[k]["aktif"].ToString();
                                dahekomutca.Parameters["@isaret"].Value = dakacariler.Rows[k]["isaret"].ToString();
                                dahekomutca.Transaction = dahetrancariler;
                                dahekomutca.ExecuteNonQuery();

                                dahekomutca1.CommandText = "SELECT @@IDENTITY";
                                dahekomutca1.Transaction = dahetrancariler; int cariid1 = Convert.ToInt32(dahekomutca1.ExecuteScalar());

                                DataTable dakacariadres = new DataTable();
                                SqlDataAdapter dakaadcariadres = new SqlDataAdapter("select adres from adresler where cariid=@cariid", dakaynak);
                                dakaadcariadres.SelectCommand.Parameters.AddWithValue("@cariid", dakacariler.Rows[k]["id"].ToString());
                                dakaadcariadres.Fill(dakacariadres);
                                if (dakacariadres.Rows.Count > 0)
                                {
                                    for (int t = 0; t < dakacariadres.Rows.Count; t++)
                                    {
                                        dahekomutca2.CommandText = "insert into adresler (adres,cariid) values (@adres,@cariid)";
                                        dahekomutca2.Parameters["@adres"].Value = dakacariadres.Rows[t]["adres"].ToString();
                                        dahekomutca2.Parameters["@cariid"].Value = cariid1.ToString();
                                        dahekomutca2.Transaction = dahetrancariler;
                                        dahekomutca2.ExecuteNonQuery();
                                    }
                                }
                                dakacariadres.Dispose();
                                dakaadcariadres.Dispose();

                                // The same rules apply as for the 'a' accounts: a non-zero carried
                                // balance produces one movement, islem 6 for positive and 7 for
                                // negative, with the absolute amount.
                                if (checkBoxva_carhessaticibak.Checked == true && Convert.ToDecimal(dakacariler.Rows[k]["bakiye"].ToString()) != 0)
                                {
                                    dahekomutca3.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kur,kurislem,aciklama,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kur,@kurislem,@aciklama,@kadi)";
                                    if (Convert.ToDecimal(dakacariler.Rows[k]["bakiye"].ToString()) > 0) dahekomutca3.Parameters["@islem"].Value = 6;
                                    if (Convert.ToDecimal(dakacariler.Rows[k]["bakiye"].ToString()) < 0) dahekomutca3.Parameters["@islem"].Value = 7;
                                    dahekomutca3.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                                    dahekomutca3.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                                    dahekomutca3.Parameters["@yer"].Value = "m";
                                    dahekomutca3.Parameters["@yerkod"].Value = dakacariler.Rows[k]["kodno"].ToString();
                                    dahekomutca3.Parameters["@yeradi"].Value = dakacariler.Rows[k]["adi"].ToString();
                                    dahekomutca3.Parameters["@yerid"].Value = cariid1.ToString();
                                    dahekomutca3.Parameters["@tutar"].Value = Math.Abs(Convert.ToDecimal(dakacariler.Rows[k]["bakiye"]));
                                    dahekomutca3.Parameters["@pt"].Value = dakacariler.Rows[k]["pt"].ToString();
                                    dahekomutca3.Parameters["@kur"].Value = DBNull.Value;
                                    dahekomutca3.Parameters["@kurislem"].Value = "";
                                    dahekomutca3.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                                    dahekomutca3.Parameters["@kadi"].Value = Zalsatia.kullanici;
                                    dahekomutca3.Transaction = dahetrancariler;
                                    dahekomutca3.ExecuteNonQuery();
                                }
                            }

                            Application.DoEvents(); Cursor.Current = Cursors.WaitCursor; progressBar1.Value += 1;
                            label_progbar.Text = "%" + (int)((((double)progressBar1.Value / (double)progressBar1.Maximum) * 100));
                            label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                            if (label_progbar.Text == "%100") { progressBar1.Refresh(); label_progbar.Refresh(); }
                        }

                        // Final commit of the last possible section. After this, every ticked
                        // section is permanent in the target.
                        dahetrancariler.Commit();
                        dahekomutca.Dispose();
                        dahekomutca1.Dispose();
                        dahekomutca2.Dispose();
                        dahekomutca3.Dispose();
                        dahetrancariler.Dispose();
                        dakacariler.Dispose();
                        dakaadcariler.Dispose();
                    }

                    catch (Exception ex)
                    {
                        // Only this section is undone on failure. All three earlier sections, if
                        // they ran, are already committed.
                        groupBox_progbar.Visible = false;
                        Cursor.Current = Cursors.Default;
                        dahekomutca.Dispose();
                        dahekomutca1.Dispose();
                        dahekomutca2.Dispose();
                        dahekomutca3.Dispose();
                        dahetrancariler.Dispose();
                        dahedef.Close();
                        dakacariler.Dispose();
                        dakaadcariler.Dispose();
                        dakaynak.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Reached only when every ticked section committed. The panel is hidden, both
                // connections are closed, and the cursor is restored before the success message.
                groupBox_progbar.Visible = false; groupBox_progbar.Refresh(); dakaynak.Close(); dahedef.Close();
                Cursor.Current = Cursors.Default;
                // The success message is shown only here. Every failure path shows the error
                // message instead and never this one.
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Catches failures outside the per-section try blocks, such as opening a
                    // connection, the section's source Fill, or BeginTransaction. Nothing begun in
                    // a section's try reaches here, because those catches handle their own errors
                    // and return.
                    groupBox_progbar.Visible = false;
                    Cursor.Current = Cursors.Default;
                    dahedef.Close();
                    dakaynak.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // Runs after success, after an inner catch's return, and after this outer
                    // catch, so the next click can always start a new transfer.
                    aktarimSuruyor = false;
                }
            }
        }
    }
}
