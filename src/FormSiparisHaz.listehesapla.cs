/*
 * Recalculates the order grid c1FlexGrid1 row by row and fills the footer total labels from the
 * results. Each row is priced either from its net total (hesapyontem "1") or backwards from a
 * VAT-inclusive unit price (hesapyontem "2"). A non-zero invoice-level discount in
 * faturaaltiskontoTutar is spread over the rows first and forces every row onto the net method.
 * geneltoplamdegistir reads the grand total that listehesapla last wrote to its label, rescales
 * prices toward a requested total, then calls listehesapla again. gr1butondurum enables buttons by
 * row count, and gridStilYukle registers colored cell styles on two other grids.
 */
#pragma warning disable 0168, 0219

namespace WeldaFen
{
 using System;
 using System.Windows.Forms;
 using System.Data;
 using C1.Win.C1FlexGrid;
 using System.Drawing;
 using System.Drawing.Printing;
 using System.IO.Ports;
 using System.Management;


 public partial class FormSiparisHaz : Form
 {
  /// <summary>
  /// Runs in fixed stages: reset and distribute the invoice discount, compute each row, aggregate
  /// taxes by rate in temporary DataTables, then write footer labels and toggle the exchange-rate
  /// columns. Every loop starts at row 1, so row 0 is never priced or counted.
  /// </summary>
  private void listehesapla()
  {
   System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
   // Set to true below if any row has kurfiyat text; at the end it decides whether the kurfiyat,
   // kurpt and kur columns are shown.
   kurFiyatVar=false;
   
   for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
   {
    // Clearing every share first keeps shares from an earlier run out of the totals when the
    // invoice discount is now zero.
    c1FlexGrid1[sat,"altiskontotutar"]=0;
    if(c1FlexGrid1[sat,"kurfiyat"]!=null)if(c1FlexGrid1[sat,"kurfiyat"].ToString()!="")kurFiyatVar=true;
   }
   // The invoice discount is shared out in proportion to each row's toplamfiyat, so larger rows
   // carry more of it.
   if(faturaaltiskontoTutar!=0)
   {
    decimal toplamfiyat=0;
    decimal hesaplanmisaraiskonto=0;
    for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
    {
     toplamfiyat+=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[sat,"toplamfiyat"].ToString()));
     // Only the net path subtracts altiskontotutar, so every row is switched to method 1 for its
     // share to take effect.
     c1FlexGrid1[sat,"hesapyontem"]=1;
    }    
    for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
    {
     decimal toplamfiyatbakiye=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[sat,"toplamfiyat"].ToString()));
     decimal altiskontotutar=0;
     // Share = row total × discount ÷ sum of totals, rounded to 2 places. If all totals are zero
     // the division throws, the catch swallows it and the share stays 0.
     try{altiskontotutar=Math.Round(toplamfiyatbakiye*faturaaltiskontoTutar/toplamfiyat,2,MidpointRounding.AwayFromZero);}catch{}
     c1FlexGrid1[sat,"altiskontotutar"]=altiskontotutar;
     hesaplanmisaraiskonto+=altiskontotutar;
    }
    // Rounding can leave the shares short or over, and the difference is added to row 1. Example:
    // discount 10 over three rows of 100 gives 3.33 each, sum 9.99, so row 1 becomes 3.34.
    if(faturaaltiskontoTutar!=hesaplanmisaraiskonto && c1FlexGrid1.Rows.Count>1)
    {
     decimal fark=faturaaltiskontoTutar-hesaplanmisaraiskonto;
     c1FlexGrid1[1,"altiskontotutar"]=Convert.ToDecimal(c1FlexGrid1[1,"altiskontotutar"].ToString())+fark;
    }
   }
   
   for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
   {
    // Net path: line discount and invoice-discount share come off toplamfiyat, then ÖTV, ÖİV and
    // KDV are added on top.
    if(c1FlexGrid1[sat,"hesapyontem"].ToString()=="1") //ARATOPLAMDAN HESAPLIYOR
    {
     decimal toplamfiyat=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[sat,"toplamfiyat"].ToString()));
    
     string iskontooran=c1FlexGrid1[sat,"iskonto"].ToString();
     // The discount is passed as the row's text and iskontoHesapla returns an amount, which is
     // stored and subtracted below.
     decimal iskontotutar=Zalsatia.iskontoHesapla(toplamfiyat, iskontooran);
     c1FlexGrid1[sat,"iskontotutar"]=iskontotutar;

     decimal altiskontotutar=Convert.ToDecimal(c1FlexGrid1[sat,"altiskontotutar"].ToString());

     decimal aratoplam = Math.Round(toplamfiyat - iskontotutar - altiskontotutar, 2, MidpointRounding.AwayFromZero);
     c1FlexGrid1[sat,"aratoplam"]=aratoplam;
     
     decimal kdvoran=Convert.ToDecimal(c1FlexGrid1[sat,"kdv"].ToString());
     
     decimal otvtutar=0;
     if(c1FlexGrid1[sat,"otv"]!=null && c1FlexGrid1[sat,"otv"].ToString()!="")
     {
      decimal otvoran=Convert.ToDecimal(c1FlexGrid1[sat,"otv"].ToString());
      // An empty or null otv cell leaves ÖTV at 0; otherwise it is a percentage of aratoplam
      // rounded to 2 places.
      otvtutar=Math.Round((aratoplam/new decimal(100))*otvoran,2,MidpointRounding.AwayFromZero);
     }
     c1FlexGrid1[sat,"otvtutar"]=otvtutar;
     
     decimal oivtutar=0;
     if(c1FlexGrid1[sat,"oiv"]!=null && c1FlexGrid1[sat,"oiv"].ToString()!="")
     {
      decimal oivoran=Convert.ToDecimal(c1FlexGrid1[sat,"oiv"].ToString());
      oivtutar=Math.Round((aratoplam/new decimal(100))*oivoran,2,MidpointRounding.AwayFromZero);
     }
     c1FlexGrid1[sat,"oivtutar"]=oivtutar;
     
     
     // With otv_mod or oiv_mod set to 2, those amounts join the KDV base, so KDV is charged on
     // them too.
     decimal tevktlt=aratoplam;
     if(Ayar.otv_mod==2)tevktlt=tevktlt+otvtutar;
     if(Ayar.oiv_mod==2)tevktlt=tevktlt+oivtutar;
     
     decimal kdvtutar = Math.Round((tevktlt / new decimal(100))*kdvoran,2,MidpointRounding.AwayFromZero);
     c1FlexGrid1[sat,"kdvtutar"]=kdvtutar;
     
     string tevkifatoranstr=c1FlexGrid1[sat,"tevkifat"].ToString();
     // The withheld part of KDV is computed from the row's tevkifat text and subtracted from
     // geneltoplam.
     decimal tevkifattutar=Zalsatia.tevkifatHesapla(kdvtutar,tevkifatoranstr);
     c1FlexGrid1[sat,"tevkifattutar"]=tevkifattutar;
     
     decimal geneltoplam=aratoplam + otvtutar + oivtutar + kdvtutar -tevkifattutar;
     c1FlexGrid1[sat,"geneltoplam"]=geneltoplam;
    }  
    
    // Gross path: hambirimfiyat × miktar is taken as a KDV-inclusive amount and split back into
    // net and tax. Example: 11.80 × 10 = 118, KDV 18, no discount gives divisor 1.18, aratoplam
    // 100, kdvtutar 18.
    if(c1FlexGrid1[sat,"hesapyontem"].ToString()=="2") //GENELTOPLAMDAN HESAPLIYOR
    {
     decimal hambirimfiyat=Convert.ToDecimal(c1FlexGrid1[sat,"hambirimfiyat"].ToString());
     decimal miktar = Convert.ToDecimal(c1FlexGrid1[sat,"miktar"].ToString());
     decimal tutar= Math.Round(hambirimfiyat * miktar,2,MidpointRounding.AwayFromZero);
     decimal toplam=tutar;
     
     string iskontooran=c1FlexGrid1[sat,"iskonto"].ToString();
     tutar=tutar-Zalsatia.iskontoHesapla(tutar,iskontooran);

     decimal kdvoran = Convert.ToDecimal(c1FlexGrid1[sat,"kdv"].ToString());
     
     // Turns a rate such as 18 into the divisor 1.18.
     kdvoran=kdvoran/new decimal(100)+decimal.One;

     decimal aratoplam = Math.Round(tutar/kdvoran,2,MidpointRounding.AwayFromZero);
     c1FlexGrid1[sat,"aratoplam"]=aratoplam;

     // KDV is taken as the remainder, not recomputed, so aratoplam + kdvtutar always equals the
     // discounted gross exactly.
     decimal kdvtutar = tutar-aratoplam;
     c1FlexGrid1[sat,"kdvtutar"]=kdvtutar;
    
     // toplam becomes the undiscounted net, and the discount is the gap between it and the
     // discounted net.
     toplam=Math.Round(toplam/kdvoran,2,MidpointRounding.AwayFromZero);
     decimal iskontotutar = toplam-aratoplam;
     c1FlexGrid1[sat,"iskontotutar"]=iskontotutar;
    
     c1FlexGrid1[sat,"toplamfiyat"]=toplam;
     
     // Unit price is rounded to Ayar.paraOndalikBasamak places; a miktar of 0 throws here because
     // this division has no catch.
     decimal bfiyat = Math.Round(toplam/miktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);

     c1FlexGrid1[sat,"birimfiyat"]=bfiyat;

     // Gross-priced rows carry no ÖTV or ÖİV, and geneltoplam is the discounted gross itself;
     // tevkifattutar is not written on this path.
     c1FlexGrid1[sat,"otvtutar"]=0;
     c1FlexGrid1[sat,"oivtutar"]=0;
     c1FlexGrid1[sat,"geneltoplam"]=tutar;
    }    
   }
   
   decimal toplam_toplam=0;
   decimal toplam_iskonto=0;
   decimal toplam_altiskontotoplam=0;
   decimal toplam_aratoplam=0;
   decimal toplam_kdvtoplam=0;
   decimal toplam_otvtoplam=0;
   decimal toplam_oivtoplam=0;
   decimal toplam_kdvtevkifattoplam=0;
   decimal toplam_genelttoplam=0;
   bool bulundu=false;
   
   // Temporary grouping tables, one row per distinct rate text; each starts empty on every run.
   DataTable dtablo_otv=new DataTable();
   dtablo_otv.Columns.Add("otvoran");
   dtablo_otv.Columns.Add("otvmatrah");
   dtablo_otv.Columns.Add("otvtutar");

   DataTable dtablo_oiv=new DataTable();
   dtablo_oiv.Columns.Add("oivoran");
   dtablo_oiv.Columns.Add("oivmatrah");
   dtablo_oiv.Columns.Add("oivtutar");

   DataTable dtablo_kdv=new DataTable();
   dtablo_kdv.Columns.Add("kdvoran");
   dtablo_kdv.Columns.Add("kdvmatrah");
   dtablo_kdv.Columns.Add("kdvtutar");
   
   DataTable dtablo_kdvtevkifat=new DataTable();
   dtablo_kdvtevkifat.Columns.Add("kdvoran");
   dtablo_kdvtevkifat.Columns.Add("kdvmatrah");
   dtablo_kdvtevkifat.Columns.Add("tevkifat");
   dtablo_kdvtevkifat.Columns.Add("hestevkifat");

   DataTable dtablo_ty=new DataTable();
   dtablo_ty.Columns.Add("kdvoran");
   dtablo_ty.Columns.Add("iskonto");
   dtablo_ty.Columns.Add("tutar");
   dtablo_ty.Columns.Add("toplamtutar");
   dtablo_ty.Columns.Add("iskontotutar");
   dtablo_ty.Columns.Add("aratoplamtutar");
   dtablo_ty.Columns.Add("kdvtoplamtutar");
   dtablo_ty.Columns.Add("geneltoplamtutar");

   // Only net-priced rows feed these totals and groups; gross rows are aggregated separately
   // further down.
   for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
   {
    if(c1FlexGrid1[sat, "hesapyontem"].ToString()=="1") //ARATOPLAMDAN HESAPLIYOR
    {
     toplam_toplam+=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[sat,"toplamfiyat"].ToString()));
     toplam_iskonto+=Convert.ToDecimal(c1FlexGrid1[sat,"iskontotutar"].ToString());
     toplam_altiskontotoplam+=Convert.ToDecimal(c1FlexGrid1[sat,"altiskontotutar"].ToString());
     toplam_aratoplam+=Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
     
     
     if(c1FlexGrid1[sat,"otv"]!=null && c1FlexGrid1[sat,"otv"].ToString()!="")
     {
      bulundu=false;
      for(int k=0;k<dtablo_otv.Rows.Count;k++)
      {
       // Groups match on the cell text, so "18" and "18.00" would form separate groups.
       if(dtablo_otv.Rows[k]["otvoran"].ToString()==c1FlexGrid1[sat,"otv"].ToString())
       {
        dtablo_otv.Rows[k]["otvmatrah"]=Convert.ToDecimal(dtablo_otv.Rows[k]["otvmatrah"])+Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
        bulundu=true;
       }
      }
      if(!bulundu)
      {
       DataRow rnew=dtablo_otv.NewRow();
       rnew["otvoran"]=c1FlexGrid1[sat,"otv"].ToString();
       rnew["otvmatrah"]=Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
       dtablo_otv.Rows.Add(rnew);
      }
     }

     if(c1FlexGrid1[sat,"oiv"]!=null && c1FlexGrid1[sat,"oiv"].ToString()!="")
     {
      bulundu=false;
      for(int k=0;k<dtablo_oiv.Rows.Count;k++)
      {
       if(dtablo_oiv.Rows[k]["oivoran"].ToString()==c1FlexGrid1[sat,"oiv"].ToString())
       {
        dtablo_oiv.Rows[k]["oivmatrah"]=Convert.ToDecimal(dtablo_oiv.Rows[k]["oivmatrah"])+Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
        bulundu=true;
       }
      }
      if(!bulundu)
      {
       DataRow rnew=dtablo_oiv.NewRow();
       rnew["oivoran"]=c1FlexGrid1[sat,"oiv"].ToString();
       rnew["oivmatrah"]=Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
       dtablo_oiv.Rows.Add(rnew);
      }
     }
     
     decimal tevktlt=Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
     if(Ayar.otv_mod==2)tevktlt=tevktlt+Convert.ToDecimal(c1FlexGrid1[sat,"otvtutar"].ToString());
     if(Ayar.oiv_mod==2)tevktlt=tevktlt+Convert.ToDecimal(c1FlexGrid1[sat,"oivtutar"].ToString());
     
     bulundu=false;
     for(int k=0;k<dtablo_kdv.Rows.Count;k++)
     {
      if(dtablo_kdv.Rows[k]["kdvoran"].ToString()==c1FlexGrid1[sat,"kdv"].ToString())
      {
       // The KDV base added here uses the same otv_mod/oiv_mod rule as the per-row KDV above.
       dtablo_kdv.Rows[k]["kdvmatrah"]=Convert.ToDecimal(dtablo_kdv.Rows[k]["kdvmatrah"])+tevktlt;
       bulundu=true;
      }
     }
     if(!bulundu)
     {
      DataRow rnew=dtablo_kdv.NewRow();
      rnew["kdvoran"]=c1FlexGrid1[sat,"kdv"].ToString();
      rnew["kdvmatrah"]=tevktlt;
      dtablo_kdv.Rows.Add(rnew);
     }

    }
   }
   
   // Tax is recomputed once per rate on the summed base, so footer totals can differ from the sum
   // of row amounts. Example: two rows of 0.05 at 10% give row KDV 0.01 each (0.02), but the group
   // gives 0.10 × 10% = 0.01.
   for(int k=0;k<dtablo_otv.Rows.Count;k++)
   {
    dtablo_otv.Rows[k]["otvtutar"]=Math.Round(Convert.ToDecimal(dtablo_otv.Rows[k]["otvmatrah"])*Convert.ToDecimal(dtablo_otv.Rows[k]["otvoran"])/new decimal(100),2,MidpointRounding.AwayFromZero);
    toplam_otvtoplam+=Convert.ToDecimal(dtablo_otv.Rows[k]["otvtutar"]);
   }
   for(int k=0;k<dtablo_oiv.Rows.Count;k++)
   {
    dtablo_oiv.Rows[k]["oivtutar"]=Math.Round(Convert.ToDecimal(dtablo_oiv.Rows[k]["oivmatrah"])*Convert.ToDecimal(dtablo_oiv.Rows[k]["oivoran"])/new decimal(100),2,MidpointRounding.AwayFromZero);
    toplam_oivtoplam+=Convert.ToDecimal(dtablo_oiv.Rows[k]["oivtutar"]);
   }
   
   for(int k=0;k<dtablo_kdv.Rows.Count;k++)
   {
    dtablo_kdv.Rows[k]["kdvtutar"]=Math.Round(Convert.ToDecimal(dtablo_kdv.Rows[k]["kdvmatrah"])*Convert.ToDecimal(dtablo_kdv.Rows[k]["kdvoran"])/new decimal(100),2,MidpointRounding.AwayFromZero);
    toplam_kdvtoplam+=Convert.ToDecimal(dtablo_kdv.Rows[k]["kdvtutar"]);
   }

   // Withholding is grouped over every row, whatever its method, skipping rows whose tevkifat text
   // equals the localized "tevkifatyok" entry.
   for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
   {
    if(c1FlexGrid1[sat,"tevkifat"].ToString()!=Zalsatia.dil.Get("Standart", "tevkifatyok"))
    {
     decimal kdvertutar=Convert.ToDecimal(c1FlexGrid1[sat,"aratoplam"].ToString());
     if(Ayar.otv_mod==2)kdvertutar=kdvertutar+Convert.ToDecimal(c1FlexGrid1[sat,"otvtutar"].ToString());
     if(Ayar.oiv_mod==2)kdvertutar=kdvertutar+Convert.ToDecimal(c1FlexGrid1[sat,"oivtutar"].ToString());
     bulundu=false;
     for(int k=0;k<dtablo_kdvtevkifat.Rows.Count;k++)
     {
      // A group here is a pair of KDV rate and withholding text.
      if(
      dtablo_kdvtevkifat.Rows[k]["kdvoran"].ToString()==c1FlexGrid1[sat,"kdv"].ToString()
      &&
      dtablo_kdvtevkifat.Rows[k]["tevkifat"].ToString()==c1FlexGrid1[sat,"tevkifat"].ToString()
      )
      {
       dtablo_kdvtevkifat.Rows[k]["kdvmatrah"]=Convert.ToDecimal(dtablo_kdvtevkifat.Rows[k]["kdvmatrah"])+kdvertutar;
       bulundu=true;
      }
     }
     if(!bulundu)
     {
      DataRow rnew=dtablo_kdvtevkifat.NewRow();
      rnew["kdvoran"]=c1FlexGrid1[sat,"kdv"].ToString();
      rnew["kdvmatrah"]=kdvertutar;
      rnew["tevkifat"]=c1FlexGrid1[sat,"tevkifat"].ToString();
      dtablo_kdvtevkifat.Rows.Add(rnew);
     }
    }
   }

   for(int k=0;k<dtablo_kdvtevkifat.Rows.Count;k++)
   {
    // kdvmatrah is overwritten with the KDV amount of the group, which then serves as the input to
    // tevkifatHesapla.
    dtablo_kdvtevkifat.Rows[k]["kdvmatrah"]=Math.Round(Convert.ToDecimal(dtablo_kdvtevkifat.Rows[k]["kdvmatrah"].ToString())*Convert.ToDecimal(dtablo_kdvtevkifat.Rows[k]["kdvoran"].ToString())/new decimal(100), 2, MidpointRounding.AwayFromZero);
    
    dtablo_kdvtevkifat.Rows[k]["hestevkifat"]=Zalsatia.tevkifatHesapla(Convert.ToDecimal(dtablo_kdvtevkifat.Rows[k]["kdvmatrah"].ToString()),dtablo_kdvtevkifat.Rows[k]["tevkifat"].ToString());

    toplam_kdvtevkifattoplam+=Convert.ToDecimal(dtablo_kdvtevkifat.Rows[k]["hestevkifat"].ToString());
   }

   // Grand total for net-priced rows: net, plus KDV minus withholding, plus ÖTV and ÖİV.
   toplam_genelttoplam=toplam_aratoplam+(toplam_kdvtoplam-toplam_kdvtevkifattoplam)+toplam_otvtoplam+toplam_oivtoplam;
   
   // Gross-priced rows are grouped by KDV rate and discount text, summing their rounded gross
   // amounts.
   for(int sat=1;sat<c1FlexGrid1.Rows.Count;sat++)
   {
    if(c1FlexGrid1[sat, "hesapyontem"].ToString()=="2") //GENELTOPLAMDAN HESAPLIYOR
    {
     decimal hambirimfiyat=Convert.ToDecimal(c1FlexGrid1[sat,"hambirimfiyat"].ToString());
     decimal mtr=Convert.ToDecimal(c1FlexGrid1[sat,"miktar"].ToString());
     decimal tutar=Math.Round(hambirimfiyat*mtr,2,MidpointRounding.AwayFromZero);
     bulundu=false;
     for(int k=0;k<dtablo_ty.Rows.Count;k++)
     {
      if(
      dtablo_ty.Rows[k]["kdvoran"].ToString()==c1FlexGrid1[sat,"kdv"].ToString() 
      &&
      dtablo_ty.Rows[k]["iskonto"].ToString()==c1FlexGrid1[sat,"iskonto"].ToString()
      )
      {
       dtablo_ty.Rows[k]["tutar"]=Convert.ToDecimal(dtablo_ty.Rows[k]["tutar"])+tutar;
       bulundu=true;
      }
     }
     if(!bulundu)
     {
      DataRow rnew=dtablo_ty.NewRow();
      rnew["kdvoran"]=c1FlexGrid1[sat,"kdv"].ToString();
      rnew["iskonto"]=c1FlexGrid1[sat,"iskonto"].ToString();
      rnew["tutar"]=tutar;
      dtablo_ty.Rows.Add(rnew);
     }
    }
   }
   
   // Each group is split back into net and KDV the same way as a single gross row, then added to
   // the running totals.
   for(int k=0;k<dtablo_ty.Rows.Count;k++)
   {
    decimal tutar=Convert.ToDecimal(dtablo_ty.Rows[k]["tutar"].ToString());
    decimal topt=tutar;
    string iskonto=dtablo_ty.Rows[k]["iskonto"].ToString();
    tutar=tutar-Zalsatia.iskontoHesapla(tutar,iskonto);
    
    dtablo_ty.Rows[k]["geneltoplamtutar"]=tutar;
    
    decimal kdv=Convert.ToDecimal(dtablo_ty.Rows[k]["kdvoran"].ToString());
    kdv=kdv/new decimal(100)+decimal.One;
    decimal aratoplam = Math.Round(tutar/kdv,2,MidpointRounding.AwayFromZero);
    dtablo_ty.Rows[k]["aratoplamtutar"]=aratoplam;
    
    decimal kdvtoplam=tutar-aratoplam;
    dtablo_ty.Rows[k]["kdvtoplamtutar"]=kdvtoplam;
    
    topt=Math.Round(topt/kdv,2,MidpointRounding.AwayFromZero);
    dtablo_ty.Rows[k]["toplamtutar"]=topt;
    
    decimal iskontotutar=topt-aratoplam;
    dtablo_ty.Rows[k]["iskontotutar"]=iskontotutar;
    
    toplam_toplam+=Convert.ToDecimal(dtablo_ty.Rows[k]["toplamtutar"].ToString());
    toplam_iskonto+=Convert.ToDecimal(dtablo_ty.Rows[k]["iskontotutar"].ToString());
    toplam_aratoplam+=Convert.ToDecimal(dtablo_ty.Rows[k]["aratoplamtutar"].ToString());
    toplam_kdvtoplam+=Convert.ToDecimal(dtablo_ty.Rows[k]["kdvtoplamtutar"].ToString());
    toplam_genelttoplam+=Convert.ToDecimal(dtablo_ty.Rows[k]["geneltoplamtutar"].ToString());
    
   }
   
   label_toplam_tutar_de.Text=Zalsatia.paraformatliGosterim2(toplam_toplam);
   // The discount label shows line discounts and distributed invoice discount together.
   label_toplam_iskonto_de.Text=Zalsatia.paraformatliGosterim2((toplam_iskonto)+(toplam_altiskontotoplam));
   label_toplam_aratoplam_de.Text=Zalsatia.paraformatliGosterim2(toplam_aratoplam);
   // The tax label combines KDV, ÖTV and ÖİV into one figure.
   label_toplam_kdv_de.Text=Zalsatia.paraformatliGosterim2(toplam_kdvtoplam+toplam_otvtoplam+toplam_oivtoplam);
   label_toplam_tevkifat_de.Text=Zalsatia.paraformatliGosterim2(toplam_kdvtevkifattoplam);
   label_toplam_geneltoplam_de.Text=Zalsatia.paraformatliGosterim2(toplam_genelttoplam);
   
   // The tables exist only for this run and are released before the UI updates finish.
   dtablo_kdv.Dispose();
   dtablo_kdvtevkifat.Dispose();
   dtablo_otv.Dispose();
   dtablo_oiv.Dispose();
   dtablo_ty.Dispose();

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
	
   // The item count excludes row 0, and the label is hidden when there are no items.
   label_kalemsatir.Text=(c1FlexGrid1.Rows.Count-1).ToString() + " " + Zalsatia.dil.Get("Standart", "grid_satır");
   if(c1FlexGrid1.Rows.Count-1==0)label_kalemsatir.Visible=false;
   else label_kalemsatir.Visible=true;
   System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
  }
  
  /// <summary>
  /// Rescales each row's unit price by target ÷ current grand total so a rerun of listehesapla
  /// lands near the requested total. Rounding of unit prices and taxes means the result is close to
  /// the target, not exact.
  /// </summary>
  private void geneltoplamdegistir()
  {
   System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
   // Reads back the label text written by paraformatliGosterim2 in listehesapla, so that method
   // must have run first.
   decimal geneltoplam=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(label_toplam_geneltoplam_de.Text));
   decimal geneltoplam_istenen=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_geto.Text));
   for(int r=1;r<c1FlexGrid1.Rows.Count;r++)
   {
    // Rows are switched to the net method because the new toplamfiyat is what that method prices
    // from.
    c1FlexGrid1[r,"hesapyontem"]=1;
    decimal birimfiyat=Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r,"birimfiyat"].ToString()));
    decimal birimfiyat_yeni=0;
    // Example: unit 10, current total 118, target 100 gives 8.4746 at 4 places. A zero current
    // total throws, is caught, and sets the price to 0.
    try{birimfiyat_yeni=Math.Round(birimfiyat*geneltoplam_istenen/geneltoplam,Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);}catch{}
    c1FlexGrid1[r,"birimfiyat"]=birimfiyat_yeni;
    decimal miktar=Convert.ToDecimal(c1FlexGrid1[r,"miktar"].ToString());
    decimal toplamfiyat=Math.Round(birimfiyat_yeni*miktar,2,MidpointRounding.AwayFromZero);
    c1FlexGrid1[r,"toplamfiyat"]=toplamfiyat;
   }
   if(faturaaltiskontoTutar!=0)
   {
    // The invoice discount is scaled by the same ratio and shown again in textBoxait.
    faturaaltiskontoTutar=Math.Round(faturaaltiskontoTutar*geneltoplam_istenen/geneltoplam,2,MidpointRounding.AwayFromZero);
    textBoxait.Text=faturaaltiskontoTutar.ToString();
   }
   // Recomputes taxes and totals from the new row prices and refreshes the labels.
   listehesapla();
   System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
  }
  /// <summary>
  /// Clears the grid selection and sets button states from whether any item rows remain.
  /// </summary>
  private void gr1butondurum()
  {
   c1FlexGrid1.Row=-1;
   
   button_securunsil.Enabled=false;
   // A count of 1 means only row 0, which the loops skip: no items exist, so the invoice discount
   // is reset and comboBoxtpt becomes editable again.
   if(c1FlexGrid1.Rows.Count==1)
   {
    button_tumunusil.Enabled=false;// TÜMÜNÜ SİL 
    button_fataltiskonto.Enabled=false;
    comboBoxtpt.Enabled=true;
    faturaaltiskontoTutar=0;
	textBoxait.Text="";
   }
   else
   {
    button_tumunusil.Enabled=true;// TÜMÜNÜ SİL 
    button_fataltiskonto.Enabled=true;
    comboBoxtpt.Enabled=false;
   }
   
  }

  /// <summary>
  /// Registers named cell styles whose colors come from Ayar, and grid cells can then be given
  /// these styles by name.
  /// </summary>
  private void gridStilYukle()
  {
   //UST
   CellStyle cellstyle = c1FlexGridus1.Styles.Add("sarı");
   // Each setting is converted to an int and read as a packed ARGB value, so its alpha byte sets
   // the transparency.
   cellstyle.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
   cellstyle.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
   
   CellStyle cellstylec = c1FlexGridcs1.Styles.Add("alıcı");
   cellstylec.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
   cellstylec.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

   cellstylec = c1FlexGridcs1.Styles.Add("satıcı");
   cellstylec.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
   cellstylec.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

   cellstylec = c1FlexGridcs1.Styles.Add("isaret1");
   cellstylec.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
   cellstylec.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

   cellstylec = c1FlexGridcs1.Styles.Add("isaret2");
   cellstylec.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
   cellstylec.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
  }
 }
}
