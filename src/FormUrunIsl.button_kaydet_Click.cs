/*
 * Records a stock movement (incoming or outgoing) for the product selected in c1FlexGrids1 and
 * manages a small summary grid that grows and shrinks under the mouse. The save handler checks the
 * user's permission for the chosen operation and validates the quantity and unit price text. It
 * then runs one transaction that adjusts the product's total quantity and its warehouse column,
 * and inserts a hareketdetay row with prices both with and without tax. After a successful save it
 * increments the Guncelle.urun counter and clears the inputs for the next entry. Column widths of
 * c1FlexGridt1 are saved and restored under the key "c_c_t_urun".
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormUrunIsl : Form
    {
        private void textBox_miktar_Leave(object sender, EventArgs e)
        {
            // Normalises the quantity text with Zalsatia.miktarondalikbasamakAyarla when the field
            // loses focus, so the save handler parses the reformatted text rather than what was
            // typed.
            textBox_miktar.Text = Zalsatia.miktarondalikbasamakAyarla(textBox_miktar.Text);
        }

        private void textBox_birimfiyat_Enter(object sender, EventArgs e)
        {
            Zalsatia.textEnter(sender);
        }

        private void textBox_birimfiyat_Leave(object sender, EventArgs e)
        {
            // This handler can leave the price with group separators, which is why the save path
            // strips them with gruplandirmayiKaldir before calling Convert.ToDecimal.
            Zalsatia.textLeavePara(sender);
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // The combo text is compared with the localized "girdi" and "çıktı" labels. Permission
            // flag 79 gates incoming moves and flag 80 gates outgoing ones, and a denied check
            // returns before any validation.
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi"))
            {
                if (!Zalsatia.kullaniciyetki[79])
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı"))
            {
                if (!Zalsatia.kullaniciyetki[80])
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Each check in this chain is tried in order, and a helper returning 2 counts as a
            // failure. The first failure shows its message, focuses the offending box and skips
            // saving. Quantity and price go through different lower-bound helpers
            // (numaraSifirdanBuyuk and numaraSifirVeyaSifirdanBuyuk).
            if (textBox_miktar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_miktar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_miktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_miktar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_miktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_miktar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_miktar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_miktar.Focus();
            }
            else if (textBox_birimfiyat.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_birimfiyat.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_birimfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_birimfiyat.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_birimfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_birimfiyat.Focus();
            }
            else if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBox_birimfiyat.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_birimfiyat.Focus();
            }
            else
            {
                // Attaches the company database file from the data folder under the startup path
                // on the LocalDB instance named by Zalsatia.instanceName. Open is called before
                // the try block, so a connection failure is not handled by the catch below.
                SqlConnection sqlConnection1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConnection1.Open();
                Cursor.Current = Cursors.WaitCursor;
                // All three commands are enlisted in tran1, so both quantity updates and the
                // movement row are kept together or not at all.
                SqlTransaction tran1 = sqlConnection1.BeginTransaction();
                SqlCommand cmd1 = new SqlCommand();
                SqlCommand cmd2 = new SqlCommand();
                SqlCommand cmd3 = new SqlCommand();
                try
                {
                    string isaret = "";
                    // isaret becomes "+" for incoming and "-" for outgoing and is spliced into the
                    // SQL text, while the amount itself stays a parameter.
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi")) isaret = "+";
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı")) isaret = "-";
                    cmd1.Connection = sqlConnection1;
                    // Adjusts the overall miktar of the product whose id comes from the current
                    // grid row.
                    cmd1.CommandText = "update urunler set miktar = miktar " + isaret + " @miktar where id = @urunid";
                    cmd1.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_miktar.Text));
                    cmd1.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    cmd1.Transaction = tran1;
                    cmd1.ExecuteNonQuery();

                    int depoid = 0;
                    // Maps the warehouse combo text to an id. A result of -1 throws, which sends
                    // control to the catch, where the uncommitted transaction is disposed and
                    // cmd1's update is rolled back.
                    depoid = Zalsatia.depoIdGetir(comboBox_depo.Text);
                    if (depoid == -1)
                    {
                        Exception hata = new Exception("Depo Id Alınamadı!");
                        throw hata;
                    }
                    else
                    {
                        string tablo_depo = "";
                        // Warehouse 0 maps to the anadepo column and any other id to depoN. For
                        // example, id 3 updates column depo3 of the same urunler row.
                        if (depoid == 0) { tablo_depo = "anadepo"; }
                        else { tablo_depo = "depo" + depoid.ToString(); }
                        cmd2.Connection = sqlConnection1;
                        cmd2.CommandText = "update urunler set " + tablo_depo + "=" + tablo_depo + isaret + " @miktar where id = @urunid";
                        cmd2.Parameters.AddWithValue("@miktar", Convert.ToDecimal(textBox_miktar.Text));
                        cmd2.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                        cmd2.Transaction = tran1;
                        cmd2.ExecuteNonQuery();
                    }

                    // Per the trailing comments, sonbirimfiyat1 holds the tax-inclusive unit price
                    // and sonbirimfiyat2 the tax-exclusive one. If neither tax mode below matches,
                    // these stay 0 and hesapyontem stays 0.
                    decimal sonbirimfiyat1 = 0, sonbirimfiyat2 = 0, sonbirimfiyatkz = 0, sonurunmiktari = 0, toplamtutar=0;
                    int hesapyontem=0;
                    sonurunmiktari = Convert.ToDecimal(textBox_miktar.Text);

                    // Tax is charged on the rounded line total, not per unit. Example: price 10,
                    // quantity 3, kdv 18 gives toplam 30.00, kdvtutari 5.40 and toplamtutar 35.40.
                    // With two money decimals, sonbirimfiyat1 is then 11.80.
                    if (comboBox_birimfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        sonbirimfiyat2 = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_birimfiyat.Text)); //kdvharic
                        decimal kdv = Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "kdv"].ToString());
                        decimal toplam = Math.Round(sonbirimfiyat2 * sonurunmiktari, 2, MidpointRounding.AwayFromZero);
                        decimal kdvtutari = Math.Round((toplam / 100) * kdv, 2, MidpointRounding.AwayFromZero);
                        toplamtutar = toplam + kdvtutari;
                        sonbirimfiyat1 = Math.Round(toplamtutar / sonurunmiktari, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); //kdvdahil
                        hesapyontem = 1; //kdv hariç işlem yapılıyor.
                    }

                    if (comboBox_birimfiyat_kd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        // Works backwards from a tax-inclusive price. Example: 11.80 × 3 gives
                        // toplamtutar 35.40 and a factor kdvorani of 1.18. That yields
                        // kdvharictutar 30.00, so sonbirimfiyat2 is 10.00.
                        toplamtutar = Math.Round(Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_birimfiyat.Text)) * Math.Abs(sonurunmiktari), 2, MidpointRounding.AwayFromZero);
                        sonbirimfiyat1 = Math.Round(toplamtutar / sonurunmiktari, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); //kdvdahil
                        decimal kdvorani = Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "kdv"].ToString());
                        kdvorani = (kdvorani / 100) + 1;
                        decimal kdvharictutar = Math.Round(toplamtutar / kdvorani, 2, MidpointRounding.AwayFromZero);
                        sonbirimfiyat2 = Math.Round(kdvharictutar / sonurunmiktari, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); //kdvharic
                        hesapyontem = 2; //kdv dahil işlem yapılıyor.
                    }

                    cmd3.Connection = sqlConnection1;
                    cmd3.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,kdv,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hesapyontem,aciklama) values (@islem,@tarih,@urunid,@depoid,@miktar,@kdv,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hesapyontem,@aciklama)";
                    // The movement type is stored as 6 for incoming and 7 for outgoing.
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "girdi"))
                        cmd3.Parameters.AddWithValue("@islem", 6);
                    if (comboBox_islem.Text == Zalsatia.dil.Get("Standart", "çıktı"))
                        cmd3.Parameters.AddWithValue("@islem", 7);
                    // Formatting through ToShortDateString and parsing back drops the time of day,
                    // and both steps use the current culture.
                    cmd3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString())));
                    cmd3.Parameters.AddWithValue("@urunid", c1FlexGrids1[c1FlexGrids1.Row, "id"].ToString());
                    cmd3.Parameters.AddWithValue("@depoid", depoid);
                    cmd3.Parameters.AddWithValue("@miktar", sonurunmiktari);
                    cmd3.Parameters.AddWithValue("@kdv", Convert.ToDecimal(c1FlexGrids1[c1FlexGrids1.Row, "kdv"].ToString()));
                    // birimfiyat1 and birimfiyat3 receive the tax-exclusive price, while
                    // birimfiyat2 receives the tax-inclusive one.
                    cmd3.Parameters.AddWithValue("@birimfiyat1", sonbirimfiyat2);
                    cmd3.Parameters.AddWithValue("@birimfiyat2", sonbirimfiyat1);
                    cmd3.Parameters.AddWithValue("@birimfiyat3", sonbirimfiyat2);
                    // The converted price is computed only when the chosen currency differs from
                    // the product's fiyat2pt; otherwise birimfiyatkz is stored as NULL. The result
                    // is rounded to at least four decimals, so a setting of 2 becomes 4 and 6
                    // stays 6.
                    if (comboBox_birimfiyat_pt.Text != c1FlexGrids1[c1FlexGrids1.Row, "fiyat2pt"].ToString())
                    {
                        byte paraondalikbasamak = Ayar.paraOndalikBasamak;
                        if (paraondalikbasamak < 4) paraondalikbasamak = 4;
                        // kurDegeriAl is given the two currency codes joined together and sets
                        // kurIsareti and kurDegeri, which are read immediately after. If the sign
                        // is neither "*" nor "/", sonbirimfiyatkz stays 0.
                        Zalsatia.kurDegeriAl(comboBox_birimfiyat_pt.Text + c1FlexGrids1[c1FlexGrids1.Row, "fiyat2pt"].ToString());
                        if (Zalsatia.kurIsareti == "*") sonbirimfiyatkz = Math.Round(sonbirimfiyat2 * Zalsatia.kurDegeri, paraondalikbasamak, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") sonbirimfiyatkz = Math.Round(sonbirimfiyat2 / Zalsatia.kurDegeri, paraondalikbasamak, MidpointRounding.AwayFromZero);
                        cmd3.Parameters.AddWithValue("@birimfiyatkz", sonbirimfiyatkz);
                    }
                    else
                    {
                        cmd3.Parameters.AddWithValue("@birimfiyatkz", DBNull.Value);
                    }
                    cmd3.Parameters.AddWithValue("@toplamtutar", toplamtutar);
                    cmd3.Parameters.AddWithValue("@pt", comboBox_birimfiyat_pt.Text);
                    cmd3.Parameters.AddWithValue("@hesapyontem", hesapyontem);
                    cmd3.Parameters.AddWithValue("@aciklama", comboBox_aciklama.Text);
                    cmd3.Transaction = tran1;
                    cmd3.ExecuteNonQuery();

                    // The commit happens before any disposal. Disposing first would roll back all
                    // three statements.
                    tran1.Commit();
                    cmd1.Dispose();
                    cmd2.Dispose();
                    cmd3.Dispose();
                    tran1.Dispose();
                    sqlConnection1.Close();
                    // If the form's snapshot guncelle_urun already differs from the counter,
                    // another change happened since it was last synced, so cikarkensorguyapozel is
                    // raised. The snapshot is then synced after the increment, so this save is not
                    // mistaken for someone else's.
                    if (guncelle_urun != Guncelle.urun)
                        cikarkensorguyapozel = true;
                    Guncelle.urun = Guncelle.urun + 1;
                    guncelle_urun = Guncelle.urun;
                }
                catch (Exception hata)
                {
                    // Any failure in the try block, including the warehouse-id exception or a
                    // failed decimal conversion, disposes the transaction without committing. The
                    // return skips the reset below, so the inputs stay for correction.
                    cmd1.Dispose();
                    cmd2.Dispose();
                    cmd3.Dispose();
                    tran1.Dispose();
                    sqlConnection1.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Reloads the description combo's entries from the aciklama column of
                // hareketdetay, which now includes the text just saved.
                Zalsatia.collectionYukle(comboBox_aciklama, "hareketdetay", "aciklama");

                // Reapplies the skin to groupBox1 by removing and then applying it through its
                // window handle.
                MdiForm.skinFramework.RemoveWindow(this.groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(this.groupBox1.Handle.ToInt32());
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormUrunIsl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Flags cikarkensorguyap, clears the amount fields and the description, and moves
                // focus to the product code box for the next entry.
                cikarkensorguyap = true;
                textBox_birimfiyat.Text = "";
                textBox_miktar.Text = "";
                comboBox_aciklama.Text = "";
                textBox_kodno.Focus();
            }
        }

        private void c1FlexGridt1_MouseEnter(object sender, EventArgs e)
        {
            // The expanded size and position are measured from the form's current width and
            // height. Setting Rows.MaxSize to 0 lifts the 15-pixel row cap that MouseLeave
            // imposes.
            c1FlexGridt1.BringToFront();
            c1FlexGridt1.Width = 270;
            c1FlexGridt1.Height = 210;
            c1FlexGridt1.Left = this.Width - 319;
            c1FlexGridt1.Top = this.Height - 282;
            c1FlexGridt1.Rows.MaxSize = 0;
            c1FlexGridt1.Cols["toplammiktar"].Width = 140;
            c1FlexGridt1.Cols["olcu"].Width = 50;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                // ideger is the current culture's currency decimal separator followed by nine
                // zeros (",000000000" under a comma-separator culture). Cells whose text contains
                // it get the decimal1 style and all others the decimal2 style.
                string ideger = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() + "000000000";
                // The loop starts at row 0, so the fixed header row is restyled too.
                for (int x = 0; x < c1FlexGridt1.Rows.Count; x++)
                {
                    if (c1FlexGridt1[x, "toplammiktar"].ToString().IndexOf(ideger) == -1)
                        c1FlexGridt1.SetCellStyle(x, "toplammiktar", c1FlexGridt1.Styles["punto9decimal2"]);
                    else
                        c1FlexGridt1.SetCellStyle(x, "toplammiktar", c1FlexGridt1.Styles["punto9decimal1"]);
                }
                // Covers column 1 from the first data row to the last and gives it the
                // left-aligned 9-point style.
                C1.Win.C1FlexGrid.CellRange cr = c1FlexGridt1.GetCellRange(1, 1, c1FlexGridt1.Rows.Count - 1, 1);
                cr.Style = c1FlexGridt1.Styles["punto9solhiza"];
            }
            // Runs after the fixed widths above, so saved column widths take precedence in the
            // expanded view.
            Zalsatia.gridsutunolcuoku(c1FlexGridt1, "c_c_t_urun");
        }

        private void c1FlexGridt1_MouseLeave(object sender, EventArgs e)
        {
            // Mirrors MouseEnter with the compact size, 5-point fonts and punto5 styles. No saved
            // widths are read here, so the fixed widths stay in effect.
            c1FlexGridt1.Width = 128;
            c1FlexGridt1.Height = 115;
            c1FlexGridt1.Left = this.Width - 177;
            c1FlexGridt1.Top = this.Height - 187;
            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["toplammiktar"].Width = 65;
            c1FlexGridt1.Cols["olcu"].Width = 50;
            c1FlexGridt1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            if (c1FlexGridt1.Rows.Count > 1)
            {
                string ideger = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() + "000000000";
                for (int x = 0; x < c1FlexGridt1.Rows.Count; x++)
                {
                    if (c1FlexGridt1[x, "toplammiktar"].ToString().IndexOf(ideger) == -1)
                        c1FlexGridt1.SetCellStyle(x, "toplammiktar", c1FlexGridt1.Styles["punto5decimal2"]);
                    else
                        c1FlexGridt1.SetCellStyle(x, "toplammiktar", c1FlexGridt1.Styles["punto5decimal1"]);
                }
                C1.Win.C1FlexGrid.CellRange cr = c1FlexGridt1.GetCellRange(1, 1, c1FlexGridt1.Rows.Count - 1, 1);
                cr.Style = c1FlexGridt1.Styles["punto5solhiza"];
            }
        }

        private void c1FlexGridt1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Saves widths under the same key that MouseEnter reads, so a resize in the expanded
            // view is reapplied the next time the grid expands.
            Zalsatia.gridsutunolcuyaz(c1FlexGridt1, "c_c_t_urun");
        }
    }
}
