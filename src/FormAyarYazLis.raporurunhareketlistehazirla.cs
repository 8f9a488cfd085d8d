/*
 * Appends rows to c1FlexGrid3 that pair a fixed field key, written to the "adi" column, with
 * display text from Zalsatia.dil.Get, written to the "goradi" column. Each method handles one
 * list. The first adds 18 rows read from section FormRaporUrunHar_Grid, and the second adds 9 rows
 * read from FormRaporUrunSevHar_Grid. Neither method clears the grid, so rows already present stay
 * in place. Calling both methods, or one twice, stacks the sets one after another.
 */
using System.Windows.Forms;
namespace WeldaFen
{
	public partial class FormAyarYazLis
	{
		/// <summary>
		/// Adds 18 rows in the exact order written here, so the grid lists the fields in that
		/// order. Moving a block moves that field's row.
		/// </summary>
		void raporurunhareketlistehazirla()
		{
			// Every block adds an empty row first and then addresses it as Rows.Count - 1. For
			// example, with 3 rows present, Add raises Count to 4 and index 3 is the new row.
			// Writing the cells before the Add would overwrite whatever row was last.
			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_islem");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_tarih");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tur";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_tur");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_kodno");

			this.c1FlexGrid3.Rows.Add();
			// The value "adi" written here is a row entry, separate from the "adi" column that
			// holds every key. This row's lookup key follows the usual "grhars1_" plus key
			// pattern.
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_adi");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_grubu");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik1";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik1");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik2";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik2");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik3";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_ozellik3");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "depo";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_depo");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_miktar");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_olcu");

			this.c1FlexGrid3.Rows.Add();
			// The two unit price fields are separate rows with separate lookup keys, so each can
			// carry its own label.
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat1";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_birimfiyat1");


			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat2";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_birimfiyat2");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
			// The lookup key here is "grhars1_pt_yazayar" rather than "grhars1_pt". A key
			// therefore cannot always be built from the "adi" value, and each lookup string has to
			// be kept as written.
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_pt_yazayar");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_yerkod");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_yeradi");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunHar_Grid", "grhars1_aciklama");
		}
		/// <summary>
		/// Adds 9 rows that reuse several keys from the first list and add cikisdepo and girisdepo.
		/// All labels come from section FormRaporUrunSevHar_Grid, so a shared key can show
		/// different text than it does in the first list.
		/// </summary>
		void raporurunsevhareketlistehazirla()
		{
			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
			// The key name matches the one used for the tarih row in the first list, but the
			// section name differs. The text is looked up under this list's own section.
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_tarih");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cikisdepo";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_cikisdepo");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "girisdepo";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_girisdepo");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tur";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_tur");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_kodno");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_adi");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_miktar");

			this.c1FlexGrid3.Rows.Add();
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_olcu");

			this.c1FlexGrid3.Rows.Add();
			// This aciklama row is the final row this method appends. Any rows added after it come
			// from whatever code calls the grid next.
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
			this.c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporUrunSevHar_Grid", "grhars1_aciklama");
		}
	}
}
