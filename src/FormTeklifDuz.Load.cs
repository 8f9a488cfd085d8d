/*
 * Part of FormTeklifDuz. On Load it sets up the form's controls and the kurdt exchange-rate table.
 * It fills two grids with stock movements for one product from the LocalDB file, and reprices the
 * lines of c1FlexGrid1 when exchange rates change. The current row of c1FlexGridus1 picks the
 * product for both movement queries through harParametreEkle, and a nonzero secilencariid narrows
 * the second query. kurdtHazirla records rate pairs in kurdt, kurdtOlmayanlariSil drops pairs that
 * no line uses, and kurlariDegistir reprices lines and then calls listehesapla. Load enables
 * timer1, whose first tick shows groupBox1 and may offer the repricing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.IO.Ports;
using System.Management;
using Hugin.POS.CompactPrinter.FP300;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.Data;
using System.Threading;

namespace WeldaFen
{
	public partial class FormTeklifDuz : Form
	{
		/// <summary>
		/// Runs two queries over hareketdetay for the product selected in c1FlexGridus1 and binds
		/// them to c1FlexGridhars1 and c1FlexGridhars2. Both adapters share one connection, which
		/// is opened before the first fill and closed after the second.
		/// </summary>
		private void sorguhar()
		{
			Cursor.Current = Cursors.WaitCursor;
			// Attaches the database file named by Zalsatia.sirketdosyaadi from the data folder
			// under the startup path, on the LocalDB instance named by Zalsatia.instanceName.
			string sqlConnectionSt = "Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False";
			SqlConnection baglan = new SqlConnection(sqlConnectionSt);
			baglan.Open();
			DataTable dthar = new DataTable();
			SqlDataAdapter dahar;//hareketleri
			DataTable dt2 = new DataTable();
			SqlDataAdapter da2;//işlemlerden eklenenler siparişleri
			string saat1;
			// The first grid takes only islem 2 and 6 rows. The CASE in the query swaps each islem
			// code for the localized label bound by harParametreEkle, so the islem column holds
			// text rather than a number.
			saat1 = " where urunid = @urunid and (islem=2 or islem=6)";
			// The subqueries fetch the warehouse name, the product's unit, and the parent
			// hareket's yerkod and yeradi. Ordering by tarih then id keeps rows with the same date
			// in id order.
			dahar = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + saat1 + " order by tarih,id", baglan);
			harParametreEkle(dahar.SelectCommand);
			dahar.Fill(dthar);
			// Without permission 66 the query still runs, but its table is never bound, so
			// c1FlexGridhars1 keeps whatever it showed before.
			if (Zalsatia.kullaniciyetki[66]) { c1FlexGridhars1.DataSource = dthar; grharhaz(); }
			// The second grid takes islem 3 and 7 rows with the same column layout as the first.
			saat1 = " where urunid = @urunid and (islem=3 or islem=7)";
			// When a cari is selected, only rows whose parent hareket has yer 'm' and a yerid
			// equal to secilencariid are kept. Zero means no filter.
			if (secilencariid != 0) saat1 = saat1 + " and anaislemid IN (SELECT id FROM hareket WHERE yer='m' and yerid=" + secilencariid + ")";
			da2 = new SqlDataAdapter("select (CASE islem WHEN 2 THEN @girdi WHEN 3 THEN @cikti WHEN 5 THEN @uretim WHEN 6 THEN @devirgirdi WHEN 7 THEN @devircikti END) AS islem, tarih, (select depolar.adi from depolar where depolar.id = hareketdetay.depoid) as depo, miktar, (select urunler.olcu from urunler where urunler.id = hareketdetay.urunid) as olcu, birimfiyat1,birimfiyat2,pt, (select hareket.yerkod from hareket where hareket.id = hareketdetay.anaislemid) as yerkod, (select hareket.yeradi from hareket where hareket.id = hareketdetay.anaislemid) as yeradi, aciklama,id from hareketdetay " + saat1 + " order by tarih,id", baglan);
			harParametreEkle(da2.SelectCommand);
			da2.Fill(dt2);
			c1FlexGridhars2.DataSource = dt2;
			grharhaz2();

			dahar.Dispose();
			da2.Dispose();

			baglan.Close();
			// Setting Row to -1 leaves neither rebound grid with a selected row.
			c1FlexGridhars1.Row = -1;
			c1FlexGridhars2.Row = -1;
			Cursor.Current = Cursors.Default;
		}
		private void harParametreEkle(SqlCommand komut)
		{
			komut.Parameters.AddWithValue("@urunid", c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
			komut.Parameters.AddWithValue("@girdi", Zalsatia.dil.Get("Standart", "girdi"));
			komut.Parameters.AddWithValue("@cikti", Zalsatia.dil.Get("Standart", "çıktı"));
			komut.Parameters.AddWithValue("@uretim", Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
			komut.Parameters.AddWithValue("@devirgirdi", Zalsatia.dil.Get("Standart", "devirgirdi"));
			komut.Parameters.AddWithValue("@devircikti", Zalsatia.dil.Get("Standart", "devirçıktı"));
		}
		/// <summary>
		/// Row 0 is the fixed header row, so writing to it sets the column captions. The pt column
		/// is left without a caption and id is hidden.
		/// </summary>
		private void grharhaz()
		{
			c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
			c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
			c1FlexGridhars1[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
			c1FlexGridhars1[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
			c1FlexGridhars1[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
			c1FlexGridhars1[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
			c1FlexGridhars1[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
			c1FlexGridhars1[0, "pt"] = "";
			c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
			c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
			c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");

			c1FlexGridhars1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
			c1FlexGridhars1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

			c1FlexGridhars1.Cols["id"].Visible = false;
			c1FlexGridhars1.Cols["birimfiyat1"].Format = "N2";
			c1FlexGridhars1.Cols["birimfiyat2"].Format = "N2";
			// Starts at 1 to skip the header. Blank depo cells, such as rows whose depoid has no
			// depolar match, show the localized main warehouse name.
			for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
			{
				if (c1FlexGridhars1[i, "depo"].ToString() == "") c1FlexGridhars1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
			}
			// Both grids pass the same c_c_urunhar key to Zalsatia.gridsutunolcuoku.
			Zalsatia.gridsutunolcuoku(c1FlexGridhars1, "c_c_urunhar");
		}
		/// <summary>
		/// Same setup as grharhaz, applied to c1FlexGridhars2 with the same caption keys.
		/// </summary>
		private void grharhaz2()
		{
			c1FlexGridhars2[0, "islem"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_islem");
			c1FlexGridhars2[0, "tarih"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_tarih");
			c1FlexGridhars2[0, "depo"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_depo");
			c1FlexGridhars2[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_miktar");
			c1FlexGridhars2[0, "olcu"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_olcu");
			c1FlexGridhars2[0, "birimfiyat1"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat1");
			c1FlexGridhars2[0, "birimfiyat2"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_birimfiyat2");
			c1FlexGridhars2[0, "pt"] = "";
			c1FlexGridhars2[0, "yerkod"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yerkod");
			c1FlexGridhars2[0, "yeradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_yeradi");
			c1FlexGridhars2[0, "aciklama"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "grhars1_aciklama");

			c1FlexGridhars2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
			c1FlexGridhars2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

			c1FlexGridhars2.Cols["id"].Visible = false;
			c1FlexGridhars2.Cols["birimfiyat1"].Format = "N2";
			c1FlexGridhars2.Cols["birimfiyat2"].Format = "N2";
			for (int i = 1; i < c1FlexGridhars2.Rows.Count; i++)
			{
				if (c1FlexGridhars2[i, "depo"].ToString() == "") c1FlexGridhars2[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
			}
			Zalsatia.gridsutunolcuoku(c1FlexGridhars2, "c_c_urunhar");
		}
		/// <summary>
		/// Keeps kurdt, the form's own table of exchange rates, in step with a rate the user
		/// entered for the currency pair kurpt/pt. An existing row in either direction is
		/// overwritten. A new pair is stored only when the rate differs from the one
		/// Zalsatia.kurDegeriAl supplies.
		/// </summary>
		private void kurdtHazirla(decimal kur, string kurpt, string pt)
		{
			// Sets Zalsatia.kurDegeri and Zalsatia.kurIsareti for the pair, and both are read
			// below. The key is the two codes joined with no separator, so the order of kurpt then
			// pt matters.
			Zalsatia.kurDegeriAl(kurpt + pt);
			// Set if any row matched, so a new pair is only added when none did.
			bool varmi = false;
			for (int i = 0; i < kurdt.Rows.Count; i++)
			{
				// Matches a stored pair in either order. New pairs are always added in both
				// directions, so both rows of an existing pair get the new rate.
				if (kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString() || kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString())
				{
					// Only deger is overwritten. The stored isaret of the row is kept.
					kurdt.Rows[i]["deger"] = kur;
					varmi = true;
				}
			}
			if (!varmi)
			{
				// A rate equal to the one Zalsatia returns is not stored, so kurdt only holds
				// rates that override it.
				if (kur != Zalsatia.kurDegeri)
				{
					// Stores the pair in both directions. For example, kur 30 with kurpt A, pt B
					// and isaret "*" gives rows (A, B, 30, *) and (B, A, 30, /).
					DataRow dr = kurdt.NewRow();
					dr["kod1"] = kurpt;
					dr["kod2"] = pt;
					dr["deger"] = kur;
					dr["isaret"] = Zalsatia.kurIsareti;
					kurdt.Rows.Add(dr);
					dr = kurdt.NewRow();
					dr["kod1"] = pt;
					dr["kod2"] = kurpt;
					dr["deger"] = kur;
					// The reverse row gets the opposite operator. Any other isaret leaves its
					// isaret cell empty.
					if (Zalsatia.kurIsareti == "*") dr["isaret"] = "/";
					if (Zalsatia.kurIsareti == "/") dr["isaret"] = "*";
					kurdt.Rows.Add(dr);
				} 
			}
		}
		/// <summary>
		/// Removes each kurdt row whose pair, in either order, matches no line of c1FlexGrid1. The
		/// loop runs backwards so that rows removed by Delete do not shift the rows still to be
		/// checked. AcceptChanges then commits the deletions.
		/// </summary>
		private void kurdtOlmayanlariSil()
		{
			for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
			{
				DataRow kurdr = kurdt.Rows[i];
				bool varmi = false;
				// Starts at 1 to skip the header row. Lines with a null kurpt never keep a rate
				// alive.
				for (int x = 1; x < c1FlexGrid1.Rows.Count; x++)
				{
					if (c1FlexGrid1[x, "kurpt"] != null)
					{
						if (c1FlexGrid1[x, "kurpt"].ToString() == kurdr["kod1"].ToString() && c1FlexGrid1[x, "pt"].ToString() == kurdr["kod2"].ToString() || c1FlexGrid1[x, "kurpt"].ToString() == kurdr["kod2"].ToString() && c1FlexGrid1[x, "pt"].ToString() == kurdr["kod1"].ToString())
						{
							varmi = true;
							break;
						}
					}
				}
				if (!varmi) kurdr.Delete();
			}
			kurdt.AcceptChanges();
		}
		/// <summary>
		/// For each line priced in another currency, looks up the current rate. If the line's kur
		/// differs, it rewrites the line's prices from kurfiyat, then recomputes the list totals
		/// through listehesapla.
		/// </summary>
		private void kurlariDegistir()
		{
			Cursor.Current = Cursors.WaitCursor;
			for (int x = 1; x < c1FlexGrid1.Rows.Count; x++)
			{
				string kurpt = "";
				// Reading a null cell throws. The empty catch leaves kurpt as "", so that line is
				// skipped.
				try
				{
					kurpt = c1FlexGrid1[x, "kurpt"].ToString();
				}
				catch { }
				if (kurpt != "")
				{
                    // Uses the same key format as kurdtHazirla, kurpt then pt with no separator.
                    Zalsatia.kurDegeriAl(c1FlexGrid1[x, "kurpt"].ToString() + c1FlexGrid1[x, "pt"].ToString());
                    if (Convert.ToDecimal(c1FlexGrid1[x, "kur"]) != Zalsatia.kurDegeri)
                    {
                        // The new rate is written first, because the price formulas below read it
                        // back from the cell.
                        c1FlexGrid1[x, "kur"] = Zalsatia.kurDegeri;
                        decimal kurFiyat2 = 0;
                        decimal miktar2 = 0;
                        decimal toplam2 = 0;
                        // Unit price = kurfiyat times or divided by kur, rounded away from zero to
                        // Ayar.paraOndalikBasamak places. For example, kurfiyat 10 with kur 30
                        // gives 300 with "*" and 0.33 with "/" at two places.
                        if (Zalsatia.kurIsareti == "*") kurFiyat2 = System.Math.Round(Convert.ToDecimal(c1FlexGrid1[x, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[x, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") kurFiyat2 = System.Math.Round(Convert.ToDecimal(c1FlexGrid1[x, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[x, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        c1FlexGrid1[x, "birimfiyat"] = kurFiyat2;
                        miktar2 = Convert.ToDecimal(c1FlexGrid1[x, "miktar"].ToString());
                        // The line total is always rounded to 2 places, not to paraOndalikBasamak.
                        // For example, 0.33 × 3 = 0.99.
                        toplam2 = System.Math.Round(kurFiyat2 * miktar2, 2, MidpointRounding.AwayFromZero);
                        c1FlexGrid1[x, "toplamfiyat"] = toplam2;                        
                        c1FlexGrid1[x, "hesapyontem"] = 1; //1 for fiyat2 yani fiyatlarla aynı anda degerler deismis oluyor
                        c1FlexGrid1[x, "kd"] = "h";
                        c1FlexGrid1[x, "hambirimfiyat"] = kurFiyat2;
                    }
                }
			}
			// Runs even when no line changed.
			listehesapla();
		}
		private void FormTeklifDuz_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormOnOff.FormTeklifDuz = false;
		}
		private void FormTeklifDuz_Resize(object sender, System.EventArgs e)
		{
			konumlandir();
		}
		private void FormTeklifDuz_Load(object sender, System.EventArgs e)
		{
			// Hides every secondary panel. groupBox1 stays hidden until timer1's first tick.
			Cursor.Current = Cursors.WaitCursor;
			Text = Zalsatia.dil.Get("Menu", "teklifduzenle");
			groupBoxus1.Visible = false;
			groupBoxcs1.Visible = false;
			groupBoxBuyukResim.Visible = false;
			groupBoxaltisk.Visible = false;
			groupBox3.Visible = false;
			groupBoxhars1.Visible = false;
			// Each panelbr panel becomes a page of the tab control, passed by its window handle as
			// an int.
			axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
			groupBox1.Visible = false;
			ekleformYapi();
			timer1.Enabled = true;
			gridStilYukle();
			// Applies the translated texts under the FormTeklifDuz_Obje section to the form's
			// controls.
			Zalsatia.dil.loadFormObjects(this, "FormTeklifDuz_Obje");
			// The price group buttons are not plain buttons, which loadFormObjects leaves as they are.
			PushButton1.Text = Zalsatia.dil.Get("FormTeklifDuz_Obje", "PushButton1");
			PushButton2.Text = Zalsatia.dil.Get("FormTeklifDuz_Obje", "PushButton2");
			PushButton3.Text = Zalsatia.dil.Get("FormTeklifDuz_Obje", "PushButton3");
			// Per-form rate overrides: kod1 and kod2 are currency codes, deger is the rate, and
			// isaret is "*" or "/".
			kurdt = new DataTable();
			kurdt.Columns.Add("kod1", typeof(string));
			kurdt.Columns.Add("kod2", typeof(string));
			kurdt.Columns.Add("deger", typeof(decimal));
			kurdt.Columns.Add("isaret", typeof(string));
			//-------------urunus1-------------------
			sorguyap = false;
			Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
			Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
			Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
			Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
			Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
			Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");
			comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü")); comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun")); comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim")); comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
			//-------------carius1-------------------
			comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
			comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
			comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
			comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
			sorguyap = true;
			// Index 0 is the default. A urunsec_yontem of "k" or "b" then selects the matching
			// item, and any other value keeps the code mode.
			comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno")); comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno")); comboBoxKodBarkod.SelectedIndex = 0;
			if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
			if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
			label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
			label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
			Zalsatia.depocomboboxYukle(comboBoxdep); comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
			if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false; else comboBoxdep.Enabled = true;//tek depoysa hareketlerde depo combobox degisemez
			Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
			Zalsatia.parabirimicomboboxYukle(comboBoxpt);
			Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
			Zalsatia.tevkifatcomboboxYukle(comboBoxtev);
			gr1haz();
			textBoxmi.Text = "1";
			// Permission 45 controls the three price boxes and permission 46 controls textBoxis.
			if (!Zalsatia.kullaniciyetki[45])
			{
				textBoxbf.Enabled = false;
				textBox_geto.Enabled = false;
				textBox_yu.Enabled = false;
			}
			if (!Zalsatia.kullaniciyetki[46])
			{
				textBoxis.Enabled = false;
			}
			Cursor.Current = Cursors.Default;
		}
		#region kodbarkod combo
		/// <summary>
		/// Switching between code and barcode lookup clears the entered code and name and forgets
		/// the selected product.
		/// </summary>
		private void comboBoxKodBarkod_SelectedValueChanged(object sender, System.EventArgs e)
		{
			textBoxkb.Text = "";
			textBoxua.Text = "";
			secilenurunid = 0;
		}
		/// <summary>
		/// Draws the combo's items itself: a blue background when selected, the window colour
		/// otherwise, and the item text right-aligned.
		/// </summary>
		private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
		{
			ComboBox control = sender as ComboBox;

			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(051, 153, 255)), e.Bounds);
			}
			else
			{
				e.Graphics.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);
			}

			// e.Index is -1 when there is no item to draw; only the background is painted then.
			if (e.Index < 0) return;
			TextRenderer.DrawText(e.Graphics,
								  control.Items[e.Index].ToString(),
								  e.Font,
								  e.Bounds,
								  control.ForeColor,
								  Color.Empty,
								  TextFormatFlags.Right);
		}
		#endregion
		/// <summary>
		/// Disables itself on the first tick, so it runs once after Load. If kurDuzenleFiyatVar is
		/// set, it asks with No as the default answer whether to reprice the lines at current
		/// rates.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			groupBox1.Visible = true;
			timer1.Enabled = false;
			if (kurDuzenleFiyatVar)
			{
				DialogResult secenek3;
				secenek3 = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj75"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (secenek3 == DialogResult.Yes) kurlariDegistir();
			}
			textBoxkb.Focus();
		}
		#region Toplamlar Panel
		/// <summary>
		/// Copies the chosen totals currency onto all five total labels.
		/// </summary>
		private void comboBoxtpt_SelectedValueChanged(object sender, System.EventArgs e)
		{
			label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
			label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
			label_toplam_kdv_pt.Text = comboBoxtpt.Text;
			label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
			label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
		}
		#endregion
		#region Hareket Girisi
		/// <summary>
		/// Each numeric box passes the key to a Zalsatia filter first, then to
		/// Zalsatia.sonrakiKontrolKeyPress with this form.
		/// </summary>
		private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxotv_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
		{
			// textBoxis uses the Bosluk variant of the filter, unlike the other boxes.
			Zalsatia.sadeceSayiOndalikBosluk(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxis_Leave(object sender, EventArgs e)
		{
			// On leaving, the typed discount text is replaced by what Zalsatia.iskontoDuzenle
			// returns.
			textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
		}
		#endregion
		#region Urun Ara
		/// <summary>
		/// The search only runs up front when Ayar.ara_urungel is set. In either case the search
		/// panel takes the place of groupBox1.
		/// </summary>
		private void button_urun_bul_Click(object sender, System.EventArgs e)
		{
			if (Ayar.ara_urungel) sorguus1();
			groupBox1.Visible = false;
			groupBoxus1.Visible = true;
			textBoxus1.Focus();
		}
		#endregion
		#region Buyuk Resim
		/// <summary>
		/// picturemenu 1 returns to the product search and 2 to the cari search. A search reruns
		/// only when the Guncelle counters differ from the values stored on the form, which are
		/// then updated. Any other value shows no panel again.
		/// </summary>
		private void button_buyres_mencik_Click(object sender, System.EventArgs e)
		{
			groupBoxBuyukResim.Visible = false;
			if (picturemenu == 1)
			{
				if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
				{
					sorguus1();
					guncelle_urun = Guncelle.urun;
					guncelle_uretim = Guncelle.uretim;
				}
				groupBoxus1.Visible = true;
			}
			if (picturemenu == 2)
			{
				if (guncelle_cari != Guncelle.cari)
				{
					sorgucs1();
					guncelle_cari = Guncelle.cari;
				}
				groupBoxcs1.Visible = true;
			}
		}
		#endregion
	}
}
