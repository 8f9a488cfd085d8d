/*
 * Edits print-layout rows of the yazdirayar table and the column layout of a chosen row, through
 * two panels of one form. In groupBox1, the delete, default and duplicate buttons act on the row
 * selected in c1FlexGrid1, each inside its own transaction on a LocalDB-attached file, and then
 * call sorgu(). In groupBox2, c1FlexGrid3 lists candidate columns with a durum check, an order
 * sira and a width boyut in millimetres. c1FlexGrid2 is rebuilt from the checked rows, with one
 * column each, names in row 0 and widths in row 1. Resizing or editing a c1FlexGrid2 column writes
 * the width back into the matching c1FlexGrid3 row, matched on adi. StartEdit and AfterEdit of
 * c1FlexGrid2 share the pre-edit value through Zalsatia.gridcelldegerDecimal, so StartEdit must
 * run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        private void button_sil_Click(object sender, EventArgs e)
        {
            // A row whose sayi is 1 cannot be deleted. It is also the row that takes over the
            // default flag below, so it must always survive.
            if (c1FlexGrid1[c1FlexGrid1.Row, "sayi"].ToString() == "1")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult dr;
            dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The No button is the default, so pressing Enter cancels the delete.
            if (dr == DialogResult.Yes)
            {
                // The database file is attached from the data folder under the program's startup
                // path, on the LocalDB instance named in Zalsatia.instanceName.
                var conn = new SqlConnection(string.Concat("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='", Application.StartupPath, "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
                conn.Open();
                Cursor.Current = Cursors.WaitCursor;
                SqlTransaction myTrans;
                myTrans = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "delete from yazdirayar where id=@id";
                    cmd.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    cmd.Transaction = myTrans;
                    cmd.ExecuteNonQuery();

                    // The grid's varsayilan cell is compared with the localized text from
                    // Zalsatia.dil, not with the stored 'e'. If the deleted row was the default,
                    // the same transaction moves the flag to the sayi=1 row of the same adi with
                    // tur 'k'. That way the group never loses its default on commit.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "varsayilan"].ToString() == Zalsatia.dil.Get("Standart", "evet"))
                    {
                        cmd.Connection = conn;
                        // The command object is reused, so @id is still in its parameter list
                        // here. This statement simply ignores it.
                        cmd.CommandText = "update yazdirayar set varsayilan='e' where adi=@adi and tur='k' and sayi=1";
                        cmd.Parameters.AddWithValue("@adi", c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString());
                        cmd.Transaction = myTrans;
                        cmd.ExecuteNonQuery();
                    }
                    // Commit happens only after both statements succeed. Any exception skips it,
                    // and disposing the transaction uncommitted rolls back the delete as well.
                    myTrans.Commit();
                    cmd.Dispose();
                    myTrans.Dispose();
                    conn.Close();
                }
                catch (Exception x)
                {
                    cmd.Dispose();
                    myTrans.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + x.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // sorgu() runs only on success, because the catch block returns early.
                sorgu();
            }
        }

        private void button_varsayilan_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                var conn = new SqlConnection(string.Concat("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='", Application.StartupPath, "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
                conn.Open();
                Cursor.Current = Cursors.WaitCursor;
                SqlTransaction myTrans;
                myTrans = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = conn;
                    // Clearing comes before setting. In the reverse order, this update would also
                    // wipe the flag just written to the selected row, since that row shares the
                    // adi.
                    cmd.CommandText = "update yazdirayar set varsayilan='' where adi=@adi and tur='k'";
                    cmd.Parameters.AddWithValue("@adi", c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString());
                    cmd.Transaction = myTrans;
                    cmd.ExecuteNonQuery();

                    cmd.Connection = conn;
                    // Both updates share one transaction, so the group ends up either unchanged or
                    // with exactly the selected id flagged 'e'.
                    cmd.CommandText = "update yazdirayar set varsayilan='e' where id=@id";
                    cmd.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    cmd.Transaction = myTrans;
                    cmd.ExecuteNonQuery();
                    myTrans.Commit();

                    cmd.Dispose();
                    myTrans.Dispose();
                    conn.Close();
                }
                catch (Exception x)
                {
                    cmd.Dispose();
                    myTrans.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + x.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                sorgu();
            }
        }

        private void button_cogalt_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            dr = MessageBox.Show(Zalsatia.dil.Get("FormAyarYazLis", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                SqlConnection conn = new SqlConnection(string.Concat("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='", Application.StartupPath, "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False"));
                conn.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable map = new DataTable();
                // These reads run before the transaction begins, so they see committed data only.
                // The copy takes every listed setting of the selected id except tur, sayi and
                // varsayilan, which are set explicitly in the insert.
                SqlDataAdapter apt = new SqlDataAdapter("select adi,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where id=@id", conn);
                apt.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                apt.Fill(map);
                DataTable mapsayi = new DataTable();
                SqlDataAdapter aptsayi = new SqlDataAdapter("select max(sayi) from yazdirayar where tur='k' and adi=@adi", conn);
                aptsayi.SelectCommand.Parameters.AddWithValue("@adi", c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString());
                aptsayi.Fill(mapsayi);
                // The copy is numbered one above the highest sayi among tur 'k' rows of the same
                // adi. For example, if the highest is 2, the new row gets sayi 3.
                int maxsayi = Convert.ToInt32(mapsayi.Rows[0][0]) + 1;
                // The name shown to the user is the result of Zalsatia.yazdirListeAyarAdiGetir for
                // the adi, plus "-" and the new number, e.g. "…-3". It is used after the refresh
                // to find and select the new row.
                string gorunenadi = Zalsatia.yazdirListeAyarAdiGetir(map.Rows[0]["adi"].ToString()) + "-" + maxsayi.ToString();
                SqlTransaction myTrans;
                myTrans = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = conn;
                    cmd.CommandText = "insert into yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) values (@adi,@tur,@sayi,@varsayilan,@sayfagen,@solkenarbos,@sagkenarbos,@ustkenarbos,@altkenarbos,@fontadi,@fontboy,@antetyaz,@antetyazsayfa,@sayfano,@baslikyazsayfa,@toplamyaz,@cizgi,@sutunbilgi)";
                    cmd.Parameters.AddWithValue("@adi", map.Rows[0]["adi"].ToString());
                    cmd.Parameters.AddWithValue("@tur", "k");
                    cmd.Parameters.AddWithValue("@sayi", maxsayi.ToString());
                    // The copy is inserted with an empty varsayilan, so it never takes the default
                    // away from the existing row.
                    cmd.Parameters.AddWithValue("@varsayilan", "");
                    cmd.Parameters.AddWithValue("@sayfagen", map.Rows[0]["sayfagen"].ToString());
                    cmd.Parameters.AddWithValue("@solkenarbos", map.Rows[0]["solkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@sagkenarbos", map.Rows[0]["sagkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@ustkenarbos", map.Rows[0]["ustkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@altkenarbos", map.Rows[0]["altkenarbos"].ToString());
                    cmd.Parameters.AddWithValue("@fontadi", map.Rows[0]["fontadi"].ToString());
                    cmd.Parameters.AddWithValue("@fontboy", map.Rows[0]["fontboy"].ToString());
                    cmd.Parameters.AddWithValue("@antetyaz", map.Rows[0]["antetyaz"].ToString());
                    cmd.Parameters.AddWithValue("@antetyazsayfa", map.Rows[0]["antetyazsayfa"].ToString());
                    cmd.Parameters.AddWithValue("@sayfano", map.Rows[0]["sayfano"].ToString());
                    cmd.Parameters.AddWithValue("@baslikyazsayfa", map.Rows[0]["baslikyazsayfa"].ToString());
                    cmd.Parameters.AddWithValue("@toplamyaz", map.Rows[0]["toplamyaz"].ToString());
                    cmd.Parameters.AddWithValue("@cizgi", map.Rows[0]["cizgi"].ToString());
                    cmd.Parameters.AddWithValue("@sutunbilgi", map.Rows[0]["sutunbilgi"].ToString());
                    cmd.Transaction = myTrans;
                    cmd.ExecuteNonQuery();
                    myTrans.Commit();
                }
                catch (Exception xc)
                {
                    cmd.Dispose();
                    map.Dispose();
                    mapsayi.Dispose();
                    apt.Dispose();
                    aptsayi.Dispose();
                    myTrans.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + xc.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Cleanup is repeated here instead of sitting inside try, so that sorgu() and the
                // reselection run only after a successful commit.
                cmd.Dispose();
                map.Dispose();
                mapsayi.Dispose();
                apt.Dispose();
                aptsayi.Dispose();
                myTrans.Dispose();
                conn.Close();
                sorgu();
                // Row 0 is the header, so the search starts at 1. If no refreshed row shows the
                // computed name, the selection stays wherever sorgu() left it.
                for (int r = 1; r < c1FlexGrid1.Rows.Count; r++)
                {
                    if (c1FlexGrid1[r, "gorunenadi"].ToString() == gorunenadi)
                    {
                        c1FlexGrid1.Row = r;
                        break;
                    }
                }
                MessageBox.Show(gorunenadi + Environment.NewLine + Zalsatia.dil.Get("FormAyarYazLis", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button_ayarla_Click(object sender, EventArgs e)
        {
            // Prepares and loads the layout panel, then swaps it in for the list panel.
            // button_menuden_cik_Click swaps the two back.
            listeHazirla();
            bilgileriyukle();
            groupBox1.Visible = false;
            groupBox2.Visible = true;
        }

        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox1.Visible = true;
        }

        private void c1FlexGrid3_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Passes c1FlexGrid3 and the key "c_c_listyazayar3" to Zalsatia.gridsutunolcuyaz after
            // every user column resize.
            Zalsatia.gridsutunolcuyaz(c1FlexGrid3, "c_c_listyazayar3");
        }

        private void c1FlexGrid3_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // An unchecked durum means the row was just unticked. The two branches below are
            // exclusive because neither of them changes durum.
            if (!Convert.ToBoolean(c1FlexGrid3[c1FlexGrid3.Row, "durum"]))
            {
                DataTable map = new DataTable();
                map.Columns.Add("adi", typeof(string));
                map.Columns.Add("goradi", typeof(string));
                map.Columns.Add("sira", typeof(int));
                map.Columns.Add("boyut", typeof(decimal));
                // This loop collects all checked rows with their current sira and boyut, and
                // blanks sira and boyut on every row. Checked rows get their values back further
                // down; the unticked row keeps the blanks.
                for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(c1FlexGrid3[i, "durum"]))
                    {
                        DataRow dr = map.NewRow();
                        dr["adi"] = c1FlexGrid3[i, "adi"].ToString();
                        dr["goradi"] = c1FlexGrid3[i, "goradi"].ToString();
                        dr["sira"] = Convert.ToInt32(c1FlexGrid3[i, "sira"]);
                        dr["boyut"] = Convert.ToDecimal(c1FlexGrid3[i, "boyut"]);
                        map.Rows.Add(dr);
                    }
                    c1FlexGrid3[i, "sira"] = null;
                    c1FlexGrid3[i, "boyut"] = null;
                }
                DataView dataView = map.DefaultView;
                // Sorting by the old sira and then renumbering closes the gap left by the removed
                // row. For example, checked rows with sira 1, 3 and 4 become 1, 2 and 3 in the
                // same order.
                dataView.Sort = "sira asc";
                DataTable maps = dataView.ToTable();
                // Dropping to zero columns and one row, then setting the column count and adding
                // one row, leaves c1FlexGrid2 with exactly two rows. Row 0 holds the shown name
                // (goradi) and row 1 the width text. There is one column per checked item, named
                // by adi so cells can be addressed by name.
                c1FlexGrid2.Cols.Count = 0;
                c1FlexGrid2.Rows.Count = 1;
                c1FlexGrid2.Cols.Count = maps.Rows.Count;
                c1FlexGrid2.Rows.Add();
                for (int i = 0; i < maps.Rows.Count; i++)
                {
                    maps.Rows[i]["sira"] = i + 1;
                    c1FlexGrid2.Cols[i].Name = maps.Rows[i]["adi"].ToString();
                    c1FlexGrid2[0, maps.Rows[i]["adi"].ToString()] = maps.Rows[i]["goradi"].ToString();
                    c1FlexGrid2[1, maps.Rows[i]["adi"].ToString()] = maps.Rows[i]["boyut"].ToString()+"mm";
                    // The on-screen width is the mm value converted by Zalsatia.cevir_mmtopixel,
                    // so it matches the "mm" text in row 1.
                    c1FlexGrid2.Cols[maps.Rows[i]["adi"].ToString()].Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(maps.Rows[i]["boyut"].ToString()));
                    // This writes the renumbered sira and the kept boyut back onto the c1FlexGrid3
                    // row with the same adi.
                    for (int a = 1; a < c1FlexGrid3.Rows.Count; a++)
                    {
                        if (maps.Rows[i]["adi"].ToString() == c1FlexGrid3[a, "adi"].ToString())
                        {
                            c1FlexGrid3[a, "sira"] = maps.Rows[i]["sira"].ToString();
                            c1FlexGrid3[a, "boyut"] = maps.Rows[i]["boyut"].ToString();
                            break;
                        }
                    }
                }
                gr2haz();
            }


            //işaretleniyor
            if (Convert.ToBoolean(c1FlexGrid3[c1FlexGrid3.Row, "durum"]))
            {
                // Cells blanked by an untick are null and are skipped. The newly ticked row goes
                // after the highest remaining sira. For example, with sira 1 and 2 present, it
                // gets 3.
                int maxsira = 0;
                for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
                {
                    if (c1FlexGrid3[i, "sira"] != null)
                    {
                        if (Convert.ToInt32(c1FlexGrid3[i, "sira"].ToString()) > maxsira)
                            maxsira = Convert.ToInt32(c1FlexGrid3[i, "sira"].ToString());
                    }
                }
                c1FlexGrid3[c1FlexGrid3.Row, "sira"] = maxsira + 1;
                // A newly ticked column starts at a width of 20 mm.
                c1FlexGrid3[c1FlexGrid3.Row, "boyut"] = 20;
                DataTable map = new DataTable();
                map.Columns.Add("adi", typeof(string));
                map.Columns.Add("goradi", typeof(string));
                map.Columns.Add("sira", typeof(int));
                map.Columns.Add("boyut", typeof(decimal));
                // Unlike the untick branch, nothing is renumbered here. Ticking only appends at
                // the end, so no gaps can arise.
                for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(c1FlexGrid3[i, "durum"]))
                    {
                        DataRow dr = map.NewRow();
                        dr["adi"] = c1FlexGrid3[i, "adi"].ToString();
                        dr["goradi"] = c1FlexGrid3[i, "goradi"].ToString();
                        dr["sira"] = Convert.ToInt32(c1FlexGrid3[i, "sira"]);
                        dr["boyut"] = Convert.ToDecimal(c1FlexGrid3[i, "boyut"]);
                        map.Rows.Add(dr);
                    }
                }
                DataView dataView = map.DefaultView;
                dataView.Sort = "sira asc";
                DataTable maps = dataView.ToTable();
                c1FlexGrid2.Cols.Count = 0;
                c1FlexGrid2.Rows.Count = 1;
                c1FlexGrid2.Cols.Count = maps.Rows.Count;
                c1FlexGrid2.Rows.Add();
                for (int i = 0; i < maps.Rows.Count; i++)
                {
                    c1FlexGrid2.Cols[i].Name = maps.Rows[i]["adi"].ToString();
                    c1FlexGrid2[0, maps.Rows[i]["adi"].ToString()] = maps.Rows[i]["goradi"].ToString();
                    c1FlexGrid2[1, maps.Rows[i]["adi"].ToString()] = maps.Rows[i]["boyut"].ToString() + "mm";
                    c1FlexGrid2.Cols[maps.Rows[i]["adi"].ToString()].Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(maps.Rows[i]["boyut"].ToString()));
                }
                gr2haz();
            }
        }

        private void c1FlexGrid2_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The new pixel width is converted back to millimetres and written into row 1 as plain
            // text first, so the bare number is what gets copied into c1FlexGrid3.boyut. The "mm"
            // suffix is added only after the copy.
            c1FlexGrid2[1, e.Col] = Zalsatia.cevir_pixeltomm(c1FlexGrid2.Cols[e.Col].Width).ToString();
            for (int r = 1; r < c1FlexGrid3.Rows.Count; r++)
            {
                if (c1FlexGrid3[r, "adi"].ToString() == c1FlexGrid2.Cols[e.Col].Name.ToString())
                {
                    c1FlexGrid3[r, "boyut"] = c1FlexGrid2[1, e.Col].ToString();
                    break;
                }
            }
            c1FlexGrid2[1, e.Col] = c1FlexGrid2[1, e.Col].ToString() + "mm";
        }

        private void c1FlexGrid2_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // The "mm" suffix is removed so the editor shows a bare number. The value before
                // the edit is kept in Zalsatia.gridcelldegerDecimal for c1FlexGrid2_AfterEdit to
                // restore. If it does not parse, 10 is used instead.
                c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col] = c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString().Replace("mm", "");
                Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString());
            }
            catch
            {
                Zalsatia.gridcelldegerDecimal = 10;
            }
            // Every edit of c1FlexGrid2 uses c1FlexGrid2TextBox as its editor.
            c1FlexGrid2.Editor = c1FlexGrid2TextBox;
        }

        private void c1FlexGrid2_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Any text that Zalsatia.numaraKontrol does not accept with a result of 1 is replaced
            // by the saved pre-edit value.
            if (Zalsatia.numaraKontrol(c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString()) != 1)
            {
                c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col] = Zalsatia.gridcelldegerDecimal;
            }
            // The value is rounded to one decimal place, with halves rounded away from zero. For
            // example, 12.35 becomes 12.4 and 12.34 becomes 12.3.
            c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col] = Math.Round(Convert.ToDecimal(c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString()), 1, MidpointRounding.AwayFromZero);
            // A value of zero, including one that rounds to zero such as 0.04, is replaced by the
            // saved value.
            if (Convert.ToDecimal(c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString()) == 0)
            {
                c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col] = Zalsatia.gridcelldegerDecimal;
            }
            // Widths above 250 are rejected the same way. For example, an entry of 300 reverts to
            // the width held before the edit.
            if (Convert.ToDecimal(c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString()) > 250)
            {
                c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col] = Zalsatia.gridcelldegerDecimal;
            }
            c1FlexGrid2.Cols[c1FlexGrid2.Col].Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(c1FlexGrid2[c1FlexGrid2.Row, c1FlexGrid2.Col].ToString()));
            // The matching c1FlexGrid3 row gets the bare number from row 1 of the edited column,
            // before the "mm" suffix is added back.
            for (int r = 1; r < c1FlexGrid3.Rows.Count; r++)
            {
                if (c1FlexGrid3[r, "adi"].ToString() == c1FlexGrid2.Cols[c1FlexGrid2.Col].Name.ToString())
                {
                    c1FlexGrid3[r, "boyut"] =c1FlexGrid2[1, c1FlexGrid2.Col].ToString();
                    break;
                }
            }
            c1FlexGrid2[1, e.Col] = c1FlexGrid2[1, e.Col].ToString() + "mm";

        }

        private void c1FlexGrid2_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            // Setting Handled blocks the key. Digits and control keys such as Backspace are
            // allowed, as is the decimal separator from the current culture's currency format,
            // e.g. a comma under a culture that uses one. All other characters are dropped.
            e.Handled = (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)
                                                && e.KeyChar !=
                                                Convert.ToChar(System.Globalization.CultureInfo
                                                    .CurrentCulture.NumberFormat.CurrencyDecimalSeparator
                                                    .ToString()));
        }
    }
}
