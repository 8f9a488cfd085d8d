/*
 * Loads stored settings from a local database into the static fields of Ayar, then builds the
 * shared edm object from three of those fields. ayarlariOku opens a LocalDB connection to
 * tt_base0.mdf under the startup folder, reads every row of the ayarlar table into a DataTable,
 * and walks the rows once. For each row it matches the ayar name against a fixed list of names and
 * copies one typed column into the matching Ayar field. Only after the loop does it create edm, so
 * edm always sees the values just loaded; last, it releases the table, the adapter and the
 * connection.
 */
using WeldaFen.Edm;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
	partial class Zalsatia
	{
		/// <summary>
		/// Static, so it runs without a Zalsatia instance and writes only static state: the Ayar
		/// fields and edm. A setting with no row in the table keeps whatever value its Ayar field
		/// held before the call. Calling the method again therefore refreshes the settings that
		/// have rows but never resets the others. An exception from Open, Fill or any conversion
		/// leaves the method early, so the edm assignment and the Dispose and Close calls at the
		/// end are skipped.
		/// </summary>
		public static void ayarlariOku()
		{
			// The data source is the LocalDB instance named in instanceName. The database file is
			// attached from the data folder next to the executable, so a program started from
			// C:\App opens C:\App\data\tt_base0.mdf whatever the current directory is. Integrated
			// Security connects as the Windows account running the program, and Connect Timeout=30
			// makes Open give up after 30 seconds.
			SqlConnection bag = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
			// The connection is opened by hand, so Fill below finds it open and leaves it open. It
			// then stays open through the whole loop and is closed only by the last line of the
			// method.
			bag.Open();

			// Holds the whole ayarlar table in memory. All matching below works on this copy, so
			// changes made to the database during the loop are not seen.
			DataTable tablo = new DataTable();
			// There is no WHERE and no ORDER BY, so every row is read in whatever order the server
			// returns. The loop uses ayar as the key and reads one of degstr, degbyte or degint as
			// the value, depending on the setting.
			SqlDataAdapter da = new SqlDataAdapter("select ayar,degstr,degbyte,degint,degond,degmemo from ayarlar", bag);
			// Fill returns once every row has been copied. If the table is empty the loop body
			// never runs, no Ayar field changes, and edm is still built from the existing values.
			da.Fill(tablo);
			// Each row is tested against every name with independent ifs rather than else-if, so a
			// row costs one comparison per known setting even after it has matched. Because the
			// names are distinct, a row sets at most one field. If two rows share a name, the
			// later one in the returned order wins. The comparison is ordinal and case-sensitive,
			// so a key with different case or a trailing space matches nothing and is skipped
			// without an error.
			for(int i = 0; i < tablo.Rows.Count; i++)
			{
				// This is the flag pattern used throughout. The degbyte value is turned into text
				// and compared with "1": degbyte 1 gives "1" and the flag becomes true. A value of
				// 0 or 2 gives false, and so does NULL, because DBNull turns into an empty string.
				// Any value other than exactly "1" clears the flag.
				if(tablo.Rows[i]["ayar"].ToString() == "uru_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.uru_kod_oto = true;
					else Ayar.uru_kod_oto = false;
				}
				// uru_kod_oto and uru_barkod_oto are separate keys with separate fields, so each
				// needs its own row; one row never sets both.
				if(tablo.Rows[i]["ayar"].ToString() == "uru_barkod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.uru_barkod_oto = true;
					else Ayar.uru_barkod_oto = false;
				}

				// The urt_ pair follows the same "1" test. A missing row leaves the field as it
				// was rather than setting it to false.
				if(tablo.Rows[i]["ayar"].ToString() == "urt_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.urt_kod_oto = true;
					else Ayar.urt_kod_oto = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "urt_barkod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.urt_barkod_oto = true;
					else Ayar.urt_barkod_oto = false;
				}

				// The car_, kas_, ban_, kka_ and per_ code flags that follow all read degbyte with
				// the same "1" test.
				if(tablo.Rows[i]["ayar"].ToString() == "car_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.car_kod_oto = true;
					else Ayar.car_kod_oto = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kas_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.kas_kod_oto = true;
					else Ayar.kas_kod_oto = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ban_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ban_kod_oto = true;
					else Ayar.ban_kod_oto = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kka_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.kka_kod_oto = true;
					else Ayar.kka_kod_oto = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "per_kod_oto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.per_kod_oto = true;
					else Ayar.per_kod_oto = false;
				}

				// This is the byte pattern: Convert.ToByte turns degbyte into a byte, so 3 is
				// stored as 3. A NULL degbyte throws InvalidCastException, and a value above 255
				// throws OverflowException; either one ends the method. Here the key fiy_bas_say
				// fills Ayar.paraOndalikBasamak, so the key and the field name differ.
				if(tablo.Rows[i]["ayar"].ToString() == "fiy_bas_say")
				{
					Ayar.paraOndalikBasamak = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				// kur_bas_say fills Ayar.kurOndalikBasamak; the key and the field name differ in
				// the same way as the row above.
				if(tablo.Rows[i]["ayar"].ToString() == "kur_bas_say")
				{
					Ayar.kurOndalikBasamak = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				// mik_bas_say fills Ayar.miktarOndalikBasamak; the same conversion rules and
				// exceptions apply.
				if(tablo.Rows[i]["ayar"].ToString() == "mik_bas_say")
				{
					Ayar.miktarOndalikBasamak = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}

				// otv_var and oiv_var are flags. Their companions otv_mod and oiv_mod below read
				// the same degbyte column but convert it instead of comparing it.
				if(tablo.Rows[i]["ayar"].ToString() == "otv_var")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.otv_var = true;
					else Ayar.otv_var = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "oiv_var")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.oiv_var = true;
					else Ayar.oiv_var = false;
				}
				// Unlike the flags, this keeps the full byte value, so a degbyte of 2 stays 2
				// instead of collapsing to false.
				if(tablo.Rows[i]["ayar"].ToString() == "otv_mod")
				{
					Ayar.otv_mod = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "oiv_mod")
				{
					Ayar.oiv_mod = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				// tevkifat_var and aciklama_var go back to the "1" flag test.
				if(tablo.Rows[i]["ayar"].ToString() == "tevkifat_var")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.tevkifat_var = true;
					else Ayar.tevkifat_var = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "aciklama_var")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.aciklama_var = true;
					else Ayar.aciklama_var = false;
				}

				// This is the string pattern: degstr is copied through ToString, so a NULL becomes
				// an empty string rather than null. The key karzararuret_yontem fills
				// Ayar.karzaruretyontem, whose spelling differs from the key, so a search for one
				// name will not find the other.
				if(tablo.Rows[i]["ayar"].ToString() == "karzararuret_yontem")
				{
					Ayar.karzaruretyontem = tablo.Rows[i]["degstr"].ToString();
				}
				// urunsec_yontem and ara_yontem are copied as text with no check against a list of
				// allowed values.
				if(tablo.Rows[i]["ayar"].ToString() == "urunsec_yontem")
				{
					Ayar.urunsec_yontem = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ara_yontem")
				{
					Ayar.ara_yontem = tablo.Rows[i]["degstr"].ToString();
				}
				// anaekran_ac and stokerkuyr_ac use the same "1" rule as the other flags.
				if(tablo.Rows[i]["ayar"].ToString() == "anaekran_ac")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.anaekran_ac = true;
					else Ayar.anaekran_ac = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "stokerkuyr_ac")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.stokerkuyr_ac = true;
					else Ayar.stokerkuyr_ac = false;
				}
				// hamfiyatkur is a flag, although the next key, dovizkuroto, is a string.
				if(tablo.Rows[i]["ayar"].ToString() == "hamfiyatkur")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.hamfiyatkur = true;
					else Ayar.hamfiyatkur = false;
				}
				// dovizkuroto is a string, while dovizkuroto_popup_gos below is a flag. The two
				// share a prefix but read different columns.
				if(tablo.Rows[i]["ayar"].ToString() == "dovizkuroto")
				{
					Ayar.dovizkuroto = tablo.Rows[i]["degstr"].ToString();
				}
				// The key has an underscore before gos that the field Ayar.dovizkuroto_popupgos
				// lacks.
				if(tablo.Rows[i]["ayar"].ToString() == "dovizkuroto_popup_gos")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.dovizkuroto_popupgos = true;
					else Ayar.dovizkuroto_popupgos = false;
				}
				// ilkurunpt and ilkhaldonpt are independent flags, each set only by its own row.
				if(tablo.Rows[i]["ayar"].ToString() == "ilkurunpt")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ilkurunpt = true;
					else Ayar.ilkurunpt = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ilkhaldonpt")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ilkhaldonpt = true;
					else Ayar.ilkhaldonpt = false;
				}
				// alfiyguncelle and satfiyguncelle are separate flags with the same "1" test.
				if(tablo.Rows[i]["ayar"].ToString() == "alfiyguncelle")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.alfiyguncelle = true;
					else Ayar.alfiyguncelle = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "satfiyguncelle")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.satfiyguncelle = true;
					else Ayar.satfiyguncelle = false;
				}
				// urunstokyoksat and urunstokyokuret differ only in their last letters; each key
				// fills only its own field.
				if(tablo.Rows[i]["ayar"].ToString() == "urunstokyoksat")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.urunstokyoksat = true;
					else Ayar.urunstokyoksat = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "urunstokyokuret")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.urunstokyokuret = true;
					else Ayar.urunstokyokuret = false;
				}
				// The flags from kabakkkodgos through tekeksilt all read degbyte with the "1"
				// test.
				if(tablo.Rows[i]["ayar"].ToString() == "kabakkkodgos")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.kabakkkodgos = true;
					else Ayar.kabakkkodgos = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "cariurungoster")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.cariurungoster = true;
					else Ayar.cariurungoster = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "logkaydet")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.logkaydet = true;
					else Ayar.logkaydet = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "sipeksilt")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.sipeksilt = true;
					else Ayar.sipeksilt = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "tekeksilt")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.tekeksilt = true;
					else Ayar.tekeksilt = false;
				}
				// The sir settings are strings copied from degstr without parsing. Numeric content
				// stays text, and any conversion is left to the code that reads these fields.
				if(tablo.Rows[i]["ayar"].ToString() == "sirurunkod")
				{
					Ayar.sirurunkod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "siruretkod")
				{
					Ayar.siruretkod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "sircarikod")
				{
					Ayar.sircarikod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "sirperskod")
				{
					Ayar.sirperskod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "sircekno")
				{
					Ayar.sircekno = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "sirsenetno")
				{
					Ayar.sirsenetno = tablo.Rows[i]["degstr"].ToString();
				}

				// para_ustu1 to para_ustu6 are six separate string fields, each filled only by its
				// own row. Missing rows leave their fields unchanged, so gaps in the numbering are
				// possible.
				if(tablo.Rows[i]["ayar"].ToString() == "para_ustu1")
				{
					Ayar.para_ustu1 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "para_ustu2")
				{
					Ayar.para_ustu2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "para_ustu3")
				{
					Ayar.para_ustu3 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "para_ustu4")
				{
					Ayar.para_ustu4 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "para_ustu5")
				{
					Ayar.para_ustu5 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "para_ustu6")
				{
					Ayar.para_ustu6 = tablo.Rows[i]["degstr"].ToString();
				}

				// The persat_ group mixes three kinds of value: persat_fisyaz is a flag,
				// persat_ayar and persat_yazici are strings, and persat_kopya and
				// persat_iskoranbas are bytes.
				if(tablo.Rows[i]["ayar"].ToString() == "persat_fisyaz")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.persat_fisyaz = true;
					else Ayar.persat_fisyaz = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "persat_ayar")
				{
					Ayar.persat_ayar = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "persat_yazici")
				{
					Ayar.persat_yazici = tablo.Rows[i]["degstr"].ToString();
				}
				// degbyte 2 gives 2 here. NULL or a value above 255 throws, as in the other byte
				// settings.
				if(tablo.Rows[i]["ayar"].ToString() == "persat_kopya")
				{
					Ayar.persat_kopya = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "persat_iskoranbas")
				{
					Ayar.persat_iskoranbas = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				// The key terazi sets Ayar.terazitani, so the field name is not the key.
				if(tablo.Rows[i]["ayar"].ToString() == "terazi")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.terazitani = true;
					else Ayar.terazitani = false;
				}

				// This is the int pattern: these settings read degint with Convert.ToInt32, and
				// only they use that column. A value of 15 is stored as 15, while NULL throws
				// InvalidCastException.
				if(tablo.Rows[i]["ayar"].ToString() == "lokalyed_hata")
				{
					Ayar.lokalyed_hata = Convert.ToInt32(tablo.Rows[i]["degint"]);
				}
				// lokalyed_yed_dak and lokalyed_sil_gun follow the same degint conversion.
				if(tablo.Rows[i]["ayar"].ToString() == "lokalyed_yed_dak")
				{
					Ayar.lokalyed_yed_dak = Convert.ToInt32(tablo.Rows[i]["degint"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "lokalyed_sil_gun")
				{
					Ayar.lokalyed_sil_gun = Convert.ToInt32(tablo.Rows[i]["degint"]);
				}
				// intyed_yap is a flag. The rest of the intyed_ group are strings, except
				// intyed_yed_dak, which reads degint.
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_yap")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.intyed_yap = true;
					else Ayar.intyed_yap = false;
				}
				// intyed_sun_adi, intyed_sun_sif and intyed_ver_sif are copied from degstr exactly
				// as stored, with no transformation here.
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_sun_adi")
				{
					Ayar.intyed_sun_adi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_sun_sif")
				{
					Ayar.intyed_sun_sif = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_ver_sif")
				{
					Ayar.intyed_ver_sif = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_yed_dak")
				{
					Ayar.intyed_yed_dak = Convert.ToInt32(tablo.Rows[i]["degint"]);
				}
				// intyed_son_tar and intyed_son_saat stay strings. No date or time parsing happens
				// here, so their format is whatever the table holds.
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_son_tar")
				{
					Ayar.intyed_son_tar = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_son_saat")
				{
					Ayar.intyed_son_saat = tablo.Rows[i]["degstr"].ToString();
				}
				// The key intyed_popup_gos fills Ayar.intyed_popupgos, without the last
				// underscore.
				if(tablo.Rows[i]["ayar"].ToString() == "intyed_popup_gos")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.intyed_popupgos = true;
					else Ayar.intyed_popupgos = false;
				}

				// The gor_ settings are strings copied unchanged; nothing here checks them against
				// known values.
				if(tablo.Rows[i]["ayar"].ToString() == "gor_geneltema")
				{
					Ayar.gor_geneltema = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "gor_menutema")
				{
					Ayar.gor_menutema = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "gor_tabyeri")
				{
					Ayar.gor_tabyeri = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "gor_menutip")
				{
					Ayar.gor_menutip = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "gor_bartema")
				{
					Ayar.gor_bartema = tablo.Rows[i]["degstr"].ToString();
				}

				// lisans_no and lg_son_tar are read as plain text. lg_son_tar is not parsed into a
				// date.
				if(tablo.Rows[i]["ayar"].ToString() == "lisans_no")
				{
					Ayar.lisans_no = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "lg_son_tar")
				{
					Ayar.lg_son_tar = tablo.Rows[i]["degstr"].ToString();
				}

				// Each kol_ key fills a field named koleksiyon_ followed by the rest of the key;
				// for example kol_urunkod fills Ayar.koleksiyon_urunkod. All sixteen are bytes
				// from degbyte and follow the byte conversion rules.
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunkod")
				{
					Ayar.koleksiyon_urunkod = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunadi")
				{
					Ayar.koleksiyon_urunadi = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunbarkod")
				{
					Ayar.koleksiyon_urunbarkod = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunoz1")
				{
					Ayar.koleksiyon_urunoz1 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunoz2")
				{
					Ayar.koleksiyon_urunoz2 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunoz3")
				{
					Ayar.koleksiyon_urunoz3 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunoz4")
				{
					Ayar.koleksiyon_urunoz4 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunoz5")
				{
					Ayar.koleksiyon_urunoz5 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_carikod")
				{
					Ayar.koleksiyon_carikod = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_cariadi")
				{
					Ayar.koleksiyon_cariadi = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_urunsatacik")
				{
					Ayar.koleksiyon_urunsatacik = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				// The alisacik and satisacik keys each come as 1 and 2 variants, four separate
				// fields in all.
				if(tablo.Rows[i]["ayar"].ToString() == "kol_alisacik1")
				{
					Ayar.koleksiyon_alisacik1 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_alisacik2")
				{
					Ayar.koleksiyon_alisacik2 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_satisacik1")
				{
					Ayar.koleksiyon_satisacik1 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_satisacik2")
				{
					Ayar.koleksiyon_satisacik2 = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "kol_odemeacik")
				{
					Ayar.koleksiyon_odemeacik = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}

				// The ef_ strings from here to ef_eirser are copied from degstr. ef_seradr,
				// ef_kuladi and ef_sifre are also the three values the Edm constructor reads after
				// the loop.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_hizsag")
				{
					Ayar.ef_hizsag = tablo.Rows[i]["degstr"].ToString();
				}
				// ef_seradr is also the base of the second address passed to Edm, which is made by
				// a text replacement after the loop.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_seradr")
				{
					Ayar.ef_seradr = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_kuladi")
				{
					Ayar.ef_kuladi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_sifre")
				{
					Ayar.ef_sifre = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_unvan")
				{
					Ayar.ef_unvan = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_adres")
				{
					Ayar.ef_adres = tablo.Rows[i]["degstr"].ToString();
				}
				// ef_il, ef_ilce and the identifier fields that follow are stored as text, so
				// leading zeros are kept.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_il")
				{
					Ayar.ef_il = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ilce")
				{
					Ayar.ef_ilce = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_tcknvkn")
				{
					Ayar.ef_tcknvkn = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_verdai")
				{
					Ayar.ef_verdai = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ticsicno")
				{
					Ayar.ef_ticsicno = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_merno")
				{
					Ayar.ef_merno = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_telefon")
				{
					Ayar.ef_telefon = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_eposta")
				{
					Ayar.ef_eposta = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_webadr")
				{
					Ayar.ef_webadr = tablo.Rows[i]["degstr"].ToString();
				}
				// ef_efaser, ef_earser, ef_eihser and ef_eirser are four distinct string keys.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_efaser")
				{
					Ayar.ef_efaser = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_earser")
				{
					Ayar.ef_earser = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_eihser")
				{
					Ayar.ef_eihser = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_eirser")
				{
					Ayar.ef_eirser = tablo.Rows[i]["degstr"].ToString();
				}

				// ef_urnmaigb and ef_urnmaipk have _irs variants that are separate keys and
				// fields, so each needs its own row.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_urnmaigb")
				{
					Ayar.ef_urnmaigb = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_urnmaipk")
				{
					Ayar.ef_urnmaipk = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_urnmaigb_irs")
				{
					Ayar.ef_urnmaigb_irs = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_urnmaipk_irs")
				{
					Ayar.ef_urnmaipk_irs = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_senaryo")
				{
					Ayar.ef_senaryo = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_fattip")
				{
					Ayar.ef_fattip = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_vermuakod")
				{
					Ayar.ef_vermuakod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_vermuaaci")
				{
					Ayar.ef_vermuaaci = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_tevkod")
				{
					Ayar.ef_tevkod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_tevaci")
				{
					Ayar.ef_tevaci = tablo.Rows[i]["degstr"].ToString();
				}
				// ef_irsnotyaz is a flag among the ef_ strings, so it reads degbyte instead of
				// degstr.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_irsnotyaz")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_irsnotyaz = true;
					else Ayar.ef_irsnotyaz = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_urukodekl")
				{
					Ayar.ef_urukodekl = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_uruadyer")
				{
					Ayar.ef_uruadyer = tablo.Rows[i]["degstr"].ToString();
				}
				// ef_gentoptryyaz is a flag; ef_kurhas below is a byte, and ef_mailgon is a flag
				// again.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_gentoptryyaz")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_gentoptryyaz = true;
					else Ayar.ef_gentoptryyaz = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_kurhas")
				{
					Ayar.ef_kurhas = Convert.ToByte(tablo.Rows[i]["degbyte"]);
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_mailgon")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_mailgon = true;
					else Ayar.ef_mailgon = false;
				}
				// ef_not1 to ef_not7 are seven independent string fields.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not1")
				{
					Ayar.ef_not1 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not2")
				{
					Ayar.ef_not2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not3")
				{
					Ayar.ef_not3 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not4")
				{
					Ayar.ef_not4 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not5")
				{
					Ayar.ef_not5 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not6")
				{
					Ayar.ef_not6 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_not7")
				{
					Ayar.ef_not7 = tablo.Rows[i]["degstr"].ToString();
				}

				// The ef_ob_ group is seven strings. ef_ob_sonodetar is kept as text and is not
				// parsed.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_odeyon")
				{
					Ayar.ef_ob_odeyon = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_parbir")
				{
					Ayar.ef_ob_parbir = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_sonodetar")
				{
					Ayar.ef_ob_sonodetar = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_aciklama")
				{
					Ayar.ef_ob_aciklama = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_banka")
				{
					Ayar.ef_ob_banka = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_sube")
				{
					Ayar.ef_ob_sube = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ob_iban")
				{
					Ayar.ef_ob_iban = tablo.Rows[i]["degstr"].ToString();
				}

				// ef_sonbak, ef_kurbil, ef_kurbil2 and ef_ebelgeonay are four flags. ef_kurbil2 is
				// its own key, not a second value of ef_kurbil.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_sonbak")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_sonbak = true;
					else Ayar.ef_sonbak = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_kurbil")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_kurbil = true;
					else Ayar.ef_kurbil = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_kurbil2")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_kurbil2 = true;
					else Ayar.ef_kurbil2 = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_ebelgeonay")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ef_ebelgeonay = true;
					else Ayar.ef_ebelgeonay = false;
				}
				// ef_alicikod and ef_saticikod are strings copied from degstr.
				if(tablo.Rows[i]["ayar"].ToString() == "ef_alicikod")
				{
					Ayar.ef_alicikod = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "ef_saticikod")
				{
					Ayar.ef_saticikod = tablo.Rows[i]["degstr"].ToString();
				}

				// barkod_yazici and barkod_ayar are strings, like persat_yazici and persat_ayar.
				if(tablo.Rows[i]["ayar"].ToString() == "barkod_yazici")
				{
					Ayar.barkod_yazici = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "barkod_ayar")
				{
					Ayar.barkod_ayar = tablo.Rows[i]["degstr"].ToString();
				}

				// dil is a string, while diloto further down is a flag.
				if(tablo.Rows[i]["ayar"].ToString() == "dil")
				{
					Ayar.dil = tablo.Rows[i]["degstr"].ToString();
				}
				// The key suntabans sets Ayar.ebelge, and the two names share nothing. Renaming
				// either side needs this line updated too.
				if(tablo.Rows[i]["ayar"].ToString() == "suntabans")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.ebelge = true;
					else Ayar.ebelge = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "otoguncelle")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.otoguncelle = true;
					else Ayar.otoguncelle = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "diloto")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.diloto = true;
					else Ayar.diloto = false;
				}
				// okc_bagli is the only flag in the okc_ group; the other okc_ settings are
				// strings.
				if(tablo.Rows[i]["ayar"].ToString() == "okc_bagli")
				{
					if(tablo.Rows[i]["degbyte"].ToString() == "1") Ayar.okc_bagli = true;
					else Ayar.okc_bagli = false;
				}
				if(tablo.Rows[i]["ayar"].ToString() == "okc_cihaz")
				{
					Ayar.okc_cihaz = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "okc_id")
				{
					Ayar.okc_id = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "okc_baglanti")
				{
					Ayar.okc_baglanti = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "okc_tcpip")
				{
					Ayar.okc_tcpip = tablo.Rows[i]["degstr"].ToString();
				}
				// okc_tcpport and okc_seribaudrate are kept as strings. A value that is not a
				// number is not rejected when the settings load.
				if(tablo.Rows[i]["ayar"].ToString() == "okc_tcpport")
				{
					Ayar.okc_tcpport = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "okc_seriport")
				{
					Ayar.okc_seriport = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "okc_seribaudrate")
				{
					Ayar.okc_seribaudrate = tablo.Rows[i]["degstr"].ToString();
				}

				// The renk_ settings come in pairs: a key, and the same key with 2 appended. Each
				// has its own field, and all are strings copied from degstr with no parsing.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_carialici")
				{
					Ayar.renk_carialici = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_carialici2")
				{
					Ayar.renk_carialici2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_carisatici")
				{
					Ayar.renk_carisatici = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_carisatici2")
				{
					Ayar.renk_carisatici2 = tablo.Rows[i]["degstr"].ToString();
				}

				// Because of the key-plus-2 pattern, renk_cariisaret12 pairs with renk_cariisaret1
				// and renk_cariisaret22 with renk_cariisaret2.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_cariisaret1")
				{
					Ayar.renk_cariisaret1 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_cariisaret12")
				{
					Ayar.renk_cariisaret12 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_cariisaret2")
				{
					Ayar.renk_cariisaret2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_cariisaret22")
				{
					Ayar.renk_cariisaret22 = tablo.Rows[i]["degstr"].ToString();
				}

				// renk_pasif through renk_alacakdekont2 keep the same pairing, and each field is
				// set only by its own row.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_pasif")
				{
					Ayar.renk_pasif = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_pasif2")
				{
					Ayar.renk_pasif2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_uretim")
				{
					Ayar.renk_uretim = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_uretim2")
				{
					Ayar.renk_uretim2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alverbugun")
				{
					Ayar.renk_alverbugun = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alverbugun2")
				{
					Ayar.renk_alverbugun2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alvergecmis")
				{
					Ayar.renk_alvergecmis = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alvergecmis2")
				{
					Ayar.renk_alvergecmis2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alisyapildi")
				{
					Ayar.renk_alisyapildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alisyapildi2")
				{
					Ayar.renk_alisyapildi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_satisyapildi")
				{
					Ayar.renk_satisyapildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_satisyapildi2")
				{
					Ayar.renk_satisyapildi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_odemeyapildi")
				{
					Ayar.renk_odemeyapildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_odemeyapildi2")
				{
					Ayar.renk_odemeyapildi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_odemealindi")
				{
					Ayar.renk_odemealindi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_odemealindi2")
				{
					Ayar.renk_odemealindi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_borcdekont")
				{
					Ayar.renk_borcdekont = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_borcdekont2")
				{
					Ayar.renk_borcdekont2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alacakdekont")
				{
					Ayar.renk_alacakdekont = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_alacakdekont2")
				{
					Ayar.renk_alacakdekont2 = tablo.Rows[i]["degstr"].ToString();
				}

				// The islemdetay and para pairs follow the same text copy.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_islemdetayurunbas")
				{
					Ayar.renk_islemdetayurunbas = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_islemdetayurunbas2")
				{
					Ayar.renk_islemdetayurunbas2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_islemdetayurun")
				{
					Ayar.renk_islemdetayurun = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_islemdetayurun2")
				{
					Ayar.renk_islemdetayurun2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_paragirdi")
				{
					Ayar.renk_paragirdi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_paragirdi2")
				{
					Ayar.renk_paragirdi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_paracikti")
				{
					Ayar.renk_paracikti = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_paracikti2")
				{
					Ayar.renk_paracikti2 = tablo.Rows[i]["degstr"].ToString();
				}

				// The personel pairs use the same pattern, so a missing row leaves only that one
				// field unchanged.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_personelalacaklandirma")
				{
					Ayar.renk_personelalacaklandirma = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_personelalacaklandirma2")
				{
					Ayar.renk_personelalacaklandirma2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_personelodemeyapildi")
				{
					Ayar.renk_personelodemeyapildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_personelodemeyapildi2")
				{
					Ayar.renk_personelodemeyapildi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_personelodemealindi")
				{
					Ayar.renk_personelodemealindi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_personelodemealindi2")
				{
					Ayar.renk_personelodemealindi2 = tablo.Rows[i]["degstr"].ToString();
				}

				// The cs groups come in two sets, alinan and verilen, each with tahsilatyok,
				// tahsilatvar and ciroedildi and their 2 variants: twelve keys in all.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csalinantahsilatyok")
				{
					Ayar.renk_csalinantahsilatyok = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csalinantahsilatyok2")
				{
					Ayar.renk_csalinantahsilatyok2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csalinantahsilatvar")
				{
					Ayar.renk_csalinantahsilatvar = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csalinantahsilatvar2")
				{
					Ayar.renk_csalinantahsilatvar2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csalinanciroedildi")
				{
					Ayar.renk_csalinanciroedildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csalinanciroedildi2")
				{
					Ayar.renk_csalinanciroedildi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csverilentahsilatyok")
				{
					Ayar.renk_csverilentahsilatyok = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csverilentahsilatyok2")
				{
					Ayar.renk_csverilentahsilatyok2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csverilentahsilatvar")
				{
					Ayar.renk_csverilentahsilatvar = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csverilentahsilatvar2")
				{
					Ayar.renk_csverilentahsilatvar2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csverilenciroedildi")
				{
					Ayar.renk_csverilenciroedildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_csverilenciroedildi2")
				{
					Ayar.renk_csverilenciroedildi2 = tablo.Rows[i]["degstr"].ToString();
				}

				// urungirdi and uruncikti are pairs like paragirdi and paracikti above.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_urungirdi")
				{
					Ayar.renk_urungirdi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_urungirdi2")
				{
					Ayar.renk_urungirdi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_uruncikti")
				{
					Ayar.renk_uruncikti = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_uruncikti2")
				{
					Ayar.renk_uruncikti2 = tablo.Rows[i]["degstr"].ToString();
				}

				// siparis and teklif each have two states, and each state has two keys.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_siparisalinmadi")
				{
					Ayar.renk_siparisalinmadi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_siparisalinmadi2")
				{
					Ayar.renk_siparisalinmadi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_siparisalindi")
				{
					Ayar.renk_siparisalindi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_siparisalindi2")
				{
					Ayar.renk_siparisalindi2 = tablo.Rows[i]["degstr"].ToString();
				}

				if(tablo.Rows[i]["ayar"].ToString() == "renk_teklifsatilmadi")
				{
					Ayar.renk_teklifsatilmadi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_teklifsatilmadi2")
				{
					Ayar.renk_teklifsatilmadi2 = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_teklifsatildi")
				{
					Ayar.renk_teklifsatildi = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_teklifsatildi2")
				{
					Ayar.renk_teklifsatildi2 = tablo.Rows[i]["degstr"].ToString();
				}

				// This is the last key the loop checks. A row with any other name passes through
				// every test and changes nothing.
				if(tablo.Rows[i]["ayar"].ToString() == "renk_islenengelenebelge")
				{
					Ayar.renk_islenengelenebelge = tablo.Rows[i]["degstr"].ToString();
				}
				if(tablo.Rows[i]["ayar"].ToString() == "renk_islenengelenebelge2")
				{
					Ayar.renk_islenengelenebelge2 = tablo.Rows[i]["degstr"].ToString();
				}
			}
			// edm is built after the loop, so it sees the ef_seradr, ef_kuladi and ef_sifre just
			// loaded. The second argument is ef_seradr with every EFaturaEDM.svc replaced by
			// EIrsaliyeEDM.svc. An address ending in EFaturaEDM.svc gets a matching one ending in
			// EIrsaliyeEDM.svc, while an address without that text is passed unchanged in both
			// places. If ef_seradr is null here, Replace throws NullReferenceException. Each call
			// replaces edm with a new instance.
			edm = new Edm.Edm(Ayar.ef_seradr, Ayar.ef_seradr.Replace("EFaturaEDM.svc", "EIrsaliyeEDM.svc"), Ayar.ef_kuladi, Ayar.ef_sifre);
			// The table and the adapter are released only after edm is built, although nothing
			// after the loop reads them.
			tablo.Dispose();
			da.Dispose();
			// Close releases the connection opened at the top. It runs only when every step above
			// has succeeded.
			bag.Close();
		}
	}
}
