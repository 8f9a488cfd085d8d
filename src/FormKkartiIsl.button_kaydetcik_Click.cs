/*
 * Lists credit card movements from the hareket table in a C1FlexGrid, captions and colours them,
 * saves an edited movement and exports lists to Excel. An edit runs from button_kaydetcik_Click:
 * it validates the entry panel and re-reads the saved row. Then, in one SQL transaction, it
 * reverses the old balances, deletes the old rows, writes the new ones and logs the change. It
 * then sets sorguyapharozel and cikarkensorguyap and calls button_menuden_cik_Click, which
 * requeries through sorguhar or sorgu and clears those flags. The static Guncelle counters,
 * compared with guncelle_kkarti and guncelle_cari, tell button_priview_Click whether a list is
 * stale.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormKkartiIsl : Form
    {
        /// <summary>
        /// Lists the credit card movements (hareket rows with yer2 'r') with the account, place type,
        /// direction, description, user and date filters of the movement panel. islem 5 is shown as
        /// money in and islem 4 as money out.
        /// </summary>
        private void sorguhar()
        {
            // When sorguyap is false nothing is queried, and the grid, the buttons and the cursor
            // stay as they were.
            if (sorguyap == false)
                return;
            Cursor.Current = Cursors.WaitCursor;
            // The connection attaches the company file named by Zalsatia.sirketdosyaadi, under the
            // data folder of the start path, on the LocalDB instance Zalsatia.instanceName;
            // button_kaydetcik_Click builds the same string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            string filtre = "";
            // The account filter applies only when the box is neither empty nor the localized
            // 'all' entry; the same test must guard the @hesap parameter below, or the query names
            // a parameter that is never supplied.
            if (comboBoxfhar_hesap.Text != "" && comboBoxfhar_hesap.Text != Zalsatia.dil.Get("Standart", "tümü")) filtre += " and yerkod2 = @hesap";
            // Direction text is matched against the localized labels: 'girdi' keeps islem 5 rows,
            // 'çıktı' keeps islem 4 rows, and any other text keeps both.
            if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) filtre += " and islem = 5";
            else if (comboBoxfhar_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) filtre += " and islem = 4";
            string yerkodu = "";
            // Each localized place type maps to the one-letter yer code stored in hareket; text
            // that matches none leaves yerkodu empty, and then no yer filter is added. For example
            // the credit card label gives "r", so only rows whose counterparty is another card
            // remain.
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari")) yerkodu = "m";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_perakende")) yerkodu = "n";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) yerkodu = "k";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) yerkodu = "b";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) yerkodu = "r";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel")) yerkodu = "p";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cektahsil")) yerkodu = "t";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_senettahsil")) yerkodu = "u";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) yerkodu = "e";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) yerkodu = "i";
            if (comboBoxfhar_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) yerkodu = "d";
            if (yerkodu != "") filtre += " and yer = @yer";
            // Both dates are inclusive; movements saved by button_kaydetcik_Click carry a date
            // with its time stripped, so tarih <= @tarih2 still includes the whole last day for
            // them.
            if (checkBox1.Checked) filtre += " and tarih >= @tarih1 and tarih <= @tarih2";
            DataTable tablo = new DataTable();
            // The CASE expressions turn islem and yer into localized labels, so the grid shows
            // text and grharrenk later compares that text. coalesce makes null columns compare as
            // '', so a blank search box, sent as '%%', matches every row, nulls included; ordering
            // by tarih, saat, id keeps same-day movements in entry order.
            SqlDataAdapter adtr = new SqlDataAdapter("select yerkod2, yeradi2, (CASE islem WHEN 5 THEN @girdi WHEN 4 THEN @cikti END) AS islem, tarih, tutar, pt, (CASE yer WHEN 'm' THEN @yerm WHEN 'n' THEN @yern WHEN 'k' THEN @yerk WHEN 'b' THEN @yerb WHEN 'r' THEN @yerr WHEN 'p' THEN @yerp WHEN 't' THEN @yert WHEN 'u' THEN @yeru WHEN 'e' THEN @yere WHEN 'i' THEN @yeri WHEN 'd' THEN @yerd END) AS yer, yerkod, yeradi, aciklama, kadi, id from hareket where yer2 = 'r' and (islem = 4 or islem = 5) and coalesce(yerkod,'') like @yerkod and coalesce(yeradi,'') like @yeradi and coalesce(aciklama,'') like @aciklama and coalesce(kadi,'') like @kadi" + filtre + " order by tarih,saat,id", baglanti);
            // The label parameters are always needed, even with no filter set, because the CASE
            // branches reference every one of them.
            adtr.SelectCommand.Parameters.AddWithValue("@girdi", Zalsatia.dil.Get("Standart", "girdi"));
            adtr.SelectCommand.Parameters.AddWithValue("@cikti", Zalsatia.dil.Get("Standart", "çıktı"));
            adtr.SelectCommand.Parameters.AddWithValue("@yerm", Zalsatia.dil.Get("Standart", "yerturu_cari"));
            adtr.SelectCommand.Parameters.AddWithValue("@yern", Zalsatia.dil.Get("Standart", "yerturu_perakende"));
            adtr.SelectCommand.Parameters.AddWithValue("@yerk", Zalsatia.dil.Get("Standart", "yerturu_kasa"));
            adtr.SelectCommand.Parameters.AddWithValue("@yerb", Zalsatia.dil.Get("Standart", "yerturu_banka"));
            adtr.SelectCommand.Parameters.AddWithValue("@yerr", Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
            adtr.SelectCommand.Parameters.AddWithValue("@yerp", Zalsatia.dil.Get("Standart", "yerturu_personel"));
            adtr.SelectCommand.Parameters.AddWithValue("@yert", Zalsatia.dil.Get("Standart", "yerturu_cektahsil"));
            adtr.SelectCommand.Parameters.AddWithValue("@yeru", Zalsatia.dil.Get("Standart", "yerturu_senettahsil"));
            adtr.SelectCommand.Parameters.AddWithValue("@yere", Zalsatia.dil.Get("Standart", "yerturu_gelir"));
            adtr.SelectCommand.Parameters.AddWithValue("@yeri", Zalsatia.dil.Get("Standart", "yerturu_gider"));
            adtr.SelectCommand.Parameters.AddWithValue("@yerd", Zalsatia.dil.Get("Standart", "yerturu_diger"));
            // Each search box becomes a contains pattern: typing "ab" sends "%ab%", which matches
            // any value with ab anywhere in it.
            adtr.SelectCommand.Parameters.AddWithValue("@yerkod", "%" + textBox_yerkod.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@yeradi", "%" + textBox_yeradi.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aciklama", "%" + textBox_acik.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@kadi", "%" + textBox_kull.Text + "%");
            if (comboBoxfhar_hesap.Text != "" && comboBoxfhar_hesap.Text != Zalsatia.dil.Get("Standart", "tümü"))
                adtr.SelectCommand.Parameters.AddWithValue("@hesap", comboBoxfhar_hesap.Text);
            if (yerkodu != "")
                adtr.SelectCommand.Parameters.AddWithValue("@yer", yerkodu);
            if (checkBox1.Checked)
            {
                // Round-tripping through ToShortDateString drops the picker's time of day, so a
                // picker at 14:30 on a day becomes midnight of that day before the comparison.
                adtr.SelectCommand.Parameters.AddWithValue("@tarih1", Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()));
                adtr.SelectCommand.Parameters.AddWithValue("@tarih2", Convert.ToDateTime(dateTimePicker2.Value.ToShortDateString()));
            }
            adtr.Fill(tablo);
            // grharhaz must run after DataSource is set, because it addresses columns by the names
            // the query produced.
            c1FlexGridhars1.DataSource = tablo;
            grharhaz();
            adtr.Dispose();
            baglanti.Close();
            gr2thaz();
            grharrenk();
            // Row -1 leaves no row selected, so the edit, delete and print buttons stay off until
            // a row is picked again.
            c1FlexGridhars1.Row = -1;
            button_hare_duzenle.Enabled = false;
            button_hare_sil.Enabled = false;
            button_secyazdir.Enabled = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the movement grid's captions, formats and saved column widths.
        /// </summary>
        private void grharhaz()
        {
            // Captions go into fixed row 0 by column name, so these names must match the aliases
            // in the select of sorguhar.
            c1FlexGridhars1[0, "yerkod2"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yerkod2");
            c1FlexGridhars1[0, "yeradi2"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yeradi2");
            c1FlexGridhars1[0, "islem"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_islem");
            c1FlexGridhars1[0, "tarih"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_tarih");
            c1FlexGridhars1[0, "tutar"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_tutar");
            c1FlexGridhars1[0, "pt"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_pt");
            c1FlexGridhars1[0, "yer"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yer");
            c1FlexGridhars1[0, "yerkod"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yerkod");
            c1FlexGridhars1[0, "yeradi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_yeradi");
            c1FlexGridhars1[0, "aciklama"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_aciklama");
            c1FlexGridhars1[0, "kadi"] = Zalsatia.dil.Get("FormKkartiIsl_Grid", "grhars1_kadi");
            c1FlexGridhars1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridhars1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // The id column stays in the grid, hidden; button_kaydetcik_Click reads it from the
            // current row to find the movement to edit.
            c1FlexGridhars1.Cols["id"].Visible = false;
            // N2 shows two decimals with group separators, e.g. 1234.5 appears as 1,234.50 under
            // an English culture.
            c1FlexGridhars1.Cols["tutar"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGridhars1, "c_c_kkarthar");
        }

        /// <summary>
        /// Colours each movement row as money in or money out with the styles gridStilYukle adds.
        /// </summary>
        private void grharrenk()
        {
            // Row 0 is the caption row, so colouring starts at 1.
            for (int i = 1; i < c1FlexGridhars1.Rows.Count; i++)
            {
                // Clearing the style first means a row whose islem matches neither label ends up
                // uncoloured instead of keeping an earlier colour.
                c1FlexGridhars1.Rows[i].Style = null;
                // The islem column holds the localized text made by the CASE in sorguhar, not the
                // number, so it is compared with the same labels.
                string islem = c1FlexGridhars1[i, "islem"].ToString();
                if (islem == Zalsatia.dil.Get("Standart", "girdi"))
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["girdi"];
                if (islem == Zalsatia.dil.Get("Standart", "çıktı"))
                    c1FlexGridhars1.Rows[i].Style = c1FlexGridhars1.Styles["çıktı"];
            }
        }

        /// <summary>
        /// Shows up to five pictures of the current staff row while the picture panel is visible,
        /// as grcs1resimgoster does for the account list.
        /// </summary>
        void grps1resimgoster()
        {
            // All five boxes are cleared first, so no picture of a previously selected row remains
            // when the new row has fewer paths or the panel is hidden.
            pictureBoxps1.Image = null;
            pictureBoxps2.Image = null;
            pictureBoxps3.Image = null;
            pictureBoxps4.Image = null;
            pictureBoxps5.Image = null;
            try
            {
                // Pictures load only while the panel is visible and a data row, below caption row
                // 0, is current.
                if (groupBoxps2.Visible == true && c1FlexGridps1.Row > 0)
                {
                    PictureBox[] kutular = { pictureBoxps1, pictureBoxps2, pictureBoxps3, pictureBoxps4, pictureBoxps5 };
                    for (int i = 0; i < 5; i++)
                    {
                        // Each picture has its own try, so a null cell or a missing resimN column
                        // skips only that box and the rest still load.
                        try
                        {
                            string yol = c1FlexGridps1[c1FlexGridps1.Row, "resim" + (i + 1)].ToString();
                            // An empty path leaves the box blank; otherwise ImageLocation loads
                            // the image from that path.
                            if (yol != "") kutular[i].ImageLocation = yol;
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves an edited movement. The checks are those of a new entry. In one transaction the
        /// old movement's effect on every balance is undone, the old row and its paired row are
        /// deleted and the new rows are inserted. The credit card in yer2 is kept from the saved row.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            // Saving an edit needs the same right as an entry in that direction: index 77 for
            // money in ("gir"), 78 for money out ("çık"). Without it the save stops before
            // anything is read.
            if (islem_deg == "gir")
            {
                if (!Zalsatia.kullaniciyetki[77]) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            }
            if (islem_deg == "çık")
            {
                if (!Zalsatia.kullaniciyetki[78]) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            }

            // Account types (current account, cash box, bank, card, staff) need a code and a name;
            // category types (expense, income, other) need a category text. Any other type is
            // neither, so it passes these checks and later changes no counterparty balance.
            bool hesapli = comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel");
            bool kategorili = comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger");

            if (hesapli)
            {
                // The name box is checked as well, but focus goes to the code box because the name
                // is refilled from the code lookup below.
                if (textBox_heko.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return; }
                if (textBox_head.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return; }
            }
            if (kategorili)
            {
                if (comboBox_yer2.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBox_yer2.Focus(); return; }
            }

            // Amount checks run in order: empty text, then Zalsatia.numaraKontrol,
            // numaraKontrolUzunluk and numaraSifirdanBuyuk. A result of 2 from any of them stops
            // the save with its message and focuses the amount.
            if (textBox_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }

            // The movement being edited is the grid row that button_hare_duzenle opened.
            int duzenlenecekId = Convert.ToInt32(c1FlexGridhars1[c1FlexGridhars1.Row, "id"]);

            Cursor.Current = Cursors.WaitCursor;
            // The connection stays open until the end; every early return below closes it before
            // its message is shown.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            // The counterparty is looked up again by its code; exactly one row must match.
            if (hesapli)
            {
                DataTable bak = new DataTable();
                SqlDataAdapter baka = new SqlDataAdapter();
                // The lookup table follows the place type, and banka holds both banks (tur 'b')
                // and cards (tur 'r'); only active rows count.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari")) baka = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglan);
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel")) baka = new SqlDataAdapter("select adi,pt,id from personel where aktif = 1 and kodno = @kodno", baglan);
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) baka = new SqlDataAdapter("select adi,pt,id from kasa where aktif = 1 and kodno = @kodno", baglan);
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) baka = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and aktif = 1 and kodno = @kodno", baglan);
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) baka = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and aktif = 1 and kodno = @kodno", baglan);
                baka.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                baka.Fill(bak);
                // No match and more than one match are both treated as unknown: the name and
                // secilenid are cleared and the save stops, so a code shared by two active rows
                // can't be saved.
                if (bak.Rows.Count != 1)
                {
                    textBox_head.Text = ""; secilenid = 0; bak.Dispose(); baka.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                }
                // The matched row supplies the id, currency and name used from here on,
                // overwriting whatever name was typed.
                secilenid = Convert.ToInt32(bak.Rows[0]["id"]); secilenpt = bak.Rows[0]["pt"].ToString(); textBox_head.Text = bak.Rows[0]["adi"].ToString();
                bak.Dispose(); baka.Dispose();
            }
            if (kategorili)
            {
                // A category has no balance of its own, so it takes the card's currency from
                // label_bakiye_pt and id 0; the later currency comparisons then see no difference.
                secilenpt = label_bakiye_pt.Text;
                secilenid = 0;
            }
            // Money moved between cash boxes, banks, cards or staff must stay in one currency.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                // label_bakiye_pt holds the card's currency. For a current account a different
                // currency is allowed and converted below; for the types here it stops the save.
                if (label_bakiye_pt.Text != secilenpt)
                {
                    baglan.Close(); Cursor.Current = Cursors.Default; MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
                }
            }

            DataTable eskidegerler = new DataTable();
            // The saved row is re-read by id, so the reversal uses the stored amounts, rates and
            // accounts rather than what the panel shows.
            SqlDataAdapter eskidegerlera = new SqlDataAdapter("select islem,yer,yeradi,yerid,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,id2,id from hareket where id=@id", baglan);
            eskidegerlera.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekId);
            eskidegerlera.Fill(eskidegerler);

            // A transfer to the movement's own credit card is refused.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") && secilenid == Convert.ToInt32(eskidegerler.Rows[0]["yerid2"]))
            {
                eskidegerler.Dispose(); eskidegerlera.Dispose(); baglan.Close(); Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return;
            }

            string doperi = ""; string doperi2 = "";
            int dogelgid = 0; int doodegid = 0;
            // Direction sets the signs: money in adds the amount to the card (+), takes it off the
            // counterparty (-) and is stored as islem 5; money out is the reverse, with islem 4.
            // The mirror row gets the other islem value.
            if (islem_deg == "gir") { doperi = "+"; doperi2 = "-"; dogelgid = 5; doodegid = 4; }
            if (islem_deg == "çık") { doperi = "-"; doperi2 = "+"; dogelgid = 4; doodegid = 5; }

            // The typed amount is parsed after Zalsatia.gruplandirmayiKaldir has removed grouping
            // from the text.
            decimal yenidegertutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));
            decimal yenidegertutarcari = yenidegertutar;
            // The amount is converted only when the counterparty's currency differs, with the rate
            // and operator that kurDegeriAl leaves in Zalsatia.kurDegeri and kurIsareti for the
            // joined currency pair. Example: 100 with "*" and rate 1.5 gives 150.00; 10 with "/"
            // and rate 3 gives 3.33, rounded half away from zero to two places.
            if (secilenpt != "" && label_bakiye_pt.Text != secilenpt)
            {
                Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                if (Zalsatia.kurIsareti == "*") yenidegertutarcari = Math.Round(yenidegertutarcari * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") yenidegertutarcari = Math.Round(yenidegertutarcari / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
            }

            // The card side comes from the saved row, not the panel, so an edit never moves a
            // movement to another card.
            string yer2 = eskidegerler.Rows[0]["yer2"].ToString();
            int yer2id = Convert.ToInt32(eskidegerler.Rows[0]["yerid2"]);
            string yer2kod = eskidegerler.Rows[0]["yerkod2"].ToString();
            string yer2adi = eskidegerler.Rows[0]["yeradi2"].ToString();

            // The old amount is converted into the counterparty's currency with the rate stored on
            // the old row.
            string yer = eskidegerler.Rows[0]["yer"].ToString(); string bakiye_pt = "";
            // Only account types have a balance to reverse, and their currency is read by the old
            // yerid. If no row is found, bakiye_pt stays empty and the old amount is reversed
            // unconverted.
            if (yer == "m" || yer == "p" || yer == "k" || yer == "b" || yer == "r")
            {
                DataTable eskiptbak = new DataTable();
                SqlDataAdapter eskiptbaka = new SqlDataAdapter();
                if (yer == "m") eskiptbaka = new SqlDataAdapter("select pt from cariler where id=@id", baglan);
                if (yer == "p") eskiptbaka = new SqlDataAdapter("select pt from personel where id=@id", baglan);
                if (yer == "k") eskiptbaka = new SqlDataAdapter("select pt from kasa where id=@id", baglan);
                if (yer == "b") eskiptbaka = new SqlDataAdapter("select pt from banka where tur='b' and id=@id", baglan);
                if (yer == "r") eskiptbaka = new SqlDataAdapter("select pt from banka where tur='r' and id=@id", baglan);
                eskiptbaka.SelectCommand.Parameters.AddWithValue("@id", eskidegerler.Rows[0]["yerid"].ToString());
                eskiptbaka.Fill(eskiptbak);
                if (eskiptbak.Rows.Count > 0) bakiye_pt = eskiptbak.Rows[0]["pt"].ToString();
                eskiptbak.Dispose(); eskiptbaka.Dispose();
            }

            string eskiperi = ""; string eskiperi2 = "";
            int eskitur = Convert.ToInt32(eskidegerler.Rows[0]["islem"]);
            // Reversal uses the opposite signs of the original: an old islem 4 took money off the
            // card, so it is added back (+) and taken off the counterparty (-); islem 5 is the
            // reverse.
            if (eskitur == 4) { eskiperi = "+"; eskiperi2 = "-"; }
            if (eskitur == 5) { eskiperi = "-"; eskiperi2 = "+"; }

            decimal eskidegertutar = Convert.ToDecimal(eskidegerler.Rows[0]["tutar"]);
            decimal eskidegertutarcari = eskidegertutar;
            // The old amount is converted with the kur and kurislem stored on that row, not the
            // current rate, so the reversal removes exactly what was booked. Example: an old 100
            // with "*" and kur 1.5 reverses 150.00 on the counterparty.
            if (bakiye_pt != "" && eskidegerler.Rows[0]["pt"].ToString() != bakiye_pt)
            {
                if (eskidegerler.Rows[0]["kurislem"].ToString() == "*") eskidegertutarcari = Math.Round(eskidegertutarcari * Convert.ToDecimal(eskidegerler.Rows[0]["kur"]), 2, MidpointRounding.AwayFromZero);
                if (eskidegerler.Rows[0]["kurislem"].ToString() == "/") eskidegertutarcari = Math.Round(eskidegertutarcari / Convert.ToDecimal(eskidegerler.Rows[0]["kur"]), 2, MidpointRounding.AwayFromZero);
            }

            int eskiyerid = Convert.ToInt32(eskidegerler.Rows[0]["yerid"]);
            int eskiid = Convert.ToInt32(eskidegerler.Rows[0]["id"]);
            // id2 links the movement to its mirror row; it goes through Zalsatia.decimalZorla
            // before conversion, and 0 means no mirror row is deleted below.
            int eskiid2 = Convert.ToInt32(Zalsatia.decimalZorla(eskidegerler.Rows[0]["id2"]));
            string eskiyeradi = eskidegerler.Rows[0]["yeradi"].ToString();
            eskidegerler.Dispose();
            eskidegerlera.Dispose();

            // The new type maps to the one-letter code written to the new row and used to pick the
            // balance table; a type outside this list leaves the code empty.
            string yeniyer = "";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari")) yeniyer = "m";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel")) yeniyer = "p";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) yeniyer = "k";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) yeniyer = "b";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) yeniyer = "r";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger")) yeniyer = "d";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir")) yeniyer = "e";
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider")) yeniyer = "i";

            // From here every change shares one transaction: on any exception the catch disposes
            // it uncommitted, which rolls it back, so balances and rows are never left
            // half-changed.
            SqlTransaction transaction = baglan.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            try
            {
                // 1. The old movement is reversed on the credit card and on the counterparty.
                komut = yeniKomut(hesapTablosuGuncelle(yer2, eskiperi), baglan, transaction);
                // The card is reversed by the old amount in the card's own currency; the
                // counterparty by the converted amount.
                komut.Parameters.AddWithValue("@tutar", eskidegertutar);
                komut.Parameters.AddWithValue("@id", yer2id);
                komut.ExecuteNonQuery();
                if (yer == "m" || yer == "p" || yer == "k" || yer == "b" || yer == "r")
                {
                    komut = yeniKomut(hesapTablosuGuncelle(yer, eskiperi2), baglan, transaction);
                    komut.Parameters.AddWithValue("@tutar", eskidegertutarcari);
                    komut.Parameters.AddWithValue("@id", eskiyerid);
                    komut.ExecuteNonQuery();
                    // Current accounts are also passed to Zalsatia.guncellecarikartEkle, the old
                    // account here and the new one below.
                    if (yer == "m") Zalsatia.guncellecarikartEkle(eskiyerid);
                }

                // 2. The old row and its paired row are deleted.
                komut = yeniKomut("delete from hareket where id=@id", baglan, transaction);
                komut.Parameters.AddWithValue("@id", eskiid);
                komut.ExecuteNonQuery();
                // A zero id2 means the old movement had no mirror row.
                if (eskiid2 != 0)
                {
                    komut = yeniKomut("delete from hareket where id=@id", baglan, transaction);
                    komut.Parameters.AddWithValue("@id", eskiid2);
                    komut.ExecuteNonQuery();
                }
                // A category that no movement uses any more is removed.
                if (yer == "d" || yer == "e" || yer == "i")
                {
                    DataTable bakyersil = new DataTable();
                    // The count runs after the old rows are deleted, so the edited movement itself
                    // no longer keeps the category in use.
                    SqlDataAdapter bakyersila = new SqlDataAdapter("select id from hareket where yer=@yer and yeradi=@yeradi", baglan);
                    bakyersila.SelectCommand.Parameters.AddWithValue("@yer", yer);
                    bakyersila.SelectCommand.Parameters.AddWithValue("@yeradi", eskiyeradi);
                    // The adapter's command must join the open transaction; ADO.NET refuses to run
                    // a command on a connection with a pending local transaction unless the
                    // command carries that transaction.
                    bakyersila.SelectCommand.Transaction = transaction;
                    bakyersila.Fill(bakyersil);
                    if (bakyersil.Rows.Count == 0)
                    {
                        komut = yeniKomut("delete from yer where tur=@tur and adi=@adi", baglan, transaction);
                        komut.Parameters.AddWithValue("@tur", yer);
                        komut.Parameters.AddWithValue("@adi", eskiyeradi);
                        komut.ExecuteNonQuery();
                    }
                    bakyersil.Dispose(); bakyersila.Dispose();
                }

                // 3. The new movement is applied.
                komut = yeniKomut(hesapTablosuGuncelle(yer2, doperi), baglan, transaction);
                // The card changes by the amount in its own currency and the counterparty by
                // yenidegertutarcari; for a category only the card changes.
                komut.Parameters.AddWithValue("@tutar", yenidegertutar);
                komut.Parameters.AddWithValue("@id", yer2id);
                komut.ExecuteNonQuery();
                if (hesapli)
                {
                    komut = yeniKomut(hesapTablosuGuncelle(yeniyer, doperi2), baglan, transaction);
                    komut.Parameters.AddWithValue("@tutar", yenidegertutarcari);
                    komut.Parameters.AddWithValue("@id", secilenid);
                    komut.ExecuteNonQuery();
                    if (yeniyer == "m") Zalsatia.guncellecarikartEkle(secilenid);
                }

                // The edited movement is stored as a new row with a new id, and saat gets the
                // current time, so it can sort after other movements of the same date.
                komut = yeniKomut("insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)", baglan, transaction);
                komut.Parameters.AddWithValue("@islem", dogelgid);
                komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                // Round-tripping through ToShortTimeString keeps hours and minutes and drops the
                // seconds.
                komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut.Parameters.AddWithValue("@yer", yeniyer);
                // Category rows store an empty code and id 0 and keep the category text as yeradi,
                // which is the value the category cleanup matches on.
                komut.Parameters.AddWithValue("@yerkod", hesapli ? textBox_heko.Text : "");
                komut.Parameters.AddWithValue("@yeradi", hesapli ? textBox_head.Text : comboBox_yer2.Text);
                komut.Parameters.AddWithValue("@yerid", hesapli ? secilenid : 0);
                komut.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                // A rate is stored only when the currencies differ, fetched again for the same
                // pair; otherwise kur is null and kurislem empty, which a later reversal of this
                // row reads as no conversion.
                if (label_bakiye_pt.Text != secilenpt)
                {
                    Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                    komut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    komut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    komut.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut.Parameters.AddWithValue("@kurislem", "");
                }
                komut.Parameters.AddWithValue("@tutar", yenidegertutar);
                komut.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                komut.Parameters.AddWithValue("@yer2", yer2);
                komut.Parameters.AddWithValue("@yerkod2", yer2kod);
                komut.Parameters.AddWithValue("@yeradi2", yer2adi);
                komut.Parameters.AddWithValue("@yerid2", yer2id);
                komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut.ExecuteNonQuery();
                // @@IDENTITY returns the last identity value made on this connection, here the row
                // just inserted; the mirror row links to it.
                komut = yeniKomut("SELECT @@IDENTITY", baglan, transaction);
                int yeniid = Convert.ToInt32(komut.ExecuteScalar());

                // A transfer between two own accounts gets its mirror row, linked both ways.
                if (yeniyer == "k" || yeniyer == "b" || yeniyer == "r")
                {
                    // The mirror is seen from the other account: yer and yer2 are swapped and
                    // islem takes the opposite value. Amount and currency stay as entered, because
                    // these types passed the same-currency check.
                    komut = yeniKomut("insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi,id2) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi,@id2)", baglan, transaction);
                    komut.Parameters.AddWithValue("@islem", doodegid);
                    komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                    komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    komut.Parameters.AddWithValue("@yer", yer2);
                    komut.Parameters.AddWithValue("@yerkod", yer2kod);
                    komut.Parameters.AddWithValue("@yeradi", yer2adi);
                    komut.Parameters.AddWithValue("@yerid", yer2id);
                    komut.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                    komut.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut.Parameters.AddWithValue("@kurislem", "");
                    komut.Parameters.AddWithValue("@tutar", yenidegertutar);
                    komut.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                    komut.Parameters.AddWithValue("@yer2", yeniyer);
                    komut.Parameters.AddWithValue("@yerkod2", textBox_heko.Text);
                    komut.Parameters.AddWithValue("@yeradi2", textBox_head.Text);
                    komut.Parameters.AddWithValue("@yerid2", secilenid);
                    komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    komut.Parameters.AddWithValue("@id2", yeniid);
                    komut.ExecuteNonQuery();
                    komut = yeniKomut("SELECT @@IDENTITY", baglan, transaction);
                    int aynaid = Convert.ToInt32(komut.ExecuteScalar());
                    // The first row receives the mirror's id in id2 only after the mirror exists,
                    // so both rows point at each other and a later edit can delete the pair.
                    komut = yeniKomut("update hareket set id2=@id2 where id = @id", baglan, transaction);
                    komut.Parameters.AddWithValue("@id2", aynaid);
                    komut.Parameters.AddWithValue("@id", yeniid);
                    komut.ExecuteNonQuery();
                }

                // The category is stored once in yer.
                if (kategorili)
                {
                    // Deleting before inserting keeps exactly one yer row per type and name, even
                    // when it already existed.
                    komut = yeniKomut("delete from yer where tur=@tur and adi=@adi", baglan, transaction);
                    komut.Parameters.AddWithValue("@tur", yeniyer);
                    komut.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                    komut.ExecuteNonQuery();
                    komut = yeniKomut("insert into yer (tur,adi) values (@tur,@adi)", baglan, transaction);
                    komut.Parameters.AddWithValue("@tur", yeniyer);
                    komut.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                    komut.ExecuteNonQuery();
                }

                // For account types the log shows code and name; otherwise the type label and
                // category text. The entry is written inside the transaction, so it is rolled back
                // along with the rest.
                string logsubeadi = hesapli ? textBox_heko.Text : comboBox_yer.Text;
                string logsubeadi2 = hesapli ? textBox_head.Text : comboBox_yer2.Text;
                if (Ayar.logkaydet) { Zalsatia.logKaydet(baglan, transaction, "oad", dateTimePicker_tarih.Value.ToShortDateString() + " - " + logsubeadi + " - " + logsubeadi2 + " - " + Zalsatia.paraformatliGosterim2(yenidegertutar) + " " + label_bakiye_pt.Text + " - " + yer2kod + " - " + yer2adi); }

                // Commit comes before the counters change, so a failed save raises no counter.
                transaction.Commit();
                komut.Dispose(); transaction.Dispose(); baglan.Close();
                Cursor.Current = Cursors.Default;

                // Each kind touched by the old or the new movement has its Guncelle counter
                // raised; button_priview_Click compares such counters with guncelle_kkarti and
                // guncelle_cari to decide whether to requery.
                if (yer == "m" || yeniyer == "m") Guncelle.cari = Guncelle.cari + 1;
                if (yer == "p" || yeniyer == "p") Guncelle.personel = Guncelle.personel + 1;
                if (yer == "k" || yeniyer == "k") Guncelle.kasa = Guncelle.kasa + 1;
                if (yer == "b" || yeniyer == "b") Guncelle.banka = Guncelle.banka + 1;
                if (yer == "r" || yeniyer == "r") Guncelle.kkarti = Guncelle.kkarti + 1;
                if (yer == "d" || yeniyer == "d") Guncelle.diger = Guncelle.diger + 1;
                if (yer == "e" || yeniyer == "e") Guncelle.gelir = Guncelle.gelir + 1;
                if (yer == "i" || yeniyer == "i") Guncelle.gider = Guncelle.gider + 1;
                Guncelle.kkarti = Guncelle.kkarti + 1;
                // guncelle_kkarti takes the new card counter, so button_priview_Click doesn't
                // requery for this change; the card list is requeried through cikarkensorguyap
                // instead.
                guncelle_kkarti = Guncelle.kkarti;
            }
            catch (Exception ex)
            {
                // The transaction is disposed without a commit, rolling back every step already
                // run; the entry panel stays open with the entered values.
                komut.Dispose(); transaction.Dispose(); baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The movement list and the credit card list are both requeried on the way back.
            sorguyapharozel = true;
            cikarkensorguyap = true;
            // button_menuden_cik_Click is called directly, so the edit path (menu_deg 2) hides the
            // panel and requeries the movement list.
            button_menuden_cik_Click(sender, e);
        }

        /// <summary>
        /// A command on the open connection, inside the running transaction.
        /// </summary>
        private SqlCommand yeniKomut(string metin, SqlConnection baglan, SqlTransaction transaction)
        {
            // Every command built here carries the transaction; a command without it fails on a
            // connection with a pending transaction.
            SqlCommand komut = new SqlCommand();
            komut.Connection = baglan;
            komut.CommandText = metin;
            komut.Transaction = transaction;
            return komut;
        }

        /// <summary>
        /// The balance update for one account table; "+" or "-" is the direction. The cash box,
        /// bank and card balances live in kasa and banka, the others in cariler and personel.
        /// </summary>
        private string hesapTablosuGuncelle(string yerkodu, string isaret)
        {
            // isaret becomes the SQL operator: "+" adds @tutar to the balance, "-" subtracts it.
            // Any code other than m, p, k or b gets the card statement on banka with tur 'r'.
            if (yerkodu == "m") return "update cariler set bakiye = bakiye " + isaret + " @tutar where id = @id";
            if (yerkodu == "p") return "update personel set bakiye = bakiye " + isaret + " @tutar where id = @id";
            if (yerkodu == "k") return "update kasa set bakiye = bakiye " + isaret + " @tutar where id = @id";
            if (yerkodu == "b") return "update banka set bakiye = bakiye " + isaret + " @tutar where tur='b' and id = @id";
            return "update banka set bakiye = bakiye " + isaret + " @tutar where tur='r' and id = @id";
        }

        /// <summary>
        /// Closes the entry panel and goes back to the list it was opened from: the credit card list
        /// for a new entry (menu_deg 1), the movement list for an edit (menu_deg 2). Each list is
        /// requeried only when something it shows has changed.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            // The entry panel is hidden first, then the list it came from is shown.
            groupBox1.Visible = false;
            if (menu_deg == 2)
            {
                // The flag is cleared after use, so the next return requeries only if another save
                // sets it again.
                if (sorguyapharozel) sorguhar();
                sorguyapharozel = false;
                groupBoxhars1.Visible = true;
            }
            else
            {
                // The card-list flag works the same way: one requery per change, then cleared.
                if (cikarkensorguyap) sorgu();
                cikarkensorguyap = false;
                groupBoxs1.Visible = true;
            }
        }

        /// <summary>
        /// Closes the print preview and shows the list that was printed (yazdirmenu 1: the credit card
        /// list, 2: the movement list or a receipt), requeried if its data changed meanwhile.
        /// </summary>
        private void button_priview_Click(object sender, EventArgs e)
        {
            groupBox_priview.Visible = false;
            if (yazdirmenu == 2)
            {
                // The movement list is requeried when a card or current account changed since
                // guncelle_kkarti or guncelle_cari were last taken; cikarkensorguyap is then set
                // so the card list is requeried too when the entry panel is left.
                if (guncelle_kkarti != Guncelle.kkarti || guncelle_cari != Guncelle.cari)
                {
                    sorguhar();
                    cikarkensorguyap = true;
                }
                groupBoxhars1.Visible = true;
            }
            else
            {
                if (guncelle_kkarti != Guncelle.kkarti)
                {
                    sorgu();
                    // After the requery the counter is copied, so the same change doesn't trigger
                    // another requery.
                    guncelle_kkarti = Guncelle.kkarti;
                }
                groupBoxs1.Visible = true;
            }
        }

        private void button_excel_Click(object sender, EventArgs e)
        {
            // The card list and its totals grid go to exceleAktar with the localized title and
            // totals heading.
            exceleAktar(c1FlexGrids1, c1FlexGridt1, Zalsatia.dil.Get("Yazdır", "kkartilistesi"), Zalsatia.dil.Get("Yazdır", "bakiyetoplam"));
        }

        private void button_hare_excel_Click(object sender, EventArgs e)
        {
            // The movement grid and its own totals grid are exported the same way.
            exceleAktar(c1FlexGridhars1, c1FlexGridt2, Zalsatia.dil.Get("Yazdır", "kkartiharlistesi"), Zalsatia.dil.Get("Yazdır", "islemtoplam"));
        }

        /// <summary>
        /// Writes a list and its totals to an .xls file chosen by the user: the title, the time,
        /// the totals per currency, then the visible columns of the list. Amounts are written as
        /// numbers, dates as short dates and currencies as their symbols.
        /// </summary>
        private void exceleAktar(C1FlexGrid grid, C1FlexGrid gridt, string baslik, string toplambaslik)
        {
            SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Filter = "Excel file (*.xls)|*.xls";
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.RestoreDirectory = true;
            DialogResult result = saveFileDialog1.ShowDialog();
            // Cancelling the dialog returns before any progress display or workbook is created.
            if (result != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;

            progressBar1.Minimum = 0;
            // The bar counts grid rows including the caption row, matching the loop below that
            // steps once per row, so it ends exactly at its maximum.
            progressBar1.Maximum = grid.Rows.Count;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%";
            label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1XLBook c1x = new C1XLBook();
            XLSheet xSheet = c1x.Sheets[0];
            XLStyle stilbaslik = new XLStyle(c1x);
            stilbaslik.Font = new Font(c1x.DefaultFont.Name, c1x.DefaultFont.Size, FontStyle.Bold);
            XLStyle stil2 = new XLStyle(c1x);
            stil2.Format = "#,##0.00";
            XLStyle stilgenbaslik = new XLStyle(c1x);
            stilgenbaslik.AlignHorz = XLAlignHorzEnum.Center;
            stilgenbaslik.Font = new Font(c1x.DefaultFont.Name, c1x.DefaultFont.Size, FontStyle.Bold);

            // Layout: title in row 0, export time in row 1, row 2 empty, totals heading in row 3
            // and totals from row 4. With two totals rows they fill rows 4 and 5, row 6 stays
            // blank and the grid's captions land in row 7.
            xSheet[0, 0].Value = baslik;
            xSheet[0, 0].Style = stilbaslik;
            xSheet[1, 0].Value = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            xSheet[1, 0].Style = stilbaslik;
            xSheet[3, 0].Value = toplambaslik;
            xSheet[3, 0].Style = stilbaslik;
            int sr = 4;
            // Each totals row is written cell by cell: amounts as numbers, currencies as symbols.
            for (int i1 = 1; i1 < gridt.Rows.Count; i1++)
            {
                for (int c = 0; c < gridt.Cols.Count; c++)
                {
                    object deger = gridt[i1, c];
                    if (deger == null) continue;
                    string ad = gridt.Cols[c].Name;
                    if (ad == "pt") xSheet[sr, c].Value = Zalsatia.paraBirimiSimgesi(deger.ToString());
                    else if (ad == "tutar" || (ad == "toplam" && gridt.Cols.Count == 2))
                    {
                        xSheet[sr, c].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(deger.ToString()));
                        xSheet[sr, c].Style = stil2;
                    }
                    else xSheet[sr, c].Value = deger.ToString();
                }
                sr++;
            }
            sr++;

            // Grid row 0 holds the captions, so it gets the centred bold style and is skipped by
            // the typed conversions below.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // x counts only visible columns, so hidden ones such as id leave no gap in the
                // sheet.
                int x = 0;
                for (int i2 = 0; i2 < grid.Cols.Count; i2++)
                {
                    if (grid.Cols[i2].Visible)
                    {
                        // Every cell is first written as text; amount, date and currency cells
                        // then overwrite it with their typed value.
                        if (grid[i, i2] != null) xSheet[sr, x].Value = grid[i, i2].ToString();
                        if ((grid.Cols[i2].Name == "tutar" || grid.Cols[i2].Name == "bakiye") && i != 0 && grid[i, i2] != null && grid[i, i2].ToString() != "")
                        {
                            xSheet[sr, x].Value = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(grid[i, i2].ToString()));
                            xSheet[sr, x].Style = stil2;
                        }
                        // Dates keep only the short date, so a value at 14:30 on a day is written
                        // as that day alone.
                        if (grid.Cols[i2].Name == "tarih" && i != 0 && grid[i, i2] != null && grid[i, i2].ToString() != "")
                            xSheet[sr, x].Value = Convert.ToDateTime(grid[i, i2].ToString()).ToShortDateString();
                        if (grid.Cols[i2].Name == "pt" && i != 0 && grid[i, i2] != null && grid[i, i2].ToString() != "")
                            xSheet[sr, x].Value = Zalsatia.paraBirimiSimgesi(grid[i, i2].ToString());
                        if (i == 0) xSheet[sr, x].Style = stilgenbaslik;
                        x++;
                    }
                }
                sr++;
                // DoEvents lets the window repaint during a long export; the wait cursor is set
                // again right after it.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                progressBar1.Value++;
                // The percentage is truncated: row 3 of 8 gives 3 / 8 * 100 = 37.5, shown as
                // "%37".
                label_progbar.Text = "%" + (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                // At 100% the bar and label are refreshed so the final state paints before the
                // panel is hidden.
                if (label_progbar.Text == "%100")
                {
                    progressBar1.Refresh();
                    label_progbar.Refresh();
                }
            }

            groupBox_progbar.Visible = false;
            groupBox_progbar.Refresh();

            try
            {
                // If saving fails the message is shown and the method returns; the workbook built
                // in memory is not written anywhere.
                c1x.Save(saveFileDialog1.FileName);
            }
            catch (Exception o)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj16") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + o.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
