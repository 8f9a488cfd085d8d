/*
 * Prints one record from the `hareket` table through a layout that the user picks from a list.
 * Choosing a layout enables only the input fields that the layout places on the page.
 * `button_secyazdir_Click` must run first: it stores the grid row's id in `yazilacakid`, fills the
 * input combos and opens the print panel. `buttonm_yazdir_Click` then reads the layout and the
 * record and its counterparty, draws every object at absolute millimetre positions into a
 * `C1PrintDocument`, and shows it in the preview panel. The menu-exit button leaves the print
 * panel and re-queries the list when the shared `Guncelle` counters no longer match the form's own
 * copies.
 */
using System;
using C1.C1Excel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// Every label/input pair starts disabled, and a pair is enabled again only when the chosen
        /// layout's object list contains its name. For example, a layout holding "gen_tarih/..."
        /// and "gen_aciklama1/..." leaves only the date picker and the first note combo usable.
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

            // Layouts are stored in the fixed `tt_base0.mdf` file under the data folder, not in
            // the company database that the record queries use.
            SqlConnection baglanti2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti2.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            DataTable dt2 = new DataTable();
            SqlDataAdapter da2;

            // The layout is found by `tur='m'` and the name shown in the combo. `dt.Rows[0]` is
            // then read without a check, so the combo text must match a stored layout name.
            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", baglanti2);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da.Fill(dt);

            da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglanti2);
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            da2.Fill(dt2);

            // Each `obje` value is a slash-separated record whose first field is the object name;
            // only that field matters here. Names outside the nine below change nothing.
            for (int i = 0; i <= dt2.Rows.Count - 1; i++)
            {
                string[] bol1 = dt2.Rows[i]["obje"].ToString().Split('/');
                string adi = bol1[0];

                if (adi == "gen_tarih") { labelm_tarih.Enabled = true; dateTimePickerm_tarih.Enabled = true; }
                if (adi == "gen_saat") { labelm_saat.Enabled = true; textBoxm_saat.Enabled = true; }
                if (adi == "gen_teslimeden") { labelm_teseden.Enabled = true; comboBoxm_teseden.Enabled = true; }
                if (adi == "gen_teslimalan") { labelm_tesalan.Enabled = true; comboBoxm_tesalan.Enabled = true; }
                if (adi == "gen_aciklama1") { labelm_acik1.Enabled = true; comboBoxm_acik1.Enabled = true; }
                if (adi == "gen_aciklama2") { labelm_acik2.Enabled = true; comboBoxm_acik2.Enabled = true; }
                if (adi == "gen_aciklama3") { labelm_acik3.Enabled = true; comboBoxm_acik3.Enabled = true; }
                if (adi == "gen_aciklama4") { labelm_acik4.Enabled = true; comboBoxm_acik4.Enabled = true; }
                if (adi == "gen_aciklama5") { labelm_acik5.Enabled = true; comboBoxm_acik5.Enabled = true; }
            }

            dt.Dispose();
            dt2.Dispose();
            da.Dispose();
            da2.Dispose();


            baglanti2.Close();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Builds the preview in a fixed order: read the layout, read the record, resolve the
        /// counterparty, then draw the objects and the static headings. It depends on `yazilacakid`
        /// having been set by `button_secyazdir_Click`.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e)
        {
            // With no layout chosen, none of the lookups below could find a row, so the handler
            // warns, focuses the combo and stops.
            if (comboBoxm_yazdir_ayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxm_yazdir_ayar.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Two connections are open at once: `baglanti2` for the layout tables and `baglanti`
            // for the company file named by `Zalsatia.sirketdosyaadi`.
            SqlConnection baglanti2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti2.Open();

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable harshar = new DataTable();
            SqlDataAdapter harsqlsrgr;

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            DataTable dt2 = new DataTable();
            SqlDataAdapter da2;

            DataTable dt3 = new DataTable();
            SqlDataAdapter da3;

            DataTable dt_car = new DataTable();

            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", baglanti2);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da.Fill(dt);

            da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglanti2);
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            da2.Fill(dt2);

            // Heading rows pair a `baslik` geometry string, in the same slash format as `obje`,
            // with a `deger` text that is printed as it is stored.
            da3 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglanti2);
            da3.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            da3.Fill(dt3);


            // marj vs. bilgileri alınıyor 
            int sayfagen = Convert.ToInt32(dt.Rows[0]["sayfagen"]);
            // Page width and height are in millimetres. `solgir` and `ustgir` are not page
            // margins, which are set to zero below; they are shifts added to every object's
            // position.
            int sayfaboy = Convert.ToInt32(dt.Rows[0]["sayfaboy"]);
            int solgir = Convert.ToInt32(dt.Rows[0]["solgir"]);
            int ustgir = Convert.ToInt32(dt.Rows[0]["ustgir"]);
            string fontadi = dt.Rows[0]["fontadi"].ToString();
            string yon = dt.Rows[0]["yon"].ToString();

            // Exactly one movement row is expected for `yazilacakid`. Every later read uses
            // `Rows[0]`.
            harsqlsrgr = new SqlDataAdapter("select yer,yeradi,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", baglanti);
            harsqlsrgr.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            harsqlsrgr.Fill(harshar);

            SqlDataAdapter da_car;
            string carikod = "";
            string cariadi = "";
            string unvan = "";
            string fatadres = "";
            string fatilce = "";
            string fatsehir = "";
            string fatvd = "";
            string fatvn = "";
            string tel1 = "";
            string tel2 = "";
            string email = "";
            string web = "";
            string bil1 = "";
            string bil2 = "";
            string bil3 = "";
            string bil4 = "";
            string bil5 = "";
            string islem = "";
            string yertur = "";
            decimal tutar;
            string csno = "";
            string cstarihstr = "";
            string csban = "";

            // Only `islem` codes "4" and "5" get a localized label, and `yer2` maps k/b/r/c/s to a
            // location-type label. Any other code leaves the text empty, so those objects print
            // blank.
            if (harshar.Rows[0]["islem"].ToString() == "4") islem = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
            if (harshar.Rows[0]["islem"].ToString() == "5") islem = Zalsatia.dil.Get("Standart", "ödemealındı");
            if (harshar.Rows[0]["yer2"].ToString() == "k") yertur = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if (harshar.Rows[0]["yer2"].ToString() == "b") yertur = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if (harshar.Rows[0]["yer2"].ToString() == "r") yertur = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if (harshar.Rows[0]["yer2"].ToString() == "c") yertur = Zalsatia.dil.Get("Standart", "yerturu_cek");
            if (harshar.Rows[0]["yer2"].ToString() == "s") yertur = Zalsatia.dil.Get("Standart", "yerturu_senet");
            // `Convert.ToDecimal` throws on a `DBNull` amount, so the record must have a `tutar`
            // value.
            tutar = Convert.ToDecimal(harshar.Rows[0]["tutar"]);
            csno = harshar.Rows[0]["cs_no"].ToString();
            cstarihstr = harshar.Rows[0]["cs_tarih"].ToString();
            csban = harshar.Rows[0]["cs_banka"].ToString();

            // The default treats the counterparty as retail: the localized retail text goes into
            // `unvan` and `cariadi`, and `perakendeSatisYeri` is "n". The `yer` branches below
            // overwrite these.
            da_car = new SqlDataAdapter();
            unvan = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            cariadi = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            perakendeSatisYeri = "n";

            // For `yer` "m" the full contact set comes from `cariler` by `yerid`, and
            // `perakendeSatisYeri` becomes "m".
            if (harshar.Rows[0]["yer"].ToString() == "m")
            {
                da_car = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglanti);
                da_car.SelectCommand.Parameters.AddWithValue("@id", harshar.Rows[0]["yerid"].ToString());
                da_car.Fill(dt_car);
                perakendeSatisYeri = "m";
                carikod = dt_car.Rows[0]["kodno"].ToString();
                cariadi = dt_car.Rows[0]["adi"].ToString();
                unvan = dt_car.Rows[0]["fatunvan"].ToString();
                fatadres = dt_car.Rows[0]["fatadres"].ToString();
                fatilce = dt_car.Rows[0]["fatilce"].ToString();
                fatsehir = dt_car.Rows[0]["fatsehir"].ToString();
                fatvd = dt_car.Rows[0]["fatvd"].ToString();
                fatvn = dt_car.Rows[0]["fatvn"].ToString();
                tel1 = dt_car.Rows[0]["tel1"].ToString();
                tel2 = dt_car.Rows[0]["tel2"].ToString();
                email = dt_car.Rows[0]["mail"].ToString();
                web = dt_car.Rows[0]["web"].ToString();
                bil1 = dt_car.Rows[0]["bilgi1"].ToString();
                bil2 = dt_car.Rows[0]["bilgi2"].ToString();
                bil3 = dt_car.Rows[0]["bilgi3"].ToString();
                bil4 = dt_car.Rows[0]["bilgi4"].ToString();
                bil5 = dt_car.Rows[0]["bilgi5"].ToString();
            }
            // For `yer` "p" only the code, name, address, two phones and two info fields come from
            // `personel`. `unvan` keeps the retail text set above, and the tax and web fields stay
            // empty.
            if (harshar.Rows[0]["yer"].ToString() == "p")
            {
                da_car = new SqlDataAdapter("select kodno,adi,adres,tel1,tel2,bilgi1,bilgi2 from personel where id=@id", baglanti);
                da_car.SelectCommand.Parameters.AddWithValue("@id", harshar.Rows[0]["yerid"].ToString());
                da_car.Fill(dt_car);
                perakendeSatisYeri = "p";
                carikod = dt_car.Rows[0]["kodno"].ToString();
                cariadi = dt_car.Rows[0]["adi"].ToString();
                fatadres = dt_car.Rows[0]["adres"].ToString();
                tel1 = dt_car.Rows[0]["tel1"].ToString();
                tel2 = dt_car.Rows[0]["tel2"].ToString();
                bil1 = dt_car.Rows[0]["bilgi1"].ToString();
                bil2 = dt_car.Rows[0]["bilgi2"].ToString();
            }
            // For the "e", "d" and "i" categories there is no lookup. `carikod` gets a localized
            // category label, and `cariadi` gets the name stored on the movement itself.
            if (harshar.Rows[0]["yer"].ToString() == "e" || harshar.Rows[0]["yer"].ToString() == "d" || harshar.Rows[0]["yer"].ToString() == "i")
            {
                if (harshar.Rows[0]["yer"].ToString() == "e") carikod = Zalsatia.dil.Get("Standart", "yerturu_gelir");
                if (harshar.Rows[0]["yer"].ToString() == "d") carikod = Zalsatia.dil.Get("Standart", "yerturu_diger");
                if (harshar.Rows[0]["yer"].ToString() == "i") carikod = Zalsatia.dil.Get("Standart", "yerturu_gider");
                cariadi = harshar.Rows[0]["yeradi"].ToString();
            }

            bilgileriYukleYazMak(yazilacakid);


            // `AllowNonReflowableDocs` lets `RenderDirect` place items at fixed coordinates. With
            // all four margins at zero, a position is measured from the paper edge. `yon` "y"
            // selects landscape.
            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();
            doc.AllowNonReflowableDocs = true;
            doc.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(sayfagen, C1.C1Preview.UnitTypeEnum.Mm);
            doc.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(sayfaboy, C1.C1Preview.UnitTypeEnum.Mm);
            doc.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            doc.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            doc.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            doc.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
            if (yon == "y") doc.PageLayout.PageSettings.Landscape = true;
            // `StartDoc` opens the document for drawing; every `RenderDirect` call below must come
            // between it and `EndDoc`.
            doc.StartDoc();

            //obje değişkenleri
            string ad = "";
            // Parsed fields of the current layout object, overwritten on each loop pass.
            int top = 0, left = 0, width = 0, height = 0, fontboyut = 0;
            string yazi = "", bold = "";
            int renk = 0, renk2 = 0;
            string ekalan = "";

            //baslik değişkenleri
            string ad2 = "";
            // Fields of the current heading row. Its alignment and bold codes reuse `yazi` and
            // `bold` from the object loop.
            int top2 = 0, left2 = 0, width2 = 0, height2 = 0, fontboyut2 = 0;
            string yazi2 = "", bold2 = "";
            int renk3 = 0, renk4 = 0;
            string ekalan2 = "";

            C1.C1Preview.Unit konumx, konumy;

            //nyçgenel objelerini çalıştır
            for (int i = 0; i <= dt2.Rows.Count - 1; i++)
            {
                // A valid `obje` has eleven fields:
                // name/top/left/width/height/fontsize/align/bold/textcolor/backcolor/extra. For
                // example, "gen_tutar/40/120/80/6/10/r/k/-16777216/-1/" yields a right-aligned
                // bold amount. A string with fewer fields throws `IndexOutOfRangeException`.
                string[] bol1 = dt2.Rows[i]["obje"].ToString().Split('/');
                ad = bol1[0];//adi
                top = Convert.ToInt32(bol1[1]);
                left = Convert.ToInt32(bol1[2]);
                width = Convert.ToInt32(bol1[3]);
                height = Convert.ToInt32(bol1[4]);
                fontboyut = Convert.ToInt32(bol1[5]);
                yazi = bol1[6];
                bold = bol1[7];
                renk = Convert.ToInt32(bol1[8]);
                renk2 = Convert.ToInt32(bol1[9]);
                ekalan = bol1[10];

                var rt = new C1.C1Preview.RenderText();
                // Geometry is stored in pixels and converted to mm by
                // `Zalsatia.cevir_pixeltomm_do`. Only the position gets the `solgir`/`ustgir`
                // shift; width and height are converted without it.
                konumx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(left) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                konumy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(top) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                rt.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(width), C1.C1Preview.UnitTypeEnum.Mm);
                rt.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(height), C1.C1Preview.UnitTypeEnum.Mm);
                rt.Style.FontName = fontadi;
                rt.Style.FontSize = fontboyut;
                // Alignment codes l/c/r and bold codes k/n are the only recognised values.
                // Anything else keeps the style default.
                if (yazi == "l") rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                if (yazi == "c") rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                if (yazi == "r") rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                if (bold == "k") rt.Style.FontBold = true;
                if (bold == "n") rt.Style.FontBold = false;
                // `Color.FromArgb(int)` reads the value as 32-bit ARGB: -16777216 is opaque black,
                // -1 is opaque white, and 0 is fully transparent.
                rt.Style.TextColor = Color.FromArgb(renk);
                rt.Style.BackColor = Color.FromArgb(renk2);


                // The letterhead image is read from the file path in `Zalsatia.antet_resim`. Its
                // own X/Y get the unshifted converted values, while the draw call gets the shifted
                // `konumx`/`konumy`. Any exception, such as an unreadable file, is swallowed, so
                // the page simply prints without the image.
                if (ad == "gen_antetr")
                {
                    var resim = new C1.C1Preview.RenderImage();

                    try
                    {
                        resim = new C1.C1Preview.RenderImage(Image.FromFile(Zalsatia.antet_resim));
                        resim.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(left), C1.C1Preview.UnitTypeEnum.Mm);
                        resim.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(top), C1.C1Preview.UnitTypeEnum.Mm);
                        resim.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(width), C1.C1Preview.UnitTypeEnum.Mm);
                        resim.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(height), C1.C1Preview.UnitTypeEnum.Mm);
                        doc.RenderDirect(konumx, konumy, resim);
                    }
                    catch { }
                }
                if (ad == "gen_antet1") rt.Text = Zalsatia.antet_satir1;
                if (ad == "gen_antet2") rt.Text = Zalsatia.antet_satir2;
                if (ad == "gen_antet3") rt.Text = Zalsatia.antet_satir3;
                if (ad == "gen_carikod") rt.Text = carikod;
                if (ad == "gen_cariadi") rt.Text = cariadi;
                if (ad == "gen_unvan") rt.Text = unvan;
                // The address prints on two lines: the street address, then "district / city".
                if (ad == "gen_faturaadres") rt.Text = fatadres + Environment.NewLine + fatilce + " / " + fatsehir;
                if (ad == "gen_vd") rt.Text = fatvd;
                if (ad == "gen_vn") rt.Text = fatvn;
                if (ad == "gen_tel1") rt.Text = tel1;
                if (ad == "gen_tel2") rt.Text = tel2;
                if (ad == "gen_eposta") rt.Text = email;
                if (ad == "gen_web") rt.Text = web;
                if (ad == "gen_bilgi1") rt.Text = bil1;
                if (ad == "gen_bilgi2") rt.Text = bil2;
                if (ad == "gen_bilgi3") rt.Text = bil3;
                if (ad == "gen_bilgi4") rt.Text = bil4;
                if (ad == "gen_bilgi5") rt.Text = bil5;
                // The date, time, handover names and notes come from the print panel's controls,
                // so the page shows whatever the user typed, even in fields the layout left
                // disabled.
                if (ad == "gen_tarih") rt.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                if (ad == "gen_saat") rt.Text = textBoxm_saat.Text;
                if (ad == "gen_teslimeden") rt.Text = comboBoxm_teseden.Text;
                if (ad == "gen_teslimalan") rt.Text = comboBoxm_tesalan.Text;
                if (ad == "gen_aciklama1") rt.Text = comboBoxm_acik1.Text;
                if (ad == "gen_aciklama2") rt.Text = comboBoxm_acik2.Text;
                if (ad == "gen_aciklama3") rt.Text = comboBoxm_acik3.Text;
                if (ad == "gen_aciklama4") rt.Text = comboBoxm_acik4.Text;
                if (ad == "gen_aciklama5") rt.Text = comboBoxm_acik5.Text;
                if (ad == "gen_islem") rt.Text = islem;
                if (ad == "gen_yer") rt.Text = yertur;
                if (ad == "gen_tutar") rt.Text = Zalsatia.paraformatliGosterim2(tutar);
                if (ad == "gen_ceksenetno") rt.Text = csno;
                // An empty cheque date prints nothing. Otherwise the stored text is parsed by
                // `Convert.ToDateTime` and printed as a short date in the current culture.
                if (ad == "gen_ceksenetkestarih") if (cstarihstr != "") rt.Text = Convert.ToDateTime(cstarihstr).ToShortDateString();
                if (ad == "gen_cekbanka") rt.Text = csban;
                // The amount in words and the currency symbol both depend on `islemptYaz`, which
                // this file reads but does not assign.
                if (ad == "gen_yazitutar") rt.Text = Zalsatia.yaziyaCevir(tutar, islemptYaz);
                if (ad == "gen_paraturu") rt.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                if (ad == "gen_oncekibakiye") rt.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                if (ad == "gen_sonbakiye") rt.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                if (ad == "gen_bakiyeparaturu") rt.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                // The image was drawn inside its own branch. Every other object is drawn,
                // including names that matched none of the cases above; those print as an empty
                // box that still carries the back colour.
                if (ad != "gen_antetr") doc.RenderDirect(konumx, konumy, rt);
            }
            //nyçbaşlık objelerini çalıştır

            for (int i = 0; i <= dt3.Rows.Count - 1; i++)
            {
                // Headings print their stored `deger` text as is, without any mapping by name.
                yazi2 = dt3.Rows[i]["deger"].ToString();
                string[] bol1 = dt3.Rows[i]["baslik"].ToString().Split('/');
                ad2 = bol1[0];//adi
                top2 = Convert.ToInt32(bol1[1]);
                left2 = Convert.ToInt32(bol1[2]);
                width2 = Convert.ToInt32(bol1[3]);
                height2 = Convert.ToInt32(bol1[4]);
                fontboyut2 = Convert.ToInt32(bol1[5]);
                yazi = bol1[6];
                bold = bol1[7];
                renk3 = Convert.ToInt32(bol1[8]);
                renk4 = Convert.ToInt32(bol1[9]);
                ekalan2 = bol1[10];

                // `Substring(0, 7)` needs a name of at least seven characters and throws
                // `ArgumentOutOfRangeException` on a shorter one. Names not starting with
                // "bas_gen" are skipped, so "bas_gen_baslik" prints and "bas_diger" does not.
                if (ad2.Substring(0, 7) == "bas_gen")
                {
                    var rt = new C1.C1Preview.RenderText();
                    konumx = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(left2) + solgir, C1.C1Preview.UnitTypeEnum.Mm);
                    konumy = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(top2) + ustgir, C1.C1Preview.UnitTypeEnum.Mm);
                    rt.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(width2), C1.C1Preview.UnitTypeEnum.Mm);
                    rt.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(height2), C1.C1Preview.UnitTypeEnum.Mm);
                    rt.Style.FontName = fontadi;
                    rt.Style.FontSize = fontboyut2;
                    if (yazi == "l") rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (yazi == "c") rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (yazi == "r") rt.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (bold == "k") rt.Style.FontBold = true;
                    if (bold == "n") rt.Style.FontBold = false;
                    rt.Style.TextColor = Color.FromArgb(renk3);
                    rt.Style.BackColor = Color.FromArgb(renk4);

                    rt.Text = yazi2;
                    doc.RenderDirect(konumx, konumy, rt);
                }
            }

            // `EndDoc` completes the layout of the document. Orientation is then set again
            // explicitly in both directions, so the document reflects this layout's `yon`.
            doc.EndDoc();
            if (yon == "y") doc.PageLayout.PageSettings.Landscape = true; else doc.PageLayout.PageSettings.Landscape = false;

            // Assigning the document to the preview control displays it. Printing itself is left
            // to the preview.
            c1PrintPreviewControl1.Document = doc;

            dt.Dispose();
            dt2.Dispose();
            dt3.Dispose();
            harshar.Dispose();
            dt_car.Dispose();
            da.Dispose();
            da2.Dispose();
            da3.Dispose();
            harsqlsrgr.Dispose();
            da_car.Dispose();

            baglanti2.Close();
            baglanti.Close();

            // Runs after both connections have closed and passes the seven free-text entries
            // exactly as they stand in the combos.
            Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text,
                                        comboBoxm_tesalan.Text,
                                        comboBoxm_acik1.Text,
                                        comboBoxm_acik2.Text,
                                        comboBoxm_acik3.Text,
                                        comboBoxm_acik4.Text,
                                        comboBoxm_acik5.Text);

            // Swaps the print-settings panel for the preview panel.
            groupBoxm_yazdir.Visible = false;
            groupBox_priview.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Leaves the print panel. The list is reloaded only when some `Guncelle` counter has moved
        /// past this form's copy, which means another screen changed the underlying data.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            bool er = false;

            // When the definitions counter changed, the account combo is refilled while `sorguyap`
            // is false and the previous selection is restored. If the old text can no longer be
            // set, for example because that account was removed, a re-query is forced. This
            // counter is synced here whether or not the list is re-queried.
            if (!(guncelle_kkarti_tanim == Guncelle.kkarti_tanim))
            {
                string eskihesap = comboBoxfhar_hesap.Text;
                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kkart");
                comboBoxfhar_hesap.Text = eskihesap;
                sorguyap = true;
                if (comboBoxfhar_hesap.Text != eskihesap) { er = true; }
                guncelle_kkarti_tanim = Guncelle.kkarti_tanim;
            }
            // Any mismatch in the counterparty, cash, bank, card or staff counters also forces a
            // re-query. A single change is enough.
            if (!(guncelle_cari == Guncelle.cari))
            {
                er = true;
            }
            if (!(guncelle_kasa == Guncelle.kasa))
            {
                er = true;
            }
            if (!(guncelle_banka == Guncelle.banka))
            {
                er = true;
            }
            if (!(guncelle_kkarti == Guncelle.kkarti))
            {
                er = true;
            }
            if (!(guncelle_personel == Guncelle.personel))
            {
                er = true;
            }

            // After `sorguhar` refreshes the list, the five counters are copied so the same change
            // does not trigger again. `cikarkensorguyap` records that a query ran.
            if (er)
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
        }
        /// <summary>
        /// Prepares the print panel for the grid's current row. The id it stores in `yazilacakid`
        /// is what `buttonm_yazdir_Click` later prints.
        /// </summary>
        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            yazdirmenu = 2;

            Cursor.Current = Cursors.WaitCursor;

            // Reads the "id" column of the selected row; `Convert.ToInt32` throws if the cell is
            // empty.
            yazilacakid = Convert.ToInt32(c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);

            // All inputs start disabled. Only choosing a layout, handled by
            // `comboBoxm_yazdir_ayar_SelectedValueChanged`, enables the ones that layout uses.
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

            // The date defaults to the record's own date, and the time to the current clock as
            // "HH:mm".
            dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"]);
            textBoxm_saat.Text = DateTime.Now.ToString("HH:mm");
            Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);

            // Each suggestion combo is filled from the `aciklama` table, filtered by its own `tur`
            // code: te, ta, then m1 to m5 for the five notes.
            Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
            Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");

            // The skin is removed and then applied again on the panel's handle, so the panel is
            // re-skinned before it is shown.
            MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());

            //veri yükleme
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter da;

            // The first note defaults to the record's stored description; the other four keep
            // whatever the combo load left in them.
            da = new SqlDataAdapter("select aciklama from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            da.Fill(dt);
            comboBoxm_acik1.Text = dt.Rows[0]["aciklama"].ToString();

            dt.Dispose();
            da.Dispose();
            baglanti.Close();

            groupBoxhars1.Visible = false;
            groupBoxm_yazdir.Visible = true;


            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Every grid hover handler here passes its own grid to `Zalsatia.gridSatirSayisiGoster`,
        /// so they behave the same for whichever grid raised the event.
        /// </summary>
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridps1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        /// <summary>
        /// Pressing Enter or Return in the code box runs `sorguhar` only when `Ayar.ara_yontem` is
        /// "e". With any other setting this handler does nothing.
        /// </summary>
        private void textBox_yerkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                    sorguhar();
            }
        }
    }
}
