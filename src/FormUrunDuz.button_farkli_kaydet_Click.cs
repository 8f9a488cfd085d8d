/*
 * Adds, deletes and activates or deactivates product rows in the urunler table of a LocalDB
 * company database, and handles the product editor's picture, grid and tab events. Each database
 * action opens its own connection, and writes that must go with a log entry run inside one
 * transaction. After each successful change, Guncelle.urun is incremented and copied into
 * guncelle_urun. Closing the big-picture view compares the two to decide whether the list must be
 * re-queried with sorgu. picturemenu records which panel opened the big-picture view, so closing
 * it restores the right panel.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Imaging;

namespace WeldaFen
{
    public partial class FormUrunDuz : Form
    {
        #region "Buton Kayıt Fogrma Kapatma İslemleri"
        /// <summary>
        /// Inserts the form's values as a new product row. Validation runs first, then a
        /// duplicate-code check, then the insert and optional log in one transaction. Last, the
        /// autocomplete collections are reloaded. Any failed check or error ends the click early
        /// with a warning.
        /// </summary>
        private void button_farkli_kaydet_Click(object sender, EventArgs e)
        {
            // Only the first failing check in this else-if chain runs, so one click shows at most
            // one warning and focuses that field. textBox1, textBox2, comboBox1 and textBox3 must
            // be non-empty. textBox3 is also rejected unless numaraSifirVeyaSifirdanBuyuk returns
            // exactly 1. textBox9 and textBox5 to textBox8 are rejected only when a helper returns
            // 2, and emptiness is not checked for them here.
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
            }
            else if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
            }
            else if (comboBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox1.Focus();
            }
            else if (textBox3.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox3.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox3.Text) != 1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox3.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox9.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox9.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox5.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox5.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox5.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox5.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox6.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox6.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox7.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox7.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox8.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox8.Focus();
            }
            else
            {
                // The database file is attached from the data folder under the startup path, using
                // the instance and file names held in Zalsatia. The same connection string is
                // built again in each database handler below.
                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();

                Cursor.Current = Cursors.WaitCursor;

                DataTable table = new DataTable();
                // The product code must not exist yet. If any row matches textBox1, the insert is
                // refused and the connection is closed before the warning is shown.
                SqlDataAdapter adap = new SqlDataAdapter("select kodno from urunler where kodno = @kodno", conn);

                adap.SelectCommand.Parameters.AddWithValue("@kodno", textBox1.Text);
                adap.Fill(table);

                if (table.Rows.Count > 0)
                {
                    table.Dispose();
                    adap.Dispose();

                    conn.Close();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox1.Focus();
                    return;
                }
                else
                {
                    table.Dispose();
                    adap.Dispose();

                    Cursor.Current = Cursors.Default;

                    // The transaction is begun after the duplicate check, so that check runs
                    // outside it.
                    SqlTransaction sqltran = conn.BeginTransaction();
                    SqlCommand cmd = new SqlCommand();

                    try
                    {
                        cmd.Connection = conn;
                        // Every column in this list has a matching parameter below, and the names
                        // must stay in step with the values list.
                        cmd.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif) values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif)";
                        cmd.Parameters.AddWithValue("@kodno", textBox1.Text);
                        cmd.Parameters.AddWithValue("@adi", textBox2.Text);
                        // A new product starts with miktar 0, uretim 0 and aktif 1, whatever the
                        // form shows.
                        cmd.Parameters.AddWithValue("@miktar", 0);
                        cmd.Parameters.AddWithValue("@olcu", comboBox1.Text);
                        cmd.Parameters.AddWithValue("@kdv", Convert.ToDecimal(textBox3.Text));
                        cmd.Parameters.AddWithValue("@barkodno", textBox4.Text);
                        cmd.Parameters.AddWithValue("@grubu", comboBox2.Text);
                        // Empty optional numbers are stored differently. An empty textBox9 becomes
                        // NULL in eumiktar, while an empty price box becomes 0. Non-empty text
                        // goes through gruplandirmayiKaldir before Convert.ToDecimal.
                        if (textBox9.Text != "") cmd.Parameters.AddWithValue("@eumiktar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox9.Text))); else cmd.Parameters.AddWithValue("@eumiktar", DBNull.Value);
                        if (textBox5.Text != "") cmd.Parameters.AddWithValue("@fiyat1", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox5.Text))); else cmd.Parameters.AddWithValue("@fiyat1", 0);
                        if (textBox6.Text != "") cmd.Parameters.AddWithValue("@fiyat2", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox6.Text))); else cmd.Parameters.AddWithValue("@fiyat2", 0);
                        if (textBox7.Text != "") cmd.Parameters.AddWithValue("@fiyat3", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox7.Text))); else cmd.Parameters.AddWithValue("@fiyat3", 0);
                        if (textBox8.Text != "") cmd.Parameters.AddWithValue("@fiyat4", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox8.Text))); else cmd.Parameters.AddWithValue("@fiyat4", 0);
                        cmd.Parameters.AddWithValue("@fiyat1pt", comboBoxpt1.Text);
                        cmd.Parameters.AddWithValue("@fiyat2pt", comboBoxpt2.Text);
                        cmd.Parameters.AddWithValue("@fiyat3pt", comboBoxpt3.Text);
                        cmd.Parameters.AddWithValue("@fiyat4pt", comboBoxpt4.Text);
                        // Each price's tax combo is compared with the localized kdvdahil and
                        // kdvharic captions. The first is stored as d and the second as h, so the
                        // stored code does not depend on the display language.
                        if (comboBoxkd1.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat1kd", "d");
                        if (comboBoxkd1.Text == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat1kd", "h");
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat2kd", "d");
                        if (comboBoxkd2.Text == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat2kd", "h");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat3kd", "d");
                        if (comboBoxkd3.Text == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat3kd", "h");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvdahil")) cmd.Parameters.AddWithValue("@fiyat4kd", "d");
                        if (comboBoxkd4.Text == Zalsatia.dil.Get("Standart", "kdvharic")) cmd.Parameters.AddWithValue("@fiyat4kd", "h");
                        cmd.Parameters.AddWithValue("@ozellik1", comboBox3.Text);
                        cmd.Parameters.AddWithValue("@ozellik2", comboBox4.Text);
                        cmd.Parameters.AddWithValue("@ozellik3", comboBox5.Text);
                        cmd.Parameters.AddWithValue("@ozellik4", comboBox6.Text);
                        cmd.Parameters.AddWithValue("@ozellik5", comboBox7.Text);
                        cmd.Parameters.AddWithValue("@resim1", textBoxp1.Text);
                        cmd.Parameters.AddWithValue("@resim2", textBoxp2.Text);
                        cmd.Parameters.AddWithValue("@resim3", textBoxp3.Text);
                        cmd.Parameters.AddWithValue("@resim4", textBoxp4.Text);
                        cmd.Parameters.AddWithValue("@resim5", textBoxp5.Text);
                        cmd.Parameters.AddWithValue("@uretim", 0);
                        cmd.Parameters.AddWithValue("@aktif", 1);

                        cmd.Transaction = sqltran;
                        cmd.ExecuteNonQuery();

                        // The log entry is written on the same connection and transaction as the
                        // insert, so both are committed together or neither is.
                        if (Ayar.logkaydet) Zalsatia.logKaydet(conn, sqltran, "ut", textBox1.Text + " - " + textBox2.Text);

                        sqltran.Commit();

                        cmd.Dispose();
                        sqltran.Dispose();

                        conn.Close();

                        // Example: if Guncelle.urun is 4, it becomes 5 and guncelle_urun is set to
                        // 5. This form is then counted as current, and later comparisons only
                        // trigger a refresh when another change moves the counter again.
                        Guncelle.urun++;
                        guncelle_urun = Guncelle.urun;
                    }
                    catch (Exception hata)
                    {
                        // The transaction is disposed without Commit, so the insert and log entry
                        // are rolled back before the error text is shown.
                        cmd.Dispose();
                        sqltran.Dispose();

                        conn.Close();

                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    // The combo texts are kept aside because the collections are reloaded next,
                    // and they are written back afterwards. This leaves the values just saved in
                    // the boxes whatever the reload does to their text.
                    string x = comboBox1.Text;
                    string x1 = comboBox2.Text;
                    string x2 = comboBox3.Text;
                    string x3 = comboBox4.Text;
                    string x4 = comboBox5.Text;
                    string x5 = comboBox6.Text;
                    string x6 = comboBox7.Text;

                    // Each of these controls is reloaded from its column in urunler so the new
                    // product's values are offered from now on.
                    Zalsatia.collectionYukle(textBox1, "urunler", "kodno");
                    Zalsatia.collectionYukle(textBox2, "urunler", "adi");
                    Zalsatia.collectionYukle(comboBox1, "urunler", "olcu");
                    Zalsatia.collectionYukle(textBox4, "urunler", "barkodno");
                    Zalsatia.collectionYukle(comboBox2, "urunler", "grubu");
                    Zalsatia.collectionYukle(comboBox3, "urunler", "ozellik1");
                    Zalsatia.collectionYukle(comboBox4, "urunler", "ozellik2");
                    Zalsatia.collectionYukle(comboBox5, "urunler", "ozellik3");
                    Zalsatia.collectionYukle(comboBox6, "urunler", "ozellik4");
                    Zalsatia.collectionYukle(comboBox7, "urunler", "ozellik5");

                    // The skin is removed and applied again on groupBox3's window handle after its
                    // controls were reloaded.
                    MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
                    MdiForm.skinFramework.ApplyWindow(groupBox3.Handle.ToInt32());

                    comboBox1.Text = x;
                    comboBox2.Text = x1;
                    comboBox3.Text = x2;
                    comboBox4.Text = x3;
                    comboBox5.Text = x4;
                    comboBox6.Text = x5;
                    comboBox7.Text = x6;

                    Cursor.Current = Cursors.Default;

                    // Set only on the success path, after the insert has been committed.
                    cikarkensorguyap = true;

                    MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    textBox1.Focus();
                }
            }
        }


        #endregion

        #region "Buton Siil İslemleri"
        /// <summary>
        /// Deletes the product in the grid's selected row. The id is first looked up in
        /// hareketdetay and then in uretimler, and any match refuses the deletion with a warning.
        /// Only when both lookups are empty and the user confirms is the row deleted.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();

            DataTable table = new DataTable();
            // The row id is read from the grid's "id" column at the current row. The same cell is
            // read again for each query and for the delete.
            SqlDataAdapter adap = new SqlDataAdapter("select urunid from hareketdetay where urunid = @id", conn);

            adap.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"]);
            adap.Fill(table);

            if (table.Rows.Count > 0)
            {
                table.Dispose();
                adap.Dispose();

                conn.Close();

                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormUrunDuz", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DataTable table1 = new DataTable();
                SqlDataAdapter adap1 = new SqlDataAdapter("select kulurunid from uretimler where kulurunid = @id", conn);

                adap1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                adap1.Fill(table1);

                if (table1.Rows.Count > 0)
                {
                    table1.Dispose();
                    adap1.Dispose();

                    conn.Close();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormUrunDuz", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    table.Dispose();
                    table1.Dispose();
                    adap.Dispose();
                    adap1.Dispose();

                    // The connection is closed before the confirmation dialog, so it is not held
                    // open while the user answers, and it is reopened only on Yes.
                    conn.Close();

                    Cursor.Current = Cursors.Default;

                    // The second button, No, is the default, so pressing Enter does not delete.
                    DialogResult sec = MessageBox.Show(Zalsatia.dil.Get("FormUrunDuz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (sec == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        conn.Open();

                        SqlTransaction sqltran = conn.BeginTransaction();
                        SqlCommand cmd = new SqlCommand();

                        try
                        {
                            cmd.Connection =conn;
                            cmd.CommandText = "delete from urunler where id = @id";
                            cmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"]);

                            cmd.Transaction = sqltran;
                            cmd.ExecuteNonQuery();

                            // The code and name for the log are read from the grid row before
                            // sorgu refreshes the grid, so they still describe the deleted
                            // product.
                            if (Ayar.logkaydet) Zalsatia.logKaydet(conn, sqltran, "us", c1FlexGrids1[c1FlexGrids1.Row, "kodno"] + " - " + c1FlexGrids1[c1FlexGrids1.Row, "adi"]);

                            sqltran.Commit();

                            cmd.Dispose();
                            sqltran.Dispose();

                            conn.Close();

                            Guncelle.urun++;
                            guncelle_urun = Guncelle.urun;
                        }
                        catch (Exception hata)
                        {
                            cmd.Dispose();
                            // Disposing the uncommitted transaction rolls back the delete and the
                            // log entry together.
                            sqltran.Dispose();

                            conn.Close();

                            Cursor.Current = Cursors.Default;

                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // The grid is re-queried only after a successful delete.
                        sorgu();

                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            
        }
        #endregion

        #region "ComboBox İslemleri"
        /// <summary>
        /// Every selected-value change of comboBoxs7 re-runs the list query.
        /// </summary>
        private void comboBoxs7_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }
        #endregion

        #region "Büyük Resim Kapat Sol ve Sağ Menünün Durmumunu Veriyor"
        /// <summary>
        /// Closes the big-picture view and shows the panel it was opened from: groupBoxs1 when
        /// picturemenu is 1, or groupBox3 when it is 2.
        /// </summary>
        private void button_buyres_mencik_Click(object sender, EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;

            if (picturemenu == 1)
            {
                // Example: guncelle_urun is 5 but Guncelle.urun is now 6 because of a change made
                // elsewhere. The list is re-queried and guncelle_urun becomes 6, so closing the
                // view again without further changes skips the query.
                if (guncelle_urun != Guncelle.urun)

                {
                    sorgu();
                    guncelle_urun = Guncelle.urun;
                    
                    
                }

                groupBoxs1.Visible = true;
            }

            if (picturemenu == 2) groupBox3.Visible = true;
        }
        #endregion

        #region "Buton Aktif Pasif İslemleri"
        /// <summary>
        /// Sets the selected product's aktif value to 1 or 0, chosen by comparing the button
        /// caption with the two localized captions.
        /// </summary>
        private void button_aktifpasif_Click(object sender, EventArgs e)
        {
            string mesaj = "";
            string aktifpasif = "";

            // The two captions give the confirmation message and the value. The aktif caption
            // gives message mesaj2 and value 1, and the pasif caption gives mesaj3 and value 0.
            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif_aktif"))
            {
                mesaj = Zalsatia.dil.Get("FormUrunDuz", "mesaj2");
                aktifpasif = "1";
            }

            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormUrunDuz_Obje", "button_aktifpasif_pasif"))
            {
                mesaj = Zalsatia.dil.Get("FormUrunDuz", "mesaj3");
                aktifpasif = "0";
            }

            DialogResult sec = MessageBox.Show(mesaj, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (sec == DialogResult.Yes)
            {
                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();

                SqlCommand cmd = new SqlCommand();

                try
                {
                    cmd.Connection = conn;
                    // The aktif value is built into the SQL text from the fixed strings set above,
                    // while the row id is passed as a parameter. This update runs without a
                    // transaction or log entry.
                    cmd.CommandText = "update urunler set aktif = " + aktifpasif + " where id = @id";
                    cmd.Parameters.AddWithValue("@id", c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                    cmd.ExecuteNonQuery();

                    cmd.Dispose();

                    conn.Close();

                    // Increments the shared counter and brings this form's copy up to date, as the
                    // insert and delete do.
                    Guncelle.urun++;
                    guncelle_urun = Guncelle.urun;
                }
                catch (Exception hata)
                {
                    cmd.Dispose();

                    conn.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The list is refreshed only when the update succeeded, because the catch block
                // returns first.
                sorgu();
            }
        }
        #endregion

        #region "TexBoxLeave"
        /// <summary>
        /// When focus leaves, the product name is replaced by the result of chr1013Kaldir, so the
        /// text validated and inserted on save is the processed one.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.Text = Zalsatia.chr1013Kaldir(textBox2.Text);
        }

        #endregion

        #region "Stok miktarına Sadece sayı girilmesini yapıyor"
        /// <summary>
        /// Both helpers receive the same key event, sadeceSayiOndalik first and then
        /// sonrakiKontrolKeyPress with this form. Any change the first makes to e, such as Handled,
        /// is already set when the second runs.
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        #endregion

        #region "Büyük Resim Doublicklick"
        /// <summary>
        /// Opens the big-picture view at tab 0 only when this thumbnail holds an image. picturemenu
        /// is set to 2 so that closing the view shows groupBox3 again.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if(pictureBox1.Image!=null)
            {
                picturemenu = 2;
                // All five picture paths are passed to buyukResim on every call, and only the tab
                // index changes between the five handlers (0 to 4).
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox2.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox3.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox4.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        private void pictureBox5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox5.Image != null)
            {
                picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox3.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
        #endregion

        #region "TabControl Fonksiyonlar"
        /// <summary>
        /// Every tab change recomputes the state of the photo buttons with fotoKaldirButonDurum.
        /// </summary>
        private void axTabControl1_SelectedChanged(object sender, AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEvent e)
        {
            fotoKaldirButonDurum();
        }
        #endregion

        #region "C1Flex Grid Fonksiyonlar"
        /// <summary>
        /// Column widths are written under the key c_c_urun after each resize.
        /// </summary>
        private void c1FlexGrids1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_urun");
        }
        #endregion


    }
}
