/*
 * Recalculates an order's line amounts and footer totals from the rows of c1FlexGrid1, writes the
 * results back into grid cells and summary labels, and keeps the related buttons and grid styles
 * in step. listehesapla is the core pass: it spreads the form-level invoice discount
 * faturaaltiskontoTutar over the lines, computes each row by its hesapyontem method, then builds
 * per-rate groups so the footer taxes are rounded once per group rather than summed from rounded
 * row values. geneltoplamdegistir reads the grand total that listehesapla last put in its label,
 * rescales unit prices toward a typed target and calls listehesapla again. gr1butondurum clears
 * faturaaltiskontoTutar when the grid holds no lines, so the next recalculation starts without a
 * discount.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
		/// <summary>
		/// Recomputes every data row and then the footer labels; row 0 of the grid is the header,
		/// so all loops start at 1. Each run rebuilds every derived cell from toplamfiyat or
		/// hambirimfiyat, so calling it repeatedly does not compound earlier results.
		/// </summary>
		private void listehesapla()
		{
			Cursor.Current=Cursors.WaitCursor;
			// kurFiyatVar is set when any row has a non-empty kurfiyat cell; it decides at the end
			// whether the currency columns are shown.
			kurFiyatVar=false;
			for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
			{
				// Clears the previous invoice-discount share so that rows keep none when
				// faturaaltiskontoTutar is now 0.
				c1FlexGrid1[i,"altiskontotutar"]=0;
				if(c1FlexGrid1[i,"kurfiyat"]!=null)
				{
					if(c1FlexGrid1[i,"kurfiyat"].ToString()!="")kurFiyatVar=true;
				}
			}
			if(faturaaltiskontoTutar!=0)
			{
				decimal tumtoplamtutar=0,toplamaltiskontotutar=0;
				for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
				{
					tumtoplamtutar+=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i,"toplamfiyat"].ToString()));
					// With an invoice discount every row is switched to method 1, because only the
					// method-1 branch subtracts altiskontotutar.
					c1FlexGrid1[i,"hesapyontem"]=1;
				}
				for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
				{
					decimal lkltoplamtutar=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i,"toplamfiyat"].ToString()));
					decimal altiskontotutartoplam=0;
					try
					{
						// Share is proportional to the line total, e.g. a discount of 10 over
						// three lines of 1 gives 3.33 each. If the lines total 0 the division
						// throws, the catch swallows it, and the share stays 0.
						altiskontotutartoplam=Math.Round(lkltoplamtutar*faturaaltiskontoTutar/tumtoplamtutar,2,MidpointRounding.AwayFromZero);
					}
					catch{}
					c1FlexGrid1[i,"altiskontotutar"]=altiskontotutartoplam;
					toplamaltiskontotutar+=altiskontotutartoplam;
				}
				// Rounded shares may not add up to the discount; continuing the example, 3 × 3.33
				// = 9.99, so the missing 0.01 goes to the first data row, which becomes 3.34.
				if(faturaaltiskontoTutar!=toplamaltiskontotutar && c1FlexGrid1.Rows.Count>1)
				{
					decimal fark=faturaaltiskontoTutar-toplamaltiskontotutar;
					c1FlexGrid1[1,"altiskontotutar"]=Convert.ToDecimal(c1FlexGrid1[1,"altiskontotutar"].ToString())+fark;
				}
			}

			for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
			{
				// Method 1 treats toplamfiyat as a tax-exclusive amount and adds taxes on top.
				if(c1FlexGrid1[i,"hesapyontem"].ToString()=="1")
				{
					decimal lkltoplamtutar=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i,"toplamfiyat"].ToString()));
					string lklistm=c1FlexGrid1[i,"iskonto"].ToString();
					decimal lkliskontotutar=Zalsatia.iskontoHesapla(lkltoplamtutar,lklistm);
					c1FlexGrid1[i,"iskontotutar"]=lkliskontotutar;
					decimal altiskontotutar=Convert.ToDecimal(c1FlexGrid1[i,"altiskontotutar"].ToString());

					// Net line amount, e.g. toplamfiyat 100, line discount 10 and share 0 give
					// aratoplam 90.
					decimal lkaratoplam=Math.Round((lkltoplamtutar - lkliskontotutar-altiskontotutar),2,MidpointRounding.AwayFromZero);
					c1FlexGrid1[i,"aratoplam"]=lkaratoplam;
					decimal lklkdv=Convert.ToDecimal(c1FlexGrid1[i,"kdv"].ToString());
					decimal lklotvtutar=0;
					if(c1FlexGrid1[i,"otv"]!=null && c1FlexGrid1[i,"otv"].ToString()!="")
					{
						decimal lklotv=Convert.ToDecimal(c1FlexGrid1[i,"otv"].ToString());
						lklotvtutar=Math.Round((lkaratoplam/100)*lklotv,2,MidpointRounding.AwayFromZero);
					}
					c1FlexGrid1[i,"otvtutar"]=lklotvtutar;
					decimal lkloivtutar=0;
					if(c1FlexGrid1[i,"oiv"]!=null && c1FlexGrid1[i,"oiv"].ToString()!="")
					{
						decimal lkloiv=Convert.ToDecimal(c1FlexGrid1[i,"oiv"].ToString());
						lkloivtutar=Math.Round((lkaratoplam/100)*lkloiv,2,MidpointRounding.AwayFromZero);
					}
					c1FlexGrid1[i,"oivtutar"]=lkloivtutar;
					decimal kdvmatrah=lkaratoplam;
					// Depending on the Ayar modes, the OTV and OIV amounts are added to the KDV
					// base; otherwise KDV is charged on aratoplam alone. With base 90 and KDV 20,
					// kdvtutar is 18.
					if(Ayar.otv_mod==Otv_Matrahi.kdvmatrah)kdvmatrah+=lklotvtutar;
					if(Ayar.oiv_mod==Oiv_Matrahi.kdvmatrah)kdvmatrah+=lkloivtutar;
					decimal lklkdvtutar=Math.Round((kdvmatrah/100)*lklkdv,2,MidpointRounding.AwayFromZero);
					c1FlexGrid1[i,"kdvtutar"]=lklkdvtutar;
					// Withholding is computed from the row's KDV amount and the text in its
					// tevkifat cell.
					decimal lkltevkifattutar=Zalsatia.tevkifatHesapla(lklkdvtutar,c1FlexGrid1[i,"tevkifat"].ToString());
					c1FlexGrid1[i,"tevkifattutar"]=lkltevkifattutar;

					// Row total is net plus all taxes minus withholding; in the example with no
					// OTV, OIV or withholding it is 108.
					c1FlexGrid1[i,"geneltoplam"]=lkaratoplam + lklotvtutar + lkloivtutar + lklkdvtutar - lkltevkifattutar;
				}
				// Method 2 treats hambirimfiyat as a KDV-inclusive price and backs the tax out of
				// it.
				if(c1FlexGrid1[i,"hesapyontem"].ToString()=="2")
				{
					decimal lklbirimfiyat = Convert.ToDecimal(c1FlexGrid1[i,"hambirimfiyat"].ToString());
					decimal lklmiktar=Convert.ToDecimal(c1FlexGrid1[i,"miktar"].ToString());
					decimal lkltutar=Math.Round(lklbirimfiyat*lklmiktar,2,MidpointRounding.AwayFromZero);
					decimal topluiskontodizifitutar=lkltutar;
					string lklistm=c1FlexGrid1[i,"iskonto"].ToString();
					lkltutar-=Zalsatia.iskontoHesapla(lkltutar,lklistm);
					decimal lklkdv=Convert.ToDecimal(c1FlexGrid1[i,"kdv"].ToString());
					// Rate becomes a divisor, e.g. KDV 20 gives 1.20.
					lklkdv=(lklkdv/100)+1;
					decimal lklkaratoplam=Math.Round(lkltutar/lklkdv,2,MidpointRounding.AwayFromZero);
					c1FlexGrid1[i,"aratoplam"]=lklkaratoplam;
					// KDV is taken as the remainder so that aratoplam plus kdvtutar equals the
					// discounted gross exactly. E.g. hambirimfiyat 12, miktar 10, a discount of 0
					// and KDV 20 give 120, aratoplam 100 and kdvtutar 20.
					decimal lklkdvtutar=lkltutar-lklkaratoplam;
					c1FlexGrid1[i,"kdvtutar"]=lklkdvtutar;
					topluiskontodizifitutar=Math.Round(topluiskontodizifitutar/lklkdv,2,MidpointRounding.AwayFromZero);
					// Line discount is reported net of tax: the tax-free pre-discount amount minus
					// the tax-free post-discount amount.
					decimal lklnetiskonto=topluiskontodizifitutar-lklkaratoplam;
					c1FlexGrid1[i,"iskontotutar"]=lklnetiskonto;
					// toplamfiyat is overwritten with the tax-free pre-discount amount, and
					// birimfiyat with it divided by miktar; both are rebuilt from hambirimfiyat on
					// every run.
					c1FlexGrid1[i,"toplamfiyat"]=topluiskontodizifitutar;
					decimal lkbirimfiyat=Math.Round(topluiskontodizifitutar/lklmiktar,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
					c1FlexGrid1[i,"birimfiyat"]=lkbirimfiyat;
					c1FlexGrid1[i,"otvtutar"]=0;
					c1FlexGrid1[i,"oivtutar"]=0;
					// Method-2 rows carry no OTV or OIV, and their total is the discounted,
					// KDV-inclusive amount.
					c1FlexGrid1[i,"geneltoplam"]=lkltutar;
				}
			}

			decimal toplamtutar=0;
			decimal araToplam=0;
			decimal iskonto=0;
			decimal altiskonto=0;
			decimal kdv=0;
			decimal otv=0;
			decimal oiv=0;
			decimal tevkifat=0;
			decimal geneltoplam=0;

			// gb marks whether the current row found an existing group in the table being
			// searched.
			bool gb=false;
			// These tables are scratch group accumulators keyed by rate text; their columns are
			// string-typed, so every value is converted back with Convert.ToDecimal before
			// arithmetic.
			DataTable otvmatrahdatatable=new DataTable();
			otvmatrahdatatable.Columns.Add("otvoran",typeof(string));
			otvmatrahdatatable.Columns.Add("otvmatrah",typeof(string));
			otvmatrahdatatable.Columns.Add("otvtutar",typeof(string));

			DataTable oivmatrahdatatable=new DataTable();
			oivmatrahdatatable.Columns.Add("oivoran",typeof(string));
			oivmatrahdatatable.Columns.Add("oivmatrah",typeof(string));
			oivmatrahdatatable.Columns.Add("oivtutar",typeof(string));

			DataTable kdvmatrahdatatable=new DataTable();
			kdvmatrahdatatable.Columns.Add("kdvoran",typeof(string));
			kdvmatrahdatatable.Columns.Add("kdvmatrah",typeof(string));
			kdvmatrahdatatable.Columns.Add("kdvtutar",typeof(string));

			DataTable kdvtevkifatmatrahdatatable=new DataTable();
			kdvtevkifatmatrahdatatable.Columns.Add("kdvoran",typeof(string));
			kdvtevkifatmatrahdatatable.Columns.Add("kdvmatrah",typeof(string));
			kdvtevkifatmatrahdatatable.Columns.Add("tevkifat",typeof(string));
			kdvtevkifatmatrahdatatable.Columns.Add("hestevkifat",typeof(string));

			DataTable dizifitoplamtutardatatable=new DataTable();
			dizifitoplamtutardatatable.Columns.Add("kdvoran",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("iskonto",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("tutar",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("toplamtutar",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("iskontotutar",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("aratoplamtutar",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("kdvtoplamtutar",typeof(string));
			dizifitoplamtutardatatable.Columns.Add("geneltoplamtutar",typeof(string));

			// Only method-1 rows are summed here; method-2 rows are added later through their own
			// groups.
			for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
			{
				if(c1FlexGrid1[i,"hesapyontem"].ToString()=="1")
				{
					toplamtutar+=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i,"toplamfiyat"].ToString()));
					iskonto+=Convert.ToDecimal(c1FlexGrid1[i,"iskontotutar"].ToString());
					altiskonto+=Convert.ToDecimal(c1FlexGrid1[i,"altiskontotutar"].ToString());
					araToplam+=Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());

					if(c1FlexGrid1[i,"otv"]!=null && c1FlexGrid1[i,"otv"].ToString()!="")
					{
						gb=false;
						for(int j=0;j<otvmatrahdatatable.Rows.Count;j++)
						{
							// Rows join a group only when the rate cell text matches exactly,
							// since the comparison is on strings.
							if(otvmatrahdatatable.Rows[j]["otvoran"].ToString()==c1FlexGrid1[i,"otv"].ToString())
							{
								otvmatrahdatatable.Rows[j]["otvmatrah"]=Convert.ToDecimal(otvmatrahdatatable.Rows[j]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());
								gb=true;
							}
						}
						if(!gb)
						{
							DataRow newrow=otvmatrahdatatable.NewRow();
							newrow["otvoran"]=c1FlexGrid1[i,"otv"].ToString();
							newrow["otvmatrah"]=Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());
							otvmatrahdatatable.Rows.Add(newrow);
						}
					}
					if(c1FlexGrid1[i,"oiv"]!=null && c1FlexGrid1[i,"oiv"].ToString()!="")
					{
						gb=false;
						for(int j=0;j<oivmatrahdatatable.Rows.Count;j++)
						{
							if(oivmatrahdatatable.Rows[j]["oivoran"].ToString()==c1FlexGrid1[i,"oiv"].ToString())
							{
								oivmatrahdatatable.Rows[j]["oivmatrah"]=Convert.ToDecimal(oivmatrahdatatable.Rows[j]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());
								gb=true;
							}
						}
						if(!gb)
						{
							DataRow newrow=oivmatrahdatatable.NewRow();
							newrow["oivoran"]=c1FlexGrid1[i,"oiv"].ToString();
							newrow["oivmatrah"]=Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());
							oivmatrahdatatable.Rows.Add(newrow);
						}
					}
					// KDV base is built the same way as in the row pass, so group bases equal the
					// sum of the row bases.
					decimal kdvmatrah=Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());
					if(Ayar.otv_mod==Otv_Matrahi.kdvmatrah)kdvmatrah+=Convert.ToDecimal(c1FlexGrid1[i,"otvtutar"].ToString());
					if(Ayar.oiv_mod==Oiv_Matrahi.kdvmatrah)kdvmatrah+=Convert.ToDecimal(c1FlexGrid1[i,"oivtutar"].ToString());
					gb=false;
					for(int j=0;j<kdvmatrahdatatable.Rows.Count;j++)
					{
						if(kdvmatrahdatatable.Rows[j]["kdvoran"].ToString()==c1FlexGrid1[i,"kdv"].ToString())
						{
							kdvmatrahdatatable.Rows[j]["kdvmatrah"]=Convert.ToDecimal(kdvmatrahdatatable.Rows[j]["kdvmatrah"]) + kdvmatrah;
							gb=true;
						}
					}
					if(!gb)
					{
						DataRow newrow=kdvmatrahdatatable.NewRow();
						newrow["kdvoran"]=c1FlexGrid1[i,"kdv"].ToString();
						newrow["kdvmatrah"]=kdvmatrah;
						kdvmatrahdatatable.Rows.Add(newrow);
					}
				}
			}

			// Tax is computed once per group and rounded there, so it can differ from the sum of
			// row tax cells. E.g. two rows with aratoplam 0.05 at 10% give 0.01 each (0.02 in
			// total), but the group of 0.10 gives 0.01.
			for(int j=0;j<otvmatrahdatatable.Rows.Count;j++)
			{
				otvmatrahdatatable.Rows[j]["otvtutar"]=Math.Round(Convert.ToDecimal(otvmatrahdatatable.Rows[j]["otvmatrah"])*Convert.ToDecimal(otvmatrahdatatable.Rows[j]["otvoran"])/100,2,MidpointRounding.AwayFromZero);
				otv+=Convert.ToDecimal(otvmatrahdatatable.Rows[j]["otvtutar"]);
			}
			for(int j=0;j<oivmatrahdatatable.Rows.Count;j++)
			{
				oivmatrahdatatable.Rows[j]["oivtutar"]=Math.Round(Convert.ToDecimal(oivmatrahdatatable.Rows[j]["oivmatrah"])*Convert.ToDecimal(oivmatrahdatatable.Rows[j]["oivoran"])/100,2,MidpointRounding.AwayFromZero);
				oiv+=Convert.ToDecimal(oivmatrahdatatable.Rows[j]["oivtutar"]);
			}
			for(int j=0;j<kdvmatrahdatatable.Rows.Count;j++)
			{
				kdvmatrahdatatable.Rows[j]["kdvtutar"]=Math.Round(Convert.ToDecimal(kdvmatrahdatatable.Rows[j]["kdvmatrah"])*Convert.ToDecimal(kdvmatrahdatatable.Rows[j]["kdvoran"])/100,2,MidpointRounding.AwayFromZero);
				kdv+=Convert.ToDecimal(kdvmatrahdatatable.Rows[j]["kdvtutar"]);
			}

			// Withholding groups are keyed by both KDV rate and tevkifat text. This loop checks no
			// hesapyontem, so any row whose tevkifat differs from the localized no-withholding
			// text is included.
			for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
			{
				if(c1FlexGrid1[i,"tevkifat"].ToString()!=Zalsatia.dil.Get("Standart", "tevkifatyok"))
				{
					decimal kdvmatrah=Convert.ToDecimal(c1FlexGrid1[i,"aratoplam"].ToString());
					if(Ayar.otv_mod==Otv_Matrahi.kdvmatrah)kdvmatrah+=Convert.ToDecimal(c1FlexGrid1[i,"otvtutar"].ToString());
					if(Ayar.oiv_mod==Oiv_Matrahi.kdvmatrah)kdvmatrah+=Convert.ToDecimal(c1FlexGrid1[i,"oivtutar"].ToString());
					gb=false;
					for(int j=0;j<kdvtevkifatmatrahdatatable.Rows.Count;j++)
					{
						if(kdvtevkifatmatrahdatatable.Rows[j]["kdvoran"].ToString()==c1FlexGrid1[i,"kdv"].ToString() && kdvtevkifatmatrahdatatable.Rows[j]["tevkifat"].ToString()==c1FlexGrid1[i,"tevkifat"].ToString())
						{
							kdvtevkifatmatrahdatatable.Rows[j]["kdvmatrah"]=Convert.ToDecimal(kdvtevkifatmatrahdatatable.Rows[j]["kdvmatrah"]) + kdvmatrah;
							gb=true;
						}
					}
					if(!gb)
					{
						DataRow newrow=kdvtevkifatmatrahdatatable.NewRow();
						newrow["kdvoran"]=c1FlexGrid1[i,"kdv"].ToString();
						newrow["kdvmatrah"]=kdvmatrah;
						newrow["tevkifat"]=c1FlexGrid1[i,"tevkifat"].ToString();
						kdvtevkifatmatrahdatatable.Rows.Add(newrow);
					}
				}
			}
			for(int j=0;j<kdvtevkifatmatrahdatatable.Rows.Count;j++)
			{
				// The kdvmatrah column is overwritten with the group's KDV amount, which the next
				// line needs as its input for withholding.
				kdvtevkifatmatrahdatatable.Rows[j]["kdvmatrah"]=Math.Round(Convert.ToDecimal(kdvtevkifatmatrahdatatable.Rows[j]["kdvmatrah"].ToString())*Convert.ToDecimal(kdvtevkifatmatrahdatatable.Rows[j]["kdvoran"].ToString())/100,2,MidpointRounding.AwayFromZero);
				kdvtevkifatmatrahdatatable.Rows[j]["hestevkifat"]=Zalsatia.tevkifatHesapla(Convert.ToDecimal(kdvtevkifatmatrahdatatable.Rows[j]["kdvmatrah"].ToString()),kdvtevkifatmatrahdatatable.Rows[j]["tevkifat"].ToString());
				tevkifat+=Convert.ToDecimal(kdvtevkifatmatrahdatatable.Rows[j]["hestevkifat"].ToString());
			}
			// At this point the grand total covers method-1 rows only; the method-2 groups below
			// add their own totals.
			geneltoplam=araToplam+(kdv-tevkifat)+otv+oiv;
			// Method-2 rows are grouped by KDV rate and discount text, summing their pre-discount
			// gross amounts, so the discount and the tax back-out apply once per group.
			for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
			{
				if(c1FlexGrid1[i,"hesapyontem"].ToString()=="2")
				{
					decimal lklbirimfiyat=Convert.ToDecimal(c1FlexGrid1[i,"hambirimfiyat"].ToString());
					decimal lklmiktar=Convert.ToDecimal(c1FlexGrid1[i,"miktar"].ToString());
					decimal lkltutar=Math.Round(lklbirimfiyat*lklmiktar,2,MidpointRounding.AwayFromZero);

					gb=false;
					for(int j=0;j<dizifitoplamtutardatatable.Rows.Count;j++)
					{
						if(dizifitoplamtutardatatable.Rows[j]["kdvoran"].ToString()==c1FlexGrid1[i,"kdv"].ToString() && dizifitoplamtutardatatable.Rows[j]["iskonto"].ToString()==c1FlexGrid1[i,"iskonto"].ToString())
						{
							dizifitoplamtutardatatable.Rows[j]["tutar"]=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["tutar"]) + lkltutar;
							gb=true;
						}
					}
					if(!gb)
					{
						DataRow newrow=dizifitoplamtutardatatable.NewRow();
						newrow["kdvoran"]=c1FlexGrid1[i,"kdv"].ToString();
						newrow["iskonto"]=c1FlexGrid1[i,"iskonto"].ToString();
						newrow["tutar"]=lkltutar;
						dizifitoplamtutardatatable.Rows.Add(newrow);
					}
				}
			}
			// Repeats the row-level method-2 back-out on each group total and adds the group
			// results to the footer sums.
			for(int j=0;j<dizifitoplamtutardatatable.Rows.Count;j++)
			{
				decimal topluiskontodizifitutar=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["tutar"].ToString());
				decimal lkltutar=topluiskontodizifitutar;
				string lkliskonto=dizifitoplamtutardatatable.Rows[j]["iskonto"].ToString();
				lkltutar-=Zalsatia.iskontoHesapla(lkltutar,lkliskonto);
				dizifitoplamtutardatatable.Rows[j]["geneltoplamtutar"]=lkltutar;
				decimal lklkdv=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["kdvoran"].ToString());
				lklkdv=(lklkdv/100)+1;
				decimal lklkaratoplam=Math.Round(lkltutar/lklkdv,2,MidpointRounding.AwayFromZero);
				dizifitoplamtutardatatable.Rows[j]["aratoplamtutar"]=lklkaratoplam;
				decimal lklkdvtutar=lkltutar-lklkaratoplam;
				dizifitoplamtutardatatable.Rows[j]["kdvtoplamtutar"]=lklkdvtutar;
				topluiskontodizifitutar=Math.Round(topluiskontodizifitutar/lklkdv,2,MidpointRounding.AwayFromZero);
				dizifitoplamtutardatatable.Rows[j]["toplamtutar"]=topluiskontodizifitutar;
				decimal lklnetiskonto=topluiskontodizifitutar-lklkaratoplam;
				dizifitoplamtutardatatable.Rows[j]["iskontotutar"]=lklnetiskonto;

				toplamtutar+=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["toplamtutar"].ToString());
				iskonto+=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["iskontotutar"].ToString());
				araToplam+=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["aratoplamtutar"].ToString());
				kdv+=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["kdvtoplamtutar"].ToString());
				geneltoplam+=Convert.ToDecimal(dizifitoplamtutardatatable.Rows[j]["geneltoplamtutar"].ToString());
			}

			label_toplam_tutar_de.Text=Zalsatia.paraformatliGosterim2(toplamtutar);
			// Discount label shows line discounts plus the invoice discount shares.
			label_toplam_iskonto_de.Text=Zalsatia.paraformatliGosterim2(iskonto + altiskonto);
			label_toplam_aratoplam_de.Text=Zalsatia.paraformatliGosterim2(araToplam);
			// OTV and OIV are shown together with KDV in a single tax label.
			label_toplam_kdv_de.Text=Zalsatia.paraformatliGosterim2(kdv + otv + oiv);
			label_toplam_tevkifat_de.Text=Zalsatia.paraformatliGosterim2(tevkifat);
			label_toplam_geneltoplam_de.Text=Zalsatia.paraformatliGosterim2(geneltoplam);

			otvmatrahdatatable.Dispose();
			oivmatrahdatatable.Dispose();
			kdvmatrahdatatable.Dispose();
			kdvtevkifatmatrahdatatable.Dispose();
			dizifitoplamtutardatatable.Dispose();

			// Currency columns kurfiyat, kurpt and kur are shown only when at least one row has a
			// kurfiyat value.
			if(kurFiyatVar)
			{
				c1FlexGrid1.Cols["kurfiyat"].Visible=true;
				c1FlexGrid1.Cols["kurpt"].Visible=true;
				c1FlexGrid1.Cols["kur"].Visible=true;
			}
			else
			{
				c1FlexGrid1.Cols["kurfiyat"].Visible=false;
				c1FlexGrid1.Cols["kurpt"].Visible=false;
				c1FlexGrid1.Cols["kur"].Visible=false;
			}

			// Count excludes the header row; the label is hidden when there are no lines.
			label_kalemsatir.Text=(c1FlexGrid1.Rows.Count-1).ToString() + " "+Zalsatia.dil.Get("Standart", "grid_satır");
			if(c1FlexGrid1.Rows.Count-1==0)label_kalemsatir.Visible=false;
			else label_kalemsatir.Visible=true;
			Cursor.Current=Cursors.Default;
		}
		/// <summary>
		/// Scales every unit price by the ratio of the typed target total to the current grand
		/// total, then recalculates. The current total is parsed from label_toplam_geneltoplam_de,
		/// so listehesapla must have run first. Because of rounding, the resulting total is close
		/// to the target rather than exact.
		/// </summary>
		private void geneltoplamdegistir()
		{
			Cursor.Current=Cursors.WaitCursor;
			decimal formgenel=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
			decimal yeniGenelToplam=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
			for(int i=1;i<c1FlexGrid1.Rows.Count;i++)
			{
				// Every row is switched to method 1 so that the scaled birimfiyat and toplamfiyat
				// are used as tax-exclusive amounts.
				c1FlexGrid1[i,"hesapyontem"]=1;
				decimal birimfiyat=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i,"birimfiyat"].ToString()));
				decimal yenibirimfiyat=0;
				try
				{
					// E.g. a current total of 200, a target of 150 and birimfiyat 10 give 7.50 at
					// two decimals. If the current total is 0, the division throws, the catch
					// swallows it, and the price becomes 0.
					yenibirimfiyat=Math.Round(birimfiyat*yeniGenelToplam/formgenel,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
				}
				catch{}
				c1FlexGrid1[i,"birimfiyat"]=yenibirimfiyat;
				decimal miktar=Convert.ToDecimal(c1FlexGrid1[i,"miktar"].ToString());
				decimal toplamtutar=Math.Round(yenibirimfiyat*miktar,2,MidpointRounding.AwayFromZero);
				c1FlexGrid1[i,"toplamfiyat"]=toplamtutar;
			}
			if(faturaaltiskontoTutar!=0)
			{
				// Invoice discount is scaled by the same ratio and echoed to its text box so that
				// it keeps its proportion to the new totals.
				faturaaltiskontoTutar=Math.Round((faturaaltiskontoTutar*yeniGenelToplam)/formgenel,2,MidpointRounding.AwayFromZero);
				textBoxait.Text=faturaaltiskontoTutar.ToString();
			}
			// Recalculation redistributes the scaled discount and refreshes every row and label.
			listehesapla();
			Cursor.Current=Cursors.Default;
		}
		/// <summary>
		/// Clears the grid selection and enables or disables the buttons according to whether the
		/// grid has any lines.
		/// </summary>
		private void gr1butondurum()
		{
			// Nothing stays selected after this, so the delete-selected button is disabled as
			// well.
			c1FlexGrid1.Row=-1;
			button_securunsil.Enabled=false;
			// Count 1 means only the header row remains.
			if(c1FlexGrid1.Rows.Count==1)
			{
				button_tumunusil.Enabled=false;
				button_fataltiskonto.Enabled=false;
				comboBoxtpt.Enabled=true;
				// Resets the invoice discount so that lines added later do not receive a share of
				// the old amount in listehesapla.
				faturaaltiskontoTutar=0;
				textBoxait.Text="";
			}
			else
			{
				button_tumunusil.Enabled=true;
				button_fataltiskonto.Enabled=true;
				comboBoxtpt.Enabled=false;
			}
		}
		/// <summary>
		/// Registers named cell styles on c1FlexGridus1 and c1FlexGridcs1, taking back and fore
		/// colours from Ayar settings.
		/// </summary>
		private void gridStilYukle()
        {

            CellStyle sTMP = c1FlexGridus1.Styles.Add("sarı");
            // Color.FromArgb(int) reads the converted setting as one packed 32-bit ARGB value.
            sTMP.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            sTMP.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));

            sTMP = c1FlexGridcs1.Styles.Add("alıcı");
            sTMP.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            sTMP.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            sTMP = c1FlexGridcs1.Styles.Add("satıcı");
            sTMP.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            sTMP.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            sTMP = c1FlexGridcs1.Styles.Add("isaret1");
            sTMP.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            sTMP.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            sTMP = c1FlexGridcs1.Styles.Add("isaret2");
            sTMP.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            sTMP.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));

		}
    }
}
