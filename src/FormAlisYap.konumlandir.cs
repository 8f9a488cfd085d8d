/*
 * Sizes and places the form's panels, grids, buttons and totals labels from the form's current
 * size, builds the item-entry panel from the optional fields in force, and fills the product and
 * account search grids from a LocalDB company database. ekleformYapi stacks the visible optional
 * inputs, sets groupBox2's height and the main grid's top, then calls konumlandir, whose grid
 * height depends on that top. Both layout methods take the optional-field flags from the global
 * Ayar settings when siptekId and iadeId are both zero, and from this form's this_*_var flags
 * otherwise. sorguus1 and sorgucs1 run only while sorguyap is set. Each fills a DataTable, may
 * pass it to Zalsatia.sayisalsiralaIslem1, binds it to its grid, calls the grid's preparation
 * method and resets selection and pictures.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using C1.Win.C1Input;

namespace WeldaFen
{
	public partial class FormAlisYap : Form
	{
		/// <summary>
		/// Every size and position is computed again from this.Width and this.Height on each call.
		/// Any exception is swallowed, so the steps before it stay applied and the later ones are
		/// skipped. Example: with Width 1000 and a groupBoxBuyukResim 400 wide, Left becomes 500 -
		/// 200 - 8 = 292.
		/// </summary>
		private void konumlandir()
		{
			try
			{
				// The three overlay group boxes are centred on the form, then moved 8 pixels left
				// and 22 pixels up from the exact centre.
				this.groupBoxBuyukResim.Left = this.Width / 2 - this.groupBoxBuyukResim.Width / 2 - 8;
				this.groupBoxBuyukResim.Top = this.Height / 2 - this.groupBoxBuyukResim.Height / 2 - 22;
				this.groupBoxaltisk.Left = this.Width / 2 - this.groupBoxaltisk.Width / 2 - 8;
				this.groupBoxaltisk.Top = this.Height / 2 - this.groupBoxaltisk.Height / 2 - 22;
				this.groupBox3.Left = this.Width / 2 - this.groupBox3.Width / 2 - 8;
				this.groupBox3.Top = this.Height / 2 - this.groupBox3.Height / 2 - 22;
				this.groupBoxus1.Width = this.Width - 39;
				this.groupBoxus1.Height = this.Height - 55;
				// When check_urun_resgos is checked, the product grid is 142 pixels narrower
				// (Width - 342 instead of Width - 200). With Width 1000 that gives 658 rather than
				// 800.
				if (this.check_urun_resgos.Checked)
				{
                    this.c1FlexGridus1.Width = this.Width - 342;
                }
				else
				{
                    this.c1FlexGridus1.Width = this.Width - 200;
                }
                this.c1FlexGridus1.Height = this.Height - 205;
				// These buttons and the checkbox share one column whose left edge is 167 pixels
				// from the form's right edge.
				this.button_urun_seciliyisec.Left = this.Width - 167;
				this.button_urun_tanimla.Left = this.Width - 167;
				this.button_urun_menudencik.Left = this.Width - 167;
				this.check_urun_resgos.Left = this.Width - 167;
				this.groupBoxus2.Left = this.Width - 319;
				this.groupBoxus2.Height = this.Height - 198;
				this.groupBoxcs1.Width = this.Width - 39;
				this.groupBoxcs1.Height = this.Height - 55;
				// The account tab repeats the product tab's layout, with check_cari_resgos
				// choosing the grid width.
				if (this.check_cari_resgos.Checked)
				{
                    this.c1FlexGridcs1.Width = this.Width - 342;
                }
				else
				{
                    this.c1FlexGridcs1.Width = this.Width - 200;
                }
                this.c1FlexGridcs1.Height = this.Height - 205;
				this.button_cari_seciliyisec.Left = this.Width - 167;
				this.button_cari_tanimla.Left = this.Width - 167;
				this.button_cari_menudencik.Left = this.Width - 167;
				this.check_cari_resgos.Left = this.Width - 167;
				this.groupBoxcs2.Left = this.Width - 319;
				this.groupBoxcs2.Height = this.Height - 198;
				// The kasa, bank and kkar grids have no width toggle. They are always Width - 200
				// wide and Height - 178 tall, which is 27 pixels taller than the two grids above.
				this.groupBoxks1.Width = this.Width - 39;
				this.groupBoxks1.Height = this.Height - 55;
                this.c1FlexGridks1.Width = this.Width - 200;
                this.c1FlexGridks1.Height = this.Height - 178;
				this.button_kasa_seciliyisec.Left = this.Width - 167;
				this.button_kasa_menudencik.Left = this.Width - 167;
				this.groupBoxbs1.Width = this.Width - 39;
				this.groupBoxbs1.Height = this.Height - 55;
                this.c1FlexGridbs1.Width = this.Width - 200;
                this.c1FlexGridbs1.Height = this.Height - 178;
				this.button_bank_seciliyisec.Left = this.Width - 167;
				this.button_bank_menudencik.Left = this.Width - 167;
				this.groupBoxkks1.Width = this.Width - 39;
				this.groupBoxkks1.Height = this.Height - 55;
                this.c1FlexGridkks1.Width = this.Width - 200;
                this.c1FlexGridkks1.Height = this.Height - 178;
				this.button_kkar_seciliyisec.Left = this.Width - 167;
				this.button_kkar_menudencik.Left = this.Width - 167;
				this.groupBox1.Width = this.Width - 39;
				this.groupBox1.Height = this.Height - 55;
				this.c1FlexGrid1.Width = this.Width - 203;
				// groupBox2 is centred on (grid Width + grid Left) / 2 and moved 8 pixels right.
				// Example: Width 1000 gives a grid 797 wide; with a grid Left of 10 the centre is
				// at 403.
				this.groupBox2.Left = (this.c1FlexGrid1.Width + this.c1FlexGrid1.Left) / 2 - this.groupBox2.Width / 2 + 8;
				this.button_satisyap.Left = this.Width - 168;
				this.button_securunsil.Left = this.Width - 168;
				this.button_tumunusil.Left = this.Width - 168;
				this.button_fataltiskonto.Left = this.Width - 168;
				// The totals form three columns anchored to groupBox1's right edge: the captions
				// at -508, the _de labels at -292, and comboBoxtpt with the _pt labels at -196.
				this.label_toplam_tutar.Left = this.groupBox1.Width - 508;
				this.label_toplam_iskonto.Left = this.label_toplam_tutar.Left;
				this.label_toplam_aratoplam.Left = this.label_toplam_tutar.Left;
				this.label_toplam_kdv.Left = this.label_toplam_tutar.Left;
				this.label_toplam_tevkifat.Left = this.label_toplam_tutar.Left;
				this.label_toplam_geneltoplam.Left = this.label_toplam_tutar.Left;
				this.label_toplam_tutar_de.Left = this.groupBox1.Width - 292;
				this.label_toplam_iskonto_de.Left = this.label_toplam_tutar_de.Left;
				this.label_toplam_aratoplam_de.Left = this.label_toplam_tutar_de.Left;
				this.label_toplam_kdv_de.Left = this.label_toplam_tutar_de.Left;
				this.label_toplam_tevkifat_de.Left = this.label_toplam_tutar_de.Left;
				this.label_toplam_geneltoplam_de.Left = this.label_toplam_tutar_de.Left;
				this.comboBoxtpt.Left = this.groupBox1.Width - 196;
				this.label_toplam_iskonto_pt.Left = this.comboBoxtpt.Left;
				this.label_toplam_aratoplam_pt.Left = this.comboBoxtpt.Left;
				this.label_toplam_kdv_pt.Left = this.comboBoxtpt.Left;
				this.label_toplam_tevkifat_pt.Left = this.comboBoxtpt.Left;
				this.label_toplam_geneltoplam_pt.Left = this.comboBoxtpt.Left;
				// This uses the same rule as ekleformYapi: the global setting for a fresh form,
				// and the form's own flag when siptekId or iadeId is set.
				bool tevkifatvar = false;
				if (this.siptekId == 0 && this.iadeId == 0)
				{
					tevkifatvar = Ayar.tevkifat_var;
				}
				else
				{
					tevkifatvar = this.this_tevkifat_var;
				}
				// Rows are 23 pixels apart and comboBoxtpt sits 4 pixels above the first label.
				// Geneltoplam always stays at Height - 31. With tevkifat present, every row above
				// it moves up 23 pixels so the tevkifat row fits at -54; without it, kdv takes
				// -54.
				if (tevkifatvar)
				{
					this.comboBoxtpt.Top = this.groupBox1.Height - 150;
					this.label_toplam_tutar.Top = this.groupBox1.Height - 146;
					this.label_toplam_iskonto.Top = this.groupBox1.Height - 123;
					this.label_toplam_aratoplam.Top = this.groupBox1.Height - 100;
					this.label_toplam_kdv.Top = this.groupBox1.Height - 77;
					this.label_toplam_tevkifat.Top = this.groupBox1.Height - 54;
					this.label_toplam_geneltoplam.Top = this.groupBox1.Height - 31;
				}
				else
				{
					this.comboBoxtpt.Top = this.groupBox1.Height - 127;
					this.label_toplam_tutar.Top = this.groupBox1.Height - 123;
					this.label_toplam_iskonto.Top = this.groupBox1.Height - 100;
					this.label_toplam_aratoplam.Top = this.groupBox1.Height - 77;
					this.label_toplam_kdv.Top = this.groupBox1.Height - 54;
					this.label_toplam_geneltoplam.Top = this.groupBox1.Height - 31;
				}
				// The _de and _pt columns copy each caption's Top. Tutar has no _pt label because
				// comboBoxtpt fills that slot. The tevkifat labels are moved even when
				// ekleformYapi has hidden them.
				this.label_toplam_tutar_de.Top = this.label_toplam_tutar.Top;
				this.label_toplam_iskonto_de.Top = this.label_toplam_iskonto.Top;
				this.label_toplam_aratoplam_de.Top = this.label_toplam_aratoplam.Top;
				this.label_toplam_kdv_de.Top = this.label_toplam_kdv.Top;
				this.label_toplam_tevkifat_de.Top = this.label_toplam_tevkifat.Top;
				this.label_toplam_geneltoplam_de.Top = this.label_toplam_geneltoplam.Top;
				this.label_toplam_iskonto_pt.Top = this.label_toplam_iskonto.Top;
				this.label_toplam_aratoplam_pt.Top = this.label_toplam_aratoplam.Top;
				this.label_toplam_kdv_pt.Top = this.label_toplam_kdv.Top;
				this.label_toplam_tevkifat_pt.Top = this.label_toplam_tevkifat.Top;
				this.label_toplam_geneltoplam_pt.Top = this.label_toplam_geneltoplam.Top;
				// When gridview1uzun is false, the grid ends 15 pixels above the first totals row;
				// when it is true, the grid ends 8 pixels above the last row. Example with no
				// tevkifat, groupBox1 Height 600 and grid Top 200: the short height is 477 - 200 -
				// 15 = 262, and the long height is 569 - 200 - 8 = 361.
				if (!this.gridview1uzun)
				{
					this.c1FlexGrid1.Height = this.label_toplam_tutar.Top - this.c1FlexGrid1.Top - 15;
				}
				if (this.gridview1uzun)
				{
					this.c1FlexGrid1.Height = this.label_toplam_geneltoplam.Top - this.c1FlexGrid1.Top - 8;
				}
				// The up and down buttons are aligned 23 pixels above the grid's bottom edge, so
				// this step must follow the height assignment.
				this.button_asagi.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
				this.button_yukari.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
				// label_kalemsatir is placed on the same row where the grid stops.
				if (!this.gridview1uzun)
				{
					this.label_kalemsatir.Top = this.label_toplam_tutar.Top;
				}
				if (this.gridview1uzun)
				{
					this.label_kalemsatir.Top = this.label_toplam_geneltoplam.Top;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Shows or hides the otv, oiv, tevkifat and description inputs, then stacks the visible
		/// ones below textBoxis 29 pixels apart, so hidden rows leave no gap. It then places the
		/// quantity row, sizes groupBox2, puts the grid and the four side buttons under it, and
		/// finishes with konumlandir. Example: textBoxis.Top 100 with only otv and the description
		/// shown gives otv at 129, description at 158, quantity at 187, groupBox2 height 227 and
		/// grid Top 259.
		/// </summary>
		private void ekleformYapi()
		{
			bool otvvar = false;
			bool oivvar = false;
			bool tevkifatvar = false;
			bool aciklamavar = false;
			if (this.siptekId == 0 && this.iadeId == 0)
			{
				otvvar = Ayar.otv_var;
				oivvar = Ayar.oiv_var;
				tevkifatvar = Ayar.tevkifat_var;
				aciklamavar = Ayar.aciklama_var;
			}
			else
			{
				otvvar = this.this_otv_var;
				oivvar = this.this_oiv_var;
				tevkifatvar = this.this_tevkifat_var;
				aciklamavar = this.this_aciklama_var;
			}
			// ustKonum is the running top of the last placed row.
			int ustKonum = this.textBoxis.Top;
			if (otvvar)
			{
				this.textBoxotv.Visible = true;
				this.label_otv.Visible = true;
				ustKonum += 29;
				this.textBoxotv.Top = ustKonum;
				// Each label sits 3 pixels below its input. The tevkifat label is the exception
				// and sits 4 pixels below.
				this.label_otv.Top = this.textBoxotv.Top + 3;
			}
			else
			{
				this.textBoxotv.Visible = false;
				this.label_otv.Visible = false;
			}
			if (oivvar)
			{
				this.textBoxoiv.Visible = true;
				this.label_oiv.Visible = true;
				ustKonum += 29;
				this.textBoxoiv.Top = ustKonum;
				this.label_oiv.Top = this.textBoxoiv.Top + 3;
			}
			else
			{
				this.textBoxoiv.Visible = false;
				this.label_oiv.Visible = false;
			}
			if (tevkifatvar)
			{
				this.comboBoxtev.Visible = true;
				this.label_tevkifat.Visible = true;
				this.label_toplam_tevkifat.Visible = true;
				this.label_toplam_tevkifat_de.Visible = true;
				this.label_toplam_tevkifat_pt.Visible = true;
				ustKonum += 29;
				this.comboBoxtev.Top = ustKonum;
				this.label_tevkifat.Top = this.comboBoxtev.Top + 4;
				// After tevkifat, 2 more pixels are added, so the next row lands 31 pixels below
				// it instead of 29.
				ustKonum += 2;
			}
			else
			{
				this.comboBoxtev.Visible = false;
				this.label_tevkifat.Visible = false;
				this.label_toplam_tevkifat.Visible = false;
				this.label_toplam_tevkifat_de.Visible = false;
				this.label_toplam_tevkifat_pt.Visible = false;
			}
			if (aciklamavar)
			{
				this.comboBoxurac.Visible = true;
				this.label_urun_aciklama.Visible = true;
				ustKonum += 29;
				this.comboBoxurac.Top = ustKonum;
				this.label_urun_aciklama.Top = this.comboBoxurac.Top + 3;
			}
			else
			{
				this.comboBoxurac.Visible = false;
				this.label_urun_aciklama.Visible = false;
			}
			// The quantity row is always shown, one step below the last visible row, and
			// button_ekle sits 2 pixels above it.
			ustKonum += 29;
			this.textBoxmi.Top = ustKonum;
			this.label_urun_miktar.Top = this.textBoxmi.Top + 3;
			this.button_ekle.Top = this.textBoxmi.Top - 2;
			// groupBox2 extends 40 pixels past the quantity row's top, and the grid starts 32
			// pixels beyond groupBox2's height. The side buttons are stacked down from the grid's
			// top, 33 pixels apart.
			this.groupBox2.Height = ustKonum + 40;
			this.c1FlexGrid1.Top = this.groupBox2.Height + 32;
			this.button_satisyap.Top = this.c1FlexGrid1.Top;
			this.button_securunsil.Top = this.button_satisyap.Top + 33;
			this.button_tumunusil.Top = this.button_securunsil.Top + 33;
			this.button_fataltiskonto.Top = this.button_tumunusil.Top + 33;
			// konumlandir must run last, because the grid height it sets is measured from the
			// c1FlexGrid1.Top assigned just above.
			this.konumlandir();
		}
		/// <summary>
		/// Searches active rows in urunler using the product filter boxes and shows the result in
		/// c1FlexGridus1, ordered by adi unless reordered afterwards. It does nothing when sorguyap
		/// is false.
		/// </summary>
		private void sorguus1()
		{
			if (this.sorguyap)
			{
				Cursor.Current = Cursors.WaitCursor;
				// The connection attaches the company file from the data folder under the startup
				// path to the LocalDB instance named by Zalsatia.instanceName, using Windows
				// authentication.
				SqlConnection sqlConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
				sqlConnection.Open();
				DataTable dataTable = new DataTable();
				// deposorgutext is inserted as-is into the select list between "miktar, " and "
				// olcu", so for valid SQL it must be empty or end with a comma.
				this.deposorgutext = Zalsatia.depoSorguTextHazirla();
				string values = "";
				// comboBoxus7's text is compared with the localized labels. Any other text adds no
				// uretim filter, so both kinds are listed.
				if (this.comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_urun"))
				{
					values = "and uretim = 0";
				}
				else
				{
					if (this.comboBoxus7.Text == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
					{
						values = "and uretim = 1";
					}
				}
				SqlDataAdapter sqlDataAdapter;
				// When aynibarkodluurun is set, only rows whose barkodno equals textBoxus3 exactly
				// are returned. The like filters and the uretim filter are not part of that query.
				if (this.aynibarkodluurun)
				{
					// The CASE expressions replace the uretim and fiyatNkd codes with localized
					// text. Any code not listed becomes NULL.
					sqlDataAdapter = new SqlDataAdapter(string.Concat(new string[]
					{
						"select (CASE uretim WHEN 1 THEN '",
						Zalsatia.dil.Get("Standart", "urunuretim_uretim"),
						"' WHEN 0 THEN '",
						Zalsatia.dil.Get("Standart", "urunuretim_urun"),
						"' END) AS uretim, kodno,adi,miktar, ",
						this.deposorgutext,
						" olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and barkodno = @barkodtam order by adi"
					}), sqlConnection);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barkodtam", this.textBoxus3.Text);
				}
				else
				{
					sqlDataAdapter = new SqlDataAdapter(string.Concat(new string[]
					{
						"select (CASE uretim WHEN 1 THEN '",
						Zalsatia.dil.Get("Standart", "urunuretim_uretim"),
						"' WHEN 0 THEN '",
						Zalsatia.dil.Get("Standart", "urunuretim_urun"),
						"' END) AS uretim, kodno,adi,miktar, ",
						this.deposorgutext,
						" olcu,kdv,barkodno,grubu,fiyat1,fiyat1pt, (CASE fiyat1kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat1kd ,fiyat2,fiyat2pt, (CASE fiyat2kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat2kd ,fiyat3,fiyat3pt, (CASE fiyat3kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat3kd ,fiyat4,fiyat4pt, (CASE fiyat4kd WHEN 'd' THEN '",
						Zalsatia.dil.Get("Standart", "kdvdahil"),
						"' WHEN 'h' THEN '",
						Zalsatia.dil.Get("Standart", "kdvharic"),
						"' END) AS fiyat4kd ,eumiktar,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,id from urunler where aktif=1 and kodno like @kodno and adi like @adi and barkodno like @barkodno and grubu like @grubu and ozellik1 like @ozellik1 and ozellik2 like @ozellik2 and ozellik3 like @ozellik3 and ozellik4 like @ozellik4 and ozellik5 like @ozellik5 ",
						values,
						" order by adi"
					}), sqlConnection);
				}
				// Each filter is wrapped in %, so an empty box matches any non-NULL value. Under
				// SQL rules, a row whose column is NULL fails LIKE and drops out.
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + this.textBoxus1.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + this.textBoxus2.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barkodno", "%" + this.textBoxus3.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@grubu", "%" + this.comboBoxus1.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik1", "%" + this.comboBoxus2.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik2", "%" + this.comboBoxus3.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik3", "%" + this.comboBoxus4.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik4", "%" + this.comboBoxus5.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ozellik5", "%" + this.comboBoxus6.Text + "%");
				sqlDataAdapter.Fill(dataTable);
				// When Ayar.sirurunkod is "n", the table goes through Zalsatia.sayisalsiralaIslem1
				// with the kodno column before binding. Any reordering it does replaces the SQL
				// order by adi.
				if (Ayar.sirurunkod == "n")
				{
					Zalsatia.sayisalsiralaIslem1(dataTable, "kodno", "sayisalsirala");
				}
				this.c1FlexGridus1.DataSource = dataTable;
				this.grus1haz();
				sqlDataAdapter.Dispose();
				sqlConnection.Close();
				// Setting Row to -1 leaves no row selected. To match that, the select button is
				// disabled and all five picture boxes are cleared.
				this.c1FlexGridus1.Row = -1;
				this.button_urun_seciliyisec.Enabled = false;
				Cursor.Current = Cursors.Default;
				this.pictureBoxus1.Image = null;
				this.pictureBoxus2.Image = null;
				this.pictureBoxus3.Image = null;
				this.pictureBoxus4.Image = null;
				this.pictureBoxus5.Image = null;
			}
		}
		/// <summary>
		/// Searches active rows in cariler using the account filter boxes. It then splits the
		/// signed bakiye into two display columns, hides balances the user may not see, and binds
		/// the table to c1FlexGridcs1. It does nothing when sorguyap is false.
		/// </summary>
		private void sorgucs1()
		{
			if (this.sorguyap)
			{
				Cursor.Current = Cursors.WaitCursor;
				SqlConnection sqlConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
				sqlConnection.Open();
				DataTable dataTable = new DataTable();
				string values = "";
				// Only the localized alıcı or satıcı text adds an ht filter. Any other text lists
				// both.
				if (this.comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı"))
				{
					values = " and ht = 'a'";
				}
				else
				{
					if (this.comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı"))
					{
						values = " and ht = 's'";
					}
				}
				// ht and sfg are returned as localized text. The permission checks below therefore
				// compare ht with those same localized strings, not with the raw 'a' or 's' codes.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(string.Concat(new string[]
				{
					"select kodno,adi, (CASE ht WHEN 'a' THEN '",
					Zalsatia.dil.Get("Standart", "alıcı"),
					"' WHEN 's' THEN '",
					Zalsatia.dil.Get("Standart", "satıcı"),
					"' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '",
					Zalsatia.dil.Get("Standart", "satışfiyatı1"),
					"' WHEN '2' THEN '",
					Zalsatia.dil.Get("Standart", "satışfiyatı2"),
					"' WHEN '3' THEN '",
					Zalsatia.dil.Get("Standart", "satışfiyatı3"),
					"' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 ",
					values,
					" order by adi"
				}), sqlConnection);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + this.textBoxcs1.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + this.textBoxcs2.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tel1", "%" + this.textBoxcs3.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@tel2", "%" + this.textBoxcs4.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + this.textBoxcs5.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + this.textBoxcs6.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + this.textBoxcs7.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + this.textBoxcs8.Text + "%");
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + this.textBoxcs9.Text + "%");
				sqlDataAdapter.Fill(dataTable);
				// The two decimal columns are inserted at ordinals 3 and 4, right after kodno, adi
				// and ht, which pushes pt and later columns two places right.
				dataTable.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
				dataTable.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
				// Each bakiye is parsed with Zalsatia.decimalZorla. A positive balance goes to
				// bakiyeborc, a negative one goes to bakiyealacak as its absolute value, and zero
				// puts 0 in both. Example: -250 gives bakiyeborc 0 and bakiyealacak 250.
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					if (Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()) == 0m)
					{
						dataTable.Rows[i]["bakiyeborc"] = 0;
						dataTable.Rows[i]["bakiyealacak"] = 0;
					}
					else
					{
						if (Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()) > 0m)
						{
							dataTable.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString());
							dataTable.Rows[i]["bakiyealacak"] = 0;
						}
						if (Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()) < 0m)
						{
							dataTable.Rows[i]["bakiyeborc"] = 0;
							dataTable.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dataTable.Rows[i]["bakiye"].ToString()));
						}
					}
					// Without permission 73, both balance columns are set to DBNull for alıcı
					// rows. Without permission 74, the same happens for satıcı rows. The raw
					// bakiye column is left as fetched.
					if (!Zalsatia.kullaniciyetki[73])
					{
						if (dataTable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
						{
							dataTable.Rows[i]["bakiyeborc"] = DBNull.Value;
							dataTable.Rows[i]["bakiyealacak"] = DBNull.Value;
						}
					}
					if (!Zalsatia.kullaniciyetki[74])
					{
						if (dataTable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
						{
							dataTable.Rows[i]["bakiyeborc"] = DBNull.Value;
							dataTable.Rows[i]["bakiyealacak"] = DBNull.Value;
						}
					}
				}
				// The same kodno reordering used for products applies here when Ayar.sircarikod is
				// "n".
				if (Ayar.sircarikod == "n")
				{
					Zalsatia.sayisalsiralaIslem1(dataTable, "kodno", "sayisalsirala");
				}
				this.c1FlexGridcs1.DataSource = dataTable;
				this.grcs1haz();
				sqlDataAdapter.Dispose();
				sqlConnection.Close();
				// The selection is cleared, the select button is disabled and the account pictures
				// are emptied to match.
				this.c1FlexGridcs1.Row = -1;
				this.button_cari_seciliyisec.Enabled = false;
				Cursor.Current = Cursors.Default;
				this.pictureBoxcs1.Image = null;
				this.pictureBoxcs2.Image = null;
				this.pictureBoxcs3.Image = null;
				this.pictureBoxcs4.Image = null;
				this.pictureBoxcs5.Image = null;
			}
		}
	}
}
