/*
 * Recomputes every line amount and the invoice totals for the c1FlexGridYaz grid. First it spreads
 * the invoice-level discount faqturaaltiskontoTutarYaz over the rows in proportion to their
 * toplamfiyat. Then it prices each row by its hesapyontem: 1 works forward from a tax-exclusive
 * price, and 2 works back from a tax-inclusive hambirimfiyat. Finally it zeroes and rebuilds the
 * shared *_altYaz totals and the otv, oiv, kdv and tevkifat summary tables, grouped by rate. It
 * also sets the kdv1Yaz…tevkifat2Yaz flags from how many distinct rates were found.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaFen
{
	public partial class FormPeraSatis : Form, IBridge
	{
		private void listehesaplaYaz()
		{
			// Every grid loop starts at row 1, so row 0 is never read or written. The old discount
			// shares are cleared first so a share from an earlier call does not remain once the
			// invoice discount becomes zero.
			for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
			{
				c1FlexGridYaz[i, "altiskontotutar"] = 0;
			}
			// Each row's share is row toplamfiyat × discount ÷ sum of toplamfiyat, rounded to 2
			// places. Example: a discount of 10 over rows of 30 and 70 gives 3.00 and 7.00.
			if (faturaaltiskontoTutarYaz != 0)
			{
				decimal toplamFiyatToplami = default(decimal);
				decimal dagitilanIskonto = default(decimal);
				for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
				{
					toplamFiyatToplami += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
					// While an invoice discount exists, every row is switched to hesapyontem 1, so
					// the tax-inclusive path below is not used for any row.
					c1FlexGridYaz[i, "hesapyontem"] = 1;
				}
				for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
				{
					decimal satirToplami = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
					decimal satirAltIskonto = default(decimal);
					// If the toplamfiyat sum is zero, the division throws DivideByZeroException;
					// the empty catch leaves that row's share at 0.
					try
					{
						satirAltIskonto = Math.Round(satirToplami * faturaaltiskontoTutarYaz / toplamFiyatToplami, 2, MidpointRounding.AwayFromZero);
					}
					catch
					{
					}
					c1FlexGridYaz[i, "altiskontotutar"] = satirAltIskonto;
					dagitilanIskonto += satirAltIskonto;
				}
				// Rounding each share can leave a remainder. Example: a discount of 10 over three
				// equal rows gives 3.33 each, which sums to 9.99. The 0.01 difference goes onto
				// row 1, making it 3.34, so the shares always add back to the full discount.
				if (faturaaltiskontoTutarYaz != dagitilanIskonto)
				{
					decimal fark = faturaaltiskontoTutarYaz - dagitilanIskonto;
					c1FlexGridYaz[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGridYaz[1, "altiskontotutar"].ToString()) + fark;
				}
			}
			// Rows with a hesapyontem other than "1" or "2" are left as they are by this loop.
			for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
			{
				// Forward calculation. Example: toplamfiyat 200, a row discount of 20 and an
				// invoice share of 10 give aratoplam 170. At otv 10% that is 17.00. With kdv 20%
				// and otv_mod 2, the kdv is charged on 187, giving 37.40. geneltoplam is then 170
				// + 17 + 0 + 37.40 minus tevkifat.
				if (c1FlexGridYaz[i, "hesapyontem"].ToString() == "1")
				{
					decimal toplamFiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
					string iskonto = c1FlexGridYaz[i, "iskonto"].ToString();
					decimal iskontoTutar = Zalsatia.iskontoHesapla(toplamFiyat, iskonto);
					c1FlexGridYaz[i, "iskontotutar"] = iskontoTutar;
					decimal altIskontoTutar = Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());
					decimal araToplam = Math.Round(toplamFiyat - iskontoTutar - altIskontoTutar, 2, MidpointRounding.AwayFromZero);
					c1FlexGridYaz[i, "aratoplam"] = araToplam;
					decimal kdvOrani = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());
					decimal otvTutar = default(decimal);
					// An empty or missing otv (or oiv) cell means no such tax, and its amount
					// stays 0.
					if (c1FlexGridYaz[i, "otv"] != null && c1FlexGridYaz[i, "otv"].ToString() != "")
					{
						decimal otvOrani = Convert.ToDecimal(c1FlexGridYaz[i, "otv"].ToString());
						otvTutar = Math.Round(araToplam / 100m * otvOrani, 2, MidpointRounding.AwayFromZero);
					}
					c1FlexGridYaz[i, "otvtutar"] = otvTutar;
					decimal oivTutar = default(decimal);
					if (c1FlexGridYaz[i, "oiv"] != null && c1FlexGridYaz[i, "oiv"].ToString() != "")
					{
						decimal oivOrani = Convert.ToDecimal(c1FlexGridYaz[i, "oiv"].ToString());
						oivTutar = Math.Round(araToplam / 100m * oivOrani, 2, MidpointRounding.AwayFromZero);
					}
					c1FlexGridYaz[i, "oivtutar"] = oivTutar;
					decimal kdvMatrahi = araToplam;
					// Only mode 2 adds otv (and below, oiv) into the base that kdv is charged on;
					// any other mode value leaves the base at aratoplam.
					if (Ayar.otv_mod == 2)
					{
						kdvMatrahi += otvTutar;
					}
					if (Ayar.oiv_mod == 2)
					{
						kdvMatrahi += oivTutar;
					}
					decimal kdvTutar = Math.Round(kdvMatrahi / 100m * kdvOrani, 2, MidpointRounding.AwayFromZero);
					c1FlexGridYaz[i, "kdvtutar"] = kdvTutar;
					decimal tevkifatTutar = Zalsatia.tevkifatHesapla(kdvTutar, c1FlexGridYaz[i, "tevkifat"].ToString());
					c1FlexGridYaz[i, "tevkifattutar"] = tevkifatTutar;
					c1FlexGridYaz[i, "geneltoplam"] = araToplam + otvTutar + oivTutar + kdvTutar - tevkifatTutar;
				}
				// hesapyontem 2 treats hambirimfiyat as kdv-inclusive and works backwards.
				// Example: price 118, quantity 1, kdv 18, and iskontoHesapla returning 11.80. Then
				// tutar is 106.20, matrah is 90.00, kdv is 16.20, brutTutar is 100.00 and
				// iskontotutar is 10.00.
				if (!(c1FlexGridYaz[i, "hesapyontem"].ToString() == "2"))
				{
					continue;
				}
				decimal hamBirimFiyat = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
				decimal miktar = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
				decimal tutar = Math.Round(hamBirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
				// brutTutar keeps the pre-discount inclusive amount, so the discount can be shown
				// on the net scale as the difference of the two net values.
				decimal brutTutar = tutar;
				string iskontoMetni = c1FlexGridYaz[i, "iskonto"].ToString();
				tutar -= Zalsatia.iskontoHesapla(tutar, iskontoMetni);
				decimal kdvCarpani = Convert.ToDecimal(c1FlexGridYaz[i, "kdv"].ToString());
				kdvCarpani = kdvCarpani / 100m + 1m;
				decimal matrah = Math.Round(tutar / kdvCarpani, 2, MidpointRounding.AwayFromZero);
				c1FlexGridYaz[i, "aratoplam"] = matrah;
				decimal hesaplananKdv = tutar - matrah;
				c1FlexGridYaz[i, "kdvtutar"] = hesaplananKdv;
				// toplamfiyat is overwritten with the net (kdv-exclusive) gross amount, so after
				// this call the cell no longer holds the inclusive value.
				brutTutar = Math.Round(brutTutar / kdvCarpani, 2, MidpointRounding.AwayFromZero);
				decimal hesaplananIskonto = brutTutar - matrah;
				c1FlexGridYaz[i, "iskontotutar"] = hesaplananIskonto;
				c1FlexGridYaz[i, "toplamfiyat"] = brutTutar;
				// A quantity of zero takes the net unit price from the raw unit price instead.
				decimal birimFiyat = Math.Round(miktar != 0m ? brutTutar / miktar : hamBirimFiyat / kdvCarpani, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
				// The unit price is rounded to Ayar.paraOndalikBasamak places, while every other
				// amount here is rounded to 2.
				c1FlexGridYaz[i, "birimfiyat"] = birimFiyat;
				// Rows on this path carry no otv, oiv or tevkifat amount, and geneltoplam is the
				// discounted inclusive amount.
				c1FlexGridYaz[i, "otvtutar"] = 0;
				c1FlexGridYaz[i, "oivtutar"] = 0;
				c1FlexGridYaz[i, "geneltoplam"] = tutar;
			}
			// These form-level totals are rebuilt from scratch on each call.
			toplamtutar_altYaz = default(decimal);
			iskontotutar_altYaz = default(decimal);
			altiskontotutar_altYaz = default(decimal);
			aratoplamtutar_altYaz = default(decimal);
			otvtoplam_altYaz = default(decimal);
			oivtoplam_altYaz = default(decimal);
			kdvtoplam_altYaz = default(decimal);
			tevkifattoplam_altYaz = default(decimal);
			geneltoplam_altYaz = default(decimal);
			bool bulundu = false;
			// Only the rate columns are typed decimal, so the later sorts order them by number.
			// Columns added by name alone are string columns, so bases and amounts are stored as
			// text and parsed back with Convert.ToDecimal.
			otvdtYaz = new DataTable();
			otvdtYaz.Columns.Add("otvoran", typeof(decimal));
			otvdtYaz.Columns.Add("otvmatrah");
			otvdtYaz.Columns.Add("otvtutar");
			oivdtYaz = new DataTable();
			oivdtYaz.Columns.Add("oivoran", typeof(decimal));
			oivdtYaz.Columns.Add("oivmatrah");
			oivdtYaz.Columns.Add("oivtutar");
			kdvdtYaz = new DataTable();
			kdvdtYaz.Columns.Add("kdvoran", typeof(decimal));
			kdvdtYaz.Columns.Add("kdvmatrah");
			kdvdtYaz.Columns.Add("kdvtutar");
			// Every tevdtYaz column is text, including kdvoran and tevkifat. Its later sort on
			// tevkifat is therefore by text, so "10/10" comes before "2/10".
			tevdtYaz = new DataTable();
			tevdtYaz.Columns.Add("kdvoran");
			tevdtYaz.Columns.Add("kdvmatrah");
			tevdtYaz.Columns.Add("tevkifat");
			tevdtYaz.Columns.Add("hestevkifat");
			tevdtYaz.Columns.Add("tevkifat2");
			tevdtYaz.Columns.Add("hestevkifat2");
			// Local grouping of hesapyontem 2 rows by kdv rate and discount text, so the
			// back-calculation is redone on group sums.
			DataTable kdvDahilTablo = new DataTable();
			kdvDahilTablo.Columns.Add("kdvoran");
			kdvDahilTablo.Columns.Add("iskonto");
			kdvDahilTablo.Columns.Add("tutar");
			kdvDahilTablo.Columns.Add("toplamtutar");
			kdvDahilTablo.Columns.Add("iskontotutar");
			kdvDahilTablo.Columns.Add("aratoplamtutar");
			kdvDahilTablo.Columns.Add("kdvtoplamtutar");
			kdvDahilTablo.Columns.Add("geneltoplamtutar");
			// Only hesapyontem 1 rows feed these groups. A row joins an existing group when the
			// text of its rate equals the text of the stored rate; otherwise it starts a new
			// group.
			for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
			{
				if (!(c1FlexGridYaz[i, "hesapyontem"].ToString() == "1"))
				{
					continue;
				}
				toplamtutar_altYaz += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridYaz[i, "toplamfiyat"].ToString()));
				iskontotutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[i, "iskontotutar"].ToString());
				altiskontotutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[i, "altiskontotutar"].ToString());
				aratoplamtutar_altYaz += Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
				// Rates are applied to the grouped base, not by summing row amounts, so totals can
				// differ from the row sums by rounding. Example: two rows with aratoplam 0.05 at
				// otv 10% each show 0.01, but the group gives 0.10 × 10% = 0.01, not 0.02.
				if (c1FlexGridYaz[i, "otv"] != null && c1FlexGridYaz[i, "otv"].ToString() != "")
				{
					bulundu = false;
					for (int j = 0; j < otvdtYaz.Rows.Count; j++)
					{
						if (otvdtYaz.Rows[j]["otvoran"].ToString() == c1FlexGridYaz[i, "otv"].ToString())
						{
							otvdtYaz.Rows[j]["otvmatrah"] = Convert.ToDecimal(otvdtYaz.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
							bulundu = true;
						}
					}
					if (!bulundu)
					{
						DataRow satir = otvdtYaz.NewRow();
						satir["otvoran"] = c1FlexGridYaz[i, "otv"].ToString();
						satir["otvmatrah"] = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
						otvdtYaz.Rows.Add(satir);
					}
				}
				if (c1FlexGridYaz[i, "oiv"] != null && c1FlexGridYaz[i, "oiv"].ToString() != "")
				{
					bulundu = false;
					for (int j = 0; j < oivdtYaz.Rows.Count; j++)
					{
						if (oivdtYaz.Rows[j]["oivoran"].ToString() == c1FlexGridYaz[i, "oiv"].ToString())
						{
							oivdtYaz.Rows[j]["oivmatrah"] = Convert.ToDecimal(oivdtYaz.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
							bulundu = true;
						}
					}
					if (!bulundu)
					{
						DataRow satir = oivdtYaz.NewRow();
						satir["oivoran"] = c1FlexGridYaz[i, "oiv"].ToString();
						satir["oivmatrah"] = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
						oivdtYaz.Rows.Add(satir);
					}
				}
				// The kdv base per row follows the same otv_mod and oiv_mod rule as the row
				// calculation above, using the row's stored tax amounts.
				decimal kdvMatrahi = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
				if (Ayar.otv_mod == 2)
				{
					kdvMatrahi += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
				}
				if (Ayar.oiv_mod == 2)
				{
					kdvMatrahi += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());
				}
				bulundu = false;
				for (int j = 0; j < kdvdtYaz.Rows.Count; j++)
				{
					if (kdvdtYaz.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString())
					{
						kdvdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvmatrah"]) + kdvMatrahi;
						bulundu = true;
					}
				}
				if (!bulundu)
				{
					DataRow satir = kdvdtYaz.NewRow();
					satir["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
					satir["kdvmatrah"] = kdvMatrahi;
					kdvdtYaz.Rows.Add(satir);
				}
			}
			// Each group's tax is its summed base × rate ÷ 100, rounded to 2 places, and the group
			// taxes are added into the invoice totals.
			for (int i = 0; i < otvdtYaz.Rows.Count; i++)
			{
				otvdtYaz.Rows[i]["otvtutar"] = Math.Round(Convert.ToDecimal(otvdtYaz.Rows[i]["otvmatrah"]) * Convert.ToDecimal(otvdtYaz.Rows[i]["otvoran"]) / 100m, 2, MidpointRounding.AwayFromZero);
				otvtoplam_altYaz += Convert.ToDecimal(otvdtYaz.Rows[i]["otvtutar"]);
			}
			for (int i = 0; i < oivdtYaz.Rows.Count; i++)
			{
				oivdtYaz.Rows[i]["oivtutar"] = Math.Round(Convert.ToDecimal(oivdtYaz.Rows[i]["oivmatrah"]) * Convert.ToDecimal(oivdtYaz.Rows[i]["oivoran"]) / 100m, 2, MidpointRounding.AwayFromZero);
				oivtoplam_altYaz += Convert.ToDecimal(oivdtYaz.Rows[i]["oivtutar"]);
			}
			for (int i = 0; i < kdvdtYaz.Rows.Count; i++)
			{
				kdvdtYaz.Rows[i]["kdvtutar"] = Math.Round(Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvoran"]) / 100m, 2, MidpointRounding.AwayFromZero);
				kdvtoplam_altYaz += Convert.ToDecimal(kdvdtYaz.Rows[i]["kdvtutar"]);
			}
			// Grouping for withholding keys on both the kdv rate and the tevkifat text. It does
			// not check hesapyontem, so any row whose tevkifat differs from the localized "no
			// withholding" text contributes its aratoplam (plus otv/oiv per mode).
			for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
			{
				if (c1FlexGridYaz[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
				{
					decimal tevkifatMatrahi = Convert.ToDecimal(c1FlexGridYaz[i, "aratoplam"].ToString());
					if (Ayar.otv_mod == 2)
					{
						tevkifatMatrahi += Convert.ToDecimal(c1FlexGridYaz[i, "otvtutar"].ToString());
					}
					if (Ayar.oiv_mod == 2)
					{
						tevkifatMatrahi += Convert.ToDecimal(c1FlexGridYaz[i, "oivtutar"].ToString());
					}
					bulundu = false;
					for (int j = 0; j < tevdtYaz.Rows.Count; j++)
					{
						if (tevdtYaz.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() && tevdtYaz.Rows[j]["tevkifat"].ToString() == c1FlexGridYaz[i, "tevkifat"].ToString())
						{
							tevdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(tevdtYaz.Rows[j]["kdvmatrah"]) + tevkifatMatrahi;
							bulundu = true;
						}
					}
					if (!bulundu)
					{
						DataRow satir = tevdtYaz.NewRow();
						satir["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
						satir["kdvmatrah"] = tevkifatMatrahi;
						satir["tevkifat"] = c1FlexGridYaz[i, "tevkifat"].ToString();
						tevdtYaz.Rows.Add(satir);
					}
				}
			}
			for (int i = 0; i < tevdtYaz.Rows.Count; i++)
			{
				// From here the kdvmatrah column is overwritten with the kdv amount on the grouped
				// base. Example: a base of 1000 at 20 gives 200.00. hestevkifat is then worked out
				// from that kdv amount, not from the base.
				tevdtYaz.Rows[i]["kdvmatrah"] = Math.Round(Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevdtYaz.Rows[i]["kdvoran"].ToString()) / 100m, 2, MidpointRounding.AwayFromZero);
				tevdtYaz.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"].ToString()), tevdtYaz.Rows[i]["tevkifat"].ToString());
				tevkifattoplam_altYaz += Convert.ToDecimal(tevdtYaz.Rows[i]["hestevkifat"].ToString());
			}
			// The grand total so far covers hesapyontem 1 rows only: net plus kdv after
			// withholding, plus otv and oiv. Inclusive rows are added below.
			geneltoplam_altYaz = aratoplamtutar_altYaz + (kdvtoplam_altYaz - tevkifattoplam_altYaz) + otvtoplam_altYaz + oivtoplam_altYaz;
			// Inclusive rows are summed per kdv rate and discount text before the discount is
			// applied, so iskontoHesapla runs once per group on the group total.
			for (int i = 1; i < c1FlexGridYaz.Rows.Count; i++)
			{
				if (!(c1FlexGridYaz[i, "hesapyontem"].ToString() == "2"))
				{
					continue;
				}
				decimal hamBirimFiyat = Convert.ToDecimal(c1FlexGridYaz[i, "hambirimfiyat"].ToString());
				decimal miktar = Convert.ToDecimal(c1FlexGridYaz[i, "miktar"].ToString());
				decimal tutar = Math.Round(hamBirimFiyat * miktar, 2, MidpointRounding.AwayFromZero);
				bulundu = false;
				for (int j = 0; j < kdvDahilTablo.Rows.Count; j++)
				{
					if (kdvDahilTablo.Rows[j]["kdvoran"].ToString() == c1FlexGridYaz[i, "kdv"].ToString() && kdvDahilTablo.Rows[j]["iskonto"].ToString() == c1FlexGridYaz[i, "iskonto"].ToString())
					{
						kdvDahilTablo.Rows[j]["tutar"] = Convert.ToDecimal(kdvDahilTablo.Rows[j]["tutar"]) + tutar;
						bulundu = true;
					}
				}
				if (!bulundu)
				{
					DataRow satir = kdvDahilTablo.NewRow();
					satir["kdvoran"] = c1FlexGridYaz[i, "kdv"].ToString();
					satir["iskonto"] = c1FlexGridYaz[i, "iskonto"].ToString();
					satir["tutar"] = tutar;
					kdvDahilTablo.Rows.Add(satir);
				}
			}
			// The same back-calculation as the per-row path is done on each group. Its net,
			// discount, kdv and inclusive total are then added into the invoice totals, with no
			// otv, oiv or withholding.
			for (int i = 0; i < kdvDahilTablo.Rows.Count; i++)
			{
				decimal kdvDahilTutar = Convert.ToDecimal(kdvDahilTablo.Rows[i]["tutar"].ToString());
				decimal brutTutar = kdvDahilTutar;
				string iskonto = kdvDahilTablo.Rows[i]["iskonto"].ToString();
				kdvDahilTutar -= Zalsatia.iskontoHesapla(kdvDahilTutar, iskonto);
				kdvDahilTablo.Rows[i]["geneltoplamtutar"] = kdvDahilTutar;
				decimal kdvCarpani = Convert.ToDecimal(kdvDahilTablo.Rows[i]["kdvoran"].ToString());
				kdvCarpani = kdvCarpani / 100m + 1m;
				decimal araToplam = Math.Round(kdvDahilTutar / kdvCarpani, 2, MidpointRounding.AwayFromZero);
				kdvDahilTablo.Rows[i]["aratoplamtutar"] = araToplam;
				decimal kdvTutari = kdvDahilTutar - araToplam;
				kdvDahilTablo.Rows[i]["kdvtoplamtutar"] = kdvTutari;
				brutTutar = Math.Round(brutTutar / kdvCarpani, 2, MidpointRounding.AwayFromZero);
				kdvDahilTablo.Rows[i]["toplamtutar"] = brutTutar;
				decimal iskontoTutari = brutTutar - araToplam;
				kdvDahilTablo.Rows[i]["iskontotutar"] = iskontoTutari;
				toplamtutar_altYaz += Convert.ToDecimal(kdvDahilTablo.Rows[i]["toplamtutar"].ToString());
				iskontotutar_altYaz += Convert.ToDecimal(kdvDahilTablo.Rows[i]["iskontotutar"].ToString());
				aratoplamtutar_altYaz += Convert.ToDecimal(kdvDahilTablo.Rows[i]["aratoplamtutar"].ToString());
				kdvtoplam_altYaz += Convert.ToDecimal(kdvDahilTablo.Rows[i]["kdvtoplamtutar"].ToString());
				geneltoplam_altYaz += Convert.ToDecimal(kdvDahilTablo.Rows[i]["geneltoplamtutar"].ToString());
			}
			// Each inclusive group's net and kdv are merged into the kdv table row with the same
			// rate text, stopping at the first match; a new row is added when none matches.
			for (int i = 0; i < kdvDahilTablo.Rows.Count; i++)
			{
				bulundu = false;
				for (int j = 0; j < kdvdtYaz.Rows.Count; j++)
				{
					if (kdvDahilTablo.Rows[i]["kdvoran"].ToString() == kdvdtYaz.Rows[j]["kdvoran"].ToString())
					{
						kdvdtYaz.Rows[j]["kdvmatrah"] = Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvmatrah"]) + Convert.ToDecimal(kdvDahilTablo.Rows[i]["aratoplamtutar"]);
						kdvdtYaz.Rows[j]["kdvtutar"] = Convert.ToDecimal(kdvdtYaz.Rows[j]["kdvtutar"]) + Convert.ToDecimal(kdvDahilTablo.Rows[i]["kdvtoplamtutar"]);
						bulundu = true;
						break;
					}
				}
				if (!bulundu)
				{
					DataRow satir = kdvdtYaz.NewRow();
					satir["kdvoran"] = kdvDahilTablo.Rows[i]["kdvoran"].ToString();
					satir["kdvmatrah"] = kdvDahilTablo.Rows[i]["aratoplamtutar"].ToString();
					satir["kdvtutar"] = kdvDahilTablo.Rows[i]["kdvtoplamtutar"].ToString();
					kdvdtYaz.Rows.Add(satir);
				}
			}
			// DefaultView.ToTable returns a new sorted table that replaces the field. Only the
			// first four rate rows get a kdvNYaz flag; any further rates set no flag.
			kdvdtYaz.DefaultView.Sort = "kdvoran asc";
			kdvdtYaz = kdvdtYaz.DefaultView.ToTable();
			kdv1Yaz = false;
			kdv2Yaz = false;
			kdv3Yaz = false;
			kdv4Yaz = false;
			if (kdvdtYaz.Rows.Count > 0)
			{
				kdv1Yaz = true;
			}
			if (kdvdtYaz.Rows.Count > 1)
			{
				kdv2Yaz = true;
			}
			if (kdvdtYaz.Rows.Count > 2)
			{
				kdv3Yaz = true;
			}
			if (kdvdtYaz.Rows.Count > 3)
			{
				kdv4Yaz = true;
			}
			// Otv and oiv each have two flags, set by how many distinct rates exist after sorting.
			otvdtYaz.DefaultView.Sort = "otvoran asc";
			otvdtYaz = otvdtYaz.DefaultView.ToTable();
			otv1Yaz = false;
			otv2Yaz = false;
			if (otvdtYaz.Rows.Count > 0)
			{
				otv1Yaz = true;
			}
			if (otvdtYaz.Rows.Count > 1)
			{
				otv2Yaz = true;
			}
			oivdtYaz.DefaultView.Sort = "oivoran asc";
			oivdtYaz = oivdtYaz.DefaultView.ToTable();
			oiv1Yaz = false;
			oiv2Yaz = false;
			if (oivdtYaz.Rows.Count > 0)
			{
				oiv1Yaz = true;
			}
			if (oivdtYaz.Rows.Count > 1)
			{
				oiv2Yaz = true;
			}
			tevdtYaz.DefaultView.Sort = "tevkifat asc";
			tevdtYaz = tevdtYaz.DefaultView.ToTable();
			tevkifat1Yaz = false;
			tevkifat2Yaz = false;
			if (tevdtYaz.Rows.Count > 0)
			{
				tevkifat1Yaz = true;
			}
			if (tevdtYaz.Rows.Count > 1)
			{
				tevkifat2Yaz = true;
			}
			// For each withholding group, tevkifat2 holds the complementary share: "n/10" maps to
			// "(10−n)/10". Any other text leaves tevkifat2 unset.
			tevkifatoncesiaratoplam_altYaz = 0m;
			decimal tevkifatKdvToplami = 0m;
			for (int i = 0; i < tevdtYaz.Rows.Count; i++)
			{
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "1/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "9/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "2/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "8/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "3/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "7/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "4/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "6/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "5/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "5/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "6/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "4/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "7/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "3/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "8/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "2/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "9/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "1/10";
				}
				if (tevdtYaz.Rows[i]["tevkifat"].ToString() == "10/10")
				{
					tevdtYaz.Rows[i]["tevkifat2"] = "0/10";
				}
				// Because kdvmatrah now holds the kdv amount, hestevkifat2 is the part of the kdv
				// that is not withheld.
				tevdtYaz.Rows[i]["hestevkifat2"] = (Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"]) - Convert.ToDecimal(tevdtYaz.Rows[i]["hestevkifat"])).ToString();
				tevkifatKdvToplami += Convert.ToDecimal(tevdtYaz.Rows[i]["kdvmatrah"]);
			}
			// This total is the net total plus the kdv of the withholding groups only; kdv of
			// rates without withholding is not included.
			tevkifatoncesiaratoplam_altYaz = aratoplamtutar_altYaz + tevkifatKdvToplami;
			// Dispose is called on the four field tables as well as the local grouping table.
			otvdtYaz.Dispose();
			oivdtYaz.Dispose();
			kdvdtYaz.Dispose();
			tevdtYaz.Dispose();
			kdvDahilTablo.Dispose();
		}
	}
}
