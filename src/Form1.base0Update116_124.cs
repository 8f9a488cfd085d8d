/*
 * Brings the tt_base0 LocalDB database forward in numbered steps. Each base0UpdateNNN method opens
 * its own connection, runs a fixed sequence of CREATE, ALTER, INSERT and UPDATE statements, and
 * sets degint of the ayarlar row whose ayar is 'surum' to NNN (step 123 does this before its
 * inserts, the others after). The methods share no fields and keep no state between calls. Only
 * the database links them, so each step relies on the tables and columns that earlier steps
 * created, and the caller decides which steps run and in what order. base0cacUpdate stands apart:
 * it stores the default printer's name in the persat_yazici setting when that setting is still
 * empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the default printer's name into the persat_yazici row of ayarlar only when its
        /// degstr is currently empty, and leaves any stored value untouched. The query must return
        /// a row, because Rows[0] on an empty result throws before anything is written. A NULL
        /// degstr comes back as DBNull, whose ToString() is the empty string, so NULL and '' both
        /// count as unset.
        /// </summary>
        private void base0cacUpdate()
        {
            // Every step attaches data\tt_base0.mdf under the application folder, on the LocalDB
            // instance that Zalsatia.instanceName names, and opens its own connection.
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // Opening the connection here keeps it open through the read and the later update.
            // Fill leaves an already-open connection open.
            pcon.Open();
            DataTable pdt = new DataTable();
            // Only the first returned row is examined below, even if several rows share this ayar.
            SqlDataAdapter pda = new SqlDataAdapter("select degstr from ayarlar where ayar='persat_yazici'", pcon);
            pda.Fill(pdt);
            // Created whether or not an update follows, so the Dispose call at the end always has
            // an object.
            SqlCommand pcmd = new SqlCommand();
            if (pdt.Rows[0]["degstr"].ToString() == "")
            {
                // A new PrinterSettings starts out on the system default printer, so PrinterName
                // yields that printer's name.
                PrinterSettings ps = new PrinterSettings();
                string DefaultPrinter = "";
                // If reading the name throws, the exception is swallowed and the empty string is
                // written. The setting then stays empty, and a later call tries again.
                try { DefaultPrinter = ps.PrinterName; }
                catch { }
                pcmd.Connection = pcon;
                pcmd.CommandText = "update ayarlar set degstr=@degstr where ayar='persat_yazici'";
                // The name goes in as a parameter, so quotes or other characters in a printer name
                // reach the column unchanged.
                pcmd.Parameters.AddWithValue("@degstr", DefaultPrinter);
                pcmd.ExecuteNonQuery();
            }
            // The next method opens a fresh connection with the same connection string rather than
            // reusing this one.
            pdt.Dispose();
            pda.Dispose();
            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 116 creates the yazdirayar2det3 and hatirlat tables, adds the semboloji column to
        /// yazdirayar2, and seeds one yazdirayar2 row with five yazdirayar2det child rows. It then
        /// adds three ayarlar keys, records 116, and rewrites every kadi and sifre value in
        /// kullanicilar. Because of the CREATE TABLE and ALTER TABLE ADD statements it can succeed
        /// only once per database; a second run throws at the first CREATE because the table
        /// already exists.
        /// </summary>
        private void base0Update116()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            DataTable pdt = new DataTable();
            SqlDataAdapter pda = new SqlDataAdapter("select kadi,sifre,id from kullanicilar", pcon);
            // The user rows are read before any statement below runs, and pdt holds them until the
            // rewrite loop at the end.
            pda.Fill(pdt);
            SqlCommand pcmd = new SqlCommand();
            // Each block below resets pSQL and builds one statement. The appended
            // Environment.NewLine is only whitespace to SQL Server.
            string pSQL = "";
            pcmd.Connection = pcon;


            pSQL = "";
            // id is an IDENTITY primary key, so inserts never supply it. anaid is a plain INT with
            // no foreign key declared.
            pSQL += "CREATE TABLE [yazdirayar2det3] (" + Environment.NewLine;
            pSQL += "[resim] VARCHAR(100), " + Environment.NewLine;
            pSQL += "[yol] VARCHAR(255), " + Environment.NewLine;
            pSQL += "[anaid] INT, " + Environment.NewLine;
            pSQL += "[id] INT NOT NULL IDENTITY," + Environment.NewLine;
            pSQL += "PRIMARY KEY ([id])" + Environment.NewLine;
            pSQL += ")" + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // Like the table above, hatirlat has a generated id as its primary key. kid is a plain
            // INT with no declared constraint.
            pSQL += "CREATE TABLE [hatirlat] (" + Environment.NewLine;
            pSQL += "[tarih] DATETIME, " + Environment.NewLine;
            pSQL += "[noth] VARCHAR(255), " + Environment.NewLine;
            pSQL += "[durum] SMALLINT, " + Environment.NewLine;
            pSQL += "[kid] INT, " + Environment.NewLine;
            pSQL += "[id] INT NOT NULL IDENTITY," + Environment.NewLine;
            pSQL += "PRIMARY KEY ([id])" + Environment.NewLine;
            pSQL += ")" + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // Existing yazdirayar2 rows get NULL in the new nullable column. This must run before
            // the insert below, which names semboloji and would fail against the old schema.
            pSQL += "ALTER TABLE [yazdirayar2] ADD [semboloji] VARCHAR(20)" + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // This yazdirayar2 row takes 'Code_128_Auto' in the new semboloji column. Its id comes
            // from the table's identity and is read back by the next statement.
            pSQL += "INSERT INTO yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,semboloji) VALUES ('r','Barkod',80,40,0,0,'Arial','d','Code_128_Auto') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            // @@IDENTITY returns the last identity value generated in this connection's session,
            // so it has to run right after the insert above, on the same open connection.
            // Convert.ToInt32 turns the numeric result into an int. For example, if the insert
            // received id 7, every child row below is written with anaid 7.
            pcmd.CommandText = "SELECT @@IDENTITY";
            int pLastyazdirayar2Id = Convert.ToInt32(pcmd.ExecuteScalar());

            pSQL = "";
            // The id is concatenated into the SQL text, so with id 7 each statement ends in ",7)
            // ". The obje strings are stored exactly as written.
            pSQL += "INSERT INTO yazdirayar2det (obje,anaid) VALUES ('urun_barkodno/90/16/269/18/10/c/n/-16777216/-1/y'," + pLastyazdirayar2Id.ToString() + ") " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO yazdirayar2det (obje,anaid) VALUES ('urun_barkodgrafik/47/16/269/41/10/c/n/-16777216/-1/y'," + pLastyazdirayar2Id.ToString() + ") " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO yazdirayar2det (obje,anaid) VALUES ('urun_adi/12/16/269/33/10/c/n/-16777216/-1/y'," + pLastyazdirayar2Id.ToString() + ") " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO yazdirayar2det (obje,anaid) VALUES ('urun_satfiy1pt/116/162/51/19/10/l/n/-16777216/-1/y'," + pLastyazdirayar2Id.ToString() + ") " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO yazdirayar2det (obje,anaid) VALUES ('urun_satfiy1/116/46/113/19/10/r/n/-16777216/-1/y'," + pLastyazdirayar2Id.ToString() + ") " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();



            pSQL = "";
            // These two inserts supply only ayar, so the other columns get NULL unless the table
            // declares defaults. The third insert also sets degbyte to 1.
            pSQL += "INSERT INTO ayarlar (ayar) VALUES ('barkod_yazici') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar) VALUES ('barkod_ayar') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('intyed_popup_gos',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // Recorded before the user loop runs. If the loop throws, surum already reads 116
            // while some user rows still hold their old values.
            pSQL += "UPDATE ayarlar SET degint = 116 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();



            // Walks the rows captured at the start; with no users the body never runs. For a row
            // with id 5, its kadi and sifre each pass through Zalsatia.sifrecoz and then
            // Zalsatia.Encrypt, and both results are written back WHERE id = 5.
            for (int i = 0; i < pdt.Rows.Count; ++i)
            {
                pSQL = "";
                pSQL += "UPDATE kullanicilar SET kadi = @kadi, sifre = @sifre WHERE id = @id" + Environment.NewLine;
                pcmd.CommandText = pSQL;
                // The same command is reused on every pass. Without this Clear, the second pass
                // would add @kadi, @sifre and @id again and send duplicate parameter names.
                pcmd.Parameters.Clear();
                pcmd.Parameters.AddWithValue("@kadi", Zalsatia.Encrypt(Zalsatia.sifrecoz(pdt.Rows[i]["kadi"].ToString())));
                pcmd.Parameters.AddWithValue("@sifre", Zalsatia.Encrypt(Zalsatia.sifrecoz(pdt.Rows[i]["sifre"].ToString())));
                // The id cell is passed as its stored object, so the WHERE clause matches exactly
                // the row it came from.
                pcmd.Parameters.AddWithValue("@id", pdt.Rows[i]["id"]);
                pcmd.ExecuteNonQuery();
            }
            // Leaves the command without parameters before it is disposed.
            pcmd.Parameters.Clear();


            pdt.Dispose();
            pda.Dispose();
            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 117 only sets the surum value to 117; no table or other row changes.
        /// </summary>
        private void base0Update117()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;

            pSQL = "";
            pSQL += "UPDATE ayarlar SET degint = 117 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 118 adds two ayarlar keys with no value columns set, recodes the AZM currency row
        /// to AZN, adds a GMD row, and records 118.
        /// </summary>
        private void base0Update118()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;

            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar) VALUES ('ef_urnmaigb_irs') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();            
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar) VALUES ('ef_urnmaipk_irs') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // Matches on the old code only, and changes kod and simge together. If no row has kod
            // 'AZM', the update affects zero rows and raises no error.
            pSQL += "UPDATE parabirimleri SET kod = 'AZN', simge = 'AZN' WHERE kod = 'AZM' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            // Inserted without first checking whether a GMD row already exists.
            pSQL += "INSERT INTO parabirimleri (kod,simge) VALUES ('GMD','GMD') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            

            pSQL = "";
            pSQL += "UPDATE ayarlar SET degint = 118 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 119 adds seven ayarlar keys, each with degbyte 1, two raporstokerkuyr layout rows
        /// in yazdirayar and one gridler row for Admin, then records 119.
        /// </summary>
        private void base0Update119()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;

            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('stokerkuyr_ac',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('suntabans',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('kol_urunoz1',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('kol_urunoz2',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('kol_urunoz3',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('kol_urunoz4',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('kol_urunoz5',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // The two raporstokerkuyr rows differ only in tur ('d' or 'k') and varsayilan ('' or
            // 'e'); every other column, including sutunbilgi, is identical. sutunbilgi is a
            // slash-separated list of star-separated triples, and here the middle numbers run from
            // 1 to 7.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporstokerkuyr','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','uretim*1*15/kodno*2*25/adi*3*60/grubu*4*25/miktar*5*20/olcu*6*20/eumiktar*7*20') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporstokerkuyr','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','uretim*1*15/kodno*2*25/adi*3*60/grubu*4*25/miktar*5*20/olcu*6*20/eumiktar*7*20') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // One gridler row, keyed by tur, sutun and kuladi 'Admin', with the integer deger 36.
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_urunhar','kurpt','Admin',36) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // Written only after every insert above has succeeded; an exception earlier leaves
            // surum at its previous value.
            pSQL += "UPDATE ayarlar SET degint = 119 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pcmd.Dispose();
            pcon.Close();

        }
        
        /// <summary>
        /// Step 121 adds d/k pairs of yazdirayar rows for rapordeposev and raporkdv, then records
        /// 121.
        /// </summary>
        private void base0Update121()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;

            pSQL = "";
            // rapordeposev's sutunbilgi holds six triples numbered 1 to 6, and the same text
            // appears in both rows of the pair.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('rapordeposev','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','kodno*1*20/adi*2*40/miktar*3*20/olcu*4*20/barkodno*5*20/grubu*6*20') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('rapordeposev','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','kodno*1*20/adi*2*40/miktar*3*20/olcu*4*20/barkodno*5*20/grubu*6*20') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            // raporkdv's sutunbilgi holds ten triples numbered 1 to 10. Its rows use fontboy 8,
            // while every other layout these steps insert uses 9.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporkdv','d',1,'',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','islem*1*20/tarih*2*17/kodno*3*18/adi*4*25/miktar*5*20/olcu*6*17/kdv*7*15/birimfiyat1*8*20/kdvtutar*9*20/pt*10*15') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporkdv','k',1,'e',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','islem*1*20/tarih*2*17/kodno*3*18/adi*4*25/miktar*5*20/olcu*6*17/kdv*7*15/birimfiyat1*8*20/kdvtutar*9*20/pt*10*15') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            
            pSQL = "";
            pSQL += "UPDATE ayarlar SET degint = 121 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 122 adds hamfiyatkur and dovizkuroto_popup_gos with degbyte 1, and dovizkuroto with
        /// degstr 's' and degint 0, then records 122.
        /// </summary>
        private void base0Update122()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;


            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('hamfiyatkur',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // This is the only key in this step that fills two value columns; its neighbours set
            // only degbyte.
            pSQL += "INSERT INTO ayarlar (ayar,degstr,degint) VALUES ('dovizkuroto','s',0) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('dovizkuroto_popup_gos',1) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

                      
            pSQL = "";
            pSQL += "UPDATE ayarlar SET degint = 122 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 123 records 123 and then adds seven gridler rows for Admin (five for c_c_rapbabs,
        /// two for c_c_carikartut). It also adds d/k yazdirayar pairs for raporbabs and
        /// carihesapurutop.
        /// </summary>
        private void base0Update123()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();

            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;


            pSQL = "";
            // Here surum is written before the inserts, the reverse of the other numbered steps.
            // If any insert below throws, surum already reads 123 and the rows after the failing
            // one are absent.
            pSQL += "UPDATE ayarlar SET degint = 123 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // Each c_c_rapbabs column gets its own deger: 220 for adi, 180 for the matrah and adet
            // columns, and 36 for pt.
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapbabs','adi','Admin',220) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapbabs','alfatmatrah','Admin',180) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            
            pSQL = "";
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapbabs','satfatmatrah','Admin',180) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapbabs','pt','Admin',36) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapbabs','alfatadet','Admin',180) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // Two c_c_carikartut entries, with deger 135 for kodno and 305 for adi.
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_carikartut','kodno','Admin',135) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_carikartut','adi','Admin',305) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // The raporbabs pair carries eight triples numbered 1 to 8; as in the other pairs,
            // only tur and varsayilan differ between the two rows.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporbabs','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','kodno*1*20/adi*2*45/ht*3*20/alfatmatrah*4*23/satfatmatrah*5*23/pt*6*10/alfatadet*7*23/satfatadet*8*23') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporbabs','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','kodno*1*20/adi*2*45/ht*3*20/alfatmatrah*4*23/satfatmatrah*5*23/pt*6*10/alfatadet*7*23/satfatadet*8*23') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // The carihesapurutop pair carries five triples numbered 1 to 5.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('carihesapurutop','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','islem*1*20/kodno*2*30/adi*3*60/toplam*4*30/olcu*5*20') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('carihesapurutop','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','islem*1*20/kodno*2*30/adi*3*60/toplam*4*30/olcu*5*20') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            // No further statement follows the last insert, because surum was already set at the
            // top of this method.
            pcmd.Dispose();
            pcon.Close();

        }

        /// <summary>
        /// Step 124 adds two gridler pt entries for Admin and the ayarlar keys persat_iskoranbas,
        /// gor_menutip and gor_bartema. It also adds yazdirayar pairs for carihesaptakvim and
        /// raporalver, then records 124.
        /// </summary>
        private void base0Update124()
        {
            SqlConnection pcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            pcon.Open();
            SqlCommand pcmd = new SqlCommand();
            string pSQL = "";
            pcmd.Connection = pcon;


            pSQL = "";
            // The same deger 36 for pt used in steps 119 and 123, now for c_c_carikarttak and
            // c_c_rapalver.
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_carikarttak','pt','Admin',36) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            pSQL += "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapalver','pt','Admin',36) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            pSQL = "";
            // degbyte is 4 here, where every other degbyte seeded in these steps is 1.
            pSQL += "INSERT INTO ayarlar (ayar,degbyte) VALUES ('persat_iskoranbas',4) " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();



            pSQL = "";
            // These keys carry their value in the string column degstr; no other value column is
            // set.
            pSQL += "INSERT INTO ayarlar (ayar,degstr) VALUES ('gor_menutip','r') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            // The '1' is stored as text in degstr, not in degbyte, so code reading this key has to
            // read degstr.
            pSQL += "INSERT INTO ayarlar (ayar,degstr) VALUES ('gor_bartema','1') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();



            pSQL = "";
            // The carihesaptakvim pair carries six triples numbered 1 to 6.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('carihesaptakvim','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','islemgor*1*30/cs_tarih*2*20/tutar*3*25/pt*4*15/avtakvimtur*5*25/aciklama*6*40') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('carihesaptakvim','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','islemgor*1*30/cs_tarih*2*20/tutar*3*25/pt*4*15/avtakvimtur*5*25/aciklama*6*40') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();


            pSQL = "";
            // The raporalver pair carries nine triples numbered 1 to 9, with the same text in both
            // rows.
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporalver','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','cs_alver*1*20/yerkod*2*18/yeradi*3*30/ht*4*18/cs_tarih*5*19/tutar*6*25/pt*7*14/tur*8*20/aciklama*9*25') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();
            pSQL = "";
            pSQL += "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporalver','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','cs_alver*1*20/yerkod*2*18/yeradi*3*30/ht*4*18/cs_tarih*5*19/tutar*6*25/pt*7*14/tur*8*20/aciklama*9*25') " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();




            pSQL = "";
            // Written last, so an exception in any earlier statement stops the method before this
            // line and surum keeps its previous value. Statements that already ran stay applied.
            pSQL += "UPDATE ayarlar SET degint = 124 WHERE ayar = 'surum' " + Environment.NewLine;
            pcmd.CommandText = pSQL;
            pcmd.ExecuteNonQuery();

            // Disposes the command and closes this step's connection; the next step opens its own.
            pcmd.Dispose();
            pcon.Close();

        }
    }
}
