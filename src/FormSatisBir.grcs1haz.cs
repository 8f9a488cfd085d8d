/*
 * Prepares and refreshes two grids on the sale form, and fills a price box from stored price
 * slots. grcs1haz sets the captions, formats, hidden columns and saved layout of c1FlexGridcs1,
 * then calls grcs1renk to restyle each data row from its "ht" and "isaret" cells. grus1renk does
 * the same for c1FlexGridus1 from its "uretim" cell. The two resimgoster methods clear five
 * picture boxes and load the image paths held in the grid's current row. pushbuttonfiyat copies
 * one of three stored prices into textBoxbf, converting it by pubu_kdvicindeg when the price's own
 * flag disagrees with comboBoxkd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using WeldaFen;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace WeldaFen
{
	public partial class FormSatisBir
	{
		#region FONKSİYONLAR
		/// <summary>
		/// Row 0 of the grid is the header row, so each caption is written into row 0. Captions
		/// come from Zalsatia.dil under the "FormCariDuz_Grid" section, so they follow the loaded
		/// language. Columns are addressed by name, and every name used here must exist in the grid
		/// or the indexer fails.
		/// </summary>
		private void grcs1haz()
		{
			this.c1FlexGridcs1[0,"kodno"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_kodno");
			this.c1FlexGridcs1[0,"adi"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_adi"); 
			this.c1FlexGridcs1[0,"ht"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_ht"); 
			this.c1FlexGridcs1[0,"pt"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_pt");
			this.c1FlexGridcs1[0,"sfg"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_sfg"); 
			this.c1FlexGridcs1[0,"limit"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_limit"); 
			this.c1FlexGridcs1[0,"tel1"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_tel1"); 
			this.c1FlexGridcs1[0,"tel2"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_tel2"); 
			this.c1FlexGridcs1[0,"mail"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_mail"); 
			this.c1FlexGridcs1[0,"web"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_web"); 
			this.c1FlexGridcs1[0,"fatunvan"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatunv");
			this.c1FlexGridcs1[0,"fatadres"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatadr"); 
			this.c1FlexGridcs1[0,"fatilce"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatilce"); 
			this.c1FlexGridcs1[0,"fatsehir"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatsehir"); 
			this.c1FlexGridcs1[0,"fatpk"]=Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatpk");
			this.c1FlexGridcs1[0,"fatvd"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatvd"); 
			this.c1FlexGridcs1[0,"fatvn"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_fatvn"); 
			this.c1FlexGridcs1[0,"bilgi1"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bilgi1");
			this.c1FlexGridcs1[0,"bilgi2"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bilgi2");
			this.c1FlexGridcs1[0,"bilgi3"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bilgi3");
			this.c1FlexGridcs1[0,"bilgi4"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bilgi4");
			this.c1FlexGridcs1[0,"bilgi5"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bilgi5");
			this.c1FlexGridcs1[0,"bakiyeborc"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bakborc"); 
			this.c1FlexGridcs1[0,"bakiyealacak"]= Zalsatia.dil.Get("FormCariDuz_Grid","gr1_bakalacak"); 


			this.c1FlexGridcs1.Styles["Fixed"].Font=new System.Drawing.Font("Microsoft Sans Serif",8); 
			this.c1FlexGridcs1.Styles["Fixed"].TextAlign=C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			// The image path, balance, mark and id columns stay in the data for other methods but
			// are not shown. grcs1renk reads "isaret" and grcs1resimgoster reads "resim1" to
			// "resim5".
			this.c1FlexGridcs1.Cols["resim1"].Visible=false; 
			this.c1FlexGridcs1.Cols["resim2"].Visible=false; 
			this.c1FlexGridcs1.Cols["resim3"].Visible=false; 
			this.c1FlexGridcs1.Cols["resim4"].Visible=false; 
			this.c1FlexGridcs1.Cols["resim5"].Visible=false; 
			this.c1FlexGridcs1.Cols["bakiye"].Visible=false; 
			this.c1FlexGridcs1.Cols["isaret"].Visible=false; 
			this.c1FlexGridcs1.Cols["id"].Visible=false; 
			// The numeric sort column is hidden only when Ayar.sircarikod is "n"; any other value
			// leaves its visibility as it was.
			if (Ayar.sircarikod=="n") this.c1FlexGridcs1.Cols["sayisalsirala"].Visible=false;
			this.c1FlexGridcs1.Cols["bakiyeborc"].Format="N2"; 
			this.c1FlexGridcs1.Cols["bakiyealacak"].Format="N2"; 
			this.c1FlexGridcs1.Cols["limit"].Format="N2"; 

			// Saved widths and then saved positions for the layout key "c_c_cari" are applied
			// after the hiding and formats above.
			Zalsatia.gridsutunolcuoku(this.c1FlexGridcs1,"c_c_cari"); 
			Zalsatia.gridsutunyeroku(this.c1FlexGridcs1,"c_c_cari"); 


			// Row colours are applied last so that they reflect the rows already loaded.
			grcs1renk();
		}

		/// <summary>
		/// The loop starts at 1 because row 0 is the header. Each row's style is reset first, then
		/// the checks run in order and each match overwrites the last, so an "isaret" of "1" or "2"
		/// wins over the "ht" colour. For example, a row whose ht equals the localized "alıcı" text
		/// and whose isaret is "2" ends with the "isaret2" style. A row matching nothing keeps no
		/// style.
		/// </summary>
		private void grcs1renk()
		{
			int i; 

			for (i = 1; i <= this.c1FlexGridcs1.Rows.Count - 1; i++)
			{
				this.c1FlexGridcs1.Rows[i].Style= null;

				if (this.c1FlexGridcs1[i,"ht"].ToString()==Zalsatia.dil.Get("Standart","alıcı"))
				{
					this.c1FlexGridcs1.Rows[i].Style=this.c1FlexGridcs1.Styles["alıcı"];
				}

				if (this.c1FlexGridcs1[i,"ht"].ToString()==Zalsatia.dil.Get("Standart","satıcı"))
				{
					this.c1FlexGridcs1.Rows[i].Style= this.c1FlexGridcs1.Styles["satıcı"];
				}

				if (this.c1FlexGridcs1[i,"isaret"].ToString()=="1")
				{
					this.c1FlexGridcs1.Rows[i].Style= this.c1FlexGridcs1.Styles["isaret1"];
				}

				if (this.c1FlexGridcs1[i,"isaret"].ToString()=="2")
				{
					this.c1FlexGridcs1.Rows[i].Style= this.c1FlexGridcs1.Styles["isaret2"];
				}	
			}
		}

		
		/// <summary>
		/// Same pattern for c1FlexGridus1: reset each data row's style, then give the "sarı" style
		/// to rows whose "uretim" cell equals the localized "urunuretim_uretim" text.
		/// </summary>
		private void grus1renk()
		{
			int i;
			
			for (i=1;i <= this.c1FlexGridus1.Rows.Count-1;i++)
			{ 
				this.c1FlexGridus1.Rows[i].Style= null;
				
				if (this.c1FlexGridus1[i,"uretim"].ToString()==Zalsatia.dil.Get("Standart","urunuretim_uretim")){ 
					this.c1FlexGridus1.Rows[i].Style=this.c1FlexGridus1.Styles["sarı"]; 
				}
			} 
		}

		/// <summary>
		/// Images are cleared first so that a row without pictures does not keep the previous row's
		/// ones.
		/// </summary>
		private void grus1resimgoster()
		{
			this.pictureBoxus1.Image=null;
			pictureBoxus2.Image=null;
			pictureBoxus3.Image=null;
			pictureBoxus4.Image=null;
			pictureBoxus5.Image=null;

			
			try {
				// Loading is skipped while the picture group box is hidden, or when the current
				// row is not a data row (Row is 0 for the header and negative when none is
				// selected).
				if (this.groupBoxus2.Visible==true && this.c1FlexGridus1.Row>0)
				{
					// Each column has its own try, so a failure reading one cell, such as ToString
					// on a null value, still lets the other boxes load. Empty paths are skipped;
					// setting ImageLocation makes the PictureBox load from the given path or URL.
					try {
						if (this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim1"].ToString()!="")
						{
							pictureBoxus1.ImageLocation=this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim1"].ToString();
						}	
					}catch { } 
					
					try {
						if (this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim2"].ToString()!="")
						{
							pictureBoxus2.ImageLocation=this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim2"].ToString();
						}	
					}catch { } 
					try {
						if (this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim3"].ToString()!="")
						{
							pictureBoxus3.ImageLocation=this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim3"].ToString();
						}	
					}catch { } 

					try {
						if (this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim4"].ToString()!="")
						{
							pictureBoxus4.ImageLocation=this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim4"].ToString();
						}	
					}catch { } 
					try {
						if (this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim5"].ToString()!="")
						{
							pictureBoxus5.ImageLocation=this.c1FlexGridus1[this.c1FlexGridus1.Row,"resim5"].ToString();
						}	
					}catch { } 
				}
			}catch{}
		}

		/// <summary>
		/// Mirror of grus1resimgoster, using c1FlexGridcs1, groupBoxcs2 and the pictureBoxcs boxes.
		/// </summary>
		private void grcs1resimgoster()
		{
			this.pictureBoxcs1.Image=null;
			pictureBoxcs2.Image=null;
			pictureBoxcs3.Image=null;
			pictureBoxcs4.Image=null;
			pictureBoxcs5.Image=null;

			
			try {
				if (this.groupBoxcs2.Visible==true && this.c1FlexGridcs1.Row>0)
				{
					try {
						if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim1"].ToString()!="")
						{
							pictureBoxcs1.ImageLocation=this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim1"].ToString();
						}	
					}catch { } 
					
					try {
						if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim2"].ToString()!="")
						{
							pictureBoxcs2.ImageLocation=this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim2"].ToString();
						}	
					}catch { } 
					try {
						if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim3"].ToString()!="")
						{
							pictureBoxcs3.ImageLocation=this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim3"].ToString();
						}	
					}catch { } 

					try {
						if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim4"].ToString()!="")
						{
							pictureBoxcs4.ImageLocation=this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim4"].ToString();
						}	
					}catch { } 
					try {
						if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim5"].ToString()!="")
						{
							pictureBoxcs5.ImageLocation=this.c1FlexGridcs1[this.c1FlexGridcs1.Row,"resim5"].ToString();
						}	
					}catch { } 
				}
			}catch{}
		}
	
		

		/// <summary>
		/// tiklananbuton values 1, 2 and 3 select price slots 2, 3 and 4, along with their
		/// comboBoxpt text and a flag in sonucpt. Any other value leaves sonuc at 0 and the flag
		/// empty, so 0 is shown and no conversion runs.
		/// </summary>
		private void pushbuttonfiyat(byte tiklananbuton)
		{
			decimal sonuc=0;
			string sonucpt="";
			
			if (tiklananbuton==1)
			{	
				sonuc=pubu_fiyat2;
				comboBoxpt.Text=pubu_fiyat2pt;
				sonucpt=pubu_fiyat2kd;
			}
			
			if (tiklananbuton==2)
			{	
				sonuc=pubu_fiyat3;
				comboBoxpt.Text=pubu_fiyat3pt; 
				sonucpt=pubu_fiyat3kd;
			}
			
			if (tiklananbuton==3)
			{	
				sonuc=pubu_fiyat4;
				comboBoxpt.Text=pubu_fiyat4pt; 
				sonucpt=pubu_fiyat4kd;
			}
			
			
			// The price is converted only when its flag does not match comboBoxkd. Flag "d" under
			// the "kdvharic" text is divided by pubu_kdvicindeg, and flag "h" under "kdvdahil" is
			// multiplied by it. Example: 118 with pubu_kdvicindeg 1.18 and Ayar.paraOndalikBasamak
			// 2 gives 100.00, and a midpoint such as 2.345 rounds away from zero to 2.35.
			if (comboBoxkd.Text==Zalsatia.dil.Get("Standart","kdvharic"))
			{
				if (sonucpt=="d")
				{
					sonuc=Math.Round(sonuc/pubu_kdvicindeg,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
				}
			}
			
			if (comboBoxkd.Text==Zalsatia.dil.Get("Standart","kdvdahil"))
			{
				if (sonucpt=="h")
				{
					sonuc=Math.Round(sonuc*pubu_kdvicindeg,Ayar.paraOndalikBasamak,MidpointRounding.AwayFromZero);
				}
			}

			// The decimal is written with the current culture's ToString, and only then is
			// textLeavePara run on the box.
			textBoxbf.Text=sonuc.ToString();
			Zalsatia.textLeavePara(textBoxbf);
		}
		#endregion
	}
}
