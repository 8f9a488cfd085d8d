/*
 * Produces printed and Excel output of the account calendar grid c1FlexGridta1 together with its
 * totals grid c1FlexGridtat1, and runs a search panel over c1FlexGrid1. The print handler reads
 * layout settings from the yazdirayar table, builds a C1PrintDocument and shows it in the preview
 * control. The Excel handler writes the same data into a C1XLBook sheet. Both drive the shared
 * progress group box. The search handlers fill bulunanDegerList and keep urunaraGosterilenIndex as
 * the current match, and buldugunuBoya uses both to show a match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.C1Excel;
using C1.C1Preview;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1Preview;


namespace WeldaFen
{
	public partial class FormCariKart : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the preview in a fixed order: settings, page header, title row, account line,
		/// main table, optional totals table. It then swaps groupBox1 for groupBox_priview.
		/// Settings come from the single default row (varsayilan='e') for the report name
		/// carihesaptakvim, so the handler fails if the query returns no row.
		/// </summary>
		void buttonta_yazdir_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// yazdırma ile ilgili değişkenler
			SqlConnection MyConnection2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
			MyConnection2.Open();
			SqlDataAdapter SQLadap2;
			DataTable tablo2 = new DataTable();
			SQLadap2 = new SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='carihesaptakvim' and varsayilan='e'", MyConnection2);
			SQLadap2.Fill(tablo2);
			// Each row of SUTUN describes one printed column: element 0 is the grid column name,
			// element 1 its 1-based position in the printed table, and element 2 its width in
			// millimetres.
			string[,] SUTUN = Zalsatia.yazdirAyarVeriDiziyeAt(tablo2.Rows[0]["sutunbilgi"].ToString());
			
			// Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so the numeric settings
			// columns must be filled for the default row.
			int
			     YAZICI_SAYFA   = Convert.ToInt32(tablo2.Rows[0]["sayfagen"]);
			decimal YAZICI_SOL_BOS = Convert.ToDecimal(tablo2.Rows[0]["solkenarbos"]);
			decimal YAZICI_SAĞ_BOS = Convert.ToDecimal(tablo2.Rows[0]["sagkenarbos"]);
			decimal YAZICI_UST_BOS = Convert.ToDecimal(tablo2.Rows[0]["ustkenarbos"]);
			decimal YAZICI_ALT_BOS = Convert.ToDecimal(tablo2.Rows[0]["altkenarbos"]);
			string  YAZICI_FONT    = tablo2.Rows[0]["fontadi"].ToString();
			int     YAZICI_BOYUT   = Convert.ToInt32(tablo2.Rows[0]["fontboy"]);
			string  YAZICI_ANTETYAZ = tablo2.Rows[0]["antetyaz"].ToString();
			string  YAZICI_ANTETYAZ_SAYFA = tablo2.Rows[0]["antetyazsayfa"].ToString();
			string  YAZICI_SAYFA_NO = tablo2.Rows[0]["sayfano"].ToString();
			string  YAZICI_BASLIK_SAYFA = tablo2.Rows[0]["baslikyazsayfa"].ToString();
			string  YAZICI_TOPLAMYAZ = tablo2.Rows[0]["toplamyaz"].ToString();
			string  YAZICI_CIZGI = tablo2.Rows[0]["cizgi"].ToString();
			// Every setting has already been copied into locals, so the table, adapter and
			// connection are released before any rendering starts.
			tablo2.Dispose();
			SQLadap2.Dispose();
			MyConnection2.Close();
			
			progressBar1.Minimum=0;
			// Maximum is one step per configured column plus one final step after the table is
			// added. With 5 columns the maximum is 6, the bar shows 83% after the loop and 100%
			// after the last step.
			progressBar1.Maximum=SUTUN.GetLength(0)+1;
			progressBar1.Value=0;
			progressBar1.Refresh();
			label_progbar.Text = "%";
			label_progbar.Refresh();
			groupBox_progbar.BringToFront();
			groupBox_progbar.Visible = true;
			groupBox_progbar.Refresh();
			
			C1PrintDocument c1pd1 = new C1PrintDocument();
			
			// Page size, margins and header options go to antetYazdir before any body content is
			// added.
			Zalsatia.antetYazdir(c1pd1,YAZICI_SAYFA,YAZICI_SOL_BOS,YAZICI_SAĞ_BOS, YAZICI_UST_BOS,YAZICI_ALT_BOS,YAZICI_ANTETYAZ,YAZICI_ANTETYAZ_SAYFA,YAZICI_SAYFA_NO);
			
			// Title row with three cells: the current date and time on the left, the localized
			// title in the centre, and an empty cell on the right. Columns 0 and 2 are both 30mm
			// wide, so the title sits centred between equal side cells.
			RenderTable rt1 = new RenderTable();
			rt1.Style.Padding.Top = "110tw";
			RenderText t1 = new RenderText();
			t1.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			rt1.Cells[0, 0].RenderObject = t1;
			rt1.Cells[0, 0].Style.Font = new Font("Arial", 9);
			rt1.Cells[0, 0].Style.TextAlignVert = AlignVertEnum.Bottom;
			rt1.Cols[0].Width = "30mm";
			t1 = new RenderText();
			t1.Text = Zalsatia.dil.Get("Yazdır","carihesaptakvim");
			rt1.Cells[0, 1].RenderObject = t1;
			rt1.Cells[0, 1].Style.Font = new Font(YAZICI_FONT, 12, FontStyle.Bold);
			rt1.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
			t1 = new RenderText();
			t1.Text = "";
			rt1.Cells[0, 2].RenderObject = t1;
			rt1.Cells[0, 2].Style.Font = new Font("Arial", 9);
			rt1.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Bottom;
			rt1.Cols[2].Width = "30mm";
			c1pd1.Body.Children.Add(rt1);
			
			// Account line under the title, taken from the code and name text boxes on the form.
			t1 = new RenderText();
			t1.Style.Font = new Font("Arial", 9);
			t1.Style.TextAlignHorz = AlignHorzEnum.Left;
			t1.Style.Padding.Top = "20tw";
			t1.Style.Padding.Bottom = "110tw";
			t1.Text = Zalsatia.dil.Get("Standart","carihesap")+" : "+textBox_kodnum.Text + " - "+textBox_caradi.Text;
			c1pd1.Body.Children.Add(t1);
			
			// Main table. The 70tw right padding on each cell matches the 70tw taken off each
			// column width below.
			RenderTable rt2 = new RenderTable();
			rt2.Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT);
			rt2.CellStyle.Padding.Right = "70tw";
			
			RenderText cell;
			
			// Başlık
			for (int SUTUN_SAY = 0; SUTUN_SAY<SUTUN.GetLength(0) ; SUTUN_SAY++) {
				string SUTUN_ADI   = SUTUN[SUTUN_SAY,0];
				int    SUTUN_SIRA  = Convert.ToInt32(SUTUN[SUTUN_SAY,1]);
				decimal SUTUN_MM   = Convert.ToDecimal(SUTUN[SUTUN_SAY,2]);
				
				// başlık
				cell = new RenderText(Zalsatia.sutunAdiGetirCariHesapTakvim(SUTUN_ADI));
				rt2.Cells[0, SUTUN_SIRA-1].RenderObject = cell;
				// tablo değerleri
				for (int SATIR_SAY = 1; SATIR_SAY<c1FlexGridta1.Rows.Count; SATIR_SAY++) {
					string TABLO_SATIR = c1FlexGridta1[SATIR_SAY,SUTUN_ADI].ToString();
					// The empty check is needed because Convert.ToDecimal throws on an empty
					// string. Empty amounts and dates are printed as blanks.
					if (SUTUN_ADI=="tutar") {
						if (TABLO_SATIR != "") TABLO_SATIR=Zalsatia.paraformatliGosterim2(Convert.ToDecimal(TABLO_SATIR));
					}
					if (SUTUN_ADI=="cs_tarih") {
						if (TABLO_SATIR != "") TABLO_SATIR=Convert.ToDateTime(TABLO_SATIR).ToShortDateString();							
					}
					// pt values are always replaced by their currency symbol, with no empty check.
					if (SUTUN_ADI=="pt") TABLO_SATIR=Zalsatia.paraBirimiSimgesi(TABLO_SATIR);
					cell = new RenderText(TABLO_SATIR);
	                // With the cizgi setting "e", every data cell gets a bottom line. The header
	                // row gets its borders separately after the loop.
	                if (YAZICI_CIZGI=="e") cell.Style.Borders.Bottom = LineDef.Default;
					rt2.Cells[SATIR_SAY, SUTUN_SIRA-1].RenderObject = cell;
				}
				// The width is the configured millimetres converted to twips, minus the 70tw cell
				// padding. A configured 20 mm column is set to its twip equivalent less 70tw.
				rt2.Cols[SUTUN_SIRA-1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(SUTUN_MM),"70tw");
				if (SUTUN_ADI=="tutar") rt2.Cols[SUTUN_SIRA-1].Style.TextAlignHorz = AlignHorzEnum.Right;

				progressBar1.Value++;
				progressBar1.Refresh();
				// Percentage is truncated, not rounded: value 2 of maximum 6 shows "%33". The
				// label is then recentred in the group box because its text has changed.
				label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum *100)).ToString();
				label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
				label_progbar.Refresh();
			}
			// This flag is compared with "t", while the other yes/no settings here are compared
			// with "e". When it matches, row group 0 (the header row) repeats at the top of each
			// page.
			if (YAZICI_BASLIK_SAYFA =="t") rt2.RowGroups[0, 1].PageHeader = true;
			rt2.Rows[0].Style.FontBold = true;
			rt2.Rows[0].Style.Borders.Top = LineDef.Default;
			rt2.Rows[0].Style.Borders.Bottom = LineDef.Default;
			rt2.Rows[0].Style.TextAlignVert = AlignVertEnum.Center;
			rt2.Rows[0].CellStyle.Padding.Top = "15tw";
			rt2.Rows[1].CellStyle.Padding.Top = "70tw";
			
			c1pd1.Body.Children.Add(rt2);
			
			// This is the extra step counted in Maximum, so the bar reaches 100% once the main
			// table is in the document.
			progressBar1.Value++;
			progressBar1.Refresh();
			label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum *100)).ToString();
			label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
			label_progbar.Refresh();
			
			// Optional totals section: a bold right-aligned heading, then a four-column table.
			// Grid rows 1 onward of c1FlexGridtat1 go to table rows 0 onward.
			if (YAZICI_TOPLAMYAZ=="e") {
				RenderText t2 = new RenderText(Zalsatia.dil.Get("Yazdır","islemtoplam"));
				t2.Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT, FontStyle.Bold);
				t2.Style.TextAlignHorz = AlignHorzEnum.Right;
				t2.Style.Borders.Bottom = LineDef.Default;
				t2.Style.Padding.Top = "10mm";
				c1pd1.Body.Children.Add(t2);
				
				RenderTable rt3 = new RenderTable();
				rt3.Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT);
				rt3.CellStyle.Padding.Right = "70tw";
				
				RenderText cell2 = new RenderText();
				// Each row has an empty first column, then the toplam text, the formatted tutar
				// amount and the currency symbol. Only columns 1 to 3 get fixed widths.
				for (int SATIR_SAY = 1; SATIR_SAY<c1FlexGridtat1.Rows.Count; SATIR_SAY++) {
					cell2 = new RenderText("");
					rt3.Cells[SATIR_SAY-1, 0].RenderObject = cell2;
					rt3.Cells[SATIR_SAY-1, 0].Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT);
					rt3.Cells[SATIR_SAY-1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
					
					cell2 = new RenderText(c1FlexGridtat1[SATIR_SAY, "toplam"].ToString());
					rt3.Cells[SATIR_SAY-1, 1].RenderObject = cell2;
					rt3.Cells[SATIR_SAY-1, 1].Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT);
					rt3.Cells[SATIR_SAY-1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
					cell2 = new RenderText(Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGridtat1[SATIR_SAY, "tutar"].ToString())));
					rt3.Cells[SATIR_SAY-1, 2].RenderObject = cell2;
					rt3.Cells[SATIR_SAY-1, 2].Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT);
					rt3.Cells[SATIR_SAY-1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
					cell2 = new RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridtat1[SATIR_SAY, "pt"].ToString()));
					rt3.Cells[SATIR_SAY-1, 3].RenderObject = cell2;
					rt3.Cells[SATIR_SAY-1, 3].Style.Font = new Font(YAZICI_FONT, YAZICI_BOYUT);
					rt3.Cells[SATIR_SAY-1, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
				}
				rt3.Rows[0].CellStyle.Padding.Top = "70tw";
				rt3.Cols[1].Width = "30mm";
				rt3.Cols[2].Width = "35mm";
				rt3.Cols[3].Width = "13mm";
				
				c1pd1.Body.Children.Add(rt3);
			}
			
			// The document is shown only after it is fully built, and the progress box is then
			// hidden.
			c1PrintPreviewControl1.Document = c1pd1;
			
			groupBox_progbar.Visible = false;
			
			groupBox_progbar.Refresh();
			groupBox1.Visible = false;
			groupBox_priview.Visible = true;
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Exports to .xls. Leaving the save dialog without OK returns before any UI change. Rows 0
		/// to 4 hold the title, timestamp, account code and account name. Row 6 holds the totals
		/// heading and the totals follow from row 7. After one blank row come all rows of
		/// c1FlexGridta1, including its row 0 header.
		/// </summary>
		void buttonta_excel_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = "Excel file (*.xls)|*.xls" ;
			saveFileDialog1.OverwritePrompt = true;
			saveFileDialog1.RestoreDirectory = true;
			DialogResult result = saveFileDialog1.ShowDialog();

			if (result != DialogResult.OK)
				return;
			
			Cursor.Current = Cursors.WaitCursor;

			progressBar1.Minimum=0;
			// One progress step per grid row, row 0 included, because the export loop starts at 0.
			progressBar1.Maximum=c1FlexGridta1.Rows.Count;
			progressBar1.Value=0;
			progressBar1.Refresh();
			label_progbar.Text = "%";
			label_progbar.Refresh();
			groupBox_progbar.BringToFront();
			groupBox_progbar.Visible = true;
			groupBox_progbar.Refresh();
			
			XLSheet sheet;
			XLStyle VeryBoldStyle;
			XLStyle numberstyle;
			XLStyle centerstyle;
			
			C1XLBook c1XLBook1 = new C1XLBook();
			sheet = c1XLBook1.Sheets[0];

			// VeryBoldStyle is for heading cells, numberstyle shows amounts with grouping and two
			// decimals, and centerstyle is for the grid header row.
			VeryBoldStyle = new XLStyle(c1XLBook1);
			VeryBoldStyle.Font = new Font(c1XLBook1.DefaultFont.Name, c1XLBook1.DefaultFont.Size, FontStyle.Bold);

			numberstyle = new XLStyle(c1XLBook1);
			numberstyle.Format = "#,##0.00";

			centerstyle = new XLStyle(c1XLBook1);
			centerstyle.AlignHorz = XLAlignHorzEnum.Center;
			centerstyle.Font = new Font(c1XLBook1.DefaultFont.Name, c1XLBook1.DefaultFont.Size, FontStyle.Bold);
			
			sheet[0, 0].Value = Zalsatia.dil.Get("Yazdır","carihesaptakvim");
			sheet[0, 0].Style = VeryBoldStyle;
			
			sheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
			sheet[1, 0].Style = VeryBoldStyle;
			
			sheet[3, 0].Value = label_kodnum.Text + " " + textBox_kodnum.Text;
			sheet[3, 0].Style = VeryBoldStyle;
			sheet[4, 0].Value = label_caradi.Text + " " + textBox_caradi.Text;
			sheet[4, 0].Style = VeryBoldStyle;
			
			sheet[6, 0].Value = Zalsatia.dil.Get("Yazdır","islemtoplam");
			sheet[6, 0].Style = VeryBoldStyle;
			// ibs is the next free sheet row. With three totals rows they land on sheet rows 7, 8
			// and 9. ibs ends at 10 and the increment after the loop leaves row 10 blank, so the
			// grid starts at row 11.
			int ibs=7;
			for (int i1 = 1; i1<c1FlexGridtat1.Rows.Count; i1++) {
					sheet[ibs, 0].Value = c1FlexGridtat1[i1, "toplam"].ToString();
					// The grid holds amounts as formatted text, so gruplandirmayiKaldir is applied
					// before Convert.ToDecimal. The cell then stores a real number that
					// numberstyle formats.
					sheet[ibs, 1].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridtat1[i1, "tutar"].ToString()));
					sheet[ibs, 1].Style = numberstyle;
					sheet[ibs, 2].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridtat1[i1, "pt"].ToString());
					ibs++;
			}
				
			
			ibs++;
			for (int i = 0; i<c1FlexGridta1.Rows.Count; i++) {
				// SUTUN_SIRA counts only visible columns, so hidden grid columns leave no empty
				// sheet columns.
				int SUTUN_SIRA = 0;
				for (int SUTUN_SAY = 0; SUTUN_SAY<c1FlexGridta1.Cols.Count; SUTUN_SAY++) {
					if (c1FlexGridta1.Cols[SUTUN_SAY].Visible) {
						// Writes the raw cell text first. For data rows (i != 0), tutar, cs_tarih
						// and pt are then overwritten with a number, a short date or a currency
						// symbol. Empty values keep the raw text.
						if (c1FlexGridta1[i, SUTUN_SAY]!=null) sheet[ibs, SUTUN_SIRA].Value = c1FlexGridta1[i, SUTUN_SAY].ToString();
						// isteğe göre stilleri ayarla
						if (c1FlexGridta1.Cols[SUTUN_SAY].Name == "tutar" && i != 0) {
							if (c1FlexGridta1[i, SUTUN_SAY].ToString()!="") {
								sheet[ibs, SUTUN_SIRA].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridta1[i, SUTUN_SAY].ToString()));
								sheet[ibs, SUTUN_SIRA].Style = numberstyle;
							}
						}
						if (c1FlexGridta1.Cols[SUTUN_SAY].Name == "cs_tarih" && i != 0) {
							if (c1FlexGridta1[i, SUTUN_SAY].ToString()!="") {
								sheet[ibs, SUTUN_SIRA].Value = Convert.ToDateTime(c1FlexGridta1[i, SUTUN_SAY].ToString()).ToShortDateString();
							}
						}
						if (c1FlexGridta1.Cols[SUTUN_SAY].Name == "pt" && i != 0) {
							if (c1FlexGridta1[i, SUTUN_SAY].ToString()!="") {
								sheet[ibs, SUTUN_SIRA].Value = Zalsatia.paraBirimiSimgesi(c1FlexGridta1[i, SUTUN_SAY].ToString());
							}
						}
						
						// Row 0 is the grid's header row and is written centred and bold, with no
						// value conversion.
						if (i == 0) {
							sheet[ibs, SUTUN_SIRA].Style = centerstyle;
						}
						SUTUN_SIRA++;
					}
				}
				ibs++;
				// DoEvents lets the form repaint during a long export. Processing messages can
				// reset Cursor.Current, so the wait cursor is set again right after.
				Application.DoEvents();
				Cursor.Current = Cursors.WaitCursor;
				progressBar1.Value++;
				label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum *100)).ToString();
				label_progbar.Left = (groupBox_progbar.Width / 2) - (label_progbar.Width / 2);
				// The bar and label are repainted explicitly only on reaching "%100". Between
				// those points, repainting relies on the DoEvents call.
				if (label_progbar.Text == "%100") {
					progressBar1.Refresh();
					label_progbar.Refresh();
				}
			}
			groupBox_progbar.Visible = false;
			groupBox_progbar.Refresh();
			// The progress box is already hidden when saving. On a failed save, the cursor is
			// restored and a localized warning with the exception message is shown before
			// returning.
			try {
				c1XLBook1.Save(saveFileDialog1.FileName);
			}
			catch (Exception Exs5) {
				Cursor.Current = Cursors.Default;
				MessageBox.Show(Zalsatia.dil.Get("Standart","mesaj3")+Environment.NewLine+Zalsatia.dil.Get("Standart","mesaj16")+Environment.NewLine+Environment.NewLine+Zalsatia.dil.Get("Standart","mesaj48")+Environment.NewLine+Exs5.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor.Current = Cursors.Default;
		}
		
		void button_urunara_kapat_Click(object sender, EventArgs e)
		{
			urunaraKapat();
		}
		
		/// <summary>
		/// Resets the search text and hides the result controls only when the panel is being
		/// opened. Clearing a non-empty text raises TextChanged, which empties bulunanDegerList.
		/// Focus goes to the search box in either case.
		/// </summary>
		void button_urunara_Click(object sender, EventArgs e)
		{
			if (!groupBox_urunara.Visible) {
				textBox_urunara.Text="";
				label_urunara_bulunan.Visible=false;
				button_urunara_geri.Visible=false;
				button_urunara_ileri.Visible=false;
				label_urunara_sayi.Visible=false;
				groupBox_urunara.BringToFront();
				groupBox_urunara.Visible=true;
			}
			textBox_urunara.Focus();
		}
		
		/// <summary>
		/// Changing the field selection reruns the search with the current text.
		/// </summary>
		void comboBox_urunara_SelectedValueChanged(object sender, EventArgs e)
		{
			textBox_urunara_TextChanged(sender, e);
		}
		
		/// <summary>
		/// Rebuilds bulunanDegerList from scratch with a case-insensitive substring match (ToUpper
		/// plus IndexOf) over rows 1 onward of c1FlexGrid1. The searched columns depend on
		/// comboBox_ekstur: tarih/tutar for ekstre1, tarih/borc for ekstre2, and kodno/adi for
		/// ekstre3 and ekstre4. An empty search text skips the loop, leaving the list empty.
		/// </summary>
		void textBox_urunara_TextChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			bulunanDegerList.Clear();
			
			if (textBox_urunara.Text != "") {
				for (int i = 1; i<c1FlexGrid1.Rows.Count; i++) {
					if ( comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre1")) {
						// In the ekstre1 and ekstre2 modes, only rows with an empty islem and a
						// non-empty id are searched.
						if (c1FlexGrid1[i, "islem"].ToString() == "" && c1FlexGrid1[i, "id"].ToString() != "") {
							if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_kodno")) {
								if (c1FlexGrid1[i, "tarih"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "tarih";
									bulunanDegerList.Add(deger);
								}
							}
	
							if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_adi")) {
								if (c1FlexGrid1[i, "tutar"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "tutar";
									bulunanDegerList.Add(deger);
								}
							}
	
							// The combined choice checks both columns separately, so one row can
							// add two entries. For example, text "5" found in both tarih and tutar
							// of row 4 gives two entries for row 4, and the count reflects
							// matches, not rows.
							if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_kodno")+" / "+Zalsatia.dil.Get("FormCariKart","urunara_adi")) {
								if (c1FlexGrid1[i, "tarih"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "tarih";
									bulunanDegerList.Add(deger);
								}
								if (c1FlexGrid1[i, "tutar"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "tutar";
									bulunanDegerList.Add(deger);
								}
							}
						}
						
					}
					if ( comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre2")) {
						if (c1FlexGrid1[i, "islem"].ToString() == "" && c1FlexGrid1[i, "id"].ToString() != "") {
							if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_kodno")) {
								if (c1FlexGrid1[i, "tarih"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "tarih";
									bulunanDegerList.Add(deger);
								}
							}
	
							if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_adi")) {
								if (c1FlexGrid1[i, "borc"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "borc";
									bulunanDegerList.Add(deger);
								}
							}
	
							if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_kodno")+" / "+Zalsatia.dil.Get("FormCariKart","urunara_adi")) {
								if (c1FlexGrid1[i, "tarih"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "tarih";
									bulunanDegerList.Add(deger);
								}
								if (c1FlexGrid1[i, "borc"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
									bulunanDeger deger = new bulunanDeger();
									deger.indexDeg = i;
									deger.sutunAdi = "borc";
									bulunanDegerList.Add(deger);
								}
							}
						}

					}
					
					if ( comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre3") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre4")) {
						if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_kodno")) {
							if (c1FlexGrid1[i, "kodno"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
								bulunanDeger deger = new bulunanDeger();
								deger.indexDeg = i;
								deger.sutunAdi = "kodno";
								bulunanDegerList.Add(deger);
							}
						}

						if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_adi")) {
							if (c1FlexGrid1[i, "adi"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
								bulunanDeger deger = new bulunanDeger();
								deger.indexDeg = i;
								deger.sutunAdi = "adi";
								bulunanDegerList.Add(deger);
							}
						}

						if (comboBox_urunara.Text == Zalsatia.dil.Get("FormCariKart","urunara_kodno")+" / "+Zalsatia.dil.Get("FormCariKart","urunara_adi")) {
							if (c1FlexGrid1[i, "kodno"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
								bulunanDeger deger = new bulunanDeger();
								deger.indexDeg = i;
								deger.sutunAdi = "kodno";
								bulunanDegerList.Add(deger);
							}
							if (c1FlexGrid1[i, "adi"].ToString().ToUpper().IndexOf(textBox_urunara.Text.ToUpper()) != -1) {
								bulunanDeger deger = new bulunanDeger();
								deger.indexDeg = i;
								deger.sutunAdi = "adi";
								bulunanDegerList.Add(deger);
							}
						}

					}									
				}
			}
			
			// With matches, the panel shows the count, sets the position label to 1 and highlights
			// the first match through buldugunuBoya(0). With none, it hides the navigation and
			// calls renk_12 or renk_34 for the current mode.
			if (bulunanDegerList.Count != 0) {
				label_urunara_bulunan.Text = Zalsatia.dil.Get("FormCariKart","urunara_bulunan")+" "+bulunanDegerList.Count.ToString();
				label_urunara_sayi.Text = "1";
				label_urunara_bulunan.Visible = true;
				label_urunara_sayi.Visible = true;
				button_urunara_geri.Visible = true;
				button_urunara_ileri.Visible = true;
				urunaraGosterilenIndex = 0;
				buldugunuBoya(urunaraGosterilenIndex);
			}
			else {
				label_urunara_bulunan.Visible=false;
				label_urunara_sayi.Visible=false;
				button_urunara_geri.Visible = false;
				button_urunara_ileri.Visible = false;
				if ( comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre2")) renk_12();
				if ( comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre3") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart","ekstre4")) renk_34();
			}
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Steps urunaraGosterilenIndex back by one and passes the new value to buldugunuBoya.
		/// </summary>
		void button_urunara_geri_Click(object sender, EventArgs e)
		{
			urunaraGosterilenIndex-=1;
			buldugunuBoya(urunaraGosterilenIndex);
		}
		
		/// <summary>
		/// Steps urunaraGosterilenIndex forward by one and passes the new value to buldugunuBoya.
		/// </summary>
		void button_urunara_ileri_Click(object sender, EventArgs e)
		{
			urunaraGosterilenIndex+=1;
			buldugunuBoya(urunaraGosterilenIndex);
		}
	}
}
