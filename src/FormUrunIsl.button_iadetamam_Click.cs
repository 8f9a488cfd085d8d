/*
 * Handlers for returning retail sale lines of a product. button_periade_Click swaps the product
 * grid for a grid of that product's movement lines. Choosing a line enables button_iadeal_Click,
 * which reads the line's unit price and opens the return panel. button_iadetamam_Click checks the
 * input and then runs one transaction. It adds the quantity back to stock, shrinks or deletes the
 * sale line, lowers the parent movement total and deletes that parent once it has no sale lines
 * left; a refund also debits a cash, card or bank account and records an islem 4 movement.
 * cikarkensorguyap, guncelle_urun and the shared Guncelle counters decide whether leaving the
 * movement panel re-queries the product list.
 */
#region Using directives

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Xml;
using System.Net.Http; //System.Net.Http.Formatting.dll eklemek gerekiyor.
using System.Net.Http.Formatting; //System.Net.Http.Formatting.dll eklemek gerekiyor.
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Management;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Windows.Forms;
#endregion

namespace WeldaFen
{
	public partial class FormUrunIsl : Form
	{
		private void c1FlexGridhars2_AfterResizeColumn(object sender, RowColEventArgs e)
		{
			Zalsatia.gridsutunolcuyaz(c1FlexGridhars2, "c_c_urunhar2");
		}

		private void c1FlexGridhars2_MouseHover(object sender, EventArgs e)
		{
			Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
		}

		/// <summary>
		/// Keeps the return button in step with the selected movement line, but only while the grid
		/// itself is the active control, so selection changes raised while focus is elsewhere leave
		/// the button as it is.
		/// </summary>
		private void c1FlexGridhars2_SelChange(object sender, EventArgs e)
		{
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGridhars2")
				return;
			try
			{
				// Row 0 is the grid's header row and a negative Row means nothing is selected, so
				// only data rows (Row 1 and up) enable returning.
				if (c1FlexGridhars2.Row > 0)
				{
					button_iadeal.Enabled = true;
				}
				else
				{
					button_iadeal.Enabled = false;
				}
			}
			catch
			{
				button_iadeal.Enabled = false;
			}
		}

		/// <summary>
		/// Opens the return panel for the selected movement line. It fetches that line's
		/// birimfiyat2 into perakendeIadeBirimFiyat for the form's other handlers, resets the
		/// description and refund amount, and sets the refund to yes and the place to cash. It also
		/// locks the grid panel so the selected row cannot change while the panel is open.
		/// </summary>
		private void button_iadeal_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			SqlConnection myConnection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
			myConnection.Open();

			DataTable myTable = new DataTable();
			SqlDataAdapter myCommand = new SqlDataAdapter("select birimfiyat2 from hareketdetay where id = @id", myConnection);
			// The id comes from the grid's hidden "id" column; if no hareketdetay row has that id,
			// Rows[0] throws.
			myCommand.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars2[c1FlexGridhars2.Row, "id"].ToString());
			myCommand.Fill(myTable);
			perakendeIadeBirimFiyat = Convert.ToDecimal(myTable.Rows[0]["birimfiyat2"]);
			myTable.Dispose();
			myCommand.Dispose();
			myConnection.Close();

			comboBox_iadeaciklama.Text = "";
			textBox_iadetutar.Text = "";
			// Fills the description list from existing hareket descriptions whose islem is 4 or 5.
			Zalsatia.collectionYukleSartli(comboBox_iadeaciklama, "hareket", "aciklama", "(islem = 4 or islem = 5)");
			comboBox_iadeparaver.Text = Zalsatia.dil.Get("Standart", "evet");
			comboBox_iadeparayer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");

