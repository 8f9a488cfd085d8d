/*
 * Runs the product-operations form: loading, search filters, the image viewer and the entry and
 * exit of the movement panel. On load it creates the named grid styles, hides every overlay panel
 * and fills the combo boxes with localized items and lookup values, then a one-shot timer reveals
 * the search panel. The overlay panels swap with the search panel groupBoxs1: opening one hides it
 * and the exit handlers show it again. When an overlay closes, the guncelle_* fields are compared
 * with the global Guncelle counters to decide whether sorgu or sorguhar must run again. gr2thaz
 * sums the quantities of the movements grid by operation into the small summary grid c1FlexGridt2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.Xml.Xsl;
using System.Linq;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Windows.Forms.Layout;
using Newtonsoft.Json.Linq;

namespace WeldaFen
{
	public partial class FormUrunIsl : Form
	{
		/// <summary>
		/// Rebuilds c1FlexGridt2 as a per-operation summary of c1FlexGridhars1, with one row per
		/// distinct "islem" text, summed miktar and the olcu of the first row in that group.
		/// Setting Rows.Count to 1 clears all data rows from earlier calls. For example, the rows
		/// (girdi 5), (çıktı 2), (girdi 3) give girdi 8 and çıktı 2, which are then sorted
		/// ascending by the toplam text.
		/// </summary>
		private void gr2thaz()
		{
			c1FlexGridt2.Cols.Count = 3;
			c1FlexGridt2.Cols[0].Name = "toplam";
			c1FlexGridt2.Cols[1].Name = "miktar";
			c1FlexGridt2.Cols[2].Name = "olcu";

			c1FlexGridt2[0, "toplam"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr2t_toplam");
			c1FlexGridt2[0, "miktar"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr2t_miktar");
			c1FlexGridt2[0, "olcu"] = "";

			c1FlexGridt2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
			c1FlexGridt2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
			// Caps row height at 15 pixels, matching the 5-point fixed font.
			c1FlexGridt2.Rows.MaxSize = 15;
			c1FlexGridt2.Cols["toplam"].Width = 50;
			c1FlexGridt2.Cols["miktar"].Width = 50;
			c1FlexGridt2.Cols["olcu"].Width = 15;
			c1FlexGridt2.Rows.Count = 1;


			// Starts at 1 to skip the header row. The quantity is converted from its text form
			// with the current culture, so a null or non-numeric cell throws here.
			for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
			{
				bool status = false;
				decimal miktar = Convert.ToDecimal(c1FlexGridhars1[i, "miktar"].ToString());

				// Linear search of the summary rows built so far. The match is an exact,
				// case-sensitive string comparison of the operation text.
				for (int j = 1; j < c1FlexGridt2.Rows.Count; j++)
				{
					if (c1FlexGridhars1[i, "islem"].ToString() == c1FlexGridt2[j, "toplam"].ToString())
					{
						// The stored total is read back as text and passed through
						// Zalsatia.gruplandirmayiKaldir before conversion, then the new quantity
						// is added.
						c1FlexGridt2[j, "miktar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt2[j, "miktar"].ToString())) + miktar;

						status = true;
						break;
					}
				}

				// No existing group matched, so a row is appended; Rows.Count - 1 then addresses
				// that new row.
				if (!status)
				{
					c1FlexGridt2.Rows.Add();

					c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "toplam"] = c1FlexGridhars1[i, "islem"].ToString();
					// Stored as a decimal; later additions to this group read it back through
					// ToString and gruplandirmayiKaldir.
					c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "miktar"] = miktar;
					c1FlexGridt2[c1FlexGridt2.Rows.Count - 1, "olcu"] = c1FlexGridhars1[i, "olcu"].ToString();
				}
			}

			// Only styles data rows when there are any, because a range starting at row 1 needs
			// that row to exist. The "punto5" style comes from gridStilYukle, which must have run
			// first.
			if (c1FlexGridt2.Rows.Count > 1)
			{
				CellRange range = c1FlexGridt2.GetCellRange(1, 0, c1FlexGridt2.Rows.Count - 1, c1FlexGridt2.Cols.Count - 1);
				range.Style = c1FlexGridt2.Styles["punto5"];
			}

			c1FlexGridt2.Sort(SortFlags.Ascending, c1FlexGridt2.Cols["toplam"].Index);
			// Row -1 leaves no row selected after the sort.
			c1FlexGridt2.Row = -1;
		}

		/// <summary>
		/// Creates the named cell styles that the grids look up by name, and is called once from
		/// FormUrunIsl_Load. The decimal styles build their format from Ayar.miktarOndalikBasamak;
		/// with 2 digits, ar is "00" and the format becomes "##0.00".
		/// </summary>
		private void gridStilYukle()
		{
			string ar = "";

			for (int i = 0; i < Ayar.miktarOndalikBasamak; i++)
			{
				ar = ar + "0";
			}

			C1.Win.C1FlexGrid.CellStyle style;

			style = c1FlexGridt1.Styles.Add("punto5decimal1");
			style.Font = new Font("Microsoft Sans Serif", 5);
			style.Format = "##0";

			style = c1FlexGridt1.Styles.Add("punto5decimal2");
			style.Font = new Font("Microsoft Sans Serif", 5);
			style.Format = "##0." + ar;

			style = c1FlexGridt1.Styles.Add("punto9decimal1");
			style.Font = new Font("Microsoft Sans Serif", 9);
			style.Format = "##0";

			style = c1FlexGridt1.Styles.Add("punto9decimal2");
			style.Font = new Font("Microsoft Sans Serif", 9);
			style.Format = "##0." + ar;

			style = c1FlexGridt1.Styles.Add("punto5solhiza");
			style.TextAlign = TextAlignEnum.LeftCenter;
			style.Font = new Font("Microsoft Sans Serif", 5);

			style = c1FlexGridt1.Styles.Add("punto9solhiza");
			style.TextAlign = TextAlignEnum.LeftCenter;
			style.Font = new Font("Microsoft Sans Serif", 9);

			style = c1FlexGridt2.Styles.Add("punto5");
			style.Font = new Font("Microsoft Sans Serif", 5);

			style = c1FlexGridt2.Styles.Add("punto9");
			style.Font = new Font("Microsoft Sans Serif", 9);

			style = c1FlexGridhars1.Styles.Add("urungirdi");
			// The colour settings are converted to an int and read by Color.FromArgb as packed
			// ARGB, so a value that does not convert throws during form load.
			style.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi));
			style.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi2));

			style = c1FlexGridhars1.Styles.Add("uruncikti");
			style.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti));
			style.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti2));

			C1.Win.C1FlexGrid.CellStyle style2;

			// The same two colour styles are added to the second movements grid so that input and
			// output rows look alike in both grids.
			style2 = c1FlexGridhars2.Styles.Add("urungirdi");
			style2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi));
			style2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi2));

			style2 = c1FlexGridhars2.Styles.Add("uruncikti");
			style2.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti));
			style2.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti2));
		}

		/// <summary>
		/// Opens the product with the given id. It first closes any open overlay through its own
		/// exit handler, which may re-query, then clears the search filters and selects the
		/// matching row in c1FlexGrids1. timer2 is enabled whether or not a match was found.
		/// </summary>
		public void urunHareketAc(int acilacakUrunId)
		{
			if (groupBoxBuyukResim.Visible)
				button_buyres_mencik_Click(new Object(), new EventArgs());

			if (groupBox1.Visible)
				button_menuden_cik_Click(new Object(), new EventArgs());

			if (groupBox_priview.Visible)
				button_priview_Click(new Object(), new EventArgs());

			if (groupBoxhars1.Visible)
				button_hare_menudencik_Click(new Object(), new EventArgs());

			// Filters are reset only when at least one is non-empty. sorguyap is lowered while the
			// nine fields are blanked and raised again before the single explicit sorgu call.
			if (textBoxs1.Text != "" || textBoxs2.Text != "" || textBoxs3.Text != "" || comboBoxs1.Text != "" || comboBoxs2.Text != "" || comboBoxs3.Text != "" ||
				comboBoxs4.Text != "" || comboBoxs5.Text != "" || comboBoxs6.Text != "")
			{
				sorguyap = false;
				textBoxs1.Text = "";
				textBoxs2.Text = "";
				textBoxs3.Text = "";
				comboBoxs1.Text = "";
				comboBoxs2.Text = "";
				comboBoxs3.Text = "";
				comboBoxs4.Text = "";
				comboBoxs5.Text = "";
				comboBoxs6.Text = "";
				sorguyap = true;
				sorgu();
			}

			// Compares ids as text, starting at the header row. If no row matches, the selection
			// and button states stay unchanged.
			for (int i = 0; i < c1FlexGrids1.Rows.Count; i++)
			{
				if (c1FlexGrids1[i, "id"].ToString() == acilacakUrunId.ToString())
				{
					c1FlexGrids1.Row = i;
					button_devir.Enabled = true;
					button_sechareketleri.Enabled = true;
					break;
				}
			}

			timer2.Enabled = true;
		}

		private void FormUrunIsl_FormClosed(Object sender, FormClosedEventArgs e)
		{
			// Marks the form as closed in FormOnOff.
			FormOnOff.FormUrunIsl = false;
		}

		/// <summary>
		/// Orders the start-up steps: styles are created before any query fills the grids, the tab
		/// pages are bound to their panels, and the search panel stays hidden until timer1 fires.
		/// sorgu runs at load only when Ayar.ara_urungel is set.
		/// </summary>
		private void FormUrunIsl_Load(Object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            Text = Zalsatia.dil.Get("Menu", "urunislemleri");

			groupBoxBuyukResim.Visible = false;
			groupBox1.Visible = false;
			groupBox_priview.Visible = false;
			groupBox_progbar.Visible = false;
			groupBoxhars1.Visible = false;
			groupBoxhars2.Visible = false;

            groupBox2.Visible = false;

			gridStilYukle();

			// Each tab page of the image viewer hosts the panel whose native window handle is
			// passed.
			axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
			// The search panel is shown later by timer1_Tick, which also focuses textBoxs1.
			groupBoxs1.Visible = false;
			konumlandir();

			if (Ayar.ara_urungel)
				sorgu();

			timer1.Enabled = true;

			Zalsatia.dil.loadFormObjects(this, "FormUrunIsl_Obje");
			comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "girdi"));
			comboBox_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));
			comboBox_islem.Text = Zalsatia.dil.Get("Standart", "girdi");
			Zalsatia.parabirimicomboboxYukle(comboBox_birimfiyat_pt);
			Zalsatia.kdvdahilhariccomboboxYukle(comboBox_birimfiyat_kd);
			Zalsatia.depocomboboxYukle(comboBox_depo);
			comboBox_depo.Text = Zalsatia.dil.Get("Standart", "anadepo");
			// sorguyap stays false while the filter combo boxes are filled, and is set back to
			// true once they are loaded.
			sorguyap = false;

			// Item order here sets the index of each movement type in the movement filter combo
			// box.
			comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
			comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "girdi"));
			comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "çıktı"));
			comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "devirgirdi"));
			comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "devirçıktı"));
            comboBoxfhar_islem.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));            
			comboBoxfhar_islem.Text = Zalsatia.dil.Get("Standart", "tümü");

			Zalsatia.comboboxYukle(comboBoxs1, "urunler", "grubu");
			Zalsatia.comboboxYukle(comboBoxs2, "urunler", "ozellik1");
			Zalsatia.comboboxYukle(comboBoxs3, "urunler", "ozellik2");
			Zalsatia.comboboxYukle(comboBoxs4, "urunler", "ozellik3");
			Zalsatia.comboboxYukle(comboBoxs5, "urunler", "ozellik4");
			Zalsatia.comboboxYukle(comboBoxs6, "urunler", "ozellik5");

			sorguyap = true;

			comboBox_iadeparaver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
			comboBox_iadeparaver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
			comboBox_iadeparayer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
			comboBox_iadeparayer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
			comboBox_iadeparayer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));

			Cursor.Current = Cursors.Default;
		}

		private void FormUrunIsl_Resize(Object sender, EventArgs e)
		{
			konumlandir();
		}

		/// <summary>
		/// One-shot tick: it disables itself after revealing the search panel.
		/// </summary>
		private void timer1_Tick(Object sender, EventArgs e)
		{
			groupBoxs1.Visible = true;
			timer1.Enabled = false;
			textBoxs1.Focus();
		}

		/// <summary>
		/// The two width offsets leave room for the picture panel groupBoxs2 when it is visible;
		/// gr1resimgoster then refreshes the pictures for the current row.
		/// </summary>
		private void check_resgos_CheckedChanged(Object sender, EventArgs e)
		{
			if (check_resgos.Checked)
			{
				groupBoxs2.Visible = true;
				c1FlexGrids1.Width = Width - 342;
			}
			else
			{
				groupBoxs2.Visible = false;
				c1FlexGrids1.Width = Width - 200;
			}

			gr1resimgoster();
		}

		/// <summary>
		/// With ara_yontem "h", each keystroke in a filter re-runs the search; with any other value
		/// these TextChanged handlers do nothing.
		/// </summary>
		private void textBoxs1_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void textBoxs2_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void textBoxs3_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void comboBoxs1_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void comboBoxs2_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void comboBoxs3_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void comboBoxs4_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void comboBoxs5_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		private void comboBoxs6_TextChanged(Object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}

		/// <summary>
		/// Opens the large image viewer on tab 0 with all five image paths of the selected row, but
		/// only if this thumbnail has an image. The other four thumbnail handlers differ only in
		/// the tab index, 1 to 4.
		/// </summary>
		private void pictureBoxs1_DoubleClick(Object sender, EventArgs e)
		{
			if (pictureBoxs1.Image != null)
			{
				Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
					pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
					c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
				groupBoxs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}

		private void pictureBoxs2_DoubleClick(Object sender, EventArgs e)
		{
			if (pictureBoxs2.Image != null)
			{
				Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
					pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
					c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
				groupBoxs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}

		private void pictureBoxs3_DoubleClick(Object sender, EventArgs e)
		{
			if (pictureBoxs3.Image != null)
			{
				Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
					pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
					c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
				groupBoxs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}

		private void pictureBoxs4_DoubleClick(Object sender, EventArgs e)
		{
			if (pictureBoxs4.Image != null)
			{
				Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
					pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
					c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
				groupBoxs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}

		private void pictureBoxs5_DoubleClick(Object sender, EventArgs e)
		{
			if (pictureBoxs5.Image != null)
			{
				Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2,
					pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
					c1FlexGrids1[c1FlexGrids1.Row, "resim1"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim2"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim3"].ToString(), c1FlexGrids1[c1FlexGrids1.Row, "resim4"].ToString(),
					c1FlexGrids1[c1FlexGrids1.Row, "resim5"].ToString());
				groupBoxs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}

		private void comboBoxs7_SelectedValueChanged(Object sender, EventArgs e)
		{
			sorgu();
		}

		/// <summary>
		/// Re-queries only if the global product counter changed while the viewer was open, then
		/// records the counter so the next check compares against it.
		/// </summary>
		private void button_buyres_mencik_Click(Object sender, EventArgs e)
		{
			if (guncelle_urun != Guncelle.urun)
			{
				sorgu();
				guncelle_urun = Guncelle.urun;
			}

			groupBoxBuyukResim.Visible = false;
			groupBoxs1.Visible = true;
		}

		private void c1FlexGrids1_AfterResizeColumn(Object sender, RowColEventArgs e)
		{
			// Saves the grid's column widths under the key "c_c_urun".
			Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_urun");
		}

		/// <summary>
		/// Returns early unless the product grid has focus. Selections set by code, for example in
		/// urunHareketAc or while sorguhar runs with no active control, do not change the buttons
		/// or pictures.
		/// </summary>
		private void c1FlexGrids1_SelChange(Object sender, EventArgs e)
		{
			if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrids1") return;

			try
			{
				// Row 0 is the header, so the action buttons are enabled only when a data row is
				// selected.
				if (c1FlexGrids1.Row > 0)
				{
					button_devir.Enabled = true;
					button_sechareketleri.Enabled = true;
					button_periade.Enabled = true;
				}
				else
				{
					button_devir.Enabled = false;
					button_sechareketleri.Enabled = false;
					button_periade.Enabled = false;
				}
			}
			catch
			{
				button_devir.Enabled = false;
				button_sechareketleri.Enabled = false;
				button_periade.Enabled = false;
			}

			gr1resimgoster();
		}

		/// <summary>
		/// Opens the movement entry panel for the selected product. menu_deg = 1 makes
		/// button_menuden_cik_Click return to the search panel. Both re-query flags are reset here,
		/// and the skin is removed and re-applied to groupBox1.
		/// </summary>
		private void button_devir_Click(Object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			menu_deg = 1;
			cikarkensorguyap = false;
			cikarkensorguyapozel = false;
			textBox_birimfiyat.Text = "";
			textBox_miktar.Text = "";
			comboBox_aciklama.Text = "";
			textBox_kodno.Text = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
			textBox_urunadi.Text = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
			Zalsatia.collectionYukle(comboBox_aciklama, "hareketdetay", "aciklama");
			MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
			MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
			dateTimePicker1.Value = DateTime.Now;
			// Shows the plain save button and hides the save-and-exit button.
			button_kaydet.Visible = true;
			button_kaydetcik.Visible = false;
			groupBoxs1.Visible = false;
			groupBox1.Visible = true;
			textBox_kodno.Focus();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Closes the entry panel and returns to the panel it was opened from, given by menu_deg.
		/// In case 1, the product list is re-queried when the product counter changed or either
		/// flag is set. In case 2, sorguhar runs if any of the four counters changed.
		/// </summary>
		private void button_menuden_cik_Click(Object sender, EventArgs e)
		{
			groupBox1.Visible = false;

			if (menu_deg == 1)
			{
				if (guncelle_urun != Guncelle.urun || cikarkensorguyapozel || cikarkensorguyap)
				{
					sorgu();
					guncelle_urun = Guncelle.urun;
					cikarkensorguyapozel = false;
				}

				groupBoxs1.Visible = true;
			}

			if (menu_deg == 2)
			{
				bool tam = false;

				if (guncelle_urun != Guncelle.urun)
				{
					tam = true;
					// Also raises cikarkensorguyap, so that a later menu_deg 1 exit re-queries the
					// product list too.
					cikarkensorguyap = true;
				}

				if (guncelle_uretim != Guncelle.uretim)
				{
					tam = true;
				}

				if (guncelle_depo != Guncelle.depo)
				{
					tam = true;
				}

				if (guncelle_cari != Guncelle.cari)
				{
					tam = true;
				}

				if (tam)
				{
					// Clearing focus first makes c1FlexGrids1_SelChange skip its work while
					// sorguhar refreshes.
					this.ActiveControl = null;
					sorguhar();
					guncelle_urun = Guncelle.urun;
					guncelle_uretim = Guncelle.uretim;
					guncelle_depo = Guncelle.depo;
					guncelle_cari = Guncelle.cari;
				}

				groupBoxhars1.Visible = true;
			}
		}

		private void textBox_kodno_KeyDown(Object sender, KeyEventArgs e)
		{
			// Enter-key navigation to the next control is handled by
			// Zalsatia.sonrakiKontrolKeyDown, and the handlers below do the same.
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_urunadi_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void comboBox_islem_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void comboBox_birimfiyat_pt_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void comboBox_birimfiyat_kd_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void comboBox_depo_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void dateTimePicker1_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void comboBox_aciklama_KeyDown(Object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		/// <summary>
		/// Keys are first filtered to digits and the decimal separator, then the same event may
		/// move focus to the next control.
		/// </summary>
		private void textBox_miktar_KeyPress(Object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}

		private void textBox_birimfiyat_KeyPress(Object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
	}
}
