/*
 * Exports the print setting selected in the grid to a .psf text file. After the user picks a path,
 * it loads the setting's header row and its two detail tables from the LocalDB database. It joins
 * the values of each with "|%&" into one line and writes the three lines in a fixed order. Any
 * failure restores the cursor, disposes the data objects and shows a localized warning with the
 * exception text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazMak : Form
    {
        /// <summary>
        /// A cancelled save dialog returns before the database is touched.
        /// </summary>
        private void button_disaaktar_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();

            sd.Filter = "Print Setting Files (*.psf)|*.psf";
            sd.OverwritePrompt = true;
            // Restores the process's current directory after the dialog, so browsing elsewhere
            // does not change later relative paths.
            sd.RestoreDirectory = true;

            DialogResult dr = sd.ShowDialog();

            if (dr != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;

            // Attaches tt_base0.mdf from the data folder beside the executable on the LocalDB
            // instance named in Zalsatia.instanceName.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim from yazdirayar2 where id = @id", con);

            DataTable dt2 = new DataTable();
            // Ordering by id keeps the objects in the file in the order their rows were inserted;
            // the caption query below does the same.
            System.Data.SqlClient.SqlDataAdapter da2 = new System.Data.SqlClient.SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid order by id", con);

            DataTable dt3 = new DataTable();
            System.Data.SqlClient.SqlDataAdapter da3 = new System.Data.SqlClient.SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid order by id", con);

            try
            {
                // Opening, reading the grid row and the queries run inside the try, so no current
                // row or a database error also ends in the warning below.
                con.Open();
                // The same grid row id feeds all three queries: the header by id and both detail
                // tables by anaid.
                da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da.Fill(dt);
                da2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da2.Fill(dt2);
                da3.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                da3.Fill(dt3);

                string s = "";
                string s2 = "";
                string s3 = "";

                // If no header row matches, Rows[0] throws and control goes to the catch. The nine
                // fields are written in this fixed order.
                s = s + dt.Rows[0]["tur"].ToString() + "|%&";
                s = s + dt.Rows[0]["adi"].ToString() + "|%&";
                s = s + dt.Rows[0]["sayfagen"].ToString() + "|%&";
                s = s + dt.Rows[0]["sayfaboy"].ToString() + "|%&";
                s = s + dt.Rows[0]["solgir"].ToString() + "|%&";
                s = s + dt.Rows[0]["ustgir"].ToString() + "|%&";
                s = s + dt.Rows[0]["fontadi"].ToString() + "|%&";
                s = s + dt.Rows[0]["yon"].ToString() + "|%&";
                s = s + dt.Rows[0]["resim"].ToString() + "|%&";

                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    s2 = s2 + dt2.Rows[i]["obje"].ToString() + "|%&";
                }

                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    // Each detail pair is written as caption "|%#" value, and pairs are separated
                    // by "|%&".
                    s3 = s3 + dt3.Rows[i]["baslik"].ToString() + "|%#" + dt3.Rows[i]["deger"].ToString() + "|%&";
                }

                // Drops the final three-character separator, so "A|%&B|%&" becomes "A|%&B". The
                // header line always has separators, and an empty detail table leaves an empty
                // line.
                if (s != "")
                    s = s.Substring(0, s.Length - 3);

                if (s2 != "")
                    s2 = s2.Substring(0, s2.Length - 3);

                if (s3 != "")
                    s3 = s3.Substring(0, s3.Length - 3);

                // FileMode.Create truncates an existing file, which the overwrite prompt has
                // already confirmed.
                System.IO.FileStream fs = new System.IO.FileStream(sd.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);

                // Line order is header, objects, captions; a reader of the file must follow it.
                sw.WriteLine(s);
                sw.WriteLine(s2);
                sw.WriteLine(s3);

                sw.Flush();
                sw.Close();
                fs.Close();

                dt.Dispose();
                dt2.Dispose();
                dt3.Dispose();
                da.Dispose();
                da2.Dispose();
                da3.Dispose();
                con.Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                dt.Dispose();
                dt2.Dispose();
                dt3.Dispose();
                da.Dispose();
                da2.Dispose();
                da3.Dispose();
                con.Close();

                // Two localized texts from the "Standart" section come before the exception
                // message, and the dialog is titled with the program name.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