			groupBoxhars2.Enabled = false;
			groupBox2.Visible = true;
			groupBox2.BringToFront();
			// Shows the sale line's pt beside the refund amount;
			// comboBox_iadeparaver_SelectedValueChanged uses the same pt to filter the accounts on
			// offer.
			label_iadetutarpt.Text = c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString();
			// Proposes returning the whole line quantity, which is the largest amount
			// button_iadetamam_Click accepts.
			textBox_iademiktar.Text = c1FlexGridhars2[c1FlexGridhars2.Row, "miktar"].ToString();
			// Assigning Text the same value it already held raises no TextChanged, so the handler
			// is called directly to make sure it runs once for the prefilled quantity.
			textBox_iademiktar_TextChanged(sender, e);
			textBox_iademiktar.Focus();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Leaves the movement panel for the product list. If guncelle_urun no longer equals the
		/// shared Guncelle.urun counter, products changed since the form last synced, so a re-query
		/// is forced and the counter is re-synced. A completed return sets cikarkensorguyap
		/// directly, which also triggers sorgu().
		/// </summary>
		private void button_iade_menudencik_Click(object sender, EventArgs e)
		{
			if (!(guncelle_urun == Guncelle.urun))
			{
				cikarkensorguyap = true;	//3 Git Düğmesinde iade ettiğimiz ürünün durumu geri geldiğinde urun'ün stoğu düştüğü için rengini değiştirmesini sağlıyoruz.
				guncelle_urun = Guncelle.urun;
			}			
			if (cikarkensorguyap) sorgu();
			groupBoxhars2.Visible = false;
			groupBoxs1.Visible = true;
		}

		/// <summary>
		/// Closes the return panel and unlocks the movement grid. button_iadetamam_Click also calls
		/// it after a successful return.
		/// </summary>
		private void button_iade_menudencik2_Click(object sender, EventArgs e)
		{
			groupBox2.Visible = false;
			groupBoxhars2.Enabled = true;
		}

		/// <summary>
		/// Step 1 clears the flag so that going back re-queries only if a return is completed. Step
		/// 2 loads the second grid before the panels are swapped. The header label combines the
		/// selected product row's kodno and adi.
		/// </summary>
		private void button_periade_Click(object sender, EventArgs e)
		{
			cikarkensorguyap = false; //1
			sorguhar2(); //2
			labelfhar2_urunbilgi.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString() + " - " + c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
			groupBoxs1.Visible = false;
			groupBoxhars2.Visible = true;
		}

