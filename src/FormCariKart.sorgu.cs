/*
 * Loads one account record into the form and lists its movements in c1FlexGrid1, using the id in
 * formCariKartCariId for both. bilgiyukle reads a single cariler row into the text and picture
 * boxes, and keeps the raw ht, pt and image paths in fields for other members. sorgu builds a
 * filtered hareket query, adds five empty columns, binds the table to the grid and then calls
 * gr1haz for headers, visibility and formats. It then hands the grid to one of two preparation
 * paths chosen by comboBox_ekstur. Both queries return code columns as lookup text, and gr1haz and
 * gr1renk find row types by comparing against that same text.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Every value is read from dt.Rows[0], so the id in formCariKartCariId must match an
        /// existing cariler row before this runs.
        /// </summary>
        private void bilgiyukle()
        {
            // Attaches the company data file from the data folder under the startup path to the
            // LocalDB instance named in Zalsatia.instanceName; sorgu builds the same connection
            // string.
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,cknot from cariler where id = @id", con);
            da.SelectCommand.Parameters.AddWithValue("@id", formCariKartCariId);
            da.Fill(dt);
            // The window title is the lookup text for "carihesap", then " - ", then the account
            // name.
            Text = Zalsatia.dil.Get("Standart", "carihesap") + " - " + dt.Rows[0]["adi"].ToString();
            textBox_kodnum.Text = dt.Rows[0]["kodno"].ToString();
            textBox_caradi.Text = dt.Rows[0]["adi"].ToString();
            // Only the codes "a" and "s" set the text box, and any other value leaves it as it
            // was; the raw code is still stored in cariHesapHt below.
            if (dt.Rows[0]["ht"].ToString() == "a") textBox_hestur.Text = Zalsatia.dil.Get("Standart", "alıcı");
            if (dt.Rows[0]["ht"].ToString() == "s") textBox_hestur.Text = Zalsatia.dil.Get("Standart", "satıcı");
            cariHesapHt = dt.Rows[0]["ht"].ToString();

            // Price group codes "1" to "3" each pick their own lookup text, and any other value
            // leaves textBox_safigr unchanged.
            if (dt.Rows[0]["sfg"].ToString() == "1") textBox_safigr.Text = Zalsatia.dil.Get("Standart", "satışfiyatı1");
            if (dt.Rows[0]["sfg"].ToString() == "2") textBox_safigr.Text = Zalsatia.dil.Get("Standart", "satışfiyatı2");
            if (dt.Rows[0]["sfg"].ToString() == "3") textBox_safigr.Text = Zalsatia.dil.Get("Standart", "satışfiyatı3");

            // A NULL limit reads back as an empty string and is skipped; otherwise the formatted
            // amount is followed by a space and the pt code, so a limit of 1500 with pt "TL" ends
            // in " TL".
            if (dt.Rows[0]["limit"].ToString() != "") textBox_hesrisklimit.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dt.Rows[0]["limit"].ToString())) + " " + dt.Rows[0]["pt"].ToString();

            textBox_tel1.Text = dt.Rows[0]["tel1"].ToString();
            textBox_tel2.Text = dt.Rows[0]["tel2"].ToString();
            textBox_eposta.Text = dt.Rows[0]["mail"].ToString();
            textBox_web.Text = dt.Rows[0]["web"].ToString();
            textBox_fatunv.Text = dt.Rows[0]["fatunvan"].ToString();
            textBox_fatadr.Text = dt.Rows[0]["fatadres"].ToString();
            textBox_fatilce.Text = dt.Rows[0]["fatilce"].ToString();
            textBox_fatseh.Text = dt.Rows[0]["fatsehir"].ToString();
            textBox_fatvd.Text = dt.Rows[0]["fatvd"].ToString();
            textBox_fatvn.Text = dt.Rows[0]["fatvn"].ToString();
            textBox_bilgi1.Text = dt.Rows[0]["bilgi1"].ToString();
            textBox_bilgi2.Text = dt.Rows[0]["bilgi2"].ToString();
            textBox_bilgi3.Text = dt.Rows[0]["bilgi3"].ToString();
            textBox_bilgi4.Text = dt.Rows[0]["bilgi4"].ToString();
            textBox_bilgi5.Text = dt.Rows[0]["bilgi5"].ToString();
            textBox_not.Text = dt.Rows[0]["cknot"].ToString();
            // An empty note is replaced by the "notyazi" lookup text, so the box never shows
            // blank.
            if (textBox_not.Text == "") textBox_not.Text = Zalsatia.dil.Get("Standart", "notyazi");
            // The same path strings feed the picture boxes here and the resimNDosyaAdi fields
            // below, so both start out equal.
            pictureBox1.ImageLocation = dt.Rows[0]["resim1"].ToString();
            pictureBox2.ImageLocation = dt.Rows[0]["resim2"].ToString();
            pictureBox3.ImageLocation = dt.Rows[0]["resim3"].ToString();
            pictureBox4.ImageLocation = dt.Rows[0]["resim4"].ToString();
            pictureBox5.ImageLocation = dt.Rows[0]["resim5"].ToString();
            resim1DosyaAdi = dt.Rows[0]["resim1"].ToString();
            resim2DosyaAdi = dt.Rows[0]["resim2"].ToString();
            resim3DosyaAdi = dt.Rows[0]["resim3"].ToString();
            resim4DosyaAdi = dt.Rows[0]["resim4"].ToString();
            resim5DosyaAdi = dt.Rows[0]["resim5"].ToString();
            cariHesapPt = dt.Rows[0]["pt"].ToString();
            // The sign test goes through decimalZorla, while the shown amount comes from
            // Convert.ToDecimal. A positive balance is labelled "bakiyeborc". A negative one is
            // labelled "bakiyealacak" and shown without its sign, so -250 displays as 250.
            if (Zalsatia.decimalZorla(dt.Rows[0]["bakiye"].ToString()) > 0)
            {
                label_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyeborc");
                textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(dt.Rows[0]["bakiye"].ToString())) + " " + dt.Rows[0]["pt"].ToString();
            }
            if (Zalsatia.decimalZorla(dt.Rows[0]["bakiye"].ToString()) < 0)
            {
                label_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(Math.Abs(Convert.ToDecimal(dt.Rows[0]["bakiye"].ToString()))) + " " + dt.Rows[0]["pt"].ToString();
            }
            // A zero balance uses the "bakiyeborc" label and shows a formatted 0 followed by pt.
            if (Zalsatia.decimalZorla(dt.Rows[0]["bakiye"].ToString()) == 0)
            {
                label_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyeborc");
                textBox_bakiye.Text = Zalsatia.paraformatliGosterim2(0) + " " + dt.Rows[0]["pt"].ToString();
            }
            // The cursor is restored before the table, adapter and connection are released.
            Cursor.Current = Cursors.Default;
            dt.Dispose();
            da.Dispose();
            con.Close();
        }

        /// <summary>
        /// Does nothing while sorguyap is false. Every filter clause added below has a matching
        /// parameter added later under the same condition, so the two groups must be changed
        /// together.
        /// </summary>
        private void sorgu()
        {
            if (sorguyap == false) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection con = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            string filtre = "";
            // Both the stored tarih and the two parameters are converted with style 104
            // (dd.mm.yyyy). The range is inclusive at both ends.
            if (checkBox1.Checked == true) filtre += " and convert(datetime,tarih,104)>=convert(datetime,@tarih1,104) and convert(datetime,tarih,104)<=convert(datetime,@tarih2,104)";
            // The combo text is compared with the same lookup text that the CASE in the query
            // produces, and each match maps to one islem code from 2 to 7. Text that matches none
            // of them adds no clause, so all types are listed.
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alışyapıldı")) filtre += " and islem = 2";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "satışyapıldı")) filtre += " and islem = 3";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) filtre += " and islem = 4";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "ödemealındı")) filtre += " and islem = 5";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "borcdekont")) filtre += " and islem = 6";
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "alacakdekont")) filtre += " and islem = 7";
            // Document types map to the codes i, f, if, sf and y the same way; an unmatched combo
            // text leaves belge unfiltered.
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye")) filtre += " and belge = 'i'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura")) filtre += " and belge = 'f'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat")) filtre += " and belge = 'if'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş")) filtre += " and belge = 'sf'";
            if (comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok")) filtre += " and belge = 'y'";
            // Each non-empty search box adds a LIKE clause, and its parameter is wrapped in %
            // below, so the typed text may match anywhere in the column.
            if (textBox_irsno.Text != "") filtre += " and irsaliyeno like @irsaliyeno";
            if (textBox_fatno.Text != "") filtre += " and faturano like @faturano";
            if (textBox_aciklama.Text != "") filtre += " and aciklama like @aciklama";
            if (textBox_kullanici.Text != "") filtre += " and kadi like @kadi";
            string kabakkkodaciklama = "";
            // When Ayar.kabakkkodgos is on, this fragment is spliced after the kasa, banka and
            // kredi kartı texts in the yer2 CASE, so yerkod2 follows them after two spaces; çek
            // and senet rows never get it.
            if (Ayar.kabakkkodgos == true) kabakkkodaciklama = " + '  ' + yerkod2";

            // The CASE expressions turn the islem, yer2, belge and ebelge codes into lookup text,
            // so the grid holds display text instead of codes. For çek and senet rows, aciklama is
            // prefixed with cs_no and cs_tarih in style 104. The base conditions keep only yer 'm'
            // rows for this account with no cs_devir and islem other than 10 or 11. Rows are
            // sorted by tarih, then saat, then id.
            da = new SqlDataAdapter("select (CASE islem WHEN 2 THEN '" + Zalsatia.dil.Get("Standart", "alışyapıldı") + "' WHEN 3 THEN '" + Zalsatia.dil.Get("Standart", "satışyapıldı") + "' WHEN 4 THEN '" + Zalsatia.dil.Get("Standart", "ödemeyapıldı") + "' WHEN 5 THEN '" + Zalsatia.dil.Get("Standart", "ödemealındı") + "' WHEN 6 THEN '" + Zalsatia.dil.Get("Standart", "borcdekont") + "' WHEN 7 THEN '" + Zalsatia.dil.Get("Standart", "alacakdekont") + "' END) AS islem,tarih,tutar,pt,kur,kurislem, (CASE yer2 WHEN 'k' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_kasa") + "' " + kabakkkodaciklama + " WHEN 'b' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_banka") + "' " + kabakkkodaciklama + " WHEN 'r' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_kredikarti") + "' " + kabakkkodaciklama + " WHEN 'c' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_cek") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "yerturu_senet") + "' END) AS yer2, (CASE belge WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "belge_irsaliye") + "' WHEN 'f' THEN '" + Zalsatia.dil.Get("Standart", "belge_fatura") + "' WHEN 'if' THEN '" + Zalsatia.dil.Get("Standart", "belge_irs/fat") + "' WHEN 'sf' THEN '" + Zalsatia.dil.Get("Standart", "belge_fiş") + "' WHEN 'y' THEN '" + Zalsatia.dil.Get("Standart", "belge_yok") + "' END) AS belge, (CASE ebelge WHEN 'f' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_fatura") + "' WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_arşiv") + "' WHEN 'h' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_ihracat") + "' WHEN 'i' THEN '" + Zalsatia.dil.Get("Standart", "ebelge_irsaliye") + "' END) AS ebelge, irsaliyeno,faturano, (CASE WHEN yer2='c' or yer2='s' THEN cs_no + '  ' +  convert(varchar, cs_tarih, 104) + '   ' + aciklama ELSE aciklama END) as aciklama , kadi,yuvarlama,id from hareket where yer='m' and cs_devir is null and islem<>10 and islem<>11 and yerid=@yerid" + filtre + " order by tarih,saat,id", con);
            // yerid is matched against the same id that bilgiyukle uses for the cariler row.
            da.SelectCommand.Parameters.AddWithValue("@yerid", formCariKartCariId);
            if (checkBox1.Checked == true)
            {
                // The picker values are written as dd.MM.yyyy whatever the current culture, as
                // style 104 expects.
                da.SelectCommand.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
                da.SelectCommand.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture));
            }
            if (textBox_irsno.Text != "") da.SelectCommand.Parameters.AddWithValue("@irsaliyeno", "%" + textBox_irsno.Text + "%");
            if (textBox_fatno.Text != "") da.SelectCommand.Parameters.AddWithValue("@faturano", "%" + textBox_fatno.Text + "%");
            if (textBox_aciklama.Text != "") da.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_aciklama.Text + "%");
            if (textBox_kullanici.Text != "") da.SelectCommand.Parameters.AddWithValue("@kadi", "%" + textBox_kullanici.Text + "%");
            da.Fill(dt);
            // The five SetOrdinal calls run in turn, so each later position counts the columns
            // already inserted. Starting from islem, tarih, tutar, pt, kur, the order becomes
            // islem, tarih, borc, alacak, tutar, pt, bakiyeborc, bakiyealacak, bakiyept, kur.
            dt.Columns.Add("borc", typeof(System.Decimal)).SetOrdinal(2);
            dt.Columns.Add("alacak", typeof(System.Decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyeborc", typeof(System.Decimal)).SetOrdinal(6);
            dt.Columns.Add("bakiyealacak", typeof(System.Decimal)).SetOrdinal(7);
            dt.Columns.Add("bakiyept", typeof(System.String)).SetOrdinal(8);
            c1FlexGrid1.DataSource = dt;

            // gr1haz addresses columns by name, including the five just added, so it must run
            // after DataSource is set.
            gr1haz();
            da.Dispose();
            con.Close();
            // Row 0 is the header, so a count above 1 means at least one movement was returned.
            if (c1FlexGrid1.Rows.Count > 1)
            {
                // ekstre1 and ekstre2 fill the running balance through bakiyeisle, and can also
                // list products when comboBox_urunlerigoster is set to "evet"; ekstre3 and ekstre4
                // take the other preparation path.
                if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                {
                    bakiyeisle();
                    if (comboBox_urunlerigoster.Text == Zalsatia.dil.Get("Standart", "evet")) urunlerigoster_12();
                    renkvebicim_12();
                }
                if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4"))
                {
                    ekstrehazirla_34();
                    renkvebicim_34();
                }
            }
            else
            {
                // With no data rows, only gridsutunolcuoku runs for the key "c_c_carikart".
                Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_carikart");
            }
            // Row -1 leaves no row selected. The buttons below are disabled in the same step, so
            // none stays enabled from a selection made before the reload.
            c1FlexGrid1.Row = -1;
            button_sil.Enabled = false;
            button_duzenle.Enabled = false;
            button_iade.Enabled = false;
            button_secyazdir.Enabled = false;
            button_birlesekle.Enabled = false;
            groupBox_urunara.Visible = false;

            // gr1thaz runs after the preparation path and the resets above.
            gr1thaz();
            // Rows come in ascending date order, so scrolling to the last row brings the newest
            // movements into view.
            c1FlexGrid1.TopRow = c1FlexGrid1.Rows.Count - 1;

            // The iade button caption is reset to its "iade" lookup text on every reload.
            button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iade");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the row 0 headers by column name and picks which amount columns show. ekstre1 and
        /// ekstre3 show the signed-less tutar column, while ekstre2 and ekstre4 split each amount
        /// into borc and alacak.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrid1[0, "islem"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_islem");
            c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tarih");
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_tutar_pt");
            c1FlexGrid1[0, "borc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_borc");
            c1FlexGrid1[0, "alacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_alacak");
            c1FlexGrid1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakborc");
            c1FlexGrid1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakalacak");
            c1FlexGrid1[0, "bakiyept"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_bakiye_pt");
            c1FlexGrid1[0, "kur"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kur");
            c1FlexGrid1[0, "yer2"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_yer2");
            c1FlexGrid1[0, "belge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_belge");
            c1FlexGrid1[0, "ebelge"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_ebelge");
            c1FlexGrid1[0, "irsaliyeno"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_irsno");
            c1FlexGrid1[0, "faturano"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_fatno");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_acik");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormCariKart_Grid", "gr1_kulla");

            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8F);
            c1FlexGrid1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre3"))
            {
                c1FlexGrid1.Cols["tutar"].Visible = true;
                c1FlexGrid1.Cols["borc"].Visible = false;
                c1FlexGrid1.Cols["alacak"].Visible = false;
            }
            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre4"))
            {
                c1FlexGrid1.Cols["tutar"].Visible = false;
                c1FlexGrid1.Cols["borc"].Visible = true;
                c1FlexGrid1.Cols["alacak"].Visible = true;
                // The loop starts at 1 to skip the header. Alış, ödeme alındı and alacak dekont
                // amounts go to alacak, while satış, ödeme yapıldı and borç dekont amounts go to
                // borc. For example, a satış row with tutar 100 gets borc 100 and leaves alacak
                // empty.
                for (int i2 = 1; i2 < c1FlexGrid1.Rows.Count; i2++)
                {
                    // tutar is read back as cell text and passed through gruplandirmayiKaldir
                    // before Convert.ToDecimal parses it.
                    if (c1FlexGrid1[i2, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1[i2, "alacak"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i2, "tutar"].ToString()));
                    if (c1FlexGrid1[i2, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1[i2, "borc"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i2, "tutar"].ToString()));
                    if (c1FlexGrid1[i2, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1[i2, "borc"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i2, "tutar"].ToString()));
                    if (c1FlexGrid1[i2, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1[i2, "alacak"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i2, "tutar"].ToString()));
                    if (c1FlexGrid1[i2, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1[i2, "borc"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i2, "tutar"].ToString()));
                    if (c1FlexGrid1[i2, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1[i2, "alacak"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i2, "tutar"].ToString()));
                }
            }

            // id, kurislem and yuvarlama stay in the bound table for other code but are not shown.
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["kurislem"].Visible = false;
            c1FlexGrid1.Cols["yuvarlama"].Visible = false;

            c1FlexGrid1.Cols["tutar"].Format = "N2";
            c1FlexGrid1.Cols["borc"].Format = "N2";
            c1FlexGrid1.Cols["alacak"].Format = "N2";
            c1FlexGrid1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrid1.Cols["bakiyealacak"].Format = "N2";
            // The number of decimals for kur comes from Ayar.kurOndalikBasamak, so a value of 4
            // gives the format "N4".
            c1FlexGrid1.Cols["kur"].Format = "N" + Ayar.kurOndalikBasamak;
        }

        /// <summary>
        /// Each data row's style is cleared first, so a row whose islem text matches none of the
        /// six types ends up with no row style. The others take the grid style stored under the
        /// same key as their lookup text, and those styles must already exist in
        /// c1FlexGrid1.Styles.
        /// </summary>
        private void gr1renk()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                c1FlexGrid1.Rows[i].Style = null;
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satışyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemeyapıldı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["ödemealındı"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["borcdekont"];
                if (c1FlexGrid1[i, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont")) c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alacakdekont"];
            }
        }
    }
}
