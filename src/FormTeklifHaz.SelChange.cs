/*
 * Wires events on three flex grids of the form and one button that lengthens the main grid.
 * Double-clicks on the cari and ürün grids forward to their select buttons. Column resizes pass
 * the grid and a per-grid key to Zalsatia.gridsutunolcuyaz. Selection changes enable or disable
 * the buttons that need a selected row, but only while that grid holds focus; changes made while
 * another control is active are ignored.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using System.Data.SqlClient;
using AxXtremeSuiteControls;
using XtremeSuiteControls;

namespace WeldaFen
{
	public partial class FormTeklifHaz : System.Windows.Forms.Form
	{
		private void button_asagi_Click(object sender, System.EventArgs e)
		{
			gridview1uzun = true;
			comboBoxtpt.Visible = false;
			button_asagi.Visible = false;
			button_yukari.Visible = true;
			// Stretches the grid so its bottom stops 8 pixels above the totals label; with label
			// Top 500 and grid Top 100 the height becomes 392.
			this.c1FlexGrid1.Height = this.label_toplam_geneltoplam.Top - this.c1FlexGrid1.Top - 8;
			// Keeps the up button 23 pixels above the grid's new bottom edge.
			this.button_yukari.Top = this.c1FlexGrid1.Top + this.c1FlexGrid1.Height - 23;
			this.label_kalemsatir.Top = this.label_toplam_geneltoplam.Top;
		}
		
		private void c1FlexGridcs1_DoubleClick(object sender, System.EventArgs e)
		{
			// Requires a row above 0, so double-clicking the header row does nothing.
			if (button_cari_seciliyisec.Enabled && this.c1FlexGridcs1.MouseRow > 0)
			{
				this.button_cari_seciliyisec_Click(sender, e);
			}
		}
		
		
		private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
			Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
		}
		
		private void c1FlexGridcs1_SelChange(object sender, System.EventArgs e)
		{
			// Checked first so that reading Name below cannot fail on null.
			if (this.ActiveControl == null) return;
			if (this.ActiveControl.Name != "c1FlexGridcs1") return;
			
			try
			{
				if (this.c1FlexGridcs1.Row > 0)
				{
					button_cari_seciliyisec.Enabled = true;
				}
				else
				{
					button_cari_seciliyisec.Enabled = false;
				}
			}
			catch (Exception)
			{
				// Any failure leaves the button disabled rather than acting on an unknown row.
				button_cari_seciliyisec.Enabled = false;
			}
			// Runs whatever the row, including when the button was just disabled.
			grcs1resimgoster();
		}

		private void c1FlexGridus1_DoubleClick(object sender, System.EventArgs e)
		{
			if (button_urun_seciliyisec.Enabled && this.c1FlexGridus1.MouseRow > 0)
			{
				this.button_urun_seciliyisec_Click(sender, e);
			}
		}
		
		
		private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
			Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
		}
		
		private void c1FlexGridus1_SelChange(object sender, System.EventArgs e)
		{
			if (this.ActiveControl == null) return;
			if (this.ActiveControl.Name != "c1FlexGridus1") return;
			
			try
			{
				if (this.c1FlexGridus1.Row > 0)
				{
					button_urun_seciliyisec.Enabled = true;
					button_urun_hareket.Enabled = true;
				}
				else
				{
					button_urun_seciliyisec.Enabled = false;
					button_urun_hareket.Enabled = false;
				}
			}
			catch (Exception)
			{
				button_urun_seciliyisec.Enabled = false;
				button_urun_hareket.Enabled = false;
			}
			grus1resimgoster();
		}
		
		private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			
			Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
		}
		
		private void c1FlexGrid1_SelChange(object sender, System.EventArgs e)
		{
			if (this.ActiveControl == null) return;
			if (this.ActiveControl.Name != "c1FlexGrid1") return;
			
			try
			{
				// Unlike the other two grids, no picture refresh follows here.
				if (this.c1FlexGrid1.Row > 0)
				{
					button_securunsil.Enabled = true;
				}
				else
				{
					button_securunsil.Enabled = false;
				}
			}
			catch (Exception)
			{
				button_securunsil.Enabled = false;
			}
		}
	}
}
