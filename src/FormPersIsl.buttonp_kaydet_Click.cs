/*
 * Event handlers of a personnel-transactions form that read and write a LocalDB database attached
 * from the application's data folder. Saving takes an amount from the text boxes and works out the
 * personel row from the current row of c1FlexGridps1. In one transaction it raises that row's
 * balance, lowers the balance of a kasa or banka row chosen through comboBoxp_yer, inserts a
 * hareket row with islem 4 and can write a log entry. Deleting a hareket row reverses the same
 * balance changes, with signs taken from its islem, and removes the row in one transaction. Both
 * paths bump the shared Guncelle counters and set cikarkensorguyap, so that the list view
 * (groupBoxs1) and the movement view (groupBoxhars1) know when to reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using C1.C1Preview;

namespace WeldaFen
{
    public partial class FormPersIsl : Form
    {
        /// <summary>
        /// Posts the entered amount for the personel row selected in c1FlexGridps1. Checks run in
        /// order and stop at the first failure with a localized message. Nothing touches the
        /// database until every input check and the pt check have passed.
        /// </summary>
        private void buttonp_kaydet_Click(object sender, EventArgs e)
        {
            if (textBoxp_heko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
                return;
            }
            if (textBoxp_head.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
                return;
            }
            if (textBoxp_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
                return;
            }
            // The three Zalsatia checks on the amount text each return 2 to reject it. They run in
            // sequence, so one input shows at most one message.
            if (Zalsatia.numaraKontrol(textBoxp_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraKontrolUzunluk(textBoxp_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
                return;
            }
            if (Zalsatia.numaraSifirdanBuyuk(textBoxp_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_tutar.Focus();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti;
            // Attaches the file named by Zalsatia.sirketdosyaadi, in the data folder under the
            // startup path, to the LocalDB instance Zalsatia.instanceName. Each handler opens its
            // own connection and closes it before it returns on the paths below.
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            //kayit icin sorgu
            string yerkod = "";
            string yeradi = "";
            string sorgusonpt = "";

            DataTable dtx = new DataTable();
            // Reads the code, name and pt of the selected personel row again from the database
            // instead of trusting the grid cells. These values go into the hareket row and the log
            // text.
            SqlDataAdapter dax = new SqlDataAdapter("select kodno,adi,pt from personel where id = @id", baglanti);
            dax.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridps1[c1FlexGridps1.Row, "id"].ToString());
            dax.Fill(dtx);

            // No personel row matches the grid's id, so the handler frees what it opened and stops
            // with no change written.
            if (dtx.Rows.Count == 0)
            {
                dtx.Dispose();
                dax.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj29"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            yerkod = dtx.Rows[0]["kodno"].ToString();
            yeradi = dtx.Rows[0]["adi"].ToString();
            sorgusonpt = dtx.Rows[0]["pt"].ToString();
            dtx.Dispose();
            dax.Dispose();

            // The pt stored on the personel row must equal secilenppt. No transaction has been
            // opened yet, so returning here leaves every balance as it was.
            if (sorgusonpt != secilenppt)
            {
                baglanti.Close();

                MessageBox.Show(Zalsatia.dil.Get("FormPersIsl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
                return;
            }

            //veritabaninda degisiklik yapiliyor
            string ozeltur = "";
            // The amount text passes through Zalsatia.gruplandirmayiKaldir before
            // Convert.ToDecimal parses it. The same decimal is used for the personel update, the
            // place update and the hareket row.
            decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxp_tutar.Text));
            // yerid is the same grid row id used in the lookup above. It becomes the personel row
            // to update and the hareket yerid.
            int yerid = Convert.ToInt32(c1FlexGridps1[c1FlexGridps1.Row, "id"]);

            SqlTransaction nedenVeriToplamakBirlestir;
            // The balance updates, the hareket insert and the optional log entry share this
            // transaction, so they take effect together at Commit.
            nedenVeriToplamakBirlestir = baglanti.BeginTransaction();

            SqlCommand kaydet = new SqlCommand();
            SqlCommand kaydetyer = new SqlCommand();
            SqlCommand kaydethar = new SqlCommand();
            try
            {
                kaydet.Connection = baglanti;
                // The personel balance is raised by the amount. For example, with tutar 150, a
                // balance of 200 becomes 350, and the chosen kasa or banka balance drops by 150
                // below.
                kaydet.CommandText = "update personel set bakiye = bakiye + @tutar where id = @id";
                kaydet.Parameters.AddWithValue("@tutar", tutar);
                kaydet.Parameters.AddWithValue("@id", yerid);
                kaydet.Transaction = nedenVeriToplamakBirlestir;
                kaydet.ExecuteNonQuery();

                // The three checks compare the combo text with localized labels and set ozeltur to
                // k, b or r. If the text matches none of them, no place row is updated and ozeltur
                // is written to hareket as an empty string.
                if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    ozeltur = "k";

                    kaydetyer.Connection = baglanti;
                    kaydetyer.CommandText = "update kasa set bakiye = bakiye - @tutar where id = @id";
                    kaydetyer.Parameters.AddWithValue("@tutar", tutar);
                    // secilenpid picks the place row and is also stored as yerid2 in hareket. The
                    // delete handler reads yerid2 back to find the same row.
                    kaydetyer.Parameters.AddWithValue("@id", secilenpid);
                    kaydetyer.Transaction = nedenVeriToplamakBirlestir;
                    kaydetyer.ExecuteNonQuery();
                }

                if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    ozeltur = "b";

                    kaydetyer.Connection = baglanti;
                    // Rows of types b and r live in the same banka table and differ only by the
                    // tur column. The tur filter keeps an id from changing a row of the other
                    // type.
                    kaydetyer.CommandText = "update banka set bakiye = bakiye - @tutar where tur='b' and id = @id";
                    kaydetyer.Parameters.AddWithValue("@tutar", tutar);
                    kaydetyer.Parameters.AddWithValue("@id", secilenpid);
                    kaydetyer.Transaction = nedenVeriToplamakBirlestir;
                    kaydetyer.ExecuteNonQuery();
                }

                if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    ozeltur = "r";

                    kaydetyer.Connection = baglanti;
                    kaydetyer.CommandText = "update banka set bakiye = bakiye - @tutar where tur='r' and id = @id";
                    kaydetyer.Parameters.AddWithValue("@tutar", tutar);
                    kaydetyer.Parameters.AddWithValue("@id", secilenpid);
                    kaydetyer.Transaction = nedenVeriToplamakBirlestir;
                    kaydetyer.ExecuteNonQuery();
                }

                kaydethar.Connection = baglanti;
                // The hareket row records both sides of the entry. The first side is yer p with
                // the personel code, name and id. The second is yer2 (ozeltur) with the two text
                // boxes and secilenpid.
                kaydethar.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                kaydethar.Parameters.AddWithValue("@islem", 4); //4.belge personele verilen para
                // ToShortDateString followed by Convert.ToDateTime drops the time from the picker
                // value. The saat value does the same the other way round: it keeps the current
                // hour and minute, drops the seconds and takes today's date.
                kaydethar.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickerp_tarih.Value.ToShortDateString()));
                kaydethar.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                kaydethar.Parameters.AddWithValue("@yer", "p");
                kaydethar.Parameters.AddWithValue("@yerkod", yerkod);
                kaydethar.Parameters.AddWithValue("@yeradi", yeradi);
                kaydethar.Parameters.AddWithValue("@yerid", yerid);
                kaydethar.Parameters.AddWithValue("@aciklama", comboBoxp_acik.Text);
                // kur is always stored as a database null for this entry.
                kaydethar.Parameters.AddWithValue("@kur", DBNull.Value);
                kaydethar.Parameters.AddWithValue("@tutar", tutar);
                kaydethar.Parameters.AddWithValue("@pt", labelp_tutar_pt.Text);
                kaydethar.Parameters.AddWithValue("@yer2", ozeltur);
                kaydethar.Parameters.AddWithValue("@yerkod2", textBoxp_heko.Text);
                kaydethar.Parameters.AddWithValue("@yeradi2", textBoxp_head.Text);
                kaydethar.Parameters.AddWithValue("@yerid2", secilenpid);
                kaydethar.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                kaydethar.Transaction = nedenVeriToplamakBirlestir;
                kaydethar.ExecuteNonQuery();

                //LOG - kayıt yapiliyor
                if (Ayar.logkaydet == true)
                {
                    // The log entry is written through the open transaction, so it is committed or
                    // discarded together with the balance changes. Its text joins date, personel
                    // code and name, formatted amount with pt, and the two text boxes.
                    Zalsatia.logKaydet(baglanti, nedenVeriToplamakBirlestir, "ov", dateTimePickera_tarih.Value.ToShortDateString() + " - " + yerkod + " - " + yeradi + " - " + Zalsatia.paraformatliGosterim2(tutar) + " " + labelp_tutar_pt.Text + " - " + textBoxp_heko.Text + " - " + textBoxp_head.Text);
                }

                // Commit comes after every statement has succeeded. An exception before this point
                // goes to the catch block, and none of the changes are kept.
                nedenVeriToplamakBirlestir.Commit();

                kaydet.Dispose();
                kaydetyer.Dispose();
                kaydethar.Dispose();
                nedenVeriToplamakBirlestir.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                // Guncelle holds counters shared between forms. This form raises the personel
                // counter and stores the new value in its own copy, so it does not see its own
                // change as one made by another form. The matching place counter is raised only
                // for the type that was updated.
                Guncelle.personel++;
                guncelle_personel = Guncelle.personel;

                if (ozeltur == "k") { Guncelle.kasa++; guncelle_kasa = Guncelle.kasa; }
                if (ozeltur == "b") { Guncelle.banka++; guncelle_banka = Guncelle.banka; }
                if (ozeltur == "r") { Guncelle.kkarti++; guncelle_kkarti = Guncelle.kkarti; }
            }
            catch (Exception hata)
            {
                // Disposing the transaction without Commit rolls it back. The method then shows
                // the exception message and returns before the balance refresh and input reset, so
                // the entered values stay on the form.
                kaydet.Dispose();
                kaydetyer.Dispose();
                kaydethar.Dispose();
                nedenVeriToplamakBirlestir.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //guncelle
            decimal bak = Zalsatia.bakiyeGetir("personel", "bakiye", yerid);

            // After the commit the personel balance is read again. A positive value shows the
            // bakiyeborc label, a negative one shows the bakiyealacak label with its absolute
            // value, and zero also uses bakiyealacak. For example, -75 is shown as 75 under
            // bakiyealacak.
            if (bak > 0)
            {
                labelp_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyeborc");
                textBoxp_bakiye.Text = Zalsatia.paraformatliGosterim2(bak);
            }
            if (bak < 0)
            {
                labelp_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxp_bakiye.Text = Zalsatia.paraformatliGosterim2(Math.Abs(bak));
            }
            if (bak == 0)
            {
                labelp_bakiye.Text = Zalsatia.dil.Get("Standart", "bakiyealacak");
                textBoxp_bakiye.Text = Zalsatia.paraformatliGosterim2(0);
            }

            MessageBox.Show(Zalsatia.dil.Get("FormPersIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Reloads the description suggestions from hareket rows with islem 4 or 5, then
            // removes and reapplies the skin on groupBox2. The place combo goes back to the kasa
            // option.
            Zalsatia.collectionYukleSartli(comboBoxp_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
            MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());
            comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");

            textBoxp_heko.Text = "";
            textBoxp_head.Text = "";
            textBoxp_tutar.Text = "";
            comboBoxp_acik.Text = "";

            // Tells the movement view's exit handler to run sorgu again when the user leaves it.
            cikarkensorguyap = true;
        }

        /// <summary>
        /// Opens the movement view with both personel filters cleared. Clearing the filter boxes
        /// can itself run sorguhar through their TextChanged handlers when Ayar.ara_yontem is h.
        /// </summary>
        private void button_harincele_Click(object sender, EventArgs e)
        {
            // cikarkensorguyap is reset because nothing has changed yet in this visit.
            cikarkensorguyap = false;
            textBoxfhar_perkod.Text = "";
            textBoxfhar_peradi.Text = "";

            sorguhar();

            groupBoxs1.Visible = false;
            groupBoxhars1.Visible = true;
        }

        /// <summary>
        /// Returns to the list view. The list is queried again only if a save or delete set
        /// cikarkensorguyap, or if the shared personel counter differs from this form's copy.
        /// </summary>
        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            //personel guncellendi ise sorguyu yeniden yap
            if (guncelle_personel != Guncelle.personel)
            {
                cikarkensorguyap = true;
                // The copy is brought level with the shared counter so that the same outside
                // change does not cause another reload next time.
                guncelle_personel = Guncelle.personel;
            }
            if (cikarkensorguyap == true) sorgu();

            groupBoxhars1.Visible = false;
            groupBoxs1.Visible = true;
        }
        /// <summary>
        /// The date pickers re-run the movement query only while checkBox1 is checked. Toggling the
        /// box always re-runs it, so a date range picked while the box is clear applies once the
        /// box is checked.
        /// </summary>
        private void dateTimePickerfhar1_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true) sorguhar();
        }
        private void dateTimePickerfhar2_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true) sorguhar();
        }
        private void comboBoxfhar_islem_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguhar();
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorguhar();
        }
        /// <summary>
        /// With Ayar.ara_yontem equal to h, each edit of a filter box re-runs sorguhar at once.
        /// With any other value these handlers do nothing.
        /// </summary>
        private void textBoxfhar_perkod_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }
        private void textBoxfhar_peradi_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }
        private void textBoxfhar_acik_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }
        /// <summary>
        /// Saves the grid's column widths under the key c_c_personelhar after the user resizes a
        /// column.
        /// </summary>
        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_personelhar");
        }
        private void c1FlexGridhars1_SelChange(object sender, EventArgs e)
        {
            // Selection changes are ignored unless the movement grid itself has focus, so
            // reloading the grid from code does not change the buttons. Row 0 is the header row,
            // so only a data row enables edit and delete, and any exception disables both.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridhars1") return;

            try
            {
                if (c1FlexGridhars1.Row > 0)
                {
                    button_hare_duzenle.Enabled = true;
                    button_hare_sil.Enabled = true;
                }
                else
                {
                    button_hare_duzenle.Enabled = false;
                    button_hare_sil.Enabled = false;
                }
            }
            catch
            {
                button_hare_duzenle.Enabled = false;
                button_hare_sil.Enabled = false;
            }
        }
        private void c1FlexGridps1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when the inspect button is enabled and the double-click lands on a data
            // row below the header. It copies that row's kodno and adi into the movement filters
            // and switches views.
            if (button_harincele.Enabled && c1FlexGridps1.MouseRow > 0)
            {
                textBoxfhar_perkod.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
                textBoxfhar_peradi.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();

                sorguhar();

                groupBoxs1.Visible = false;
                groupBoxhars1.Visible = true;
            }
        }

        /// <summary>
        /// Deletes the selected hareket row and reverses its balance effects. Permission index 43
        /// in Zalsatia.kullaniciyetki must be set. The confirmation dialog defaults to No.
        /// </summary>
        private void button_hare_sil_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[43] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj19"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (dialogResult == DialogResult.No)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti;
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            // Reads the stored islem, amounts and both place ids from hareket, rather than the
            // grid cells, so the reversal uses the values that were written.
            SqlDataAdapter da = new SqlDataAdapter("select islem,yerid,tutar,yer2,yerid2,id from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(dt);

            //veriler alınıyor
            string kontrolagore = "";
            string kontrolagore_ters = "";

            // islem picks the signs. For 4, the entry the save handler writes, the personel
            // balance is lowered and the place balance raised, which undoes it: 350 goes back to
            // 200 for tutar 150. For 5 or 8 the signs are the other way round. Only these three
            // values set the signs.
            int islem = Convert.ToInt32(dt.Rows[0]["islem"]);
            if (islem == 4)
            {
                kontrolagore = "-";
                kontrolagore_ters = "+";
            }
            if (islem == 5 || islem == 8)
            {
                kontrolagore = "+";
                kontrolagore_ters = "-";
            }

            //işleme bağlı olarak değişiklikler
            decimal tutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);
            // yer2 decides which place row is reversed. An empty value, as the save handler writes
            // when the combo matched no place type, reverses only the personel side.
            string ozeltur = dt.Rows[0]["yer2"].ToString();
            int yerid = Convert.ToInt32(dt.Rows[0]["yerid"]);
            int yerid2 = Convert.ToInt32(dt.Rows[0]["yerid2"]);
            int id = Convert.ToInt32(dt.Rows[0]["id"]);

            dt.Dispose();
            da.Dispose();

            //veritabanında degisiklik yapiliyor
            SqlTransaction nedenVeriToplamakBirlestir;
            // The reversal, the delete and the log entry share one transaction, just as in the
            // save handler.
            nedenVeriToplamakBirlestir = baglanti.BeginTransaction();

            SqlCommand kaydet = new SqlCommand();
            SqlCommand kaydetyer = new SqlCommand();
            SqlCommand kaydethar = new SqlCommand();

            try
            {
                kaydet.Connection = baglanti;
                // The sign is a fixed character put into the SQL text, while the amount and id
                // stay parameters.
                kaydet.CommandText = "update personel set bakiye = bakiye " + kontrolagore + " @tutar where id = @id";
                kaydet.Parameters.AddWithValue("@tutar", tutar);
                kaydet.Parameters.AddWithValue("@id", yerid);
                kaydet.Transaction = nedenVeriToplamakBirlestir;
                kaydet.ExecuteNonQuery();

                if (ozeltur == "k")
                {
                    kaydetyer.Connection = baglanti;
                    kaydetyer.CommandText = "update kasa set bakiye = bakiye " + kontrolagore_ters + " @tutar where id = @id";
                    kaydetyer.Parameters.AddWithValue("@tutar", tutar);
                    kaydetyer.Parameters.AddWithValue("@id", yerid2);
                    kaydetyer.Transaction = nedenVeriToplamakBirlestir;
                    kaydetyer.ExecuteNonQuery();
                }

                if (ozeltur == "b")
                {
                    kaydetyer.Connection = baglanti;
                    kaydetyer.CommandText = "update banka set bakiye = bakiye " + kontrolagore_ters + " @tutar where tur='b' and id = @id";
                    kaydetyer.Parameters.AddWithValue("@tutar", tutar);
                    kaydetyer.Parameters.AddWithValue("@id", yerid2);
                    kaydetyer.Transaction = nedenVeriToplamakBirlestir;
                    kaydetyer.ExecuteNonQuery();
                }

                if (ozeltur == "r")
                {
                    kaydetyer.Connection = baglanti;
                    kaydetyer.CommandText = "update banka set bakiye = bakiye " + kontrolagore_ters + " @tutar where tur='r' and id = @id";
                    kaydetyer.Parameters.AddWithValue("@tutar", tutar);
                    kaydetyer.Parameters.AddWithValue("@id", yerid2);
                    kaydetyer.Transaction = nedenVeriToplamakBirlestir;
                    kaydetyer.ExecuteNonQuery();
                }

                // The hareket row is deleted last inside the transaction, so it stays if any
                // balance update fails.
                kaydethar.Connection = baglanti;
                kaydethar.CommandText = "delete from hareket where id=@id";
                kaydethar.Parameters.AddWithValue("@id", id);
                kaydethar.Transaction = nedenVeriToplamakBirlestir;
                kaydethar.ExecuteNonQuery();

                //LOG - kayıt yapiliyor
                if (Ayar.logkaydet == true)
                {
                    // The log code is picked by comparing the grid's displayed islem text with
                    // localized labels: pas, ovs or oas. If none of them matches, no log entry is
                    // written. Each log text is built from the grid row's cells.
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "perislalacaklandırma"))
                    {
                        Zalsatia.logKaydet(baglanti, nedenVeriToplamakBirlestir, "pas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"]).ToShortDateString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "kodno"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGridhars1[c1FlexGridhars1.Row, "tutar"].ToString())) + " " + c1FlexGridhars1[c1FlexGridhars1.Row, "pt"].ToString());
                    }
                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
                    {
                        Zalsatia.logKaydet(baglanti, nedenVeriToplamakBirlestir, "ovs", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"]).ToShortDateString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "kodno"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGridhars1[c1FlexGridhars1.Row, "tutar"].ToString())) + " " + c1FlexGridhars1[c1FlexGridhars1.Row, "pt"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "yerkod2"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi2"].ToString());
                    }

                    if (c1FlexGridhars1[c1FlexGridhars1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı"))
                    {
                        Zalsatia.logKaydet(baglanti, nedenVeriToplamakBirlestir, "oas", Convert.ToDateTime(c1FlexGridhars1[c1FlexGridhars1.Row, "tarih"]).ToShortDateString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "kodno"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "adi"].ToString() + " - " + Zalsatia.paraformatliGosterim2(Zalsatia.decimalZorla2(c1FlexGridhars1[c1FlexGridhars1.Row, "tutar"].ToString())) + " " + c1FlexGridhars1[c1FlexGridhars1.Row, "pt"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "yerkod2"].ToString() + " - " + c1FlexGridhars1[c1FlexGridhars1.Row, "yeradi2"].ToString());
                    }
                }

                // All reversals and the delete take effect together here. The counters below are
                // raised the same way as after a save.
                nedenVeriToplamakBirlestir.Commit();

                kaydet.Dispose();
                kaydetyer.Dispose();
                kaydethar.Dispose();
                nedenVeriToplamakBirlestir.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                Guncelle.personel++;
                guncelle_personel = Guncelle.personel;

                if (ozeltur == "k") { Guncelle.kasa++; guncelle_kasa = Guncelle.kasa; }
                if (ozeltur == "b") { Guncelle.banka++; guncelle_banka = Guncelle.banka; }
                if (ozeltur == "r") { Guncelle.kkarti++; guncelle_kkarti = Guncelle.kkarti; }
            }
            catch (Exception hata)
            {
                // Disposing the uncommitted transaction rolls back every reversal and the delete,
                // and the grid stays as it was.
                kaydet.Dispose();
                kaydetyer.Dispose();
                kaydethar.Dispose();
                nedenVeriToplamakBirlestir.Dispose();
                baglanti.Close();

                Cursor.Current = Cursors.Default;

                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The list view must reload when the user leaves the movement view, and the movement
            // grid is queried again now so the deleted row disappears.
            cikarkensorguyap = true;
            sorguhar();
        }

        /// <summary>
        /// Follows the same live-search rule as the other filter boxes.
        /// </summary>
        private void textBoxfhar_yeradi_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguhar();
        }
    }
}
