/*
 * Builds a print preview of one record from the hareket table, using a layout chosen by the user.
 * The selected value handler reads the layout's element rows and enables only the label and input
 * pairs that the layout prints. buttonm_yazdir_Click reads the layout from tt_base0.mdf and reads
 * the record and its party from the company data file. It then places each element at fixed
 * millimetre coordinates on a C1PrintDocument and shows it in c1PrintPreviewControl1.
 * button_secyazdir_Click opens the print panel for the grid's current row and sets yazilacakid,
 * which the print handler reads. The remaining handlers refresh the list on leaving the panel when
 * Guncelle values differ from the form's copies, show grid row counts on hover and run sorgu on
 * Enter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Preview;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Runs when the layout choice changes. It disables all nine label and input pairs, then
        /// re-enables each pair whose element type appears among the layout's detail rows. For
        /// example, a layout whose rows start with "gen_tarih" and "gen_aciklama2" leaves only the
        /// date picker and comboBoxm_acik2 enabled, each with its label.
        /// </summary>
        private void comboBoxm_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Starting from all disabled makes the result depend only on the newly chosen layout.
            // Without this reset, pairs enabled by a previously chosen layout would stay enabled.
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

            // Layout definitions are read from tt_base0.mdf in the application's data folder,
            // attached through the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtbl = new DataTable();
            SqlDataAdapter da;

            DataTable dtbl2 = new DataTable();
            SqlDataAdapter da2;

            // The layout header is matched by the combo text with tur 'm'; its id keys the detail
            // rows read next.
            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da.Fill(dtbl);

            da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglanti);
            // Rows[0] needs a matching header row; if the name matches nothing, the indexer throws
            // at this point.
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dtbl.Rows[0]["id"]);
            da2.Fill(dtbl2);

            for (int i = 0; i < dtbl2.Rows.Count; i++)
            {
                // Each obje value is a slash-separated record whose first field is the element
                // type, and only that field is used here. For example, "gen_saat/10/20/..." yields
                // "gen_saat".
                string[] stringayir = dtbl2.Rows[i]["obje"].ToString().Split('/');
                string objeturu = stringayir[0];

                if (objeturu == "gen_tarih")
                {
                    labelm_tarih.Enabled = true;
                    dateTimePickerm_tarih.Enabled = true;
                }

                if (objeturu == "gen_saat")
                {
                    labelm_saat.Enabled = true;
                    textBoxm_saat.Enabled = true;
                }

                if (objeturu == "gen_teslimeden")
                {
                    labelm_teseden.Enabled = true;
                    comboBoxm_teseden.Enabled = true;
                }

                if (objeturu == "gen_teslimalan")
                {
                    labelm_tesalan.Enabled = true;
                    comboBoxm_tesalan.Enabled = true;
                }

                if (objeturu == "gen_aciklama1")
                {
                    labelm_acik1.Enabled = true;
                    comboBoxm_acik1.Enabled = true;
                }

                if (objeturu == "gen_aciklama2")
                {
                    labelm_acik2.Enabled = true;
                    comboBoxm_acik2.Enabled = true;
                }

                if (objeturu == "gen_aciklama3")
                {
                    labelm_acik3.Enabled = true;
                    comboBoxm_acik3.Enabled = true;
                }

                if (objeturu == "gen_aciklama4")
                {
                    labelm_acik4.Enabled = true;
                    comboBoxm_acik4.Enabled = true;
                }

                if (objeturu == "gen_aciklama5")
                {
                    labelm_acik5.Enabled = true;
                    comboBoxm_acik5.Enabled = true;
                }

            }

            dtbl.Dispose();
            dtbl2.Dispose();
            da.Dispose();
            da2.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Renders the record in yazilacakid using the chosen layout. Element rows and
        /// fixed-caption rows come from tt_base0.mdf; the record and, for 'm' or 'p' places, its
        /// party row come from the company file. After rendering, the document goes to the preview
        /// control, the typed texts go to Zalsatia.aciklamalariKaydet_m, and the preview panel
        /// replaces the print panel.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e)
        {
            // An empty layout name stops with a localized warning before any database work,
            // because every query below depends on a matching layout row.
            if (comboBoxm_yazdir_ayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxm_yazdir_ayar.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtbl = new DataTable();
            SqlDataAdapter da;

            DataTable dtbl2 = new DataTable();
            SqlDataAdapter da2;

            DataTable dtbl3 = new DataTable();
            SqlDataAdapter da3;

            da = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            da.Fill(dtbl);

            da2 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglanti);
            da2.SelectCommand.Parameters.AddWithValue("@anaid", dtbl.Rows[0]["id"]);
            da2.Fill(dtbl2);

            da3 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", baglanti);
            da3.SelectCommand.Parameters.AddWithValue("@anaid", dtbl.Rows[0]["id"]);
            da3.Fill(dtbl3);

            // Page width and height are applied as millimetres. solgir and ustgir are millimetre
            // offsets added to every text position below, which shifts the whole layout on the
            // sheet.
            int sayfagenislik = Convert.ToInt32(dtbl.Rows[0]["sayfagen"]);
            int sayfayukseklik = Convert.ToInt32(dtbl.Rows[0]["sayfaboy"]);
            int solgir = Convert.ToInt32(dtbl.Rows[0]["solgir"]);
            int ustgir = Convert.ToInt32(dtbl.Rows[0]["ustgir"]);
            string font = dtbl.Rows[0]["fontadi"].ToString();
            // A yon value of "y" selects landscape; any other value leaves the page in portrait.
            string yon = dtbl.Rows[0]["yon"].ToString();


            // This second connection targets the company data file named by
            // Zalsatia.sirketdosyaadi, which holds the record and the party tables.
            SqlConnection baglanti2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti2.Open();

            DataTable dtbl4 = new DataTable();
            SqlDataAdapter da4;

            DataTable dtbl5 = new DataTable();
            SqlDataAdapter da5;


            // Rows[0] below assumes that yazilacakid exists in hareket; if it does not, the first
            // read throws.
            da4 = new SqlDataAdapter("select yer,yeradi,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", baglanti2);
            da4.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
            da4.Fill(dtbl4);

            // These fields start empty, so elements whose source a party type does not supply
            // print blank. For a 'p' party, for example, vdadi stays empty and gen_vd prints
            // nothing.
            string yerkodno = "";
            string boykapali = "";
            string boyunvan = "";
            string adres = "";
            string ilceadi = "";
            string iladi = "";
            string vdadi = "";
            string vno = "";
            string tel1 = "";
            string tel2 = "";
            string email = "";
            string web = "";
            string bilgi1 = "";
            string bilgi2 = "";
            string bilgi3 = "";
            string bilgi4 = "";
            string bilgi5 = "";
            string islemadi = "";
            string yeradi = "";
            decimal tutar = 0;
            string cekno = "";
            string kesimtarih = "";
            string banka = "";



            // Only islem codes "4" and "5" map to localized texts; any other code leaves islemadi
            // empty.
            if (dtbl4.Rows[0]["islem"].ToString() == "4")
                islemadi = Zalsatia.dil.Get("Standart", "ödemeyapıldı");

            if (dtbl4.Rows[0]["islem"].ToString() == "5")
                islemadi = Zalsatia.dil.Get("Standart", "ödemealındı");



            // Each single-letter yer2 code maps to a localized text for the gen_yer element; an
            // unlisted code leaves yeradi empty.
            if (dtbl4.Rows[0]["yer2"].ToString() == "k")
                yeradi = Zalsatia.dil.Get("Standart", "yerturu_kasa");

            if (dtbl4.Rows[0]["yer2"].ToString() == "b")
                yeradi = Zalsatia.dil.Get("Standart", "yerturu_banka");

            if (dtbl4.Rows[0]["yer2"].ToString() == "r")
                yeradi = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");

            if (dtbl4.Rows[0]["yer2"].ToString() == "c")
                yeradi = Zalsatia.dil.Get("Standart", "yerturu_cek");

            if (dtbl4.Rows[0]["yer2"].ToString() == "s")
                yeradi = Zalsatia.dil.Get("Standart", "yerturu_senet");

            // Convert.ToDecimal throws on a DBNull tutar. cs_tarih is kept as a string and parsed
            // only when its element is printed.
            tutar = Convert.ToDecimal(dtbl4.Rows[0]["tutar"]);
            cekno = dtbl4.Rows[0]["cs_no"].ToString();
            kesimtarih = dtbl4.Rows[0]["cs_tarih"].ToString();
            banka = dtbl4.Rows[0]["cs_banka"].ToString();


            // da5 gets an adapter here so the Dispose call at the end has an object even when yer
            // is neither 'm' nor 'p'.
            da5 = new SqlDataAdapter();
            // Both name fields default to the same localized text. They keep it when yer matches
            // none of the codes handled below.
            boyunvan = Zalsatia.dil.Get("Standart", "yerturu_perakende");
            boykapali = Zalsatia.dil.Get("Standart", "yerturu_perakende");

            // perakendeSatisYeri is a form field. It is set to "n" here and to "m" or "p" when a
            // party row is loaded; this method does not read it.
            perakendeSatisYeri = "n";



            // For 'm', the party row comes from cariler by yerid. Every contact field is filled,
            // and fatunvan, fatadres, fatilce, fatsehir, fatvd and fatvn feed the title, address
            // and tax elements.
            if (dtbl4.Rows[0]["yer"].ToString() == "m")
            {
                da5 = new SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", baglanti2);
                da5.SelectCommand.Parameters.AddWithValue("@id", dtbl4.Rows[0]["yerid"].ToString());
                da5.Fill(dtbl5);

                perakendeSatisYeri = "m";

                yerkodno = dtbl5.Rows[0]["kodno"].ToString();
                boykapali = dtbl5.Rows[0]["adi"].ToString();
                boyunvan = dtbl5.Rows[0]["fatunvan"].ToString();
                adres = dtbl5.Rows[0]["fatadres"].ToString();
                ilceadi = dtbl5.Rows[0]["fatilce"].ToString();
                iladi = dtbl5.Rows[0]["fatsehir"].ToString();
                vdadi = dtbl5.Rows[0]["fatvd"].ToString();
                vno = dtbl5.Rows[0]["fatvn"].ToString();
                tel1 = dtbl5.Rows[0]["tel1"].ToString();
                tel2 = dtbl5.Rows[0]["tel2"].ToString();
                email = dtbl5.Rows[0]["mail"].ToString();
                web = dtbl5.Rows[0]["web"].ToString();
                bilgi1 = dtbl5.Rows[0]["bilgi1"].ToString();
                bilgi2 = dtbl5.Rows[0]["bilgi2"].ToString();
                bilgi3 = dtbl5.Rows[0]["bilgi3"].ToString();
                bilgi4 = dtbl5.Rows[0]["bilgi4"].ToString();
                bilgi5 = dtbl5.Rows[0]["bilgi5"].ToString();
            }


            // For 'p', the row comes from personel, which supplies fewer columns. boyunvan keeps
            // its default text, and the tax, e-mail, web and bilgi3 to bilgi5 fields stay empty.
            if (dtbl4.Rows[0]["yer"].ToString() == "p")
            {
                da5 = new SqlDataAdapter("select kodno,adi,adres,tel1,tel2,bilgi1,bilgi2 from personel where id=@id", baglanti2);
                da5.SelectCommand.Parameters.AddWithValue("@id", dtbl4.Rows[0]["yerid"].ToString());
                da5.Fill(dtbl5);

                perakendeSatisYeri = "p";

                yerkodno = dtbl5.Rows[0]["kodno"].ToString();
                boykapali = dtbl5.Rows[0]["adi"].ToString();
                adres = dtbl5.Rows[0]["adres"].ToString();
                tel1 = dtbl5.Rows[0]["tel1"].ToString();
                tel2 = dtbl5.Rows[0]["tel2"].ToString();
                bilgi1 = dtbl5.Rows[0]["bilgi1"].ToString();
                bilgi2 = dtbl5.Rows[0]["bilgi2"].ToString();
            }

            // For 'e', 'd' and 'i', no party table is read. yerkodno gets a localized type label
            // and the name comes from the record's own yeradi column.
            if (dtbl4.Rows[0]["yer"].ToString() == "e" || dtbl4.Rows[0]["yer"].ToString() == "d" || dtbl4.Rows[0]["yer"].ToString() == "i")
            {
                if (dtbl4.Rows[0]["yer"].ToString() == "e")
                    yerkodno = Zalsatia.dil.Get("Standart", "yerturu_gelir");

                if (dtbl4.Rows[0]["yer"].ToString() == "d")
                    yerkodno = Zalsatia.dil.Get("Standart", "yerturu_diger");

                if (dtbl4.Rows[0]["yer"].ToString() == "i")
                    yerkodno = Zalsatia.dil.Get("Standart", "yerturu_gider");

                boykapali = dtbl4.Rows[0]["yeradi"].ToString();
            }

            // This call runs before rendering. The fields islemptYaz, oncekiBakiye_altYaz,
            // sonBakiye_altYaz and bakiyept_altYaz, used by the currency and balance elements, are
            // not assigned anywhere in this method.
            bilgileriYukleYazMak(yazilacakid);

            // Elements are placed with RenderDirect at fixed coordinates rather than flowed, so
            // the document is allowed to be non-reflowable.
            C1PrintDocument c1 = new C1PrintDocument();
            c1.AllowNonReflowableDocs = true;

            c1.PageLayout.PageSettings.Width = new Unit(sayfagenislik, UnitTypeEnum.Mm);
            c1.PageLayout.PageSettings.Height = new Unit(sayfayukseklik, UnitTypeEnum.Mm);
            // Zero margins make element coordinates count from the paper edge; solgir and ustgir
            // supply the offset instead.
            c1.PageLayout.PageSettings.LeftMargin = new Unit(0, UnitTypeEnum.Mm);
            c1.PageLayout.PageSettings.RightMargin = new Unit(0, UnitTypeEnum.Mm);
            c1.PageLayout.PageSettings.TopMargin = new Unit(0, UnitTypeEnum.Mm);
            c1.PageLayout.PageSettings.BottomMargin = new Unit(0, UnitTypeEnum.Mm);



            // Orientation is set here before StartDoc and written again from yon after EndDoc.
            if (yon == "y")
                c1.PageLayout.PageSettings.Landscape = true;

            c1.StartDoc();

            string objeturu = "";
            int satir = 0;
            int kolon = 0;
            int gen = 0;
            int yuk = 0;
            int puntosu = 0;
            string hizalama = "";
            string kalin = "";
            int yazirenk = 0;
            int arkarenk = 0;
            string diger = "";
            string baslikturu = "";
            string deger = "";
            int bsatir = 0;
            int bkolon = 0;
            int bgen = 0;
            int byuk = 0;
            int bpuntosu = 0;
            string bhizalama = "";
            string bkalin = "";
            int byazirenk = 0;
            int barkarenk = 0;
            string bdiger = "";
            Unit konumx, konumy;

            // Each detail row holds one element as eleven slash-separated fields: type, row,
            // column, width, height, font size, alignment, bold flag, text colour, background
            // colour and one more string. A row with fewer fields makes the array index throw. For
            // example, "gen_tutar/40/100/..." places the text cevir_pixeltomm_do(100)+solgir mm
            // across and cevir_pixeltomm_do(40)+ustgir mm down.
            for (int i = 0; i < dtbl2.Rows.Count; i++)
            {
                string[] stringayir = dtbl2.Rows[i]["obje"].ToString().Split('/');
                objeturu = stringayir[0];
                satir = Convert.ToInt32(stringayir[1]);
                kolon = Convert.ToInt32(stringayir[2]);
                gen = Convert.ToInt32(stringayir[3]);
                yuk = Convert.ToInt32(stringayir[4]);
                puntosu = Convert.ToInt32(stringayir[5]);
                hizalama = stringayir[6];
                kalin = stringayir[7];
                yazirenk = Convert.ToInt32(stringayir[8]);
                arkarenk = Convert.ToInt32(stringayir[9]);
                diger = stringayir[10];

                RenderText rt = new RenderText();
                // Only the position gets the offsets; width and height are converted from pixels
                // without them.
                konumx = new Unit(Zalsatia.cevir_pixeltomm_do(kolon) + solgir, UnitTypeEnum.Mm);
                konumy = new Unit(Zalsatia.cevir_pixeltomm_do(satir) + ustgir, UnitTypeEnum.Mm);
                rt.Width = new Unit(Zalsatia.cevir_pixeltomm_do(gen), UnitTypeEnum.Mm);
                rt.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yuk), UnitTypeEnum.Mm);
                rt.Style.FontName = font;
                rt.Style.FontSize = puntosu;

                // An alignment letter other than l, c or r, or a bold flag other than k or n,
                // leaves the RenderText default in place.
                if (hizalama == "l")
                    rt.Style.TextAlignHorz = AlignHorzEnum.Left;

                if (hizalama == "c")
                    rt.Style.TextAlignHorz = AlignHorzEnum.Center;

                if (hizalama == "r")
                    rt.Style.TextAlignHorz = AlignHorzEnum.Right;

                if (kalin == "k")
                    rt.Style.FontBold = true;

                if (kalin == "n")
                    rt.Style.FontBold = false;

                // Color.FromArgb(int) treats the stored integer as packed ARGB, so the alpha byte
                // comes from the stored value as well.
                rt.Style.TextColor = Color.FromArgb(yazirenk);
                rt.Style.BackColor = Color.FromArgb(arkarenk);

                // The image is loaded from Zalsatia.antet_resim. Any failure while loading or
                // rendering it is swallowed, so the rest of the document renders without the
                // image.
                if (objeturu == "gen_antetr")
                {
                    RenderImage ri = new RenderImage();
                    try
                    {
                        ri = new RenderImage(Image.FromFile(Zalsatia.antet_resim));
                        ri.X = new Unit(Zalsatia.cevir_pixeltomm_do(kolon), UnitTypeEnum.Mm);
                        ri.Y = new Unit(Zalsatia.cevir_pixeltomm_do(satir), UnitTypeEnum.Mm);
                        ri.Width = new Unit(Zalsatia.cevir_pixeltomm_do(gen), UnitTypeEnum.Mm);
                        ri.Height = new Unit(Zalsatia.cevir_pixeltomm_do(yuk), UnitTypeEnum.Mm);
                        c1.RenderDirect(konumx, konumy, ri);
                    }
                    catch
                    {
                    }
                }

                // Each type string matches at most one of these assignments. An unknown type
                // leaves the text unset, but the styled box is still rendered.
                if (objeturu == "gen_antet1") rt.Text = Zalsatia.antet_satir1;
                if (objeturu == "gen_antet2") rt.Text = Zalsatia.antet_satir2;
                if (objeturu == "gen_antet3") rt.Text = Zalsatia.antet_satir3;
                if (objeturu == "gen_carikod") rt.Text = yerkodno;
                if (objeturu == "gen_cariadi") rt.Text = boykapali;
                if (objeturu == "gen_unvan") rt.Text = boyunvan;
                // The address element puts the street on one line, then the district and city
                // joined by " / " on the next.
                if (objeturu == "gen_faturaadres") rt.Text = adres + Environment.NewLine + ilceadi + " / " + iladi;
                if (objeturu == "gen_vd") rt.Text = vdadi;
                if (objeturu == "gen_vn") rt.Text = vno;
                if (objeturu == "gen_tel1") rt.Text = tel1;
                if (objeturu == "gen_tel2") rt.Text = tel2;
                if (objeturu == "gen_eposta") rt.Text = email;
                if (objeturu == "gen_web") rt.Text = web;
                if (objeturu == "gen_bilgi1") rt.Text = bilgi1;
                if (objeturu == "gen_bilgi2") rt.Text = bilgi2;
                if (objeturu == "gen_bilgi3") rt.Text = bilgi3;
                if (objeturu == "gen_bilgi4") rt.Text = bilgi4;
                if (objeturu == "gen_bilgi5") rt.Text = bilgi5;
                // These values are read from the form controls at click time: the same controls
                // the selected value handler enabled for this layout.
                if (objeturu == "gen_tarih") rt.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                if (objeturu == "gen_saat") rt.Text = textBoxm_saat.Text;
                if (objeturu == "gen_teslimeden") rt.Text = comboBoxm_teseden.Text;
                if (objeturu == "gen_teslimalan") rt.Text = comboBoxm_tesalan.Text;
                if (objeturu == "gen_aciklama1") rt.Text = comboBoxm_acik1.Text;
                if (objeturu == "gen_aciklama2") rt.Text = comboBoxm_acik2.Text;
                if (objeturu == "gen_aciklama3") rt.Text = comboBoxm_acik3.Text;
                if (objeturu == "gen_aciklama4") rt.Text = comboBoxm_acik4.Text;
                if (objeturu == "gen_aciklama5") rt.Text = comboBoxm_acik5.Text;
                if (objeturu == "gen_islem") rt.Text = islemadi;
                if (objeturu == "gen_yer") rt.Text = yeradi;
                // Formatting, conversion to words and currency symbols are delegated to Zalsatia
                // helpers. islemptYaz drives both the words and the symbol of the amount.
                if (objeturu == "gen_tutar") rt.Text = Zalsatia.paraformatliGosterim2(tutar);
                if (objeturu == "gen_ceksenetno") rt.Text = cekno;
                // An empty cs_tarih prints nothing. Otherwise the string is parsed back to a
                // DateTime and printed as a short date in the current culture.
                if (objeturu == "gen_ceksenetkestarih" && kesimtarih != "") rt.Text = Convert.ToDateTime(kesimtarih).ToShortDateString();
                if (objeturu == "gen_cekbanka") rt.Text = banka;
                if (objeturu == "gen_yazitutar") rt.Text = Zalsatia.yaziyaCevir(tutar, islemptYaz);
                if (objeturu == "gen_paraturu") rt.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);
                if (objeturu == "gen_oncekibakiye") rt.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                if (objeturu == "gen_sonbakiye") rt.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                if (objeturu == "gen_bakiyeparaturu") rt.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);

                // Image elements were rendered inside their own block, so their RenderText is not
                // drawn.
                if (objeturu != "gen_antetr")
                    c1.RenderDirect(konumx, konumy, rt);
            }

            // Fixed-caption rows keep their layout in baslik, in the same eleven-field format, and
            // their printed text in deger.
            for (int i = 0; i < dtbl3.Rows.Count; i++)
            {
                deger = dtbl3.Rows[i]["deger"].ToString();
                string[] stringayir = dtbl3.Rows[i]["baslik"].ToString().Split('/');
                baslikturu = stringayir[0];
                bsatir = Convert.ToInt32(stringayir[1]);
                bkolon = Convert.ToInt32(stringayir[2]);
                bgen = Convert.ToInt32(stringayir[3]);
                byuk = Convert.ToInt32(stringayir[4]);
                bpuntosu = Convert.ToInt32(stringayir[5]);
                bhizalama = stringayir[6];
                bkalin = stringayir[7];
                byazirenk = Convert.ToInt32(stringayir[8]);
                barkarenk = Convert.ToInt32(stringayir[9]);
                bdiger = stringayir[10];

                // Only types starting with "bas_gen" are drawn. Substring(0, 7) throws
                // ArgumentOutOfRangeException for a type shorter than seven characters.
                if (baslikturu.Substring(0, 7) == "bas_gen")
                {
                    RenderText rt = new RenderText();
                    konumx = new Unit(Zalsatia.cevir_pixeltomm_do(bkolon) + solgir, UnitTypeEnum.Mm);
                    konumy = new Unit(Zalsatia.cevir_pixeltomm_do(bsatir) + ustgir, UnitTypeEnum.Mm);
                    rt.Width = new Unit(Zalsatia.cevir_pixeltomm_do(bgen), UnitTypeEnum.Mm);
                    rt.Height = new Unit(Zalsatia.cevir_pixeltomm_do(byuk), UnitTypeEnum.Mm);
                    rt.Style.FontName = font;
                    rt.Style.FontSize = bpuntosu;

                    if (bhizalama == "l")
                        rt.Style.TextAlignHorz = AlignHorzEnum.Left;

                    if (bhizalama == "c")
                        rt.Style.TextAlignHorz = AlignHorzEnum.Center;

                    if (bhizalama == "r")
                        rt.Style.TextAlignHorz = AlignHorzEnum.Right;

                    if (bkalin == "k")
                        rt.Style.FontBold = true;

                    if (bkalin == "n")
                        rt.Style.FontBold = false;

                    rt.Style.TextColor = Color.FromArgb(byazirenk);
                    rt.Style.BackColor = Color.FromArgb(barkarenk);
                    rt.Text = deger;

                    c1.RenderDirect(konumx, konumy, rt);
                }
            }

            // EndDoc completes the document, and orientation is then rewritten from yon.
            c1.EndDoc();

            if (yon == "y")
                c1.PageLayout.PageSettings.Landscape = true;
            else
                c1.PageLayout.PageSettings.Landscape = false;

            // Assigning the finished document to the preview control is what displays it.
            c1PrintPreviewControl1.Document = c1;

            dtbl.Dispose();
            dtbl2.Dispose();
            dtbl3.Dispose();
            dtbl4.Dispose();
            dtbl5.Dispose();
            da.Dispose();
            da2.Dispose();
            da3.Dispose();
            da4.Dispose();
            da5.Dispose();
            baglanti.Close();
            baglanti2.Close();

            // The saved texts are taken from the same controls whose values were just printed.
            Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text, comboBoxm_tesalan.Text, comboBoxm_acik1.Text, comboBoxm_acik2.Text, comboBoxm_acik3.Text, comboBoxm_acik4.Text, comboBoxm_acik5.Text);

            groupBoxm_yazdir.Visible = false;
            groupBox_priview.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns from the print panel to the list. A guncelle_ field that differs from its
        /// Guncelle counterpart triggers sorguhar; the fields are then copied so the next exit
        /// compares against the current values.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            bool sorgugonder = false;

            if (guncelle_kasa_tanim != Guncelle.kasa_tanim)
            {
                // sorguyap is false while the account combo is refilled and its previous text
                // restored. If the restored text no longer equals the previous one, a re-query is
                // forced.
                string ilk = comboBoxfhar_hesap.Text;

                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kasa");
                comboBoxfhar_hesap.Text = ilk;
                sorguyap = true;

                if (comboBoxfhar_hesap.Text != ilk) {
                    sorgugonder = true;
                }

                // guncelle_kasa_tanim is copied at once, whereas the other five are copied only
                // when a query runs. Any difference among those five forces that query.
                guncelle_kasa_tanim = Guncelle.kasa_tanim;
            }

            if (guncelle_cari != Guncelle.cari)
            {
                sorgugonder = true;
            }

            if (guncelle_kasa != Guncelle.kasa)
            {
                sorgugonder = true;
            }

            if (guncelle_banka != Guncelle.banka)
            {
                sorgugonder = true;
            }

            if (guncelle_kkarti != Guncelle.kkarti)
            {
                sorgugonder = true;
            }

            if (guncelle_personel != Guncelle.personel)
            {
                sorgugonder = true;
            }

            if (sorgugonder)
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

        private void button_secyazdir_Click(object sender, EventArgs e)
        {
            // Opens the print panel for the grid's current row. The row's id becomes yazilacakid,
            // which buttonm_yazdir_Click reads, and the row's tarih fills the date picker.
            yazdirmenu = 2;
            Cursor.Current = Cursors.WaitCursor;

            yazilacakid = Convert.ToInt32(c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);

            // Every pair starts disabled here as well, so no pair stays enabled from an earlier
            // layout before one is chosen.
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

            dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"]);
            // "HH:mm" gives 24-hour time; for example, 2:05 pm becomes 14:05.
            textBoxm_saat.Text = DateTime.Now.ToString("HH:mm");

            Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);

            // Each description combo gets its entries from the aciklama table, filtered by its own
            // tur code.
            Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
            Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
            Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");

            MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtbl = new DataTable();
            // The record's aciklama prefills comboBoxm_acik1. Rows[0] assumes that the grid's id
            // still exists in hareket.
            SqlDataAdapter da = new SqlDataAdapter("select aciklama from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(dtbl);

            comboBoxm_acik1.Text = dtbl.Rows[0]["aciklama"].ToString();

            dtbl.Dispose();
            da.Dispose();
            baglanti.Close();

            groupBoxhars1.Visible = false;
            groupBoxm_yazdir.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            // All seven hover handlers pass the hovered grid, cast from sender, to the same
            // helper.
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void c1FlexGridhars1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void c1FlexGridps1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster(((C1FlexGrid)sender));
        }

        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs sorgu only when Ayar.ara_yontem is "e"; with any other setting this key
            // does nothing here.
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))) sorgu();
        }
    }
}
