/*
 * Upgrades two LocalDB databases one numbered step at a time: the shared tt_base0.mdf (steps 148
 * and 149) and the company file (steps from 116 up to 149). Each step opens its own connection and
 * runs its statements in the order written through one reused SqlCommand. It writes its own number
 * as the stored version, then disposes the command and closes the connection. Steps share no state
 * apart from Zalsatia.instanceName and Zalsatia.sirketdosyaadi, which must already hold usable
 * values when a step is called. Nothing is caught, so an exception from any statement leaves the
 * step before its version write. Many steps add columns or create tables without checking whether
 * they already exist, so each step can run only once per file. Applying the steps in ascending
 * order keeps the stored version equal to the last step that completed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each base0 step opens its own connection to tt_base0.mdf under the LocalDB instance in
        /// Zalsatia.instanceName. Its last statement writes the version number to the ayarlar row
        /// whose ayar is 'surum'.
        /// </summary>
        private void base0Update148()
        {
            // The data file path is Application.StartupPath plus data\tt_base0.mdf, wrapped in
            // single quotes inside the connection string so a startup folder containing spaces
            // stays one AttachDbFilename value. Integrated Security makes LocalDB use the current
            // Windows account.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            // Open throws if the instance cannot be reached within the 30-second Connect Timeout
            // or the file cannot be attached; in that case no statement of this step runs.
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = con;

            string sqlx = "";
            // This step changes no schema; it only sets the degint of the surum row to 148. If no
            // ayarlar row has ayar = 'surum', the UPDATE affects zero rows without raising an
            // error, and no version is stored.
            sqlx = sqlx + "UPDATE ayarlar SET degint = 148 WHERE ayar = 'surum' " + Environment.NewLine;
            cmd.CommandText = sqlx; cmd.ExecuteNonQuery();

            // The command and connection are released here only when every statement above
            // succeeded; the next step builds fresh ones from the same connection string.
            cmd.Dispose();
            con.Close();
        }
        private void base0Update149()
        {
            // Same connection string as step 148. The three changes below run as separate batches
            // on one command, in the order written, and the version write comes after all of them.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = con;

            string sqlx = "";
            // Sets klasorler.dosyaadi to VARCHAR(200). SQL Server rejects the ALTER if any stored
            // value cannot be converted or would not fit, and then nothing below runs, including
            // the version write.
            sqlx = "ALTER TABLE klasorler ALTER COLUMN dosyaadi VARCHAR(200) " + Environment.NewLine;
            cmd.CommandText = sqlx;
            cmd.ExecuteNonQuery();

            sqlx = "";
            // The extra degond = 0 condition switches only a 'dsi' row still at 0 to 1. A row
            // holding any other value, or NULL, keeps it, and running this statement again changes
            // nothing.
            sqlx = sqlx + "UPDATE ayarlar SET degond = 1 WHERE ayar = 'dsi' and  degond = 0" + Environment.NewLine;
            cmd.CommandText = sqlx;
            cmd.ExecuteNonQuery();

            sqlx = "";
            // Creates etasarim with an IDENTITY id as its primary key, so inserts leave id out and
            // SQL Server numbers the rows 1, 2, 3 and so on. CREATE TABLE fails if etasarim
            // already exists, which stops this step before the version reaches 149.
            sqlx = sqlx + "CREATE TABLE [etasarim] (" + Environment.NewLine;
            sqlx = sqlx + "[tur] VARCHAR(2), " + Environment.NewLine;
            sqlx = sqlx + "[tasarim] VARCHAR(MAX), " + Environment.NewLine;
            sqlx = sqlx + "[id] INT NOT NULL IDENTITY," + Environment.NewLine;
            sqlx = sqlx + "PRIMARY KEY ([id])" + Environment.NewLine;
            sqlx = sqlx + ")" + Environment.NewLine;
            cmd.CommandText = sqlx;
            cmd.ExecuteNonQuery();

            sqlx = "";
            // Written last so that 149 is stored only after the column change, the settings update
            // and the new table have all succeeded.
            sqlx = sqlx + "UPDATE ayarlar SET degint = 149 WHERE ayar = 'surum' " + Environment.NewLine;
            cmd.CommandText = sqlx; cmd.ExecuteNonQuery();

            cmd.Dispose();
            con.Close();
        }
        /// <summary>
        /// Version-only company step: it makes no schema or data change besides the surum write.
        /// </summary>
        private void sirketUpdate116()
        {
            // Company-file steps attach the file named in Zalsatia.sirketdosyaadi from the data
            // folder and keep their version in the surum table. The UPDATE has no WHERE clause, so
            // it sets every row of that table.
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // If surum holds no rows, this UPDATE affects none and no version is stored, without
            // any error.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 116 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate117()
        {
            // Zalsatia.sirketdosyaadi is read each time a step runs, so changing it between calls
            // makes later steps attach a different file.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = con;

            string sqlx = "";
            // Rewrites the stored tevkifat value 'Yok' as 'n' in hareketdetay. Rows with any other
            // value, including NULL, are left alone, and because converted rows no longer match,
            // repeating the statement is harmless.
            sqlx = sqlx + "UPDATE hareketdetay SET tevkifat = 'n' WHERE tevkifat = 'Yok' " + Environment.NewLine;
            cmd.CommandText = sqlx; cmd.ExecuteNonQuery();

            sqlx = "";
            // The same conversion for siptekdetay runs as its own statement with no transaction
            // around the pair. A failure here therefore leaves hareketdetay already converted
            // while the version stays at its previous value.
            sqlx = sqlx + "UPDATE siptekdetay SET tevkifat = 'n' WHERE tevkifat = 'Yok' " + Environment.NewLine;
            cmd.CommandText = sqlx; cmd.ExecuteNonQuery();

            sqlx = "";
            // Version 117 is written only after both conversions have gone through.
            sqlx = sqlx + "UPDATE surum SET surum = 117 " + Environment.NewLine;
            cmd.CommandText = sqlx; cmd.ExecuteNonQuery();

            cmd.Dispose();
            con.Close();
        }
        private void sirketUpdate118()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // No change other than the version, which moves to 118.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 118 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate119()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";

            // Records 119 in every row of surum and touches nothing else.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 119 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate121()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Records 121; no table other than surum is changed.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 121 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate122()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 122.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 122 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate123()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 123.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 123 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate124()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Adds an avtakvimtur VARCHAR(50) column to hareket, and existing rows hold NULL in
            // it. ALTER TABLE ADD fails if the column already exists, so this step cannot succeed
            // twice against the same file.
            sqlx4 = "ALTER TABLE [hareket] ADD [avtakvimtur] VARCHAR(50)" + Environment.NewLine;
            cmdA.CommandText = sqlx4;
            cmdA.ExecuteNonQuery();

            sqlx4 = "";
            // Reached only when the ADD succeeded, so a file this step moves to 124 has the
            // avtakvimtur column.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 124 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate125()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 125.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 125 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate126()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // The three kur columns of hareket become VARCHAR(30), one statement at a time. If the
            // second or third conversion fails, the earlier ones stay converted and the version
            // keeps its previous value.
            sqlx4 = "ALTER TABLE hareket ALTER COLUMN kur1 VARCHAR(30) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = "ALTER TABLE hareket ALTER COLUMN kur2 VARCHAR(30) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = "ALTER TABLE hareket ALTER COLUMN kur3 VARCHAR(30) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 126 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate127()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            sqlx4 = "";
            // The only statement this step runs is the version write to 127.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 127 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate128()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Applies to siptek the same VARCHAR(30) change that step 126 made to the kur1, kur2
            // and kur3 columns of hareket.
            sqlx4 = "ALTER TABLE siptek ALTER COLUMN kur1 VARCHAR(30) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = "ALTER TABLE siptek ALTER COLUMN kur2 VARCHAR(30) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = "ALTER TABLE siptek ALTER COLUMN kur3 VARCHAR(30) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            // Adds a one-character sf column to siptekdetay, so existing detail rows start with
            // NULL. Like the other ADD statements, it fails on a second run.
            sqlx4 = "ALTER TABLE [siptekdetay] ADD [sf] VARCHAR(1)" + Environment.NewLine;
            cmdA.CommandText = sqlx4;
            cmdA.ExecuteNonQuery();

            sqlx4 = "";
            // Reached only after all four changes above, so 128 marks a file in which both siptek
            // and siptekdetay have their new shape.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 128 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate129()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Adds fatpk VARCHAR(10) to cariler; existing rows hold NULL until something writes to
            // it.
            sqlx4 = "ALTER TABLE cariler ADD fatpk VARCHAR(10) " + Environment.NewLine;
            cmdA.CommandText = sqlx4;
            cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 129 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate131()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 131.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 131 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate132()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 132.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 132 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate133()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Adds varsayilan with DEFAULT 0 to kasa. Without WITH VALUES, the default applies
            // only to later inserts and existing rows get NULL, which is why every row is set to 0
            // further down.
            sqlx4 = "ALTER TABLE kasa ADD varsayilan SMALLINT DEFAULT 0 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            // Adds the same column and default to banka, with the same NULL value for existing
            // rows.
            sqlx4 = "ALTER TABLE banka ADD varsayilan SMALLINT DEFAULT 0 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            // Unlike the other steps, this one stores its version before its data work. A failure
            // in the updates or loops below leaves surum at 133 with varsayilan only partly set.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 133 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            // This runs as a separate batch after the ALTER, so the new column exists when the
            // statement is compiled. It sets every kasa row to 0, active or not, and only rows the
            // loop marks below end up as 1.
            cmdA.CommandText = "UPDATE kasa SET varsayilan=0"; cmdA.ExecuteNonQuery();
            // Same reset for banka, so inactive accounts hold 0 after this step.
            cmdA.CommandText = "UPDATE banka SET varsayilan=0"; cmdA.ExecuteNonQuery();

            // The durum column exists only in this in-memory table and starts empty for every row.
            // The loop sets it to 'ok' on each row it picks as a default.
            DataTable tablo = new DataTable();
            // The adapter uses the already-open con4, and Fill leaves that connection open for the
            // commands that follow.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select pt,id from kasa where aktif=1 order by id", con4);
            da.Fill(tablo); tablo.Columns.Add("durum", typeof(string));
            // Picks the first active cash box in id order for each distinct pt as the default.
            // Example: rows id 3 pt X, id 5 pt Y and id 7 pt X give id 3 and id 5 varsayilan = 1.
            // Id 7 stays 0 because id 3, with the same pt, is already marked. With no active rows
            // the loop does nothing and every kasa row stays at 0.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                bool m = false;
                // The scan covers every row, but only rows before i can carry 'ok' at this point.
                // A match therefore means an earlier row with the same pt was already picked.
                for (int j = 0; j < tablo.Rows.Count; j++)
                {
                    // pt values are compared by their ToString form rather than as typed values.
                    if (tablo.Rows[i]["pt"].ToString() == tablo.Rows[j]["pt"].ToString() && tablo.Rows[j]["durum"].ToString() == "ok")
                    {
                        m = true; break;
                    }
                }
                if (!m)
                {
                    // cmdA is shared by every statement in this step. Parameters are cleared
                    // before @id is added and again after the update runs, so at most one @id is
                    // ever on the command.
                    cmdA.CommandText = "UPDATE kasa SET varsayilan=1 WHERE id = @id";
                    cmdA.Parameters.Clear(); cmdA.Parameters.AddWithValue("@id", tablo.Rows[i]["id"]);
                    // Marking the row in memory after the database update is what lets later rows
                    // with the same pt see that a default already exists.
                    cmdA.ExecuteNonQuery(); cmdA.Parameters.Clear(); tablo.Rows[i]["durum"] = "ok";
                }
            }
            // The table and adapter are disposed and replaced, so the banka pass starts from a
            // fresh DataTable with its own empty durum column.
            tablo.Dispose(); da.Dispose();

            tablo = new DataTable();
            // For banka, the group key is the pair of pt and tur rather than pt alone.
            da = new System.Data.SqlClient.SqlDataAdapter("select pt,tur,id from banka where aktif=1 order by id", con4);
            da.Fill(tablo); tablo.Columns.Add("durum", typeof(string));
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                bool m = false;
                for (int j = 0; j < tablo.Rows.Count; j++)
                {
                    // Row i is picked only when no earlier picked row shares both its pt and its
                    // tur. Example: id 2 (pt X, tur A), id 4 (pt X, tur B) and id 6 (pt X, tur A)
                    // make 2 and 4 defaults. Id 6 stays 0 because id 2 already holds the pair X/A.
                    if (tablo.Rows[i]["pt"].ToString() == tablo.Rows[j]["pt"].ToString() && tablo.Rows[i]["tur"].ToString() == tablo.Rows[j]["tur"].ToString() && tablo.Rows[j]["durum"].ToString() == "ok")
                    {
                        m = true; break;
                    }
                }
                if (!m)
                {
                    cmdA.CommandText = "UPDATE banka SET varsayilan=1 WHERE id = @id";
                    cmdA.Parameters.Clear(); cmdA.Parameters.AddWithValue("@id", tablo.Rows[i]["id"]);
                    // Uses the same clear, add and clear sequence as the kasa pass, and the
                    // in-memory mark again guards later rows of the same pt and tur pair.
                    cmdA.ExecuteNonQuery(); cmdA.Parameters.Clear(); tablo.Rows[i]["durum"] = "ok";
                }
            }
            tablo.Dispose(); da.Dispose();

            // The command and connection are released only after both passes; the adapters and
            // tables were already disposed above.
            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate134()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 134.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 134 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate135()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 135.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 135 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate136()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 136.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 136 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate137()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Adds uknot to urunler as VARCHAR(MAX), so it is not held to the 8000-byte limit of
            // sized VARCHAR columns. Existing products get NULL in it.
            sqlx4 = "ALTER TABLE urunler ADD uknot VARCHAR(MAX) " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 137 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate138()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 138.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 138 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate139()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 139.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 139 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate141()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 141.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 141 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate142()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Adds a one-character isaret column to cariler. Like fatpk in step 129, it starts as
            // NULL for every existing row.
            sqlx4 = "ALTER TABLE cariler ADD isaret VARCHAR(1) " + Environment.NewLine;
            cmdA.CommandText = sqlx4;
            cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 142 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate143()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 143.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 143 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate144()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Adds ebonay VARCHAR(1) to hareket. The logs table below is created in the same step,
            // and the version moves to 144 only if both succeed.
            sqlx4 = "ALTER TABLE hareket ADD ebonay VARCHAR(1) " + Environment.NewLine;
            cmdA.CommandText = sqlx4;
            cmdA.ExecuteNonQuery();

            sqlx4 = "";

            // All columns of logs except id are nullable, and id is an IDENTITY primary key filled
            // in by SQL Server. If logs already exists, CREATE TABLE fails after ebonay has
            // already been added, and a rerun of the step then fails on that ADD.
            sqlx4 = "CREATE TABLE [logs] (" + Environment.NewLine;
            sqlx4 = sqlx4 + "[islem] VARCHAR(5), " + Environment.NewLine;
            sqlx4 = sqlx4 + "[aciklama] VARCHAR(1000), " + Environment.NewLine;
            sqlx4 = sqlx4 + "[zaman] DATETIME, " + Environment.NewLine;
            sqlx4 = sqlx4 + "[kadi] VARCHAR(100), " + Environment.NewLine;
            sqlx4 = sqlx4 + "[id] INT NOT NULL IDENTITY, " + Environment.NewLine;
            sqlx4 = sqlx4 + "PRIMARY KEY ([id])" + Environment.NewLine;
            sqlx4 = sqlx4 + ")" + Environment.NewLine;
            cmdA.CommandText = sqlx4;
            cmdA.ExecuteNonQuery();

            sqlx4 = "";
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 144 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate145()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 145.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 145 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate146()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 146.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 146 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate147()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 147.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 147 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate148()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Version-only step to 148. The base0 step with the same number only writes its
            // version too.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 148 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
        private void sirketUpdate149()
        {
            System.Data.SqlClient.SqlConnection con4 = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            con4.Open();
            System.Data.SqlClient.SqlCommand cmdA = new System.Data.SqlClient.SqlCommand();
            cmdA.Connection = con4;

            string sqlx4 = "";
            // Moves surum to 149 with no schema change. The schema work numbered 149 is all in
            // base0Update149, which targets tt_base0.mdf instead of the company file.
            sqlx4 = sqlx4 + "UPDATE surum SET surum = 149 " + Environment.NewLine;
            cmdA.CommandText = sqlx4; cmdA.ExecuteNonQuery();

            cmdA.Dispose();
            con4.Close();
        }
    }
}
