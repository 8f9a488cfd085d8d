/*
 * Brings the tt_base0 database schema and seed data forward from one numbered version to the next.
 * Each private method on the main form applies the changes for one version. Every method follows
 * the same path: it builds a connection string from the LocalDB instance name and the startup
 * folder, opens it, runs fixed SQL statements in sequence, writes its own number into the 'surum'
 * row of ayarlar as the last statement, then disposes its command and closes the connection. Later
 * methods rely on schema that earlier ones create, so they have to run in ascending order. For
 * example, base0Update133 uses the cizgi column that base0Update131 adds, and base0Update135 and
 * base0Update136 alter the ebelgecac table that base0Update129 creates. base0Update135 is the one
 * method that reads data before writing: it copies four ayarlar settings into new ebelgecac
 * columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each base0UpdateNNN method opens its own connection to data\tt_base0.mdf under the
        /// application folder on the LocalDB instance Zalsatia.instanceName. It runs its statements
        /// one by one without a transaction, then sets ayarlar.surum to NNN. A failure partway
        /// leaves the earlier statements applied and the version unchanged, so a rerun will repeat
        /// them.
        /// </summary>
        void base0Update125()
        {
            // The connection string attaches the .mdf file by path instead of naming a database,
            // and Connect Timeout=30 is the number of seconds Open waits before it throws. No
            // exception is caught here, so a failure in Open or in any statement goes straight to
            // the caller with no retry.
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // One command object serves every statement by having its CommandText reassigned. Each
            // ExecuteNonQuery sends its text as a separate batch, which matters wherever a later
            // statement depends on schema that an earlier one changed.
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            // stx holds the SQL text for the current step. Each step resets it to empty and
            // appends lines that end in Environment.NewLine, which SQL Server reads as plain
            // whitespace.
            String stx = "";

            stx = "";
            // Settings live as rows of ayarlar keyed by the ayar text, with typed value columns
            // (degbyte, degint and degstr appear in this file). Each insert fills only the value
            // column it names, here degbyte = 1 for 'otoguncelle'.
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('otoguncelle',1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // These gridler rows for 'c_c_rapstoktandeg' are seeded for kuladi 'Admin' only. The
            // four ...pt columns get deger 36 and the eight price columns below get 160. Each
            // INSERT is executed on its own, so if one fails, the rows before it stay in the
            // table.
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','fiyat1pt','Admin',36) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','fiyat2pt','Admin',36) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','fiyat3pt','Admin',36) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','fiyat4pt','Admin',36) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','alfiyhar','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','alfiydah','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','satfiy1har','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','satfiy1dah','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','satfiy2har','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','satfiy2dah','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','satfiy3har','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapstoktandeg','satfiy3dah','Admin',160) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // Each print layout in this file is inserted into yazdirayar twice: once with tur 'd'
            // and varsayilan '', once with tur 'k' and varsayilan 'e'. All other fields match.
            // sutunbilgi is a slash-separated list of name*n*m entries, with n running from 1 to
            // 15 in order. No cizgi value is given because that column is only added by
            // base0Update131, which then sets cizgi to 'h' on every existing yazdirayar row, these
            // two included.
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporstoktandeg','d',1,'',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','kodno*1*10/adi*2*20/miktar*3*15/olcu*4*10/kdv*5*10/fiyat1*6*15/fiyat1pt*7*6/fiyat1kd*8*10/fiyat2*9*15/fiyat2pt*10*6/fiyat2kd*11*10/alfiyhar*12*15/alfiydah*13*15/satfiy1har*14*15/satfiy1dah*15*15') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporstoktandeg','k',1,'e',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','kodno*1*10/adi*2*20/miktar*3*15/olcu*4*10/kdv*5*10/fiyat1*6*15/fiyat1pt*7*6/fiyat1kd*8*10/fiyat2*9*15/fiyat2pt*10*6/fiyat2kd*11*10/alfiyhar*12*15/alfiydah*13*15/satfiy1har*14*15/satfiy1dah*15*15') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // The version stamp goes last, so the stored number advances only after every earlier
            // statement has succeeded. The UPDATE changes only rows whose ayar is 'surum'. If no
            // such row exists it affects zero rows, and because the ExecuteNonQuery return value
            // is not checked, the method still returns normally.
            stx = stx + "UPDATE ayarlar SET degint = 125 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            // These two calls run only when every statement above completed; an exception skips
            // them.
            kmt.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Seeds grid settings and a pair of print layouts for the 'c_c_rapsonisl' report, then
        /// stamps version 126.
        /// </summary>
        void base0Update126()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // deger differs per column here: 36 for pt and sonislempt, 120 for sonislemtutar and
            // 115 for sonislemtarih.
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapsonisl','pt','Admin',36) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapsonisl','sonislemtutar','Admin',120) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapsonisl','sonislempt','Admin',36) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO gridler (tur,sutun,kuladi,deger) VALUES ('c_c_rapsonisl','sonislemtarih','Admin',115) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // This is the same 'd'/'k' pair pattern as in base0Update125, with eleven sutunbilgi
            // entries numbered 1 to 11, and again no cizgi value.
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporsonisl','d',1,'',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','kodno*1*15/adi*2*25/ht*3*15/bakiyeborc*4*20/bakiyealacak*5*20/pt*6*10/sonislem*7*20/sonislemtutar*8*20/sonislempt*9*10/sonislemtarih*10*20/gecengun*11*12') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,sutunbilgi) VALUES ('raporsonisl','k',1,'e',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','kodno*1*15/adi*2*25/ht*3*15/bakiyeborc*4*20/bakiyealacak*5*20/pt*6*10/sonislem*7*20/sonislemtutar*8*20/sonislempt*9*10/sonislemtarih*10*20/gecengun*11*12') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 126 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Adds five byte settings with only degbyte set: ilkurunpt, alfiyguncelle and
        /// satfiyguncelle at 0, and ilkhaldonpt and urunstokyoksat at 1.
        /// </summary>
        void base0Update127()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('ilkurunpt',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('ilkhaldonpt',1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('alfiyguncelle',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('satfiyguncelle',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('urunstokyoksat',1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 127 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Changes nothing but the version row, so the stored surum moves to 128 whatever it held
        /// before.
        /// </summary>
        void base0Update128()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 128 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        void base0Update129()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // Creates ebelgecac with VARCHAR columns and an id that the server fills as an
            // IDENTITY, so inserts such as those in base0Update135 leave id out. No other key or
            // constraint is declared. SQL Server rejects CREATE TABLE for a name that already
            // exists, so on a rerun this method throws here before the stamp.
            stx = stx + "CREATE TABLE [ebelgecac] (" + System.Environment.NewLine;
            stx = stx + "[tur] VARCHAR(2), " + System.Environment.NewLine;
            stx = stx + "[tasfiradi] VARCHAR(100), " + System.Environment.NewLine;
            stx = stx + "[tasfirvkn] VARCHAR(11), " + System.Environment.NewLine;
            stx = stx + "[tasfirpla] VARCHAR(20), " + System.Environment.NewLine;
            stx = stx + "[soforadi] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[soforsadi] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[sofortckn] VARCHAR(11), " + System.Environment.NewLine;
            stx = stx + "[id] INT IDENTITY" + System.Environment.NewLine;
            stx = stx + ")" + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 129 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Creates gridler2, adds a cizgi column to both layout tables and fills it, then stamps
        /// version 131.
        /// </summary>
        void base0Update131()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // gridler2 has the same tur, sutun, kuladi and deger columns that the gridler inserts
            // above fill. deger defaults to 0 when an insert leaves it out.
            stx = stx + "CREATE TABLE [gridler2] (" + System.Environment.NewLine;
            stx = stx + "[tur] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[sutun] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[kuladi] VARCHAR(100), " + System.Environment.NewLine;
            stx = stx + "[deger] INT DEFAULT 0, " + System.Environment.NewLine;
            stx = stx + "[id] INT IDENTITY" + System.Environment.NewLine;
            stx = stx + ")" + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // The ADD and the UPDATE that follows must be separate executions. SQL Server compiles
            // a whole batch before running it, so an UPDATE naming cizgi in the same batch as the
            // ADD would fail to compile.
            stx = stx + "ALTER TABLE yazdirayar ADD cizgi VARCHAR(1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // There is no WHERE clause, so every yazdirayar row present now gets 'h', including
            // the rows seeded by base0Update125 and base0Update126. Rows inserted later without a
            // cizgi value are left NULL, which is why base0Update133 supplies cizgi explicitly.
            stx = stx + "UPDATE yazdirayar SET cizgi = 'h' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "ALTER TABLE yazdirayar2 ADD cizgi VARCHAR(1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // In yazdirayar2 only rows with tur 'b' get 'h'. Every other row keeps NULL in the new
            // column.
            stx = stx + "UPDATE yazdirayar2 SET cizgi = 'h' WHERE tur = 'b'" + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 131 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        void base0Update132()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // verialayar and verialayar2 are created empty. anaid in verialayar2 is a plain INT
            // next to the table's own identity id, with no constraint tying it to another table.
            stx = stx + "CREATE TABLE [verialayar] (" + System.Environment.NewLine;
            stx = stx + "[tur] VARCHAR(1), " + System.Environment.NewLine;
            stx = stx + "[adi] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[id] INT IDENTITY" + System.Environment.NewLine;
            stx = stx + ")" + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "CREATE TABLE [verialayar2] (" + System.Environment.NewLine;
            stx = stx + "[deger] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[sutun] VARCHAR(50), " + System.Environment.NewLine;
            stx = stx + "[anaid] INT, " + System.Environment.NewLine;
            stx = stx + "[id] INT IDENTITY" + System.Environment.NewLine;
            stx = stx + ")" + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 132 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        void base0Update133()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // Converts sayfagen and then sayfaboy in yazdirayar2 to FLOAT in place, with the
            // server converting the stored values. A value it cannot convert aborts that
            // statement, and none of the steps after it run.
            stx = stx + "ALTER TABLE yazdirayar2 ALTER COLUMN sayfagen FLOAT " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "ALTER TABLE yazdirayar2 ALTER COLUMN sayfaboy FLOAT " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // diloto is added at 0 and urunstokyokuret at 1, again with only degbyte set.
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('diloto',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('urunstokyokuret',1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // Unlike the layout inserts in base0Update125 and base0Update126, these name cizgi and
            // set it to 'h', which needs the column added in base0Update131. There are two
            // reports, each with its 'd'/'k' pair: 'raporurunsevhareket' has eight sutunbilgi
            // entries and 'raporalsathareket' has ten.
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('raporurunsevhareket','d',1,'',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','h','tarih*1*18/cikisdepo*2*22/girisdepo*3*22/kodno*4*18/adi*5*30/miktar*6*20/olcu*7*20/aciklama*8*20') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('raporurunsevhareket','k',1,'e',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','h','tarih*1*18/cikisdepo*2*22/girisdepo*3*22/kodno*4*18/adi*5*30/miktar*6*20/olcu*7*20/aciklama*8*20') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('raporalsathareket','d',1,'',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','h','tarih*1*17/islem*2*18/yerkod*3*18/yeradi*4*25/fatvn*5*20/toplam*6*20/vergi*7*20/geneltoplam*8*20/pt*9*8/aciklama*10*20') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('raporalsathareket','k',1,'e',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','h','tarih*1*17/islem*2*18/yerkod*3*18/yeradi*4*25/fatvn*5*20/toplam*6*20/vergi*7*20/geneltoplam*8*20/pt*9*8/aciklama*10*20') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 133 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }
        void base0Update134()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // Adds one parabirimleri row whose kod and simge are both 'IQD'.
            stx = stx + "INSERT INTO parabirimleri (kod,simge) VALUES ('IQD','IQD') " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 134 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Reads four settings before altering ebelgecac, then copies the ones that are present
        /// into it as rows.
        /// </summary>
        void base0Update135()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // kmt runs the fixed statements and kmt2 the two parameterized inserts. Both use the
            // one open connection, and kmt2 is created only when its setting was found.
            System.Data.SqlClient.SqlCommand kmt;
            System.Data.SqlClient.SqlCommand kmt2;
            String stx;

            // All four start empty, and an empty value after the scan counts as absent, which
            // skips the matching insert below.
            String ef_vermuakod = "";
            String ef_vermuaaci = "";
            String ef_tevkod = "";
            String ef_tevaci = "";

            System.Data.DataTable dt22 = new System.Data.DataTable();
            // Loads ayar and degstr of every ayarlar row into memory before any schema change. A
            // name that appears in several rows ends with the degstr of the last of them in the
            // order the query returns them, and the query has no ORDER BY. A NULL degstr becomes
            // "" through DBNull.ToString, so it counts as absent. Example: rows ('ef_tevkod',
            // NULL) then ('ef_tevkod', 'X') leave ef_tevkod as 'X'; in the reverse order it ends
            // as "".
            System.Data.SqlClient.SqlDataAdapter sqldr22 = new System.Data.SqlClient.SqlDataAdapter("select ayar,degstr from ayarlar", baglanti);
            sqldr22.Fill(dt22);
            // Each row can match at most one of the four tests. The comparisons are exact,
            // case-sensitive C# string equality, whatever the database collation is.
            for (int i2 = 0; i2 < dt22.Rows.Count; i2++)
            {
                if (dt22.Rows[i2]["ayar"].ToString() == "ef_vermuakod") { ef_vermuakod = dt22.Rows[i2]["degstr"].ToString(); }
                if (dt22.Rows[i2]["ayar"].ToString() == "ef_vermuaaci") { ef_vermuaaci = dt22.Rows[i2]["degstr"].ToString(); }
                if (dt22.Rows[i2]["ayar"].ToString() == "ef_tevkod") { ef_tevkod = dt22.Rows[i2]["degstr"].ToString(); }
                if (dt22.Rows[i2]["ayar"].ToString() == "ef_tevaci") { ef_tevaci = dt22.Rows[i2]["degstr"].ToString(); }
            }
            // Fill found baglanti already open, so it leaves it open for the commands below.
            dt22.Dispose();
            sqldr22.Dispose();

            kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;

            stx = "";
            // Adds three byte settings, ef_sonbak, ef_kurbil and ef_kurbil2, all at 0.
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('ef_sonbak',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('ef_kurbil',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('ef_kurbil2',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // These five ALTERs add columns to the ebelgecac table created in base0Update129. They
            // must run before the inserts below, which write isttevkod and isttevacik, and each
            // runs as its own batch for the compile-time reason given in base0Update131.
            stx = stx + "ALTER TABLE ebelgecac ADD sgkmukkod VARCHAR(100) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "ALTER TABLE ebelgecac ADD sgkmukadi VARCHAR(300) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "ALTER TABLE ebelgecac ADD sgkdosno VARCHAR(100) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "ALTER TABLE ebelgecac ADD isttevkod VARCHAR(10) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "ALTER TABLE ebelgecac ADD isttevacik VARCHAR(1000) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            // Copies ef_vermuakod and its description into one ebelgecac row with tur 'vm'. The
            // description is copied even when empty, but an empty code skips the row. The ayarlar
            // rows read above are left where they are.
            if (ef_vermuakod != "")
            {
                kmt2 = new System.Data.SqlClient.SqlCommand();
                kmt2.Connection = baglanti;
                // The values travel as parameters, so quotes and other characters in the stored
                // text reach the table as they are instead of being spliced into SQL. AddWithValue
                // takes each parameter type from the .NET string.
                kmt2.CommandText = "INSERT INTO ebelgecac (tur, isttevkod, isttevacik) VALUES ('vm', @isttevkod, @isttevacik) ";
                kmt2.Parameters.AddWithValue("@isttevkod", ef_vermuakod);
                kmt2.Parameters.AddWithValue("@isttevacik", ef_vermuaaci);
                kmt2.ExecuteNonQuery();
                kmt2.Dispose();
            }
            // Does the same for ef_tevkod and ef_tevaci under tur 'te'. With both codes present
            // ebelgecac gains two rows; with neither it gains none.
            if (ef_tevkod != "")
            {
                kmt2 = new System.Data.SqlClient.SqlCommand();
                kmt2.Connection = baglanti;
                kmt2.CommandText = "INSERT INTO ebelgecac (tur, isttevkod, isttevacik) VALUES ('te', @isttevkod, @isttevacik) ";
                kmt2.Parameters.AddWithValue("@isttevkod", ef_tevkod);
                kmt2.Parameters.AddWithValue("@isttevacik", ef_tevaci);
                kmt2.ExecuteNonQuery();
                kmt2.Dispose();
            }

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 135 WHERE ayar = 'surum' " + System.Environment.NewLine;
            // kmt is reused for the stamp, which runs only if both optional inserts succeeded or
            // were skipped.
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        void base0Update136()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // Declares isttevacik as VARCHAR(1000), the size base0Update135 gave it. The statement
            // fails if ebelgecac or that column does not exist, so base0Update135 must have run
            // first.
            stx = stx + "ALTER TABLE ebelgecac ALTER COLUMN isttevacik VARCHAR(1000) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            // Adds the terazi setting with degbyte 1.
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('terazi',1) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 136 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }

        void base0Update137()
        {
            System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            System.Data.SqlClient.SqlCommand kmt = new System.Data.SqlClient.SqlCommand();
            kmt.Connection = baglanti;
            String stx = "";

            stx = "";
            // Adds the kabakkkodgos setting with degbyte 0. Besides the version stamp, this is the
            // only change the method makes.
            stx = stx + "INSERT INTO ayarlar (ayar,degbyte) VALUES ('kabakkkodgos',0) " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            stx = "";
            stx = stx + "UPDATE ayarlar SET degint = 137 WHERE ayar = 'surum' " + System.Environment.NewLine;
            kmt.CommandText = stx; kmt.ExecuteNonQuery();

            kmt.Dispose();
            baglanti.Close();
        }
    }
}
