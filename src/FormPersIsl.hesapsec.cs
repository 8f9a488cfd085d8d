/*
 * Three pickers fill grids with the active cash boxes, bank accounts and credit cards of the
 * company database. Each search opens a LocalDB connection to the file Zalsatia.sirketdosyaadi in
 * the data folder under the startup path. It runs a parameterised LIKE query built from its filter
 * boxes, binds the resulting DataTable to its grid and then calls its header routine. The header
 * routine labels and formats the columns by name, so it can only run after the table is bound.
 * Bank and card share the banka table and differ only in the tur value and in the header section
 * they read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;


namespace WeldaFen
{
    // Place pickers of this form: cash box (ks1), bank (bs1) and credit card (kks1) lists, filled
    // the way sorgucs1 fills the account list.
    partial class FormPersIsl
    {
        /// <summary>
        /// Cash box search for the place picker; it works like sorgups1 and lists only active
        /// cash boxes. The four boxes filter kodno, adi, bilgi1 and bilgi2.
        /// </summary>
        void sorguks1()
        {
            // The wait cursor is set here and restored only at the end of the method.
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;
            // Each filter is the box text wrapped in %, so an empty box matches any non-null
            // value, while a row whose column is NULL never matches LIKE and is left out. For
            // example, typing 12 in textBoxks1 gives %12%, which matches kodno values K120 and
            // 012.
            adtr = new SqlDataAdapter("select kodno,adi,bakiye,pt,bilgi1,bilgi2,id from kasa where kodno like @kodno and adi like @adi and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", baglanti);
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxks1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxks2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxks3.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxks4.Text + "%");
            // aktif = 1 keeps passive cash boxes out of the picker.
            adtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adtr.Fill(tablo);
            // Binding creates the named columns that grks1haz then addresses, so this order must
            // stay.
            c1FlexGridks1.DataSource = tablo;
            grks1haz();
            // The adapter and connection are released after binding; the grid keeps reading the
            // in-memory DataTable.
            adtr.Dispose();
            baglanti.Close();
            // Row = -1 leaves no row selected, which is why the select button is turned off next.
            c1FlexGridks1.Row = -1;

            button_kasa_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        void grks1haz()
        {
            // Header texts come from the FormKasaDuz_Grid section; every column name used here
            // must appear in the select list of sorguks1, or the indexer cannot find it.
            c1FlexGridks1[0, "kodno"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_kodno");
            c1FlexGridks1[0, "adi"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_adi");
            c1FlexGridks1[0, "bakiye"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_bakiye");
            c1FlexGridks1[0, "pt"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_pt");
            c1FlexGridks1[0, "bilgi1"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_bilgi1");
            c1FlexGridks1[0, "bilgi2"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_bilgi2");
            c1FlexGridks1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridks1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // id is fetched but hidden, so it stays readable from the row without being shown.
            c1FlexGridks1.Cols["id"].Visible = false;
            // N2 shows two decimals with the group separators of the current culture, e.g. 1234.5
            // as 1,234.50.
            c1FlexGridks1.Cols["bakiye"].Format = "N2";
            // This call comes last, after headers, visibility and formats are set, and uses the
            // key c_c_kasa that only this grid uses.
            Zalsatia.gridsutunolcuoku(c1FlexGridks1, "c_c_kasa");
        }

        /// <summary>
        /// Bank account search for the place picker, like sorguks1: active rows of banka with
        /// tur 'b'. The six boxes filter kodno, adi, subekodu, subeadi, hesapno and iban.
        /// </summary>
        void sorgubs1()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;
            // The column list and filters match the card query exactly; only the @tur value
            // separates bank accounts from cards in the shared banka table.
            adtr = new SqlDataAdapter("select kodno,adi,bakiye,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,id from banka where tur = @tur and kodno like @kodno and adi like @adi and subekodu like @subekodu and subeadi like @subeadi and hesapno like @hesapno and iban like @iban and aktif = @aktif order by adi", baglanti);
            // tur 'b' selects the bank rows; sorgukks1 passes 'r' instead.
            adtr.SelectCommand.Parameters.AddWithValue("@tur", "b");
            // Six boxes feed six LIKE filters with the same %text% rule, so any of the six columns
            // being NULL hides the row.
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxbs1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxbs2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@subekodu", "%" + textBoxbs3.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@subeadi", "%" + textBoxbs4.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@hesapno", "%" + textBoxbs5.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@iban", "%" + textBoxbs6.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adtr.Fill(tablo);
            c1FlexGridbs1.DataSource = tablo;
            // grbs1haz runs after binding because it addresses the columns by name.
            grbs1haz();
            adtr.Dispose();
            baglanti.Close();
            c1FlexGridbs1.Row = -1;

            // Nothing is selected after the refill, so the select button starts disabled.
            button_bank_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        void grbs1haz()
        {
            // Labels come from the FormBankaDuz_Grid section, whose keys follow the same gr1_
            // pattern as the cash box grid.
            c1FlexGridbs1[0, "kodno"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_kodno");
            c1FlexGridbs1[0, "adi"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_adi");
            c1FlexGridbs1[0, "bakiye"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_bakiye");
            c1FlexGridbs1[0, "pt"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_pt");
            c1FlexGridbs1[0, "subekodu"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_subekodu");
            c1FlexGridbs1[0, "subeadi"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_subeadi");
            c1FlexGridbs1[0, "hesapno"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_hesapno");
            c1FlexGridbs1[0, "iban"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_iban");
            c1FlexGridbs1[0, "bilgi1"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_bilgi1");
            c1FlexGridbs1[0, "bilgi2"] = Zalsatia.dil.Get("FormBankaDuz_Grid", "gr1_bilgi2");
            c1FlexGridbs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridbs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridbs1.Cols["id"].Visible = false;
            c1FlexGridbs1.Cols["bakiye"].Format = "N2";
            // The key c_c_banka is used only by this grid, so bank and card column settings stay
            // separate.
            Zalsatia.gridsutunolcuoku(c1FlexGridbs1, "c_c_banka");
        }

        /// <summary>
        /// Credit card search for the place picker, like sorgubs1 but for the rows of banka with
        /// tur 'r'.
        /// </summary>
        void sorgukks1()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable tablo = new DataTable();
            SqlDataAdapter adtr;
            adtr = new SqlDataAdapter("select kodno,adi,bakiye,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,id from banka where tur = @tur and kodno like @kodno and adi like @adi and subekodu like @subekodu and subeadi like @subeadi and hesapno like @hesapno and iban like @iban and aktif = @aktif order by adi", baglanti);
            // Same statement as sorgubs1 with tur 'r', so the card picker lists only the card rows
            // of banka.
            adtr.SelectCommand.Parameters.AddWithValue("@tur", "r");
            adtr.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxkks1.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxkks2.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@subekodu", "%" + textBoxkks3.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@subeadi", "%" + textBoxkks4.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@hesapno", "%" + textBoxkks5.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@iban", "%" + textBoxkks6.Text + "%");
            adtr.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            adtr.Fill(tablo);
            c1FlexGridkks1.DataSource = tablo;
            grkks1haz();
            adtr.Dispose();
            baglanti.Close();
            // The grid is cleared of selection, and the card select button is disabled next.
            c1FlexGridkks1.Row = -1;

            button_kkar_seciliyisec.Enabled = false;

            Cursor.Current = Cursors.Default;
        }

        void grkks1haz()
        {
            // Card headers use the FormKkartiDuz_Grid section, even though the columns are the
            // same as in the bank grid.
            c1FlexGridkks1[0, "kodno"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_kodno");
            c1FlexGridkks1[0, "adi"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_adi");
            c1FlexGridkks1[0, "bakiye"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_bakiye");
            c1FlexGridkks1[0, "pt"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_pt");
            c1FlexGridkks1[0, "subekodu"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_subekodu");
            c1FlexGridkks1[0, "subeadi"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_subeadi");
            c1FlexGridkks1[0, "hesapno"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_hesapno");
            c1FlexGridkks1[0, "iban"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_iban");
            c1FlexGridkks1[0, "bilgi1"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_bilgi1");
            c1FlexGridkks1[0, "bilgi2"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_bilgi2");
            c1FlexGridkks1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGridkks1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            c1FlexGridkks1.Cols["id"].Visible = false;
            c1FlexGridkks1.Cols["bakiye"].Format = "N2";
            // This call comes last with the key c_c_kkart, distinct from c_c_banka, even though
            // the columns are the same.
            Zalsatia.gridsutunolcuoku(c1FlexGridkks1, "c_c_kkart");
        }
    }
}
