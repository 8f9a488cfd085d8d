/*
 * Fills WinForms ComboBox controls with display strings, each fetched by calling dil.Get with a
 * section name and a key, then appended to the box's Items collection. One method uses the
 * "FormAyarYazMak" section and another the "FormAyarYazBar" section. Each of those has a companion
 * that adds the single "faturaayar_iliskiliyok" entry from the "Standart" section. The methods are
 * static and keep no state; only the ComboBox passed in is changed, and nothing clears Items
 * first, so a second call on the same box lists every entry twice.
 */
using System.Windows.Forms;


namespace WeldaFen
{
    partial class Zalsatia
    {
        #region ETİKET TASARIM

        /// <summary>
        /// Appends 39 entries from the "FormAyarYazMak" section in a fixed order, so on an empty
        /// box "gen_antet1" lands at index 0 and "gen_aciklama5" at index 38. Adding, removing or
        /// reordering a line shifts the index of every later entry, which matters to any code that
        /// maps indices back to these entries. A null argument throws NullReferenceException at the
        /// first Items access.
        /// </summary>
        public static void yazdirObjeComboBoxYukle_m(ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_antet1"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_antet2"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_antet3"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_antetr"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_carikod"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_cariadi"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_unvan"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_faturaadres"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_vd"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_vn"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_tel1"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_tel2"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_eposta"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_web"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_bilgi1"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_bilgi2"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_bilgi3"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_bilgi4"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_bilgi5"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_islem"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_yer"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_tutar"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_paraturu"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_yazitutar"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_ceksenetno"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_ceksenetkestarih"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_cekbanka"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_tarih"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_saat"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_teslimeden"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_teslimalan"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_oncekibakiye"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_sonbakiye"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_bakiyeparaturu"));
            // The five "gen_aciklama" keys end the list, at indices 34 to 38 when the box starts
            // empty.
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_aciklama1"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_aciklama2"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_aciklama3"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_aciklama4"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazMak", "gen_aciklama5"));
        }

        /// <summary>
        /// Adds a single "Standart"-section entry, so an empty box ends up holding exactly one
        /// item, at index 0.
        /// </summary>
        public static void yazdirIlisikObjeComboBoxYukle_m(ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("Standart", "faturaayar_iliskiliyok"));
        }

        /// <summary>
        /// Appends 22 entries from the "FormAyarYazBar" section, from "urun_kod" at index 0 to
        /// "urun_ozel5" at index 21 when the box starts empty. As in the "_m" variant, existing
        /// items are kept, and line order fixes each entry's index.
        /// </summary>
        public static void yazdirObjeComboBoxYukle_r(ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_kod"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_adi"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_barkodno"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_barkodgrafik"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_olcu"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_kdv"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_grup"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_miktar"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_erkenuyari"));
            // From "urun_alfiy" on, each key is directly followed by its "pt"-suffixed key, so
            // these pairs fill indices 9 to 16.
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_alfiy"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_alfiypt"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_satfiy1"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_satfiy1pt"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_satfiy2"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_satfiy2pt"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_satfiy3"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_satfiy3pt"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_ozel1"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_ozel2"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_ozel3"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_ozel4"));
            comboboxadi.Items.Add(dil.Get("FormAyarYazBar", "urun_ozel5"));
        }

        /// <summary>
        /// Same body as yazdirIlisikObjeComboBoxYukle_m. On a box that already has items, the entry
        /// is appended after them rather than replacing them.
        /// </summary>
        public static void yazdirIlisikObjeComboBoxYukle_r(ComboBox comboboxadi)
        {
            comboboxadi.Items.Add(dil.Get("Standart", "faturaayar_iliskiliyok"));
        }
        #endregion
    }
}
