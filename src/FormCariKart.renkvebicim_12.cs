/*
 * Walks the data rows of c1FlexGrid1 and gives each row a style chosen by matching its "islem"
 * text against labels from Zalsatia.dil. When comboBox_urunlerigoster shows the "evet" label, it
 * also rewrites date and amount cells in place as display strings. In that mode, rows with an
 * empty "islem" get per-cell styles instead, picked by whether "id" is empty and by which of
 * "ekstre1" or "ekstre2" comboBox_ekstur shows. The grid must already be filled, because every
 * cell is read back through ToString and parsed. The method finishes by passing the grid and the
 * key "c_c_carikart" to Zalsatia.gridsutunolcuoku.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using System.Collections;/*IEnumerator,Hastable...*/
using System.Management;/*wmi*/
using System.Text.RegularExpressions;/*Regex*/
using System.Text; /*Encoding*/
using System.Net.Mail;/*mail*/
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.C1Excel;
using C1.C1Zip;
using System.Runtime.Serialization.Json;
using System.Net.Http;


namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Takes no arguments and reads the current text of the two combo boxes on every row, so
        /// changing either combo only takes effect on the next call.
        /// </summary>
        void renkvebicim_12()
        {
            // Starting at 1 skips row 0, which is the grid's fixed row by default; the loop
            // assumes exactly one fixed row above the data.
            for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
            {
                // These are independent ifs, not else-ifs, so if two labels resolved to the same
                // text the later style would win; each read calls ToString, so every cell in the
                // named columns must hold a non-null value.
                if (c1FlexGrid1[j, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[j].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[j, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[j].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[j, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[j].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[j, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[j].Style = c1FlexGrid1.Styles["ödemealındı"];

                // Rows whose "islem" matches none of the six labels keep whatever row style they
                // already had.
                if (c1FlexGrid1[j, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[j].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[j, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[j].Style = c1FlexGrid1.Styles["alacakdekont"];

                // All value rewriting and per-cell styling below happens only in this mode;
                // otherwise rows get just the row-level style set above.
                if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet"))
                {
                    // Only rows with a non-empty "islem" have their values reformatted here, so a
                    // row is handled by this block or by the one at the empty-"islem" check, never
                    // by both.
                    if (c1FlexGrid1[j, "islem"].ToString() != "")
                    {
                        // Convert.ToDateTime parses with the current culture and throws
                        // FormatException on text it cannot read, including an empty string, so
                        // every such row needs a date.
                        DateTime dt1 = Convert.ToDateTime(c1FlexGrid1[j, "tarih"].ToString());
                        c1FlexGrid1[j, "tarih"] = dt1.ToShortDateString();

                        // The empty-string checks matter because Convert.ToDecimal("") throws
                        // FormatException; a blank cell is left blank rather than formatted as
                        // zero.
                        if (c1FlexGrid1[j, "tutar"].ToString() != "") c1FlexGrid1[j, "tutar"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "tutar"].ToString()));
                        if (c1FlexGrid1[j, "borc"].ToString() != "") c1FlexGrid1[j, "borc"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "borc"].ToString()));
                        if (c1FlexGrid1[j, "alacak"].ToString() != "") c1FlexGrid1[j, "alacak"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "alacak"].ToString()));
                        if (c1FlexGrid1[j, "bakiyeborc"].ToString() != "") c1FlexGrid1[j, "bakiyeborc"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "bakiyeborc"].ToString()));
                        if (c1FlexGrid1[j, "bakiyealacak"].ToString() != "") c1FlexGrid1[j, "bakiyealacak"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "bakiyealacak"].ToString()));
                        // "kur" goes through kurformatliGosterim rather than the money formatter
                        // used for the other five columns.
                        if (c1FlexGrid1[j, "kur"].ToString() != "") c1FlexGrid1[j, "kur"] = Zalsatia.kurformatliGosterim(Convert.ToDecimal(c1FlexGrid1[j, "kur"].ToString()));

                        // These styles are applied even when the cell was blank and skipped above,
                        // so the whole column keeps one look.
                        c1FlexGrid1.SetCellStyle(j, "tutar", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(j, "borc", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(j, "alacak", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(j, "bakiyeborc", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(j, "bakiyealacak", c1FlexGrid1.Styles["saghiza"]);
                        c1FlexGrid1.SetCellStyle(j, "kur", c1FlexGrid1.Styles["saghiza"]);

                    }

                    // Rows with an empty "islem" split on "id": an empty "id" gets the ürünbaşlık
                    // style, a filled one gets the red-named styles and partial reformatting.
                    if (c1FlexGrid1[j, "islem"].ToString() == "")
                    {
                        if (c1FlexGrid1[j, "id"].ToString() == "")
                        {
                            // The "ekstre1" layout styles "tutar" and "belge", while "ekstre2"
                            // styles "borc" and "alacak" instead; if the combo shows neither
                            // label, these rows get no cell styles at all.
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                            {
                                c1FlexGrid1.SetCellStyle(j, "tarih", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "tutar", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "pt", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyeborc", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyealacak", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyept", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "kur", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "yer2", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "belge", c1FlexGrid1.Styles["ürünbaşlık"]);
                            }

                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                            {
                                c1FlexGrid1.SetCellStyle(j, "tarih", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "borc", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "alacak", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "pt", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyeborc", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyealacak", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyept", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "kur", c1FlexGrid1.Styles["ürünbaşlık"]);
                                c1FlexGrid1.SetCellStyle(j, "yer2", c1FlexGrid1.Styles["ürünbaşlık"]);
                            }
                        }

                        if (c1FlexGrid1[j, "id"].ToString() != "")
                        {
                            // Example: a row with islem "" and id "7" under "ekstre1" gets
                            // solhizakirmizi on tarih, tutar, bakiyeborc and belge, and
                            // saghizakirmizi on the other five listed columns.
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1"))
                            {
                                c1FlexGrid1.SetCellStyle(j, "tarih", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "tutar", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "pt", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyeborc", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyealacak", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyept", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "kur", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "yer2", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "belge", c1FlexGrid1.Styles["solhizakirmizi"]);

                                // In this layout "bakiyealacak" goes through
                                // paraformatliGosterimDefault while "bakiyept" uses
                                // paraformatliGosterim2; blank cells are skipped for the same
                                // FormatException reason as above.
                                if (c1FlexGrid1[j, "bakiyealacak"].ToString() != "") c1FlexGrid1[j, "bakiyealacak"] = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(c1FlexGrid1[j, "bakiyealacak"].ToString()));
                                if (c1FlexGrid1[j, "bakiyept"].ToString() != "") c1FlexGrid1[j, "bakiyept"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "bakiyept"].ToString()));
                            }

                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                            {
                                c1FlexGrid1.SetCellStyle(j, "tarih", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "borc", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "alacak", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "pt", c1FlexGrid1.Styles["solhizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyeborc", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyealacak", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "bakiyept", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "kur", c1FlexGrid1.Styles["saghizakirmizi"]);
                                c1FlexGrid1.SetCellStyle(j, "yer2", c1FlexGrid1.Styles["solhizakirmizi"]);

                                // Under "ekstre2" the pairing moves: "bakiyeborc" takes the
                                // Default formatter and "bakiyealacak" takes
                                // paraformatliGosterim2.
                                if (c1FlexGrid1[j, "bakiyeborc"].ToString() != "") c1FlexGrid1[j, "bakiyeborc"] = Zalsatia.paraformatliGosterimDefault(Convert.ToDecimal(c1FlexGrid1[j, "bakiyeborc"].ToString()));
                                if (c1FlexGrid1[j, "bakiyealacak"].ToString() != "") c1FlexGrid1[j, "bakiyealacak"] = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(c1FlexGrid1[j, "bakiyealacak"].ToString()));
                            }

                        }
                    }
                }

            }

            // Runs once after the whole loop, whether or not any row matched, so it sees the grid
            // with all styles and values already rewritten.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_carikart");

        }

    }
}
