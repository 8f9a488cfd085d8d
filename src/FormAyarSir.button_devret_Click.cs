/*
 * Creates a new company database and fills it with opening entries copied from the company
 * selected in the grid. The handler first checks the entered code and name, then checks the code
 * against the klasorler registry and against every file the LocalDB instance knows. It then
 * registers the company and creates its database and schema on the registry connection. Next it
 * reads each source table through one connection to the old file into DataTables and builds
 * reusable parameterized commands on a second connection to the new file. All writes to the new
 * file run in a single transaction, and the order is fixed: warehouses first, then products and
 * their stock, accounts, cash, banks, staff, cheques, quick-sale items, orders and advances. Old
 * identities are turned into new ones through yid columns added to the in-memory tables.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace WeldaFen
{
    public partial class FormAyarSir : Form
    {
        /// <summary>
        /// Creates a new company from the entered code and name, then copies the selected company's
        /// warehouses, products, recipes, stock, accounts, balances, open cheques, quick-sale
        /// items, orders and advances into it as opening entries.
        /// </summary>
        private void button_devret_Click(object sender, EventArgs e)
        {
            // The code and the name are both required. Only exact empty text counts as missing.
            if (textBox_kodu.Text == "")
            {
                // The warning text is read from the language table under the FormAyarSir section,
                // and focus goes back to the empty field. No connection has been opened yet, so
                // leaving the handler here needs no cleanup.
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_kodu.Focus();
            }
            else if (textBox_adi.Text == "")
            {
                // The name is checked only after the code is filled in, so with both fields empty
                // the user sees the code warning first. As with the code, text made only of spaces
                // passes this check.
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_adi.Focus();
            }
            else
            {
                // WaitCursor is set again inside every loop, because Application.DoEvents lets the
                // cursor revert.
                Cursor.Current = Cursors.WaitCursor;
                // The registry database tt_base0.mdf is attached by file path from the data folder
                // under the application's startup directory. All company files are attached to the
                // same LocalDB instance, so the sys.master_files query below, run on this
                // connection, sees the files of every company.
                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // This Open call, the checks and the grid lookup below are not inside either try
                // block. An exception from any of them leaves the handler without the catch
                // handling that follows registration.
                baglanti.Open();
                DataTable dt = new DataTable();

                // Every registered company's code and file name are read, and each row is compared
                // twice, because a clash on either the code or the derived file name blocks the
                // new company.
                SqlDataAdapter da = new SqlDataAdapter("select kod,dosyaadi from klasorler", baglanti);
                da.Fill(dt);
                // The first clash shows mesaj4 and returns at once, before anything is written, so
                // a refused code leaves the registry and the data folder as they were.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A code is refused when it matches a registered company's code, or when its
                    // derived file name ttd_<code>.mdf is already registered.
                    if (ayniAd(textBox_kodu.Text, dt.Rows[i]["kod"].ToString()) || ayniAd("ttd_" + textBox_kodu.Text + ".mdf", dt.Rows[i]["dosyaadi"].ToString()))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kodu.Focus();
                        return;
                    }
                }

                // A new table is created so the file rows below are not appended to the klasorler
                // rows that are still in the previous table.
                dt = new DataTable();
                // sys.master_files lists every data and log file of every database on the
                // instance. physical_name is a full path, so only its last segment is compared
                // with the derived ttd_<code>.mdf name.
                da = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files", baglanti);
                da.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // This also checks every file attached to the LocalDB instance, comparing only
                    // the part after the last backslash. A file known to the server but missing
                    // from klasorler is therefore caught as well.
                    if (ayniAd("ttd_" + textBox_kodu.Text + ".mdf", dt.Rows[i]["physical_name"].ToString().Substring(dt.Rows[i]["physical_name"].ToString().LastIndexOf('\\') + 1)))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_kodu.Focus();
                        return;
                    }
                }

                // Only the table and adapter from the checks are released here. The adapter
                // variable is reused later for warehouses.
                dt.Dispose();
                da.Dispose();

                // cmd and cmd1 are declared outside the try so the catch can reach cmd. adim
                // records how far registration got: 0 before the klasorler insert, 1 once the
                // registry row exists, and 2 once the database exists. The catch passes this value
                // to yeniSirketiGeriAl.
                SqlCommand cmd = new SqlCommand();
                SqlCommand cmd1 = new SqlCommand();
                int adim = 0;

                try
                {
                    cmd.Connection = baglanti;
                    // The registry row also stores the three heading lines and the image path from
                    // the antet text boxes. The dosyaadi value is built from the code in the same
                    // way as in the clash checks and in the FILENAME of CREATE DATABASE, so the
                    // three places must keep the same pattern.
                    cmd.CommandText = "insert into klasorler (kod,adi,satir1,satir2,satir3,resim,dosyaadi) values(@kod,@adi,@satir1,@satir2,@satir3,@resim,@dosyaadi)";
                    cmd.Parameters.AddWithValue("@kod", textBox_kodu.Text);
                    cmd.Parameters.AddWithValue("@adi", textBox_adi.Text);
                    cmd.Parameters.AddWithValue("@satir1", textBox_antet1.Text);
                    cmd.Parameters.AddWithValue("@satir2", textBox_antet2.Text);
                    cmd.Parameters.AddWithValue("@satir3", textBox_antet3.Text);
                    cmd.Parameters.AddWithValue("@resim", textBox_antetr.Text);
                    // If this name pattern changes, the clash checks, the CREATE DATABASE file
                    // path and the AttachDBFilename of the new connection must change with it,
                    // because each one builds the name separately.
                    cmd.Parameters.AddWithValue("@dosyaadi", "ttd_" + textBox_kodu.Text + ".mdf");
                    cmd.ExecuteNonQuery();
                    // adim moves to 1 only after the insert succeeds. If the insert itself throws,
                    // the catch receives 0.
                    adim = 1;

                    // cmd is disposed as soon as the registry insert is done. The remaining
                    // statements in this block go through cmd1.
                    cmd.Dispose();

                    // cmd1 uses the same open registry connection, so the new database is created
                    // and built from there instead of from a connection to the new file, which
                    // does not exist yet.
                    cmd1.Connection = baglanti;
                    // "]" is doubled inside the bracketed names and "'" is doubled inside the file
                    // path, so the code can be placed into the statement text. The database uses
                    // Turkish case-insensitive, accent-sensitive collation.
                    cmd1.CommandText = "CREATE DATABASE [ttd_" + textBox_kodu.Text.Replace("]", "]]") + "] ON PRIMARY (NAME = [ttd_" + textBox_kodu.Text.Replace("]", "]]") + "], FILENAME = '" + (Application.StartupPath + "\\data\\ttd_" + textBox_kodu.Text + ".mdf").Replace("'", "''") + "') COLLATE Turkish_CI_AS;";
                    // SQL Server does not allow CREATE DATABASE inside a user transaction, so this
                    // statement and the schema script run outside any transaction. Everything up
                    // to this point commits as each statement runs.
                    cmd1.ExecuteNonQuery();
                    // adim becomes 2 before the schema script runs. A failure inside the script
                    // therefore reaches the catch with the value 2, the same value as if the
                    // database had been created and the script never started.
                    adim = 2;

                    // The second script runs on the same connection, right after the database
                    // exists, and builds the schema for that database name.
                    cmd1.CommandText = Zalsatia.sqlVeriTabaniOlustur("ttd_" + textBox_kodu.Text);
                    // The statement text comes from Zalsatia.sqlVeriTabaniOlustur for the database
                    // name ttd_<code> and is sent as one command. Any error it raises is handled
                    // by the catch below with adim at 2.
                    cmd1.ExecuteNonQuery();

                    cmd1.Dispose();

                    // The registry connection is closed once the entry and the empty database
                    // exist. The copy below opens its own connections to both company files.
                    baglanti.Close();
                }
                catch (Exception ex)
                {
                    // Only cmd is disposed here. Then the registry connection is closed before
                    // yeniSirketiGeriAl receives it, so that method gets the closed connection
                    // object together with the step reached.
                    cmd.Dispose();
                    baglanti.Close();
                    yeniSirketiGeriAl(baglanti, adim);
                    // The cursor is reset before the message box so the warning does not appear
                    // under a wait cursor.
                    Cursor.Current = Cursors.Default;
                    // The message joins two language strings from the Standart section with the
                    // exception text, separated by blank lines. The handler then returns, and the
                    // copy below never starts.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The source company is the row currently selected in the grid, and its file name
                // comes from that row's dosyaadi column.
                SqlConnection baglantiesk = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + c1FlexGrid1[c1FlexGrid1.Row, "dosyaadi"].ToString() + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglantiesk.Open();

                // The base string holds the instance and options, and the file path is assigned
                // through the AttachDBFilename property. The builder quotes that value as needed,
                // so connection-string delimiters in the code remain part of the path.
                SqlConnectionStringBuilder yenibaglantibilgi = new SqlConnectionStringBuilder("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                yenibaglantibilgi.AttachDBFilename = Application.StartupPath + "\\data\\ttd_" + textBox_kodu.Text + ".mdf";
                SqlConnection baglantiyen = new SqlConnection(yenibaglantibilgi.ConnectionString);
                // This connection is opened after the database was created on the registry
                // connection, so it attaches the new, empty company file with the schema already
                // built.
                baglantiyen.Open();

                SqlTransaction transactionyen;
                // Every write to the new database from here on runs in this one transaction. Each
                // command below must have it assigned before it executes.
                transactionyen = baglantiyen.BeginTransaction();

                // eskidepolar becomes the per-warehouse column list appended to the product
                // queries. For example, warehouses with ids 3 and 7 give "anadepo , depo3 ,
                // depo7". With no warehouses, only anadepo is selected.
                bool dgeviler = false; string eskidepolar = "anadepo"; DataTable dtdgedepo = new DataTable();
                // The shared adapter variable is reused for warehouses and is disposed later,
                // together with the other adapters, in either the success path or the failure
                // path.
                da = new SqlDataAdapter("select adi,aktif,id from depolar", baglantiesk);
                da.Fill(dtdgedepo);
                // dgeviler records whether the source company has any warehouses. It later decides
                // whether stock transfers run and whether order-line warehouse ids are translated.
                if (dtdgedepo.Rows.Count > 0)
                {
                    dgeviler = true;
                    for (int i = 0; i < dtdgedepo.Rows.Count; i++)
                    {
                        // Each id is an integer read from the old database, so the column list
                        // holds only names such as depo12. The product rows then carry one stock
                        // column per old warehouse under its old name.
                        eskidepolar += " , depo" + dtdgedepo.Rows[i]["id"].ToString();
                    }
                    // yid holds the identity each row receives in the new database, so later steps
                    // can translate old ids into new ones.
                    dtdgedepo.Columns.Add("yid", typeof(int));
                }

                // Both product tables select the same columns. The only difference is the uretim
                // filter, so the produced items and the plain items can be inserted in separate
                // passes with separate yid mappings.
                DataTable dteurunm = new DataTable();
                // Products are read in two sets. Plain items (uretim = 0) are inserted before
                // produced items (uretim = 1), because recipes look up their components among the
                // already inserted plain items by kodno.
                SqlDataAdapter daeurunm = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,id," + eskidepolar + " from urunler where uretim = 0", baglantiesk);
                daeurunm.Fill(dteurunm);
                // The miktar values in this table are changed in memory during the produced-item
                // pass, before the opening stock entries are written, so after that pass the table
                // no longer mirrors the old database.
                dteurunm.Columns.Add("yid", typeof(int));

                DataTable dteurunu = new DataTable();
                SqlDataAdapter daeurunu = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,id," + eskidepolar + " from urunler where uretim = 1", baglantiesk);
                daeurunu.Fill(dteurunu);
                dteurunu.Columns.Add("yid", typeof(int));

                DataTable dtecari = new DataTable();
                // The old id of each account is kept in the table. Orders and advances later match
                // their yerid against it to find the new id stored in yid, while cheques look the
                // account up by code instead.
                SqlDataAdapter daecari = new SqlDataAdapter("select kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret,id from cariler", baglantiesk);
                daecari.Fill(dtecari);
                dtecari.Columns.Add("yid", typeof(int));

                DataTable dtekasa = new DataTable();
                // Cash rows get no yid column, because no later step looks up a cash row by its
                // old id. The new id is read only when a balance entry needs it.
                SqlDataAdapter daekasa = new SqlDataAdapter("select kodno,adi,bakiye,pt,bilgi1,bilgi2,aktif,varsayilan,id from kasa", baglantiesk);
                daekasa.Fill(dtekasa);

                DataTable dteban = new DataTable();
                SqlDataAdapter daeban = new SqlDataAdapter("select kodno,adi,bakiye,pt,tur,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,aktif,varsayilan,id from banka", baglantiesk);
                daeban.Fill(dteban);

                DataTable dteper = new DataTable();
                // Staff rows are copied with their balances. As with cash, the new id is read only
                // for the balance entry and is not stored.
                SqlDataAdapter daeper = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,pt,adres,tel1,tel2,bilgi1,bilgi2,bakiye,resim1,resim2,resim3,resim4,resim5,aktif,id from personel", baglantiesk);
                daeper.Fill(dteper);

                DataTable dteherf = new DataTable();
                // Only cheque rows that are on an account (yer "m"), still uncollected (cs_tah
                // "n"), and of second side "c" or "s" are carried over.
                SqlDataAdapter daeherf = new SqlDataAdapter("select islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,cs_alver,cs_tah,cs_tarih,cs_no,cs_banka,cs_devir from hareket where yer='m' and cs_tah='n' and (yer2='c' or yer2='s')", baglantiesk);
                daeherf.Fill(dteherf);

                DataTable dtehs = new DataTable();
                // Quick-sale rows refer to products by their old id. That id is translated through
                // the yid columns of both product tables when the rows are inserted.
                SqlDataAdapter daehs = new SqlDataAdapter("select urunid,resim,sira from hizlisatis", baglantiesk);
                daehs.Fill(dtehs);

                DataTable dteperak = new DataTable();
                // The old id of each order header is kept so its detail lines can be fetched from
                // siptekdetay by anaislemid while that header is copied.
                SqlDataAdapter daperak = new SqlDataAdapter("select tur,durum,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,aciklama2,gectarih,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi,id from siptek", baglantiesk);
                daperak.Fill(dteperak);

                DataTable dteavans = new DataTable();
                // Advances (islem 10 or 11) are read ordered by cs_tarih and then id, so the new
                // rows are inserted in that order.
                SqlDataAdapter daeavans = new SqlDataAdapter("select islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,tutar,pt,yer2,cs_alver,cs_tah,cs_tarih,avtakvimtur,kadi from hareket where (islem=10 or islem=11) order by cs_tarih,id", baglantiesk);
                // Advance rows are read from the same hareket table as cheques, but only by islem
                // value. A row that matches both filters is read into both tables.
                daeavans.Fill(dteavans);

                // Each command is created once, with typed parameters and no values, and is reused
                // for every row. Before each execution the loop sets the values and assigns
                // transactionyen to the Transaction property. The parameters have no size, so
                // SqlClient takes the size from each value as it is sent.
                SqlCommand cmdkm = new SqlCommand();
                cmdkm.Connection = baglantiyen;
                cmdkm.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdkm.Parameters.Add("@aktif", SqlDbType.VarChar);

                // cmddgedepi only reads the identity of the warehouse just inserted. cmddgedepo
                // runs both the ALTER TABLE and the UPDATE that follows it, switching its
                // CommandText between them.
                SqlCommand cmddgedepi = new SqlCommand();
                cmddgedepi.Connection = baglantiyen;

                SqlCommand cmddgedepo = new SqlCommand();
                cmddgedepo.Connection = baglantiyen;

                // The parameter order here does not need to match the INSERT column list, because
                // values are bound by name. Every name used in the statement must exist in this
                // collection, or execution fails.
                SqlCommand cmdeurunm = new SqlCommand();
                cmdeurunm.Connection = baglantiyen;
                cmdeurunm.Parameters.Add("@kodno", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@olcu", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@kdv", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@barkodno", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@grubu", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@eumiktar", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@fiyat1", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@fiyat2", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@fiyat3", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@fiyat4", SqlDbType.Decimal);
                cmdeurunm.Parameters.Add("@fiyat1pt", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat2pt", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat3pt", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat4pt", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat1kd", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat2kd", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat3kd", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@fiyat4kd", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@ozellik1", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@ozellik2", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@ozellik3", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@ozellik4", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@ozellik5", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@resim1", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@resim2", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@resim3", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@resim4", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@resim5", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@uretim", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@aktif", SqlDbType.VarChar);
                cmdeurunm.Parameters.Add("@anadepo", SqlDbType.Decimal);

                // cmdeurunmgd reads the identity of the plain product just inserted, so it has to
                // run directly after cmdeurunm with no other insert in between.
                SqlCommand cmdeurunmgd = new SqlCommand();
                cmdeurunmgd.Connection = baglantiyen;

                // cmdeurunmu writes one opening stock movement per plain product with nonzero
                // stock. Its prices come from the weighted average computed from the old movement
                // history.
                SqlCommand cmdeurunmu = new SqlCommand();
                cmdeurunmu.Connection = baglantiyen;
                cmdeurunmu.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdeurunmu.Parameters.Add("@tarih", SqlDbType.Date);
                cmdeurunmu.Parameters.Add("@urunid", SqlDbType.VarChar);
                cmdeurunmu.Parameters.Add("@depoid", SqlDbType.VarChar);
                cmdeurunmu.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@kdv", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                cmdeurunmu.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdeurunmu.Parameters.Add("@hesapyontem", SqlDbType.VarChar);
                cmdeurunmu.Parameters.Add("@aciklama", SqlDbType.VarChar);

                // cmdurn has the same parameters as cmdeurunm but is used for produced items, so
                // each pass has its own command and neither overwrites the other's values.
                SqlCommand cmdurn = new SqlCommand();
                cmdurn.Connection = baglantiyen;
                cmdurn.Parameters.Add("@kodno", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@olcu", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@kdv", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@barkodno", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@grubu", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@eumiktar", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@fiyat1", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@fiyat2", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@fiyat3", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@fiyat4", SqlDbType.Decimal);
                cmdurn.Parameters.Add("@fiyat1pt", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat2pt", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat3pt", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat4pt", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat1kd", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat2kd", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat3kd", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@fiyat4kd", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@ozellik1", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@ozellik2", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@ozellik3", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@ozellik4", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@ozellik5", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@resim1", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@resim2", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@resim3", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@resim4", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@resim5", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@uretim", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@aktif", SqlDbType.VarChar);
                cmdurn.Parameters.Add("@anadepo", SqlDbType.Decimal);

                // cmduret writes one recipe row per component of each produced item. Both ids are
                // new ids in the new database.
                SqlCommand cmduret = new SqlCommand();
                cmduret.Connection = baglantiyen;
                cmduret.Parameters.Add("@uretimid", SqlDbType.VarChar);
                cmduret.Parameters.Add("@kulurunid", SqlDbType.VarChar);
                cmduret.Parameters.Add("@miktar", SqlDbType.Decimal);

                SqlCommand cmduretm = new SqlCommand();
                cmduretm.Connection = baglantiyen;

                // cmduretuisl writes the production-run header for a produced item with positive
                // stock. Its identity, read through cmduretuislm, links the detail rows that
                // follow.
                SqlCommand cmduretuisl = new SqlCommand();
                cmduretuisl.Connection = baglantiyen;
                cmduretuisl.Parameters.Add("@uretimid", SqlDbType.VarChar);
                cmduretuisl.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmduretuisl.Parameters.Add("@girisdepoid", SqlDbType.VarChar);
                cmduretuisl.Parameters.Add("@tarih", SqlDbType.Date);
                cmduretuisl.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmduretuisl.Parameters.Add("@kadi", SqlDbType.VarChar);

                SqlCommand cmduretuislm = new SqlCommand();
                cmduretuislm.Connection = baglantiyen;

                // cmdhar writes the hareket row for a production run. Its identity, read through
                // cmdharm, becomes the anaislemid of the outbound component details.
                SqlCommand cmdhar = new SqlCommand();
                cmdhar.Connection = baglantiyen;
                cmdhar.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhar.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhar.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdhar.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdhar.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdhar.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdhar.Parameters.Add("@yerid", SqlDbType.VarChar);

                SqlCommand cmdharm = new SqlCommand();
                cmdharm.Connection = baglantiyen;

                SqlCommand cmdurnmgd = new SqlCommand();
                cmdurnmgd.Connection = baglantiyen;
                cmdurnmgd.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdurnmgd.Parameters.Add("@urunid", SqlDbType.VarChar);

                // cmdhard writes the inbound detail of a production run, which carries the
                // produced quantity into warehouse 0.
                SqlCommand cmdhard = new SqlCommand();
                cmdhard.Connection = baglantiyen;
                cmdhard.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhard.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhard.Parameters.Add("@urunid", SqlDbType.VarChar);
                cmdhard.Parameters.Add("@depoid", SqlDbType.VarChar);
                cmdhard.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdhard.Parameters.Add("@uretimislemid", SqlDbType.VarChar);

                // cmdhard1 stores each component's per-unit recipe quantity together with the
                // consumed total under the production run.
                SqlCommand cmdhard1 = new SqlCommand();
                cmdhard1.Connection = baglantiyen;
                cmdhard1.Parameters.Add("@uretimid", SqlDbType.VarChar);
                cmdhard1.Parameters.Add("@kulurunid", SqlDbType.VarChar);
                cmdhard1.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdhard1.Parameters.Add("@kullanilanmiktar", SqlDbType.Decimal);
                cmdhard1.Parameters.Add("@cikisdepoid", SqlDbType.VarChar);
                cmdhard1.Parameters.Add("@uretimislemid", SqlDbType.VarChar);

                // cmdhard2 writes the outbound detail for each consumed component, linked to both
                // the production run and the hareket row.
                SqlCommand cmdhard2 = new SqlCommand();
                cmdhard2.Connection = baglantiyen;
                cmdhard2.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhard2.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhard2.Parameters.Add("@urunid", SqlDbType.VarChar);
                cmdhard2.Parameters.Add("@depoid", SqlDbType.VarChar);
                cmdhard2.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdhard2.Parameters.Add("@uretimislemid", SqlDbType.VarChar);
                cmdhard2.Parameters.Add("@anaislemid", SqlDbType.VarChar);

                // cmdsev writes a sevkiyat header for each product and warehouse pair with a
                // nonzero share. cmdsevm then reads its identity for the detail line.
                SqlCommand cmdsev = new SqlCommand();
                cmdsev.Connection = baglantiyen;
                cmdsev.Parameters.Add("@cikisdepoid", SqlDbType.VarChar);
                cmdsev.Parameters.Add("@girisdepoid", SqlDbType.VarChar);
                cmdsev.Parameters.Add("@tarih", SqlDbType.Date);
                cmdsev.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdsev.Parameters.Add("@kadi", SqlDbType.VarChar);

                SqlCommand cmdsevm = new SqlCommand();
                cmdsevm.Connection = baglantiyen;

                // cmdurnm serves both stock updates of a transfer. Its CommandText is replaced
                // between the anadepo subtraction and the warehouse-column addition, while both
                // keep the same parameter names.
                SqlCommand cmdurnm = new SqlCommand();
                cmdurnm.Connection = baglantiyen;
                cmdurnm.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdurnm.Parameters.Add("@urunid", SqlDbType.VarChar);

                // cmdhard3 records the transfer detail (islem 1) with the quantity and product
                // only, linked to its sevkiyat header through anaislemid.
                SqlCommand cmdhard3 = new SqlCommand();
                cmdhard3.Connection = baglantiyen;
                cmdhard3.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhard3.Parameters.Add("@urunid", SqlDbType.VarChar);
                cmdhard3.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdhard3.Parameters.Add("@anaislemid", SqlDbType.VarChar);

                // cmdcar inserts each account with every descriptive field and the balance value
                // as read from the old database.
                SqlCommand cmdcar = new SqlCommand();
                cmdcar.Connection = baglantiyen;
                cmdcar.Parameters.Add("@kodno", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@bakiye", SqlDbType.Decimal);
                cmdcar.Parameters.Add("@ht", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@sfg", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@limit", SqlDbType.Decimal);
                cmdcar.Parameters.Add("@tel1", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@tel2", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@mail", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@web", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatunvan", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatadres", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatilce", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatsehir", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatpk", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatvd", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@fatvn", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@bilgi1", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@bilgi2", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@bilgi3", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@bilgi4", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@bilgi5", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@resim1", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@resim2", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@resim3", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@resim4", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@resim5", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@cknot", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@aktif", SqlDbType.VarChar);
                cmdcar.Parameters.Add("@isaret", SqlDbType.VarChar);

                // cmdcarm attaches each copied address to the new account id.
                SqlCommand cmdcarm = new SqlCommand();
                cmdcarm.Connection = baglantiyen;
                cmdcarm.Parameters.Add("@adres", SqlDbType.VarChar);
                cmdcarm.Parameters.Add("@cariid", SqlDbType.VarChar);

                SqlCommand cmdcar1 = new SqlCommand();
                cmdcar1.Connection = baglantiyen;

                // cmdhar1 writes the opening balance movement of an account. Its kur is always
                // NULL and kurislem is always empty.
                SqlCommand cmdhar1 = new SqlCommand();
                cmdhar1.Connection = baglantiyen;
                cmdhar1.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhar1.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdhar1.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdhar1.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdhar1.Parameters.Add("@kurislem", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdhar1.Parameters.Add("@kadi", SqlDbType.VarChar);

                // cmdkasa inserts the cash register rows, including the varsayilan marker.
                SqlCommand cmdkasa = new SqlCommand();
                cmdkasa.Connection = baglantiyen;
                cmdkasa.Parameters.Add("@kodno", SqlDbType.VarChar);
                cmdkasa.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdkasa.Parameters.Add("@bakiye", SqlDbType.Decimal);
                cmdkasa.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdkasa.Parameters.Add("@bilgi1", SqlDbType.VarChar);
                cmdkasa.Parameters.Add("@bilgi2", SqlDbType.VarChar);
                cmdkasa.Parameters.Add("@aktif", SqlDbType.VarChar);
                cmdkasa.Parameters.Add("@varsayilan", SqlDbType.VarChar);

                SqlCommand cmdkasam = new SqlCommand();
                cmdkasam.Connection = baglantiyen;

                // cmdhar5 writes a cash balance as a movement from a "d" side to the "k" side,
                // where the second side names the new cash row.
                SqlCommand cmdhar5 = new SqlCommand();
                cmdhar5.Connection = baglantiyen;
                cmdhar5.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhar5.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdhar5.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdhar5.Parameters.Add("@kurislem", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdhar5.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yer2", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yerkod2", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yeradi2", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@yerid2", SqlDbType.VarChar);
                cmdhar5.Parameters.Add("@kadi", SqlDbType.VarChar);

                // cmdban inserts the bank rows, including their tur value, which later also serves
                // as the second side of the balance movement.
                SqlCommand cmdban = new SqlCommand();
                cmdban.Connection = baglantiyen;
                cmdban.Parameters.Add("@kodno", SqlDbType.VarChar);
                cmdban.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdban.Parameters.Add("@bakiye", SqlDbType.Decimal);
                cmdban.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdban.Parameters.Add("@tur", SqlDbType.VarChar);
                cmdban.Parameters.Add("@subekodu", SqlDbType.VarChar);
                cmdban.Parameters.Add("@subeadi", SqlDbType.VarChar);
                cmdban.Parameters.Add("@hesapno", SqlDbType.VarChar);
                cmdban.Parameters.Add("@iban", SqlDbType.VarChar);
                cmdban.Parameters.Add("@bilgi1", SqlDbType.VarChar);
                cmdban.Parameters.Add("@bilgi2", SqlDbType.VarChar);
                cmdban.Parameters.Add("@aktif", SqlDbType.VarChar);
                cmdban.Parameters.Add("@varsayilan", SqlDbType.VarChar);

                SqlCommand cmdbanm = new SqlCommand();
                cmdbanm.Connection = baglantiyen;

                // cmdhar6 has the same shape as cmdhar5, but its second side takes the bank's tur
                // value.
                SqlCommand cmdhar6 = new SqlCommand();
                cmdhar6.Connection = baglantiyen;
                cmdhar6.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhar6.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdhar6.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdhar6.Parameters.Add("@kurislem", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdhar6.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yer2", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yerkod2", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yeradi2", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@yerid2", SqlDbType.VarChar);
                cmdhar6.Parameters.Add("@kadi", SqlDbType.VarChar);

                // cmdper inserts staff rows. Its ibtarih parameter is a date that must be parsed
                // from the old value.
                SqlCommand cmdper = new SqlCommand();
                cmdper.Connection = baglantiyen;
                cmdper.Parameters.Add("@kodno", SqlDbType.VarChar);
                cmdper.Parameters.Add("@adi", SqlDbType.VarChar);
                cmdper.Parameters.Add("@ibtarih", SqlDbType.Date);
                cmdper.Parameters.Add("@gorevi", SqlDbType.VarChar);
                cmdper.Parameters.Add("@maas", SqlDbType.Decimal);
                cmdper.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdper.Parameters.Add("@adres", SqlDbType.VarChar);
                cmdper.Parameters.Add("@tel1", SqlDbType.VarChar);
                cmdper.Parameters.Add("@tel2", SqlDbType.VarChar);
                cmdper.Parameters.Add("@bilgi1", SqlDbType.VarChar);
                cmdper.Parameters.Add("@bilgi2", SqlDbType.VarChar);
                cmdper.Parameters.Add("@bakiye", SqlDbType.Decimal);
                cmdper.Parameters.Add("@resim1", SqlDbType.VarChar);
                cmdper.Parameters.Add("@resim2", SqlDbType.VarChar);
                cmdper.Parameters.Add("@resim3", SqlDbType.VarChar);
                cmdper.Parameters.Add("@resim4", SqlDbType.VarChar);
                cmdper.Parameters.Add("@resim5", SqlDbType.VarChar);
                cmdper.Parameters.Add("@aktif", SqlDbType.VarChar);

                SqlCommand cmdpa = new SqlCommand();
                cmdpa.Connection = baglantiyen;

                // cmdhar7 has no kurislem parameter, so the staff balance movement leaves that
                // column to whatever the schema gives it.
                SqlCommand cmdhar7 = new SqlCommand();
                cmdhar7.Connection = baglantiyen;
                cmdhar7.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhar7.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdhar7.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdhar7.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdhar7.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yer2", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yerkod2", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yeradi2", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@yerid2", SqlDbType.VarChar);
                cmdhar7.Parameters.Add("@kadi", SqlDbType.VarChar);

                // cmdher copies open cheques while keeping their original dates, numbers, banks
                // and amounts.
                SqlCommand cmdher = new SqlCommand();
                cmdher.Connection = baglantiyen;
                cmdher.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdher.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdher.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdher.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdher.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdher.Parameters.Add("@tarih", SqlDbType.Date);
                cmdher.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdher.Parameters.Add("@cs_tarih", SqlDbType.Date);
                cmdher.Parameters.Add("@cs_no", SqlDbType.VarChar);
                cmdher.Parameters.Add("@cs_banka", SqlDbType.VarChar);
                cmdher.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdher.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdher.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdher.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdher.Parameters.Add("@kurislem", SqlDbType.VarChar);
                cmdher.Parameters.Add("@yer2", SqlDbType.VarChar);
                cmdher.Parameters.Add("@cs_alver", SqlDbType.VarChar);
                cmdher.Parameters.Add("@cs_tah", SqlDbType.VarChar);
                cmdher.Parameters.Add("@cs_devir", SqlDbType.VarChar);
                cmdher.Parameters.Add("@kadi", SqlDbType.VarChar);

                // cmdhs writes quick-sale entries with the product id translated to the new
                // database.
                SqlCommand cmdhs = new SqlCommand();
                cmdhs.Connection = baglantiyen;
                cmdhs.Parameters.Add("@urunid", SqlDbType.VarChar);
                cmdhs.Parameters.Add("@resim", SqlDbType.VarChar);
                cmdhs.Parameters.Add("@sira", SqlDbType.VarChar);

                // cmdsipl copies order headers. cmdsipls reads each new header id so the detail
                // lines can point to it.
                SqlCommand cmdsipl = new SqlCommand();
                cmdsipl.Connection = baglantiyen;
                cmdsipl.Parameters.Add("@tur", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@durum", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@tarih", SqlDbType.Date);
                cmdsipl.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdsipl.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@aciklama2", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@gectarih", SqlDbType.Date);
                cmdsipl.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdsipl.Parameters.Add("@kurislem", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdsipl.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@faiskonto", SqlDbType.Decimal);
                cmdsipl.Parameters.Add("@yuvarlama", SqlDbType.Decimal);
                cmdsipl.Parameters.Add("@kur1", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@kur2", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@kur3", SqlDbType.VarChar);
                cmdsipl.Parameters.Add("@kadi", SqlDbType.VarChar);

                SqlCommand cmdsipls = new SqlCommand();
                cmdsipls.Connection = baglantiyen;

                // cmdsiplm copies order lines with their product and warehouse ids translated.
                SqlCommand cmdsiplm = new SqlCommand();
                cmdsiplm.Connection = baglantiyen;
                cmdsiplm.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@tarih", SqlDbType.Date);
                cmdsiplm.Parameters.Add("@urunid", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@depoid", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@iskonto", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@otv", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@oiv", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@kdv", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@hesapyontem", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@kurpt", SqlDbType.VarChar);
                cmdsiplm.Parameters.Add("@kur", SqlDbType.Decimal);
                cmdsiplm.Parameters.Add("@anaislemid", SqlDbType.VarChar);

                // cmdhar8 copies advance rows with the account id translated and the other fields
                // kept as they were.
                SqlCommand cmdhar8 = new SqlCommand();
                cmdhar8.Connection = baglantiyen;
                cmdhar8.Parameters.Add("@islem", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@tarih", SqlDbType.Date);
                cmdhar8.Parameters.Add("@saat", SqlDbType.DateTime);
                cmdhar8.Parameters.Add("@yer", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@yerkod", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@yeradi", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@yerid", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@tutar", SqlDbType.Decimal);
                cmdhar8.Parameters.Add("@pt", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@yer2", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@cs_alver", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@cs_tah", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@cs_tarih", SqlDbType.Date);
                cmdhar8.Parameters.Add("@avtakvimtur", SqlDbType.VarChar);
                cmdhar8.Parameters.Add("@kadi", SqlDbType.VarChar);

                // cmdtak stores the distinct calendar names collected from the advances.
                SqlCommand cmdtak = new SqlCommand();
                cmdtak.Connection = baglantiyen;
                cmdtak.Parameters.Add("@tur", SqlDbType.VarChar);
                cmdtak.Parameters.Add("@adi", SqlDbType.VarChar);

                try
                {
                    // Every section resets the bar to its own row count. When a table is empty its
                    // loop never runs, so the percentage division is never reached with a maximum
                    // of 0.
                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dtdgedepo.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    // The progress box is raised above the other controls and shown before the
                    // first section. Each later section repeats these calls, which have no effect
                    // once the box is already visible.
                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Warehouses are copied first, because the product passes need the new
                    // warehouse columns on urunler and the yid of each warehouse for their
                    // transfers.
                    for (int i2 = 0; i2 < dtdgedepo.Rows.Count; i2++)
                    {
                        // The text is assigned on every pass although it never changes. Only the
                        // parameter values and the transaction differ between rows.
                        cmdkm.CommandText = "insert into depolar (adi,aktif) values (@adi,@aktif)";
                        cmdkm.Parameters["@adi"].Value = dtdgedepo.Rows[i2]["adi"].ToString();
                        cmdkm.Parameters["@aktif"].Value = dtdgedepo.Rows[i2]["aktif"].ToString();
                        cmdkm.Transaction = transactionyen;
                        cmdkm.ExecuteNonQuery();

                        // @@IDENTITY returns the last identity produced on this connection in any
                        // scope. It is read right after the insert, inside the same transaction,
                        // so it belongs to the warehouse row just written.
                        cmddgedepi.CommandText = "SELECT @@IDENTITY";
                        cmddgedepi.Transaction = transactionyen;
                        int yenid = Convert.ToInt32(cmddgedepi.ExecuteScalar());
                        // The new column name uses the new id, while the product rows read from
                        // the old database carry depo<old id>. The yid column stored below is what
                        // links the two names.
                        string yendepoadi = "depo" + yenid.ToString();

                        // Each warehouse gets its own decimal column on urunler, named after its
                        // new identity value. The column default of 0 means products inserted
                        // later start with zero stock there.
                        cmddgedepo.CommandText = "ALTER TABLE urunler ADD " + yendepoadi + " DECIMAL (28,9), CONSTRAINT " + yendepoadi + " DEFAULT 0 FOR " + yendepoadi;
                        cmddgedepo.Transaction = transactionyen;
                        cmddgedepo.ExecuteNonQuery();

                        // Adding a nullable column with a DEFAULT leaves rows that already exist
                        // at NULL, so this update sets every existing urunler row to 0 for the new
                        // column. Rows inserted later take the default.
                        cmddgedepo.CommandText = "update urunler set " + yendepoadi + "=0";
                        cmddgedepo.Transaction = transactionyen;
                        cmddgedepo.ExecuteNonQuery();

                        // Storing yid here is what later lets the transfers and the order lines
                        // turn an old warehouse id into the new column name and id.
                        dtdgedepo.Rows[i2]["yid"] = yenid;

                        // DoEvents keeps the form responsive between rows. The copy itself runs on
                        // the UI thread.
                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        // The percentage is truncated, not rounded. For example, 3 of 8 gives
                        // 37.5, shown as "%37".
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        // The label is centred again after each update, because its width changes
                        // with the length of the percentage text.
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        // An explicit repaint happens only at 100%. Otherwise the repaint comes
                        // from the next DoEvents call.
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteurunm.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Plain products are inserted before any produced item, so the recipe lookups
                    // below can find them by kodno inside the open transaction.
                    for (int i2 = 0; i2 < dteurunm.Rows.Count; i2++)
                    {
                        cmdeurunm.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,anadepo) values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif,@anadepo)";
                        cmdeurunm.Parameters["@kodno"].Value = dteurunm.Rows[i2]["kodno"].ToString();
                        cmdeurunm.Parameters["@adi"].Value = dteurunm.Rows[i2]["adi"].ToString();
                        // The decimal is turned into text and parsed back under the same current
                        // culture, so the value survives unchanged. An empty source value throws a
                        // FormatException here, which ends the copy through the catch.
                        cmdeurunm.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["miktar"].ToString());
                        cmdeurunm.Parameters["@olcu"].Value = dteurunm.Rows[i2]["olcu"].ToString();
                        cmdeurunm.Parameters["@kdv"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["kdv"].ToString());
                        cmdeurunm.Parameters["@barkodno"].Value = dteurunm.Rows[i2]["barkodno"].ToString();
                        cmdeurunm.Parameters["@grubu"].Value = dteurunm.Rows[i2]["grubu"].ToString();
                        // An empty eumiktar is stored as NULL instead of failing decimal
                        // conversion. The other decimal fields here must hold numbers.
                        if (dteurunm.Rows[i2]["eumiktar"].ToString() != "") cmdeurunm.Parameters["@eumiktar"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["eumiktar"].ToString()); else cmdeurunm.Parameters["@eumiktar"].Value = DBNull.Value;
                        // The four prices are converted without an empty check, so any NULL price
                        // in the source makes Convert.ToDecimal throw on an empty string and stops
                        // the whole copy.
                        cmdeurunm.Parameters["@fiyat1"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["fiyat1"].ToString());
                        cmdeurunm.Parameters["@fiyat2"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["fiyat2"].ToString());
                        cmdeurunm.Parameters["@fiyat3"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["fiyat3"].ToString());
                        cmdeurunm.Parameters["@fiyat4"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["fiyat4"].ToString());
                        cmdeurunm.Parameters["@fiyat1pt"].Value = dteurunm.Rows[i2]["fiyat1pt"].ToString();
                        cmdeurunm.Parameters["@fiyat2pt"].Value = dteurunm.Rows[i2]["fiyat2pt"].ToString();
                        cmdeurunm.Parameters["@fiyat3pt"].Value = dteurunm.Rows[i2]["fiyat3pt"].ToString();
                        cmdeurunm.Parameters["@fiyat4pt"].Value = dteurunm.Rows[i2]["fiyat4pt"].ToString();
                        cmdeurunm.Parameters["@fiyat1kd"].Value = dteurunm.Rows[i2]["fiyat1kd"].ToString();
                        cmdeurunm.Parameters["@fiyat2kd"].Value = dteurunm.Rows[i2]["fiyat2kd"].ToString();
                        cmdeurunm.Parameters["@fiyat3kd"].Value = dteurunm.Rows[i2]["fiyat3kd"].ToString();
                        cmdeurunm.Parameters["@fiyat4kd"].Value = dteurunm.Rows[i2]["fiyat4kd"].ToString();
                        cmdeurunm.Parameters["@ozellik1"].Value = dteurunm.Rows[i2]["ozellik1"].ToString();
                        cmdeurunm.Parameters["@ozellik2"].Value = dteurunm.Rows[i2]["ozellik2"].ToString();
                        cmdeurunm.Parameters["@ozellik3"].Value = dteurunm.Rows[i2]["ozellik3"].ToString();
                        cmdeurunm.Parameters["@ozellik4"].Value = dteurunm.Rows[i2]["ozellik4"].ToString();
                        cmdeurunm.Parameters["@ozellik5"].Value = dteurunm.Rows[i2]["ozellik5"].ToString();
                        cmdeurunm.Parameters["@resim1"].Value = dteurunm.Rows[i2]["resim1"].ToString();
                        cmdeurunm.Parameters["@resim2"].Value = dteurunm.Rows[i2]["resim2"].ToString();
                        cmdeurunm.Parameters["@resim3"].Value = dteurunm.Rows[i2]["resim3"].ToString();
                        cmdeurunm.Parameters["@resim4"].Value = dteurunm.Rows[i2]["resim4"].ToString();
                        cmdeurunm.Parameters["@resim5"].Value = dteurunm.Rows[i2]["resim5"].ToString();
                        // uretim is written as text and is 0 for every row in this pass. The
                        // produced-item pass writes 1 for its rows.
                        cmdeurunm.Parameters["@uretim"].Value = dteurunm.Rows[i2]["uretim"].ToString();
                        cmdeurunm.Parameters["@aktif"].Value = dteurunm.Rows[i2]["aktif"].ToString();

                        // anadepo starts with the whole quantity. The warehouse loop later moves
                        // each per-warehouse share out of it. For example, miktar 100 with 30 in
                        // one warehouse ends as anadepo 70 and 30 in that warehouse's new column.
                        cmdeurunm.Parameters["@anadepo"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["miktar"].ToString());
                        cmdeurunm.Transaction = transactionyen;
                        cmdeurunm.ExecuteNonQuery();

                        cmdeurunmgd.CommandText = "SELECT @@IDENTITY";
                        cmdeurunmgd.Transaction = transactionyen;
                        // The identity is converted to int for the yid column. Later code reads it
                        // back through ToString when it passes it as a VarChar parameter.
                        int yenid = Convert.ToInt32(cmdeurunmgd.ExecuteScalar());

                        // This yid is what the quick-sale, order-line and transfer steps read, and
                        // what the opening stock entry of the plain product uses as its urunid.
                        dteurunm.Rows[i2]["yid"] = yenid;

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteurunu.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Produced items are handled in one pass that inserts the product, its recipe,
                    // a production run for positive stock and the warehouse transfers, so each
                    // item's rows are grouped together in the transaction.
                    for (int i2 = 0; i2 < dteurunu.Rows.Count; i2++)
                    {
                        DataTable dteureticu = new DataTable();
                        // Recipe components are fetched together with their kodno, since ids
                        // differ between the two databases and the code is the only key shared by
                        // both.
                        SqlDataAdapter daeureticu = new SqlDataAdapter("select miktar,kulurunid, (select kodno from urunler where urunler.id=uretimler.kulurunid and uretim=0) as kodno from uretimler where uretimid = @uretimid", baglantiesk);
                        // The old product id is passed as text. The adapter runs on the old
                        // connection outside the transaction, so only committed source data is
                        // read.
                        daeureticu.SelectCommand.Parameters.AddWithValue("@uretimid", dteurunu.Rows[i2]["id"].ToString());
                        daeureticu.Fill(dteureticu);
                        // The added id column holds the new component id as text. It stays NULL
                        // for a component whose code is not found among the new plain products.
                        dteureticu.Columns.Add("id", typeof(string));
                        for (int z = 0; z < dteureticu.Rows.Count; z++)
                        {
                            DataTable dteureticu1 = new DataTable();
                            // The lookup runs on the new connection with the open transaction
                            // attached. SqlClient rejects a command on a connection that has a
                            // pending transaction unless that transaction is assigned, and only
                            // inside it are the uncommitted product rows visible.
                            SqlDataAdapter daeureticu1 = new SqlDataAdapter("select id from urunler where uretim=0 and kodno=@kodno", baglantiyen);
                            // A component that is itself a produced item gets NULL from the
                            // subquery, which requires uretim = 0. Its kodno then reads as an
                            // empty string, and the lookup searches for a plain product with an
                            // empty code.
                            daeureticu1.SelectCommand.Parameters.AddWithValue("@kodno", dteureticu.Rows[z]["kodno"].ToString());
                            daeureticu1.SelectCommand.Transaction = transactionyen;
                            daeureticu1.Fill(dteureticu1);
                            // When no plain product with that code exists, the id column stays
                            // null, and the recipe rows below receive an empty string as the
                            // component id.
                            if (dteureticu1.Rows.Count > 0)
                            {
                                // When several plain products share the same kodno, only the first
                                // row returned is used as the component.
                                dteureticu.Rows[z]["id"] = dteureticu1.Rows[0]["id"].ToString();
                            }
                            dteureticu1.Dispose();
                            daeureticu1.Dispose();
                        }

                        cmdurn.CommandText = "insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,anadepo) values (@kodno,@adi,@miktar,@olcu,@kdv,@barkodno,@grubu,@eumiktar,@fiyat1,@fiyat2,@fiyat3,@fiyat4,@fiyat1pt,@fiyat2pt,@fiyat3pt,@fiyat4pt,@fiyat1kd,@fiyat2kd,@fiyat3kd,@fiyat4kd,@ozellik1,@ozellik2,@ozellik3,@ozellik4,@ozellik5,@resim1,@resim2,@resim3,@resim4,@resim5,@uretim,@aktif,@anadepo)";
                        cmdurn.Parameters["@kodno"].Value = dteurunu.Rows[i2]["kodno"].ToString();
                        cmdurn.Parameters["@adi"].Value = dteurunu.Rows[i2]["adi"].ToString();
                        cmdurn.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["miktar"].ToString());
                        cmdurn.Parameters["@olcu"].Value = dteurunu.Rows[i2]["olcu"].ToString();
                        cmdurn.Parameters["@kdv"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["kdv"].ToString());
                        cmdurn.Parameters["@barkodno"].Value = dteurunu.Rows[i2]["barkodno"].ToString();
                        cmdurn.Parameters["@grubu"].Value = dteurunu.Rows[i2]["grubu"].ToString();
                        if (dteurunu.Rows[i2]["eumiktar"].ToString() != "") cmdurn.Parameters["@eumiktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["eumiktar"].ToString()); else cmdurn.Parameters["@eumiktar"].Value = DBNull.Value;
                        cmdurn.Parameters["@fiyat1"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["fiyat1"].ToString());
                        cmdurn.Parameters["@fiyat2"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["fiyat2"].ToString());
                        cmdurn.Parameters["@fiyat3"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["fiyat3"].ToString());
                        cmdurn.Parameters["@fiyat4"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["fiyat4"].ToString());
                        cmdurn.Parameters["@fiyat1pt"].Value = dteurunu.Rows[i2]["fiyat1pt"].ToString();
                        cmdurn.Parameters["@fiyat2pt"].Value = dteurunu.Rows[i2]["fiyat2pt"].ToString();
                        cmdurn.Parameters["@fiyat3pt"].Value = dteurunu.Rows[i2]["fiyat3pt"].ToString();
                        cmdurn.Parameters["@fiyat4pt"].Value = dteurunu.Rows[i2]["fiyat4pt"].ToString();
                        cmdurn.Parameters["@fiyat1kd"].Value = dteurunu.Rows[i2]["fiyat1kd"].ToString();
                        cmdurn.Parameters["@fiyat2kd"].Value = dteurunu.Rows[i2]["fiyat2kd"].ToString();
                        cmdurn.Parameters["@fiyat3kd"].Value = dteurunu.Rows[i2]["fiyat3kd"].ToString();
                        cmdurn.Parameters["@fiyat4kd"].Value = dteurunu.Rows[i2]["fiyat4kd"].ToString();
                        cmdurn.Parameters["@ozellik1"].Value = dteurunu.Rows[i2]["ozellik1"].ToString();
                        cmdurn.Parameters["@ozellik2"].Value = dteurunu.Rows[i2]["ozellik2"].ToString();
                        cmdurn.Parameters["@ozellik3"].Value = dteurunu.Rows[i2]["ozellik3"].ToString();
                        cmdurn.Parameters["@ozellik4"].Value = dteurunu.Rows[i2]["ozellik4"].ToString();
                        cmdurn.Parameters["@ozellik5"].Value = dteurunu.Rows[i2]["ozellik5"].ToString();
                        cmdurn.Parameters["@resim1"].Value = dteurunu.Rows[i2]["resim1"].ToString();
                        cmdurn.Parameters["@resim2"].Value = dteurunu.Rows[i2]["resim2"].ToString();
                        cmdurn.Parameters["@resim3"].Value = dteurunu.Rows[i2]["resim3"].ToString();
                        cmdurn.Parameters["@resim4"].Value = dteurunu.Rows[i2]["resim4"].ToString();
                        cmdurn.Parameters["@resim5"].Value = dteurunu.Rows[i2]["resim5"].ToString();
                        cmdurn.Parameters["@uretim"].Value = dteurunu.Rows[i2]["uretim"].ToString();
                        cmdurn.Parameters["@aktif"].Value = dteurunu.Rows[i2]["aktif"].ToString();
                        // As with plain items, anadepo starts at the full quantity, and the
                        // warehouse shares are moved out of it by the transfers later in this
                        // pass.
                        cmdurn.Parameters["@anadepo"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["miktar"].ToString());
                        cmdurn.Transaction = transactionyen;
                        cmdurn.ExecuteNonQuery();

                        cmduretm.CommandText = "SELECT @@IDENTITY";
                        cmduretm.Transaction = transactionyen;
                        // The identity must be read now, before the recipe inserts, because each
                        // recipe insert would replace @@IDENTITY with its own value.
                        int yenid = Convert.ToInt32(cmduretm.ExecuteScalar());
                        dteurunu.Rows[i2]["yid"] = yenid;

                        // One recipe row is written for each component row of the old recipe, with
                        // the new product id as uretimid. A product with no recipe rows gets none.
                        for (int z = 0; z < dteureticu.Rows.Count; z++)
                        {
                            cmduret.CommandText = "insert into uretimler (uretimid,kulurunid,miktar) values (@uretimid,@kulurunid,@miktar)";
                            cmduret.Parameters["@uretimid"].Value = yenid.ToString();
                            // A NULL component id becomes an empty string here, so the recipe row
                            // is written with that text as kulurunid.
                            cmduret.Parameters["@kulurunid"].Value = dteureticu.Rows[z]["id"].ToString();
                            cmduret.Parameters["@miktar"].Value = Convert.ToDecimal(dteureticu.Rows[z]["miktar"].ToString());
                            cmduret.Transaction = transactionyen;
                            cmduret.ExecuteNonQuery();
                        }

                        // Only a positive stock of a produced item is recorded as a production
                        // run. That run consists of a uretimisl header, a hareket row (islem 9,
                        // yer "h"), an inbound detail (islem 4), and one outbound detail (islem 5)
                        // per component.
                        if (Convert.ToDecimal(dteurunu.Rows[i2]["miktar"]) > 0)
                        {
                            // The run header records the whole produced quantity as entering
                            // warehouse 0 on today's date, with the language's carry-over text as
                            // its description and the current user as kadi.
                            cmduretuisl.CommandText = "insert into uretimisl (uretimid,miktar,girisdepoid,tarih,aciklama,kadi) values (@uretimid,@miktar,@girisdepoid,@tarih,@aciklama,@kadi)";
                            cmduretuisl.Parameters["@uretimid"].Value = yenid.ToString();
                            cmduretuisl.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["miktar"].ToString());
                            // Warehouse id 0 stands for the main stock held in anadepo throughout
                            // this copy.
                            cmduretuisl.Parameters["@girisdepoid"].Value = 0;
                            // The round trip through the short date string drops the time of day,
                            // so only today's date is stored.
                            cmduretuisl.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            cmduretuisl.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmduretuisl.Parameters["@kadi"].Value = Zalsatia.kullanici;
                            cmduretuisl.Transaction = transactionyen;
                            cmduretuisl.ExecuteNonQuery();

                            cmduretuislm.CommandText = "SELECT @@IDENTITY";
                            cmduretuislm.Transaction = transactionyen;
                            // uretimislemid links the inbound detail and every component detail to
                            // this run header.
                            int uretimislemid = Convert.ToInt32(cmduretuislm.ExecuteScalar());

                            cmdhar.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid)";
                            // islem 9 with yer "h" marks this hareket row as the production-run
                            // entry, and its yerid is the new id of the produced product.
                            cmdhar.Parameters["@islem"].Value = 9;
                            cmdhar.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            // The round trip through the short time string keeps the hour and
                            // minute on today's date and drops the seconds.
                            cmdhar.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                            cmdhar.Parameters["@yer"].Value = "h";
                            cmdhar.Parameters["@yerkod"].Value = dteurunu.Rows[i2]["kodno"].ToString();
                            cmdhar.Parameters["@yeradi"].Value = dteurunu.Rows[i2]["adi"].ToString();
                            cmdhar.Parameters["@yerid"].Value = yenid.ToString();
                            cmdhar.Transaction = transactionyen;
                            cmdhar.ExecuteNonQuery();

                            cmdharm.CommandText = "SELECT @@IDENTITY";
                            cmdharm.Transaction = transactionyen;
                            // anaislem is set only as the anaislemid of the outbound component
                            // details. The inbound detail is linked only through uretimislemid.
                            int anaislem = Convert.ToInt32(cmdharm.ExecuteScalar());

                            cmdhard.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,uretimislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@uretimislemid)";
                            // islem 4 is the inbound detail for the produced item itself. Its
                            // quantity is the full stock carried over, placed in warehouse 0.
                            cmdhard.Parameters["@islem"].Value = 4;
                            cmdhard.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            cmdhard.Parameters["@urunid"].Value = yenid.ToString();
                            cmdhard.Parameters["@depoid"].Value = 0;
                            cmdhard.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["miktar"].ToString());
                            cmdhard.Parameters["@uretimislemid"].Value = uretimislemid.ToString();
                            cmdhard.Transaction = transactionyen;
                            cmdhard.ExecuteNonQuery();

                            for (int z = 0; z < dteureticu.Rows.Count; z++)
                            {
                                // Consumed component quantity = produced quantity × per-unit
                                // recipe quantity. For example, 10 × 0.25 = 2.5.
                                decimal kulmiktar = Convert.ToDecimal(dteurunu.Rows[i2]["miktar"]) * Convert.ToDecimal(dteureticu.Rows[z]["miktar"]);

                                cmdhard1.CommandText = "insert into uretimisldetay (uretimid,kulurunid,miktar,kullanilanmiktar,cikisdepoid,uretimislemid) values (@uretimid,@kulurunid,@miktar,@kullanilanmiktar,@cikisdepoid,@uretimislemid)";
                                cmdhard1.Parameters["@uretimid"].Value = yenid.ToString();
                                // The component id is the new id found by kodno, or an empty
                                // string when no plain product had that code.
                                cmdhard1.Parameters["@kulurunid"].Value = dteureticu.Rows[z]["id"].ToString();
                                cmdhard1.Parameters["@miktar"].Value = Convert.ToDecimal(dteureticu.Rows[z]["miktar"].ToString());
                                // The consumed amount is passed through the quantity decimal
                                // setting before storage, while kulmiktar itself stays unrounded
                                // for the in-memory adjustment below.
                                cmdhard1.Parameters["@kullanilanmiktar"].Value = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(kulmiktar.ToString()));
                                cmdhard1.Parameters["@cikisdepoid"].Value = 0;
                                cmdhard1.Parameters["@uretimislemid"].Value = uretimislemid.ToString();
                                cmdhard1.Transaction = transactionyen;
                                cmdhard1.ExecuteNonQuery();

                                cmdhard2.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,uretimislemid,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@uretimislemid,@anaislemid)";
                                // islem 5 is the outbound detail for a consumed component, taken
                                // from warehouse 0 with the same rounded amount as the run detail.
                                cmdhard2.Parameters["@islem"].Value = 5;
                                cmdhard2.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                                cmdhard2.Parameters["@urunid"].Value = dteureticu.Rows[z]["id"].ToString();
                                cmdhard2.Parameters["@depoid"].Value = 0;
                                cmdhard2.Parameters["@miktar"].Value = Convert.ToDecimal(Zalsatia.miktarondalikbasamakAyarla(kulmiktar.ToString()));
                                cmdhard2.Parameters["@uretimislemid"].Value = uretimislemid.ToString();
                                cmdhard2.Parameters["@anaislemid"].Value = anaislem.ToString();
                                cmdhard2.Transaction = transactionyen;
                                cmdhard2.ExecuteNonQuery();

                                // The in-memory plain products are searched by kodno, and the
                                // first match is adjusted. A component with no match changes no
                                // quantity.
                                for (int z1 = 0; z1 < dteurunm.Rows.Count; z1++)
                                {
                                    if (dteurunm.Rows[z1]["kodno"].ToString() == dteureticu.Rows[z]["kodno"].ToString())
                                    {
                                        // Adding the consumed amount back onto the raw material's
                                        // in-memory quantity makes its opening entry larger by
                                        // exactly what this production record takes out, so the
                                        // net stock in the new company matches the old one. For
                                        // example, 40 on hand with 2.5 consumed gives an opening
                                        // entry of 42.5, and 42.5 − 2.5 = 40. This must run before
                                        // the raw-material loop below reads miktar.
                                        dteurunm.Rows[z1]["miktar"] = Convert.ToDecimal(dteurunm.Rows[z1]["miktar"]) + kulmiktar;
                                        break;
                                    }
                                }
                            }
                        }

                        dteureticu.Dispose();
                        daeureticu.Dispose();

                        // Transfers run only when the source company had warehouses, because only
                        // then do the depo columns exist in the product tables.
                        if (dgeviler)
                        {
                            for (int i3 = 0; i3 < dtdgedepo.Rows.Count; i3++)
                            {
                                // Per-warehouse stock is read from the old column depo<old id>.
                                // Each nonzero amount is moved with a sevkiyat from main stock (0)
                                // into the column depo<new id>.
                                if (Convert.ToDecimal(dteurunu.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]) != 0)
                                {
                                    cmdsev.CommandText = "insert into sevkiyat (cikisdepoid,girisdepoid,tarih,aciklama,kadi) values (@cikisdepoid,@girisdepoid,@tarih,@aciklama,@kadi)";
                                    cmdsev.Parameters["@cikisdepoid"].Value = 0;
                                    // girisdepoid takes the stored yid, so the transfer points at
                                    // the warehouse's new id, not at its old one.
                                    cmdsev.Parameters["@girisdepoid"].Value = dtdgedepo.Rows[i3]["yid"];
                                    cmdsev.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                                    cmdsev.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir") + " " + dteurunu.Rows[i2]["kodno"].ToString();
                                    cmdsev.Parameters["@kadi"].Value = Zalsatia.kullanici;
                                    cmdsev.Transaction = transactionyen;
                                    cmdsev.ExecuteNonQuery();

                                    cmdsevm.CommandText = "SELECT @@IDENTITY";
                                    cmdsevm.Transaction = transactionyen;
                                    // The sevkiyat identity is read immediately, before the stock
                                    // updates, so it is not replaced by a later insert.
                                    int ana = Convert.ToInt32(cmdsevm.ExecuteScalar());

                                    // Subtracting from anadepo and adding to the warehouse column
                                    // keep the product's total unchanged. The same amount is
                                    // recorded as a detail line (islem 1) under the sevkiyat.
                                    cmdurnm.CommandText = "update urunler set anadepo=anadepo - @miktar where id = @urunid";
                                    cmdurnm.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]);
                                    cmdurnm.Parameters["@urunid"].Value = yenid.ToString();
                                    cmdurnm.Transaction = transactionyen;
                                    cmdurnm.ExecuteNonQuery();

                                    // The name is built from yid, the same value used when the
                                    // column was added. For example, new id 4 targets depo4.
                                    string depoadi = "depo" + dtdgedepo.Rows[i3]["yid"].ToString();

                                    // The column name is put into the statement text and the
                                    // amount goes in as a parameter. The name holds only "depo"
                                    // and an integer.
                                    cmdurnm.CommandText = "update urunler set " + depoadi + "=" + depoadi + " + @miktar where id = @urunid";
                                    cmdurnm.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]);
                                    cmdurnm.Parameters["@urunid"].Value = yenid.ToString();
                                    cmdurnm.Transaction = transactionyen;
                                    cmdurnm.ExecuteNonQuery();

                                    // The detail carries no date or warehouse. Both ends of the
                                    // transfer are stored on its sevkiyat header.
                                    cmdhard3.CommandText = "insert into hareketdetay (islem,urunid,miktar,anaislemid) values (@islem,@urunid,@miktar,@anaislemid)";
                                    cmdhard3.Parameters["@islem"].Value = 1;
                                    cmdhard3.Parameters["@urunid"].Value = yenid.ToString();
                                    cmdhard3.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunu.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]);
                                    cmdhard3.Parameters["@anaislemid"].Value = ana.ToString();
                                    cmdhard3.Transaction = transactionyen;
                                    cmdhard3.ExecuteNonQuery();
                                }
                            }
                        }

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    // Raw materials are given their opening entries only after every produced item
                    // has been processed, because the production loop above raises their
                    // quantities. Moving this loop earlier would leave the raw stock short by
                    // whatever the recipes consume.
                    for (int i2 = 0; i2 < dteurunm.Rows.Count; i2++)
                    {
                        // Only the opening entry depends on nonzero stock. The transfers further
                        // down lie outside this test, so they still run for a product whose total
                        // is zero.
                        if (Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]) != 0)
                        {
                            // The absolute value is used for both the cost search and the stored
                            // quantity. The sign only decides which history is read and which
                            // islem is written.
                            decimal kulmiktar = Math.Abs(Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]));

                            // birimfiyat first collects the sum of quantity × price and is then
                            // replaced by the average. tkulmiktar counts how much of the quantity
                            // the history covered.
                            decimal birimfiyat = 0, bp = 0, tkulmiktar = 0;

                            // The opening cost for positive stock is a weighted average over the
                            // most recent incoming rows (islem 2 or 6), newest first, taken until
                            // the carried quantity is covered. For example, with 15 needed and
                            // rows of 10 at 5 and 8 at 6, the rows used are 10×5 + 5×6 = 80, and
                            // 80 / 15 rounds to 5.33.
                            if (Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]) > 0)
                            {
                                DataTable dthard = new DataTable();
                                // The history is read from the old database by the old product id,
                                // newest first. Ties on date are broken by the larger id, so later
                                // entries come first.
                                SqlDataAdapter dahard = new SqlDataAdapter("select miktar,birimfiyat3,birimfiyatkz from hareketdetay where urunid = @urunid and (islem = 2 or islem = 6) order by tarih desc, id desc", baglantiesk);
                                dahard.SelectCommand.Parameters.AddWithValue("@urunid", dteurunm.Rows[i2]["id"]);
                                dahard.Fill(dthard);
                                // The added kulmiktar column records how much of each history row
                                // is counted toward the carried quantity.
                                dthard.Columns.Add("kulmiktar", typeof(decimal));
                                for (int z = 0; z < dthard.Rows.Count; z++)
                                {
                                    // The three checks run in sequence on the same row. After the
                                    // equal case, both miktar and kulmiktar are 0, so neither
                                    // later check fires. After the smaller case, miktar is 0 and
                                    // kulmiktar is still positive, so the greater-than check stays
                                    // false. Each row is therefore counted at most once.
                                    if (Convert.ToDecimal(dthard.Rows[z]["miktar"]) == kulmiktar)
                                    {
                                        dthard.Rows[z]["kulmiktar"] = kulmiktar;
                                        dthard.Rows[z]["miktar"] = 0;
                                        kulmiktar = 0;
                                    }

                                    if (Convert.ToDecimal(dthard.Rows[z]["miktar"]) < kulmiktar)
                                    {
                                        dthard.Rows[z]["kulmiktar"] = Convert.ToDecimal(dthard.Rows[z]["miktar"]);
                                        kulmiktar = kulmiktar - Convert.ToDecimal(dthard.Rows[z]["miktar"]);
                                        dthard.Rows[z]["miktar"] = 0;
                                    }

                                    if (Convert.ToDecimal(dthard.Rows[z]["miktar"]) > kulmiktar)
                                    {
                                        dthard.Rows[z]["kulmiktar"] = kulmiktar;
                                        dthard.Rows[z]["miktar"] = Convert.ToDecimal(dthard.Rows[z]["miktar"]) - kulmiktar;
                                        kulmiktar = 0;
                                    }

                                    if (dthard.Rows[z]["kulmiktar"].ToString() != "")
                                    {
                                        // A non-empty birimfiyatkz takes precedence over
                                        // birimfiyat3 as the unit price of that row.
                                        if (dthard.Rows[z]["birimfiyatkz"].ToString() == "") bp = Convert.ToDecimal(dthard.Rows[z]["birimfiyat3"]); else bp = Convert.ToDecimal(dthard.Rows[z]["birimfiyatkz"]);
                                        // For example, 10 units covered at a row price of 5 add 50
                                        // to the running sum.
                                        birimfiyat += Convert.ToDecimal(dthard.Rows[z]["kulmiktar"]) * bp;
                                        tkulmiktar += Convert.ToDecimal(dthard.Rows[z]["kulmiktar"]);
                                    }

                                    // When the history runs out before the quantity is covered,
                                    // the average uses only what was covered. For example, needing
                                    // 15 with a single row of 10 at 5 gives 50 / 10 = 5.
                                    if (kulmiktar == 0)
                                    {
                                        break;
                                    }
                                }
                                dthard.Dispose();
                                dahard.Dispose();

                                // When the history has no usable rows, tkulmiktar stays 0 and the
                                // opening unit price remains 0, which also avoids dividing by
                                // zero.
                                if (tkulmiktar > 0) birimfiyat = Math.Round(birimfiyat / tkulmiktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }

                            // Negative stock is priced the same way, but from outgoing rows (islem
                            // 3 or 7). kulmiktar already holds the absolute value.
                            if (Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]) < 0)
                            {
                                DataTable dthard = new DataTable();
                                // For negative stock the most recent outgoing rows, islem 3 or 7,
                                // are read instead. The covering logic below is identical to the
                                // positive case.
                                SqlDataAdapter dahard = new SqlDataAdapter("select miktar,birimfiyat3,birimfiyatkz from hareketdetay where urunid = @urunid and (islem = 3 or islem = 7) order by tarih desc, id desc", baglantiesk);
                                dahard.SelectCommand.Parameters.AddWithValue("@urunid", dteurunm.Rows[i2]["id"]);
                                dahard.Fill(dthard);
                                dthard.Columns.Add("kulmiktar", typeof(decimal));
                                for (int z = 0; z < dthard.Rows.Count; z++)
                                {
                                    if (Convert.ToDecimal(dthard.Rows[z]["miktar"]) == kulmiktar)
                                    {
                                        dthard.Rows[z]["kulmiktar"] = kulmiktar;
                                        dthard.Rows[z]["miktar"] = 0;
                                        kulmiktar = 0;
                                    }

                                    if (Convert.ToDecimal(dthard.Rows[z]["miktar"]) < kulmiktar)
                                    {
                                        dthard.Rows[z]["kulmiktar"] = Convert.ToDecimal(dthard.Rows[z]["miktar"]);
                                        kulmiktar = kulmiktar - Convert.ToDecimal(dthard.Rows[z]["miktar"]);
                                        dthard.Rows[z]["miktar"] = 0;
                                    }

                                    if (Convert.ToDecimal(dthard.Rows[z]["miktar"]) > kulmiktar)
                                    {
                                        dthard.Rows[z]["kulmiktar"] = kulmiktar;
                                        dthard.Rows[z]["miktar"] = Convert.ToDecimal(dthard.Rows[z]["miktar"]) - kulmiktar;
                                        kulmiktar = 0;
                                    }

                                    if (dthard.Rows[z]["kulmiktar"].ToString() != "")
                                    {
                                        if (dthard.Rows[z]["birimfiyatkz"].ToString() == "") bp = Convert.ToDecimal(dthard.Rows[z]["birimfiyat3"]); else bp = Convert.ToDecimal(dthard.Rows[z]["birimfiyatkz"]);
                                        birimfiyat += Convert.ToDecimal(dthard.Rows[z]["kulmiktar"]) * bp;
                                        tkulmiktar += Convert.ToDecimal(dthard.Rows[z]["kulmiktar"]);
                                    }

                                    if (kulmiktar == 0)
                                    {
                                        break;
                                    }
                                }

                                dthard.Dispose();
                                dahard.Dispose();

                                if (tkulmiktar > 0) birimfiyat = Math.Round(birimfiyat / tkulmiktar, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }

                            // fiyat is the net unit price before VAT and is stored as both
                            // birimfiyat1 and birimfiyat3.
                            decimal fiyat = birimfiyat;
                            decimal kdvtutar = 0; decimal toplamtutar = 0;
                            // kulmiktar is reset, because the covering loop ran it down to zero or
                            // to what the history could not cover.
                            kulmiktar = Math.Abs(Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]));

                            // Despite its name, kdvtutar is the unit price including VAT, not the
                            // tax amount. For example, fiyat 10 with kdv 18 gives 10 + 1.8 =
                            // 11.80.
                            kdvtutar = Math.Round(fiyat + ((fiyat * Convert.ToDecimal(dteurunm.Rows[i2]["kdv"].ToString())) / 100), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            // The line total is rounded to two decimals regardless of the money
                            // precision setting. For example, 11.80 × 3 = 35.40.
                            toplamtutar = Math.Round((kdvtutar * kulmiktar), 2, MidpointRounding.AwayFromZero);

                            cmdeurunmu.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hesapyontem,aciklama) values (@islem,@tarih,@urunid,@depoid,@miktar,@kdv,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hesapyontem,@aciklama)";
                            // The sign of the carried quantity selects the movement type: 6 for
                            // positive, 7 for negative. The stored quantity is always the absolute
                            // value.
                            if (Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]) > 0) cmdeurunmu.Parameters["@islem"].Value = 6;
                            if (Convert.ToDecimal(dteurunm.Rows[i2]["miktar"]) < 0) cmdeurunmu.Parameters["@islem"].Value = 7;
                            cmdeurunmu.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            // The new product id comes from the yid stored when this plain product
                            // was inserted.
                            cmdeurunmu.Parameters["@urunid"].Value = dteurunm.Rows[i2]["yid"].ToString();
                            // The opening stock is placed in warehouse 0, the main stock. The
                            // transfers below then move the per-warehouse shares out of it.
                            cmdeurunmu.Parameters["@depoid"].Value = 0;
                            cmdeurunmu.Parameters["@miktar"].Value = kulmiktar;
                            cmdeurunmu.Parameters["@kdv"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["kdv"].ToString());
                            cmdeurunmu.Parameters["@birimfiyat1"].Value = fiyat;
                            // birimfiyat2 holds the VAT-inclusive unit price. birimfiyatkz is
                            // NULL, so a later cost search in this database falls back to
                            // birimfiyat3.
                            cmdeurunmu.Parameters["@birimfiyat2"].Value = kdvtutar;
                            cmdeurunmu.Parameters["@birimfiyat3"].Value = fiyat;
                            cmdeurunmu.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                            cmdeurunmu.Parameters["@toplamtutar"].Value = toplamtutar;
                            // The currency of the movement is taken from the product's fiyat2pt
                            // field.
                            cmdeurunmu.Parameters["@pt"].Value = dteurunm.Rows[i2]["fiyat2pt"].ToString();
                            cmdeurunmu.Parameters["@hesapyontem"].Value = 1;
                            cmdeurunmu.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdeurunmu.Transaction = transactionyen;
                            cmdeurunmu.ExecuteNonQuery();
                        }

                        // These transfers run for every plain product with warehouses, whatever
                        // its total quantity. The stock column updates use its new id from yid.
                        if (dgeviler)
                        {
                            for (int i3 = 0; i3 < dtdgedepo.Rows.Count; i3++)
                            {
                                // The same warehouse transfer as for produced items, applied to
                                // plain products using their yid.
                                if (Convert.ToDecimal(dteurunm.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]) != 0)
                                {
                                    cmdsev.CommandText = "insert into sevkiyat (cikisdepoid,girisdepoid,tarih,aciklama,kadi) values (@cikisdepoid,@girisdepoid,@tarih,@aciklama,@kadi)";
                                    cmdsev.Parameters["@cikisdepoid"].Value = 0;
                                    cmdsev.Parameters["@girisdepoid"].Value = dtdgedepo.Rows[i3]["yid"];
                                    cmdsev.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                                    cmdsev.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir") + " " + dteurunm.Rows[i2]["kodno"].ToString();
                                    cmdsev.Parameters["@kadi"].Value = Zalsatia.kullanici;
                                    cmdsev.Transaction = transactionyen;
                                    cmdsev.ExecuteNonQuery();

                                    cmdsevm.CommandText = "SELECT @@IDENTITY";
                                    cmdsevm.Transaction = transactionyen;
                                    int ana = Convert.ToInt32(cmdsevm.ExecuteScalar());

                                    cmdurnm.CommandText = "update urunler set anadepo=anadepo - @miktar where id = @urunid";
                                    cmdurnm.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]);
                                    cmdurnm.Parameters["@urunid"].Value = dteurunm.Rows[i2]["yid"].ToString();
                                    cmdurnm.Transaction = transactionyen;
                                    cmdurnm.ExecuteNonQuery();

                                    string depoadi = "depo" + dtdgedepo.Rows[i3]["yid"].ToString();

                                    cmdurnm.CommandText = "update urunler set " + depoadi + "=" + depoadi + " + @miktar where id = @urunid";
                                    cmdurnm.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]);
                                    cmdurnm.Parameters["@urunid"].Value = dteurunm.Rows[i2]["yid"].ToString();
                                    cmdurnm.Transaction = transactionyen;
                                    cmdurnm.ExecuteNonQuery();

                                    cmdhard3.CommandText = "insert into hareketdetay (islem,urunid,miktar,anaislemid) values (@islem,@urunid,@miktar,@anaislemid)";
                                    cmdhard3.Parameters["@islem"].Value = 1;
                                    cmdhard3.Parameters["@urunid"].Value = dteurunm.Rows[i2]["yid"].ToString();
                                    cmdhard3.Parameters["@miktar"].Value = Convert.ToDecimal(dteurunm.Rows[i2]["depo" + dtdgedepo.Rows[i3]["id"].ToString()]);
                                    cmdhard3.Parameters["@anaislemid"].Value = ana.ToString();
                                    cmdhard3.Transaction = transactionyen;
                                    cmdhard3.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dtecari.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Accounts are copied before cheques, orders and advances, because those
                    // sections find the new account by code or through yid.
                    for (int i2 = 0; i2 < dtecari.Rows.Count; i2++)
                    {
                        cmdcar.CommandText = "insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,cknot,aktif,isaret) values (@kodno,@adi,@bakiye,@ht,@pt,@sfg,@limit,@tel1,@tel2,@mail,@web,@fatunvan,@fatadres,@fatilce,@fatsehir,@fatpk,@fatvd,@fatvn,@bilgi1,@bilgi2,@bilgi3,@bilgi4,@bilgi5,@resim1,@resim2,@resim3,@resim4,@resim5,@cknot,@aktif,@isaret)";
                        cmdcar.Parameters["@kodno"].Value = dtecari.Rows[i2]["kodno"].ToString();
                        cmdcar.Parameters["@adi"].Value = dtecari.Rows[i2]["adi"].ToString();
                        // The old balance is written onto the account row as well as being
                        // recorded as the opening movement below.
                        cmdcar.Parameters["@bakiye"].Value = Convert.ToDecimal(dtecari.Rows[i2]["bakiye"].ToString());
                        cmdcar.Parameters["@ht"].Value = dtecari.Rows[i2]["ht"].ToString();
                        cmdcar.Parameters["@pt"].Value = dtecari.Rows[i2]["pt"].ToString();
                        cmdcar.Parameters["@sfg"].Value = dtecari.Rows[i2]["sfg"].ToString();
                        // An empty limit is stored as NULL.
                        if (dtecari.Rows[i2]["limit"].ToString() != "") cmdcar.Parameters["@limit"].Value = Convert.ToDecimal(dtecari.Rows[i2]["limit"].ToString()); else cmdcar.Parameters["@limit"].Value = DBNull.Value;
                        cmdcar.Parameters["@tel1"].Value = dtecari.Rows[i2]["tel1"].ToString();
                        cmdcar.Parameters["@tel2"].Value = dtecari.Rows[i2]["tel2"].ToString();
                        cmdcar.Parameters["@mail"].Value = dtecari.Rows[i2]["mail"].ToString();
                        cmdcar.Parameters["@web"].Value = dtecari.Rows[i2]["web"].ToString();
                        cmdcar.Parameters["@fatunvan"].Value = dtecari.Rows[i2]["fatunvan"].ToString();
                        cmdcar.Parameters["@fatadres"].Value = dtecari.Rows[i2]["fatadres"].ToString();
                        cmdcar.Parameters["@fatilce"].Value = dtecari.Rows[i2]["fatilce"].ToString();
                        cmdcar.Parameters["@fatsehir"].Value = dtecari.Rows[i2]["fatsehir"].ToString();
                        cmdcar.Parameters["@fatpk"].Value = dtecari.Rows[i2]["fatpk"].ToString();
                        cmdcar.Parameters["@fatvd"].Value = dtecari.Rows[i2]["fatvd"].ToString();
                        cmdcar.Parameters["@fatvn"].Value = dtecari.Rows[i2]["fatvn"].ToString();
                        cmdcar.Parameters["@bilgi1"].Value = dtecari.Rows[i2]["bilgi1"].ToString();
                        cmdcar.Parameters["@bilgi2"].Value = dtecari.Rows[i2]["bilgi2"].ToString();
                        cmdcar.Parameters["@bilgi3"].Value = dtecari.Rows[i2]["bilgi3"].ToString();
                        cmdcar.Parameters["@bilgi4"].Value = dtecari.Rows[i2]["bilgi4"].ToString();
                        cmdcar.Parameters["@bilgi5"].Value = dtecari.Rows[i2]["bilgi5"].ToString();
                        cmdcar.Parameters["@resim1"].Value = dtecari.Rows[i2]["resim1"].ToString();
                        cmdcar.Parameters["@resim2"].Value = dtecari.Rows[i2]["resim2"].ToString();
                        cmdcar.Parameters["@resim3"].Value = dtecari.Rows[i2]["resim3"].ToString();
                        cmdcar.Parameters["@resim4"].Value = dtecari.Rows[i2]["resim4"].ToString();
                        cmdcar.Parameters["@resim5"].Value = dtecari.Rows[i2]["resim5"].ToString();
                        cmdcar.Parameters["@cknot"].Value = dtecari.Rows[i2]["cknot"].ToString();
                        cmdcar.Parameters["@aktif"].Value = dtecari.Rows[i2]["aktif"].ToString();
                        cmdcar.Parameters["@isaret"].Value = dtecari.Rows[i2]["isaret"].ToString();
                        cmdcar.Transaction = transactionyen;
                        cmdcar.ExecuteNonQuery();

                        cmdcar1.CommandText = "SELECT @@IDENTITY";
                        cmdcar1.Transaction = transactionyen;
                        int yenid = Convert.ToInt32(cmdcar1.ExecuteScalar());

                        // Orders and advances match their old yerid against the id column and then
                        // read this yid.
                        dtecari.Rows[i2]["yid"] = yenid;

                        // All address rows of the old account are copied and attached to the new
                        // account id.
                        DataTable dtcaradres = new DataTable();
                        // Addresses are read from the old database by the old account id and
                        // written under the new one.
                        SqlDataAdapter dacaradres = new SqlDataAdapter("select adres from adresler where cariid=@cariid", baglantiesk);
                        dacaradres.SelectCommand.Parameters.AddWithValue("@cariid", dtecari.Rows[i2]["id"]);
                        dacaradres.Fill(dtcaradres);
                        if (dtcaradres.Rows.Count > 0)
                        {
                            for (int i3 = 0; i3 < dtcaradres.Rows.Count; i3++)
                            {
                                cmdcarm.CommandText = "insert into adresler (adres,cariid) values (@adres,@cariid)";
                                cmdcarm.Parameters["@adres"].Value = dtcaradres.Rows[i3]["adres"].ToString();
                                cmdcarm.Parameters["@cariid"].Value = yenid.ToString();
                                cmdcarm.Transaction = transactionyen;
                                cmdcarm.ExecuteNonQuery();
                            }
                        }
                        dtcaradres.Dispose();
                        dacaradres.Dispose();

                        // A nonzero account balance becomes one opening movement on the account
                        // (yer "m"). A positive balance uses islem 6 and a negative one uses 7,
                        // and the amount is always stored as the absolute value.
                        if (Convert.ToDecimal(dtecari.Rows[i2]["bakiye"].ToString()) != 0)
                        {
                            cmdhar1.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,tutar,pt,kur,kurislem,aciklama,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@tutar,@pt,@kur,@kurislem,@aciklama,@kadi)";
                            // islem 6 is written for a positive balance and 7 for a negative one.
                            // With a zero balance the block is skipped, so no movement exists.
                            if (Convert.ToDecimal(dtecari.Rows[i2]["bakiye"].ToString()) > 0) cmdhar1.Parameters["@islem"].Value = 6;
                            if (Convert.ToDecimal(dtecari.Rows[i2]["bakiye"].ToString()) < 0) cmdhar1.Parameters["@islem"].Value = 7;
                            cmdhar1.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            // The opening movement carries today's date and the current time
                            // without seconds, not the date of the old balance.
                            cmdhar1.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                            cmdhar1.Parameters["@yer"].Value = "m";
                            cmdhar1.Parameters["@yerkod"].Value = dtecari.Rows[i2]["kodno"].ToString();
                            cmdhar1.Parameters["@yeradi"].Value = dtecari.Rows[i2]["adi"].ToString();
                            cmdhar1.Parameters["@yerid"].Value = yenid.ToString();
                            cmdhar1.Parameters["@tutar"].Value = Math.Abs(Convert.ToDecimal(dtecari.Rows[i2]["bakiye"]));
                            cmdhar1.Parameters["@pt"].Value = dtecari.Rows[i2]["pt"].ToString();
                            cmdhar1.Parameters["@kur"].Value = DBNull.Value;
                            cmdhar1.Parameters["@kurislem"].Value = "";
                            cmdhar1.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdhar1.Parameters["@kadi"].Value = Zalsatia.kullanici;
                            cmdhar1.Transaction = transactionyen;
                            cmdhar1.ExecuteNonQuery();
                        }

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dtekasa.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Cash rows are inserted without keeping their ids, since only the balance
                    // movement below needs the new id.
                    for (int i2 = 0; i2 < dtekasa.Rows.Count; i2++)
                    {
                        cmdkasa.CommandText = "insert into kasa (kodno,adi,bakiye,pt,bilgi1,bilgi2,aktif,varsayilan) values (@kodno,@adi,@bakiye,@pt,@bilgi1,@bilgi2,@aktif,@varsayilan)";
                        cmdkasa.Parameters["@kodno"].Value = dtekasa.Rows[i2]["kodno"].ToString();
                        cmdkasa.Parameters["@adi"].Value = dtekasa.Rows[i2]["adi"].ToString();
                        cmdkasa.Parameters["@bakiye"].Value = Convert.ToDecimal(dtekasa.Rows[i2]["bakiye"].ToString());
                        cmdkasa.Parameters["@pt"].Value = dtekasa.Rows[i2]["pt"].ToString();
                        cmdkasa.Parameters["@bilgi1"].Value = dtekasa.Rows[i2]["bilgi1"].ToString();
                        cmdkasa.Parameters["@bilgi2"].Value = dtekasa.Rows[i2]["bilgi2"].ToString();
                        cmdkasa.Parameters["@aktif"].Value = dtekasa.Rows[i2]["aktif"].ToString();
                        cmdkasa.Parameters["@varsayilan"].Value = dtekasa.Rows[i2]["varsayilan"].ToString();
                        cmdkasa.Transaction = transactionyen;
                        cmdkasa.ExecuteNonQuery();

                        // With a zero balance the identity is never read, and no movement refers
                        // to the new cash row.
                        if (Convert.ToDecimal(dtekasa.Rows[i2]["bakiye"].ToString()) != 0)
                        {
                            // The identity is read right after the kasa insert, before any other
                            // insert, so it belongs to this cash row. It is read only when a
                            // balance entry needs it.
                            cmdkasam.CommandText = "SELECT @@IDENTITY";
                            cmdkasam.Transaction = transactionyen;
                            int yenid = Convert.ToInt32(cmdkasam.ExecuteScalar());
                            cmdhar5.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                            // For cash, a positive balance is islem 5 and a negative one is islem
                            // 4. The counterpart is yer "d" with id 0 and an empty code.
                            if (Convert.ToDecimal(dtekasa.Rows[i2]["bakiye"].ToString()) > 0) cmdhar5.Parameters["@islem"].Value = 5;
                            if (Convert.ToDecimal(dtekasa.Rows[i2]["bakiye"].ToString()) < 0) cmdhar5.Parameters["@islem"].Value = 4;
                            cmdhar5.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            cmdhar5.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                            cmdhar5.Parameters["@yer"].Value = "d";
                            cmdhar5.Parameters["@yerkod"].Value = "";
                            cmdhar5.Parameters["@yeradi"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdhar5.Parameters["@yerid"].Value = 0;
                            cmdhar5.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdhar5.Parameters["@kur"].Value = DBNull.Value;
                            cmdhar5.Parameters["@kurislem"].Value = "";
                            // The amount is always positive. The direction is carried only by
                            // islem 5 or 4.
                            cmdhar5.Parameters["@tutar"].Value = Math.Abs(Convert.ToDecimal(dtekasa.Rows[i2]["bakiye"]));
                            cmdhar5.Parameters["@pt"].Value = dtekasa.Rows[i2]["pt"].ToString();
                            // yer2 "k" with the new cash code, name and id identifies the cash row
                            // on the second side of the movement.
                            cmdhar5.Parameters["@yer2"].Value = "k";
                            cmdhar5.Parameters["@yerkod2"].Value = dtekasa.Rows[i2]["kodno"].ToString();
                            cmdhar5.Parameters["@yeradi2"].Value = dtekasa.Rows[i2]["adi"].ToString();
                            cmdhar5.Parameters["@yerid2"].Value = yenid.ToString();
                            cmdhar5.Parameters["@kadi"].Value = Zalsatia.kullanici;
                            cmdhar5.Transaction = transactionyen;
                            cmdhar5.ExecuteNonQuery();
                        }

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }


                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteban.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Banks follow the same pattern as cash, including reading the identity only
                    // when there is a balance to record.
                    for (int i2 = 0; i2 < dteban.Rows.Count; i2++)
                    {
                        cmdban.CommandText = "insert into banka (kodno,adi,bakiye,pt,tur,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2,aktif,varsayilan) values (@kodno,@adi,@bakiye,@pt,@tur,@subekodu,@subeadi,@hesapno,@iban,@bilgi1,@bilgi2,@aktif,@varsayilan)";
                        cmdban.Parameters["@kodno"].Value = dteban.Rows[i2]["kodno"].ToString();
                        cmdban.Parameters["@adi"].Value = dteban.Rows[i2]["adi"].ToString();
                        cmdban.Parameters["@bakiye"].Value = Convert.ToDecimal(dteban.Rows[i2]["bakiye"].ToString());
                        cmdban.Parameters["@pt"].Value = dteban.Rows[i2]["pt"].ToString();
                        cmdban.Parameters["@tur"].Value = dteban.Rows[i2]["tur"].ToString();
                        cmdban.Parameters["@subekodu"].Value = dteban.Rows[i2]["subekodu"].ToString();
                        cmdban.Parameters["@subeadi"].Value = dteban.Rows[i2]["subeadi"].ToString();
                        cmdban.Parameters["@hesapno"].Value = dteban.Rows[i2]["hesapno"].ToString();
                        cmdban.Parameters["@iban"].Value = dteban.Rows[i2]["iban"].ToString();
                        cmdban.Parameters["@bilgi1"].Value = dteban.Rows[i2]["bilgi1"].ToString();
                        cmdban.Parameters["@bilgi2"].Value = dteban.Rows[i2]["bilgi2"].ToString();
                        cmdban.Parameters["@aktif"].Value = dteban.Rows[i2]["aktif"].ToString();
                        cmdban.Parameters["@varsayilan"].Value = dteban.Rows[i2]["varsayilan"].ToString();
                        cmdban.Transaction = transactionyen;
                        cmdban.ExecuteNonQuery();

                        if (Convert.ToDecimal(dteban.Rows[i2]["bakiye"].ToString()) != 0)
                        {
                            cmdbanm.CommandText = "SELECT @@IDENTITY";
                            cmdbanm.Transaction = transactionyen;
                            int yenid = Convert.ToInt32(cmdbanm.ExecuteScalar());
                            cmdhar6.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                            // As with cash, islem 5 is used for a positive balance and 4 for a
                            // negative one.
                            if (Convert.ToDecimal(dteban.Rows[i2]["bakiye"].ToString()) > 0) cmdhar6.Parameters["@islem"].Value = 5;
                            if (Convert.ToDecimal(dteban.Rows[i2]["bakiye"].ToString()) < 0) cmdhar6.Parameters["@islem"].Value = 4;
                            cmdhar6.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            cmdhar6.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                            cmdhar6.Parameters["@yer"].Value = "d";
                            cmdhar6.Parameters["@yerkod"].Value = "";
                            cmdhar6.Parameters["@yeradi"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdhar6.Parameters["@yerid"].Value = 0;
                            cmdhar6.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdhar6.Parameters["@kur"].Value = DBNull.Value;
                            cmdhar6.Parameters["@kurislem"].Value = "";
                            cmdhar6.Parameters["@tutar"].Value = Math.Abs(Convert.ToDecimal(dteban.Rows[i2]["bakiye"]));
                            cmdhar6.Parameters["@pt"].Value = dteban.Rows[i2]["pt"].ToString();
                            // The bank's own tur value is used as the second side, instead of a
                            // fixed letter as with cash.
                            cmdhar6.Parameters["@yer2"].Value = dteban.Rows[i2]["tur"].ToString();
                            cmdhar6.Parameters["@yerkod2"].Value = dteban.Rows[i2]["kodno"].ToString();
                            cmdhar6.Parameters["@yeradi2"].Value = dteban.Rows[i2]["adi"].ToString();
                            cmdhar6.Parameters["@yerid2"].Value = yenid.ToString();
                            cmdhar6.Parameters["@kadi"].Value = Zalsatia.kullanici;
                            cmdhar6.Transaction = transactionyen;
                            cmdhar6.ExecuteNonQuery();
                        }

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteper.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Staff are copied after banks. Nothing later refers to them, so their new ids
                    // are not stored.
                    for (int i2 = 0; i2 < dteper.Rows.Count; i2++)
                    {
                        cmdper.CommandText = "insert into personel (kodno,adi,ibtarih,gorevi,maas,pt,adres,tel1,tel2,bilgi1,bilgi2,bakiye,resim1,resim2,resim3,resim4,resim5,aktif) values (@kodno,@adi,@ibtarih,@gorevi,@maas,@pt,@adres,@tel1,@tel2,@bilgi1,@bilgi2,@bakiye,@resim1,@resim2,@resim3,@resim4,@resim5,@aktif)";
                        cmdper.Parameters["@kodno"].Value = dteper.Rows[i2]["kodno"].ToString();
                        cmdper.Parameters["@adi"].Value = dteper.Rows[i2]["adi"].ToString();
                        // ibtarih is parsed from its text form without an empty check, so a staff
                        // row with no date throws and ends the copy.
                        cmdper.Parameters["@ibtarih"].Value = Convert.ToDateTime(dteper.Rows[i2]["ibtarih"].ToString());
                        cmdper.Parameters["@gorevi"].Value = dteper.Rows[i2]["gorevi"].ToString();
                        // An empty salary is stored as NULL.
                        if (dteper.Rows[i2]["maas"].ToString() == "") cmdper.Parameters["@maas"].Value = DBNull.Value; else cmdper.Parameters["@maas"].Value = Convert.ToDecimal(dteper.Rows[i2]["maas"].ToString());
                        cmdper.Parameters["@pt"].Value = dteper.Rows[i2]["pt"].ToString();
                        cmdper.Parameters["@adres"].Value = dteper.Rows[i2]["adres"].ToString();
                        cmdper.Parameters["@tel1"].Value = dteper.Rows[i2]["tel1"].ToString();
                        cmdper.Parameters["@tel2"].Value = dteper.Rows[i2]["tel2"].ToString();
                        cmdper.Parameters["@bilgi1"].Value = dteper.Rows[i2]["bilgi1"].ToString();
                        cmdper.Parameters["@bilgi2"].Value = dteper.Rows[i2]["bilgi2"].ToString();
                        cmdper.Parameters["@bakiye"].Value = Convert.ToDecimal(dteper.Rows[i2]["bakiye"].ToString());
                        cmdper.Parameters["@resim1"].Value = dteper.Rows[i2]["resim1"].ToString();
                        cmdper.Parameters["@resim2"].Value = dteper.Rows[i2]["resim2"].ToString();
                        cmdper.Parameters["@resim3"].Value = dteper.Rows[i2]["resim3"].ToString();
                        cmdper.Parameters["@resim4"].Value = dteper.Rows[i2]["resim4"].ToString();
                        cmdper.Parameters["@resim5"].Value = dteper.Rows[i2]["resim5"].ToString();
                        cmdper.Parameters["@aktif"].Value = dteper.Rows[i2]["aktif"].ToString();
                        cmdper.Transaction = transactionyen;
                        cmdper.ExecuteNonQuery();

                        if (Convert.ToDecimal(dteper.Rows[i2]["bakiye"].ToString()) != 0)
                        {
                            cmdpa.CommandText = "SELECT @@IDENTITY";
                            cmdpa.Transaction = transactionyen;
                            int yenid = Convert.ToInt32(cmdpa.ExecuteScalar());
                            cmdhar7.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                            // Staff balances always use islem 8. The sign is carried in tutar
                            // instead of in the movement type.
                            cmdhar7.Parameters["@islem"].Value = 8;
                            cmdhar7.Parameters["@tarih"].Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            cmdhar7.Parameters["@saat"].Value = Convert.ToDateTime(DateTime.Now.ToShortTimeString());
                            cmdhar7.Parameters["@yer"].Value = "p";
                            cmdhar7.Parameters["@yerkod"].Value = dteper.Rows[i2]["kodno"].ToString();
                            cmdhar7.Parameters["@yeradi"].Value = dteper.Rows[i2]["adi"].ToString();
                            cmdhar7.Parameters["@yerid"].Value = yenid.ToString();
                            cmdhar7.Parameters["@aciklama"].Value = Zalsatia.dil.Get("Standart", "devir");
                            cmdhar7.Parameters["@kur"].Value = DBNull.Value;
                            // The staff balance is stored negated, not as an absolute value. For
                            // example, a bakiye of 500 gives a tutar of −500, and −200 gives 200.
                            cmdhar7.Parameters["@tutar"].Value = Convert.ToDecimal(dteper.Rows[i2]["bakiye"]) * -1;
                            cmdhar7.Parameters["@pt"].Value = dteper.Rows[i2]["pt"].ToString();
                            // The second side is "a" with an empty code and name and id 0.
                            cmdhar7.Parameters["@yer2"].Value = "a";
                            cmdhar7.Parameters["@yerkod2"].Value = "";
                            cmdhar7.Parameters["@yeradi2"].Value = "";
                            cmdhar7.Parameters["@yerid2"].Value = 0;
                            cmdhar7.Parameters["@kadi"].Value = Zalsatia.kullanici;
                            cmdhar7.Transaction = transactionyen;
                            cmdhar7.ExecuteNonQuery();
                        }

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteherf.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Each open cheque looks up the new account by its code inside the
                    // transaction. That is why this section runs after the accounts were inserted.
                    for (int i2 = 0; i2 < dteherf.Rows.Count; i2++)
                    {
                        DataTable dteherf1 = new DataTable();
                        SqlDataAdapter daeherf1 = new SqlDataAdapter("select id from cariler where kodno=@kodno", baglantiyen);
                        daeherf1.SelectCommand.Parameters.AddWithValue("@kodno", dteherf.Rows[i2]["yerkod"].ToString());
                        daeherf1.SelectCommand.Transaction = transactionyen;
                        daeherf1.Fill(dteherf1);
                        // Open cheques are tied to accounts by code in the new database, so the
                        // account loop must have run first. Rows[0] throws when no account has the
                        // code, which ends the copy through the catch below.
                        int eid = Convert.ToInt32(dteherf1.Rows[0]["id"]);

                        cmdher.CommandText = "insert into hareket (islem,yer,yerkod,yeradi,yerid,tarih,saat,cs_tarih,cs_no,cs_banka,aciklama,tutar,pt,kur,kurislem,yer2,cs_alver,cs_tah,cs_devir,kadi) values (@islem,@yer,@yerkod,@yeradi,@yerid,@tarih,@saat,@cs_tarih,@cs_no,@cs_banka,@aciklama,@tutar,@pt,@kur,@kurislem,@yer2,@cs_alver,@cs_tah,@cs_devir,@kadi)";
                        // islem, yer and the cheque fields are copied as they were, and only yerid
                        // is replaced by the new account id.
                        cmdher.Parameters["@islem"].Value = dteherf.Rows[i2]["islem"].ToString();
                        cmdher.Parameters["@yer"].Value = dteherf.Rows[i2]["yer"].ToString();
                        cmdher.Parameters["@yerkod"].Value = dteherf.Rows[i2]["yerkod"].ToString();
                        cmdher.Parameters["@yeradi"].Value = dteherf.Rows[i2]["yeradi"].ToString();
                        cmdher.Parameters["@yerid"].Value = eid.ToString();
                        // Unlike the opening balances, a copied cheque keeps its original date and
                        // time.
                        cmdher.Parameters["@tarih"].Value = Convert.ToDateTime(dteherf.Rows[i2]["tarih"].ToString());
                        cmdher.Parameters["@saat"].Value = Convert.ToDateTime(dteherf.Rows[i2]["saat"].ToString());
                        // The due date is parsed without an empty check, so a cheque with no
                        // cs_tarih throws and ends the copy.
                        cmdher.Parameters["@cs_tarih"].Value = Convert.ToDateTime(dteherf.Rows[i2]["cs_tarih"].ToString());
                        cmdher.Parameters["@cs_no"].Value = dteherf.Rows[i2]["cs_no"].ToString();
                        cmdher.Parameters["@cs_banka"].Value = dteherf.Rows[i2]["cs_banka"].ToString();
                        cmdher.Parameters["@aciklama"].Value = dteherf.Rows[i2]["aciklama"].ToString();
                        cmdher.Parameters["@tutar"].Value = Convert.ToDecimal(dteherf.Rows[i2]["tutar"].ToString());
                        cmdher.Parameters["@pt"].Value = dteherf.Rows[i2]["pt"].ToString();
                        // An empty kur is stored as NULL, while kurislem is copied as it is in
                        // either case.
                        if (dteherf.Rows[i2]["kur"].ToString() == "") cmdher.Parameters["@kur"].Value = DBNull.Value; else cmdher.Parameters["@kur"].Value = Convert.ToDecimal(dteherf.Rows[i2]["kur"].ToString());
                        cmdher.Parameters["@kurislem"].Value = dteherf.Rows[i2]["kurislem"].ToString();
                        cmdher.Parameters["@yer2"].Value = dteherf.Rows[i2]["yer2"].ToString();
                        cmdher.Parameters["@cs_alver"].Value = dteherf.Rows[i2]["cs_alver"].ToString();
                        cmdher.Parameters["@cs_tah"].Value = dteherf.Rows[i2]["cs_tah"].ToString();
                        // "e" marks the cheque as carried over, while the old cs_tah value is
                        // kept.
                        cmdher.Parameters["@cs_devir"].Value = "e";
                        cmdher.Parameters["@kadi"].Value = Zalsatia.kullanici;
                        cmdher.Transaction = transactionyen;
                        cmdher.ExecuteNonQuery();

                        dteherf1.Dispose();
                        daeherf1.Dispose();

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dtehs.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    for (int i2 = 0; i2 < dtehs.Rows.Count; i2++)
                    {
                        // uid starts at 0. Plain products are searched first, and produced items
                        // only when no plain product matched.
                        int uid = 0;
                        for (int i3 = 0; i3 < dteurunm.Rows.Count; i3++)
                        {
                            // Ids are compared as strings, which works because both sides hold the
                            // integer ids from the same old database.
                            if (dtehs.Rows[i2]["urunid"].ToString() == dteurunm.Rows[i3]["id"].ToString())
                            {
                                uid = Convert.ToInt32(dteurunm.Rows[i3]["yid"]);
                                break;
                            }
                        }

                        // If the product id is not found among either product set, uid stays 0 and
                        // the quick-sale row is stored with product id 0.
                        if (uid == 0)
                        {
                            for (int i3 = 0; i3 < dteurunu.Rows.Count; i3++)
                            {
                                if (dtehs.Rows[i2]["urunid"].ToString() == dteurunu.Rows[i3]["id"].ToString())
                                {
                                    uid = Convert.ToInt32(dteurunu.Rows[i3]["yid"]);
                                    break;
                                }
                            }
                        }

                        // sira is copied as text, so the order of quick-sale buttons stays as it
                        // was in the old company.
                        cmdhs.CommandText = "insert into hizlisatis (urunid,resim,sira) values (@urunid,@resim,@sira)";
                        cmdhs.Parameters["@urunid"].Value = uid.ToString();
                        cmdhs.Parameters["@resim"].Value = dtehs.Rows[i2]["resim"].ToString();
                        cmdhs.Parameters["@sira"].Value = dtehs.Rows[i2]["sira"].ToString();
                        cmdhs.Transaction = transactionyen;
                        cmdhs.ExecuteNonQuery();

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteperak.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Each order header is inserted, its new id is read, and then its detail lines
                    // are copied before the next header, so every line attaches to the right
                    // header.
                    for (int i2 = 0; i2 < dteperak.Rows.Count; i2++)
                    {
                        // Orders whose account is not among the copied accounts are stored with
                        // yerid 0.
                        int eid = 0;
                        for (int i3 = 0; i3 < dtecari.Rows.Count; i3++)
                        {
                            if (dteperak.Rows[i2]["yerid"].ToString() == dtecari.Rows[i3]["id"].ToString())
                            {
                                eid = Convert.ToInt32(dtecari.Rows[i3]["yid"]);
                                break;
                            }
                        }

                        cmdsipl.CommandText = "insert into siptek (tur,durum,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,aciklama2,gectarih,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@tur,@durum,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@aciklama2,@gectarih,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                        // tur and durum are copied unchanged, so an order keeps its type and state
                        // in the new company.
                        cmdsipl.Parameters["@tur"].Value = dteperak.Rows[i2]["tur"].ToString();
                        cmdsipl.Parameters["@durum"].Value = dteperak.Rows[i2]["durum"].ToString();
                        cmdsipl.Parameters["@tarih"].Value = Convert.ToDateTime(dteperak.Rows[i2]["tarih"].ToString());
                        cmdsipl.Parameters["@saat"].Value = Convert.ToDateTime(dteperak.Rows[i2]["saat"].ToString());
                        cmdsipl.Parameters["@yer"].Value = dteperak.Rows[i2]["yer"].ToString();
                        cmdsipl.Parameters["@yerkod"].Value = dteperak.Rows[i2]["yerkod"].ToString();
                        cmdsipl.Parameters["@yeradi"].Value = dteperak.Rows[i2]["yeradi"].ToString();
                        cmdsipl.Parameters["@yerid"].Value = eid.ToString();
                        cmdsipl.Parameters["@aciklama"].Value = dteperak.Rows[i2]["aciklama"].ToString();
                        cmdsipl.Parameters["@aciklama2"].Value = dteperak.Rows[i2]["aciklama2"].ToString();
                        // An empty gectarih, faiskonto or yuvarlama becomes NULL. An empty kur
                        // also clears kurislem.
                        if (dteperak.Rows[i2]["gectarih"].ToString() != "") cmdsipl.Parameters["@gectarih"].Value = Convert.ToDateTime(dteperak.Rows[i2]["gectarih"].ToString()); else cmdsipl.Parameters["@gectarih"].Value = DBNull.Value;
                        if (dteperak.Rows[i2]["kur"].ToString() != "")
                        {
                            cmdsipl.Parameters["@kur"].Value = Convert.ToDecimal(dteperak.Rows[i2]["kur"].ToString());
                            cmdsipl.Parameters["@kurislem"].Value = dteperak.Rows[i2]["kurislem"].ToString();
                        }
                        else
                        {
                            cmdsipl.Parameters["@kur"].Value = DBNull.Value;
                            cmdsipl.Parameters["@kurislem"].Value = "";
                        }
                        cmdsipl.Parameters["@tutar"].Value = Convert.ToDecimal(dteperak.Rows[i2]["tutar"].ToString());
                        cmdsipl.Parameters["@pt"].Value = dteperak.Rows[i2]["pt"].ToString();
                        if (dteperak.Rows[i2]["faiskonto"].ToString() != "") cmdsipl.Parameters["@faiskonto"].Value = Convert.ToDecimal(dteperak.Rows[i2]["faiskonto"].ToString()); else cmdsipl.Parameters["@faiskonto"].Value = DBNull.Value;
                        if (dteperak.Rows[i2]["yuvarlama"].ToString() != "") cmdsipl.Parameters["@yuvarlama"].Value = Convert.ToDecimal(dteperak.Rows[i2]["yuvarlama"].ToString()); else cmdsipl.Parameters["@yuvarlama"].Value = DBNull.Value;
                        cmdsipl.Parameters["@kur1"].Value = dteperak.Rows[i2]["kur1"].ToString();
                        cmdsipl.Parameters["@kur2"].Value = dteperak.Rows[i2]["kur2"].ToString();
                        cmdsipl.Parameters["@kur3"].Value = dteperak.Rows[i2]["kur3"].ToString();
                        // kadi is copied from the old order, unlike the opening entries, which use
                        // the current user.
                        cmdsipl.Parameters["@kadi"].Value = dteperak.Rows[i2]["kadi"].ToString();
                        cmdsipl.Transaction = transactionyen;
                        cmdsipl.ExecuteNonQuery();

                        cmdsipls.CommandText = "SELECT @@IDENTITY";
                        cmdsipls.Transaction = transactionyen;
                        // The header identity is read before any detail insert, because those
                        // inserts would replace @@IDENTITY.
                        int yenid = Convert.ToInt32(cmdsipls.ExecuteScalar());

                        DataTable dtspiplkalem = new DataTable();
                        // Detail lines are read from the old database by the old header id.
                        SqlDataAdapter daspiplkalem = new SqlDataAdapter("select islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid from siptekdetay where anaislemid = @anaislemid", baglantiesk);
                        daspiplkalem.SelectCommand.Parameters.AddWithValue("@anaislemid", dteperak.Rows[i2]["id"]);
                        daspiplkalem.Fill(dtspiplkalem);
                        for (int i3 = 0; i3 < dtspiplkalem.Rows.Count; i3++)
                        {
                            int uid = 0;
                            for (int i4 = 0; i4 < dteurunm.Rows.Count; i4++)
                            {
                                if (dtspiplkalem.Rows[i3]["urunid"].ToString() == dteurunm.Rows[i4]["id"].ToString())
                                {
                                    uid = Convert.ToInt32(dteurunm.Rows[i4]["yid"]);
                                    break;
                                }
                            }

                            if (uid == 0)
                            {
                                for (int i4 = 0; i4 < dteurunu.Rows.Count; i4++)
                                {
                                    if (dtspiplkalem.Rows[i3]["urunid"].ToString() == dteurunu.Rows[i4]["id"].ToString())
                                    {
                                        uid = Convert.ToInt32(dteurunu.Rows[i4]["yid"]);
                                        break;
                                    }
                                }
                            }

                            // did starts at 0, the main stock. It changes only when the old line
                            // names a copied warehouse.
                            int did = 0;
                            // Warehouse "0" means main stock and keeps 0. An id not found among
                            // the copied warehouses also falls back to 0.
                            if (dgeviler && dtspiplkalem.Rows[i3]["depoid"].ToString() != "0")
                            {
                                for (int i4 = 0; i4 < dtdgedepo.Rows.Count; i4++)
                                {
                                    // The old warehouse id is matched as text against the ids read
                                    // from depolar, and the new id is taken from yid.
                                    if (dtspiplkalem.Rows[i3]["depoid"].ToString() == dtdgedepo.Rows[i4]["id"].ToString())
                                    {
                                        did = Convert.ToInt32(dtdgedepo.Rows[i4]["yid"]);
                                        break;
                                    }
                                }
                            }

                            cmdsiplm.CommandText = "insert into siptekdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
                            cmdsiplm.Parameters["@islem"].Value = dtspiplkalem.Rows[i3]["islem"].ToString();
                            cmdsiplm.Parameters["@tarih"].Value = Convert.ToDateTime(dtspiplkalem.Rows[i3]["tarih"].ToString());
                            // A product that is not found in either product table is written with
                            // id 0.
                            cmdsiplm.Parameters["@urunid"].Value = uid.ToString();
                            cmdsiplm.Parameters["@depoid"].Value = did.ToString();
                            cmdsiplm.Parameters["@miktar"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["miktar"].ToString());
                            // Empty optional line fields become NULL instead of empty strings or
                            // zero.
                            if (dtspiplkalem.Rows[i3]["iskonto"].ToString() != "") cmdsiplm.Parameters["@iskonto"].Value = dtspiplkalem.Rows[i3]["iskonto"].ToString(); else cmdsiplm.Parameters["@iskonto"].Value = DBNull.Value;
                            if (dtspiplkalem.Rows[i3]["otv"].ToString() != "") cmdsiplm.Parameters["@otv"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["otv"].ToString()); else cmdsiplm.Parameters["@otv"].Value = DBNull.Value;
                            if (dtspiplkalem.Rows[i3]["oiv"].ToString() != "") cmdsiplm.Parameters["@oiv"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["oiv"].ToString()); else cmdsiplm.Parameters["@oiv"].Value = DBNull.Value;
                            cmdsiplm.Parameters["@kdv"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["kdv"].ToString());
                            cmdsiplm.Parameters["@tevkifat"].Value = dtspiplkalem.Rows[i3]["tevkifat"].ToString();
                            cmdsiplm.Parameters["@aciklama"].Value = dtspiplkalem.Rows[i3]["aciklama"].ToString();
                            cmdsiplm.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["birimfiyat1"].ToString());
                            cmdsiplm.Parameters["@birimfiyat2"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["birimfiyat2"].ToString());
                            cmdsiplm.Parameters["@toplamtutar"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["toplamtutar"].ToString());
                            cmdsiplm.Parameters["@pt"].Value = dtspiplkalem.Rows[i3]["pt"].ToString();
                            cmdsiplm.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["hambirimfiyat"].ToString());
                            cmdsiplm.Parameters["@hesapyontem"].Value = dtspiplkalem.Rows[i3]["hesapyontem"].ToString();
                            if (dtspiplkalem.Rows[i3]["kurfiyat"].ToString() != "") cmdsiplm.Parameters["@kurfiyat"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["kurfiyat"].ToString()); else cmdsiplm.Parameters["@kurfiyat"].Value = DBNull.Value;
                            if (dtspiplkalem.Rows[i3]["kurpt"].ToString() != "") cmdsiplm.Parameters["@kurpt"].Value = dtspiplkalem.Rows[i3]["kurpt"].ToString(); else cmdsiplm.Parameters["@kurpt"].Value = DBNull.Value;
                            if (dtspiplkalem.Rows[i3]["kur"].ToString() != "") cmdsiplm.Parameters["@kur"].Value = Convert.ToDecimal(dtspiplkalem.Rows[i3]["kur"].ToString()); else cmdsiplm.Parameters["@kur"].Value = DBNull.Value;
                            // Detail lines are attached to the new order header through the
                            // identity read just above.
                            cmdsiplm.Parameters["@anaislemid"].Value = yenid;
                            cmdsiplm.Transaction = transactionyen;
                            cmdsiplm.ExecuteNonQuery();
                        }
                        dtspiplkalem.Dispose();
                        daspiplkalem.Dispose();

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = dteavans.Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Refresh();
                    label_progbar.Text = "%";
                    label_progbar.Refresh();

                    groupBox_progbar.BringToFront();
                    groupBox_progbar.Visible = true;
                    groupBox_progbar.Refresh();

                    // Collects each distinct non-empty avtakvimtur value once, in order of first
                    // appearance, so every name is inserted only once.
                    List<string> eavans = new List<string>(); 

                    // Advances are inserted in cs_tarih, id order, so their new ids follow the
                    // same order as in the source.
                    for (int i2 = 0; i2 < dteavans.Rows.Count; i2++)
                    {
                        // eid stays 0 when the advance's account is not among the copied accounts.
                        int eid = 0;
                        for (int i3 = 0; i3 < dtecari.Rows.Count; i3++)
                        {
                            if (dteavans.Rows[i2]["yerid"].ToString() == dtecari.Rows[i3]["id"].ToString())
                            {
                                eid = Convert.ToInt32(dtecari.Rows[i3]["yid"]);
                                break;
                            }
                        }

                        cmdhar8.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,tutar,pt,yer2,cs_alver,cs_tah,cs_tarih,avtakvimtur,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@tutar,@pt,@yer2,@cs_alver,@cs_tah,@cs_tarih,@avtakvimtur,@kadi)";
                        cmdhar8.Parameters["@islem"].Value = dteavans.Rows[i2]["islem"].ToString();
                        // Date, time and due date keep their source values. All three are parsed
                        // from text, so an empty one throws.
                        cmdhar8.Parameters["@tarih"].Value = Convert.ToDateTime(dteavans.Rows[i2]["tarih"].ToString());
                        cmdhar8.Parameters["@saat"].Value = Convert.ToDateTime(dteavans.Rows[i2]["saat"].ToString());
                        cmdhar8.Parameters["@yer"].Value = dteavans.Rows[i2]["yer"].ToString();
                        cmdhar8.Parameters["@yerkod"].Value = dteavans.Rows[i2]["yerkod"].ToString();
                        cmdhar8.Parameters["@yeradi"].Value = dteavans.Rows[i2]["yeradi"].ToString();
                        cmdhar8.Parameters["@yerid"].Value = eid.ToString();
                        cmdhar8.Parameters["@aciklama"].Value = dteavans.Rows[i2]["aciklama"].ToString();
                        cmdhar8.Parameters["@tutar"].Value = Convert.ToDecimal(dteavans.Rows[i2]["tutar"].ToString());
                        cmdhar8.Parameters["@pt"].Value = dteavans.Rows[i2]["pt"].ToString();
                        cmdhar8.Parameters["@yer2"].Value = dteavans.Rows[i2]["yer2"].ToString();
                        cmdhar8.Parameters["@cs_alver"].Value = dteavans.Rows[i2]["cs_alver"].ToString();
                        cmdhar8.Parameters["@cs_tah"].Value = dteavans.Rows[i2]["cs_tah"].ToString();
                        cmdhar8.Parameters["@cs_tarih"].Value = Convert.ToDateTime(dteavans.Rows[i2]["cs_tarih"].ToString());
                        cmdhar8.Parameters["@avtakvimtur"].Value = dteavans.Rows[i2]["avtakvimtur"].ToString();
                        // The user name is copied from the old row rather than set to the current
                        // user.
                        cmdhar8.Parameters["@kadi"].Value = dteavans.Rows[i2]["kadi"].ToString();
                        cmdhar8.Transaction = transactionyen;
                        cmdhar8.ExecuteNonQuery();

                        // Empty calendar names are not collected. The list check keeps the first
                        // occurrence of each name and skips repeats.
                        if (dteavans.Rows[i2]["avtakvimtur"].ToString() != "")
                        {
                            bool varvarsa = false;
                            for (int i3=0; i3<eavans.Count; i3++)
                            {
                                if (dteavans.Rows[i2]["avtakvimtur"].ToString() == eavans[i3])
                                {
                                    varvarsa = true;
                                    break;
                                }
                            }

                            if (!varvarsa) eavans.Add(dteavans.Rows[i2]["avtakvimtur"].ToString());
                        }

                        Application.DoEvents();

                        Cursor.Current = Cursors.WaitCursor;
                        progressBar1.Value++;
                        label_progbar.Text = "%" + ((int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100)).ToString();
                        label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2;
                        if (label_progbar.Text == "%100")
                        {
                            progressBar1.Refresh();
                            label_progbar.Refresh();
                        }
                    }

                    if (eavans.Count > 0)
                    {
                        // Names are inserted in the order they were first met. This runs after all
                        // advances, still inside the transaction.
                        for (int i2=0; i2<eavans.Count; i2++)
                        {
                            // Each collected name is stored as a yer row of type "t".
                            cmdtak.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                            cmdtak.Parameters["@tur"].Value = "t";
                            cmdtak.Parameters["@adi"].Value = eavans[i2];
                            cmdtak.Transaction = transactionyen;
                            cmdtak.ExecuteNonQuery();
                        }
                    }

                    // Nothing written to the new database becomes durable until this commit, after
                    // every section has run.
                    transactionyen.Commit();

                    // Tables, adapters and commands are released only after the commit succeeds. A
                    // failure during the commit goes to the catch, which releases the same set.
                    dteurunm.Dispose();
                    dteurunu.Dispose();
                    dtecari.Dispose();
                    dtekasa.Dispose();
                    dteban.Dispose();
                    dteper.Dispose();
                    dtdgedepo.Dispose();
                    dteherf.Dispose();
                    dtehs.Dispose();
                    dteperak.Dispose();
                    dteavans.Dispose();

                    daeurunm.Dispose();
                    daeurunu.Dispose();
                    daecari.Dispose();
                    daekasa.Dispose();
                    daeban.Dispose();
                    daeper.Dispose();
                    // da at this point is the warehouse adapter created for the source connection,
                    // since it was reassigned after the clash checks.
                    da.Dispose();
                    daeherf.Dispose();
                    daehs.Dispose();
                    daperak.Dispose();
                    daeavans.Dispose();

                    cmdkm.Dispose();
                    cmddgedepi.Dispose();
                    cmddgedepo.Dispose();
                    cmdeurunm.Dispose();
                    cmdeurunmgd.Dispose();
                    cmdeurunmu.Dispose();
                    cmdurn.Dispose();
                    cmduret.Dispose();
                    cmduretm.Dispose();
                    cmduretuisl.Dispose();
                    cmduretuislm.Dispose();
                    cmdhar.Dispose();
                    cmdharm.Dispose();
                    cmdurnmgd.Dispose();
                    cmdhard.Dispose();
                    cmdhard1.Dispose();
                    cmdhard2.Dispose();
                    cmdsev.Dispose();
                    cmdsevm.Dispose();
                    cmdurnm.Dispose();
                    cmdhard3.Dispose();
                    cmdcar.Dispose();
                    cmdcarm.Dispose();
                    cmdcar1.Dispose();
                    cmdhar1.Dispose();
                    cmdkasa.Dispose();
                    cmdkasam.Dispose();
                    cmdhar5.Dispose();
                    cmdban.Dispose();
                    cmdbanm.Dispose();
                    cmdhar6.Dispose();
                    cmdper.Dispose();
                    cmdpa.Dispose();
                    cmdhar7.Dispose();
                    cmdhs.Dispose();
                    cmdsipl.Dispose();
                    cmdsipls.Dispose();
                    cmdsiplm.Dispose();
                    cmdhar8.Dispose();
                    cmdtak.Dispose();

                    // The transaction is disposed after its commit, and then both company
                    // connections are closed.
                    transactionyen.Dispose();

                    baglantiesk.Close();
                    baglantiyen.Close();
                }
                catch (Exception ex)
                {
                    // The progress box is hidden and the cursor is restored before the message, so
                    // the user is not left with the copy screen.
                    groupBox_progbar.Visible = false;
                    Cursor.Current = Cursors.Default;

                    dteurunm.Dispose();
                    dteurunu.Dispose();
                    dtecari.Dispose();
                    dtekasa.Dispose();
                    dteban.Dispose();
                    dteper.Dispose();
                    dtdgedepo.Dispose();
                    dteherf.Dispose();
                    dtehs.Dispose();
                    dteperak.Dispose();
                    dteavans.Dispose();

                    daeurunm.Dispose();
                    daeurunu.Dispose();
                    daecari.Dispose();
                    daekasa.Dispose();
                    daeban.Dispose();
                    daeper.Dispose();
                    da.Dispose();
                    daeherf.Dispose();
                    daehs.Dispose();
                    daperak.Dispose();
                    daeavans.Dispose();

                    cmdkm.Dispose();
                    cmddgedepi.Dispose();
                    cmddgedepo.Dispose();
                    cmdeurunm.Dispose();
                    cmdeurunmgd.Dispose();
                    cmdeurunmu.Dispose();
                    cmdurn.Dispose();
                    cmduret.Dispose();
                    cmduretm.Dispose();
                    cmduretuisl.Dispose();
                    cmduretuislm.Dispose();
                    cmdhar.Dispose();
                    cmdharm.Dispose();
                    cmdurnmgd.Dispose();
                    cmdhard.Dispose();
                    cmdhard1.Dispose();
                    cmdhard2.Dispose();
                    cmdsev.Dispose();
                    cmdsevm.Dispose();
                    cmdurnm.Dispose();
                    cmdhard3.Dispose();
                    cmdcar.Dispose();
                    cmdcarm.Dispose();
                    cmdcar1.Dispose();
                    cmdhar1.Dispose();
                    cmdkasa.Dispose();
                    cmdkasam.Dispose();
                    cmdhar5.Dispose();
                    cmdban.Dispose();
                    cmdbanm.Dispose();
                    cmdhar6.Dispose();
                    cmdper.Dispose();
                    cmdpa.Dispose();
                    cmdhar7.Dispose();
                    cmdhs.Dispose();
                    cmdsipl.Dispose();
                    cmdsipls.Dispose();
                    cmdsiplm.Dispose();
                    cmdhar8.Dispose();
                    cmdtak.Dispose();

                    // Disposing a transaction that was never committed rolls back its pending
                    // work. Every row, update and added warehouse column in the new file is
                    // discarded, while the registry row and the created database remain.
                    transactionyen.Dispose();

                    baglantiesk.Close();
                    baglantiyen.Close();

                    // The failure message has the same layout as the registration failure: two
                    // language strings and the exception text.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The progress box is hidden only on this path. The catch hides it separately
                // before returning.
                groupBox_progbar.Visible = false;
                // This runs only after a successful copy. A failure returns from the catch before
                // reaching it.
                Guncelle.sirket++;
                Cursor.Current = Cursors.Default;
                // MessageBox.Show blocks until the user dismisses it, so sorgu and the return to
                // the menu run after the confirmation.
                MessageBox.Show(Zalsatia.dil.Get("FormAyarSir", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // sorgu runs before the form leaves this screen, after the new company has been
                // registered and committed.
                sorgu();
                // After success, the form returns to the menu through the same handler the menu
                // button uses.
                button_menudencik_Click(sender, e);
            }
        }
    }
}
