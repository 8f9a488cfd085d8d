/*
 * Keeps two buttons on the order form in step with the selected row of two grids, and hands column
 * resizes of one grid to a helper. Each SelChange handler works only while its own grid is the
 * active control. It enables its button when the grid's current row index is above zero and
 * disables it otherwise or on any exception.
 */
using System;
using System.Windows;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using XtremeSuiteControls;
using XtremeCommandBars;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.ServiceModel;
using System.Net.Http;
using Newtonsoft.Json;
using C1.Win.C1Input;
using System.ServiceModel.Channels;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using XtremeSkinFramework;

namespace WeldaFen
{
	public partial class FormSiparisDuz : System.Windows.Forms.Form
	{
		#region dosyadan sınıf haline getirilen alanlar, ilişklendirilen alanlar veya değişkenler

		#endregion dosyadan sınıf haline getirilen alanlar, ilişklendirilen alanlar veya değişkenler

		#region dosyadan sınıf haline getirilen olaylar

		private void c1FlexGridus1_SelChange(System.Object sender, System.EventArgs e)
		{
			// Selection changes raised while another control has focus are ignored, so the button
			// state and image follow only this grid.
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGridus1")
				return;

			try
			{
				// A row index of 0 or below leaves the button disabled, while row 3, for example,
				// enables it.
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
			// This runs after the button update on both the normal and the exception path.
			grus1resimgoster();
		}

		private void c1FlexGrid1_AfterResizeColumn(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Each finished column resize passes this grid and the "c_c_alsateklurun" key on.
			Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
		}

		private void c1FlexGrid1_SelChange(System.Object sender, System.EventArgs e)
		{
			// This is the same focus guard as above, applied to this grid and its delete button.
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1")
				return;

			try
			{
				if (c1FlexGrid1.Row > 0)
				{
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

		#endregion dosyadan sınıf haline getirilen olaylar
	}
}
