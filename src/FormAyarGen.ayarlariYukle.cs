/*
 * Fills a settings form with its option lists and then shows the stored settings in it. Every
 * choice control first gets its entries as localized text from Zalsatia.dil, and the colour
 * pickers are set from stored ARGB integers. Then Zalsatia.ayarlariOku runs and each static Ayar
 * field is copied into its control. Stored codes are booleans, short letter strings or small
 * integers. Each code is turned back into display text with the same section and key used when the
 * entry was added, so the text written into a box matches one of its items exactly. A code that
 * matches no branch leaves that control's text as it was. Loading the values also switches timer2
 * and three delete buttons on or off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        /// <summary>
        /// Works in two phases, and their order matters. Item lists are built first, the saved
        /// values are read next, and only then are the controls' texts set. In WinForms, setting a
        /// combo box's Text to one of its item strings selects that item, so each selection below
        /// needs the identical string to have been added earlier. Nothing here clears Items, so a
        /// second call on the same form would list every option twice.
        /// </summary>
        private void ayarlariYukle()
        {
            // Each yes/no combo gets its two entries from the Standart section, evet first and
            // hayır second. The boolean branches further down write the result of the same lookup
            // back into Text. The key strings here and there must therefore stay identical, or the
            // box ends up with no matching item.
            comboBox_urkodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urkodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urbarkodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urbarkodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urtkodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urtkodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urtbarkodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urtbarkodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_carikodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_carikodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_kasakodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_kasakodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_bankakodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_bankakodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_kkartikodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_kkartikodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_perskodotver.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_perskodotver.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_otv.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_otv.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // The tax-mode combos hold the excluded variant first and the included variant second.
            // The stored mode is an integer, where 1 picks the excluded text and 2 the included
            // text. The mapping works through the text, not the index, so reordering these lines
            // would not change which mode is shown.
            comboBox_otvsekli.Items.Add(Zalsatia.dil.Get("FormAyarGen", "otvharic"));
            comboBox_otvsekli.Items.Add(Zalsatia.dil.Get("FormAyarGen", "otvdahil"));
            comboBox_oiv.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_oiv.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_oivsekli.Items.Add(Zalsatia.dil.Get("FormAyarGen", "oivharic"));
            comboBox_oivsekli.Items.Add(Zalsatia.dil.Get("FormAyarGen", "oivdahil"));
            comboBox_tevkifat.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_tevkifat.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_aciklama.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_aciklama.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // These three two-entry combos are later chosen by single-letter codes: "u" or "s" for
            // karzaruretyontem, "k" or "b" for varurunsecme, and "h" or "e" for arakulyon. Each
            // letter maps to the entry added here in the same order.
            comboBox_karzaruretyontem.Items.Add(Zalsatia.dil.Get("Standart", "karzaruret_uretim"));
            comboBox_karzaruretyontem.Items.Add(Zalsatia.dil.Get("Standart", "karzaruret_satis"));
            comboBox_varurunsecme.Items.Add(Zalsatia.dil.Get("Standart", "urunsecyontem_kodno"));
            comboBox_varurunsecme.Items.Add(Zalsatia.dil.Get("Standart", "urunsecyontem_barkodno"));
            comboBox_arakulyon.Items.Add(Zalsatia.dil.Get("Standart", "arakulyontem_hemen"));
            comboBox_arakulyon.Items.Add(Zalsatia.dil.Get("Standart", "arakulyontem_enter"));
            comboBox_anaekranac.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_anaekranac.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_stokerkuyrac.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_stokerkuyrac.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_hamfiyatkur.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_hamfiyatkur.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // Four entries whose stored codes are "h", "a", "s" and "o", in this order. For
            // example, a stored "o" is shown as the fourth entry, dovizkuroto_ortalama.
            comboBox_dovizkuroto.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_hayir"));
            comboBox_dovizkuroto.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_alis"));
            comboBox_dovizkuroto.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_satis"));
            comboBox_dovizkuroto.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_ortalama"));
            comboBox_dovizkurotobilgos.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_dovizkurotobilgos.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_ilkurunpt.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_ilkurunpt.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_ilkhaldonpt.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_ilkhaldonpt.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_alfiyguncelle.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_alfiyguncelle.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_satfiyguncelle.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_satfiyguncelle.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urunstokyoksat.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urunstokyoksat.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_urunstokyokuret.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_urunstokyokuret.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_kabakkkodgos.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_kabakkkodgos.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_cariurungoster.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_cariurungoster.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_logkaydet.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_logkaydet.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_sipeksilt.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_sipeksilt.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_tekeksilt.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_tekeksilt.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // Six combos share the same pair of numbering-style entries. Their stored codes are
            // "n" for sir_numerik and "a" for sir_alfanumerik. In these fields "a" means the
            // second entry, which is unrelated to the "a" codes used by other settings.
            comboBox_sirurunkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_numerik"));
            comboBox_sirurunkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"));
            comboBox_siruretkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_numerik"));
            comboBox_siruretkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"));
            comboBox_sircarikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_numerik"));
            comboBox_sircarikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"));
            comboBox_sirperskod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_numerik"));
            comboBox_sirperskod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"));
            comboBox_sircekno.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_numerik"));
            comboBox_sircekno.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"));
            comboBox_sirsenetno.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_numerik"));
            comboBox_sirsenetno.Items.Add(Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik"));
            comboBox_perfisyazdir.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_perfisyazdir.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_terazitani.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_terazitani.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_yedekintsunyed.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_yedekintsunyed.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_yedekpopupgos.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_yedekpopupgos.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // These two helpers fill the print-setting list and the printer list. They run before
            // the settings are read so the lists already exist when comboboxSeciliEleman later
            // picks persat_ayar and persat_yazici from them.
            Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxfa_yazayar);
            Zalsatia.yazicilariYukle(comboBoxfa_yazici);
            // General theme entries, selected later by the codes "gri1", "gri2" and "mavi". The
            // menu theme list that follows has eight entries, selected by codes that repeat the
            // key suffixes, from "gri1" to "siyah2".
            comboBox_geneltema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "geneltema_gri1"));
            comboBox_geneltema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "geneltema_gri2"));
            comboBox_geneltema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "geneltema_mavi"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_gri1"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_gri2"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_gri3"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_mavi1"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_mavi2"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_mavi3"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_siyah1"));
            comboBox_menutema.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutema_siyah2"));
            // Tab position entries in the order top, bottom, left, right. They are selected later
            // by the codes "t", "b", "l" and "r" respectively.
            comboBox_label_acikpenbaryer.Items.Add(Zalsatia.dil.Get("FormAyarGen", "tabyer_ust"));
            comboBox_label_acikpenbaryer.Items.Add(Zalsatia.dil.Get("FormAyarGen", "tabyer_alt"));
            comboBox_label_acikpenbaryer.Items.Add(Zalsatia.dil.Get("FormAyarGen", "tabyer_sol"));
            comboBox_label_acikpenbaryer.Items.Add(Zalsatia.dil.Get("FormAyarGen", "tabyer_sag"));
            // Standard comes first and the strip variant second. The stored codes are "s" for
            // standart and "r" for serit, so the letters do not follow the entry order.
            comboBox_menutipi.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutipi_standart"));
            comboBox_menutipi.Items.Add(Zalsatia.dil.Get("FormAyarGen", "menutipi_serit"));
            // Each stored colour goes through Convert.ToInt32 and then Color.FromArgb(int). That
            // method reads the 32 bits as alpha, red, green and blue, starting from the high byte.
            // For example, -16777216 (0xFF000000) gives opaque black, -1 gives opaque white, and 0
            // gives fully transparent black. A value that Convert cannot turn into an Int32
            // throws, which ends the load at that point and leaves every later control unset.
            c1ColorPicker_renkcarialici.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            // Colours come in pairs: a base name and the same name ending in 2. Each picker pair
            // reads the matching Ayar pair, so adding a colour means adding both pickers and both
            // fields side by side.
            c1ColorPicker_renkcarialici2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));
            c1ColorPicker_renkcarisatici.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            c1ColorPicker_renkcarisatici2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));
            c1ColorPicker_renkcariisaret1.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            c1ColorPicker_renkcariisaret12.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));
            c1ColorPicker_renkcariisaret2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            c1ColorPicker_renkcariisaret22.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
            c1ColorPicker_renkpasifurun.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif));
            c1ColorPicker_renkpasifurun2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_pasif2));
            c1ColorPicker_renkuretim.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            c1ColorPicker_renkuretim2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));
            c1ColorPicker_renkalverbugun.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun));
            c1ColorPicker_renkalverbugun2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun2));
            c1ColorPicker_renkalvergecmis.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis));
            c1ColorPicker_renkalvergecmis2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis2));
            c1ColorPicker_renkalisyapildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alisyapildi));
            c1ColorPicker_renkalisyapildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alisyapildi2));
            c1ColorPicker_renksatisyapildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_satisyapildi));
            c1ColorPicker_renksatisyapildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_satisyapildi2));
            c1ColorPicker_renkodemeyapildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemeyapildi));
            c1ColorPicker_renkodemeyapildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemeyapildi2));
            c1ColorPicker_renkodemealindi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemealindi));
            c1ColorPicker_renkodemealindi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_odemealindi2));
            c1ColorPicker_renkborcdekont.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_borcdekont));
            c1ColorPicker_renkborcdekont2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_borcdekont2));
            c1ColorPicker_renkalacakdekont.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alacakdekont));
            c1ColorPicker_renkalacakdekont2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_alacakdekont2));
            c1ColorPicker_renkislemdetayurunbas.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas));
            c1ColorPicker_renkislemdetayurunbas2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurunbas2));
            c1ColorPicker_renkislemdetayurun.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun));
            c1ColorPicker_renkislemdetayurun2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_islemdetayurun2));
            c1ColorPicker_renkparagirdi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi));
            c1ColorPicker_renkparagirdi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_paragirdi2));
            c1ColorPicker_renkparacikti.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti));
            c1ColorPicker_renkparacikti2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_paracikti2));
            c1ColorPicker_renkpersonelalacaklandirma.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelalacaklandirma));
            c1ColorPicker_renkpersonelalacaklandirma2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelalacaklandirma2));
            c1ColorPicker_renkpersonelodemeyapildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemeyapildi));
            c1ColorPicker_renkpersonelodemeyapildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemeyapildi2));
            c1ColorPicker_renkpersonelodemealindi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemealindi));
            c1ColorPicker_renkpersonelodemealindi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_personelodemealindi2));
            c1ColorPicker_renkcsalinantahsilatyok.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatyok));
            c1ColorPicker_renkcsalinantahsilatyok2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatyok2));
            c1ColorPicker_renkcsalinantahsilatvar.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatvar));
            c1ColorPicker_renkcsalinantahsilatvar2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinantahsilatvar2));
            c1ColorPicker_renkcsalinanciroedildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinanciroedildi));
            c1ColorPicker_renkcsalinanciroedildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csalinanciroedildi2));
            c1ColorPicker_renkcsverilentahsilatyok.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatyok));
            c1ColorPicker_renkcsverilentahsilatyok2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatyok2));
            c1ColorPicker_renkcsverilentahsilatvar.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatvar));
            c1ColorPicker_renkcsverilentahsilatvar2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilentahsilatvar2));
            c1ColorPicker_renkcsverilenciroedildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilenciroedildi));
            c1ColorPicker_renkcsverilenciroedildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_csverilenciroedildi2));
            c1ColorPicker_renkurungirdi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi));
            c1ColorPicker_renkurungirdi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_urungirdi2));
            c1ColorPicker_renkuruncikti.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti));
            c1ColorPicker_renkuruncikti2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_uruncikti2));
            c1ColorPicker_renksiparisalinmadi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalinmadi));
            c1ColorPicker_renksiparisalinmadi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalinmadi2));
            c1ColorPicker_renksiparisalindi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalindi));
            c1ColorPicker_renksiparisalindi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_siparisalindi2));
            c1ColorPicker_renkteklifsatilmadi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatilmadi));
            c1ColorPicker_renkteklifsatilmadi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatilmadi2));
            c1ColorPicker_renkteklifsatildi.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatildi));
            c1ColorPicker_renkteklifsatildi2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_teklifsatildi2));
            // The picker names use islenengelenbelge, while the Ayar fields use
            // islenengelenebelge. Search for both spellings when tracing this colour pair.
            c1ColorPicker_renkislenengelenbelge.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_islenengelenebelge));
            c1ColorPicker_renkislenengelenbelge2.Color = Color.FromArgb(Convert.ToInt32(Ayar.renk_islenengelenebelge2));
            // Column combos come in two shapes. Two-entry ones (kol_evet, kol_hayır) cover fields
            // that are only shown or hidden. The stored integer is 1 for kol_evet and 0 for
            // kol_hayır.
            comboBox_kolurunkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunadi.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunadi.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunbarkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunbarkod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            // The three-entry shape adds kol_liste in the middle. It is used for the five custom
            // product fields, the product sale window and the purchase, sale and payment windows.
            // Here the stored 2 means kol_liste, which is the second item and not the third. For
            // that reason the selection code matches by text rather than by SelectedIndex.
            comboBox_kolurunozel1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunozel1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolurunozel1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunozel2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunozel2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolurunozel2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunozel3.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunozel3.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolurunozel3.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunozel4.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunozel4.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolurunozel4.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunozel5.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunozel5.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolurunozel5.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolcarikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolcarikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolcariadi.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolcariadi.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolurunsatacik.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolurunsatacik.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolurunsatacik.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolalisyapacik1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolalisyapacik1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolalisyapacik1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolalisyapacik2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolalisyapacik2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolalisyapacik2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolsatisyapacik1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolsatisyapacik1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolsatisyapacik1.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolsatisyapacik2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolsatisyapacik2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolsatisyapacik2.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            comboBox_kolodemeacik.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_evet"));
            comboBox_kolodemeacik.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_liste"));
            comboBox_kolodemeacik.Items.Add(Zalsatia.dil.Get("FormAyarGen", "kol_hayır"));
            // These entries are fixed names, not localized lookups. Later the stored ef_hizsag
            // string is written straight into Text. The saved value must match one of these
            // spellings exactly, including case and the dotted letter, for an entry to be
            // selected.
            comboBox_efhizsag.Items.Add("EDM");
            comboBox_efhizsag.Items.Add("GYazılım");
            comboBox_efhizsag.Items.Add("VBT");
            // The scenario pair is chosen later by "te" and "ti", and the invoice-type pair by "s"
            // and "i". Both pairs come from the Standart section, not from FormAyarGen.
            comboBox_efsenaryo.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_sen_temel"));
            comboBox_efsenaryo.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_sen_ticari"));
            comboBox_effattip.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_tip_satış"));
            comboBox_effattip.Items.Add(Zalsatia.dil.Get("Standart", "ebelge_tip_iade"));
            comboBox_efirsnotyaz.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efirsnotyaz.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // Ten entries are built: three single parts, then six two-part combinations joined by
            // one space, then a final hayır from Standart. The selection code rebuilds the same
            // joined strings from the same keys. A combined entry therefore matches only while
            // both places keep the single-space separator.
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama"));
            // The six combined entries cover every ordered pair of the three parts. Their stored
            // codes are "k o1", "o1 k", "k a", "a k", "o1 a" and "a o1". The code word order
            // matches the word order of the label.
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1"));
            comboBox_efurukodekl.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // Left and right entries, chosen later by the codes "l" and "r".
            comboBox_efuruadyer.Items.Add(Zalsatia.dil.Get("Standart", "sol"));
            comboBox_efuruadyer.Items.Add(Zalsatia.dil.Get("Standart", "sag"));
            comboBox_efgentoptryyaz.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efgentoptryyaz.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_efmailgon.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efmailgon.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_efsonbak.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efsonbak.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_efkurbil.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efkurbil.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_efkur2bil.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efkur2bil.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_efonay.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_efonay.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // Eight entries: code number, barcode number, properties 1 to 5, and a final hayır.
            // The stored codes are "k", "b", "o1" through "o5" and "h". The seller list that
            // follows is built identically and uses the same codes.
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_kodno"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_barkodno"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik1"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik2"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik3"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik4"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik5"));
            comboBox_efalicikod.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_kodno"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_barkodno"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik1"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik2"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik3"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik4"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("FormAyarGen", "ef_ozellik5"));
            comboBox_efsaticikod.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // The language list uses keys that depend on the current Ayar.dil. Each of "tr", "en"
            // and "de" has its own trio of keys, and every trio lists Turkish, English and German
            // in that order. If Ayar.dil holds any other value, no branch runs and the box stays
            // empty. The later selection then finds nothing to match.
            if (Ayar.dil == "tr")
            {
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_turkce_turkce"));
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_turkce_ingilizce"));
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_turkce_almanca"));
            }
            // The three checks are separate ifs rather than else-if. Because they compare against
            // distinct literals, at most one branch adds items.
            if (Ayar.dil == "en")
            {
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_turkce"));
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_ingilizce"));
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_almanca"));
            }
            if (Ayar.dil == "de")
            {
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_almanca_turkce"));
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_almanca_ingilizce"));
                comboBox_dil.Items.Add(Zalsatia.dil.Get("FormAyarGen", "dil_almanca_almanca"));
            }
            comboBox_otoguncelle.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_otoguncelle.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            comboBox_okcbagli.Items.Add(Zalsatia.dil.Get("Standart", "evet"));
            comboBox_okcbagli.Items.Add(Zalsatia.dil.Get("Standart", "hayır"));
            // The device list has a single fixed entry. Later, okc_cihaz is written into Text
            // verbatim with no lookup.
            comboBox_okccihaz.Items.Add("Hugin");
            // The connection type pair is selected later by the stored strings "tcpip" and
            // "seriport".
            comboBox_okcbaglanti.Items.Add(Zalsatia.dil.Get("FormAyarGen", "okc_baglantitcpip"));
            comboBox_okcbaglanti.Items.Add(Zalsatia.dil.Get("FormAyarGen", "okc_baglantiseriport"));
            // The saved settings are read at this point, after every item list is ready and before
            // any control takes its value. Everything below reads the static Ayar fields after
            // this call. Moving it would change which values the controls show.
            Zalsatia.ayarlariOku();
            // The boolean pattern used throughout: true writes evet, anything else writes hayır.
            // Both branches always assign, so every boolean-backed box gets an entry selected, as
            // long as the key resolves to the string that was added as an item.
            if (Ayar.uru_kod_oto)
                comboBox_urkodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_urkodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.uru_barkod_oto)
                comboBox_urbarkodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_urbarkodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.urt_kod_oto)
                comboBox_urtkodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_urtkodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.urt_barkod_oto)
                comboBox_urtbarkodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_urtbarkodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.car_kod_oto)
                comboBox_carikodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_carikodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.kas_kod_oto)
                comboBox_kasakodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_kasakodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ban_kod_oto)
                comboBox_bankakodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_bankakodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.kka_kod_oto)
                comboBox_kkartikodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_kkartikodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.per_kod_oto)
                comboBox_perskodotver.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_perskodotver.Text = Zalsatia.dil.Get("Standart", "hayır");
            // The three decimal-place settings are shown as plain digit text with no lookup. For
            // example, a stored 2 becomes "2" in the box.
            comboBox_fiybassay.Text = Ayar.paraOndalikBasamak.ToString();
            comboBox_kurbassay.Text = Ayar.kurOndalikBasamak.ToString();
            comboBox_mikbassay.Text = Ayar.miktarOndalikBasamak.ToString();
            if (Ayar.otv_var)
                comboBox_otv.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_otv.Text = Zalsatia.dil.Get("Standart", "hayır");
            // The two mode values are checked with separate ifs. A stored value other than 1 or 2,
            // such as 0, matches neither branch, and the box keeps its empty text with nothing
            // selected.
            if (Ayar.otv_mod == 1)
                comboBox_otvsekli.Text = Zalsatia.dil.Get("FormAyarGen", "otvharic");
            if (Ayar.otv_mod == 2)
                comboBox_otvsekli.Text = Zalsatia.dil.Get("FormAyarGen", "otvdahil");
            // The special communication tax pair follows the same pattern: a flag for yes or no,
            // then a mode where 1 means excluded and 2 means included. Any other mode value leaves
            // the box empty.
            if (Ayar.oiv_var)
                comboBox_oiv.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_oiv.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.oiv_mod == 1)
                comboBox_oivsekli.Text = Zalsatia.dil.Get("FormAyarGen", "oivharic");
            if (Ayar.oiv_mod == 2)
                comboBox_oivsekli.Text = Zalsatia.dil.Get("FormAyarGen", "oivdahil");
            if (Ayar.tevkifat_var)
                comboBox_tevkifat.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_tevkifat.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.aciklama_var)
                comboBox_aciklama.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_aciklama.Text = Zalsatia.dil.Get("Standart", "hayır");
            // C# string == is ordinal and case-sensitive, so only lowercase "u" and "s" match
            // here. Any other value, including an empty string, leaves the box unselected.
            if (Ayar.karzaruretyontem == "u")
                comboBox_karzaruretyontem.Text = Zalsatia.dil.Get("Standart", "karzaruret_uretim");
            if (Ayar.karzaruretyontem == "s")
                comboBox_karzaruretyontem.Text = Zalsatia.dil.Get("Standart", "karzaruret_satis");
            // A stored "k" shows the code-number method and "b" the barcode method. The search
            // combo that follows uses "h" for immediate and "e" for Enter in the same way.
            if (Ayar.urunsec_yontem == "k")
                comboBox_varurunsecme.Text = Zalsatia.dil.Get("Standart", "urunsecyontem_kodno");
            if (Ayar.urunsec_yontem == "b")
                comboBox_varurunsecme.Text = Zalsatia.dil.Get("Standart", "urunsecyontem_barkodno");
            if (Ayar.ara_yontem == "h")
                comboBox_arakulyon.Text = Zalsatia.dil.Get("Standart", "arakulyontem_hemen");
            if (Ayar.ara_yontem == "e")
                comboBox_arakulyon.Text = Zalsatia.dil.Get("Standart", "arakulyontem_enter");
            if (Ayar.anaekran_ac)
                comboBox_anaekranac.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_anaekranac.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.stokerkuyr_ac)
                comboBox_stokerkuyrac.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_stokerkuyrac.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.hamfiyatkur)
                comboBox_hamfiyatkur.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_hamfiyatkur.Text = Zalsatia.dil.Get("Standart", "hayır");
            // Four independent checks for the exchange rate mode. Exactly one fires for the codes
            // "h", "a", "s" and "o", and none fires for any other value.
            if (Ayar.dovizkuroto == "h")
                comboBox_dovizkuroto.Text = Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_hayir");
            if (Ayar.dovizkuroto == "a")
                comboBox_dovizkuroto.Text = Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_alis");
            if (Ayar.dovizkuroto == "s")
                comboBox_dovizkuroto.Text = Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_satis");
            if (Ayar.dovizkuroto == "o")
                comboBox_dovizkuroto.Text = Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_ortalama");
            // This flag and the product and price flags below all use the yes/no pattern. Each box
            // always ends with evet or hayır selected.
            if (Ayar.dovizkuroto_popupgos)
                comboBox_dovizkurotobilgos.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_dovizkurotobilgos.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ilkurunpt)
                comboBox_ilkurunpt.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_ilkurunpt.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ilkhaldonpt)
                comboBox_ilkhaldonpt.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_ilkhaldonpt.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.alfiyguncelle)
                comboBox_alfiyguncelle.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_alfiyguncelle.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.satfiyguncelle)
                comboBox_satfiyguncelle.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_satfiyguncelle.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.urunstokyoksat)
                comboBox_urunstokyoksat.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_urunstokyoksat.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.urunstokyokuret)
                comboBox_urunstokyokuret.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_urunstokyokuret.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.kabakkkodgos)
                comboBox_kabakkkodgos.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_kabakkkodgos.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.cariurungoster)
                comboBox_cariurungoster.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_cariurungoster.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.logkaydet)
                comboBox_logkaydet.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_logkaydet.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.sipeksilt)
                comboBox_sipeksilt.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_sipeksilt.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.tekeksilt)
                comboBox_tekeksilt.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_tekeksilt.Text = Zalsatia.dil.Get("Standart", "hayır");
            // All six numbering combos use "n" and "a". A stored value of any other form leaves
            // that box empty, while its neighbours are still set.
            if (Ayar.sirurunkod == "n")
                comboBox_sirurunkod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_numerik");
            if (Ayar.sirurunkod == "a")
                comboBox_sirurunkod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik");
            if (Ayar.siruretkod == "n")
                comboBox_siruretkod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_numerik");
            if (Ayar.siruretkod == "a")
                comboBox_siruretkod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik");
            if (Ayar.sircarikod == "n")
                comboBox_sircarikod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_numerik");
            if (Ayar.sircarikod == "a")
                comboBox_sircarikod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik");
            if (Ayar.sirperskod == "n")
                comboBox_sirperskod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_numerik");
            if (Ayar.sirperskod == "a")
                comboBox_sirperskod.Text = Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik");
            if (Ayar.sircekno == "n")
                comboBox_sircekno.Text = Zalsatia.dil.Get("FormAyarGen", "sir_numerik");
            if (Ayar.sircekno == "a")
                comboBox_sircekno.Text = Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik");
            if (Ayar.sirsenetno == "n")
                comboBox_sirsenetno.Text = Zalsatia.dil.Get("FormAyarGen", "sir_numerik");
            if (Ayar.sirsenetno == "a")
                comboBox_sirsenetno.Text = Zalsatia.dil.Get("FormAyarGen", "sir_alfanumerik");
            // The six change-amount texts are copied as stored strings with no conversion. A null
            // string would show as an empty box, because the WinForms Text setter treats null as
            // empty.
            textBox_paraustu1.Text = Ayar.para_ustu1;
            textBox_paraustu2.Text = Ayar.para_ustu2;
            textBox_paraustu3.Text = Ayar.para_ustu3;
            textBox_paraustu4.Text = Ayar.para_ustu4;
            textBox_paraustu5.Text = Ayar.para_ustu5;
            textBox_paraustu6.Text = Ayar.para_ustu6;
            if (Ayar.persat_fisyaz)
                comboBox_perfisyazdir.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_perfisyazdir.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.terazitani)
                comboBox_terazitani.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_terazitani.Text = Zalsatia.dil.Get("Standart", "hayır");
            // These calls pick the stored print setting and printer from the lists filled before
            // the settings were read. The copy count that follows is shown as digit text.
            Zalsatia.comboboxSeciliEleman(comboBoxfa_yazayar, Ayar.persat_ayar);
            Zalsatia.comboboxSeciliEleman(comboBoxfa_yazici, Ayar.persat_yazici);
            textBoxfa_kopya.Text = Ayar.persat_kopya.ToString();
            comboBox_periskbasamak.Text = Ayar.persat_iskoranbas.ToString();
            // Both local backup values are shown as digit text. For example, a stored 30 minutes
            // becomes "30".
            textBox_yedekbilsikdak.Text = Ayar.lokalyed_yed_dak.ToString();
            textBox_yedekbilsilgun.Text = Ayar.lokalyed_sil_gun.ToString();
            // This flag does more than show a value. Both branches set timer2.Enabled, so loading
            // the settings starts or stops that timer immediately, and its state always follows
            // the stored flag.
            if (Ayar.intyed_yap)
            {
                comboBox_yedekintsunyed.Text = Zalsatia.dil.Get("Standart", "evet");
                timer2.Enabled = true;
            }
            else
            {
                comboBox_yedekintsunyed.Text = Zalsatia.dil.Get("Standart", "hayır");
                timer2.Enabled = false;
            }
            // The server name and password strings are copied verbatim into their text boxes. The
            // interval that follows is shown as digit text.
            textBox_yedekintsunadi.Text = Ayar.intyed_sun_adi;
            textBox_yedekintsunsif.Text = Ayar.intyed_sun_sif;
            textBox_yedekintsikdak.Text = Ayar.intyed_yed_dak.ToString();
            // The stored last backup date and time are joined by one space. If both are empty, the
            // label shows a single space.
            label_yedekintsonzamanbilgi.Text = Ayar.intyed_son_tar + " " + Ayar.intyed_son_saat;
            if (Ayar.intyed_popupgos)
            {
                comboBox_yedekpopupgos.Text = Zalsatia.dil.Get("Standart", "evet");
            }
            else
            {
                comboBox_yedekpopupgos.Text = Zalsatia.dil.Get("Standart", "hayır");
            }
            // The currency list is filled here, after the settings were read. No stored selection
            // is applied to it in this method.
            Zalsatia.parabirimicomboboxYukle(comboBox_varparbir);
            // Three theme codes, compared case-sensitively. For example, "mavi" selects
            // geneltema_mavi, and an unknown code leaves the box empty.
            if (Ayar.gor_geneltema == "gri1")
                comboBox_geneltema.Text = Zalsatia.dil.Get("FormAyarGen", "geneltema_gri1");
            if (Ayar.gor_geneltema == "gri2")
                comboBox_geneltema.Text = Zalsatia.dil.Get("FormAyarGen", "geneltema_gri2");
            if (Ayar.gor_geneltema == "mavi")
                comboBox_geneltema.Text = Zalsatia.dil.Get("FormAyarGen", "geneltema_mavi");
            // Eight separate checks, one per menu theme code. Each code string equals the suffix
            // of the key it selects, for example "siyah2" selects menutema_siyah2.
            if (Ayar.gor_menutema == "gri1")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_gri1");
            if (Ayar.gor_menutema == "gri2")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_gri2");
            if (Ayar.gor_menutema == "gri3")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_gri3");
            if (Ayar.gor_menutema == "mavi1")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_mavi1");
            if (Ayar.gor_menutema == "mavi2")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_mavi2");
            if (Ayar.gor_menutema == "mavi3")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_mavi3");
            if (Ayar.gor_menutema == "siyah1")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_siyah1");
            if (Ayar.gor_menutema == "siyah2")
                comboBox_menutema.Text = Zalsatia.dil.Get("FormAyarGen", "menutema_siyah2");
            // Position codes: "t" is top, "b" is bottom, "l" is left and "r" is right. Each
            // selects the entry added in that same order.
            if (Ayar.gor_tabyeri == "t")
                comboBox_label_acikpenbaryer.Text = Zalsatia.dil.Get("FormAyarGen", "tabyer_ust");
            if (Ayar.gor_tabyeri == "b")
                comboBox_label_acikpenbaryer.Text = Zalsatia.dil.Get("FormAyarGen", "tabyer_alt");
            if (Ayar.gor_tabyeri == "l")
                comboBox_label_acikpenbaryer.Text = Zalsatia.dil.Get("FormAyarGen", "tabyer_sol");
            if (Ayar.gor_tabyeri == "r")
                comboBox_label_acikpenbaryer.Text = Zalsatia.dil.Get("FormAyarGen", "tabyer_sag");
            // The stored "r" selects the strip type, which is the second entry, and "s" selects
            // the standard type, which is the first. The codes do not follow item order, which is
            // why the mapping works through text.
            if (Ayar.gor_menutip == "r")
                comboBox_menutipi.Text = Zalsatia.dil.Get("FormAyarGen", "menutipi_serit");
            if (Ayar.gor_menutip == "s")
                comboBox_menutipi.Text = Zalsatia.dil.Get("FormAyarGen", "menutipi_standart");
            // The bar theme is written as raw stored text with no lookup. It selects an entry only
            // if the stored string equals one of the box's items.
            comboBox_acikpenbartema.Text = Ayar.gor_bartema;
            // Two-entry column fields check only 1 and 0. A stored 2 in one of these fields
            // matches neither branch and leaves the box empty.
            if (Ayar.koleksiyon_urunkod == 1)
                comboBox_kolurunkod.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunkod == 0)
                comboBox_kolurunkod.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunadi == 1)
                comboBox_kolurunadi.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunadi == 0)
                comboBox_kolurunadi.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunbarkod == 1)
                comboBox_kolurunbarkod.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunbarkod == 0)
                comboBox_kolurunbarkod.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            // Three-entry fields check 1, 0 and 2. For example, koleksiyon_urunoz1 = 2 writes
            // kol_liste, which selects the second item (index 1), even though 2 is the highest
            // code.
            if (Ayar.koleksiyon_urunoz1 == 1)
                comboBox_kolurunozel1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunoz1 == 0)
                comboBox_kolurunozel1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunoz1 == 2)
                comboBox_kolurunozel1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_urunoz2 == 1)
                comboBox_kolurunozel2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunoz2 == 0)
                comboBox_kolurunozel2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunoz2 == 2)
                comboBox_kolurunozel2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_urunoz3 == 1)
                comboBox_kolurunozel3.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunoz3 == 0)
                comboBox_kolurunozel3.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunoz3 == 2)
                comboBox_kolurunozel3.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_urunoz4 == 1)
                comboBox_kolurunozel4.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunoz4 == 0)
                comboBox_kolurunozel4.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunoz4 == 2)
                comboBox_kolurunozel4.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_urunoz5 == 1)
                comboBox_kolurunozel5.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunoz5 == 0)
                comboBox_kolurunozel5.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunoz5 == 2)
                comboBox_kolurunozel5.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_carikod == 1)
                comboBox_kolcarikod.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_carikod == 0)
                comboBox_kolcarikod.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_cariadi == 1)
                comboBox_kolcariadi.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_cariadi == 0)
                comboBox_kolcariadi.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunsatacik == 1)
                comboBox_kolurunsatacik.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_urunsatacik == 0)
                comboBox_kolurunsatacik.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_urunsatacik == 2)
                comboBox_kolurunsatacik.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_alisacik1 == 1)
                comboBox_kolalisyapacik1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_alisacik1 == 0)
                comboBox_kolalisyapacik1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_alisacik1 == 2)
                comboBox_kolalisyapacik1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_alisacik2 == 1)
                comboBox_kolalisyapacik2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_alisacik2 == 0)
                comboBox_kolalisyapacik2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_alisacik2 == 2)
                comboBox_kolalisyapacik2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_satisacik1 == 1)
                comboBox_kolsatisyapacik1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_satisacik1 == 0)
                comboBox_kolsatisyapacik1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_satisacik1 == 2)
                comboBox_kolsatisyapacik1.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_satisacik2 == 1)
                comboBox_kolsatisyapacik2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_satisacik2 == 0)
                comboBox_kolsatisyapacik2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_satisacik2 == 2)
                comboBox_kolsatisyapacik2.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            if (Ayar.koleksiyon_odemeacik == 1)
                comboBox_kolodemeacik.Text = Zalsatia.dil.Get("FormAyarGen", "kol_evet");
            if (Ayar.koleksiyon_odemeacik == 0)
                comboBox_kolodemeacik.Text = Zalsatia.dil.Get("FormAyarGen", "kol_hayır");
            if (Ayar.koleksiyon_odemeacik == 2)
                comboBox_kolodemeacik.Text = Zalsatia.dil.Get("FormAyarGen", "kol_liste");
            // From here the e-document fields are copied, mostly as raw strings. The text boxes
            // show exactly what is stored, and the combo boxes among them select an entry only if
            // the text equals an item.
            comboBox_efhizsag.Text = Ayar.ef_hizsag;
            textBox_efseradr.Text = Ayar.ef_seradr;
            textBox_efkuladi.Text = Ayar.ef_kuladi;
            textBox_efsifre.Text = Ayar.ef_sifre;
            textBox_efunvan.Text = Ayar.ef_unvan;
            textBox_efadres.Text = Ayar.ef_adres;
            textBox_efil.Text = Ayar.ef_il;
            textBox_efilce.Text = Ayar.ef_ilce;
            textBox_eftcknvkn.Text = Ayar.ef_tcknvkn;
            textBox_efverdai.Text = Ayar.ef_verdai;
            textBox_efticsicno.Text = Ayar.ef_ticsicno;
            textBox_efmerno.Text = Ayar.ef_merno;
            textBox_eftelefon.Text = Ayar.ef_telefon;
            textBox_efeposta.Text = Ayar.ef_eposta;
            textBox_efwebadr.Text = Ayar.ef_webadr;
            // The series texts for the four e-document kinds go straight into their combo boxes,
            // without localization.
            comboBox_efefaser.Text = Ayar.ef_efaser;
            comboBox_efearser.Text = Ayar.ef_earser;
            comboBox_efeihser.Text = Ayar.ef_eihser;
            comboBox_efeirser.Text = Ayar.ef_eirser;
            // The first two text boxes take the plain ef_urnmaigb and ef_urnmaipk fields. The two
            // boxes prefixed with ei take the variants ending in _irs.
            textBox_efurnmaigb.Text = Ayar.ef_urnmaigb;
            textBox_efurnmaipk.Text = Ayar.ef_urnmaipk;
            textBox_eiurnmaigb.Text = Ayar.ef_urnmaigb_irs;
            textBox_eiurnmaipk.Text = Ayar.ef_urnmaipk_irs;
            comboBox_efvermuakod.Text = Ayar.ef_vermuakod;
            textBox_efvermuaaci.Text = Ayar.ef_vermuaaci;
            comboBox_eftevkod.Text = Ayar.ef_tevkod;
            textBox_eftevaci.Text = Ayar.ef_tevaci;
            // The currency precision number is shown as digit text. For example, 4 becomes "4".
            comboBox_efkurhas.Text = Ayar.ef_kurhas.ToString();
            // The seven note texts are copied one to one, from ef_not1 through ef_not7.
            textBox_efnot1.Text = Ayar.ef_not1;
            textBox_efnot2.Text = Ayar.ef_not2;
            textBox_efnot3.Text = Ayar.ef_not3;
            textBox_efnot4.Text = Ayar.ef_not4;
            textBox_efnot5.Text = Ayar.ef_not5;
            textBox_efnot6.Text = Ayar.ef_not6;
            textBox_efnot7.Text = Ayar.ef_not7;
            // Scenario codes: "te" selects the temel entry and "ti" the ticari entry. Both come
            // from the Standart section.
            if (Ayar.ef_senaryo == "te")
                comboBox_efsenaryo.Text = Zalsatia.dil.Get("Standart", "ebelge_sen_temel");
            if (Ayar.ef_senaryo == "ti")
                comboBox_efsenaryo.Text = Zalsatia.dil.Get("Standart", "ebelge_sen_ticari");
            // Invoice type codes: "s" selects the sale entry and "i" the return entry.
            if (Ayar.ef_fattip == "s")
                comboBox_effattip.Text = Zalsatia.dil.Get("Standart", "ebelge_tip_satış");
            if (Ayar.ef_fattip == "i")
                comboBox_effattip.Text = Zalsatia.dil.Get("Standart", "ebelge_tip_iade");
            if (Ayar.ef_irsnotyaz)
                comboBox_efirsnotyaz.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efirsnotyaz.Text = Zalsatia.dil.Get("Standart", "hayır");
            // This field treats an empty string the same as "h", so both show hayır. For example,
            // a stored "a k" rebuilds aciklama + " " + kodno, the seventh entry added above.
            if (Ayar.ef_urukodekl == "" || Ayar.ef_urukodekl == "h")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_urukodekl == "k")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno");
            if (Ayar.ef_urukodekl == "o1")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1");
            if (Ayar.ef_urukodekl == "a")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama");
            if (Ayar.ef_urukodekl == "k o1")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1");
            if (Ayar.ef_urukodekl == "o1 k")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno");
            if (Ayar.ef_urukodekl == "k a")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama");
            if (Ayar.ef_urukodekl == "a k")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_kodno");
            if (Ayar.ef_urukodekl == "o1 a")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama");
            if (Ayar.ef_urukodekl == "a o1")
                comboBox_efurukodekl.Text = Zalsatia.dil.Get("FormAyarGen", "uruadiekl_aciklama") + " " + Zalsatia.dil.Get("FormAyarGen", "uruadiekl_ozel1");
            // Name placement: "l" selects sol and "r" selects sag, both from the Standart section.
            if (Ayar.ef_uruadyer == "l")
                comboBox_efuruadyer.Text = Zalsatia.dil.Get("Standart", "sol");
            if (Ayar.ef_uruadyer == "r")
                comboBox_efuruadyer.Text = Zalsatia.dil.Get("Standart", "sag");
            // The e-document flags below all use the yes/no pattern. The second rate flag reads
            // ef_kurbil2 into the box named efkur2bil.
            if (Ayar.ef_gentoptryyaz)
                comboBox_efgentoptryyaz.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efgentoptryyaz.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_mailgon)
                comboBox_efmailgon.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efmailgon.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_sonbak)
                comboBox_efsonbak.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efsonbak.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_kurbil)
                comboBox_efkurbil.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efkurbil.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_kurbil2)
                comboBox_efkur2bil.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efkur2bil.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_ebelgeonay)
                comboBox_efonay.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_efonay.Text = Zalsatia.dil.Get("Standart", "hayır");
            // Unlike the name-extension field above, an empty string is not treated as "h" here
            // and leaves the box empty. For example, a stored "o3" selects ef_ozellik3, the fifth
            // entry.
            if (Ayar.ef_alicikod == "h")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_alicikod == "k")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_kodno");
            if (Ayar.ef_alicikod == "b")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_barkodno");
            if (Ayar.ef_alicikod == "o1")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik1");
            if (Ayar.ef_alicikod == "o2")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik2");
            if (Ayar.ef_alicikod == "o3")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik3");
            if (Ayar.ef_alicikod == "o4")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik4");
            if (Ayar.ef_alicikod == "o5")
                comboBox_efalicikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik5");
            // The seller code uses the same eight codes and the same entries as the buyer code. It
            // has the same empty-string behaviour.
            if (Ayar.ef_saticikod == "h")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.ef_saticikod == "k")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_kodno");
            if (Ayar.ef_saticikod == "b")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_barkodno");
            if (Ayar.ef_saticikod == "o1")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik1");
            if (Ayar.ef_saticikod == "o2")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik2");
            if (Ayar.ef_saticikod == "o3")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik3");
            if (Ayar.ef_saticikod == "o4")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik4");
            if (Ayar.ef_saticikod == "o5")
                comboBox_efsaticikod.Text = Zalsatia.dil.Get("FormAyarGen", "ef_ozellik5");
            // The current language is selected through the key that names it in its own trio. "tr"
            // picks dil_turkce_turkce (first entry), "en" picks dil_ingilizce_ingilizce (second)
            // and "de" picks dil_almanca_almanca (third). These are the same keys that were added
            // as items for that language.
            if (Ayar.dil == "tr")
                comboBox_dil.Text = Zalsatia.dil.Get("FormAyarGen", "dil_turkce_turkce");
            if (Ayar.dil == "en")
                comboBox_dil.Text = Zalsatia.dil.Get("FormAyarGen", "dil_ingilizce_ingilizce");
            if (Ayar.dil == "de")
                comboBox_dil.Text = Zalsatia.dil.Get("FormAyarGen", "dil_almanca_almanca");
            // The auto-update flag and the device-connected flag below both use the yes/no
            // pattern.
            if (Ayar.otoguncelle)
                comboBox_otoguncelle.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_otoguncelle.Text = Zalsatia.dil.Get("Standart", "hayır");
            if (Ayar.okc_bagli)
                comboBox_okcbagli.Text = Zalsatia.dil.Get("Standart", "evet");
            else
                comboBox_okcbagli.Text = Zalsatia.dil.Get("Standart", "hayır");
            // The device name and device id are copied verbatim. The device name selects the fixed
            // entry only if the stored text equals it exactly.
            comboBox_okccihaz.Text = Ayar.okc_cihaz;
            textBox_okccihazid.Text = Ayar.okc_id;
            // Only the exact strings "tcpip" and "seriport" select a connection type. Any other
            // value leaves the box empty.
            if (Ayar.okc_baglanti == "tcpip")
                comboBox_okcbaglanti.Text = Zalsatia.dil.Get("FormAyarGen", "okc_baglantitcpip");
            if (Ayar.okc_baglanti == "seriport")
                comboBox_okcbaglanti.Text = Zalsatia.dil.Get("FormAyarGen", "okc_baglantiseriport");
            // The address, port, serial port and baud rate are copied as text for both connection
            // types, whichever type is selected.
            textBox_okcipadres.Text = Ayar.okc_tcpip;
            textBox_okcport.Text = Ayar.okc_tcpport;
            textBox_okcseriport.Text = Ayar.okc_seriport;
            textBox_okcbaudrate.Text = Ayar.okc_seribaudrate;
            // Only an empty string from eBelgeTasarim counts as no design. Any other result shows
            // the localized "loaded" label and enables the delete button. The text box never shows
            // the design content itself, only that label or an empty string.
            if (Zalsatia.eBelgeTasarim("f") != "")
            {
                textBox_efefaturatasarim.Text = Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu");
                button_efefaturatasarim_sil.Enabled = true;
            }
            else
            {
                textBox_efefaturatasarim.Text = "";
                button_efefaturatasarim_sil.Enabled = false;
            }
            // The same check with "h" drives the e-export design box and its delete button.
            if (Zalsatia.eBelgeTasarim("h") != "")
            {
                textBox_efeihracattasarim.Text = Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu");
                button_efeihracattasarim_sil.Enabled = true;
            }
            else
            {
                textBox_efeihracattasarim.Text = "";
                button_efeihracattasarim_sil.Enabled = false;
            }
            // The same check with "i" drives the e-waybill design box and its delete button. All
            // three buttons are enabled or disabled on every load.
            if (Zalsatia.eBelgeTasarim("i") != "")
            {
                textBox_efeirsaliyetasarim.Text = Zalsatia.dil.Get("FormAyarGen", "ef_tasarimyuklu");
                button_efeirsaliyetasarim_sil.Enabled = true;
            }
            else
            {
                textBox_efeirsaliyetasarim.Text = "";
                button_efeirsaliyetasarim_sil.Enabled = false;
            }
        }
    }
}
