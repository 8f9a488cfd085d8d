/*
 * Builds a printable layout for one movement record on this form and wires keyboard and hover
 * shortcuts. Choosing a print template in comboBoxm_yazdir_ayar enables only the optional inputs
 * that template uses. The print button then reads the template from tt_base0.mdf and the movement
 * and its customer from the company database. It draws each template element at an absolute
 * position into a C1PrintDocument, which is shown in c1PrintPreviewControl1. Template element rows
 * all use one slash-separated format of eleven fields; the remaining handlers route Enter keys to
 * navigation or search methods and show grid row counts on hover.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Xml.Serialization;
using System.Threading;
using System.Drawing.Imaging;
using System.Xml.Linq;
using System.Net.Http;
using Microsoft.CSharp;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Web;

using Newtonsoft.Json;
using System.Net.Http.Formatting;
using System.Runtime.Serialization.Json;

using XtremeSuiteControls;
using C1.Win.C1FlexGrid;
using AxBARCODEWIZLib;


namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Enter and similar keys in these inputs are handed to Zalsatia.sonrakiKontrolKeyDown,
        /// which receives the form, so the print inputs share one navigation handler.
        /// </summary>
        private void comboBoxm_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// The date, time, handover and note inputs below use the same delegation, so Enter moves
        /// through the whole print panel the same way regardless of which input has focus.
        /// </summary>
        private void dateTimePickerm_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxm_saat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_teseden_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_tesalan_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_acik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_acik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_acik3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_acik4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxm_acik5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Recomputes which optional print inputs are usable each time a different template is
        /// chosen, so stale enabled inputs from the previous template never remain.
        /// </summary>
        private void comboBoxm_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Everything starts disabled; the loop below re-enables only the label and input pairs
            // whose element name appears in the chosen template.
            labelm_tarih.Enabled = labelm_saat.Enabled = labelm_teseden.Enabled = labelm_tesalan.Enabled = labelm_acik1.Enabled = labelm_acik2.Enabled = labelm_acik3.Enabled = labelm_acik4.Enabled = labelm_acik5.Enabled = false;
            dateTimePickerm_tarih.Enabled = textBoxm_saat.Enabled = comboBoxm_teseden.Enabled = comboBoxm_tesalan.Enabled = comboBoxm_acik1.Enabled = comboBoxm_acik2.Enabled = comboBoxm_acik3.Enabled = comboBoxm_acik4.Enabled = comboBoxm_acik5.Enabled = false;

            // Templates are stored in tt_base0.mdf under the data folder next to the executable,
            // attached to the LocalDB instance named by Zalsatia.instanceName.
            System.Data.SqlClient.SqlConnection L_VTcon = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            L_VTcon.Open();

            System.Data.DataTable L_dt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter dAdapter;

            System.Data.DataTable L_dt23 = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter dAdapter23;

            // Only templates of type 'm' are considered, matched by the exact text in the combo
            // box; the lookup expects at least one matching row, because Rows[0] is read
            // unconditionally below.
            dAdapter = new System.Data.SqlClient.SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", L_VTcon);
            dAdapter.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            dAdapter.Fill(L_dt);

            // The detail rows of the first matching template list its elements, one encoded string
            // per row in the obje column.
            dAdapter23 = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", L_VTcon);
            dAdapter23.SelectCommand.Parameters.AddWithValue("@anaid", L_dt.Rows[0]["id"]);
            dAdapter23.Fill(L_dt23);
            for (int i = 0; i < L_dt23.Rows.Count; i++)
            {
                // Only the first slash-separated field, the element name, matters here. For
                // example, a template with rows starting "gen_tarih/..." and "gen_aciklama2/..."
                // leaves just the date picker and the second note box enabled.
                string[] L_ss = L_dt23.Rows[i]["obje"].ToString().Split('/'); string _ptUrunAdi = L_ss[0];
                if (_ptUrunAdi == "gen_tarih")
                {
                    labelm_tarih.Enabled = true; dateTimePickerm_tarih.Enabled = true;
                }
                if (_ptUrunAdi == "gen_saat")
                {
                    labelm_saat.Enabled = true; textBoxm_saat.Enabled = true;
                }
                if (_ptUrunAdi == "gen_teslimeden")
                {
                    labelm_teseden.Enabled = true; comboBoxm_teseden.Enabled = true;
                }
                if (_ptUrunAdi == "gen_teslimalan")
                {
                    labelm_tesalan.Enabled = true; comboBoxm_tesalan.Enabled = true;
                }

                if (_ptUrunAdi == "gen_aciklama1")
                {
                    labelm_acik1.Enabled = true; comboBoxm_acik1.Enabled = true;
                }
                if (_ptUrunAdi == "gen_aciklama2")
                {
                    labelm_acik2.Enabled = true; comboBoxm_acik2.Enabled = true;
                }
                if (_ptUrunAdi == "gen_aciklama3")
                {
                    labelm_acik3.Enabled = true; comboBoxm_acik3.Enabled = true;
                }
                if (_ptUrunAdi == "gen_aciklama4")
                {
                    labelm_acik4.Enabled = true; comboBoxm_acik4.Enabled = true;
                }
                if (_ptUrunAdi == "gen_aciklama5")
                {
                    labelm_acik5.Enabled = true; comboBoxm_acik5.Enabled = true;
                }
            }
            // The wait cursor is reset only here, after all rows have been read.
            L_dt.Dispose(); L_dt23.Dispose();
            dAdapter.Dispose(); dAdapter23.Dispose(); L_VTcon.Close(); System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Validates that a template is chosen, gathers template, movement and customer data,
        /// renders the document and switches from the print panel to the preview panel.
        /// </summary>
        private void buttonm_yazdir_Click(object sender, EventArgs e) //buton
        {
            // An empty template name shows the localized warning and returns focus to the combo
            // box; nothing is queried or rendered in that case.
            if (comboBoxm_yazdir_ayar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj33"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBoxm_yazdir_ayar.Focus();
            }
            else
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                System.Data.SqlClient.SqlConnection L_VTcon0 = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                L_VTcon0.Open();

                System.Data.DataTable L_dt0 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dAdapter0;

                System.Data.DataTable L_dt1 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dAdapter1;

                System.Data.DataTable L_dt2 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dAdapter2;

                // Reads the template header; only size, margins, font, orientation and id are used
                // in this method.
                dAdapter0 = new System.Data.SqlClient.SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,satirara,satiraltara,nyekun,nyekuntoplam,altardisik,id from yazdirayar2 where tur='m' and adi=@adi", L_VTcon0);
                dAdapter0.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
                dAdapter0.Fill(L_dt0);

                dAdapter1 = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", L_VTcon0);
                dAdapter1.SelectCommand.Parameters.AddWithValue("@anaid", L_dt0.Rows[0]["id"]);
                dAdapter1.Fill(L_dt1);

                // Header rows in yazdirayar2det2 pair an encoded layout string (baslik) with fixed
                // text to print (deger).
                dAdapter2 = new System.Data.SqlClient.SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid=@anaid", L_VTcon0);
                dAdapter2.SelectCommand.Parameters.AddWithValue("@anaid", L_dt0.Rows[0]["id"]);
                dAdapter2.Fill(L_dt2);

                // Page width and height are taken as millimetres when the page is set up below,
                // and solgir and ustgir are millimetre offsets added to every element's position.
                int _sgen = Convert.ToInt32(L_dt0.Rows[0]["sayfagen"]);
                int _sboy = Convert.ToInt32(L_dt0.Rows[0]["sayfaboy"]);
                int _sgir = Convert.ToInt32(L_dt0.Rows[0]["solgir"]);
                int _usgir = Convert.ToInt32(L_dt0.Rows[0]["ustgir"]);
                string _fontadi = L_dt0.Rows[0]["fontadi"].ToString();
                // Only the value "y" switches the page to landscape; any other value keeps
                // portrait.
                string _yon = L_dt0.Rows[0]["yon"].ToString();

                // The template tables live in tt_base0.mdf. Movements and customers live in the
                // company database named by Zalsatia.sirketdosyaadi, so two connections stay open
                // at once.
                System.Data.SqlClient.SqlConnection L_VTcon = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                L_VTcon.Open();

                System.Data.DataTable L_dt5 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dAdapter5;
                // Loads the single movement to print, selected by the form's yazilacakid; fields
                // below are read from its first row, so the id must exist.
                dAdapter5 = new System.Data.SqlClient.SqlDataAdapter("select yer,yerid,islem,yer2,tutar,cs_no,cs_tarih,cs_banka from hareket where id=@id", L_VTcon);
                dAdapter5.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                dAdapter5.Fill(L_dt5);

                System.Data.DataTable L_dt6 = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dAdapter6;

                string _carikodu = ""; string _adi = ""; string _unvan = ""; string _faturaAdres = ""; string _faturaIlce = ""; string _faturaSehir = ""; string _vd = ""; string _vn = ""; string _tel1 = ""; string _tel2 = ""; string _ePosta = ""; string _web = "";
                string _bilgi1 = ""; string _bilgi2 = ""; string _bilgi3 = ""; string _bilgi4 = ""; string _bilgi5 = "";
                string _pt = ""; string _yer = ""; decimal _tutar = 0; string _cekSenetNo = "", _cekSenetTarih = "", _cekBanka = "";
                // islem codes "4" and "5" pick localized texts; any other code leaves _pt empty,
                // so a gen_islem element prints blank.
                if (L_dt5.Rows[0]["islem"].ToString() == "4") _pt = Zalsatia.dil.Get("Standart", "ödemeyapıldı");
                if (L_dt5.Rows[0]["islem"].ToString() == "5") _pt = Zalsatia.dil.Get("Standart", "ödemealındı");
                // yer2 is a one-letter place type (k, b, r, c, s) mapped to a localized name; an
                // unknown letter leaves _yer empty.
                if (L_dt5.Rows[0]["yer2"].ToString() == "k") _yer = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                if (L_dt5.Rows[0]["yer2"].ToString() == "b") _yer = Zalsatia.dil.Get("Standart", "yerturu_banka");
                if (L_dt5.Rows[0]["yer2"].ToString() == "r") _yer = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
                if (L_dt5.Rows[0]["yer2"].ToString() == "c") _yer = Zalsatia.dil.Get("Standart", "yerturu_cek");
                if (L_dt5.Rows[0]["yer2"].ToString() == "s") _yer = Zalsatia.dil.Get("Standart", "yerturu_senet");
                // The amount is kept as decimal so it can be passed to both the numeric formatter
                // and the spelled-out amount converter below.
                _tutar = Convert.ToDecimal(L_dt5.Rows[0]["tutar"]);
                _cekSenetNo = L_dt5.Rows[0]["cs_no"].ToString();
                _cekSenetTarih = L_dt5.Rows[0]["cs_tarih"].ToString();
                _cekBanka = L_dt5.Rows[0]["cs_banka"].ToString();


                // The customer row is found through the movement's yerid, which is passed as a
                // string parameter.
                dAdapter6 = new System.Data.SqlClient.SqlDataAdapter("select kodno,adi,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,tel1,tel2,mail,web,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5 from cariler where id=@id", L_VTcon);
                dAdapter6.SelectCommand.Parameters.AddWithValue("@id", L_dt5.Rows[0]["yerid"].ToString());
                dAdapter6.Fill(L_dt6);
                _carikodu = L_dt6.Rows[0]["kodno"].ToString();
                _adi = L_dt6.Rows[0]["adi"].ToString();
                _unvan = L_dt6.Rows[0]["fatunvan"].ToString();
                _faturaAdres = L_dt6.Rows[0]["fatadres"].ToString();
                _faturaIlce = L_dt6.Rows[0]["fatilce"].ToString();
                _faturaSehir = L_dt6.Rows[0]["fatsehir"].ToString();
                _vd = L_dt6.Rows[0]["fatvd"].ToString();
                _vn = L_dt6.Rows[0]["fatvn"].ToString();
                _tel1 = L_dt6.Rows[0]["tel1"].ToString();
                _tel2 = L_dt6.Rows[0]["tel2"].ToString();
                _ePosta = L_dt6.Rows[0]["mail"].ToString();
                _web = L_dt6.Rows[0]["web"].ToString();

                _bilgi1 = L_dt6.Rows[0]["bilgi1"].ToString();
                _bilgi2 = L_dt6.Rows[0]["bilgi2"].ToString();
                _bilgi3 = L_dt6.Rows[0]["bilgi3"].ToString();
                _bilgi4 = L_dt6.Rows[0]["bilgi4"].ToString();
                _bilgi5 = L_dt6.Rows[0]["bilgi5"].ToString();

                // Runs with the same movement id after the movement and customer are read and
                // before the document is built.
                bilgileriYukleYazMak(yazilacakid);

                // Reflowable layout is not used: every element is placed with RenderDirect at an
                // absolute position.
                C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();
                doc.AllowNonReflowableDocs = true;
                doc.PageLayout.PageSettings.Width = new C1.C1Preview.Unit(_sgen, C1.C1Preview.UnitTypeEnum.Mm);
                doc.PageLayout.PageSettings.Height = new C1.C1Preview.Unit(_sboy, C1.C1Preview.UnitTypeEnum.Mm);
                // All page margins are zero because template offsets solgir and ustgir are added
                // to each element's position instead.
                doc.PageLayout.PageSettings.LeftMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                doc.PageLayout.PageSettings.RightMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                doc.PageLayout.PageSettings.TopMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                doc.PageLayout.PageSettings.BottomMargin = new C1.C1Preview.Unit(0, C1.C1Preview.UnitTypeEnum.Mm);
                if (_yon == "y") doc.PageLayout.PageSettings.Landscape = true;
                // StartDoc must precede the RenderDirect calls and EndDoc must follow them, or the
                // elements are not part of the generated pages.
                doc.StartDoc();

                string _nesne = "";
                int _y = 0, _x = 0, _gen = 0, _boy = 0, _fontboyut = 0;
                string _hiza = "", _kalinlik = "", _aciklama = "";
                int _renk = 0, _zemin = 0;

                string _yazilacakbilgiler = "";

                C1.C1Preview.Unit _x_rra, _y_rra;
                for (int i = 0; i < L_dt1.Rows.Count; i++)
                {
                    // The eleven slash-separated fields are name, y, x, width, height, font size,
                    // alignment, bold flag, text colour, background colour and description. For
                    // example "gen_tutar/40/120/200/25/10/r/k/..." places the amount at pixel
                    // x=120, y=40 in a 200x25 box, size 10, right-aligned and bold; numeric fields
                    // that do not parse make Convert.ToInt32 throw.
                    string[] L_dizi = L_dt1.Rows[i]["obje"].ToString().Split('/'); _nesne = L_dizi[0]; _y = Convert.ToInt32(L_dizi[1]); _x = Convert.ToInt32(L_dizi[2]); _gen = Convert.ToInt32(L_dizi[3]); _boy = Convert.ToInt32(L_dizi[4]); _fontboyut = Convert.ToInt32(L_dizi[5]); _hiza = L_dizi[6]; _kalinlik = L_dizi[7]; _renk = Convert.ToInt32(L_dizi[8]); _zemin = Convert.ToInt32(L_dizi[9]); _aciklama = L_dizi[10];

                    // Template coordinates are in pixels: Zalsatia.cevir_pixeltomm_do converts
                    // them to millimetres, and the left and top offsets are added to position
                    // only, not to width or height.
                    C1.C1Preview.RenderText _yetersiz = new C1.C1Preview.RenderText(); _x_rra = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_x) + _sgir, C1.C1Preview.UnitTypeEnum.Mm); _y_rra = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_y) + _usgir, C1.C1Preview.UnitTypeEnum.Mm); _yetersiz.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_gen), C1.C1Preview.UnitTypeEnum.Mm); _yetersiz.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_boy), C1.C1Preview.UnitTypeEnum.Mm);
                    _yetersiz.Style.FontName = _fontadi; _yetersiz.Style.FontSize = _fontboyut;
                    // Alignment letters other than l, c or r leave the default alignment; bold
                    // letters other than k or n leave the default weight.
                    if (_hiza == "l") _yetersiz.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    if (_hiza == "c") _yetersiz.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                    if (_hiza == "r") _yetersiz.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    if (_kalinlik == "k") _yetersiz.Style.FontBold = true;
                    if (_kalinlik == "n") _yetersiz.Style.FontBold = false;
                    // Colours are stored as packed ARGB integers and decoded with Color.FromArgb,
                    // including alpha.
                    _yetersiz.Style.TextColor = Color.FromArgb(_renk);
                    _yetersiz.Style.BackColor = Color.FromArgb(_zemin);

                    // The letterhead image is drawn directly and skips the text path; the text box
                    // built above for this row is never rendered.
                    if (_nesne == "gen_antetr")
                    {
                        C1.C1Preview.RenderImage image = new C1.C1Preview.RenderImage();
                        try
                        {
                            // The image object's own X and Y omit the template offsets, while the
                            // position given to RenderDirect includes them.
                            image = new C1.C1Preview.RenderImage(System.Drawing.Image.FromFile(Zalsatia.antet_resim)); image.X = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_x), C1.C1Preview.UnitTypeEnum.Mm); image.Y = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_y), C1.C1Preview.UnitTypeEnum.Mm); image.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_gen), C1.C1Preview.UnitTypeEnum.Mm); image.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_boy), C1.C1Preview.UnitTypeEnum.Mm);
                            doc.RenderDirect(_x_rra, _y_rra, image);
                        }
                        catch { }
                    }
                    // Exactly one of these checks can match a row's name; a name that matches none
                    // still renders its styled box, just with no text.
                    if (_nesne == "gen_antet1") _yetersiz.Text = Zalsatia.antet_satir1;
                    if (_nesne == "gen_antet2") _yetersiz.Text = Zalsatia.antet_satir2;
                    if (_nesne == "gen_antet3") _yetersiz.Text = Zalsatia.antet_satir3;
                    if (_nesne == "gen_carikod") _yetersiz.Text = _carikodu;
                    if (_nesne == "gen_cariadi") _yetersiz.Text = _adi;
                    if (_nesne == "gen_unvan") _yetersiz.Text = _unvan;
                    if (_nesne == "gen_faturaadres") _yetersiz.Text = _faturaAdres + Environment.NewLine + _faturaIlce + " / " + _faturaSehir;
                    if (_nesne == "gen_vd") _yetersiz.Text = _vd;
                    if (_nesne == "gen_vn") _yetersiz.Text = _vn;
                    if (_nesne == "gen_tel1") _yetersiz.Text = _tel1;
                    if (_nesne == "gen_tel2") _yetersiz.Text = _tel2;
                    if (_nesne == "gen_eposta") _yetersiz.Text = _ePosta;
                    if (_nesne == "gen_web") _yetersiz.Text = _web;

                    if (_nesne == "gen_bilgi1") _yetersiz.Text = _bilgi1;
                    if (_nesne == "gen_bilgi2") _yetersiz.Text = _bilgi2;
                    if (_nesne == "gen_bilgi3") _yetersiz.Text = _bilgi3;
                    if (_nesne == "gen_bilgi4") _yetersiz.Text = _bilgi4;
                    if (_nesne == "gen_bilgi5") _yetersiz.Text = _bilgi5;

                    // These values come from the print panel inputs at the moment of printing, so
                    // they reflect what the user typed, not stored data.
                    if (_nesne == "gen_tarih") _yetersiz.Text = dateTimePickerm_tarih.Value.ToShortDateString();
                    if (_nesne == "gen_saat") _yetersiz.Text = textBoxm_saat.Text;
                    if (_nesne == "gen_teslimeden") _yetersiz.Text = comboBoxm_teseden.Text;
                    if (_nesne == "gen_teslimalan") _yetersiz.Text = comboBoxm_tesalan.Text;
                    if (_nesne == "gen_aciklama1") _yetersiz.Text = comboBoxm_acik1.Text;
                    if (_nesne == "gen_aciklama2") _yetersiz.Text = comboBoxm_acik2.Text;
                    if (_nesne == "gen_aciklama3") _yetersiz.Text = comboBoxm_acik3.Text;
                    if (_nesne == "gen_aciklama4") _yetersiz.Text = comboBoxm_acik4.Text;
                    if (_nesne == "gen_aciklama5") _yetersiz.Text = comboBoxm_acik5.Text;

                    if (_nesne == "gen_islem") _yetersiz.Text = _pt;
                    if (_nesne == "gen_yer") _yetersiz.Text = _yer;
                    // The amount is printed both as formatted digits and, for gen_yazitutar, as
                    // words through Zalsatia.yaziyaCevir with the currency code islemptYaz.
                    if (_nesne == "gen_tutar") _yetersiz.Text = Zalsatia.paraformatliGosterim2(_tutar);
                    if (_nesne == "gen_ceksenetno") _yetersiz.Text = _cekSenetNo;
                    // The cheque or bond date is converted only when non-empty, so movements
                    // without one print a blank field; parsing uses the current culture.
                    if (_nesne == "gen_ceksenetkestarih" && _cekSenetTarih != "") _yetersiz.Text = Convert.ToDateTime(_cekSenetTarih).ToShortDateString();
                    if (_nesne == "gen_cekbanka") _yetersiz.Text = _cekBanka;
                    if (_nesne == "gen_yazitutar") _yetersiz.Text = Zalsatia.yaziyaCevir(_tutar, islemptYaz);
                    if (_nesne == "gen_paraturu") _yetersiz.Text = Zalsatia.paraBirimiSimgesi(islemptYaz);

                    // Balance values and their currency come from form fields, not from the rows
                    // loaded in this method.
                    if (_nesne == "gen_oncekibakiye") _yetersiz.Text = Zalsatia.paraformatliGosterim2(oncekiBakiye_altYaz);
                    if (_nesne == "gen_sonbakiye") _yetersiz.Text = Zalsatia.paraformatliGosterim2(sonBakiye_altYaz);
                    if (_nesne == "gen_bakiyeparaturu") _yetersiz.Text = Zalsatia.paraBirimiSimgesi(bakiyept_altYaz);

                    // Every row except the letterhead image is drawn as text, including rows with
                    // unrecognised names.
                    if (_nesne != "gen_antetr") doc.RenderDirect(_x_rra, _y_rra, _yetersiz);
                }

                // Header rows reuse the same eleven-field layout format, but their text is the
                // fixed deger value rather than looked-up data.
                for (int i = 0; i < L_dt2.Rows.Count; i++)
                {
                    _yazilacakbilgiler = L_dt2.Rows[i]["deger"].ToString();
                    string[] L_dizi1 = L_dt2.Rows[i]["baslik"].ToString().Split('/'); _nesne = L_dizi1[0]; _y = Convert.ToInt32(L_dizi1[1]); _x = Convert.ToInt32(L_dizi1[2]); _gen = Convert.ToInt32(L_dizi1[3]); _boy = Convert.ToInt32(L_dizi1[4]); _fontboyut = Convert.ToInt32(L_dizi1[5]); _hiza = L_dizi1[6]; _kalinlik = L_dizi1[7]; _renk = Convert.ToInt32(L_dizi1[8]); _zemin = Convert.ToInt32(L_dizi1[9]); _aciklama = L_dizi1[10];

                    // Only names beginning with "bas_gen" are drawn; other names are ignored.
                    // Every baslik name must be at least seven characters, since Substring(0, 7)
                    // throws on anything shorter.
                    if (_nesne.Substring(0, 7) == "bas_gen")
                    {
                        // Positioning and styling follow the same rules as the element loop above,
                        // including the pixel-to-millimetre conversion and margin offsets.
                        C1.C1Preview.RenderText _yetersiz = new C1.C1Preview.RenderText(); _x_rra = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_x) + _sgir, C1.C1Preview.UnitTypeEnum.Mm); _y_rra = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_y) + _usgir, C1.C1Preview.UnitTypeEnum.Mm); _yetersiz.Width = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_gen), C1.C1Preview.UnitTypeEnum.Mm); _yetersiz.Height = new C1.C1Preview.Unit(Zalsatia.cevir_pixeltomm_do(_boy), C1.C1Preview.UnitTypeEnum.Mm);
                        _yetersiz.Style.FontName = _fontadi; _yetersiz.Style.FontSize = _fontboyut;
                        if (_hiza == "l") _yetersiz.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                        if (_hiza == "c") _yetersiz.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        if (_hiza == "r") _yetersiz.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                        if (_kalinlik == "k") _yetersiz.Style.FontBold = true;
                        if (_kalinlik == "n") _yetersiz.Style.FontBold = false;
                        _yetersiz.Style.TextColor = Color.FromArgb(_renk);
                        _yetersiz.Style.BackColor = Color.FromArgb(_zemin);

                        _yetersiz.Text = _yazilacakbilgiler;
                        doc.RenderDirect(_x_rra, _y_rra, _yetersiz);
                    }
                }
                // Orientation is set again after EndDoc to match the template before the finished
                // document is handed to the preview control.
                doc.EndDoc(); if (_yon == "y") doc.PageLayout.PageSettings.Landscape = true; else doc.PageLayout.PageSettings.Landscape = false; c1PrintPreviewControl1.Document = doc;

                // Both connections stay open until every table has been filled and the document is
                // complete.
                L_dt0.Dispose(); L_dt1.Dispose(); L_dt2.Dispose();
                L_dt5.Dispose(); L_dt6.Dispose();
                dAdapter0.Dispose(); dAdapter1.Dispose(); dAdapter2.Dispose();
                dAdapter5.Dispose(); dAdapter6.Dispose();
                L_VTcon0.Close(); L_VTcon.Close();


                // The handover and note texts are saved after rendering, so the values just
                // printed can be offered again next time.
                Zalsatia.aciklamalariKaydet_m(comboBoxm_teseden.Text, comboBoxm_tesalan.Text, comboBoxm_acik1.Text, comboBoxm_acik2.Text, comboBoxm_acik3.Text, comboBoxm_acik4.Text, comboBoxm_acik5.Text);

                // The print settings panel is hidden and the preview panel shown; the wait cursor
                // is reset last.
                groupBoxm_yazdir.Visible = false; groupBox_priview.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Leaves the print panel and shows groupBox1 again without printing or saving anything.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxm_yazdir.Visible = false; groupBox1.Visible = true;
        }

        /// <summary>
        /// Each hover handler casts the sender to C1FlexGrid, so it must be attached only to grids
        /// of that type.
        /// </summary>
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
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

        /// <summary>
        /// Searching on Enter runs only when Ayar.ara_yontem is "e"; with any other setting these
        /// key handlers do nothing.
        /// </summary>
        private void textBox_irsno_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }
        private void textBox_fatno_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }
        private void textBox_aciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }
        private void textBox_kullanici_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgu();
        }

        /// <summary>
        /// The six kks filter boxes all run the same search, sorgukks1, so any of them triggers a
        /// full refresh with all current filters.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }
        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgukks1();
        }

        /// <summary>
        /// The six bs filter boxes share sorgubs1 in the same way.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }
        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorgubs1();
        }

        /// <summary>
        /// The four ks filter boxes share sorguks1, with the same Enter and search-mode condition.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)) sorguks1();
        }
    }
}
