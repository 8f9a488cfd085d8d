/*
 * Recomputes every line of c1FlexGrid1 and the form's summary labels, and rescales prices when a
 * new grand total is entered. listehesapla first spreads faturaaltiskontoTutar over the rows in
 * proportion to toplamfiyat. It then derives each row's amounts: hesapyontem 1 rows go forward
 * from toplamfiyat through aratoplam, otv, oiv, kdv and tevkifat, while hesapyontem 2 rows treat
 * hambirimfiyat times miktar as an amount already containing kdv and work backwards. The summary
 * labels are not sums of row cells: taxes are recomputed on matrahs grouped by rate in temporary
 * DataTables, and hesapyontem 2 rows are regrouped by kdv and iskonto pair. geneltoplamdegistir
 * scales every birimfiyat and faturaaltiskontoTutar by new over old grand total, then calls
 * listehesapla, so it depends on the label text left by the previous listehesapla run.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data;
using C1.Win.C1Input;
using System.Net.Http;
using System.Management;
using Newtonsoft.Json;

namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
		void listehesapla()
        {

            Cursor.Current = Cursors.WaitCursor;
            // kurFiyatVar is a form field that is reset here and set when any row has a non-empty
            // kurfiyat; at the end it decides whether the kurfiyat, kurpt and kur columns are
            // shown.
            kurFiyatVar = false;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Clearing altiskontotutar first means a zero faturaaltiskontoTutar leaves no
                // share from an earlier run, because the row and total code below reads this
                // column on every hesapyontem 1 row.
                c1FlexGrid1[i, "altiskontotutar"] = 0;

                if (c1FlexGrid1[i, "kurfiyat"] != null)
                {
                    if (c1FlexGrid1[i, "kurfiyat"].ToString() != "") kurFiyatVar = true;
                }


            }

            //eğer altı iskonto varsa önce burasını hesaplat sonra diğer hesaplamaları yap
            if (faturaaltiskontoTutar != 0)
            {
                // toplam1 is the sum of all rows' toplamfiyat and serves as the denominator for
                // each row's share of the bottom discount.
                decimal toplam1 = 0;
                decimal altiskontopayda = 0;

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    toplam1 += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    // With a bottom discount present, every row is forced onto the forward path
                    // below, so hesapyontem 2 rows lose their reverse calculation for this run and
                    // later runs.
                    c1FlexGrid1[i, "hesapyontem"] = 1; //burada iskontolandırma onay ve belge kısmında çifte iskonto yebildiği için hesap şeklini değiştirdim
                }

                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    decimal deger1 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    decimal sonuc = 0;
                    try
                    {
                        // Each row gets deger1/toplam1 of the discount, rounded to 2 places. For
                        // example, 10 spread over rows of 30, 30 and 30 gives 3.33 each, 9.99 in
                        // all. If toplam1 is zero the division throws and the catch leaves sonuc
                        // at 0.
                        sonuc = Math.Round((deger1 * faturaaltiskontoTutar) / toplam1, 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                    c1FlexGrid1[i, "altiskontotutar"] = sonuc;
                    altiskontopayda += sonuc;
                }
                // Rounding can leave the shares short or over, and the whole difference goes onto
                // the first data row. In the example, 10 - 9.99 = 0.01 makes that row carry 3.34.
                // The Rows.Count check skips a grid that holds only the header.
                if (faturaaltiskontoTutar != altiskontopayda && c1FlexGrid1.Rows.Count > 1)
                {
                    decimal sapma_payda = faturaaltiskontoTutar - altiskontopayda;
                    // Row 1 is the first data row; row 0 is the grid header.
                    c1FlexGrid1[1, "altiskontotutar"] = Convert.ToDecimal(c1FlexGrid1[1, "altiskontotutar"].ToString()) + sapma_payda;
                }
            }




			for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
			{
                // Every data row needs hesapyontem, iskonto, kdv, tevkifat, miktar and fiyat2pt
                // values, since these cells are read with ToString and no null check.
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1")
                {

                    decimal toplamfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
                    string iskonto = c1FlexGrid1[i, "iskonto"].ToString();

                    //iskontotutar
                    decimal iskontotutar = Zalsatia.iskontoHesapla(toplamfiyat, iskonto);
                    c1FlexGrid1[i, "iskontotutar"] = iskontotutar;

                    //burada alt iskonto varsa düşüyoruz.
                    decimal altiskonto = Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());

                    // aratop is toplamfiyat minus the row's own discount minus its share of
                    // faturaaltiskontoTutar, e.g. 100 - 10 - 3.34 = 86.66.
                    decimal aratop = toplamfiyat - iskontotutar - altiskonto;
                    aratop = Math.Round(aratop, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "aratoplam"] = aratop;


                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());


                    //otv
                    decimal otvtutar = 0;
                    if (c1FlexGrid1[i, "otv"] != null)
                    {
                        if (c1FlexGrid1[i, "otv"].ToString() != "")
                        {

                            decimal otv = Convert.ToDecimal(c1FlexGrid1[i, "otv"].ToString());
                            // otv and oiv are percentages of aratop, rounded per row: 86.66 at otv
                            // 5 gives 4.333, stored as 4.33.
                            otvtutar = Math.Round(((aratop / 100) * otv), 2, MidpointRounding.AwayFromZero);

                        }
                    }
                    c1FlexGrid1[i, "otvtutar"] = otvtutar;

                    //oiv
                    decimal oivtutar = 0;
                    if (c1FlexGrid1[i, "oiv"] != null)
                    {
                        if (c1FlexGrid1[i, "oiv"].ToString() != "")
                        {

                            decimal oiv = Convert.ToDecimal(c1FlexGrid1[i, "oiv"].ToString());
                            oivtutar = Math.Round((aratop / 100) * oiv, 2, MidpointRounding.AwayFromZero);

                        }
                    }
                    c1FlexGrid1[i, "oivtutar"] = oivtutar;

                    //kdvtutar
                    decimal kdvmatrah = aratop;

                    // When Ayar.otv_mod or Ayar.oiv_mod is 2, the kdv base also includes that
                    // amount. The grouped totals below apply the same rule, so the two places must
                    // change together.
                    if (Ayar.otv_mod == 2)
                        kdvmatrah += otvtutar;

                    if (Ayar.oiv_mod == 2)
                        kdvmatrah += oivtutar;

                    // Example: a base of 86.66 at kdv 20 gives 17.332, rounded to 17.33.
                    decimal kdvtutar = Math.Round((kdvmatrah / 100) * kdv, 2, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "kdvtutar"] = kdvtutar;

                    //tevkifat hesapla
                    decimal tevkifattutar = Zalsatia.tevkifatHesapla(kdvtutar, c1FlexGrid1[i, "tevkifat"].ToString());
                    c1FlexGrid1[i, "tevkifattutar"] = tevkifattutar;

                    //geneltoplam hesaplama
                    c1FlexGrid1[i, "geneltoplam"] = aratop + otvtutar + oivtutar + kdvtutar - tevkifattutar;

                }



                //burada ters hesapİçinde olanlar
                if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2")
                {

                    //birim fiyat

                    decimal hambirimfiyat = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
                    // hesapyontem 2 takes hambirimfiyat times miktar as the amount that already
                    // contains kdv and derives the net figures backwards from it.
                    decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());

                    decimal toplamfiyat = Math.Round(hambirimfiyat * miktar, 2, MidpointRounding.AwayFromZero); ;
                    decimal toptoplamfiyat = toplamfiyat;

                    string iskonto = c1FlexGrid1[i, "iskonto"].ToString();
                    // toplamfiyat now holds the discounted gross amount, while toptoplamfiyat
                    // keeps the undiscounted gross.
                    toplamfiyat = toplamfiyat - Zalsatia.iskontoHesapla(toplamfiyat, iskonto);




                    //kdvtutar
                    decimal kdv = Convert.ToDecimal(c1FlexGrid1[i, "kdv"].ToString());
                    // kdv becomes a divisor, e.g. 20 becomes 1.20.
                    kdv = kdv / 100 + 1;
                    // Example: a gross of 120 with a discount of 12 gives 108 / 1.20 = 90.00 as
                    // aratoplam. kdvtutar is taken as the remainder, 18.00, so aratop plus
                    // kdvtutar equals the discounted gross exactly.
                    decimal aratop = Math.Round(toplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);

                    c1FlexGrid1[i, "aratoplam"] = aratop;



                    decimal kdvtutar = toplamfiyat - aratop;

                    c1FlexGrid1[i, "kdvtutar"] = kdvtutar;

                    // The undiscounted gross is also brought to net, 120 / 1.20 = 100, so
                    // iskontotutar becomes 100 - 90 = 10, the discount measured without kdv.
                    toptoplamfiyat = Math.Round(toptoplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);
                    decimal iskontotutar = toptoplamfiyat - aratop;


                    c1FlexGrid1[i, "iskontotutar"] = iskontotutar;
                    // toplamfiyat is overwritten with the net undiscounted amount. birimfiyat is
                    // that amount divided by miktar at Ayar.paraOndalikBasamak places, so a zero
                    // miktar throws here.
                    c1FlexGrid1[i, "toplamfiyat"] = toptoplamfiyat;

                    decimal bfiyat = Math.Round(toptoplamfiyat / miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                    c1FlexGrid1[i, "birimfiyat"] = bfiyat;
                    // This path applies no otv or oiv, and the row's geneltoplam is the discounted
                    // gross.
                    c1FlexGrid1[i, "otvtutar"] = 0;
                    c1FlexGrid1[i, "oivtutar"] = 0;
                    c1FlexGrid1[i, "geneltoplam"] = toplamfiyat;


                }



                //kurbirimfiyatı hesaplat
                if (comboBoxtpt.Text != c1FlexGrid1[i, "fiyat2pt"].ToString())
				{
					// When the row's fiyat2pt differs from comboBoxtpt, birimfiyatkz is aratoplam
					// per unit. It is converted with the sign and rate that Zalsatia.kurIsareti2
					// and kurDegeri2 hold after kurDegeriAl2 runs on the joined pair code and
					// kurdt.
					decimal sonuc=0;

                    decimal birimfiyatlar =Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString()) / Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

                    byte ondabina1 = Ayar.paraOndalikBasamak;
                    // The converted price keeps at least 4 decimals, even when paraOndalikBasamak
                    // is lower.
                    if (ondabina1 < 4) ondabina1 = 4;

                    Zalsatia.kurDegeriAl2(comboBoxtpt.Text + c1FlexGrid1[i, "fiyat2pt"].ToString(), kurdt);
					// kurIsareti2 selects multiply or divide; any other sign leaves sonuc at 0.
					if (Zalsatia.kurIsareti2 == "*") sonuc = Math.Round(birimfiyatlar * Zalsatia.kurDegeri2, ondabina1, MidpointRounding.AwayFromZero);
					if (Zalsatia.kurIsareti2 == "/") sonuc = Math.Round(birimfiyatlar / Zalsatia.kurDegeri2, ondabina1, MidpointRounding.AwayFromZero);

					c1FlexGrid1[i, "birimfiyatkz"] = sonuc;
				}
				else
				{
					// When the currencies match, birimfiyatkz is cleared to an empty string rather
					// than 0.
					c1FlexGrid1[i, "birimfiyatkz"] = "";
				}



			}




			// The summary totals are rebuilt from grouped matrahs rather than row cells, so the
			// labels can differ from the sum of the row amounts by rounding.
			decimal toplamtutar = 0, toplamiskontotutar = 0, toplamaltiskonto = 0, toplamaratoplam = 0, toplamkdvtutar = 0, toplamotvtutar = 0, toplamoivtutar = 0, toplamtevkifat = 0;
            decimal kdvotv_topla;
			bool kayit_bul;

			// Columns added by name alone are string columns, so every amount is stored as text
			// and parsed again with Convert.ToDecimal on each read.
			DataTable otvhesap_dt = new DataTable(); otvhesap_dt.Columns.Add("otvoran"); otvhesap_dt.Columns.Add("otvmatrah"); otvhesap_dt.Columns.Add("otvtutar");
			DataTable oivhesap_dt = new DataTable(); oivhesap_dt.Columns.Add("oivoran"); oivhesap_dt.Columns.Add("oivmatrah"); oivhesap_dt.Columns.Add("oivtutar");

			DataTable kdvhesap_dt = new DataTable(); kdvhesap_dt.Columns.Add("kdvoran"); kdvhesap_dt.Columns.Add("kdvmatrah"); kdvhesap_dt.Columns.Add("kdvtutar");
			DataTable tevhesap_dt = new DataTable(); tevhesap_dt.Columns.Add("kdvoran"); tevhesap_dt.Columns.Add("kdvmatrah"); tevhesap_dt.Columns.Add("tevkifat"); tevhesap_dt.Columns.Add("hestevkifat");
			DataTable iskontohesap_dt = new DataTable(); iskontohesap_dt.Columns.Add("kdvoran"); iskontohesap_dt.Columns.Add("iskonto"); iskontohesap_dt.Columns.Add("tutar");iskontohesap_dt.Columns.Add("toplamtutar");
			iskontohesap_dt.Columns.Add("iskontotutar"); iskontohesap_dt.Columns.Add("aratoplamtutar"); iskontohesap_dt.Columns.Add("kdvtoplamtutar"); iskontohesap_dt.Columns.Add("geneltoplamtutar");

			//standart hesaplananların hesaplanması
			for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
			{
				// Only hesapyontem 1 rows enter these tables; hesapyontem 2 rows are totaled
				// separately further down.
				if (c1FlexGrid1[i, "hesapyontem"].ToString() == "1")
				{
					toplamtutar += Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "toplamfiyat"].ToString()));
					toplamiskontotutar += Convert.ToDecimal(c1FlexGrid1[i, "iskontotutar"].ToString());

                    toplamaltiskonto += Convert.ToDecimal(c1FlexGrid1[i, "altiskontotutar"].ToString());

					toplamaratoplam += Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());

					if (c1FlexGrid1[i, "otv"] != null && c1FlexGrid1[i, "otv"].ToString()!="")
					{
						kayit_bul = false;
						// Groups are matched on the otv text, so the same rate written
						// differently, such as 5 and 5.00, forms two groups.
						for (int z = 0; z < otvhesap_dt.Rows.Count; z++)
						{
							if (otvhesap_dt.Rows[z]["otvoran"].ToString() == c1FlexGrid1[i, "otv"].ToString())
							{
								otvhesap_dt.Rows[z]["otvmatrah"] = Convert.ToDecimal(otvhesap_dt.Rows[z]["otvmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
								kayit_bul = true;
							}
						}
						if (kayit_bul == false)
						{
							DataRow dr = otvhesap_dt.NewRow();
							dr["otvoran"] = c1FlexGrid1[i, "otv"].ToString();
							dr["otvmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
							otvhesap_dt.Rows.Add(dr);
						}
					}

					if (c1FlexGrid1[i, "oiv"] != null && c1FlexGrid1[i, "oiv"].ToString() != "")
					{
						kayit_bul = false;
						for (int z = 0; z < oivhesap_dt.Rows.Count; z++)
						{
							if (oivhesap_dt.Rows[z]["oivoran"].ToString() == c1FlexGrid1[i, "oiv"].ToString())
							{
								oivhesap_dt.Rows[z]["oivmatrah"] = Convert.ToDecimal(oivhesap_dt.Rows[z]["oivmatrah"]) + Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
								kayit_bul = true;
							}
						}
						if (kayit_bul == false)
						{
							DataRow dr = oivhesap_dt.NewRow();
							dr["oivoran"] = c1FlexGrid1[i, "oiv"].ToString();
							dr["oivmatrah"] = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());
							oivhesap_dt.Rows.Add(dr);
						}
					}


                    // The per-row kdv base repeats the otv_mod/oiv_mod rule used for the row's own
                    // kdvtutar.
                    kdvotv_topla=Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());


                    if (Ayar.otv_mod == 2)
                        kdvotv_topla += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());

                    if (Ayar.oiv_mod == 2)
                       kdvotv_topla += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

					kayit_bul = false;
					for (int z = 0; z < kdvhesap_dt.Rows.Count; z++)
					{
						if (kdvhesap_dt.Rows[z]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() )
						{
							kdvhesap_dt.Rows[z]["kdvmatrah"] = Convert.ToDecimal(kdvhesap_dt.Rows[z]["kdvmatrah"]) + kdvotv_topla;
							kayit_bul = true;
						}
					}
					if (kayit_bul == false)
					{
						DataRow dr = kdvhesap_dt.NewRow();
						dr["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        dr["kdvmatrah"] = kdvotv_topla;
						kdvhesap_dt.Rows.Add(dr);
					}
				}
			}

			// Each group's tax is its matrah times rate over 100, rounded once per group. For
			// example, matrahs of 33.33 and 33.33 at rate 20 give 13.33 as a group, while row by
			// row they give 6.67 + 6.67 = 13.34.
			for (int i = 0; i < otvhesap_dt.Rows.Count; i++)
			{
				otvhesap_dt.Rows[i]["otvtutar"] = Math.Round((Convert.ToDecimal(otvhesap_dt.Rows[i]["otvmatrah"]) * Convert.ToDecimal(otvhesap_dt.Rows[i]["otvoran"])) / 100, 2, MidpointRounding.AwayFromZero);
				toplamotvtutar += Convert.ToDecimal(otvhesap_dt.Rows[i]["otvtutar"]);
			}

			for (int i = 0; i < oivhesap_dt.Rows.Count; i++)
			{
				oivhesap_dt.Rows[i]["oivtutar"] = Math.Round((Convert.ToDecimal(oivhesap_dt.Rows[i]["oivmatrah"]) * Convert.ToDecimal(oivhesap_dt.Rows[i]["oivoran"])) / 100, 2, MidpointRounding.AwayFromZero);
				toplamoivtutar += Convert.ToDecimal(oivhesap_dt.Rows[i]["oivtutar"]);
			}

			for (int i = 0; i < kdvhesap_dt.Rows.Count; i++)
			{
				kdvhesap_dt.Rows[i]["kdvtutar"] = Math.Round((Convert.ToDecimal(kdvhesap_dt.Rows[i]["kdvmatrah"]) * Convert.ToDecimal(kdvhesap_dt.Rows[i]["kdvoran"])) / 100, 2, MidpointRounding.AwayFromZero);
				toplamkdvtutar += Convert.ToDecimal(kdvhesap_dt.Rows[i]["kdvtutar"]);
			}


			//tevkifatlı olanların hesaplanması
			for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
			{
				// Every row whose tevkifat text differs from the localized tevkifatyok string is
				// grouped by its kdv and tevkifat pair; this loop has no hesapyontem check.
				if (c1FlexGrid1[i, "tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
				{
                    decimal kdvotv_topla1 = Convert.ToDecimal(c1FlexGrid1[i, "aratoplam"].ToString());


                    if (Ayar.otv_mod == 2)
                        kdvotv_topla1 += Convert.ToDecimal(c1FlexGrid1[i, "otvtutar"].ToString());

                    if (Ayar.oiv_mod == 2)
                        kdvotv_topla1 += Convert.ToDecimal(c1FlexGrid1[i, "oivtutar"].ToString());

					kayit_bul = false;
					for (int z = 0; z < tevhesap_dt.Rows.Count; z++)
					{
						if (tevhesap_dt.Rows[z]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && tevhesap_dt.Rows[z]["tevkifat"].ToString() == c1FlexGrid1[i, "tevkifat"].ToString())
						{
							tevhesap_dt.Rows[z]["kdvmatrah"] = Convert.ToDecimal(tevhesap_dt.Rows[z]["kdvmatrah"]) + kdvotv_topla1;
							kayit_bul = true;
						}
					}
					if (kayit_bul == false)
					{
						DataRow dr = tevhesap_dt.NewRow();
						dr["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
                        dr["kdvmatrah"] = kdvotv_topla1;
						dr["tevkifat"] = c1FlexGrid1[i, "tevkifat"].ToString();
						tevhesap_dt.Rows.Add(dr);
					}
				}
			}

			for (int i = 0; i < tevhesap_dt.Rows.Count; i++)
			{
				// kdvmatrah is overwritten with the group's kdv amount before tevkifatHesapla is
				// applied to it, so after this loop that column holds kdv, not the base.
				tevhesap_dt.Rows[i]["kdvmatrah"] = Math.Round((Convert.ToDecimal(tevhesap_dt.Rows[i]["kdvmatrah"].ToString()) * Convert.ToDecimal(tevhesap_dt.Rows[i]["kdvoran"].ToString())) / 100, 2, MidpointRounding.AwayFromZero);
				tevhesap_dt.Rows[i]["hestevkifat"] = Zalsatia.tevkifatHesapla(Convert.ToDecimal(tevhesap_dt.Rows[i]["kdvmatrah"].ToString()), tevhesap_dt.Rows[i]["tevkifat"].ToString());
				toplamtevkifat += Convert.ToDecimal(tevhesap_dt.Rows[i]["hestevkifat"].ToString());
			}


			//burada geneltoplam özet aşamalarını gösteren toplamları hesaplatıyoruz
			//bunu aşağıdaki iskontomatrahlı olanların hesabından önce hesaplatmamız lazım çünkü iskonto için geneltoplamı hesaplatıyoruz önce

            decimal toplam = toplamaratoplam + (toplamkdvtutar - toplamtevkifat) + toplamotvtutar + toplamoivtutar;

			//ters hesaplanan iskontolu olanların hesaplanması
			for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
			{
				// hesapyontem 2 rows are summed as gross per kdv and iskonto pair, so the reverse
				// calculation runs once per group, not once per row.
				if (c1FlexGrid1[i, "hesapyontem"].ToString() == "2")
				{
					decimal birimfiyat = Convert.ToDecimal(c1FlexGrid1[i, "hambirimfiyat"].ToString());
					decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
					decimal geneltoplam = Math.Round(birimfiyat * miktar, 2, MidpointRounding.AwayFromZero);


					kayit_bul = false;
					for (int z = 0; z < iskontohesap_dt.Rows.Count; z++)
					{
						if (iskontohesap_dt.Rows[z]["kdvoran"].ToString() == c1FlexGrid1[i, "kdv"].ToString() && iskontohesap_dt.Rows[z]["iskonto"].ToString()== c1FlexGrid1[i, "iskonto"].ToString())
						{
							iskontohesap_dt.Rows[z]["tutar"] = Convert.ToDecimal(iskontohesap_dt.Rows[z]["tutar"])+ geneltoplam;
							kayit_bul = true;
						}
					}
					if (kayit_bul == false)
					{
						DataRow dr = iskontohesap_dt.NewRow();
						dr["kdvoran"] = c1FlexGrid1[i, "kdv"].ToString();
						dr["iskonto"] = c1FlexGrid1[i, "iskonto"].ToString();
						dr["tutar"] = geneltoplam;
						iskontohesap_dt.Rows.Add(dr);
					}
				}
			}


			for (int i = 0; i < iskontohesap_dt.Rows.Count; i++)
			{
				// These are the same reverse steps as for a single row. For example, a group gross
				// of 240 at kdv 20 with a discount of 24 gives geneltoplam 216, aratop 180, kdv
				// 36, toplamtutar 200 and iskonto 20.
				decimal geneltoplam = Convert.ToDecimal(iskontohesap_dt.Rows[i]["tutar"].ToString());
				decimal toptoplamfiyat = geneltoplam;

				string iskonto = iskontohesap_dt.Rows[i]["iskonto"].ToString();
				geneltoplam = geneltoplam - Zalsatia.iskontoHesapla(geneltoplam, iskonto);
                iskontohesap_dt.Rows[i]["geneltoplamtutar"] = geneltoplam;

				decimal kdv = Convert.ToDecimal(iskontohesap_dt.Rows[i]["kdvoran"].ToString());
				kdv = kdv / 100 + 1;

				decimal aratop = Math.Round(geneltoplam / kdv, 2, MidpointRounding.AwayFromZero);    iskontohesap_dt.Rows[i]["aratoplamtutar"] = aratop;

				decimal kdvtutar = geneltoplam - aratop; iskontohesap_dt.Rows[i]["kdvtoplamtutar"] = kdvtutar;

				toptoplamfiyat = Math.Round(toptoplamfiyat / kdv, 2, MidpointRounding.AwayFromZero);   iskontohesap_dt.Rows[i]["toplamtutar"] = toptoplamfiyat;

				decimal iskontotutar = toptoplamfiyat - aratop; iskontohesap_dt.Rows[i]["iskontotutar"] = iskontotutar;




				toplamtutar += Convert.ToDecimal(iskontohesap_dt.Rows[i]["toplamtutar"].ToString());
				toplamiskontotutar += Convert.ToDecimal(iskontohesap_dt.Rows[i]["iskontotutar"].ToString());
				toplamaratoplam += Convert.ToDecimal(iskontohesap_dt.Rows[i]["aratoplamtutar"].ToString());
				toplamkdvtutar += Convert.ToDecimal(iskontohesap_dt.Rows[i]["kdvtoplamtutar"].ToString());
				// Each group's discounted gross is added on top of toplam, which already holds the
				// hesapyontem 1 result.
				toplam += Convert.ToDecimal(iskontohesap_dt.Rows[i]["geneltoplamtutar"].ToString());
			}


		
			//sonuc ekrana yazdırma
			label_toplam_tutar_de.Text = Zalsatia.paraformatliGosterim2(toplamtutar);
			// The discount label adds the spread faturaaltiskontoTutar shares to the line
			// discounts, and the kdv label shows kdv, otv and oiv together.
			label_toplam_iskonto_de.Text = Zalsatia.paraformatliGosterim2(toplamiskontotutar + toplamaltiskonto);
			label_toplam_aratoplam_de.Text = Zalsatia.paraformatliGosterim2(toplamaratoplam);
			label_toplam_kdv_de.Text = Zalsatia.paraformatliGosterim2(toplamkdvtutar + toplamotvtutar + toplamoivtutar);
			label_toplam_tevkifat_de.Text = Zalsatia.paraformatliGosterim2(toplamtevkifat);
			label_toplam_geneltoplam_de.Text = Zalsatia.paraformatliGosterim2(toplam);




			// eBelgeIcinGenelToplam keeps the same decimal that the grand-total label shows in
			// formatted form.
			eBelgeIcinGenelToplam = toplam;





			otvhesap_dt.Dispose();
			oivhesap_dt.Dispose();

			kdvhesap_dt.Dispose();
			tevhesap_dt.Dispose();
			iskontohesap_dt.Dispose();

			// The currency columns are visible only while at least one row carries a kurfiyat.
			if (kurFiyatVar)
			{
				c1FlexGrid1.Cols["kurfiyat"].Visible = true;
				c1FlexGrid1.Cols["kurpt"].Visible = true;
				c1FlexGrid1.Cols["kur"].Visible = true;

			}
			else
			{
				c1FlexGrid1.Cols["kurfiyat"].Visible = false;
				c1FlexGrid1.Cols["kurpt"].Visible = false;
				c1FlexGrid1.Cols["kur"].Visible = false;
			}


			//bilgi label oluşturma
			label_kalemsatir.Text = (c1FlexGrid1.Rows.Count - 1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");
			// Rows.Count - 1 leaves out the header row, and the label is hidden when the grid has
			// no data rows.
			if (c1FlexGrid1.Rows.Count - 1 == 0) label_kalemsatir.Visible = false; else label_kalemsatir.Visible = true;

			Cursor.Current = Cursors.Default;
		}


		//bu fonksiyon geneltoplamın üzerine tıklanıp değiştirilince yapıyor işini onu oluşturuyor
		void geneltoplamdegistir()
		{
			Cursor.Current = Cursors.WaitCursor;

			// The old total is parsed back from the label text that the last listehesapla call
			// wrote, so that call must have run first.
			decimal oldGenelToplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
			decimal newGenelToplam = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));


			// Each birimfiyat is scaled by new over old; for example, old 200 and new 180 turn a
			// birimfiyat of 50 into 45. If the old total is zero, the division throws and the
			// catch sets birimfiyat to 0.
			for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
			{
				//bu hesaplamayı zorla standart hesap olarak ayarlıyoruz
				c1FlexGrid1[i, "hesapyontem"] = 1;

				decimal birimfiyat = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "birimfiyat"].ToString()));
				decimal bfiyat = 0;
				try
				{
					bfiyat = Math.Round((birimfiyat * newGenelToplam) / oldGenelToplam, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
				}
				catch
				{

				}
				c1FlexGrid1[i, "birimfiyat"] = bfiyat;


				decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
				decimal toplamfiyat = Math.Round(bfiyat * miktar, 2, MidpointRounding.AwayFromZero);
				// toplamfiyat is rebuilt from the scaled and rounded price, so the recomputed
				// grand total may miss newGenelToplam by a few cents.
				c1FlexGrid1[i, "toplamfiyat"] = toplamfiyat;
			}


            //falta varsa onun değerini de oranla
            if (faturaaltiskontoTutar != 0)
            {
                // faturaaltiskontoTutar is scaled by the same ratio and written back to
                // textBoxait, so the next listehesapla run spreads the new amount.
                faturaaltiskontoTutar = Math.Round((faturaaltiskontoTutar * newGenelToplam) / oldGenelToplam, 2, MidpointRounding.AwayFromZero);
                textBoxait.Text = faturaaltiskontoTutar.ToString();
            }




            // listehesapla then reruns with every row in hesapyontem 1 and rewrites the row cells
            // and labels.
            listehesapla();


			Cursor.Current = Cursors.Default;
		}




		void gr1butondurum()
		{
			// Setting Row to -1 leaves no current grid row, which is why the button for deleting
			// the selected product is disabled with it.
			c1FlexGrid1.Row = -1;
			button_securunsil.Enabled = false;

			// A Rows.Count of 1 means only the header remains: bulk delete and the bottom-discount
			// button turn off, comboBoxtpt becomes editable, and the bottom discount is zeroed.
			if (c1FlexGrid1.Rows.Count == 1)
			{
				button_tumunusil.Enabled = false;
                button_fataltiskonto.Enabled = false;
                comboBoxtpt.Enabled = true;

                faturaaltiskontoTutar = 0;
                textBoxait.Text = "";
            }
			else
			{
				button_tumunusil.Enabled = true;
                button_fataltiskonto.Enabled = true;
                // comboBoxtpt is locked while rows exist, because every row's birimfiyatkz was
                // computed against its current text.
                comboBoxtpt.Enabled = false;
			}

		}

    }
}
