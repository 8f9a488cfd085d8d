/*
 * Builds and previews a printed receipt for one bank or cash movement (a hareket row) from a
 * layout the user defines. The layout's header row in yazdirayar2 gives the page size, offsets,
 * font and orientation. Its detail rows give positioned objects encoded as slash-separated
 * strings. button_secyazdir_Click must run first: it stores the selected grid row's id in
 * yazilacakid, fills the input combos and opens the print panel. Choosing a layout enables only
 * the inputs that layout uses. buttonm_yazdir_Click then reads the movement and its counterpart,
 * draws each object onto a C1PrintDocument and shows it in the preview. buttonm_menudencik_Click
 * goes back to the list and requeries it only when shared data has changed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.C1Preview;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        /// <summary>
        /// Enables only the date, time, delivery and note inputs that the chosen layout places on
        /// the page. All eighteen controls are disabled first. Then each layout object whose name
        /// matches one of nine known names re-enables its label and input pair, and other names are
        /// ignored. These are the same names that buttonm_yazdir_Click later uses to read text back
        /// from these controls.
        /// </summary>
        private void comboBoxm_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            labelm_tarih.Enabled = false;
            labelm_saat.Enabled = false;
            labelm_teseden.Enabled = false;
            labelm_tesalan.Enabled = false;
            labelm_acik1.Enabled = false;
            labelm_acik2.Enabled = false;
            labelm_acik3.Enabled = false;
            labelm_acik4.Enabled = false;
            labelm_acik5.Enabled = false;
            dateTimePickerm_tarih.Enabled = false;
            textBoxm_saat.Enabled = false;
            comboBoxm_teseden.Enabled = false;
            comboBoxm_tesalan.Enabled = false;
            comboBoxm_acik1.Enabled = false;
            comboBoxm_acik2.Enabled = false;
            comboBoxm_acik3.Enabled = false;
            comboBoxm_acik4.Enabled = false;
            comboBoxm_acik5.Enabled = false;

            // Layouts live in tt_base0.mdf under the application's data folder, attached through
            // the LocalDB instance named in Zalsatia.instanceName; movement data comes from a
            // separate company file.
            SqlConnection baglan00 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan00.Open();
            DataTable dt00 = new DataTable();
            // tur='m' limits the search to this form's layout type. If several layouts share the
            // name, only the first returned row is used, and if none matches, the Rows[0] read
            // below throws.
            SqlDataAdapter da00 = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", baglan00);
            da00.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da00.Fill(dt00);
            // Detail rows belong to the layout through anaid = yazdirayar2.id, and each obje value
            // starts with the object name before the first '/'.
            SqlDataAdapter da01 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan00);
            da01.SelectCommand.Parameters.AddWithValue("@anaid", dt00.Rows[0]["id"]);
            DataTable dt01 = new DataTable();
            da01.Fill(dt01);

            for (int i = 0; i < dt01.Rows.Count; i++)
            {
                // Only the name field is needed here, so short strings still work; an obje with no
                // '/' gives a one-element array holding the whole string.
                string[] icerik = dt01.Rows[i]["obje"].ToString().Split('/');
                string obje = icerik[0]; // obje adı

                #region if

                if (obje == "gen_tarih") { labelm_tarih.Enabled = true; dateTimePickerm_tarih.Enabled = true; }
                if (obje == "gen_saat") { labelm_saat.Enabled = true; textBoxm_saat.Enabled = true; }
                if (obje == "gen_teslimeden") { labelm_teseden.Enabled = true; comboBoxm_teseden.Enabled = true; }
                if (obje == "gen_teslimalan") { labelm_tesalan.Enabled = true; comboBoxm_tesalan.Enabled = true; }
                if (obje == "gen_aciklama1") { labelm_acik1.Enabled = true; comboBoxm_acik1.Enabled = true; }
                if (obje == "gen_aciklama2") { labelm_acik2.Enabled = true; comboBoxm_acik2.Enabled = true; }
                if (obje == "gen_aciklama3") { labelm_acik3.Enabled = true; comboBoxm_acik3.Enabled = true; }
                if (obje == "gen_aciklama4") { labelm_acik4.Enabled = true; comboBoxm_acik4.Enabled = true; }
                if (obje == "gen_aciklama5") { labelm_acik5.Enabled = true; comboBoxm_acik5.Enabled = true; }

                #endregion
            }

            // Releases the tables and adapters and closes the connection; none of them is used
            // after this point.
            dt00.Dispose();
            dt01.Dispose();
            da00.Dispose();
            da01.Dispose();
            baglan00.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview in a fixed order: check the layout name, load the layout settings and
        /// objects, load the movement and its counterpart into local strings, draw each object at
        /// its converted position, then hand the document to the preview control and save the
        /// entered notes. It reads yazilacakid, which button_secyazdir_Click sets.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e)
        {
            // With no layout chosen, a localized warning is shown and focus returns to the combo
            // before any database work starts.
            if (comboBoxm_yazdir_ayar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBoxm_yazdir_ayar.Focus(); return; }

            Cursor.Current = Cursors.WaitCursor;

            //Bilgileri Çek Yazdırılacak Form Ayarını Çek
            SqlConnection baglan00 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // Three reads share this connection: the layout header, its positioned objects
            // (yazdirayar2det) and its fixed headings (yazdirayar2det2), the last two both keyed
            // by the header id.
            baglan00.Open();
            DataTable dt00 = new DataTable();
            SqlDataAdapter da00 = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", baglan00);
            da00.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da00.Fill(dt00);
            SqlDataAdapter da01 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan00);
            da01.SelectCommand.Parameters.AddWithValue("@anaid", dt00.Rows[0]["id"]);
            DataTable dt01 = new DataTable();
            da01.Fill(dt01);
            SqlDataAdapter da02 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglan00);
            da02.SelectCommand.Parameters.AddWithValue("@anaid", dt00.Rows[0]["id"]);
            DataTable dt02 = new DataTable();
            da02.Fill(dt02);

            // Page width and height are taken as millimetres. solgir and ustgir are added to every
            // object's position, so they shift the whole layout, while the document's own margins
            // are set to zero below.
            int sayfagen = Convert.ToInt32(dt00.Rows[0]["sayfagen"]);
            int sayfaboy = Convert.ToInt32(dt00.Rows[0]["sayfaboy"]);
            int solgir = Convert.ToInt32(dt00.Rows[0]["solgir"]);
            int ustgir = Convert.ToInt32(dt00.Rows[0]["ustgir"]);
            // fontadi applies to every object on the page; only size, weight, alignment and
            // colours vary per object.
            string fontadi = dt00.Rows[0]["fontadi"].ToString();
            string yon = dt00.Rows[0]["yon"].ToString();

            //Yazdırılack formun bilgilerini çek
            SqlConnection baglan01 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // Movements, customers and personnel are read from the company database named by
            // Zalsatia.sirketdosyaadi, not from the layout database.
            baglan01.Open();
            DataTable dt03 = new DataTable();
            DataTable dt04 = new DataTable();
            // One movement row is expected for yazilacakid; an empty result makes the Rows[0]
            // reads below throw.
            SqlDataAdapter da03 = new SqlDataAdapter("select yer,yeradi,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", baglan01);
            da03.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            da03.Fill(dt03);
            SqlDataAdapter da04;

            // These locals hold the printable values and start empty, so a field the counterpart
            // type doesn't supply prints as an empty string; for example, a personnel counterpart
            // leaves gen_vd and gen_web empty.
            string gen_carikod = "";
            string gen_cariadi = "";
            string gen_unvan = "";
            string gen_faturaadres = "";
            string gen_ilce = "";
            string gen_sehir = "";
            string gen_vd = "";
            string gen_vn = "";
            string gen_tel1 = "";
            string gen_tel2 = "";
            string gen_eposta = "";
            string gen_web = "";
            string gen_bilgi1 = "";
            string gen_bilgi2 = "";
            string gen_bilgi3 = "";
            string gen_bilgi4 = "";
            string gen_bilgi5 = "";

            string gen_islem = "";
            string gen_yer = "";
            decimal gen_tutar = 0;
            string gen_ceksenetno = "";
            string gen_ceksenetkestarih = "";
            string gen_cekbanka = "";

            #region bilgi çek

            // islem values other than 4 and 5 leave gen_islem empty, and yer2 values outside k, b,
            // r, c and s leave gen_yer empty.
            if (dt03.Rows[0]["islem"].ToString() == "4") gen_islem = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
            if (dt03.Rows[0]["islem"].ToString() == "5") gen_islem = Zalsatia.dil.Get("Standart", "ödemealındı");
            if (dt03.Rows[0]["yer2"].ToString() == "k") gen_yer = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if (dt03.Rows[0]["yer2"].ToString() == "b") gen_yer = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if (dt03.Rows[0]["yer2"].ToString() == "r") gen_yer = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if (dt03.Rows[0]["yer2"].ToString() == "c") gen_yer = Zalsatia.dil.Get("Standart", "yerturu_cek");
            if (dt03.Rows[0]["yer2"].ToString() == "s") gen_yer = Zalsatia.dil.Get("Standart", "yerturu_senet");
            // tutar must hold a value, since Convert.ToDecimal throws on DBNull. cs_tarih is kept
            // as a string and turned back into a date only at render time, where an empty value is
            // skipped.
            gen_tutar = Convert.ToDecimal(dt03.Rows[0]["tutar"]);
            gen_ceksenetno = dt03.Rows[0]["cs_no"].ToString();
            gen_ceksenetkestarih = dt03.Rows[0]["cs_tarih"].ToString();
            gen_cekbanka = dt03.Rows[0]["cs_banka"].ToString();

            // da04 starts as an empty adapter so the Dispose call at the end has an object
            // whichever branch runs. gen_unvan keeps the retail label below for the e, d and i
            // cases too, because only the m branch overwrites it.
            da04 = new SqlDataAdapter();
            gen_unvan = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            gen_cariadi = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            // perakendeSatisYeri is a form field recording the counterpart kind; it stays "n"
            // unless the m or p branch below sets it.
            perakendeSatisYeri = "n";
            if (dt03.Rows[0]["yer"].ToString() == "m") //Cari
            {
                // The counterpart is looked up by the movement's yerid; if no matching row exists,
                // dt04.Rows[0] throws.
                da04 = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglan01);
                da04.SelectCommand.Parameters.AddWithValue("@id", dt03.Rows[0]["yerid"].ToString());
                da04.Fill(dt04);

                perakendeSatisYeri = "m";
                gen_carikod = dt04.Rows[0]["kodno"].ToString();
                gen_cariadi = dt04.Rows[0]["adi"].ToString();
                gen_unvan = dt04.Rows[0]["fatunvan"].ToString();
                gen_faturaadres = dt04.Rows[0]["fatadres"].ToString();
                gen_ilce = dt04.Rows[0]["fatilce"].ToString();
                gen_sehir = dt04.Rows[0]["fatsehir"].ToString();
                gen_vd = dt04.Rows[0]["fatvd"].ToString();
                gen_vn = dt04.Rows[0]["fatvn"].ToString();
                gen_tel1 = dt04.Rows[0]["tel1"].ToString();
                gen_tel2 = dt04.Rows[0]["tel2"].ToString();
                gen_eposta = dt04.Rows[0]["mail"].ToString();
                gen_web = dt04.Rows[0]["web"].ToString();
                gen_bilgi1 = dt04.Rows[0]["bilgi1"].ToString();
                gen_bilgi2 = dt04.Rows[0]["bilgi2"].ToString();
                gen_bilgi3 = dt04.Rows[0]["bilgi3"].ToString();
                gen_bilgi4 = dt04.Rows[0]["bilgi4"].ToString();
                gen_bilgi5 = dt04.Rows[0]["bilgi5"].ToString();
            }

            if (dt03.Rows[0]["yer"].ToString() == "p") //Personel
            {
                // Personnel rows have no invoice title, tax office or web columns, so only these
                // values are filled. dt04 is still empty here, because only one of the m and p
                // branches can run.
                da04 = new SqlDataAdapter("select kodno,adi,adres,tel1,tel2,bilgi1,bilgi2 from personel where id=@id", baglan01);
                da04.SelectCommand.Parameters.AddWithValue("@id", dt03.Rows[0]["yerid"].ToString());
                da04.Fill(dt04);

                perakendeSatisYeri = "p";
                gen_carikod = dt04.Rows[0]["kodno"].ToString();
                gen_cariadi = dt04.Rows[0]["adi"].ToString();
                gen_faturaadres = dt04.Rows[0]["adres"].ToString();
                gen_tel1 = dt04.Rows[0]["tel1"].ToString();
                gen_tel2 = dt04.Rows[0]["tel2"].ToString();
                gen_bilgi1 = dt04.Rows[0]["bilgi1"].ToString();
                gen_bilgi2 = dt04.Rows[0]["bilgi2"].ToString();
            }
            // These counterpart types have no record of their own: the code field shows the
            // localized type name and the name field shows the yeradi stored on the movement.
            if (dt03.Rows[0]["yer"].ToString() == "e" || dt03.Rows[0]["yer"].ToString() == "d" || dt03.Rows[0]["yer"].ToString() == "i") //Gelir , diğer ,Banka Gider
            {
                if (dt03.Rows[0]["yer"].ToString() == "e") gen_carikod = Zalsatia.dil.Get("Standart", "yerturu_gelir");
                if (dt03.Rows[0]["yer"].ToString() == "d") gen_carikod = Zalsatia.dil.Get("Standart", "yerturu_diger");
                if (dt03.Rows[0]["yer"].ToString() == "i") gen_carikod = Zalsatia.dil.Get("Standart", "yerturu_gider");
                gen_cariadi = dt03.Rows[0]["yeradi"].ToString();
            }

            // Runs before drawing starts; the drawing loop reads islemptYaz, oncekiBakiye_altYaz,
            // sonBakiye_altYaz and bakiyept_altYaz for the amount in words, the currency and the
            // balance fields.
            bilgileriYukleYazMak(yazilacakid);

            #endregion

            //
            // OKU ---- YAZ ---- //
            //

            C1PrintDocument pd = new C1.C1Preview.C1PrintDocument();
            // Objects are placed with RenderDirect at absolute positions between StartDoc and
            // EndDoc instead of as flowing content, which this flag permits. The zero margins
            // below keep those positions relative to the page edge.
            pd.AllowNonReflowableDocs = true;

            pd.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagen, C1.C1Preview.UnitTypeEnum.Millimeter);
            pd.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfaboy, C1.C1Preview.UnitTypeEnum.Millimeter);
            pd.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Millimeter);
            pd.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Millimeter);
            pd.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Millimeter);
            pd.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Millimeter);
            // yon "y" selects landscape; any other value keeps the default orientation.
            if (yon == "y") pd.PageLayout.PageSettings.Landscape = true;
            pd.StartDoc();

            // Each obje string must have at least eleven slash-separated fields: 0 name, 1 top and
            // 2 left in pixels, 3 width and 4 height in pixels, 5 font size, 6 alignment (l, c or
            // r), 7 bold (k or n), 8 text and 9 background colour as ARGB integers, and 10. Fewer
            // fields, or a non-integer in a numeric slot, throw in the loop.
            string ozellik_bol0 = "";
            int ozellik_bol1 = 0;
            int ozellik_bol2 = 0;
            int ozellik_bol3 = 0;
            int ozellik_bol4 = 0;
            int ozellik_bol5 = 0;
            string ozellik_bol6 = "";
            string ozellik_bol7 = "";
            int ozellik_bol8 = 0;
            int ozellik_bol9 = 0;
            string ozellik_bol10 = "";

            for (int i = 0; i < dt01.Rows.Count; i++)
            {
                string[] icerik = dt01.Rows[i]["obje"].ToString().Split('/');
                ozellik_bol0 = icerik[0]; // obje adı

                // Example: for "gen_tutar/40/100/80/6/10/r/k/..." with solgir 5 and ustgir 3, the
                // box goes at cevir_pixeltomm_do(100)+5 mm from the left and
                // cevir_pixeltomm_do(40)+3 mm from the top. It is sized from 80 by 6 pixels and
                // prints in size 10, bold and right-aligned. Field 1 is vertical and field 2 is
                // horizontal.
                ozellik_bol1 = Convert.ToInt32(icerik[1]);
                ozellik_bol2 = Convert.ToInt32(icerik[2]);
                ozellik_bol3 = Convert.ToInt32(icerik[3]);
                ozellik_bol4 = Convert.ToInt32(icerik[4]);
                ozellik_bol5 = Convert.ToInt32(icerik[5]);
                ozellik_bol6 = icerik[6];
                ozellik_bol7 = icerik[7];
                ozellik_bol8 = Convert.ToInt32(icerik[8]);
                ozellik_bol9 = Convert.ToInt32(icerik[9]);
                ozellik_bol10 = icerik[10];

                C1.C1Preview.RenderText rnd = new C1.C1Preview.RenderText();
                C1.C1Preview.Unit rnd_unitx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol2) + solgir, C1.C1Preview.UnitTypeEnum.Millimeter);
                C1.C1Preview.Unit rnd_unity = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol1) + ustgir, C1.C1Preview.UnitTypeEnum.Millimeter);
                rnd.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol3), C1.C1Preview.UnitTypeEnum.Millimeter);
                rnd.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol4), C1.C1Preview.UnitTypeEnum.Millimeter);
                rnd.Style.FontName = fontadi;
                rnd.Style.FontSize = ozellik_bol5;
                // Alignment and weight change only when the field holds one of the listed letters;
                // any other value leaves the style's default.
                if (ozellik_bol6 == "l") rnd.Style.TextAlignHorz = AlignHorzEnum.Left;
                if (ozellik_bol6 == "c") rnd.Style.TextAlignHorz = AlignHorzEnum.Center;
                if (ozellik_bol6 == "r") rnd.Style.TextAlignHorz = AlignHorzEnum.Right;
                if (ozellik_bol7 == "k") rnd.Style.FontBold = true;
                if (ozellik_bol7 == "n") rnd.Style.FontBold = false;
                // Colours are full ARGB integers, so the alpha byte also comes from the stored
                // value.
                rnd.Style.TextColor = Color.FromArgb(ozellik_bol8);
                rnd.Style.BackColor = Color.FromArgb(ozellik_bol9);

                // The letterhead image uses the same position and size fields. If the file in
                // Zalsatia.antet_resim is missing or unreadable, the exception is swallowed and
                // the page prints without it.
                if (ozellik_bol0 == "gen_antetr")
                {
                    C1.C1Preview.RenderImage rndx = new C1.C1Preview.RenderImage();
                    try
                    {
                        rndx = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim));
                        rndx.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol2), C1.C1Preview.UnitTypeEnum.Millimeter);
                        rndx.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol1), C1.C1Preview.UnitTypeEnum.Millimeter);
                        rndx.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol3), C1.C1Preview.UnitTypeEnum.Millimeter);
                        rndx.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik_bol4), C1.C1Preview.UnitTypeEnum.Millimeter);
                        // The position passed here includes the solgir and ustgir offsets, as it
                        // does for text objects.
                        pd.RenderDirect(rnd_unitx, rnd_unity, rndx);
                    }
                    catch { }

                }

                if (ozellik_bol0 == "gen_antet1") rnd.Text = Zalsatia.antet_satir1;
                if (ozellik_bol0 == "gen_antet2") rnd.Text = Zalsatia.antet_satir2;
                if (ozellik_bol0 == "gen_antet3") rnd.Text = Zalsatia.antet_satir3;

                if (ozellik_bol0 == "gen_carikod") rnd.Text = gen_carikod;
                if (ozellik_bol0 == "gen_cariadi") rnd.Text = gen_cariadi;
                if (ozellik_bol0 == "gen_unvan") rnd.Text = gen_unvan;
                // The address takes two lines: the street address, then district and city joined
                // by " / ". For a personnel counterpart the second line is just " / ", because
                // district and city stay empty.
                if (ozellik_bol0 == "gen_faturaadres") rnd.Text = gen_faturaadres + Environment.NewLine + gen_ilce + " / " + gen_sehir;
                if (ozellik_bol0 == "gen_vd") rnd.Text = gen_vd;
                if (ozellik_bol0 == "gen_vn") rnd.Text = gen_vn;
                if (ozellik_bol0 == "gen_tel1") rnd.Text = gen_tel1;
                if (ozellik_bol0 == "gen_tel2") rnd.Text = gen_tel2;
                if (ozellik_bol0 == "gen_eposta") rnd.Text = gen_eposta;
                if (ozellik_bol0 == "gen_web") rnd.Text = gen_web;
                if (ozellik_bol0 == "gen_bilgi1") rnd.Text = gen_bilgi1;
                if (ozellik_bol0 == "gen_bilgi2") rnd.Text = gen_bilgi2;
                if (ozellik_bol0 == "gen_bilgi3") rnd.Text = gen_bilgi3;
                if (ozellik_bol0 == "gen_bilgi4") rnd.Text = gen_bilgi4;
                if (ozellik_bol0 == "gen_bilgi5") rnd.Text = gen_bilgi5;

                // These nine names read the inputs that comboBoxm_yazdir_ayar_SelectedValueChanged
                // manages, so they print whatever text the controls hold.
                if (ozellik_bol0 == "gen_tarih") rnd.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                if (ozellik_bol0 == "gen_saat") rnd.Text = textBoxm_saat.Text;
                if (ozellik_bol0 == "gen_teslimeden") rnd.Text = comboBoxm_teseden.Text;
                if (ozellik_bol0 == "gen_teslimalan") rnd.Text = comboBoxm_tesalan.Text;
                if (ozellik_bol0 == "gen_aciklama1") rnd.Text = comboBoxm_acik1.Text;
                if (ozellik_bol0 == "gen_aciklama2") rnd.Text = comboBoxm_acik2.Text;
                if (ozellik_bol0 == "gen_aciklama3") rnd.Text = comboBoxm_acik3.Text;
                if (ozellik_bol0 == "gen_aciklama4") rnd.Text = comboBoxm_acik4.Text;
                if (ozellik_bol0 == "gen_aciklama5") rnd.Text = comboBoxm_acik5.Text;

                if (ozellik_bol0 == "gen_islem") rnd.Text = gen_islem;
                if (ozellik_bol0 == "gen_yer") rnd.Text = gen_yer;
                if (ozellik_bol0 == "gen_tutar") rnd.Text = Zalsatia.paraformatliGosterim2(gen_tutar);
                if (ozellik_bol0 == "gen_ceksenetno") rnd.Text = gen_ceksenetno;
                // An empty cheque or note date prints nothing. A non-empty one is parsed again
                // with the current culture and shortened to the date only.
                if (ozellik_bol0 == "gen_ceksenetkestarih" && gen_ceksenetkestarih != "") rnd.Text = Convert.ToDateTime(gen_ceksenetkestarih).ToShortDateString();
                if (ozellik_bol0 == "gen_cekbanka") rnd.Text = gen_cekbanka;

                // gen_tutar prints the amount formatted as money, while gen_yazitutar prints the
                // same amount in words, in the currency given by islemptYaz.
                if (ozellik_bol0 == "gen_yazitutar") rnd.Text = Zalsatia.yaziyaCevir(gen_tutar, islemptYaz);
                if (ozellik_bol0 == "gen_paraturu") rnd.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                if (ozellik_bol0 == "gen_oncekibakiye") rnd.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                if (ozellik_bol0 == "gen_sonbakiye") rnd.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                if (ozellik_bol0 == "gen_bakiyeparaturu") rnd.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);

                // Every non-image object is drawn, including names that none of the checks above
                // matched; those give a box with its background colour and no text set.
                if (ozellik_bol0 != "gen_antetr") pd.RenderDirect(rnd_unitx, rnd_unity, rnd);
            }


            // A second pass draws fixed headings: baslik carries the same eleven-field layout as
            // obje, and deger holds the literal text to print.
            string ozellik2_bol0 = "";
            string ozellik2_bol1 = "";
            int ozellik2_bol2 = 0;
            int ozellik2_bol3 = 0;
            int ozellik2_bol4 = 0;
            int ozellik2_bol5 = 0;
            int ozellik2_bol6 = 0;
            string ozellik2_bol7 = "";
            string ozellik2_bol8 = "";
            int ozellik2_bol9 = 0;
            int ozellik2_bol10 = 0;
            string ozellik2_bol11 = "";


            for (int i = 0; i < dt02.Rows.Count; i++)
            {

                ozellik2_bol1 = dt02.Rows[i]["deger"].ToString();

                string[] icerik = dt02.Rows[i]["baslik"].ToString().Split('/');
                ozellik2_bol0 = icerik[0]; // obje adı

                ozellik2_bol2 = Convert.ToInt32(icerik[1]);
                ozellik2_bol3 = Convert.ToInt32(icerik[2]);
                ozellik2_bol4 = Convert.ToInt32(icerik[3]);
                ozellik2_bol5 = Convert.ToInt32(icerik[4]);
                ozellik2_bol6 = Convert.ToInt32(icerik[5]);
                ozellik2_bol7 = icerik[6];
                ozellik2_bol8 = icerik[7];
                ozellik2_bol9 = Convert.ToInt32(icerik[8]);
                ozellik2_bol10 = Convert.ToInt32(icerik[9]);
                ozellik2_bol11 = icerik[10];

                // Only headings whose name starts with bas_gen are drawn. Substring(0, 7) throws
                // for names shorter than seven characters, so each stored heading name must be at
                // least that long.
                if (ozellik2_bol0.Substring(0, 7) == "bas_gen")
                {
                    C1.C1Preview.RenderText rnd = new C1.C1Preview.RenderText();
                    C1.C1Preview.Unit rnd_unitx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik2_bol3) + solgir, C1.C1Preview.UnitTypeEnum.Millimeter);
                    C1.C1Preview.Unit rnd_unity = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik2_bol2) + ustgir, C1.C1Preview.UnitTypeEnum.Millimeter);
                    rnd.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik2_bol4), C1.C1Preview.UnitTypeEnum.Millimeter);
                    rnd.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(ozellik2_bol5), C1.C1Preview.UnitTypeEnum.Millimeter);
                    rnd.Style.FontName = fontadi;
                    rnd.Style.FontSize = ozellik2_bol6;
                    if (ozellik2_bol7 == "l") rnd.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (ozellik2_bol7 == "c") rnd.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (ozellik2_bol7 == "r") rnd.Style.TextAlignHorz = AlignHorzEnum.Right;
                    if (ozellik2_bol8 == "k") rnd.Style.FontBold = true;
                    if (ozellik2_bol8 == "n") rnd.Style.FontBold = false;
                    rnd.Style.TextColor = Color.FromArgb(ozellik2_bol9);
                    rnd.Style.BackColor = Color.FromArgb(ozellik2_bol10);
                    rnd.Text = ozellik2_bol1;
                    pd.RenderDirect(rnd_unitx, rnd_unity, rnd);

                }

            }

            // After EndDoc the document is complete; the orientation is set again from yon before
            // the document is assigned to the preview control.
            pd.EndDoc();
            if (yon == "y") pd.PageLayout.PageSettings.Landscape = true; else pd.PageLayout.PageSettings.Landscape = false;
            c1PrintPreviewControl1.Document = pd;

            dt00.Dispose();
            dt01.Dispose();
            dt02.Dispose();
            dt03.Dispose();
            dt04.Dispose();
            da00.Dispose();
            da01.Dispose();
            da02.Dispose();
            da03.Dispose();
            da04.Dispose();
            baglan00.Close();
            baglan01.Close();

            // Saves the current delivery and note texts only after the preview is built, so an
            // exception earlier in the method leaves them unsaved.
            Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text, comboBoxm_tesalan.Text, comboBoxm_acik1.Text, comboBoxm_acik2.Text, comboBoxm_acik3.Text, comboBoxm_acik4.Text, comboBoxm_acik5.Text);

            // Swaps the input panel for the preview panel.
            groupBoxm_yazdir.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Leaves the print panel for the movement list and refreshes the list only when shared
        /// data has changed in the meantime. Each guncelle_* field caches the Guncelle value seen
        /// at the last refresh, so a mismatch means that value has moved since then.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            #region Küçük Menü Çık

            bool sorgukontrol02 = false;
            // A changed bank definition reloads the account combo and restores the previous
            // selection, with sorguyap false during the reload and set back to true after. If the
            // combo doesn't keep the old text, a requery is forced.
            if (guncelle_banka_tanim != Guncelle.banka_tanim)
            {
                string eskisecilenhesap = comboBoxfhar_hesap.Text;
                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "banka");
                comboBoxfhar_hesap.Text = eskisecilenhesap;
                sorguyap = true;
                if (comboBoxfhar_hesap.Text != eskisecilenhesap) { sorgukontrol02 = true; }
                // The bank definition counter is synced here at once; the other counters are
                // synced only after a requery.
                guncelle_banka_tanim = Guncelle.banka_tanim;
            }
            if (guncelle_cari != Guncelle.cari) { sorgukontrol02 = true; }
            if (guncelle_kasa != Guncelle.kasa) { sorgukontrol02 = true; }
            if (guncelle_banka != Guncelle.banka) { sorgukontrol02 = true; }
            if (guncelle_kkarti != Guncelle.kkarti) { sorgukontrol02 = true; }
            if (guncelle_personel != Guncelle.personel) { sorgukontrol02 = true; }
            // After sorguhar, cikarkensorguyap is set to true and the five counters are brought up
            // to date, so the next exit doesn't requery for the same change.
            if (sorgukontrol02) 
            {
                sorguhar();
                cikarkensorguyap = true;
                guncelle_cari = Guncelle.cari;
                guncelle_kasa = Guncelle.kasa;
                guncelle_banka = Guncelle.banka;
                guncelle_kkarti = Guncelle.kkarti;
                guncelle_personel = Guncelle.personel;
            }

            groupBoxm_yazdir.Visible = false;
            groupBoxhars1.Visible = true;

            #endregion
        }

        /// <summary>
        /// Opens the print panel for the movement selected in c1FlexGridhars1. It stores that row's
        /// id in yazilacakid for buttonm_yazdir_Click, sets yazdirmenu to 2 and disables the
        /// eighteen layout-dependent controls.
        /// </summary>
        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 2;
            Cursor.Current = Cursors.WaitCursor;
            // Convert.ToInt32 throws when the current grid row holds no usable id value.
            yazilacakid = Convert.ToInt32(c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);

            labelm_tarih.Enabled = false;
            labelm_saat.Enabled = false;
            labelm_teseden.Enabled = false;
            labelm_tesalan.Enabled = false;
            labelm_acik1.Enabled = false;
            labelm_acik2.Enabled = false;
            labelm_acik3.Enabled = false;
            labelm_acik4.Enabled = false;
            labelm_acik5.Enabled = false;
            dateTimePickerm_tarih.Enabled = false;
            textBoxm_saat.Enabled = false;
            comboBoxm_teseden.Enabled = false;
            comboBoxm_tesalan.Enabled = false;
            comboBoxm_acik1.Enabled = false;
            comboBoxm_acik2.Enabled = false;
            comboBoxm_acik3.Enabled = false;
            comboBoxm_acik4.Enabled = false;
            comboBoxm_acik5.Enabled = false;

            // The print date defaults to the movement's date and the time to the current clock as
            // HH:mm.
            dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"]);
            textBoxm_saat.Text = DateTime.Now.ToString("HH:mm");

            // Each note combo is filled from aciklama rows with its own tur code, so te, ta and m1
            // to m5 keep separate suggestion lists.
            Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);
            Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
            Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");

            // The skin framework drops the group box and then applies to it again, so its styling
            // is set up before the panel is shown.
            MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());

            //Seçili İşlemin Açıklamasını bul
            SqlConnection baglan00 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // Prefills the first note with the movement's own aciklama, replacing any text
            // comboBoxm_acik1 held.
            baglan00.Open();
            DataTable dt00 = new DataTable();
            SqlDataAdapter da00 = new SqlDataAdapter("select aciklama from hareket where id=@id", baglan00);
            da00.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da00.Fill(dt00);
            comboBoxm_acik1.Text = dt00.Rows[0]["aciklama"].ToString();
            dt00.Dispose();
            da00.Dispose();
            baglan00.Close();

            groupBoxhars1.Visible = false;
            groupBoxm_yazdir.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// All seven grids share one hover helper and pass the grid itself, so the cast needs the
        /// sender to be a C1FlexGrid.
        /// </summary>
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }
        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }
        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }
        private void c1FlexGridks1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }
        private void c1FlexGridps1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }
        private void c1FlexGrids1_MouseHover(object sender, EventArgs e) { Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender); }

        private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the code box runs the search only when Ayar.ara_yontem is "e";
            // with any other setting this handler does nothing.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguhar();
        }
    }
}
