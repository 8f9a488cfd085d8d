/*
 * Fills the third flex grid with a fixed list of rows, each pairing an internal column name in the
 * "adi" cell with a translated caption in the "goradi" cell. Every caption is read through
 * Zalsatia.dil.Get, which is given a section and a key, so the text follows whatever language that
 * lookup serves. The rows are appended in a fixed order, and nothing is cleared first, so the
 * grid's earlier contents stay in place ahead of them. The grid must already have columns keyed
 * "adi" and "goradi" when the method runs, because the string indexer addresses the cells by those
 * names.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;


namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends twenty-seven rows to c1FlexGrid3, each added after any rows already present.
        /// Calling it a second time without clearing the grid adds the whole set again, which
        /// leaves duplicate "adi" values.
        /// </summary>
        private void raporalsathareketlistehazirla()
        {
            // Each entry follows the same three steps. Rows.Add puts an empty row at the end, so
            // Rows.Count - 1 is always the index of that new row. For example, a grid holding one
            // fixed row gets index 1 here, and index 2 after the next Add.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_tarih");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_islem");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_yer");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_yerkod");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_yeradi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatvn";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_fatvn");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "toplam";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_toplam");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv0";
            // The five kdv rows reuse a single caption from the "Standart" section, upper-cased,
            // plus a number suffix. The suffix is the index plus one, so the row named kdv0 is
            // captioned with suffix 1 and kdv4 with suffix 5.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "kdv").ToUpper()+"1";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "kdv").ToUpper() + "2";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "kdv").ToUpper() + "3";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "kdv").ToUpper() + "4";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv4";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "kdv").ToUpper() + "5";
            c1FlexGrid3.Rows.Add();
            // The otv rows follow the same scheme with the "otv" key, covering three slots: otv0
            // to otv2 are captioned with suffixes 1 to 3.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "otv0";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "otv").ToUpper() + "1";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "otv1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "otv").ToUpper() + "2";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "otv2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "otv").ToUpper() + "3";

            c1FlexGrid3.Rows.Add();
            // The oiv rows also cover three slots, using the "oiv" key with the same
            // index-plus-one suffix.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "oiv0";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "oiv").ToUpper() + "1";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "oiv1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "oiv").ToUpper() + "2";
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "oiv2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "oiv").ToUpper() + "3";


            // From this row on, captions come back from the "FormRaporAlSatHar_Grid" section, like
            // the rows before the tax block.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "vergi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_vergi");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "geneltoplam";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_geneltoplam");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The caption key for "pt" ends in "_yazayar", unlike the other gr1_ keys, so this
            // row's label can differ from the one the same grid section uses elsewhere.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_pt_yazayar");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_kur");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_belge");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_ebelge");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno";
            // The stored name and the caption key are not always spelled alike. "irsaliyeno" reads
            // "gr1_irsno" and "faturano" reads "gr1_fatno", so a rename must change both strings
            // separately.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_irsno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_fatno");
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_acik");
            c1FlexGrid3.Rows.Add();
            // The "kadi" row is added last and takes its caption from "gr1_kulla". Any new entry
            // added below it will follow it in the grid.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlSatHar_Grid", "gr1_kulla");
        }
    }
}
