/*
 * Fills the grid c1FlexGrid3 with a fixed list of field rows for one of two record layouts. Each
 * method appends rows in a set order. For each row it writes the field's internal name into the
 * "adi" column and a display label into the "goradi" column, looked up through Zalsatia.dil.Get by
 * section and key. Neither method clears the grid first, so the caller decides whether earlier
 * rows stay; building both lists, or one list twice, leaves duplicate names.
 */
namespace WeldaFen
{
    partial class FormAyarYazLis
    {
        /// <summary>
        /// Builds the layout whose labels come from the FormSenetIsl_Grid section: eleven rows,
        /// from cs_alver to kadi, shown in the order they are added.
        /// </summary>
        void senetlistehazirla()
        {
            int d = 0;

            // The new row is appended at the end, so Rows.Count - 1 addresses it. For example, if
            // the grid held 3 rows, Add makes 4 and index 3 receives both values.
            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_alver";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_alver");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_tah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_tah");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_kodno");


            d = c1FlexGrid3.Rows.Add();
            // Here "adi" is a field name stored as a value in the column that is also called
            // "adi"; the two match only by spelling.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_adi");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_tarih");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_tarih");


            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_tutar");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The label key for pt ends in _yazayar instead of repeating the field name, so label
            // keys cannot be built from the "adi" value alone.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_pt_yazayar");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_no";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_no");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_aciklama");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_kadi");
        }


        /// <summary>
        /// Builds the layout whose labels come from the FormCariKart_Grid section: fifteen rows,
        /// from islem to kadi, in display order.
        /// </summary>
        void carihesap1hazirla()
        {
            int d = 0;
            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");

            d = c1FlexGrid3.Rows.Add();
            // The names tarih, tutar, pt, aciklama and kadi also appear in the senet layout. Their
            // labels here come from another section and key, so the same field can show different
            // text depending on which layout was built.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt_yazayar");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            // Label keys such as gr1_bakborc and gr1_irsno are shortened forms that differ from
            // the field names, so renaming either one needs a matching entry in what dil.Get
            // reads.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyept";
            // The pt and bakiyept rows both use keys ending in _yazayar, the same pattern as the
            // pt row in the senet layout.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt_yazayar");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");


            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "irsaliyeno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");

            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");


            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");

            // kadi is the last row, as in the senet layout, so both layouts end with the same
            // field name.
            d = c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");
        }



    }
}
