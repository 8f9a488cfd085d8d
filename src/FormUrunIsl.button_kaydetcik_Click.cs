/*
 * Lets the user delete or edit a stored stock movement row from hareketdetay, shown in
 * c1FlexGridhars1, while keeping the product quantities in urunler consistent with it. Deleting
 * reads the row's stored urunid, depoid and miktar, reverses their effect on the total miktar
 * column and on the per-warehouse column, then deletes the row, all inside one transaction.
 * Editing takes two clicks: button_hare_duzenle_Click copies the selected row into the entry
 * fields and shows button_kaydetcik, whose handler reverses and deletes the old row the same way,
 * applies the new quantity and inserts a replacement row with recomputed prices. Both write paths
 * raise Guncelle.urun, copy it into guncelle_urun and set cikarkensorguyap before refreshing the
 * list with sorguhar. The last three handlers shrink, enlarge and size the columns of the
 * c1FlexGridt2 summary grid on mouse leave and enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using C1.Win.C1FlexGrid;

namespace WeldaFen
{
	public partial class FormUrunIsl : Form
	{
        /// <summary>
        /// Removes the movement in the current row of c1FlexGridhars1 and undoes its effect on
        /// urunler.
        /// </summary>
        void button_hare_sil_Click(object sender, EventArgs e)
        {
            // Permission slot 43 must be set, or the handler warns and stops.
            if (!Zalsatia.kullaniciyetki[43])
            { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // Button2 (No) is the default, so pressing Enter on the prompt does not delete.
            DialogResult cevap = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cevap == DialogResult.No) return;

            Cursor.Current = Cursors.WaitCursor;

            // A new connection is opened on every click, attaching the company file from the data
            // folder under the startup path to the LocalDB instance.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            // The stored quantity, product and warehouse are read from the database rather than
            // taken from the grid, so the reversal undoes exactly what was applied.
            da = new SqlDataAdapter("select urunid,depoid,miktar from hareketdetay where id = @id", baglan);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(dt);

            // Picks the reversing sign: a row shown as devirgirdi had added stock, so it is now
            // subtracted ("-"), and a devirçıktı row had removed stock, so it is added back ("+").
            string arti = "";

            if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi"))
            {
                arti = "-";
            }
            if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
            {
                arti = "+";
            }

            // All three statements share one transaction, so if any of them fails none of the
            // stock changes or the deletion is committed.
            SqlTransaction transaction = baglan.BeginTransaction();
            SqlCommand command = new SqlCommand();
            SqlCommand command2 = new SqlCommand();
            SqlCommand command3 = new SqlCommand();

            try
            {
                command.Connection = baglan;
                command.CommandText = "update urunler set miktar = miktar " + arti + " @miktar where id = @urunid";
                // If the select found no row, dt.Rows[0] throws here and control goes to the catch
                // block.
                command.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                command.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                command.Transaction = transaction;
                command.ExecuteNonQuery();

                string depoid = "";
                // Warehouse 0 maps to the anadepo column, and any other id N maps to a column
                // named depoN. For example, depoid 3 with arti "-" builds "update urunler set
                // depo3=depo3- @miktar where id = @urunid".
                if (Convert.ToInt32(dt.Rows[0]["depoid"].ToString()) == 0) depoid = "anadepo";
                else depoid = "depo" + dt.Rows[0]["depoid"].ToString();
                command2.Connection = baglan;
                command2.CommandText = "update urunler set " + depoid + "=" + depoid + arti + " @miktar where id = @urunid";
                command2.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                command2.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                command2.Transaction = transaction;
                command2.ExecuteNonQuery();

                command3.Connection = baglan;
                // The movement row is deleted only after both quantity columns have been adjusted,
                // within the same transaction.
                command3.CommandText = "delete from hareketdetay where id = @id";
                command3.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
                command3.Transaction = transaction;
                command3.ExecuteNonQuery();

                transaction.Commit();

                dt.Dispose();
                da.Dispose();
                command.Dispose();
                command2.Dispose();
                command3.Dispose();
                transaction.Dispose();

                baglan.Close();
                Cursor.Current = Cursors.Default;

                // The shared counter is raised and this form keeps a copy of the new value,
                // marking that product data changed.
                Guncelle.urun++;
                guncelle_urun = Guncelle.urun;
            }
            catch (Exception hata)
            {
                // The transaction is disposed here without a commit, so none of the statements
                // already run are kept.
                dt.Dispose();
                da.Dispose();
                command.Dispose();
                command2.Dispose();
                command3.Dispose();
                transaction.Dispose();

                baglan.Close();
                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reached only on success, because the catch block returns. The movement list is then
            // requeried.
            cikarkensorguyap = true;
            sorguhar();
        }
							
		/// <summary>
		/// Prepares the entry panel to edit the selected movement. The actual save happens in
		/// button_kaydetcik_Click.
		/// </summary>
		void button_hare_duzenle_Click(object sender, EventArgs e)
        {
            // Permission slot 44 guards editing.
            if (!Zalsatia.kullaniciyetki[44])
            { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            Cursor.Current = Cursors.WaitCursor;
			menu_deg = 2;
			// This is false while the edit panel is open, and the save handler sets it back to
			// true after a successful save.
			cikarkensorguyap = false;
			
			textBox_kodno.Text = c1FlexGrids1[c1FlexGrids1.Row,"kodno"].ToString();
			textBox_urunadi.Text = c1FlexGrids1[c1FlexGrids1.Row,"adi"].ToString();
			
			Zalsatia.collectionYukle(comboBox_aciklama,"hareketdetay","aciklama");
			MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
			MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
			
			// Maps the stored devir labels back to the girdi or çıktı choices that the save
			// handler tests to pick its sign and permission.
			if (c1FlexGridhars1[c1FlexGridhars1.Row,"islem"].ToString() == Zalsatia.dil.Get("Standart","devirgirdi")) comboBox_islem.Text = Zalsatia.dil.Get("Standart","girdi");
			if (c1FlexGridhars1[c1FlexGridhars1.Row,"islem"].ToString() == Zalsatia.dil.Get("Standart","devirçıktı")) comboBox_islem.Text = Zalsatia.dil.Get("Standart","çıktı");
			textBox_miktar.Text = c1FlexGridhars1[c1FlexGridhars1.Row,"miktar"].ToString();
			textBox_birimfiyat.Text = c1FlexGridhars1[c1FlexGridhars1.Row,"birimfiyat1"].ToString();Zalsatia.textLeavePara(textBox_birimfiyat);
			comboBox_birimfiyat_pt.Text = c1FlexGridhars1[c1FlexGridhars1.Row,"pt"].ToString();
			// Price entry always starts in kdvharic mode, matching the birimfiyat1 value loaded
			// just above, which the save treats as the kdvharic price in that mode.
			comboBox_birimfiyat_kd.Text = Zalsatia.dil.Get("Standart","kdvharic");
			comboBox_depo.Text = c1FlexGridhars1[c1FlexGridhars1.Row,"depo"].ToString();
			// The date round-trips through the grid cell's string form.
			dateTimePicker1.Value = Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row,"tarih"].ToString());
			comboBox_aciklama.Text = c1FlexGridhars1[c1FlexGridhars1.Row,"aciklama"].ToString();
			
			// Swaps the normal save button for the edit-save button and hides the movement list so
			// only the entry panel is visible.
			button_kaydet.Visible = false;
			button_kaydetcik.Visible = true;
			
			groupBoxhars1.Visible = false;
			groupBox1.Visible = true;
			
			textBox_kodno.Focus();
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Saves an edited movement. It checks permission and input, then replaces the old row
		/// inside one transaction.
		/// </summary>
		void button_kaydetcik_Click(object sender, EventArgs e)
		{
			// Permission slot 79 is needed for girdi and slot 80 for çıktı. Any other operation
			// text skips both checks.
			if (comboBox_islem.Text == Zalsatia.dil.Get("Standart","girdi"))
			{
				if(!Zalsatia.kullaniciyetki[79])
				{ 
					MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj30"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			if (comboBox_islem.Text == Zalsatia.dil.Get("Standart","çıktı"))
			{
				if(!Zalsatia.kullaniciyetki[80])
				{ 
					MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj30"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
			}
			
            // Only the first failing check shows its message and moves focus to its field. The
            // save runs only when every check passes. Quantity and unit price go through the same
            // checks except the last one, which calls a different routine for each.
            if (textBox_miktar.Text == "")
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj5"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_miktar.Focus(); }
            else if (Zalsatia.numaraKontrol(textBox_miktar.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj1"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_miktar.Focus(); }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_miktar.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj2"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_miktar.Focus(); }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_miktar.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj1"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_miktar.Focus(); }
            else if (textBox_birimfiyat.Text == "")
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj8"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_birimfiyat.Focus(); }
            else if (Zalsatia.numaraKontrol(textBox_birimfiyat.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj1"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_birimfiyat.Focus(); }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_birimfiyat.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj2"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_birimfiyat.Focus(); }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_birimfiyat.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj1"),Zalsatia.programadi,MessageBoxButtons.OK,MessageBoxIcon.Warning); textBox_birimfiyat.Focus(); }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter();
                // Reads the old row's stored values so they can be reversed, the same way the
                // delete handler does.
                da = new SqlDataAdapter("select urunid,depoid,miktar from hareketdetay where id = @id", baglan);
                da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
                da.Fill(dt);

                string arti = "";
                
                //nolu kayıdın eski değerlerinde urunler tablosundaki miktarları geri alır.
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirgirdi"))
                {
                    arti = "-";
                }
                if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "devirçıktı"))
                {
                    arti = "+";
                }

                // Reversal, deletion, the new stock change and the insert all share this
                // transaction, so a failure anywhere leaves the old row and the old quantities
                // untouched.
                SqlTransaction transaction = baglan.BeginTransaction();
                SqlCommand command = new SqlCommand();
                SqlCommand command2 = new SqlCommand();
                SqlCommand command3 = new SqlCommand();
                SqlCommand command4 = new SqlCommand();
                SqlCommand command5 = new SqlCommand();
                SqlCommand command6 = new SqlCommand();

                try
                {
                    command.Connection = baglan;
                    command.CommandText = "update urunler set miktar = miktar " + arti + " @miktar where id = @urunid";
                    command.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                    command.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                    string depoid = "";
                    if (Convert.ToInt32(dt.Rows[0]["depoid"].ToString()) == 0) depoid = "anadepo";
                    else depoid = "depo" + dt.Rows[0]["depoid"].ToString();
                    command2.Connection = baglan;
                    command2.CommandText = "update urunler set " + depoid + "=" + depoid + arti + " @miktar where id = @urunid";
                    command2.Parameters.AddWithValue("@miktar", Convert.ToDecimal(dt.Rows[0]["miktar"].ToString()));
                    command2.Parameters.AddWithValue("@urunid", Convert.ToInt32(dt.Rows[0]["urunid"].ToString()));
                    command2.Transaction = transaction;
                    command2.ExecuteNonQuery();
                    command3.Connection = baglan;
                    command3.CommandText = "delete from hareketdetay where id = @id";
                    command3.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
                    command3.Transaction = transaction;
                    command3.ExecuteNonQuery();

                    //Düzenlenen kaydın yeni değerlerini hesaplayıp uygun yerlere kaydediyor.
                    string art = "";
                    // The sign now follows the new operation: girdi adds and çıktı subtracts, the
                    // opposite of the reversal mapping above.
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) art = "+";
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) art = "-";
                    command4.Connection = baglan;
                    command4.CommandText = "update urunler set miktar = miktar " + art + " @miktar where id = @urunid";
                    command4.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_miktar.Text));
                    // The new values target the product selected in c1FlexGrids1, not the urunid
                    // stored in the old row.
                    command4.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    command4.Transaction = transaction;
                    command4.ExecuteNonQuery();
                    int depoid2 = 0;
                    depoid2 = Zalsatia.depoIdGetir(comboBox_depo.Text);
                    // An unresolvable warehouse name is turned into an exception so that the catch
                    // block abandons the whole transaction, including the reversal already
                    // executed.
                    if (depoid2 == -1)
                    {
                        Exception hata = new Exception("Depo Id Alınamadı!");
                        throw hata;
                    }
                    string depoid3 = "";
                    // Uses the same column naming as the reversal: 0 maps to anadepo, N maps to
                    // depoN.
                    if (depoid2 == 0) depoid3 = "anadepo";
                    else depoid3 = "depo" + depoid2.ToString();
                    command5.Connection = baglan;
                    command5.CommandText = "update urunler set " + depoid3 + "=" + depoid3 + art + " @miktar where id = @urunid";
                    command5.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_miktar.Text));
                    command5.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    command5.Transaction = transaction;
                    command5.ExecuteNonQuery();
                    // The two branches below derive the exclusive and inclusive unit prices and
                    // totals from whichever one was entered. If the mode text matches neither
                    // branch, all of them stay 0 and hesapyontem stays 0.
                    decimal birimfiyat1, birimfiyat2, birimfiyat3, kdvx, kdvy, toplamkdvharic, toplamkdvli;
                    int hesapyontem;
                    decimal miktar;

                    birimfiyat1 = 0; birimfiyat2 = 0; birimfiyat3 = 0; toplamkdvharic = 0; toplamkdvli = 0;
                    hesapyontem = 0;
                    miktar = Convert.ToDecimal(textBox_miktar.Text);

                    // Entered price is kdvharic. For example, price 10, quantity 3 and kdv 18 give
                    // toplamkdvharic 30.00, kdvy 30/100*18 = 5.40, toplamkdvli 35.40 and
                    // birimfiyat2 35.40/3 = 11.80, rounded to Ayar.paraOndalikBasamak places.
                    if (comboBox_birimfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        birimfiyat1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_birimfiyat.Text));
                        kdvx = Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "kdv"].ToString());
                        toplamkdvharic = Math.Round(birimfiyat1 * miktar,2,MidpointRounding.AwayFromZero);
                        kdvy = Math.Round((toplamkdvharic / 100) * kdvx,2,MidpointRounding.AwayFromZero);
                        toplamkdvli = toplamkdvharic + kdvy;
                        birimfiyat2 = Math.Round(toplamkdvli / miktar,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
                        hesapyontem = 1;
                    }
                    // Entered price is kdvdahil. For example, price 11.80, quantity 3 and kdv 18
                    // give toplamkdvli 35.40 and birimfiyat2 11.80; the divisor becomes 1.18, so
                    // toplamkdvharic is 30.00 and birimfiyat1 is 10.00.
                    if (comboBox_birimfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        toplamkdvli = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_birimfiyat.Text)) * Math.Abs(miktar),2,MidpointRounding.AwayFromZero);
                        birimfiyat2 = Math.Round(toplamkdvli / miktar,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
                        decimal kdvx1 = Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "kdv"].ToString());
                        kdvx1 = (kdvx1 / 100) + 1;
                        toplamkdvharic = Math.Round(toplamkdvli / kdvx1,2,MidpointRounding.AwayFromZero);
                        birimfiyat1 = Math.Round(toplamkdvharic / miktar,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
                        hesapyontem = 2;
                    }

                    command6.Connection = baglan;
                    command6.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hesapyontem,aciklama) values (@islem,@tarih,@urunid,@depoid,@miktar,@kdv,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hesapyontem,@aciklama)";
                    // The operation is stored as 6 for girdi and 7 for çıktı. If neither matches,
                    // no @islem parameter is added, so the insert throws and goes to the catch.
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) command6.Parameters.AddWithValue("@islem", 6);
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) command6.Parameters.AddWithValue("@islem", 7);
                    // Formatting the picker value as a short date and parsing it back drops the
                    // time part, so only the date is stored.
                    command6.Parameters.AddWithValue("@tarih", Convert.ToDateTime(Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString())));
                    command6.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    command6.Parameters.AddWithValue("@depoid", depoid2);
                    command6.Parameters.AddWithValue("@miktar", miktar);
                    command6.Parameters.AddWithValue("@kdv", Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "kdv"].ToString()));
                    command6.Parameters.AddWithValue("@birimfiyat1",birimfiyat1);
                    command6.Parameters.AddWithValue("@birimfiyat2",birimfiyat2);
                    // The @birimfiyat3 parameter receives birimfiyat1's value. The local
                    // birimfiyat3 is used only for @birimfiyatkz below.
                    command6.Parameters.AddWithValue("@birimfiyat3",birimfiyat1);
                    // A converted price is stored only when the entry currency differs from the
                    // product's fiyat2pt currency.
                    if (comboBox_birimfiyat_pt.Text != c1FlexGrids1[c1FlexGrids1.Row, "fiyat2pt"].ToString())
                    {
                        // The converted price is rounded to at least 4 decimal places even when
                        // the money setting is lower.
                        byte paraOndalikBasamak = Ayar.paraOndalikBasamak;
                        if (paraOndalikBasamak < 4) paraOndalikBasamak = 4;
                        // kurDegeriAl is given the two currency codes joined together, and its
                        // results are read back from kurIsareti and kurDegeri. For example, rate
                        // 1.1 with "*" turns birimfiyat1 10 into 11.0000, while "/" divides
                        // instead. Any other sign leaves birimfiyat3 at 0.
                        Zalsatia.kurDegeriAl(comboBox_birimfiyat_pt.Text + c1FlexGrids1[c1FlexGrids1.Row, "fiyat2pt"].ToString());//Kambiyo A'dan B'ye eurusd
                        if (Zalsatia.kurIsareti == "*") birimfiyat3 = Math.Round(birimfiyat1 * Zalsatia.kurDegeri,paraOndalikBasamak,MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") birimfiyat3 = Math.Round(birimfiyat1 / Zalsatia.kurDegeri,paraOndalikBasamak,MidpointRounding.AwayFromZero);
                        command6.Parameters.AddWithValue("@birimfiyatkz", birimfiyat3);
                    }
                    else
                    {
                        // When the currencies match, the converted price column is stored as NULL.
                        command6.Parameters.AddWithValue("@birimfiyatkz", DBNull.Value);
                    }
                    // toplamtutar stores the kdv-inclusive total from whichever branch ran.
                    command6.Parameters.AddWithValue("@toplamtutar", toplamkdvli);
                    command6.Parameters.AddWithValue("@pt", comboBox_birimfiyat_pt.Text);
                    command6.Parameters.AddWithValue("@hesapyontem", hesapyontem);
                    command6.Parameters.AddWithValue("@aciklama", comboBox_aciklama.Text);
                    command6.Transaction = transaction;
                    command6.ExecuteNonQuery();

                    transaction.Commit();

                    dt.Dispose();
                    da.Dispose();
                    command.Dispose();
                    command2.Dispose();
                    command3.Dispose();
                    command4.Dispose();
                    command5.Dispose();
                    command6.Dispose();
                    transaction.Dispose();

                    baglan.Close();
                    Cursor.Current = Cursors.Default;

                    Guncelle.urun++;
                    guncelle_urun = Guncelle.urun;
                }
                catch (Exception hata)
                {
                    dt.Dispose();
                    da.Dispose();
                    command.Dispose();
                    command2.Dispose();
                    command3.Dispose();
                    command4.Dispose();
                    command5.Dispose();
                    command6.Dispose();
                    transaction.Dispose();

                    baglan.Close();
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // After a successful save the list is requeried and the entry panel is closed
                // through the menu-exit handler.
                cikarkensorguyap = true;
                sorguhar();
                button_menuden_cik_Click(sender, e);
            }
		}
		
		/// <summary>
		/// Stores the column widths under the key c_c_t_urun2 whenever a column is resized.
		/// </summary>
		void c1FlexGridt2_AfterResizeColumn(object sender, RowColEventArgs e)
		{
			Zalsatia.gridsutunolcuyaz(c1FlexGridt2,"c_c_t_urun2");
		}
		/// <summary>
		/// Collapses the summary grid to a 128 by 115 thumbnail placed relative to the form's right
		/// and bottom edges. It caps row height at 15, narrows the columns and shrinks the header
		/// font to 5.
		/// </summary>
		void c1FlexGridt2_MouseLeave(object sender, EventArgs e)
		{
			c1FlexGridt2.Width = 128;c1FlexGridt2.Height = 115;c1FlexGridt2.Left = this.Width - 177;c1FlexGridt2.Top = this.Height - 187;
			c1FlexGridt2.Rows.MaxSize = 15;
			c1FlexGridt2.Cols["toplam"].Width = 50;c1FlexGridt2.Cols["miktar"].Width = 50;c1FlexGridt2.Cols["olcu"].Width = 15;
			c1FlexGridt2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif",5);c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

			// Row 0 is the header, so the small style is applied only to data rows, and only when
			// at least one data row exists.
			if (c1FlexGridt2.Rows.Count > 1) {CellRange rng = c1FlexGridt2.GetCellRange(1,0,c1FlexGridt2.Rows.Count - 1,c1FlexGridt2.Cols.Count - 1);rng.Style = c1FlexGridt2.Styles["punto5"];}
		}		
		/// <summary>
		/// Expands the grid to 270 by 210 and brings it in front of overlapping controls. Setting
		/// Rows.MaxSize to 0 lifts the row height cap set on leave.
		/// </summary>
		void c1FlexGridt2_MouseEnter(object sender, EventArgs e)
		{
			c1FlexGridt2.BringToFront();c1FlexGridt2.Width = 270;c1FlexGridt2.Height = 210;c1FlexGridt2.Left = this.Width - 319;c1FlexGridt2.Top = this.Height - 282;
			c1FlexGridt2.Rows.MaxSize = 0;
			c1FlexGridt2.Cols["toplam"].Width = 110;c1FlexGridt2.Cols["miktar"].Width = 100;c1FlexGridt2.Cols["olcu"].Width = 15;
			c1FlexGridt2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif",8);c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

			if (c1FlexGridt2.Rows.Count > 1) {CellRange rng = c1FlexGridt2.GetCellRange(1,0,c1FlexGridt2.Rows.Count - 1,c1FlexGridt2.Cols.Count - 1);rng.Style = c1FlexGridt2.Styles["punto9"];}
			
			// Called last, so whatever it applies to the columns comes after the hard-coded widths
			// above.
			Zalsatia.gridsutunolcuoku(c1FlexGridt2,"c_c_t_urun2");
		}
	}
}
