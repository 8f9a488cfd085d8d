/*
 * Creates a new yazdirayar2 record of type "r", under the name in textBoxac_ayaradi, together with
 * its child rows in yazdirayar2det, yazdirayar2det2 and yazdirayar2det3. When islemmenudeg is 1
 * the values are copied from the record selected in c1FlexGrid1. When it is 2 they are parsed from
 * the text file at dlgFileNameDeg. Both paths first reject a name already used by another "r"
 * record, then insert the parent, read back its identity and write the children inside one
 * transaction. The remaining handlers open and close the add-heading panel, check width and height
 * input, and place a new movable Label on pictureBox1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazBar : Form
    {
        /// <summary>
        /// Runs only the branch that matches islemmenudeg; for any value other than 1 or 2 it does
        /// nothing. Each branch opens its own LocalDB connection to data\tt_base0.mdf under the
        /// application folder.
        /// </summary>
        private void buttonac_kaydet_Click(object sender, EventArgs e)
        {
            if (islemmenudeg == 1)
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();


                Cursor.Current = Cursors.WaitCursor;

                // Duplicate-name check: the new record must not share its name with an existing
                // record of type "r". The match is on equality, so names that differ only in case
                // or spacing are judged by the column's collation.
                DataTable dtx = new DataTable();
                SqlDataAdapter adpx = new SqlDataAdapter("select adi from yazdirayar2 where tur='r' and adi = @adi", conn);
                adpx.SelectCommand.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);

                adpx.Fill(dtx);
                // On a duplicate, the method releases what it opened, warns, returns focus to the
                // name box and stops before any transaction exists, so nothing is written.
                if (dtx.Rows.Count > 0)
                {
                    dtx.Dispose();
                    adpx.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    textBoxac_ayaradi.Focus();
                    return;
                }

                dtx.Dispose();
                adpx.Dispose();

                // The parent row and all three child sets are read before the transaction begins,
                // so the inserts below work from a snapshot of the selected record. Every query
                // keys on the "id" cell of the grid's current row.
                DataTable dt = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(
                    "select adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim,semboloji from yazdirayar2 where id = @id", conn);
                adp.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adp.Fill(dt);

                DataTable dt1 = new DataTable();
                SqlDataAdapter adp1 = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid", conn);
                adp1.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adp1.Fill(dt1);

                DataTable dt2 = new DataTable();
                SqlDataAdapter adp2 =
                    new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid", conn);
                adp2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adp2.Fill(dt2);


                DataTable dt3 = new DataTable();
                SqlDataAdapter adp3 =
                    new SqlDataAdapter("select resim,yol from yazdirayar2det3 where anaid = @anaid", conn);
                adp3.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adp3.Fill(dt3);

                // All inserts share this transaction; an exception anywhere below reaches the
                // catch, which disposes the transaction without committing it, so no partial copy
                // remains.
                SqlTransaction tran = conn.BeginTransaction();
                SqlCommand insertCmd = new SqlCommand();
                SqlCommand insertCmd1 = new SqlCommand();
                SqlCommand insertCmd2 = new SqlCommand();
                SqlCommand insertCmd3 = new SqlCommand();
                SqlCommand insertCmd4 = new SqlCommand();

                try
                {
                    insertCmd.Connection = conn;
                    insertCmd.CommandText =
                        "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim,semboloji) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@resim,@semboloji)";
                    insertCmd.Parameters.AddWithValue("@tur", "r");
                    insertCmd.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    // dt.Rows[0] requires the selected id to still exist; if the query returned no
                    // row, the IndexOutOfRangeException is caught and reported like any other
                    // failure. All copied values are stored as their string forms.
                    insertCmd.Parameters.AddWithValue("@sayfagen", dt.Rows[0]["sayfagen"].ToString());
                    insertCmd.Parameters.AddWithValue("@sayfaboy", dt.Rows[0]["sayfaboy"].ToString());
                    insertCmd.Parameters.AddWithValue("@solgir", dt.Rows[0]["solgir"].ToString());
                    insertCmd.Parameters.AddWithValue("@ustgir", dt.Rows[0]["ustgir"].ToString());
                    insertCmd.Parameters.AddWithValue("@fontadi", dt.Rows[0]["fontadi"].ToString());
                    insertCmd.Parameters.AddWithValue("@yon", dt.Rows[0]["yon"].ToString());
                    insertCmd.Parameters.AddWithValue("@resim", dt.Rows[0]["resim"].ToString());
                    insertCmd.Parameters.AddWithValue("@semboloji", dt.Rows[0]["semboloji"].ToString());


                    insertCmd.Transaction = tran;
                    insertCmd.ExecuteNonQuery();


                    // SELECT @@IDENTITY reads the last identity value produced on this connection,
                    // here the id of the parent row just inserted. Every child row below is linked
                    // to it through anaid.
                    insertCmd1.Connection = conn;
                    insertCmd1.CommandText = "SELECT @@IDENTITY";
                    insertCmd1.Transaction = tran;
                    // ExecuteScalar returns the identity as a decimal, so Convert.ToInt32 is
                    // needed before it is used as an Int parameter.
                    int islemToken = Convert.ToInt32(insertCmd1.ExecuteScalar());

                    // The parameters are declared once with their types, and only their values
                    // change for each row; an empty child table simply runs the loop zero times.
                    insertCmd2.Connection = conn;
                    insertCmd2.Parameters.Add("@obje", SqlDbType.VarChar);
                    insertCmd2.Parameters.Add("@anaid", SqlDbType.Int);
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        insertCmd2.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                        insertCmd2.Parameters["@obje"].Value = dt1.Rows[j]["obje"].ToString();
                        insertCmd2.Parameters["@anaid"].Value = islemToken;
                        insertCmd2.Transaction = tran;
                        insertCmd2.ExecuteNonQuery();
                    }

                    // Heading rows copy baslik and deger one to one. For example, two source rows
                    // produce two new rows that share the new parent id.
                    insertCmd3.Connection = conn;
                    insertCmd3.Parameters.Add("@baslik", SqlDbType.VarChar);
                    insertCmd3.Parameters.Add("@deger", SqlDbType.VarChar);
                    insertCmd3.Parameters.Add("@anaid", SqlDbType.Int);
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        insertCmd3.CommandText =
                            "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                        insertCmd3.Parameters["@baslik"].Value = dt2.Rows[j]["baslik"].ToString();
                        insertCmd3.Parameters["@deger"].Value = dt2.Rows[j]["deger"].ToString();
                        insertCmd3.Parameters["@anaid"].Value = islemToken;
                        insertCmd3.Transaction = tran;
                        insertCmd3.ExecuteNonQuery();
                    }


                    // Image rows copy resim and yol in the same way as the other child tables.
                    insertCmd4.Connection = conn;
                    insertCmd4.Parameters.Add("@resim", SqlDbType.VarChar);
                    insertCmd4.Parameters.Add("@yol", SqlDbType.VarChar);
                    insertCmd4.Parameters.Add("@anaid", SqlDbType.Int);
                    for (int j = 0; j < dt3.Rows.Count; j++)
                    {
                        insertCmd4.CommandText =
                            "insert into yazdirayar2det3 (resim,yol,anaid) values (@resim,@yol,@anaid)";
                        insertCmd4.Parameters["@resim"].Value = dt3.Rows[j]["resim"].ToString();
                        insertCmd4.Parameters["@yol"].Value = dt3.Rows[j]["yol"].ToString();
                        insertCmd4.Parameters["@anaid"].Value = islemToken;
                        insertCmd4.Transaction = tran;
                        insertCmd4.ExecuteNonQuery();
                    }

                    // Commit happens only after every child set is written; the objects are
                    // disposed and the connection closed only after the commit has succeeded.
                    tran.Commit();

                    dt.Dispose();
                    dt1.Dispose();
                    dt2.Dispose();
                    dt3.Dispose();
                    adp.Dispose();
                    adp1.Dispose();
                    adp2.Dispose();
                    adp3.Dispose();
                    insertCmd.Dispose();
                    insertCmd1.Dispose();
                    insertCmd2.Dispose();
                    insertCmd3.Dispose();
                    insertCmd4.Dispose();
                    tran.Dispose();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    dt.Dispose();
                    dt1.Dispose();
                    dt2.Dispose();
                    dt3.Dispose();
                    adp.Dispose();
                    adp1.Dispose();
                    adp2.Dispose();
                    adp3.Dispose();
                    insertCmd.Dispose();
                    insertCmd1.Dispose();
                    insertCmd2.Dispose();
                    insertCmd3.Dispose();
                    insertCmd4.Dispose();
                    tran.Dispose();
                    conn.Close();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine +
                                    Zalsatia.dil.Get("Standart", "mesaj48") +
                                    Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Returning here means sorgu and the menu-exit handler below run only after a
                    // successful commit.
                    return;
                }

                // sorgu is called on the closed connection's results, then the copy panel is left
                // through the same handler as its exit button.
                sorgu();


                buttonac_menudencik_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }


            if (islemmenudeg == 2)
            {
                String fullContent1 = "";
                String fullContent2 = "";
                String fullContent3 = "";
                String fullContent4 = "";

                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();

                // These objects are created before the try so the catch can dispose them whatever
                // step failed; dt and adp are replaced later by the duplicate-name query.
                DataTable dt = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter();
                SqlTransaction tran = conn.BeginTransaction();
                SqlCommand insertCmd = new SqlCommand();
                SqlCommand insertCmd1 = new SqlCommand();
                SqlCommand insertCmd2 = new SqlCommand();
                SqlCommand insertCmd3 = new SqlCommand();
                SqlCommand insertCmd4 = new SqlCommand();
                try
                {
                    // A file with fewer than four lines makes ReadLine return null, so the Split
                    // below throws and the catch reports the error before anything is inserted.
                    FileStream fs = new FileStream(dlgFileNameDeg, FileMode.Open, FileAccess.Read);
                    StreamReader sr = new StreamReader(fs);
                    fullContent1 = sr.ReadLine();
                    fullContent2 = sr.ReadLine();
                    fullContent3 = sr.ReadLine();
                    fullContent4 = sr.ReadLine();
                    sr.Close();
                    fs.Close();

                    // Splitting keeps empty fields, so a line such as "r|%&a|%&|%&..." keeps every
                    // position and the indexes used for the insert stay aligned.
                    string[] r1 = fullContent1.Split(new string[] { "|%&" }, StringSplitOptions.None);

                    string[] r2 = fullContent2.Split(new string[] { "|%&" }, StringSplitOptions.None);
                    string[] r3 = fullContent3.Split(new string[] { "|%&" }, StringSplitOptions.None);
                    string[] r4 = fullContent4.Split(new string[] { "|%&" }, StringSplitOptions.None);
                    // Only files whose first field is "r" are accepted; for any other type the
                    // transaction is released and the user is warned without any write.
                    if (r1[0] != "r")
                    {
                        tran.Dispose();
                        conn.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj61"), Zalsatia.programadi, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    dt = new DataTable();
                    adp = new SqlDataAdapter("select adi from yazdirayar2 where tur='r' and adi = @adi", conn);
                    adp.SelectCommand.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    // While a local transaction is pending on the connection, SqlClient requires
                    // each command to carry it, so the duplicate-name query has to be enlisted or
                    // Fill would throw.
                    adp.SelectCommand.Transaction = tran;
                    adp.Fill(dt);
                    // The same duplicate-name rule as the copy path; here the check happens inside
                    // the transaction, but before any insert.
                    if (dt.Rows.Count > 0)
                    {
                        dt.Dispose();
                        adp.Dispose();
                        conn.Close();
                        Cursor.Current = Cursors.Default;

                        MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        textBoxac_ayaradi.Focus();
                        return;
                    }

                    dt.Dispose();
                    adp.Dispose();

                    insertCmd.Connection = conn;
                    insertCmd.CommandText =
                        "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim,semboloji) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@resim,@semboloji)";
                    // The name comes from textBoxac_ayaradi, so the import can save a record under
                    // a new name; r1 must have at least ten fields or the index throws and the
                    // catch reports it.
                    insertCmd.Parameters.AddWithValue("@tur", r1[0]);
                    insertCmd.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    insertCmd.Parameters.AddWithValue("@sayfagen", r1[2]);
                    insertCmd.Parameters.AddWithValue("@sayfaboy", r1[3]);
                    insertCmd.Parameters.AddWithValue("@solgir", r1[4]);
                    insertCmd.Parameters.AddWithValue("@ustgir", r1[5]);
                    insertCmd.Parameters.AddWithValue("@fontadi", r1[6]);
                    insertCmd.Parameters.AddWithValue("@yon", r1[7]);
                    insertCmd.Parameters.AddWithValue("@resim", r1[8]);
                    insertCmd.Parameters.AddWithValue("@semboloji", r1[9]);

                    insertCmd.Transaction = tran;
                    insertCmd.ExecuteNonQuery();


                    insertCmd1.Connection = conn;
                    insertCmd1.CommandText = "SELECT @@IDENTITY";
                    insertCmd1.Transaction = tran;
                    int islemToken = Convert.ToInt32(insertCmd1.ExecuteScalar());

                    insertCmd2.Connection = conn;
                    insertCmd2.Parameters.Add("@obje", SqlDbType.VarChar);
                    insertCmd2.Parameters.Add("@anaid", SqlDbType.Int);
                    // Splitting an empty string yields one empty element, so without this guard an
                    // empty line would insert one blank child row. The same guard protects the
                    // next two loops.
                    if (fullContent2 != "")
                    {
                        for (int j = 0; j < r2.Length; j++)
                        {
                            insertCmd2.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                            insertCmd2.Parameters["@obje"].Value = r2[j].ToString();
                            insertCmd2.Parameters["@anaid"].Value = islemToken;
                            insertCmd2.Transaction = tran;
                            insertCmd2.ExecuteNonQuery();
                        }
                    }

                    insertCmd3.Connection = conn;
                    insertCmd3.Parameters.Add("@baslik", SqlDbType.VarChar);
                    insertCmd3.Parameters.Add("@deger", SqlDbType.VarChar);
                    insertCmd3.Parameters.Add("@anaid", SqlDbType.Int);
                    if (fullContent3 != "")
                    {
                        for (int j = 0; j < r3.Length; j++)
                        {
                            string[] dizi = r3[j].Split(new string[] { "|%#" }, StringSplitOptions.None);
                            insertCmd3.CommandText =
                                "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                            insertCmd3.Parameters["@baslik"].Value = dizi[0].ToString();
                            insertCmd3.Parameters["@deger"].Value = dizi[1].ToString();
                            insertCmd3.Parameters["@anaid"].Value = islemToken;
                            insertCmd3.Transaction = tran;
                            insertCmd3.ExecuteNonQuery();
                        }
                    }

                    insertCmd4.Connection = conn;
                    insertCmd4.Parameters.Add("@resim", SqlDbType.VarChar);
                    insertCmd4.Parameters.Add("@yol", SqlDbType.VarChar);
                    insertCmd4.Parameters.Add("@anaid", SqlDbType.Int);
                    if (fullContent4 != "")
                    {
                        for (int j = 0; j < r4.Length; j++)
                        {
                            // Image entries use the same pair format, with resim first and yol
                            // second.
                            string[] dizi = r4[j].Split(new string[] { "|%#" }, StringSplitOptions.None);
                            insertCmd4.CommandText =
                                "insert into yazdirayar2det3 (resim,yol,anaid) values (@resim,@yol,@anaid)";
                            insertCmd4.Parameters["@resim"].Value = dizi[0].ToString();
                            insertCmd4.Parameters["@yol"].Value = dizi[1].ToString();
                            insertCmd4.Parameters["@anaid"].Value = islemToken;
                            insertCmd4.Transaction = tran;
                            insertCmd4.ExecuteNonQuery();
                        }
                    }


                    // Commit makes the parent row and every child row visible together. sorgu and
                    // the panel exit run only after the connection is closed on success.
                    tran.Commit();

                    dt.Dispose();
                    adp.Dispose();
                    insertCmd.Dispose();
                    insertCmd1.Dispose();
                    insertCmd2.Dispose();
                    insertCmd3.Dispose();
                    insertCmd4.Dispose();
                    tran.Dispose();
                    conn.Close();

                    sorgu();



                    buttonac_menudencik_Click(sender, e);
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;

                    dt.Dispose();
                    adp.Dispose();
                    insertCmd.Dispose();
                    insertCmd1.Dispose();
                    insertCmd2.Dispose();
                    insertCmd3.Dispose();
                    insertCmd4.Dispose();
                    tran.Dispose();
                    conn.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine +
                                    Zalsatia.dil.Get("Standart", "mesaj48") +
                                    Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        private void textBoxac_ayaradi_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is passed to the shared Zalsatia helper together with the form, as in
            // the other KeyDown handlers below.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Prepares the panel for adding a new heading. The related object is reset to the
        /// localized "none" entry, only the add button is shown, and groupBox2 stays disabled while
        /// groupBox7 is in front.
        /// </summary>
        private void button_baslikekle_Click(object sender, EventArgs e)
        {
            comboBoxbe_ilisikobje.Text = Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok");
            buttonbe_ekle.Visible = true;
            buttonbe_kaydetcik.Visible = false;

            textBoxbe_baslik.Text = "";
            groupBox2.Enabled = false;
            groupBox7.Visible = true;
            groupBox7.BringToFront();
            textBoxbe_baslik.Focus();
        }

        /// <summary>
        /// Closing the heading panel undoes what button_baslikekle_Click set: groupBox2 becomes
        /// usable again and groupBox7 is hidden.
        /// </summary>
        private void buttonbe_menudencik_Click(object sender, EventArgs e)
        {
            groupBox2.Enabled = true;
            groupBox7.Visible = false;
        }

        private void textBoxbe_baslik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_yer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_hizalama_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_punto_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxbe_stil_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Remembers the value held on entry so that the Leave handler can restore it. ilkdeger_deg
        /// is shared with the height box, which works because each Leave follows its own Enter.
        /// Text that is not a decimal would make this conversion throw.
        /// </summary>
        private void textBoxbe_genislik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(textBoxbe_genislik.Text);
        }

        private void textBoxbe_yukseklik_Enter(object sender, EventArgs e)
        {
            ilkdeger_deg = Convert.ToDecimal(textBoxbe_yukseklik.Text);
        }


        /// <summary>
        /// Key filtering by the shared numeric helper runs first, then the shared key-forwarding
        /// helper.
        /// </summary>
        private void textBoxbe_genislik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxbe_yukseklik_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        /// <summary>
        /// An invalid number is replaced by the entry value, then rounded to one decimal with
        /// midpoints away from zero. For example, 12.25 becomes 12.3 and 1.96 becomes 2.0 and is
        /// kept, while 1.94 becomes 1.9, falls below 2 and is reverted. Width must stay within 2 to
        /// 100.
        /// </summary>
        private void textBoxbe_genislik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(textBoxbe_genislik.Text) != 1) textBoxbe_genislik.Text = ilkdeger_deg.ToString();

            textBoxbe_genislik.Text = Math.Round(Convert.ToDecimal(textBoxbe_genislik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(textBoxbe_genislik.Text) < 2) textBoxbe_genislik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(textBoxbe_genislik.Text) > 100) textBoxbe_genislik.Text = ilkdeger_deg.ToString();
        }

        /// <summary>
        /// Same rule as the width box, but the upper limit for height is 150. For example, 150.04
        /// rounds to 150.0 and is kept, while 150.05 rounds to 150.1 and is reverted.
        /// </summary>
        private void textBoxbe_yukseklik_Leave(object sender, EventArgs e)
        {
            if (Zalsatia.numaraKontrol(textBoxbe_yukseklik.Text) != 1) textBoxbe_yukseklik.Text = ilkdeger_deg.ToString();
            textBoxbe_yukseklik.Text = Math.Round(Convert.ToDecimal(textBoxbe_yukseklik.Text), 1, MidpointRounding.AwayFromZero).ToString();
            if (Convert.ToDecimal(textBoxbe_yukseklik.Text) < 2) textBoxbe_yukseklik.Text = ilkdeger_deg.ToString();
            if (Convert.ToDecimal(textBoxbe_yukseklik.Text) > 150) textBoxbe_yukseklik.Text = ilkdeger_deg.ToString();
        }



        /// <summary>
        /// An empty heading is refused with a warning. Otherwise one Label is built from the
        /// panel's settings and placed on pictureBox1, and the panel stays open for the next
        /// heading.
        /// </summary>
        private void buttonbe_ekle_Click(object sender, EventArgs e)
        {
            if (textBoxbe_baslik.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj6"), Zalsatia.programadi,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxbe_baslik.Focus();
            }
            else
            {
                Label lbl = new Label();

                // Width and height are entered in millimetres and converted to pixels by
                // Zalsatia.cevir_mmtopixel before they are applied to the Label.
                lbl.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_genislik.Text.ToString()));
                lbl.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBoxbe_yukseklik.Text.ToString()));

                lbl.Text = textBoxbe_baslik.Text;

                // The control name starts with "bas_", adds "gen" when the location combo shows
                // the localized general entry, and ends with baslikAdiSayi(). For example, a
                // general heading with a count of 3 becomes "bas_gen3".
                string adi = "bas_";
                if (comboBoxbe_yer.Text == Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel")) adi = adi + "gen";
                adi = adi + baslikAdiSayi().ToString();

                lbl.Name = adi;


                string adi1 = "";

                // The related-object code is "y" when the combo shows the localized "none" entry;
                // otherwise it is looked up from the combo text for type "r".
                if (comboBoxbe_ilisikobje.Text == Zalsatia.dil.Get("Standart", "faturaayar_iliskiliyok")) adi1 = "y";
                else adi1 = Zalsatia.yazdirObjeListBul(comboBoxbe_ilisikobje.Text, 0, "r");


                // Tag packs the text colour ARGB, the back colour ARGB and the related-object
                // code, separated by "/". For example, black text on white with no related object
                // gives "-16777216/-1/y".
                lbl.Tag = c1ColorPickerbe_yazirenk.Color.ToArgb() + "/" + c1ColorPickerbe_arkarenk.Color.ToArgb() + "/" +
                          adi1;

                lbl.BorderStyle = BorderStyle.FixedSingle;
                lbl.ContextMenuStrip = contextMenuStrip1;

                // The mouse and Enter handlers attach this form's drag, drop and selection
                // behaviour to each new Label.
                lbl.MouseDown += new MouseEventHandler(lbl_MouseDown);
                lbl.MouseMove += new MouseEventHandler(lbl_MouseMove);
                lbl.MouseUp += new MouseEventHandler(lbl_MouseUp);
                lbl.Enter += new EventHandler(lbl_Enter);

                // A style that matches neither the bold nor the normal entry leaves the Label's
                // default font. The point size must be an integer string, or the conversion
                // throws.
                if (comboBoxbe_stil.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"))
                    lbl.Font = new Font(comboBox_yazifont.Text,
                        Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Bold);
                else if (comboBoxbe_stil.SelectedItem.ToString() ==
                         Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"))
                    lbl.Font = new Font(comboBox_yazifont.Text,
                        Convert.ToInt32(comboBoxbe_punto.SelectedItem.ToString()), FontStyle.Regular);

                // Alignment is chosen only for the three localized entries; any other text keeps
                // the Label's default alignment.
                if (comboBoxbe_hizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"))
                    lbl.TextAlign = ContentAlignment.MiddleLeft;
                else if (comboBoxbe_hizalama.SelectedItem.ToString() ==
                         Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"))
                    lbl.TextAlign = ContentAlignment.MiddleRight;
                else if (comboBoxbe_hizalama.SelectedItem.ToString() ==
                         Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"))
                    lbl.TextAlign = ContentAlignment.MiddleCenter;



                // The 8 by 8 minimum keeps a resized Label from shrinking to nothing.
                lbl.MinimumSize = new Size(8, 8);

                // The Label must be added to pictureBox1 before MoveAndResize_Bar.Init is called,
                // and WorkType is set after Init so both moving and resizing are allowed.
                pictureBox1.Controls.Add(lbl);
                lbl.BringToFront();
                MoveAndResize_Bar.Init(lbl);
                MoveAndResize_Bar.WorkType = MoveAndResize_Bar.MoveOrResize.MoveAndResize;
                panel1.Focus();

                // After the confirmation only the heading text is cleared; size, colours, font and
                // alignment stay as they were for the next heading.
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazBar", "mesaj7"), Zalsatia.programadi,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxbe_baslik.Text = "";
            }
        }
    }
}
