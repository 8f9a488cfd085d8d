/*
 * Prepares the Excel import form: it fills the product (comboBoxu_) and account (comboBoxc_)
 * column-mapping combo boxes and checks imported cell values. ComboboxSutunYukle gives each box a
 * localized "yok" entry and any fixed choices. It then passes every box to
 * Zalsatia.excelSutunYukle while a progress panel counts the steps. urunComboboxYokEsitle and
 * cariComboboxYokEsitle put every box back to the "yok" text. excelSutunIndex turns a column
 * letter into a zero-based index, and the report helpers store and look up (index, value) pairs.
 * The Dogrumu methods accept a value only if it matches an allowed set, and depoDogrumu reads
 * active warehouse names from the company database.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Security.Cryptography;

using System.Threading;
using C1.Win.C1FlexGrid;

using System.Data.SqlClient;
using C1.C1Excel;
using System.Linq;

namespace WeldaFen
{
	public partial class FormExcelVeriAl : Form
	{
		/// <summary>
		/// Must run before the user maps columns, because it adds the entries the boxes show. Each
		/// box receives its entries in a fixed order: "yok", then the fixed choices, then whatever
		/// Zalsatia.excelSutunYukle adds. Calling it twice would add every entry again.
		/// </summary>
		private void ComboboxSutunYukle()
		{
			// "yok" is added first to every box, so it is item 0. It is the same localized text
			// that the YokEsitle methods later write into Text to clear a mapping.
			comboBoxu_kodnum.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_uruadi.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_olcbir.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_kdvora.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_barnum.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_grubu.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_erkuymik.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_alifiy.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_alifiy_pt.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_alifiy_kdv.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi1.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi1_pt.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi1_kdv.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi2.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi2_pt.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi2_kdv.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi3.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi3_pt.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_satfi3_kdv.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_mevcutmiktar.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_biralfiyat.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_biralfiyat_pt.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_biralfiyat_kdv.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_depo.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_ozel1.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_ozel2.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_ozel3.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_ozel4.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxu_ozel5.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			// Only the two code boxes (comboBoxu_kodnum here and comboBoxc_kodnum below) get the
			// extra "otomatik" choice, placed directly after "yok".
			comboBoxu_kodnum.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "otomatik"));

			// Unit choices are localized strings, so the text stored for a unit depends on the
			// active language.
			comboBoxu_olcbir.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet"));
			comboBoxu_olcbir.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "olcu_metre"));
			comboBoxu_olcbir.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "olcu_litre"));
			comboBoxu_olcbir.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "olcu_kg"));

			// VAT rates are offered as the literal strings "0", "1", "10" and "20", not as
			// localized text.
			comboBoxu_kdvora.Items.Add("0");
			comboBoxu_kdvora.Items.Add("1");
			comboBoxu_kdvora.Items.Add("10");
			comboBoxu_kdvora.Items.Add("20");

			// Currency choices are fixed codes here. paraBirimiDogrumu, however, checks values
			// against Zalsatia.paraBirimleriList, not against this list.
			comboBoxu_alifiy_pt.Items.Add("TRY");
			comboBoxu_alifiy_pt.Items.Add("USD");
			comboBoxu_alifiy_pt.Items.Add("EUR");
			comboBoxu_alifiy_pt.Items.Add("GBP");

			comboBoxu_satfi1_pt.Items.Add("TRY");
			comboBoxu_satfi1_pt.Items.Add("USD");
			comboBoxu_satfi1_pt.Items.Add("EUR");
			comboBoxu_satfi1_pt.Items.Add("GBP");

			comboBoxu_satfi2_pt.Items.Add("TRY");
			comboBoxu_satfi2_pt.Items.Add("USD");
			comboBoxu_satfi2_pt.Items.Add("EUR");
			comboBoxu_satfi2_pt.Items.Add("GBP");

			comboBoxu_satfi3_pt.Items.Add("TRY");
			comboBoxu_satfi3_pt.Items.Add("USD");
			comboBoxu_satfi3_pt.Items.Add("EUR");
			comboBoxu_satfi3_pt.Items.Add("GBP");

			comboBoxu_biralfiyat_pt.Items.Add("TRY");
			comboBoxu_biralfiyat_pt.Items.Add("USD");
			comboBoxu_biralfiyat_pt.Items.Add("EUR");
			comboBoxu_biralfiyat_pt.Items.Add("GBP");

			// These are the same two localized keys kdvTuruDogrumu compares against, so a choice
			// from these lists always passes that check.
			comboBoxu_alifiy_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
			comboBoxu_alifiy_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));
			
			comboBoxu_satfi1_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
			comboBoxu_satfi1_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));

			comboBoxu_satfi2_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
			comboBoxu_satfi2_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));
			
			comboBoxu_satfi3_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
			comboBoxu_satfi3_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));
			
			comboBoxu_biralfiyat_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvharic"));
			comboBoxu_biralfiyat_kdv.Items.Add(Zalsatia.dil.Get("Standart", "kdvdahil"));

			// The main warehouse is the only fixed warehouse choice, and depoDogrumu accepts it
			// without querying the database.
			comboBoxu_depo.Items.Add(Zalsatia.dil.Get("Standart", "anadepo"));
			
			// Account boxes follow the same pattern as the product boxes: "yok" first, then
			// "otomatik" for the code box only.
			comboBoxc_kodnum.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_caradi.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_hestur.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_partur.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_safigr.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_hesrisklimit.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_tel1.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_tel2.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_eposta.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_web.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatunv.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatadr.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatilce.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatseh.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatpk.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatvd.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_fatvn.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bakiyesi.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bakiyetur.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bilgi1.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bilgi2.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bilgi3.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bilgi4.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_bilgi5.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "yok"));
			comboBoxc_kodnum.Items.Add(Zalsatia.dil.Get("FormExcelVeriAl", "otomatik"));

			// Matches the two values cariHesapTuruDogrumu accepts.
			comboBoxc_hestur.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
			comboBoxc_hestur.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));

			comboBoxc_partur.Items.Add("TRY");
			comboBoxc_partur.Items.Add("USD");
			comboBoxc_partur.Items.Add("EUR");
			comboBoxc_partur.Items.Add("GBP");

			// Exactly the set cariSfgDogrumu accepts, compared as strings.
			comboBoxc_safigr.Items.Add("1");
			comboBoxc_safigr.Items.Add("2");
			comboBoxc_safigr.Items.Add("3");

			// Matches the two values cariHesapBakiyeTuruDogrumu accepts.
			comboBoxc_bakiyetur.Items.Add(Zalsatia.dil.Get("Standart", "borc"));
			comboBoxc_bakiyetur.Items.Add(Zalsatia.dil.Get("Standart", "alacak"));

			// progressbar ayarları
			this.progressBar1.Minimum = 0;
			// 53 is the number of progressBarArtir calls below: 29 product boxes plus 24 account
			// boxes. The last call therefore lands exactly on Maximum. If a box is added without
			// raising this value, setting Value past Maximum makes ProgressBar throw
			// ArgumentOutOfRangeException.
			this.progressBar1.Maximum = 53;
			this.progressBar1.Value = 0;
			// The loading runs synchronously on the UI thread. Without these explicit Refresh
			// calls, the panel would not repaint until the method returned.
			this.progressBar1.Refresh();
			this.label_progbar.Text = "%";
			this.label_progbar.Refresh();
			// Brought to front so the progress panel sits above the combo boxes while they are
			// being filled.
			this.groupBox_progbar.BringToFront();
			this.groupBox_progbar.Visible = true;
			this.groupBox_progbar.Refresh();

			// Each call is followed by one progress step. Boxes are loaded in the same order the
			// "yok" entries were added above.
			Zalsatia.excelSutunYukle(comboBoxu_kodnum); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_uruadi); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_olcbir); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_kdvora); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_barnum); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_grubu); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_erkuymik); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_alifiy); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_alifiy_pt); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_alifiy_kdv); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi1); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi1_pt); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi1_kdv); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi2); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi2_pt); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi2_kdv); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi3); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi3_pt); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_satfi3_kdv); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_mevcutmiktar); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_biralfiyat); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_biralfiyat_pt); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_biralfiyat_kdv); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_depo); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_ozel1); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_ozel2); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_ozel3); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_ozel4); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxu_ozel5); progressBarArtir();

			Zalsatia.excelSutunYukle(comboBoxc_kodnum); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_caradi); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_hestur); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_partur); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_safigr); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_hesrisklimit); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_tel1); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_tel2); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_eposta); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_web); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatunv); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatadr); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatilce); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatseh); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatpk); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatvd); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_fatvn); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bakiyesi); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bakiyetur); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bilgi1); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bilgi2); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bilgi3); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bilgi4); progressBarArtir();
			Zalsatia.excelSutunYukle(comboBoxc_bilgi5); progressBarArtir();

			// Hidden only after all 53 steps. An exception from excelSutunYukle would leave the
			// panel visible.
			this.groupBox_progbar.Visible = false;
			this.groupBox_progbar.Refresh();
		}
		/// <summary>
		/// Advances the bar by one and shows the percentage truncated to an integer. For example,
		/// Value 27 of 53 gives 27/53*100 = 50.94, which the int cast makes 50, so the label reads
		/// "%50". The label is then re-centred in the group box using its current width.
		/// </summary>
		private void progressBarArtir()
		{
			this.progressBar1.Value = this.progressBar1.Value + 1;
			this.progressBar1.Refresh();
			this.label_progbar.Text = "%" + ((int)((double)this.progressBar1.Value / (double)this.progressBar1.Maximum * 100)).ToString();
			this.label_progbar.Left = this.groupBox_progbar.Width / 2 - this.label_progbar.Width / 2;
			this.label_progbar.Refresh();
		}
		/// <summary>
		/// Resets a mapping by writing the "yok" text into each product box's Text instead of
		/// setting SelectedIndex. This relies on "yok" being the exact string added as item 0.
		/// </summary>
		private void urunComboboxYokEsitle()
		{
			comboBoxu_kodnum.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_uruadi.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_olcbir.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_kdvora.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_barnum.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_grubu.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_erkuymik.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_alifiy.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_alifiy_pt.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_alifiy_kdv.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi1.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi1_pt.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi1_kdv.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi2.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi2_pt.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi2_kdv.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi3.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi3_pt.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_satfi3_kdv.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_mevcutmiktar.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_biralfiyat.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_biralfiyat_pt.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_biralfiyat_kdv.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_depo.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_ozel1.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_ozel2.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_ozel3.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_ozel4.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxu_ozel5.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
		}
		/// <summary>
		/// Same reset for the 24 account boxes, again through Text and the localized "yok" string.
		/// </summary>
		private void cariComboboxYokEsitle()
		{
			comboBoxc_kodnum.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_caradi.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_hestur.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_partur.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_safigr.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_hesrisklimit.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_tel1.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_tel2.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_eposta.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_web.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatunv.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatadr.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatilce.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatseh.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatpk.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatvd.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_fatvn.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bakiyesi.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bakiyetur.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bilgi1.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bilgi2.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bilgi3.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bilgi4.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
			comboBoxc_bilgi5.Text = Zalsatia.dil.Get("FormExcelVeriAl", "yok");
		}
		/// <summary>
		/// Maps a column label to a zero-based index, from "A" = 0 to "AZ" = 51. For example, "AC"
		/// gives 28. Any other input, including lowercase, null, empty or "BA", falls through every
		/// test and returns 0, the same as "A". All comparisons run even after a match, but only
		/// one can be true.
		/// </summary>
		private int excelSutunIndex(string sutun)
		{
			int sutunDeger = 0;
			if (sutun == "A") sutunDeger = 0;
			if (sutun == "B") sutunDeger = 1;
			if (sutun == "C") sutunDeger = 2;
			if (sutun == "D") sutunDeger = 3;
			if (sutun == "E") sutunDeger = 4;
			if (sutun == "F") sutunDeger = 5;
			if (sutun == "G") sutunDeger = 6;
			if (sutun == "H") sutunDeger = 7;
			if (sutun == "I") sutunDeger = 8;
			if (sutun == "J") sutunDeger = 9;
			if (sutun == "K") sutunDeger = 10;
			if (sutun == "L") sutunDeger = 11;
			if (sutun == "M") sutunDeger = 12;
			if (sutun == "N") sutunDeger = 13;
			if (sutun == "O") sutunDeger = 14;
			if (sutun == "P") sutunDeger = 15;
			if (sutun == "Q") sutunDeger = 16;
			if (sutun == "R") sutunDeger = 17;
			if (sutun == "S") sutunDeger = 18;
			if (sutun == "T") sutunDeger = 19;
			if (sutun == "U") sutunDeger = 20;
			if (sutun == "V") sutunDeger = 21;
			if (sutun == "W") sutunDeger = 22;
			if (sutun == "X") sutunDeger = 23;
			if (sutun == "Y") sutunDeger = 24;
			if (sutun == "Z") sutunDeger = 25;
			if (sutun == "AA") sutunDeger = 26;
			if (sutun == "AB") sutunDeger = 27;
			if (sutun == "AC") sutunDeger = 28;
			if (sutun == "AD") sutunDeger = 29;
			if (sutun == "AE") sutunDeger = 30;
			if (sutun == "AF") sutunDeger = 31;
			if (sutun == "AG") sutunDeger = 32;
			if (sutun == "AH") sutunDeger = 33;
			if (sutun == "AI") sutunDeger = 34;
			if (sutun == "AJ") sutunDeger = 35;
			if (sutun == "AK") sutunDeger = 36;
			if (sutun == "AL") sutunDeger = 37;
			if (sutun == "AM") sutunDeger = 38;
			if (sutun == "AN") sutunDeger = 39;
			if (sutun == "AO") sutunDeger = 40;
			if (sutun == "AP") sutunDeger = 41;
			if (sutun == "AQ") sutunDeger = 42;
			if (sutun == "AR") sutunDeger = 43;
			if (sutun == "AS") sutunDeger = 44;
			if (sutun == "AT") sutunDeger = 45;
			if (sutun == "AU") sutunDeger = 46;
			if (sutun == "AV") sutunDeger = 47;
			if (sutun == "AW") sutunDeger = 48;
			if (sutun == "AX") sutunDeger = 49;
			if (sutun == "AY") sutunDeger = 50;
			if (sutun == "AZ") sutunDeger = 51;
			return sutunDeger;
		}
		/// <summary>
		/// Appends a new (index, value) record with no duplicate check. Callers use
		/// eklimiExcelVeriAlRapor first when a pair must appear only once.
		/// </summary>
		private void ekleExcelVeriAlRapor(List<excelVeriAlRapor> listeAdi, int indexDeger, string stringDeger)
		{
			excelVeriAlRapor r = new excelVeriAlRapor();
			r.indexDeg = indexDeger;
			r.deger = stringDeger;
			listeAdi.Add(r);
		}
		/// <summary>
		/// Linear search over the list. It returns true only when both the index and the string are
		/// equal, using ordinal, case-sensitive string equality. An empty list gives false.
		/// </summary>
		private bool eklimiExcelVeriAlRapor(List<excelVeriAlRapor> listeAdi, int indexDeger, string stringDeger)
		{
			bool varmi = false;
			for (int i = 0; i < listeAdi.Count; i++)
			{
				if (listeAdi[i].indexDeg == indexDeger && listeAdi[i].deger == stringDeger)
				{
					varmi = true;
					break;
				}
			}
			return varmi;
		}
		/// <summary>
		/// A currency is valid only if its code appears in Zalsatia.paraBirimleriList. The
		/// comparison is exact and case-sensitive, so "usd" fails.
		/// </summary>
		private bool paraBirimiDogrumu(string paraBirimi)
		{
			// If Zalsatia.paraBirimleriList is empty, every currency is rejected.
			bool dogrumu = false;
			for (int i = 0; i < Zalsatia.paraBirimleriList.Count; i++)
			{
				if(Zalsatia.paraBirimleriList[i].kod == paraBirimi)
				{
					dogrumu = true;
					break;
				}
			}
			return dogrumu;
		}
		private bool kdvTuruDogrumu(string kdvTuru)
		{
			bool dogrumu = false;
			// The comparison uses the localized labels, so a cell passes only if its text matches
			// the current language's strings exactly.
			if(kdvTuru == Zalsatia.dil.Get("Standart", "kdvharic") || kdvTuru == Zalsatia.dil.Get("Standart", "kdvdahil")) dogrumu = true;
			return dogrumu;
		}
		/// <summary>
		/// A value starts as valid and fails if any of the three Zalsatia checks returns 2. All
		/// three checks always run.
		/// </summary>
		private bool sayiDogrumu(string sayiDegeri)
		{
			bool dogrumu = true;
			// Only a return value of 2 counts as failure; any other code from these checks leaves
			// the value valid.
			if (Zalsatia.numaraKontrol(sayiDegeri) == 2) dogrumu = false;
			if (Zalsatia.numaraKontrolUzunluk(sayiDegeri) == 2) dogrumu = false;
			if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(sayiDegeri) == 2) dogrumu = false;
			return dogrumu;
		}
		/// <summary>
		/// Returns true for the localized main warehouse name without touching the database. Any
		/// other name is looked up among active warehouses. Each call opens a new connection and
		/// runs the query again, so checking many rows repeats the query once per row.
		/// </summary>
		private bool depoDogrumu(string depoAdi)
		{
			bool dogrumu = false;
			if (depoAdi == Zalsatia.dil.Get("Standart", "anadepo"))
			{
				dogrumu = true;
			}
			else
			{
				// Opens the company's LocalDB file from the data folder under the application
				// path. The instance name and file name come from Zalsatia.
				SqlConnection conTic = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
				conTic.Open();
				DataTable dtTic = new DataTable();
				// Only rows with aktif = 1 are read, so the name of an inactive warehouse fails
				// the check.
				SqlDataAdapter daTic = new SqlDataAdapter("select adi from depolar where aktif = 1 order by adi", conTic);
				daTic.Fill(dtTic);
				// Matching is exact and case-sensitive against the adi column. The loop stops at
				// the first hit, and no match leaves the result false.
				for (int i = 0; i < dtTic.Rows.Count; i++)
				{
					if (depoAdi == dtTic.Rows[i]["adi"].ToString())
					{
						dogrumu = true;
						break;
					}
				}
				// The table, adapter and connection are released on the normal path. An exception
				// from Open or Fill skips these lines.
				dtTic.Dispose();
				daTic.Dispose();
				conTic.Close();
			}
			return dogrumu;
		}
		/// <summary>
		/// Accepts only the two localized account types offered in comboBoxc_hestur, compared
		/// exactly.
		/// </summary>
		private bool cariHesapTuruDogrumu(string htTuru)
		{
			bool dogrumu = false;
			if (htTuru == Zalsatia.dil.Get("Standart", "alıcı") || htTuru == Zalsatia.dil.Get("Standart", "satıcı")) dogrumu = true;
			return dogrumu;
		}
		/// <summary>
		/// Accepts only "1", "2" or "3" as text, so " 1" or "01" is rejected.
		/// </summary>
		private bool cariSfgDogrumu(string sfgDegeri)
		{
			bool dogrumu = false;
			if (sfgDegeri == "1" || sfgDegeri == "2" || sfgDegeri == "3") dogrumu = true;
			return dogrumu;
		}
		/// <summary>
		/// Accepts only the localized debit and credit labels offered in comboBoxc_bakiyetur.
		/// </summary>
		private bool cariHesapBakiyeTuruDogrumu(string bakiyeTuru)
		{
			bool dogrumu = false;
			if (bakiyeTuru == Zalsatia.dil.Get("Standart", "borc") || bakiyeTuru == Zalsatia.dil.Get("Standart", "alacak")) dogrumu = true;
			return dogrumu;
		}
	}
}
