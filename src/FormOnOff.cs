/*
 * Keeps a flat set of process-wide bool flags, all false at startup, plus two fixed-size bool
 * arrays. The class has no methods and every field is public static, so any code can read or set
 * any flag at any time. Nothing here resets the flags or guards them against access from several
 * threads.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    /// <summary>
    /// The class is not declared static, so it can be instantiated, but an instance carries no
    /// state. Always reach the fields through the type name, e.g. FormOnOff.FormUrunTan.
    /// </summary>
    class FormOnOff
    {
        /// <summary>
        /// Flag names follow the same prefixes and suffixes as the ID constants (Urun, Uretim,
        /// Cari; Tan, Duz, Isl). This class holds no mapping between a flag and an ID, so renaming
        /// one side leaves the other unchanged.
        /// </summary>
        public static bool FormUrunTan = false;
        public static bool FormUrunDuz = false;
        public static bool FormUrunIsl = false;
        public static bool FormUretimTan = false;
        public static bool FormUretimDuz = false;
        public static bool FormUretimIsl = false;
        public static bool FormCariTan = false;
        public static bool FormCariDuz = false;
        public static bool FormCariLis = false;
        public static bool FormDepoTan = false;
        public static bool FormDepoIsl = false;
        public static bool FormUrunLis = false;
        /// <summary>
        /// Alis and Satis each have separate Yap and Duz flags, while ID has single ALIS_ISL and
        /// SATIS_ISL entries. The flag set and the ID set therefore do not pair up one-to-one.
        /// </summary>
        public static bool FormAlisYap = false;
        public static bool FormAlisDuz = false;
        public static bool FormSatisYap = false;
        public static bool FormSatisDuz = false;
        public static bool FormSatisBir = false;
        public static bool FormSiparisHaz = false;
        public static bool FormSiparisDuz = false;
        public static bool FormTeklifHaz = false;
        public static bool FormTeklifDuz = false;
        public static bool FormSipTekIsl = false;
        public static bool FormEbelgeGid = false;
        public static bool FormEbelgeGel = false;
        public static bool FormKasaTan = false;
        public static bool FormKasaDuz = false;
        public static bool FormKasaIsl = false;
        public static bool FormBankaTan = false;
        public static bool FormBankaDuz = false;
        public static bool FormBankaIsl = false;
        public static bool FormKkartiTan = false;
        public static bool FormKkartiDuz = false;
        public static bool FormKkartiIsl = false;
        public static bool FormOdeAlDuz = false;
        public static bool FormOdeYapDuz = false;
        public static bool FormCekAl = false;
        public static bool FormCekVer = false;
        public static bool FormCekIsl = false;
        public static bool FormCekIslDuz = false;
        public static bool FormSenetAl = false;
        public static bool FormSenetVer = false;
        public static bool FormSenetIsl = false;
        public static bool FormSenetIslDuz = false;
        public static bool FormPersTan = false;
        public static bool FormPersDuz = false;
        public static bool FormPersIsl = false;
        /// <summary>
        /// There are fourteen report flags, in the same order as the fourteen report IDs 1601 to
        /// 1614.
        /// </summary>
        public static bool FormRaporHar = false;
        public static bool FormRaporAlSatHar = false;
        public static bool FormRaporUrunHar = false;
        public static bool FormRaporUrunSevHar = false;
        public static bool FormRaporKarZar = false;
        public static bool FormRaporBak = false;
        public static bool FormRaporBabs = false;
        public static bool FormRaporAlver = false;
        public static bool FormRaporDep = false;
        public static bool FormRaporDepSev = false;
        public static bool FormRaporKdv = false;
        public static bool FormRaporSonIsl = false;
        public static bool FormRaporStokErkUyr = false;
        public static bool FormRaporStokTanDeg = false;
        public static bool FormDekontDuz = false;
        public static bool FormAyarKul = false;
        public static bool FormAyarSir = false;
        public static bool FormAyarDovKur = false;
        public static bool FormAyarGen = false;
        public static bool FormAyarYazBel = false;
        public static bool FormAyarYazMak = false;
        public static bool FormAyarYazLis = false;
        public static bool FormAyarYazBar = false;
        public static bool FormBarkodYaz = false;
        public static bool FormHatirlat = false;
        public static bool FormHatirlat2 = false;
        public static bool FormLogKayit = false;
        public static bool FormExcelVeriAl = false;
        public static bool FormAnaEkran = false;
        public static bool FormLisans = false;
        public static bool FormHakkinda = false;
        /// <summary>
        /// Slot arrays sized to match Zalsatia.FormCariKart (20) and Zalsatia.FormPeraSatis (3);
        /// their lengths must change together.
        /// </summary>
        public static bool[] FormCariKart = new bool[20];
        /// <summary>
        /// Valid indexes are 0 to 2, and all slots start false. Index 3 or above throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static bool[] FormPeraSatis = new bool[3];
    }
}
