/*
 * Event handlers for a sales form with three C1FlexGrid grids. Two buttons switch the item grid
 * c1FlexGrid1 between a short layout and a tall one, show the opposite button and move
 * label_kalemsatir. On the customer and product grids, selection changes enable the matching
 * select button only when the grid has focus and a data row is current. Double-clicking a data row
 * reuses that button's click handler. Column resizes go to Zalsatia.gridsutunolcuyaz with a key
 * for each grid.
 */
using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;

namespace WeldaFen
{
	public partial class FormSatisBir : System.Windows.Forms.Form
	{
		private void button_yukari_Click(object sender, System.EventArgs e)
		{
			// gridview1uzun records the layout; false marks the short one.
			gridview1uzun = false;
			comboBoxtpt.Visible = true;
			button_yukari.Visible = false;
			button_asagi.Visible = true;
			// Ends the grid 15 pixels above the total label, e.g. label top 400 and grid top 100
			// give height 285.
			c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
			// Keeps the visible toggle button 23 pixels above the grid's bottom edge.
			button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
			label_kalemsatir.Top = label_toplam_tutar.Top;
		}

		private void button_asagi_Click(object sender, System.EventArgs e)
		{
			gridview1uzun = true;
			comboBoxtpt.Visible = false;
			button_asagi.Visible = false;
			button_yukari.Visible = true;
			// The tall layout reaches 8 pixels above the grand-total label and covers the area
			// where comboBoxtpt was shown.
			c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
			button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;
			label_kalemsatir.Top = label_toplam_geneltoplam.Top;
		}

		private void comboBox_belge_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
		{
			// MouseRow > 0 ignores double-clicks on header row 0.
			if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
			{
				button_cari_seciliyisec_Click(sender, e);
			}
		}

		private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
		}

		private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
		{
			// Selection changes made while another control has focus are skipped, so only the
			// user's own navigation in this grid sets the button.
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1")
			{
				return;
			}

			try
			{
				if (c1FlexGridcs1.Row > 0)
				{
					button_cari_seciliyisec.Enabled = true;
				}
				else
				{
					button_cari_seciliyisec.Enabled = false;
				}
			}
			catch
			{
				// If reading the row throws, the button stays disabled.
				button_cari_seciliyisec.Enabled = false;
			}

			// Runs after each focused selection change, including moves to the header row.
			grcs1resimgoster();
		}

		private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
		{
			if (button_urun_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
			{
				button_urun_seciliyisec_Click(sender, e);
			}
		}


		private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
		}


		private void c1FlexGridus1_SelChange(object sender, EventArgs e)
		{
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1")
			{
				return;
			}

			try
			{
				if (c1FlexGridus1.Row > 0)
				{
					button_urun_seciliyisec.Enabled = true;
				}
				else
				{
					button_urun_seciliyisec.Enabled = false;
				}
			}
			catch
			{
				button_urun_seciliyisec.Enabled = false;
			}

			grus1resimgoster();
		}

		private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
		}


		private void c1FlexGrid1_SelChange(object sender, EventArgs e)
		{
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1")
			{
				return;
			}

			try
			{
				if (c1FlexGrid1.Row > 0)
				{
					// Deleting is offered only while a data row of the item grid is current.
					button_securunsil.Enabled = true;
				}
				else
				{
					button_securunsil.Enabled = false;
				}
			}
			catch
			{
				button_securunsil.Enabled = false;
			}
		}
	}
}
