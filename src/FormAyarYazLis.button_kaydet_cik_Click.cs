/*
 * Edits one print-settings record of the yazdirayar table: the row picked in c1FlexGrid1, with
 * c1FlexGrid3 listing the columns and c1FlexGrid2 previewing their order. Dragging a column in
 * c1FlexGrid2 rewrites the sira values in c1FlexGrid3. Each numeric text box stores its value in
 * the shared ilkdegerDecimal field on Enter; on Leave it checks the new value against a range and
 * puts the stored value back if the check fails. Saving packs the checked c1FlexGrid3 rows into
 * one string and updates the record by id. The defaults button copies the row marked tur='d' with
 * the same adi over the record, then reloads the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Runs after a column drag in c1FlexGrid2. Each column's new position becomes the sira of
        /// the c1FlexGrid3 row whose adi matches the column name. Example: if the column named "ad"
        /// now sits at index 0, its row gets sira 1. Row 0 of c1FlexGrid3 is never read. A column
        /// with no matching row changes nothing.
        /// </summary>
        private void c1FlexGrid2_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            for (int q = 0; q < this.c1FlexGrid2.Cols.Count; q++)
            {
                for (int r = 1; r < this.c1FlexGrid3.Rows.Count; r++)
                {
                    // break stops at the first matching row, so if two rows share an adi only the
                    // first one gets the new sira.
                    if (this.c1FlexGrid2.Cols[q].Name == this.c1FlexGrid3[r, "adi"].ToString())
                    {
                        this.c1FlexGrid3[r, "sira"] = (q + 1);
                        break;
                    }
                }
            }
        }

        //event
        private void textBox_sayfagenis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key goes to Zalsatia.sadeceSayi first, and then to sonrakiKontrolKeyPress with
            // this form, so that order is kept. The margin boxes use sadeceSayiOndalik instead.
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        //event
        private void textBox_sayfagenis_Enter(object sender, EventArgs e)
        {
            try
            {
                // Stores the value the box held when focus arrived, so Leave can restore it.
                // ilkdegerDecimal is shared by every numeric box, and it works because each box's
                // Enter runs before its own Leave.
                this.ilkdegerDecimal = Convert.ToDecimal(this.textBox_sayfagenis.Text);
            }
            catch
            {
                // Text that does not parse falls back to 216, so Leave can still restore a number.
                this.ilkdegerDecimal = 216;
            }

        }

        //event
        private void textBox_sayfagenis_Leave(object sender, EventArgs e)
        {

            try
            {
                decimal dgr = Convert.ToDecimal(this.textBox_sayfagenis.Text);
                // The accepted range is 40 to 297 inclusive. A value of 39 or 298 shows mesaj6 and
                // puts back the value stored on Enter.
                if (dgr < 40 || dgr > 297)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox_sayfagenis.Text = this.ilkdegerDecimal.ToString();
                }
            }
            catch
            {
                // Text that Convert.ToDecimal cannot parse, such as an empty box, is replaced
                // silently with no message.
                this.textBox_sayfagenis.Text = this.ilkdegerDecimal.ToString();
            }

            // gr2boyutlandir runs after the value has been checked or restored, so it always sees
            // a numeric page value.
            gr2boyutlandir();
        }

        //event
        private void button_kaydet_cik_Click(object sender, EventArgs e)
        {
            // Collects only the rows of c1FlexGrid3 whose durum cell is true, with their name,
            // order and size, so they can be sorted by sira before packing.
            DataTable dt = new DataTable();
            dt.Columns.Add("adi", typeof(System.String));
            dt.Columns.Add("sira", typeof(System.Int32));
            dt.Columns.Add("boyut", typeof(System.Decimal));
            for (int r = 1; r < this.c1FlexGrid3.Rows.Count; r++)
            {
                if (Convert.ToBoolean(this.c1FlexGrid3[r, "durum"]))
                {
                    DataRow satir = dt.NewRow();
                    satir["adi"] = this.c1FlexGrid3[r, "adi"].ToString();
                    satir["sira"] = Convert.ToInt32(this.c1FlexGrid3[r, "sira"]);
                    satir["boyut"] = Convert.ToDecimal(this.c1FlexGrid3[r, "boyut"]);
                    dt.Rows.Add(satir);
                }
            }

            // Sorting the default view and copying it with ToTable gives the rows in ascending
            // sira order, whatever their order in the grid.
            DataView dvUrunSifre = dt.DefaultView;
            dvUrunSifre.Sort = "sira asc";
            DataTable dtUrunSifre = dvUrunSifre.ToTable();
            string sutun_sira = "";
            // Packs each row as adi*sira*boyut and ends it with a slash. Example: rows
            // ("no",2,10.5) and ("ad",1,30) become "ad*1*30/no*2*10.5/". boyut is turned into text
            // with the current culture, so the decimal separator follows that culture.
            for (int i = 0; i < dtUrunSifre.Rows.Count; i++)
            {
                sutun_sira += dtUrunSifre.Rows[i]["adi"].ToString() + "*";
                sutun_sira += dtUrunSifre.Rows[i]["sira"].ToString() + "*";
                sutun_sira += dtUrunSifre.Rows[i]["boyut"].ToString() + "/";
            }
            // An empty string means no row was checked. The save stops with mesaj8 and the
            // database is not touched.
            if (sutun_sira == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // Removes the trailing slash, so the example above is stored as
                // "ad*1*30/no*2*10.5".
                sutun_sira = sutun_sira.Substring(0, sutun_sira.Length - 1);
            }

            // When c1FlexGrid2 shows a horizontal scroll bar, the user must confirm. The No button
            // is the default, and choosing it cancels the save.
            if (this.c1FlexGrid2.ScrollBarsVisible.ToString() == "Horizontal")
            {
                DialogResult cevap;
                cevap = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cevap == DialogResult.No)
                {
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = baglanti;
                cmd.CommandText = "update yazdirayar set sayfagen=@sayfagen, solkenarbos=@solkenarbos, sagkenarbos=@sagkenarbos, ustkenarbos=@ustkenarbos, altkenarbos=@altkenarbos, fontadi=@fontadi, fontboy=@fontboy, antetyaz=@antetyaz, antetyazsayfa=@antetyazsayfa, sayfano=@sayfano, baslikyazsayfa=@baslikyazsayfa, toplamyaz=@toplamyaz, cizgi=@cizgi, sutunbilgi=@sutunbilgi where id = @id";
                // The record to update is the id in the current row of c1FlexGrid1. The margin and
                // page values are sent as the text boxes' strings.
                cmd.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                cmd.Parameters.AddWithValue("@sayfagen", this.textBox_sayfagenis.Text);
                cmd.Parameters.AddWithValue("@solkenarbos", this.textBox_kenarsol.Text);
                cmd.Parameters.AddWithValue("@sagkenarbos", this.textBox_kenarsag.Text);
                cmd.Parameters.AddWithValue("@ustkenarbos", this.textBox_kenarust.Text);
                cmd.Parameters.AddWithValue("@altkenarbos", this.textBox_kenaralt.Text);
                cmd.Parameters.AddWithValue("@fontadi", this.comboBox_yazifont.Text);
                cmd.Parameters.AddWithValue("@fontboy", this.comboBox_yaziboy.Text);
                // Each combo box's shown text is compared with the localized strings from
                // Zalsatia.dil to pick the short code stored in the table. For example, the text
                // matching "evet" is stored as "e" and "hayır" as "h".
                if (this.comboBox_antetyaz.Text == Zalsatia.dil.Get("Standart", "evet_antetyazi")) cmd.Parameters.AddWithValue("@antetyaz", "ey");
                if (this.comboBox_antetyaz.Text == Zalsatia.dil.Get("Standart", "evet_antetresim")) cmd.Parameters.AddWithValue("@antetyaz", "er");
                if (this.comboBox_antetyaz.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@antetyaz", "h");
                if (this.comboBox_antetyaz_sayfa.Text == Zalsatia.dil.Get("Standart", "ilksayfa")) cmd.Parameters.AddWithValue("@antetyazsayfa", "i");
                if (this.comboBox_antetyaz_sayfa.Text == Zalsatia.dil.Get("Standart", "tümsayfa")) cmd.Parameters.AddWithValue("@antetyazsayfa", "t");
                if (this.comboBox_sayfano.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@sayfano", "e");
                if (this.comboBox_sayfano.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@sayfano", "h");
                if (this.comboBox_baslik.Text == Zalsatia.dil.Get("Standart", "ilksayfa")) cmd.Parameters.AddWithValue("@baslikyazsayfa", "i");
                if (this.comboBox_baslik.Text == Zalsatia.dil.Get("Standart", "tümsayfa")) cmd.Parameters.AddWithValue("@baslikyazsayfa", "t");
                if (this.comboBox_toplam.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@toplamyaz", "e");
                if (this.comboBox_toplam.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@toplamyaz", "h");
                if (this.comboBox_cizgi.Text == Zalsatia.dil.Get("Standart", "evet")) cmd.Parameters.AddWithValue("@cizgi", "e");
                if (this.comboBox_cizgi.Text == Zalsatia.dil.Get("Standart", "hayır")) cmd.Parameters.AddWithValue("@cizgi", "h");
                cmd.Parameters.AddWithValue("@sutunbilgi", sutun_sira);
                // The update runs without a transaction, because it is one statement on one row.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                baglanti.Close();
            }
            catch (Exception hata)
            {
                // On any error the command and connection are released, the cursor is reset, and
                // mesaj3 and mesaj48 are shown with the exception text. The form stays open.
                cmd.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
            // After a successful save, the form's own exit handler runs with the same sender and
            // arguments.
            this.button_menuden_cik_Click(sender, e);
        }

        //event
        private void textBox_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the key and this form to Zalsatia.sonrakiKontrolKeyDown, like the other combo
            // and text box KeyDown handlers below.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void comboBox_yazifont_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void comboBox_yaziboy_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void comboBox__antetyaz_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void textBox_kenarsol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The margin boxes filter keys through sadeceSayiOndalik, unlike the page-value box,
            // which uses sadeceSayi.
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        //event
        private void textBox_kenarsag_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        //event
        private void textBox_kenarust_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        //event
        private void textBox_kenaralt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        //event
        private void textBox_kenarsol_Enter(object sender, EventArgs e)
        {
            try
            {
                // Same shared capture as the page-value box, but text that does not parse falls
                // back to 10.
                this.ilkdegerDecimal = Convert.ToDecimal(this.textBox_kenarsol.Text);
            }
            catch
            {
                this.ilkdegerDecimal = 10;
            }
        }

        //event
        private void textBox_kenarsag_Enter(object sender, EventArgs e)
        {
            try
            {
                this.ilkdegerDecimal = Convert.ToDecimal(this.textBox_kenarsag.Text);
            }
            catch
            {
                this.ilkdegerDecimal = 10;
            }
        }

        //event
        private void textBox_kenarust_Enter(object sender, EventArgs e)
        {
            try
            {
                this.ilkdegerDecimal = Convert.ToDecimal(this.textBox_kenarust.Text);
            }
            catch
            {
                this.ilkdegerDecimal = 10;
            }
        }

        //event
        private void textBox_kenaralt_Enter(object sender, EventArgs e)
        {
            try
            {
                this.ilkdegerDecimal = Convert.ToDecimal(this.textBox_kenaralt.Text);
            }
            catch
            {
                this.ilkdegerDecimal = 10;
            }
        }

        //event
        private void textBox_kenarsol_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs only when the text contains the current culture's currency decimal
                // separator. The value is then rounded to one decimal place, with halves rounded
                // away from zero: 12.35 becomes 12.4 and 12.25 becomes 12.3.
                if (this.textBox_kenarsol.Text.IndexOf(Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString())) != -1)
                    this.textBox_kenarsol.Text = Math.Round(Convert.ToDecimal(this.textBox_kenarsol.Text), 1, MidpointRounding.AwayFromZero).ToString();
                decimal dgr = Convert.ToDecimal(this.textBox_kenarsol.Text);
                // Margins must be from 1 to 50 inclusive. Outside that range mesaj7 is shown and
                // the value stored on Enter is put back.
                if (dgr < 1 || dgr > 50)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox_kenarsol.Text = this.ilkdegerDecimal.ToString();
                }
            }
            catch
            {
                // Also catches a failed Convert.ToChar or Convert.ToDecimal in the rounding step,
                // so any text that does not parse is restored.
                this.textBox_kenarsol.Text = this.ilkdegerDecimal.ToString();
            }

            // The left margin and right margin handlers call gr2boyutlandir after checking. The
            // top margin and bottom margin handlers below do not.
            gr2boyutlandir();
        }

        //event
        private void textBox_kenarsag_Leave(object sender, EventArgs e)
        {

            try
            {
                if (this.textBox_kenarsag.Text.IndexOf(Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString())) != -1)
                    this.textBox_kenarsag.Text = Math.Round(Convert.ToDecimal(this.textBox_kenarsag.Text), 1, MidpointRounding.AwayFromZero).ToString();
                decimal dgr = Convert.ToDecimal(this.textBox_kenarsag.Text);
                if (dgr < 1 || dgr > 50)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox_kenarsag.Text = this.ilkdegerDecimal.ToString();
                }
            }
            catch
            {
                this.textBox_kenarsag.Text = this.ilkdegerDecimal.ToString();
            }

            gr2boyutlandir();
        }

        //event
        private void textBox_kenarust_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rounding and 1 to 50 check as the left margin box, with no gr2boyutlandir
                // call afterwards.
                if (this.textBox_kenarust.Text.IndexOf(Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString())) != -1)
                    this.textBox_kenarust.Text = Math.Round(Convert.ToDecimal(this.textBox_kenarust.Text), 1, MidpointRounding.AwayFromZero).ToString();
                decimal dgr = Convert.ToDecimal(this.textBox_kenarust.Text);
                if (dgr < 1 || dgr > 50)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox_kenarust.Text = this.ilkdegerDecimal.ToString();
                }
            }
            catch
            {
                this.textBox_kenarust.Text = this.ilkdegerDecimal.ToString();
            }
        }

        //event
        private void textBox_kenaralt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_kenaralt.Text.IndexOf(Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString())) != -1)
                    this.textBox_kenaralt.Text = Math.Round(Convert.ToDecimal(this.textBox_kenaralt.Text), 1, MidpointRounding.AwayFromZero).ToString();
                decimal dgr = Convert.ToDecimal(this.textBox_kenaralt.Text);
                if (dgr < 1 || dgr > 50)
                {
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj7"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBox_kenaralt.Text = this.ilkdegerDecimal.ToString();
                }
            }
            catch
            {
                this.textBox_kenaralt.Text = this.ilkdegerDecimal.ToString();
            }
        }

        //event
        private void comboBox__antetyaz_SelectedValueChanged(object sender, EventArgs e)
        {
            // When the header combo shows the localized "hayır" text, the header-page label and
            // combo are disabled. Any other value enables them.
            if (this.comboBox_antetyaz.Text == Zalsatia.dil.Get("Standart", "hayır"))
            {
                this.label_antetyaz_sayfa.Enabled = false;
                this.comboBox_antetyaz_sayfa.Enabled = false;
            }
            else
            {
                this.label_antetyaz_sayfa.Enabled = true;
                this.comboBox_antetyaz_sayfa.Enabled = true;
            }
        }

        //event
        private void comboBox_antetyaz_sayfa_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void comboBox_sayfano_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void comboBox_baslik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void comboBox_toplam_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        //event
        private void button_varsayilanayar_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, with No as the default button. Nothing changes unless the
            // user picks Yes.
            DialogResult cevap = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (cevap == DialogResult.Yes)
            {
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable standartdt = new DataTable();
                // Looks up the default row: the record with the same adi as the selected
                // c1FlexGrid1 row and tur='d'. Only Rows[0] of the result is used.
                SqlDataAdapter standartda = new SqlDataAdapter("select " +
                                                               "adi,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi " +
                                                               "from yazdirayar " +
                                                               "where adi=@adi and tur='d'", baglanti);
                standartda.SelectCommand.Parameters.AddWithValue("@adi", this.c1FlexGrid1[this.c1FlexGrid1.Row, "adi"].ToString());
                standartda.Fill(standartdt);
                // The transaction is opened after the fill, so only the update runs inside it.
                SqlTransaction tran = baglanti.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = baglanti;
                    cmd.CommandText = "update yazdirayar set " +
                                      "sayfagen=@sayfagen, solkenarbos=@solkenarbos, sagkenarbos=@sagkenarbos, ustkenarbos=@ustkenarbos, altkenarbos=@altkenarbos, fontadi=@fontadi, " +
                                      "fontboy=@fontboy, antetyaz=@antetyaz, antetyazsayfa=@antetyazsayfa, sayfano=@sayfano, baslikyazsayfa=@baslikyazsayfa, toplamyaz=@toplamyaz, cizgi=@cizgi, sutunbilgi=@sutunbilgi " +
                                      "where id=@id";
                    cmd.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                    // Every value is copied as a string from the default row. If the lookup
                    // returned no row, Rows[0] throws here inside the try and the error message
                    // path runs.
                    cmd.Parameters.AddWithValue("@sayfagen", standartdt.Rows[0]["sayfagen"].ToString());
                    cmd.Parameters.AddWithValue("@solkenarbos", standartdt.Rows[0]["solkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@sagkenarbos", standartdt.Rows[0]["sagkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@ustkenarbos", standartdt.Rows[0]["ustkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@altkenarbos", standartdt.Rows[0]["altkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@fontadi", standartdt.Rows[0]["fontadi"].ToString());
                    cmd.Parameters.AddWithValue("@fontboy", standartdt.Rows[0]["fontboy"].ToString());
                    cmd.Parameters.AddWithValue("@antetyaz", standartdt.Rows[0]["antetyaz"].ToString());
                    cmd.Parameters.AddWithValue("@antetyazsayfa", standartdt.Rows[0]["antetyazsayfa"].ToString());
                    cmd.Parameters.AddWithValue("@sayfano", standartdt.Rows[0]["sayfano"].ToString());
                    cmd.Parameters.AddWithValue("@baslikyazsayfa", standartdt.Rows[0]["baslikyazsayfa"].ToString());
                    cmd.Parameters.AddWithValue("@toplamyaz", standartdt.Rows[0]["toplamyaz"].ToString());
                    cmd.Parameters.AddWithValue("@cizgi", standartdt.Rows[0]["cizgi"].ToString());
                    cmd.Parameters.AddWithValue("@sutunbilgi", standartdt.Rows[0]["sutunbilgi"].ToString());
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    // Commit runs only if the update succeeded. On an exception the transaction is
                    // disposed without a commit, which rolls it back.
                    tran.Commit();
                }
                catch (Exception hata)
                {

                    cmd.Dispose();
                    standartdt.Dispose();
                    standartda.Dispose();
                    tran.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                cmd.Dispose();
                standartdt.Dispose();
                standartda.Dispose();
                tran.Dispose();
                baglanti.Close();
                // After the connection is closed, listeHazirla and then bilgileriyukle run, so the
                // list and the edit controls show the restored values before the success message.
                listeHazirla();
                bilgileriyukle();

                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //event
        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // Hands the hovered grid to Zalsatia.gridSatirSayisiGoster, cast to C1FlexGrid.
            // Attaching this handler to any other kind of control would make the cast throw.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

		private void comboBox_cizgi_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

        /// <summary>
        /// components is disposed only on an explicit dispose and only when it exists. base.Dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