		private void textBox_iademiktar_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}

		private void textBox_iademiktar_Leave(object sender, EventArgs e)
		{
			// Normalises the decimal places of the typed quantity when focus leaves it, before
			// button_iadetamam_Click compares it with the line quantity.
			textBox_iademiktar.Text = Zalsatia.miktarondalikbasamakAyarla(textBox_iademiktar.Text);
		}

		/// <summary>
		/// Completes a return. Checks run in order and stop at the first failure: the quantity must
		/// be non-empty and numeric, must pass the greater-than-zero check and the length check,
		/// and must not exceed the grid line's miktar. For example, with a line of 5, 6 is
		/// rejected, 5 removes the line and 2 shortens it to 3. The refund checks follow only when
		/// a refund is chosen. No connection is opened until every check has passed.
		/// </summary>
		private void button_iadetamam_Click(object sender, EventArgs e)
		{
			if (textBox_iademiktar.Text == "")
			{
				MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				textBox_iademiktar.Focus();
			}
			else if (Zalsatia.numaraKontrol(textBox_iademiktar.Text) == 2)
			{
				MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				textBox_iademiktar.Focus();
			}
			else if (Zalsatia.numaraSifirdanBuyuk(textBox_iademiktar.Text) != 1)
			{
				MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				textBox_iademiktar.Focus();
			}
			else if (Zalsatia.numaraKontrolUzunluk(textBox_iademiktar.Text) == 2)
			{
				MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				textBox_iademiktar.Focus();
			}			
			else if (Convert.ToDecimal(textBox_iademiktar.Text) > Convert.ToDecimal(c1FlexGridhars2[c1FlexGridhars2.Row, "miktar"].ToString()))
			{
				MessageBox.Show(Zalsatia.dil.Get("FormUrunIsl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				textBox_iademiktar.Focus();
			}
			else
			{
				// When a refund is chosen it needs an account code and an amount that is numeric,
				// within length and not rejected by the greater-than-zero check. Each failure
				// returns before any database work.
				if (comboBox_iadeparaver.Text == Zalsatia.dil.Get("Standart", "evet"))
				{
					if (comboBox_iadeheskodu.Text == "")
					{
						MessageBox.Show(Zalsatia.dil.Get("FormUrunIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						comboBox_iadeheskodu.Focus();
						return;
					}
					if (textBox_iadetutar.Text == "")
					{
						MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						textBox_iadetutar.Focus();
						return;
					}
					if (Zalsatia.numaraKontrol(textBox_iadetutar.Text) == 2)
					{
						MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						textBox_iadetutar.Focus();
						return;
					}
					if (Zalsatia.numaraKontrolUzunluk(textBox_iadetutar.Text) == 2)
					{
						MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						textBox_iadetutar.Focus();
						return;
					}
					if (Zalsatia.numaraSifirdanBuyuk(textBox_iadetutar.Text) == 2)
					{
						MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						textBox_iadetutar.Focus();
						return;
					}
				}

				// All later reads and writes share this connection and one transaction. The
				// commands are created up front so every exit path can dispose the same set.
				Cursor.Current = Cursors.WaitCursor;
				SqlConnection myConnection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
				myConnection.Open();
				SqlTransaction myTransaction = myConnection.BeginTransaction();
				SqlCommand myCommand = new SqlCommand();
				SqlCommand myCommand2 = new SqlCommand();
				SqlCommand myCommand3 = new SqlCommand();
				SqlCommand myCommand4 = new SqlCommand();
				SqlCommand myCommandx = new SqlCommand(); //boş kalanı silmek için
				SqlCommand myCommand6 = new SqlCommand();
				SqlCommand myCommand5 = new SqlCommand();
				SqlCommand myCommand7 = new SqlCommand();
				SqlCommand myCommandyer = new SqlCommand();
				DataTable myTable = new DataTable();
				SqlDataAdapter myCommandy = new SqlDataAdapter();
				int islemid = 0;
				string ptdonustur = "";

				// Looks up the refund account by code among active rows: kasa for cash, banka with
				// tur 'r' for credit card, banka with tur 'b' for bank. Its id becomes islemid and
				// its pt becomes ptdonustur. If the place text matches none of the three, islemid
				// stays 0 and ptdonustur stays empty.
				if (comboBox_iadeparaver.Text == Zalsatia.dil.Get("Standart", "evet"))
				{
					myTable = new DataTable();
					if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
					{
						myCommandy = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno and aktif = @aktif", myConnection);
						myCommandy.SelectCommand.Transaction = myTransaction;
						myCommandy.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_iadeheskodu.Text);
						myCommandy.SelectCommand.Parameters.AddWithValue("@aktif", 1);
						myCommandy.Fill(myTable);
						// No active account with this code. Everything is released and the handler
						// returns before any write; disposing the uncommitted transaction rolls it
						// back.
						if (myTable.Rows.Count == 0)
						{
							textBox_iadehesadi.Text = "";
							myCommand.Dispose();
							myCommand2.Dispose();
							myCommand3.Dispose();
							myCommand4.Dispose();
							myCommandx.Dispose();
							myCommand6.Dispose();
							myCommand5.Dispose();
							myCommand7.Dispose();
							myCommandyer.Dispose();
							myTable.Dispose();
							myCommandy.Dispose();
							myTransaction.Dispose();
							myConnection.Close();
							Cursor.Current = Cursors.Default;
							MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							comboBox_iadeheskodu.Focus();
							return;
						}
						islemid = Convert.ToInt32(myTable.Rows[0]["id"]);
						ptdonustur = myTable.Rows[0]["pt"].ToString();
					}
					if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
					{
						myCommandy = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno and aktif = @aktif", myConnection);
						myCommandy.SelectCommand.Transaction = myTransaction;
						myCommandy.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_iadeheskodu.Text);
						myCommandy.SelectCommand.Parameters.AddWithValue("@aktif", 1);
						myCommandy.Fill(myTable);
						if (myTable.Rows.Count == 0)
						{
							textBox_iadehesadi.Text = "";
							myCommand.Dispose();
							myCommand2.Dispose();
							myCommand3.Dispose();
							myCommand4.Dispose();
							myCommandx.Dispose();
							myCommand6.Dispose();
							myCommand5.Dispose();
							myCommand7.Dispose();
							myCommandyer.Dispose();
							myTable.Dispose();
							myCommandy.Dispose();
							myTransaction.Dispose();
							myConnection.Close();
							Cursor.Current = Cursors.Default;
							MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							comboBox_iadeheskodu.Focus();
							return;
						}
						islemid = Convert.ToInt32(myTable.Rows[0]["id"]);
						ptdonustur = myTable.Rows[0]["pt"].ToString();
					}
					if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
					{
						myCommandy = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno and aktif = @aktif", myConnection);
						myCommandy.SelectCommand.Transaction = myTransaction;
						myCommandy.SelectCommand.Parameters.AddWithValue("@kodno", comboBox_iadeheskodu.Text);
						myCommandy.SelectCommand.Parameters.AddWithValue("@aktif", 1);
						myCommandy.Fill(myTable);
						if (myTable.Rows.Count == 0)
						{
							textBox_iadehesadi.Text = "";
							myCommand.Dispose();
							myCommand2.Dispose();
							myCommand3.Dispose();
							myCommand4.Dispose();
							myCommandx.Dispose();
							myCommand6.Dispose();
							myCommand5.Dispose();
							myCommand7.Dispose();
							myCommandyer.Dispose();
							myTable.Dispose();
							myCommandy.Dispose();
							myTransaction.Dispose();
							myConnection.Close();
							Cursor.Current = Cursors.Default;
							MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							comboBox_iadeheskodu.Focus();
							return;
						}
						islemid = Convert.ToInt32(myTable.Rows[0]["id"]);
						ptdonustur = myTable.Rows[0]["pt"].ToString();
					}
					myTable.Dispose();
					myCommandy.Dispose();
				}
				// From here every statement runs inside the transaction. Any exception goes to the
				// catch, where disposing the uncommitted transaction rolls back all the writes
				// made so far.
				try
				{
					//hareket detay'da miktarı güncelleme işlemi

					myTable = new DataTable();
					// Re-reads the sale line inside the transaction to get its product, warehouse,
					// stored quantity, unit price, total and parent movement id.
					myCommandy = new SqlDataAdapter("select urunid,depoid,miktar,birimfiyat2,toplamtutar,anaislemid from hareketdetay where id = @id", myConnection);
					myCommandy.SelectCommand.Transaction = myTransaction;
					myCommandy.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars2[c1FlexGridhars2.Row, "id"].ToString());
					myCommandy.Fill(myTable);

					// The parent id is copied out now because myTable is replaced by a different
					// query further down.
					int anahareketid = Convert.ToInt32(myTable.Rows[0]["anaislemid"].ToString());

					//urunün genel miktarını arttır
					myCommand.Connection = myConnection;
					// Adds the returned quantity to the product's overall stock.
					myCommand.CommandText = "update urunler set miktar = miktar + @miktar where id = @urunid";
					myCommand.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_iademiktar.Text));
					myCommand.Parameters.AddWithValue("@urunid", Convert.ToInt32(myTable.Rows[0]["urunid"].ToString()));
					myCommand.Transaction = myTransaction;
					myCommand.ExecuteNonQuery ();

					//urunün depodaki miktarını arttır
					string myDepo2 = "";
					// Warehouse stock is a column per warehouse: depoid 0 maps to anadepo, any
					// other id to "depo" plus the id, so depoid 3 produces "update urunler set
					// depo3=depo3 + @miktar where id = @urunid". A column name cannot be passed as
					// a parameter, so it is placed in the SQL text.
					if (Convert.ToInt32(myTable.Rows[0]["depoid"].ToString()) == 0)
						myDepo2 = "anadepo";
					else
						myDepo2 = "depo" + myTable.Rows[0]["depoid"].ToString();
					myCommand2.Connection = myConnection;
					myCommand2.CommandText = "update urunler set " + myDepo2 + "=" + myDepo2 + " + @miktar where id = @urunid";
					myCommand2.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_iademiktar.Text));
					myCommand2.Parameters.AddWithValue("@urunid", Convert.ToInt32(myTable.Rows[0]["urunid"].ToString()));
					myCommand2.Transaction = myTransaction;
					myCommand2.ExecuteNonQuery();

					//hareketdetayı güncelle
					if (Convert.ToDecimal(textBox_iademiktar.Text) == Convert.ToDecimal(c1FlexGridhars2[c1FlexGridhars2.Row, "miktar"].ToString()))
					{
						//kalan miktar 0 sa satış kaydını sil
						myCommand3.Connection = myConnection;
						myCommand3.CommandText = "delete from hareketdetay where id=@id";
						myCommand3.Parameters.AddWithValue("@id", c1FlexGridhars2[c1FlexGridhars2.Row, "id"].ToString());
						myCommand3.Transaction = myTransaction;
						myCommand3.ExecuteNonQuery();
						myCommand4.Connection = myConnection;
						myCommand4.CommandText = "update hareket set tutar = tutar - @tutar where id = @id";
						myCommand4.Parameters.AddWithValue("@tutar", Convert.ToDecimal(myTable.Rows[0]["toplamtutar"].ToString()));
						myCommand4.Parameters.AddWithValue("@id", Convert.ToInt32(myTable.Rows[0]["anaislemid"].ToString()));
						myCommand4.Transaction = myTransaction;
						myCommand4.ExecuteNonQuery();
					}
					else
					{
						//kalan miktar 0 değilse satış kaydını yenile
						decimal toptut = Math.Round((Convert.ToDecimal(myTable.Rows[0]["miktar"].ToString()) - Convert.ToDecimal(textBox_iademiktar.Text)) * Convert.ToDecimal(myTable.Rows[0]["birimfiyat2"].ToString()),2,MidpointRounding.AwayFromZero);
						myCommand3.Connection = myConnection;
						myCommand3.CommandText = "update hareketdetay set miktar = miktar - @miktar, toplamtutar=@toplamtutar where id = @id";
						myCommand3.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_iademiktar.Text));
						myCommand3.Parameters.AddWithValue("@toplamtutar", toptut);
						myCommand3.Parameters.AddWithValue("@id", c1FlexGridhars2[c1FlexGridhars2.Row, "id"].ToString());
						myCommand3.Transaction = myTransaction;
						myCommand3.ExecuteNonQuery();
						myCommand4.Connection = myConnection;
						myCommand4.CommandText = "update hareket set tutar = tutar - @tutar where id = @id";
						myCommand4.Parameters.AddWithValue("@tutar", Math.Round(Convert.ToDecimal(textBox_iademiktar.Text) * Convert.ToDecimal(myTable.Rows[0]["birimfiyat2"].ToString()), 2, MidpointRounding.AwayFromZero));
						myCommand4.Parameters.AddWithValue("@id", Convert.ToInt32(myTable.Rows[0]["anaislemid"].ToString()));
						myCommand4.Transaction = myTransaction;
						myCommand4.ExecuteNonQuery();
					}

					//iade edilecek satış için ana hareket kaydı var mı kontrol et yoksa iade hareket kaydını silecek demektir

					myTable = new DataTable();
					// Runs after the delete in the same transaction, so a just-deleted line is not
					// counted. If no islem 3 line still points at the parent, the parent movement
					// is deleted; a one-line sale returned in full therefore leaves no parent
					// record.
					myCommandy = new SqlDataAdapter("select urunid from hareketdetay where islem = 3 and anaislemid = @anaislemid", myConnection);
					myCommandy.SelectCommand.Transaction = myTransaction;
					myCommandy.SelectCommand.Parameters.AddWithValue("@anaislemid", anahareketid);
					myCommandy.Fill(myTable);

					if (myTable.Rows.Count == 0)
					{
						myCommandx.Connection = myConnection;
						myCommandx.CommandText = "delete from hareket where id=@id";
						myCommandx.Parameters.AddWithValue("@id", anahareketid);
						myCommandx.Transaction = myTransaction;
						myCommandx.ExecuteNonQuery();
					}

					//iade eden hesabı güncelle
					if (comboBox_iadeparaver.Text == Zalsatia.dil.Get("Standart", "evet"))
					{						
						// The balance update targets the account found earlier by islemid. If the
						// place text matched none of the three kinds, CommandText stays empty and
						// ExecuteNonQuery throws, which the catch turns into a rollback.
						myCommand6.Connection = myConnection;
						if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) myCommand6.CommandText = "update kasa set bakiye = bakiye - @tutar where id = @id";
						if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) myCommand6.CommandText = "update banka set bakiye = bakiye - @tutar where tur='r' and id = @id";
						if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) myCommand6.CommandText = "update banka set bakiye = bakiye - @tutar where tur='b' and id = @id";
						myCommand6.Parameters.AddWithValue("@tutar", Convert.ToDecimal(textBox_iadetutar.Text));
						myCommand6.Parameters.AddWithValue("@id", islemid);
						myCommand6.Transaction = myTransaction;
						myCommand6.ExecuteNonQuery();

						// Records the refund as an islem 4 movement. The first party is yer "d"
						// with id 0 and the localized retail-return name. The second party is the
						// account, with its kind letter k, r or b, its code, name, id and pt.
						myCommand5.Connection = myConnection;
						myCommand5.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
						myCommand5.Parameters.AddWithValue("@islem", 4);
						// ToShortDateString keeps only the date part of the picker, and
						// ToShortTimeString keeps today's time cut to the culture's short format;
						// both strings are parsed back with the same current culture.
						myCommand5.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_iadetarih.Value.ToShortDateString()));
						myCommand5.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
						myCommand5.Parameters.AddWithValue("@yer", "d");
						myCommand5.Parameters.AddWithValue("@yerkod", "");
						myCommand5.Parameters.AddWithValue("@yeradi", Zalsatia.dil.Get("Standart", "perakendeiadeaciklama"));
						myCommand5.Parameters.AddWithValue("@yerid", 0);
						myCommand5.Parameters.AddWithValue("@aciklama", comboBox_iadeaciklama.Text);
						myCommand5.Parameters.AddWithValue("@kur", DBNull.Value);
						myCommand5.Parameters.AddWithValue("@tutar", Convert.ToDecimal(textBox_iadetutar.Text));
						myCommand5.Parameters.AddWithValue("@pt", ptdonustur);
						if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) myCommand5.Parameters.AddWithValue("@yer2", "k");
						if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) myCommand5.Parameters.AddWithValue("@yer2", "r");
						if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) myCommand5.Parameters.AddWithValue("@yer2", "b");
						myCommand5.Parameters.AddWithValue("@yerkod2", comboBox_iadeheskodu.Text);
						myCommand5.Parameters.AddWithValue("@yeradi2", textBox_iadehesadi.Text);
						myCommand5.Parameters.AddWithValue("@yerid2", islemid);
						myCommand5.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
						myCommand5.Transaction = myTransaction;
						myCommand5.ExecuteNonQuery();

						//yer tablosundada iade eden mağazanın listesini hazırla
						myCommand7.Connection = myConnection;
						// Deletes every yer row of tur "d" with this name and then inserts one, so
						// repeated refunds leave exactly one such row instead of piling up
						// duplicates.
						myCommand7.CommandText = "delete from yer where tur=@tur and adi=@adi";
						myCommand7.Parameters.AddWithValue("@tur", "d");
						myCommand7.Parameters.AddWithValue("@adi", Zalsatia.dil.Get("Standart", "perakendeiadeaciklama"));
						myCommand7.Transaction = myTransaction;
						myCommand7.ExecuteNonQuery();

						myCommandyer.Connection = myConnection;
						myCommandyer.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
						myCommandyer.Parameters.AddWithValue("@tur", "d");
						myCommandyer.Parameters.AddWithValue("@adi", Zalsatia.dil.Get("Standart", "perakendeiadeaciklama"));
						myCommandyer.Transaction = myTransaction;
						myCommandyer.ExecuteNonQuery();
					}

					// Committed only after every statement has succeeded; the commands, table,
					// adapter and connection are then released.
					myTransaction.Commit();
					myCommand.Dispose();
					myCommand2.Dispose();
					myCommand3.Dispose();
					myCommand4.Dispose();
					myCommandx.Dispose();
					myCommand6.Dispose();
					myCommand5.Dispose();
					myCommand7.Dispose();
					myCommandyer.Dispose();
					myTable.Dispose();
					myCommandy.Dispose();
					myTransaction.Dispose();
					myConnection.Close();
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					myCommand.Dispose();
					myCommand2.Dispose();
					myCommand3.Dispose();
					myCommand4.Dispose();
					myCommandx.Dispose();
					myCommand6.Dispose();
					myCommand5.Dispose();
					myCommand7.Dispose();
					myCommandyer.Dispose();
					myTable.Dispose();
					myCommandy.Dispose();
					myTransaction.Dispose();
					myConnection.Close();
					MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// Bumps the shared product counter and copies it into guncelle_urun, so
				// button_iade_menudencik_Click sees no outside change. The product list is still
				// re-queried because cikarkensorguyap is set below.
				Guncelle.urun++;
				guncelle_urun = Guncelle.urun;
				// Also bumps the counter for the kind of account whose balance changed: cash,
				// credit card or bank.
				if (comboBox_iadeparaver.Text == Zalsatia.dil.Get("Standart", "evet"))
				{
					if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) Guncelle.kasa++;
					if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) Guncelle.kkarti++;
					if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) Guncelle.banka++;
				}
				// Reloads the movement grid so it shows the reduced or deleted line, then closes
				// the return panel through its own close handler.
				sorguhar2();
				cikarkensorguyap = true;
				button_iade_menudencik2_Click(sender, e);
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Zalsatia.dil.Get("FormUrunIsl", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Turns the refund controls on or off to match the yes/no choice. On yes, the account list
		/// is reloaded for the chosen place ("kasa", "kkart" or "banka"), filtered by the selected
		/// line's pt, and the account name is cleared.
		/// </summary>
		private void comboBox_iadeparaver_SelectedValueChanged(object sender, EventArgs e)
		{
			if (comboBox_iadeparaver.Text == Zalsatia.dil.Get("Standart", "evet"))
			{
				label_iadeparayer.Enabled = true;
				label_iadeheskodu.Enabled = true;
				label_iadehesadi.Enabled = true;
				label_iadetutar.Enabled = true;
				label_iadeaciklama.Enabled = true;
				label_iadetarih.Enabled = true;
				comboBox_iadeparayer.Enabled = true;
				comboBox_iadeheskodu.Enabled = true;
				textBox_iadetutar.Enabled = true;
				comboBox_iadeaciklama.Enabled = true;
				dateTimePicker_iadetarih.Enabled = true;
				label_iadetutarpt.Enabled = true;

				if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
				{
					textBox_iadehesadi.Text = "";
					Zalsatia.hesapcomboboxYuklePtSartli(comboBox_iadeheskodu, "kasa", c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
					// A default account code from hesapKoduGetir is filled in only when the
					// reloaded list holds more than one item.
					if (comboBox_iadeheskodu.Items.Count > 1) comboBox_iadeheskodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_kasa"), c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
				}
				if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
				{
					textBox_iadehesadi.Text = "";
					Zalsatia.hesapcomboboxYuklePtSartli(comboBox_iadeheskodu, "kkart", c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
					if (comboBox_iadeheskodu.Items.Count > 1) comboBox_iadeheskodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"), c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
				}
				if (comboBox_iadeparayer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
				{
					textBox_iadehesadi.Text = "";
					Zalsatia.hesapcomboboxYuklePtSartli(comboBox_iadeheskodu, "banka", c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
					if (comboBox_iadeheskodu.Items.Count > 1) comboBox_iadeheskodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_banka"), c1FlexGridhars2[c1FlexGridhars2.Row, "pt"].ToString());
				}
			}
			else
			{
				label_iadeparayer.Enabled = false;
				label_iadeheskodu.Enabled = false;
				label_iadehesadi.Enabled = false;
				label_iadetutar.Enabled = false;
				label_iadeaciklama.Enabled = false;
				label_iadetarih.Enabled = false;
				comboBox_iadeparayer.Enabled = false;
				comboBox_iadeheskodu.Enabled = false;
				textBox_iadetutar.Enabled = false;
				comboBox_iadeaciklama.Enabled = false;
				dateTimePicker_iadetarih.Enabled = false;
				label_iadetutarpt.Enabled = false;
			}
		}
	}
}
