/*
 * Searches active accounts (cariler) and active personnel in the company's LocalDB database file
 * and shows the results in two C1FlexGrids on the form. Each filter box is matched as a substring.
 * sorgucs1 fills c1FlexGridcs1 and then calls grcs1haz, which sets captions, hides and formats
 * columns, and calls grcs1renk to colour the rows. sorgups1 does the same for c1FlexGridps1
 * through grps1haz. Both queries share the sorguyap flag and do nothing while it is false, and
 * both split the signed bakiye value into two non-negative columns. grcs1resimgoster loads the
 * selected account's images from paths kept in hidden grid columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Rebuilds the account grid from the database with the current filter controls; it returns
        /// without touching the grid, cursor or picture boxes when sorguyap is false.
        /// </summary>
        void sorgucs1()
        {
            if (sorguyap == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // The connection attaches the company file Zalsatia.sirketdosyaadi from the data
            // folder under the application's startup path to the LocalDB instance named by
            // Zalsatia.instanceName, using Windows authentication.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;

            // The ht restriction is added only when the combo text equals the localized alıcı or
            // satıcı label. Any other text leaves carifiltre empty, so rows of both types are
            // returned.
            string carifiltre = "";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                carifiltre = " and ht = 'a'";
            if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                carifiltre = " and ht = 's'";

            // The CASE expressions swap the stored codes for localized labels, so the returned ht
            // and sfg columns hold display text rather than 'a'/'s' or '1'..'3'. The loop below
            // and grcs1renk therefore compare against the same localized strings. An ht or sfg
            // value outside the listed codes comes back as NULL.
            adtr = new SqlDataAdapter("select kodno,adi, " + 
                "(CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht ," +
                "pt, (CASE sfg WHEN '1' THEN @satisfiyati1 WHEN '2' THEN @satisfiyati2 WHEN '3' THEN @satisfiyati3 END) AS sfg, " +
                "limit, " +
                "tel1,tel2,mail,web, fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn " +
                ",bilgi1,bilgi2,bilgi3,bilgi4,bilgi5, resim1,resim2,resim3,resim4,resim5, bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + 
                carifiltre + " order by adi", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            adtr.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            adtr.SelectCommand.Parameters.AddWithValue("@satisfiyati1", Zalsatia.dil.Get("Standart", "satışfiyatı1"));
            adtr.SelectCommand.Parameters.AddWithValue("@satisfiyati2", Zalsatia.dil.Get("Standart", "satışfiyatı2"));
            adtr.SelectCommand.Parameters.AddWithValue("@satisfiyati3", Zalsatia.dil.Get("Standart", "satışfiyatı3"));
            // Each filter value is wrapped in % for a substring LIKE match, so an empty box
            // becomes "%%" and matches any non-NULL value. Under SQL LIKE semantics, a row with
            // NULL in any of these filtered columns is not returned.
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
            adtr.Fill(tablo);
            // The two balance columns are inserted at ordinals 3 and 4, right after ht. They are
            // computed in code and are not part of the query.
            tablo.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            tablo.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);

            // Splits each signed bakiye, as parsed by Zalsatia.decimalZorla, into borc (positive
            // part) and alacak (absolute value of the negative part). Zero sets both to 0.
            // Example: bakiye -150.25 gives borc 0 and alacak 150.25, and bakiye 80 gives borc 80
            // and alacak 0.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) == 0)
                {
                    tablo.Rows[i]["bakiyeborc"] = 0;
                    tablo.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                        tablo.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = 0;
                        tablo.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()));
                    }
                }
                // When user permission entry 73 is false, the balances of alıcı rows are blanked
                // to DBNull, and entry 74 does the same for satıcı rows. This runs after the
                // split, so it overrides it. The check uses the localized ht text produced by the
                // query.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (tablo.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        tablo.Rows[i]["bakiyeborc"] = DBNull.Value;
                        tablo.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (tablo.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        tablo.Rows[i]["bakiyeborc"] = DBNull.Value;
                        tablo.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }
            // With Ayar.sircarikod equal to "n", Zalsatia.sayisalsiralaIslem1 is given the table,
            // kodno and the column name sayisalsirala. grcs1haz hides a column by that name under
            // the same condition, so the two checks must stay in step.
            if (Ayar.sircarikod == "n")
                Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            // The table is bound before grcs1haz runs because that method addresses grid columns
            // by name, and those columns exist only after binding.
            c1FlexGridcs1.DataSource = tablo;
            grcs1haz();
            adtr.Dispose();
            baglanti.Close();
            // Row -1 leaves no row selected. The select button is disabled and the five picture
            // boxes are cleared so nothing from the previous result stays on screen.
            c1FlexGridcs1.Row = -1;

            button_cari_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
        }



        /// <summary>
        /// Lays out the account grid after binding: row 0 captions come from the FormCariDuz_Grid
        /// language section. The image paths, raw bakiye, isaret and id columns are hidden but stay
        /// in the data because grcs1resimgoster and grcs1renk read them.
        /// </summary>
        void grcs1haz()
        {
            c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");

            // Fixed is the style of the header row and column, so this changes only the caption
            // font and alignment.
            c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            c1FlexGridcs1.Cols["resim1"].Visible = false;
            c1FlexGridcs1.Cols["resim2"].Visible = false;
            c1FlexGridcs1.Cols["resim3"].Visible = false;
            c1FlexGridcs1.Cols["resim4"].Visible = false;
            c1FlexGridcs1.Cols["resim5"].Visible = false;
            c1FlexGridcs1.Cols["bakiye"].Visible = false;
            c1FlexGridcs1.Cols["isaret"].Visible = false;
            c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n")
                c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // N2 shows two decimal places with group separators. Example: 1234.5 displays as
            // 1,234.50 in a culture that uses those separators.
            c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            c1FlexGridcs1.Cols["limit"].Format = "N2";

            // Both calls get the grid with key c_c_cari after visibility and formats are set.
            // Colouring is applied last, once the columns are in their final state.
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }

        /// <summary>
        /// Each data row, starting at 1 to skip the caption row, has its style reset to null and
        /// then overwritten by each matching rule in turn. Later rules win: a satıcı row whose
        /// isaret is "2" ends with the isaret2 style, and a row that matches no rule stays
        /// unstyled.
        /// </summary>
        void grcs1renk()
        {
            for (int i = 1; i < c1FlexGridcs1.Rows.Count; i++)
            {
                c1FlexGridcs1.Rows[i].Style = null;
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["alıcı"];
                }
                if (c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["satıcı"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret1"];
                }
                if (c1FlexGridcs1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGridcs1.Rows[i].Style = c1FlexGridcs1.Styles["isaret2"];
                }
            }
        }
        /// <summary>
        /// All five boxes are cleared first, so a row with fewer images never shows images left
        /// over from the previous row.
        /// </summary>
        void grcs1resimgoster()
        {
            pictureBoxcs1.Image = null;
            pictureBoxcs2.Image = null;
            pictureBoxcs3.Image = null;
            pictureBoxcs4.Image = null;
            pictureBoxcs5.Image = null;
            try
            {
                // Images load only while groupBoxcs2 is visible and a data row is selected. Row 0
                // is the caption row and -1 means no selection.
                if (groupBoxcs2.Visible == true && c1FlexGridcs1.Row > 0)
                {
                    // Each path is set in its own try block, so an unreadable cell or a bad path
                    // for one image does not stop the others. Empty paths are skipped, and those
                    // boxes stay empty.
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString() != "")
                        {
                            pictureBoxcs1.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString() != "")
                        {
                            pictureBoxcs2.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString() != "")
                        {
                            pictureBoxcs3.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString() != "")
                        {
                            pictureBoxcs4.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString();
                        }
                    }
                    catch { }
                    try
                    {
                        if (c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString() != "")
                        {
                            pictureBoxcs5.ImageLocation = c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString();
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Personnel version of the search: it has the same sorguyap guard and balance split. It
        /// has no type filter and no permission blanking.
        /// </summary>
        void sorgups1()
        {
            if (sorguyap == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;
            // Activity is filtered through the @aktif parameter, bound to 1 below. As with the
            // account query, a row with NULL in any LIKE-filtered column is not returned.
            adtr = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,bakiye,pt,adres,tel1,tel2,bilgi1,bilgi2,resim1,resim2,resim3,resim4,resim5,id from personel where kodno like @kodno and adi like @adi and gorevi like @gorevi and adres like @adres and tel1 like @tel1 and tel2 like @tel2 and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxfp_perskodu.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxfp_adsoyad.Text + "%");
            // The gorevi, bilgi1 and bilgi2 filters come from combo box text and are matched as
            // substrings just like the text boxes.
            adtr.SelectCommand.Parameters.AddWithValue("@gorevi", "%" + comboBoxfp_gorevi.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adres", "%" + textBoxfp_adres.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxfp_tel1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxfp_tel2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + comboBoxfp_bilgi1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + comboBoxfp_bilgi2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adtr.Fill(tablo);
            // Ordinals 5 and 6 place the balance columns right after maas, ahead of the raw bakiye
            // column.
            tablo.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(5);
            tablo.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(6);
            // Same split as the account search. Example: bakiye 300 gives borc 300 and alacak 0.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) == 0)
                {
                    tablo.Rows[i]["bakiyeborc"] = 0;
                    tablo.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                        tablo.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = 0;
                        tablo.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()));
                    }
                }
            }
            // Here the condition is Ayar.sirperskod, and grps1haz checks the same setting before
            // hiding sayisalsirala.
            if (Ayar.sirperskod == "n")
                Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");
            // Bound before grps1haz for the same reason as the account grid: the layout code looks
            // up columns by name.
            c1FlexGridps1.DataSource = tablo;
            grps1haz();
            adtr.Dispose();
            baglanti.Close();

            button_pers_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
            pictureBoxps1.Image = null;
            pictureBoxps2.Image = null;
            pictureBoxps3.Image = null;
            pictureBoxps4.Image = null;
            pictureBoxps5.Image = null;
        }

        /// <summary>
        /// Sets captions from the FormPersDuz_Grid section, hides the raw bakiye, image path and id
        /// columns, and formats the money columns. Unlike grcs1haz, it makes only the
        /// gridsutunolcuoku call, with key c_c_personel, and applies no row colours.
        /// </summary>
        void grps1haz()
        {
            c1FlexGridps1[0, "kodno"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_kodno");
            c1FlexGridps1[0, "adi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adi");
            c1FlexGridps1[0, "ibtarih"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_ibtarih");
            c1FlexGridps1[0, "gorevi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_gorevi");
            c1FlexGridps1[0, "maas"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_maas");
            c1FlexGridps1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            c1FlexGridps1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            c1FlexGridps1[0, "pt"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_pt");
            c1FlexGridps1[0, "adres"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adres");
            c1FlexGridps1[0, "tel1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel1");
            c1FlexGridps1[0, "tel2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel2");
            c1FlexGridps1[0, "bilgi1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi1");
            c1FlexGridps1[0, "bilgi2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi2");
            c1FlexGridps1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridps1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridps1.Cols["bakiye"].Visible = false;
            c1FlexGridps1.Cols["resim1"].Visible = false;
            c1FlexGridps1.Cols["resim2"].Visible = false;
            c1FlexGridps1.Cols["resim3"].Visible = false;
            c1FlexGridps1.Cols["resim4"].Visible = false;
            c1FlexGridps1.Cols["resim5"].Visible = false;
            c1FlexGridps1.Cols["id"].Visible = false;
            if (Ayar.sirperskod == "n")
                c1FlexGridps1.Cols["sayisalsirala"].Visible = false;
            c1FlexGridps1.Cols["maas"].Format = "N2";
            c1FlexGridps1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGridps1.Cols["bakiyealacak"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGridps1, "c_c_personel");
            // The personnel grid's selection is cleared here inside the layout method, whereas
            // sorgucs1 clears the account grid's selection after its layout call.
            c1FlexGridps1.Row = -1;
        }
    }
}
