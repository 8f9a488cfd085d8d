/*
 * Drives the print panel for a single movement record. Picking a grid row opens the panel,
 * choosing a layout enables only the inputs that layout places, and the print button renders a
 * fixed-position page into the preview control. Layouts live in tt_base0.mdf: a header row in
 * yazdirayar2 (page size, offsets, font, orientation) and element rows in yazdirayar2det and
 * yazdirayar2det2, each element encoded as a slash-separated string. Record data comes from the
 * company database file named by Zalsatia.sirketdosyaadi. The handlers share the form field
 * yazilacakid, so button_secyazdir_Click has to run before printing. The menu button returns to
 * the list and re-queries it only when the shared Guncelle values have moved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Drawing;
using C1.C1Preview;

namespace WeldaFen
{
    public partial class FormSenetIsl : Form
    {
        #region kisayol tuslari

        /// <summary>
        /// Passes the key press on to Zalsatia.sonrakiKontrolKeyDown, along with this form.
        /// </summary>
        private void comboBoxm_acik5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        #endregion kisayol tuslari

        #region diger butonlar

        #region yazdirmaayar

        /// <summary>
        /// Recomputes which optional inputs apply whenever another layout is chosen. Every
        /// label/input pair starts disabled, and each layout element whose type is one of nine gen_
        /// names re-enables its pair. Elements of any other type leave the inputs disabled.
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

            // Layouts are read from tt_base0.mdf in the data folder under the application's
            // startup path, not from the company database.
            SqlConnection baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            DataTable dt1h = new DataTable();
            // Looks up the layout by its displayed name, restricted to tur='m'. If no row matches,
            // Rows[0] below throws and every input stays disabled.
            SqlDataAdapter da1h = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", baglan1);
            da1h.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da1h.Fill(dt1h);

            SqlDataAdapter da2h = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan1);
            da2h.SelectCommand.Parameters.AddWithValue("@anaid", dt1h.Rows[0]["id"]);
            DataTable dt2h = new DataTable();
            da2h.Fill(dt2h);
            // The loop only enables controls. A pair that no element names stays disabled, and a
            // duplicate element just enables the same pair again.
            for (int i = 0; i <= dt2h.Rows.Count - 1; i++)
            {
                // Only field 0 of the slash-separated obje string, the element type, matters here.
                string[] veri1h = dt2h.Rows[i]["obje"].ToString().Split('/');
                string tipi1 = veri1h[0];
                if (tipi1 == "gen_tarih")
                {
                    labelm_tarih.Enabled = true;
                    dateTimePickerm_tarih.Enabled = true;
                }
                if (tipi1 == "gen_saat")
                {
                    labelm_saat.Enabled = true;
                    textBoxm_saat.Enabled = true;
                }
                if (tipi1 == "gen_teslimeden")
                {
                    labelm_teseden.Enabled = true;
                    comboBoxm_teseden.Enabled = true;
                }
                if (tipi1 == "gen_teslimalan")
                {
                    labelm_tesalan.Enabled = true;
                    comboBoxm_tesalan.Enabled = true;
                }
                if (tipi1 == "gen_aciklama1")
                {
                    labelm_acik1.Enabled = true;
                    comboBoxm_acik1.Enabled = true;
                }
                if (tipi1 == "gen_aciklama2")
                {
                    labelm_acik2.Enabled = true;
                    comboBoxm_acik2.Enabled = true;
                }
                if (tipi1 == "gen_aciklama3")
                {
                    labelm_acik3.Enabled = true;
                    comboBoxm_acik3.Enabled = true;
                }
                if (tipi1 == "gen_aciklama4")
                {
                    labelm_acik4.Enabled = true;
                    comboBoxm_acik4.Enabled = true;
                }
                if (tipi1 == "gen_aciklama5")
                {
                    labelm_acik5.Enabled = true;
                    comboBoxm_acik5.Enabled = true;
                }
            }
            // The tables and adapters are disposed and the connection closed by hand once the loop
            // has finished.
            dt1h.Dispose();
            dt2h.Dispose();
            da1h.Dispose();
            da2h.Dispose();
            baglan1.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview for the record in yazilacakid. It checks that a layout is chosen,
        /// then loads the layout header and both element lists. Next it loads the movement row and,
        /// when the movement belongs to a party, the party card. It renders each general element
        /// and each bas_gen detail element at absolute positions, shows the document and saves the
        /// typed descriptions.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e)
        {
            // An empty layout name stops here with a localized warning and moves focus back to the
            // layout box, before any database work.
            if (comboBoxm_yazdir_ayar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBoxm_yazdir_ayar.Focus(); return; }
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            DataTable dt1h = new DataTable();
            // From this header, sayfagen and sayfaboy give the page size and solgir and ustgir are
            // offsets added to every element position. Only these, fontadi and yon are read below.
            SqlDataAdapter da1h = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", baglan1);
            da1h.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da1h.Fill(dt1h);

            // The yazdirayar2det rows are the general elements drawn in the first rendering loop.
            SqlDataAdapter da2h = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan1);
            da2h.SelectCommand.Parameters.AddWithValue("@anaid", dt1h.Rows[0]["id"]);
            DataTable dt2h = new DataTable();
            da2h.Fill(dt2h);

            // Each yazdirayar2det2 row pairs a layout string (baslik) with fixed text (deger).
            // These rows become the detail elements of the second loop.
            SqlDataAdapter da3h = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglan1);
            da3h.SelectCommand.Parameters.AddWithValue("@anaid", dt1h.Rows[0]["id"]);
            DataTable dt3h = new DataTable();
            da3h.Fill(dt3h);

            // Convert.ToInt32 throws on DBNull, so the layout header needs all four numeric
            // columns filled.
            Int32 sayfagen = Convert.ToInt32(dt1h.Rows[0]["sayfagen"]);
            Int32 sayfaboy = Convert.ToInt32(dt1h.Rows[0]["sayfaboy"]);
            Int32 solgir = Convert.ToInt32(dt1h.Rows[0]["solgir"]);
            Int32 ustgir = Convert.ToInt32(dt1h.Rows[0]["ustgir"]);
            string fontadi = dt1h.Rows[0]["fontadi"].ToString();
            string yon = dt1h.Rows[0]["yon"].ToString();

            // The movement and party rows come from the company database file, which is a
            // different file from the layout store. Both connections stay open until the end of
            // the method.
            SqlConnection baglan2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan2.Open();
            DataTable dt2haz = new DataTable();
            // Fetches the movement chosen when the panel was opened. yazilacakid is set by
            // button_secyazdir_Click.
            SqlDataAdapter daz2h = new SqlDataAdapter("select yer,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", baglan2);
            daz2h.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            daz2h.Fill(dt2haz);

            // Party fields default to empty strings, so layout elements that use them print blank
            // when the movement is not tied to a party.
            DataTable dt1ph = new DataTable();
            string carikodu = "";
            string cariadres = "";
            string car_ilce = "";
            string car_sehir = "";
            string car_vd = "";
            string car_vn = "";
            string car_telefon1 = "";
            string car_telefon2 = "";
            string car_eposta = "";
            string car_web = "";
            string car_bilgi1 = "";
            string car_bilgi2 = "";
            string car_bilgi3 = "";
            string car_bilgi4 = "";
            string car_bilgi5 = "";
            string aciklama = "";
            string aciklama2 = "";
            decimal tutar = 0;
            string cs_no = "";
            string cs_tarih = "";
            string cs_banka = "";

            // islem values 4 and 5 each pick a localized text for gen_islem. Any other value
            // leaves aciklama empty.
            if ((dt2haz.Rows[0]["islem"].ToString() == "4")) aciklama = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
            if ((dt2haz.Rows[0]["islem"].ToString() == "5")) aciklama = Zalsatia.dil.Get("Standart", "ödemealındı");
            // The yer2 codes k, b, r, c and s each map to a localized place-type label for
            // gen_yer. An unmatched code prints blank.
            if ((dt2haz.Rows[0]["yer2"].ToString() == "k")) aciklama2 = Zalsatia.dil.Get("Standart", "yerturu_kasa");
            if ((dt2haz.Rows[0]["yer2"].ToString() == "b")) aciklama2 = Zalsatia.dil.Get("Standart", "yerturu_banka");
            if ((dt2haz.Rows[0]["yer2"].ToString() == "r")) aciklama2 = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
            if ((dt2haz.Rows[0]["yer2"].ToString() == "c")) aciklama2 = Zalsatia.dil.Get("Standart", "yerturu_cek");
            if ((dt2haz.Rows[0]["yer2"].ToString() == "s")) aciklama2 = Zalsatia.dil.Get("Standart", "yerturu_senet");
            // tutar is printed both as a formatted number (gen_tutar) and spelled out in words
            // (gen_yazitutar).
            tutar = Convert.ToDecimal(dt2haz.Rows[0]["tutar"]);
            cs_no = dt2haz.Rows[0]["cs_no"].ToString();
            // cs_tarih is kept as text. gen_ceksenetkestarih parses it only when it is non-empty,
            // so an empty value prints nothing.
            cs_tarih = dt2haz.Rows[0]["cs_tarih"].ToString();
            cs_banka = dt2haz.Rows[0]["cs_banka"].ToString();
            SqlDataAdapter da1p;
            da1p = new SqlDataAdapter();
            // Both titles default to the localized yerturu_perakende text. They are replaced by
            // the party's adi and fatunvan only when yer is 'm'.
            string fiyatbasligi = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            string fiyatbasligi2 = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            // perakendeSatisYeri is a form field. It is reset to 'n' on every print and set to 'm'
            // only after the party row has loaded.
            perakendeSatisYeri = "n";
            // For yer 'm' the party card is read from cariler by yerid. adi is printed by
            // gen_cariadi and fatunvan by gen_unvan.
            if ((dt2haz.Rows[0]["yer"].ToString() == "m"))
            {
                da1p = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglan2);
                da1p.SelectCommand.Parameters.AddWithValue("@id", dt2haz.Rows[0]["yerid"].ToString());
                da1p.Fill(dt1ph);
                perakendeSatisYeri = "m";
                carikodu = dt1ph.Rows[0]["kodno"].ToString();
                fiyatbasligi2 = dt1ph.Rows[0]["adi"].ToString();
                fiyatbasligi = dt1ph.Rows[0]["fatunvan"].ToString();
                cariadres = dt1ph.Rows[0]["fatadres"].ToString();
                car_ilce = dt1ph.Rows[0]["fatilce"].ToString();
                car_sehir = dt1ph.Rows[0]["fatsehir"].ToString();
                car_vd = dt1ph.Rows[0]["fatvd"].ToString();
                car_vn = dt1ph.Rows[0]["fatvn"].ToString();
                car_telefon1 = dt1ph.Rows[0]["tel1"].ToString();
                car_telefon2 = dt1ph.Rows[0]["tel2"].ToString();
                car_eposta = dt1ph.Rows[0]["mail"].ToString();
                car_web = dt1ph.Rows[0]["web"].ToString();
                car_bilgi1 = dt1ph.Rows[0]["bilgi1"].ToString();
                car_bilgi2 = dt1ph.Rows[0]["bilgi2"].ToString();
                car_bilgi3 = dt1ph.Rows[0]["bilgi3"].ToString();
                car_bilgi4 = dt1ph.Rows[0]["bilgi4"].ToString();
                car_bilgi5 = dt1ph.Rows[0]["bilgi5"].ToString();
            }
            bilgileriYukleYazMak(yazilacakid);
            C1PrintDocument doc = new C1PrintDocument();
            doc.AllowNonReflowableDocs = true;
            // The page size is taken from the layout in pixels and all four margins are zero, so
            // elements are placed only by their own coordinates plus solgir and ustgir.
            doc.PageLayout.PageSettings.Width = new Unit(sayfagen, UnitTypeEnum.Pixel);
            doc.PageLayout.PageSettings.Height = new Unit(sayfaboy, UnitTypeEnum.Pixel);
            doc.PageLayout.PageSettings.LeftMargin = new Unit(0, UnitTypeEnum.Pixel);
            doc.PageLayout.PageSettings.RightMargin = new Unit(0, UnitTypeEnum.Pixel);
            doc.PageLayout.PageSettings.TopMargin = new Unit(0, UnitTypeEnum.Pixel);
            doc.PageLayout.PageSettings.BottomMargin = new Unit(0, UnitTypeEnum.Pixel);

            // Orientation code 'y' switches to landscape. Orientation is set again after EndDoc
            // below.
            if (yon == "y") doc.PageLayout.PageSettings.Landscape = true;
            // Every RenderDirect call below falls between this StartDoc and the EndDoc call.
            doc.StartDoc();
            string tipi = "";
            Int32 renkx = 0;
            Int32 renky = 0;
            Int32 boyu = 0;
            Int32 boyy = 0;
            Int32 fontboy = 0;
            string hizala = "";
            string kalin = "";
            Int32 text_color = 0;
            Int32 back_color = 0;
            string ek_deger = "";
            Unit konum_x, konum_y;
            //--------- genel başlıkları yaz
            for (int i = 0; i <= dt2h.Rows.Count - 1; i++)
            {
                // The layout string fields, in order, are: type, two coordinates, width, height,
                // font size, alignment (l/c/r), weight (k bold, n normal), text color, back color
                // and an extra value. A string with fewer than eleven fields throws at this point.
                string[] veri1h = dt2h.Rows[i]["obje"].ToString().Split('/');
                tipi = veri1h[0];
                renkx = Convert.ToInt32(veri1h[1]);
                renky = Convert.ToInt32(veri1h[2]);
                boyu = Convert.ToInt32(veri1h[3]);
                boyy = Convert.ToInt32(veri1h[4]);
                fontboy = Convert.ToInt32(veri1h[5]);
                hizala = veri1h[6];
                kalin = veri1h[7];
                text_color = Convert.ToInt32(veri1h[8]);
                back_color = Convert.ToInt32(veri1h[9]);
                ek_deger = veri1h[10];

                RenderText ca = new RenderText();
                // The second stored coordinate becomes the horizontal position and the first
                // becomes the vertical one. Each goes through Zalsatia.cevir_pixeltomm_do before
                // the layout's left or top offset is added.
                konum_x = new Unit(Zalsatia.cevir_pixeltomm_do(renky) + solgir, UnitTypeEnum.Pixel);
                konum_y = new Unit(Zalsatia.cevir_pixeltomm_do(renkx) + ustgir, UnitTypeEnum.Pixel);
                ca.Width = new Unit(Zalsatia.cevir_pixeltomm_do(boyu), UnitTypeEnum.Pixel);
                ca.Height = new Unit(Zalsatia.cevir_pixeltomm_do(boyy), UnitTypeEnum.Pixel);
                ca.Style.FontName = fontadi;
                ca.Style.FontSize = fontboy;
                if (hizala == "l") ca.Style.TextAlignHorz = AlignHorzEnum.Left;
                if (hizala == "c") ca.Style.TextAlignHorz = AlignHorzEnum.Center;
                if (hizala == "r") ca.Style.TextAlignHorz = AlignHorzEnum.Right;
                if (kalin == "k") ca.Style.FontBold = true;
                if (kalin == "n") ca.Style.FontBold = false;
                // Colors are stored as 32-bit ARGB integers and converted with Color.FromArgb, so
                // a stored value with zero alpha draws transparent.
                ca.Style.TextColor = Color.FromArgb(text_color);
                ca.Style.BackColor = Color.FromArgb(back_color);
                // The letterhead image element loads Zalsatia.antet_resim from disk. Any exception
                // from loading or rendering it is caught and ignored, which leaves that area
                // empty.
                if (tipi == "gen_antetr")
                {
                    RenderImage caxx = new RenderImage();
                    try
                    {
                        caxx = new RenderImage(Image.FromFile(Zalsatia.antet_resim));
                        caxx.X = new Unit(Zalsatia.cevir_pixeltomm_do(renky), UnitTypeEnum.Pixel);
                        caxx.Y = new Unit(Zalsatia.cevir_pixeltomm_do(renkx), UnitTypeEnum.Pixel);
                        caxx.Width = new Unit(Zalsatia.cevir_pixeltomm_do(boyu), UnitTypeEnum.Pixel);
                        caxx.Height = new Unit(Zalsatia.cevir_pixeltomm_do(boyy), UnitTypeEnum.Pixel);
                        doc.RenderDirect(konum_x, konum_y, caxx);
                    }
                    catch (Exception exc)
                    {
                    }
                }
                // At most one of these assignments matches each element. An unknown type renders
                // an empty box in the configured style.
                if (tipi == "gen_antet1") ca.Text = Zalsatia.antet_satir1;
                if (tipi == "gen_antet2") ca.Text = Zalsatia.antet_satir2;
                if (tipi == "gen_antet3") ca.Text = Zalsatia.antet_satir3;
                if (tipi == "gen_carikod") ca.Text = carikodu;
                if (tipi == "gen_cariadi") ca.Text = fiyatbasligi2;
                if (tipi == "gen_unvan") ca.Text = fiyatbasligi;
                // The address prints on two lines. Without a party, the second line is just " / ".
                if (tipi == "gen_faturaadres") ca.Text = cariadres + Environment.NewLine + car_ilce + " / " + car_sehir;
                if (tipi == "gen_vd") ca.Text = car_vd;
                if (tipi == "gen_vn") ca.Text = car_vn;
                if (tipi == "gen_tel1") ca.Text = car_telefon1;
                if (tipi == "gen_tel2") ca.Text = car_telefon2;
                if (tipi == "gen_eposta") ca.Text = car_eposta;
                if (tipi == "gen_web") ca.Text = car_web;
                if (tipi == "gen_bilgi1") ca.Text = car_bilgi1;
                if (tipi == "gen_bilgi2") ca.Text = car_bilgi2;
                if (tipi == "gen_bilgi3") ca.Text = car_bilgi3;
                if (tipi == "gen_bilgi4") ca.Text = car_bilgi4;
                if (tipi == "gen_bilgi5") ca.Text = car_bilgi5;
                // These read the panel inputs at print time, whether or not the control is
                // enabled.
                if (tipi == "gen_tarih") ca.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                if (tipi == "gen_saat") ca.Text = textBoxm_saat.Text;
                if (tipi == "gen_teslimeden") ca.Text = comboBoxm_teseden.Text;
                if (tipi == "gen_teslimalan") ca.Text = comboBoxm_tesalan.Text;
                if (tipi == "gen_aciklama1") ca.Text = comboBoxm_acik1.Text;
                if (tipi == "gen_aciklama2") ca.Text = comboBoxm_acik2.Text;
                if (tipi == "gen_aciklama3") ca.Text = comboBoxm_acik3.Text;
                if (tipi == "gen_aciklama4") ca.Text = comboBoxm_acik4.Text;
                if (tipi == "gen_aciklama5") ca.Text = comboBoxm_acik5.Text;
                if (tipi == "gen_islem") ca.Text = aciklama;
                if (tipi == "gen_yer") ca.Text = aciklama2;
                if (tipi == "gen_tutar") ca.Text = Zalsatia.paraformatliGosterim2(tutar);
                if (tipi == "gen_ceksenetno") ca.Text = cs_no;
                // Convert.ToDateTime parses the stored text using the current culture.
                if (tipi == "gen_ceksenetkestarih" && cs_tarih != "") ca.Text = Convert.ToDateTime(cs_tarih).ToShortDateString();
                if (tipi == "gen_cekbanka") ca.Text = cs_banka;
                // The amount in words and the currency symbol both depend on islemptYaz, a form
                // field that this method does not set.
                if (tipi == "gen_yazitutar") ca.Text = Zalsatia.yaziyaCevir(tutar, islemptYaz);
                if (tipi == "gen_paraturu") ca.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                if (tipi == "gen_oncekibakiye") ca.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                if (tipi == "gen_sonbakiye") ca.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                if (tipi == "gen_bakiyeparaturu") ca.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);
                // Image elements were already drawn in their try block, so only text elements are
                // rendered here.
                if (tipi != "gen_antetr") doc.RenderDirect(konum_x, konum_y, ca);
            }
            // --------- detayları yaz
            string baslik_objesi = "";
            string baslik_text = "";
            Int32 baslik_x1 = 0;
            Int32 baslik_y1 = 0;
            Int32 baslik_w = 0;
            Int32 baslik_h = 0;
            Int32 baslik_fontsize = 0;
            string baslik_halign = "";
            string baslik_fontstyle = "";
            Int32 baslik_fontcolor = 0;
            Int32 baslik_backgroundcolor = 0;
            string baslik_ek = "";

            // Detail elements use the same eleven-field layout string, but their text is the fixed
            // deger value rather than record data.
            for (int i = 0; i <= dt3h.Rows.Count - 1; i++)
            {
                baslik_text = dt3h.Rows[i]["deger"].ToString();
                string[] veri2h = dt3h.Rows[i]["baslik"].ToString().Split('/');
                baslik_objesi = veri2h[0];
                baslik_x1 = Convert.ToInt32(veri2h[1]);
                baslik_y1 = Convert.ToInt32(veri2h[2]);
                baslik_w = Convert.ToInt32(veri2h[3]);
                baslik_h = Convert.ToInt32(veri2h[4]);
                baslik_fontsize = Convert.ToInt32(veri2h[5]);
                baslik_halign = veri2h[6];
                baslik_fontstyle = veri2h[7];
                baslik_fontcolor = Convert.ToInt32(veri2h[8]);
                baslik_backgroundcolor = Convert.ToInt32(veri2h[9]);
                baslik_ek = veri2h[10];

                // Only types that start with bas_gen are drawn. The type needs at least seven
                // characters, or Substring throws.
                if (baslik_objesi.Substring(0, 7) == "bas_gen")
                {
                    RenderText c1 = new RenderText();
                    // Uses the same coordinate swap and offsets as the general elements.
                    konum_x = new Unit(Zalsatia.cevir_pixeltomm_do(baslik_y1) + solgir, UnitTypeEnum.Pixel);
                    konum_y = new Unit(Zalsatia.cevir_pixeltomm_do(baslik_x1) + ustgir, UnitTypeEnum.Pixel);
                    c1.Width = new Unit(Zalsatia.cevir_pixeltomm_do(baslik_w), UnitTypeEnum.Pixel);
                    c1.Height = new Unit(Zalsatia.cevir_pixeltomm_do(baslik_h), UnitTypeEnum.Pixel);
                    c1.Style.FontName = fontadi;
                    c1.Style.FontSize = baslik_fontsize;
                    if (baslik_halign == "l") c1.Style.TextAlignHorz = AlignHorzEnum.Left;
                    if (baslik_halign == "c") c1.Style.TextAlignHorz = AlignHorzEnum.Center;
                    if (baslik_halign == "r") c1.Style.TextAlignHorz = AlignHorzEnum.Right;
                    if (baslik_fontstyle == "k") c1.Style.FontBold = true;
                    if (baslik_fontstyle == "n") c1.Style.FontBold = false;
                    c1.Style.TextColor = Color.FromArgb(baslik_fontcolor);
                    c1.Style.BackColor = Color.FromArgb(baslik_backgroundcolor);
                    c1.Text = baslik_text;
                    doc.RenderDirect(konum_x, konum_y, c1);
                }

            }
            // Landscape is applied again after EndDoc, and set explicitly to false for any
            // orientation code other than 'y'.
            doc.EndDoc();
            if (yon == "y") doc.PageLayout.PageSettings.Landscape = true; else doc.PageLayout.PageSettings.Landscape = false;

            this.c1PrintPreviewControl1.Document = doc;
            dt1h.Dispose();
            dt2h.Dispose();
            dt3h.Dispose();
            dt2haz.Dispose();
            dt1ph.Dispose();
            da1h.Dispose();
            da2h.Dispose();
            da3h.Dispose();
            daz2h.Dispose();
            da1p.Dispose();
            baglan1.Close();
            baglan2.Close();
            // The typed delivery and description texts go to Zalsatia.aciklamalariKaydet_m only
            // after the document has been built.
            Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text, comboBoxm_tesalan.Text, comboBoxm_acik1.Text, comboBoxm_acik2.Text, comboBoxm_acik3.Text, comboBoxm_acik4.Text, comboBoxm_acik5.Text);

            groupBoxm_yazdir.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns from the print panel to the list. guncelle_senet and guncelle_cari are this
        /// form's copies of the shared Guncelle values. If either differs, sorgu runs again and
        /// both copies are resynced, so the next return skips the query.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            bool guncelle = false;
            if (guncelle_senet != Guncelle.senet)
            {
                guncelle = true;
            }
            if (guncelle_cari != Guncelle.cari)
            {
                guncelle = true;
            }
            if (guncelle)
            {
                sorgu();
                guncelle_senet = Guncelle.senet;
                guncelle_cari = Guncelle.cari;
            }
            groupBoxm_yazdir.Visible = false; groupBox1.Visible = true;
        }
        #endregion

        /// <summary>
        /// Each grid hover handler passes its grid to Zalsatia.gridSatirSayisiGoster. The cast
        /// requires the sender to be a C1FlexGrid.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        #endregion diger butonlar

        /// <summary>
        /// Opens the print panel for the grid's current row. It stores the row id in yazilacakid
        /// for the print button and disables every optional input until a layout is chosen. It then
        /// seeds the inputs and fills the layout and description lists.
        /// </summary>
        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            yazilacakid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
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
            // The date defaults to the movement's own tarih, and the time to the current clock as
            // 24-hour HH:mm.
            dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
            textBoxm_saat.Text = DateTime.Now.ToString("HH:mm");
            Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);
            // Each description combo loads its own suggestions from the aciklama table, filtered
            // by tur: te, ta and m1 to m5.
            Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
            Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");
            MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());
            SqlConnection baglan2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan2.Open();
            DataTable dt1k2 = new DataTable();
            // The movement's stored aciklama prefills the first description box, replacing the
            // text left by the combo load. A missing row throws at Rows[0].
            SqlDataAdapter da1k2 = new SqlDataAdapter("select aciklama from hareket where id=@id", baglan2);
            da1k2.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            da1k2.Fill(dt1k2);

            comboBoxm_acik1.Text = dt1k2.Rows[0]["aciklama"].ToString();

            dt1k2.Dispose();
            da1k2.Dispose();
            baglan2.Close();
            // The panels are swapped only after all loading has finished.
            groupBox1.Visible = false; groupBoxm_yazdir.Visible = true;
            Cursor.Current = Cursors.Default;
        }

    }
}
