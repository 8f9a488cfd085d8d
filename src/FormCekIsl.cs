/*
 * Sets up the grids of this form and fills a search grid of account records. gr1haz labels and
 * formats c1FlexGrid1 from rows it already holds, then calls gr1thaz to rebuild the small
 * c1FlexGridt1 grid of totals per (cs_alver, pt) pair, then calls gr1renk to colour each row by
 * its cs_alver and cs_tah text. sorgucs1 queries active rows of the cariler table in a LocalDB
 * file, filtered by nine text boxes and a combo box. It splits each signed balance into two
 * columns, blanks balances the user's kullaniciyetki flags do not allow, binds the table to
 * c1FlexGridcs1 and calls grcs1haz to label it. Shared inputs are the Zalsatia.dil label lookups
 * and the Ayar setting flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Windows.Forms.Design;

namespace WeldaFen
{
    public partial class FormCekIsl : Form
    {
        /// <summary>
        /// Header captions come from Zalsatia.dil under the "FormCekIsl_Grid" section, so the
        /// visible text follows the selected language. The totals grid and the row colours are
        /// built last because both read the data rows that are already loaded.
        /// </summary>
        void gr1haz()
        {
            Cursor.Current = Cursors.WaitCursor;

            (c1FlexGrid1)[0, "cs_alver"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_alver");
            (c1FlexGrid1)[0, "cs_tah"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_tah");
            (c1FlexGrid1)[0, "kodno"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_kodno");
            (c1FlexGrid1)[0, "adi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_adi");
            (c1FlexGrid1)[0, "tarih"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_tarih");
            (c1FlexGrid1)[0, "cs_tarih"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_tarih");
            (c1FlexGrid1)[0, "tutar"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_tutar");

            (c1FlexGrid1)[0, "pt"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_pt");
            (c1FlexGrid1)[0, "cs_no"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_no");
            (c1FlexGrid1)[0, "cs_banka"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_cs_banka");
            (c1FlexGrid1)[0, "aciklama"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_aciklama");
            (c1FlexGrid1)[0, "kadi"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1_kadi");

            (c1FlexGrid1).Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            (c1FlexGrid1).Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            (c1FlexGrid1).Cols["cs_devir"].Visible = false;
            (c1FlexGrid1).Cols["kur"].Visible = false;
            (c1FlexGrid1).Cols["kurislem"].Visible = false;
            (c1FlexGrid1).Cols["yerid"].Visible = false;
            (c1FlexGrid1).Cols["id"].Visible = false;
            // The sayisalsirala column is hidden only when Ayar.sircarikod is "n", and
            // sayisalsirala2 only when Ayar.sircekno is "n"; with any other value they stay
            // visible.
            if (Ayar.sircarikod == "n") (c1FlexGrid1).Cols["sayisalsirala"].Visible = false;
            if (Ayar.sircekno == "n") (c1FlexGrid1).Cols["sayisalsirala2"].Visible = false;

            (c1FlexGrid1).Cols["tutar"].Format = "N2";

            // Column widths saved under the key "c_c_cekisl" are read back here, after visibility
            // and formats are set.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_cekisl");
            gr1thaz();
            gr1renk();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Every row's style is first set to null, so a row whose status text no longer matches any
        /// case drops its earlier colour and shows the default style. Each case compares the
        /// displayed cell text with a localized word, so the grid must hold those same localized
        /// words.
        /// </summary>
        void gr1renk()
        {
            for (int i = 1; i < (c1FlexGrid1).Rows.Count; i++)
            {
                (c1FlexGrid1).Rows[i].Style = null;

                // Example: cs_alver equal to the localized "cs_alınan" word and cs_tah equal to
                // the localized "cs_yapıldı" word gives the row the csalinantahsilatvar style; the
                // other five pairs work the same way.
                if ((c1FlexGrid1)[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan") && (c1FlexGrid1)[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                {
                    (c1FlexGrid1).Rows[i].Style = (c1FlexGrid1).Styles["csalinantahsilatvar"];
                }

                if ((c1FlexGrid1)[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan") && (c1FlexGrid1)[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapılmadı"))
                {
                    (c1FlexGrid1).Rows[i].Style = (c1FlexGrid1).Styles["csalinantahsilatyok"];
                }

                if ((c1FlexGrid1)[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan") && (c1FlexGrid1)[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                {
                    (c1FlexGrid1).Rows[i].Style = (c1FlexGrid1).Styles["csalinanciroedildi"];
                }

                if ((c1FlexGrid1)[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen") && (c1FlexGrid1)[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                {
                    (c1FlexGrid1).Rows[i].Style = (c1FlexGrid1).Styles["csverilentahsilatvar"];
                }

                if ((c1FlexGrid1)[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen") && (c1FlexGrid1)[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapılmadı"))
                {
                    (c1FlexGrid1).Rows[i].Style = (c1FlexGrid1).Styles["csverilentahsilatyok"];
                }

                if ((c1FlexGrid1)[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen") && (c1FlexGrid1)[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                {
                    (c1FlexGrid1).Rows[i].Style = (c1FlexGrid1).Styles["csverilenciroedildi"];
                }

            }
        }

        /// <summary>
        /// Rebuilds the totals grid from scratch on every call. Each summary row is one (pt,
        /// cs_alver) pair, and its "toplam" cell holds the cs_alver text as the row's label.
        /// </summary>
        void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";

            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormCekIsl_Grid", "gr1t_tutar");
            // The pt column gets an empty header so only the label and amount columns are
            // captioned.
            c1FlexGridt1[0, "pt"] = "";


            // A 5-point header font and a 15-pixel maximum row height keep the summary compact
            // beside the main grid.
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridt1.Rows.MaxSize = 15;

            c1FlexGridt1.Cols["tutar"].Format = "N2";

            (c1FlexGridt1).Cols["toplam"].Width = 50;
            (c1FlexGridt1).Cols["tutar"].Width = 50;
            (c1FlexGridt1).Cols["pt"].Width = 15;

            // Only the header row is kept, so calling this again does not add to totals from an
            // earlier run.
            c1FlexGridt1.Rows.Count = 1;
            // Each main row is matched against the groups found so far with a linear search, so
            // the work grows with rows times groups.
            for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
            {
                bool j = false;
                // The displayed tutar text passes through Zalsatia.gruplandirmayiKaldir before
                // Convert.ToDecimal; any result that is not a valid number makes Convert.ToDecimal
                // throw a FormatException.
                decimal eklenecek = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[r, "tutar"].ToString()));

                for (int s = 1; s < c1FlexGridt1.Rows.Count; s++)
                {
                    // A group matches only when both the pt text and the cs_alver text are equal.
                    // Example: rows (A, TL, 100), (A, TL, 50) and (V, TL, 30) give two groups:
                    // A/TL with 150 and V/TL with 30.
                    if (c1FlexGrid1[r, "pt"].ToString() == c1FlexGridt1[s, "pt"].ToString() && c1FlexGrid1[r, "cs_alver"].ToString() == c1FlexGridt1[s, "toplam"].ToString())
                    {
                        // The running total is read back from the cell's text and converted again
                        // before the new amount is added.
                        c1FlexGridt1[s, "tutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[s, "tutar"].ToString())) + eklenecek;
                        j = true;
                        break;
                    }
                }

                // If no group matched, a new summary row is appended with this row's label, amount
                // and pt.
                if (j == false)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[r, "cs_alver"].ToString();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = eklenecek;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[r, "pt"].ToString();
                }
            }

            // The "punto5" style is applied only when at least one summary row exists, so the
            // range starts at row 1 and never at the header row alone.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange rg = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                rg.Style = c1FlexGridt1.Styles["punto5"];
            }

            // The grid is sorted twice, and the pt sort runs last, so pt is the key that decides
            // the final order.
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["toplam"].Index);
            c1FlexGridt1.Sort(SortFlags.Ascending, c1FlexGridt1.Cols["pt"].Index);

            // Setting Row to -1 leaves no summary row selected.
            c1FlexGridt1.Row = -1;
        }



        void sorgucs1()
        {
            // The method returns at once, with the grid untouched, while the sorguyap flag is
            // false.
            if (sorguyap == false) return;
            Cursor.Current = Cursors.WaitCursor;
            // The database file is attached from the "data" folder under Application.StartupPath,
            // with the file name in Zalsatia.sirketdosyaadi and the LocalDB instance in
            // Zalsatia.instanceName.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter da;
            string g = "";

            // A combo text equal to the localized alıcı word limits rows to ht 'a', and the satıcı
            // word limits them to 's'. Any other text leaves g empty, so both kinds are returned.
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) g = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) g = " and ht = 's'";

            // The localized labels are placed into the SQL CASE expressions, so the ht and sfg
            // columns come back as display words. The permission checks below compare ht against
            // those same words.
            da = new SqlDataAdapter(
                "select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + g + @" order by adi",
                baglan
            );

            // Each text box value is wrapped in % for a contains match, so an empty box matches
            // any non-NULL value. Under SQL LIKE rules, a row with NULL in any of the nine
            // filtered columns is still excluded.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");


            da.Fill(dt);

            // The two balance columns are inserted at ordinals 3 and 4, directly after kodno, adi
            // and ht.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);

            // Each balance is split by its sign. Example: bakiye 250 gives borc 250 and alacak 0,
            // bakiye -80 gives borc 0 and alacak 80, and bakiye 0 gives 0 in both.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                    }
                }

                // When permission flag 73 is false, both balance cells of rows whose ht is the
                // localized alıcı word become DBNull, so they show empty. Flag 74 does the same
                // below for satıcı rows.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }

                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }
            // This step runs only when Ayar.sircarikod is "n", which is also the only case in
            // which grcs1haz looks up the sayisalsirala column, so the two checks must stay in
            // step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");
            // The table is bound before grcs1haz runs, because grcs1haz addresses the bound
            // columns by name.
            c1FlexGridcs1.DataSource = dt;

            grcs1haz();
            // The adapter is disposed and the connection closed after binding; the filled
            // DataTable keeps the rows in memory.
            da.Dispose();
            baglan.Close();
            (c1FlexGridcs1).Row = -1;
            // After a new search no row is selected, so the select button is disabled and all five
            // picture boxes are cleared.
            button_cari_seciliyisec.Enabled = false;
            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;

        }


        /// <summary>
        /// Labels the search grid from the "FormCariDuz_Grid" section, hides the image, raw
        /// balance, isaret and id columns, and sets N2 number formats before restoring the saved
        /// layout.
        /// </summary>
        void grcs1haz()
        {
            (c1FlexGridcs1)[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            (c1FlexGridcs1)[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            (c1FlexGridcs1)[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            (c1FlexGridcs1)[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            (c1FlexGridcs1)[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            (c1FlexGridcs1)[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            (c1FlexGridcs1)[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            (c1FlexGridcs1)[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            (c1FlexGridcs1)[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            (c1FlexGridcs1)[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            (c1FlexGridcs1)[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            (c1FlexGridcs1)[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            (c1FlexGridcs1)[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            (c1FlexGridcs1)[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            (c1FlexGridcs1)[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            (c1FlexGridcs1)[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            (c1FlexGridcs1)[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            (c1FlexGridcs1)[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            (c1FlexGridcs1)[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            (c1FlexGridcs1)[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            (c1FlexGridcs1)[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            (c1FlexGridcs1)[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            (c1FlexGridcs1)[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            (c1FlexGridcs1)[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");


            (c1FlexGridcs1).Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            (c1FlexGridcs1).Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            (c1FlexGridcs1).Cols["resim1"].Visible = false;
            (c1FlexGridcs1).Cols["resim2"].Visible = false;
            (c1FlexGridcs1).Cols["resim3"].Visible = false;
            (c1FlexGridcs1).Cols["resim4"].Visible = false;
            (c1FlexGridcs1).Cols["resim5"].Visible = false;
            (c1FlexGridcs1).Cols["bakiye"].Visible = false;
            (c1FlexGridcs1).Cols["isaret"].Visible = false;
            (c1FlexGridcs1).Cols["id"].Visible = false;

            // The sayisalsirala column is hidden only when Ayar.sircarikod is "n", matching the
            // condition in sorgucs1.
            if (Ayar.sircarikod == "n") (c1FlexGridcs1).Cols["sayisalsirala"].Visible = false;

            (c1FlexGridcs1).Cols["bakiyeborc"].Format = "N2";
            (c1FlexGridcs1).Cols["bakiyealacak"].Format = "N2";
            (c1FlexGridcs1).Cols["limit"].Format = "N2";

            // Saved column widths and then saved column positions under the key "c_c_cari" are
            // restored before grcs1renk is called.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
            grcs1renk();
        }
    }
}
