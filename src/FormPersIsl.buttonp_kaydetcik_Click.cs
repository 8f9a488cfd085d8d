/*
 * Edits an employee movement that is already saved. The edit button loads the movement and its
 * employee's balance, fills the credit panel (islem 8) or the payment panel (islem 4 or 5), and
 * keeps the movement id in a field. Each save button then reads the stored row again by that id
 * and undoes its old effect on the balances. It applies the new amount and rewrites the row, all
 * in one transaction, then raises the shared change counters and reloads the list. The edit button
 * must run before either save, and the payment save also needs secilenpid and secilenppt from the
 * place lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormPersIsl
    {
        // The movement being edited (hareket.id) and its type: 8 credit, 4 payment made, 5 payment received.
        private int duzenlenecekHareketId = 0;
        /// <summary>
        /// Used here only to choose which panel opens; the saves read the type again from the
        /// database.
        /// </summary>
        private int duzenlenecekIslem = 0;

        /// <summary>
        /// Opens the selected movement in its own panel (credit panel for islem 8, payment panel
        /// for islem 4 and 5) with the stored values; the ..kaydetcik buttons save the change.
        /// </summary>
        private void button_hare_duzenle_Click(object sender, EventArgs e)
        {
            // Users without the rights flag at index 44 get a warning and nothing is loaded.
            if (!Zalsatia.kullaniciyetki[44])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Grid rows below 1 are treated as no selection, and nothing happens.
            if (c1FlexGridhars1.Row < 1) return;
            Cursor.Current = Cursors.WaitCursor;
            // Each handler opens its own connection to the company data file in the data folder
            // under the startup path, attached to the LocalDB instance.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // The movement is fetched by the "id" column of the selected grid row, so the panels
            // show the stored values rather than the grid's formatted text.
            SqlDataAdapter da = new SqlDataAdapter("select islem,tarih,tutar,pt,aciklama,yerkod,yeradi,yerid,yer2,yerkod2,yeradi2,yerid2,id from hareket where id=@id", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", c1FlexGridhars1[c1FlexGridhars1.Row, "id"].ToString());
            da.Fill(dt);
            da.Dispose();
            DataTable dtp = new DataTable();
            // The employee row is read only when the movement exists; yerid holds the employee id,
            // as the join in the payment save also assumes.
            if (dt.Rows.Count > 0)
            {
                SqlDataAdapter dap = new SqlDataAdapter("select bakiye,pt from personel where id=@id", baglanti);
                dap.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dt.Rows[0]["yerid"]));
                dap.Fill(dtp);
                dap.Dispose();
            }
            baglanti.Close();
            Cursor.Current = Cursors.Default;
            // If the movement or its employee no longer exists, the user is warned and the list is
            // reloaded with sorguhar.
            if (dt.Rows.Count == 0 || dtp.Rows.Count == 0)
            {
                dt.Dispose(); dtp.Dispose();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj29"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sorguhar();
                return;
            }
            DataRow h = dt.Rows[0];
            // The edit fields are set only after both rows are found, so a failed load leaves the
            // previous values untouched.
            duzenlenecekHareketId = Convert.ToInt32(h["id"]);
            duzenlenecekIslem = Convert.ToInt32(h["islem"]);
            decimal bakiye = Zalsatia.decimalZorla(dtp.Rows[0]["bakiye"].ToString());
            // A positive balance gets the debt label and zero or negative the credit label, with
            // the absolute value shown; for example -150 shows the bakiyealacak text with 150.
            string bakiyeyazi = Zalsatia.dil.Get("Standart", bakiye > 0 ? "bakiyeborc" : "bakiyealacak");
            string bakiyetutar = Zalsatia.paraformatliGosterim2(Math.Abs(bakiye));
            menudeg = 2;
            // cikarkensorguyap stays false while editing and is set back to true only after a
            // successful save.
            cikarkensorguyap = false;

            // islem 8 opens the credit panel; any other type opens the payment panel.
            if (duzenlenecekIslem == 8)
            {
                textBoxa_perskod.Text = h["yerkod"].ToString();
                textBoxa_persadi.Text = h["yeradi"].ToString();
                labela_bakiye.Text = bakiyeyazi;
                textBoxa_bakiye.Text = bakiyetutar;
                labela_bakiye_pt.Text = dtp.Rows[0]["pt"].ToString();
                labela_tutar_pt.Text = h["pt"].ToString();
                Zalsatia.collectionYukleSartli(comboBoxa_acik, "hareket", "aciklama", "islem = 8");
                // The skin is removed and applied again on the panel before it is shown.
                MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
                dateTimePickera_tarih.Value = Convert.ToDateTime(h["tarih"]);
                textBoxa_tutar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(h["tutar"]));
                comboBoxa_acik.Text = h["aciklama"].ToString();
                // Swapping the buttons routes the save to the edit handler instead of the one for
                // new records.
                buttona_kaydet.Visible = false;
                buttona_kaydetcik.Visible = true;
                groupBoxhars1.Visible = false;
                groupBox1.Visible = true;
            }
            else
            {
                textBoxp_perskod.Text = h["yerkod"].ToString();
                textBoxp_persadi.Text = h["yeradi"].ToString();
                labelp_bakiye.Text = bakiyeyazi;
                textBoxp_bakiye.Text = bakiyetutar;
                labelp_bakiye_pt.Text = dtp.Rows[0]["pt"].ToString();
                labelp_tutar_pt.Text = h["pt"].ToString();
                Zalsatia.collectionYukleSartli(comboBoxp_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");
                MdiForm.skinFramework.RemoveWindow(groupBox2.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBox2.Handle.ToInt32());
                // The stored place kind k, b or r is mapped to its localized name; any other code
                // leaves the combo text as it was.
                string yer2 = h["yer2"].ToString();
                if (yer2 == "k") comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
                if (yer2 == "b") comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_banka");
                if (yer2 == "r") comboBoxp_yer.Text = Zalsatia.dil.Get("Standart", "yerturu_kredikarti");
                // The place is looked up again by its code, which sets secilenpid / secilenppt.
                textBoxp_heko.Text = h["yerkod2"].ToString();
                // The leave handler is called directly, with this handler's sender and e.
                textBoxp_heko_Leave(sender, e);
                dateTimePickerp_tarih.Value = Convert.ToDateTime(h["tarih"]);
                textBoxp_tutar.Text = Zalsatia.paraformatliGosterim2(Convert.ToDecimal(h["tutar"]));
                comboBoxp_acik.Text = h["aciklama"].ToString();
                buttonp_kaydet.Visible = false;
                buttonp_kaydetcik.Visible = true;
                groupBoxhars1.Visible = false;
                groupBox2.Visible = true;
            }
            dt.Dispose();
            dtp.Dispose();
        }

        /// <summary>
        /// Amount checks shared by both edit saves (empty, format, length, not above zero).
        /// </summary>
        private bool tutarGecerli(TextBox kutu)
        {
            // The checks run in order and stop at the first one that fails; each helper returns 2
            // for a failure, which selects the message key.
            string mesaj = null;
            if (kutu.Text == "") mesaj = "mesaj15";
            else if (Zalsatia.numaraKontrol(kutu.Text) == 2) mesaj = "mesaj1";
            else if (Zalsatia.numaraKontrolUzunluk(kutu.Text) == 2) mesaj = "mesaj2";
            else if (Zalsatia.numaraSifirdanBuyuk(kutu.Text) == 2) mesaj = "mesaj1";
            if (mesaj == null) return true;
            MessageBox.Show(Zalsatia.dil.Get("Standart", mesaj), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // On failure the box gets focus back so the user can correct the amount.
            kutu.Focus();
            return false;
        }

        /// <summary>
        /// Adds tutar (with the given sign) to the balance of a cash box (k), bank account (b) or
        /// card account (r).
        /// </summary>
        private void yerBakiyeDegistir(SqlConnection baglanti, SqlTransaction tran, string tur, int id, string isaret, decimal tutar)
        {
            // An unknown kind leaves komut null, and the method returns without touching any
            // balance.
            string komut = null;
            // isaret is joined into the SQL text, so callers pass only "+" or "-"; the amount and
            // id go in as parameters.
            if (tur == "k") komut = "update kasa set bakiye = bakiye " + isaret + " @tutar where id = @id";
            // The banka table holds both bank rows (tur='b') and card rows (tur='r'), so the tur
            // filter stops an id of the other kind from being updated.
            if (tur == "b") komut = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='b' and id = @id";
            if (tur == "r") komut = "update banka set bakiye = bakiye " + isaret + " @tutar where tur='r' and id = @id";
            if (komut == null) return;
            SqlCommand cmd = new SqlCommand(komut, baglanti, tran);
            cmd.Parameters.AddWithValue("@tutar", tutar);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }

        /// <summary>
        /// Saves the edited credit (islem 8): the employee balance takes the difference and the
        /// movement row gets the new date, amount and description.
        /// </summary>
        private void buttona_kaydetcik_Click(object sender, EventArgs e)
        {
            // The amount is checked before any connection is opened.
            if (!tutarGecerli(textBoxa_tutar)) return;
            // The grouping from the displayed amount is removed before it is converted to decimal.
            decimal yenitutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxa_tutar.Text));
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // The old amount and the employee id come from the database, not the form, and islem=8
            // ensures the row is still a credit.
            SqlDataAdapter da = new SqlDataAdapter("select tutar,yerid from hareket where id=@id and islem=8", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekHareketId);
            da.Fill(dt);
            da.Dispose();
            if (dt.Rows.Count == 0)
            {
                dt.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj29"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            decimal eskitutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);
            int persid = Convert.ToInt32(dt.Rows[0]["yerid"]);
            dt.Dispose();

            // Both updates share one transaction, so the balance and the movement row change
            // together or not at all.
            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand kaydet = new SqlCommand();
            SqlCommand kaydethar = new SqlCommand();
            try
            {
                // A credit lowers the employee balance, so the old amount is added back and the new one taken.
                kaydet.Connection = baglanti;
                // Example: balance 500, old 100, new 150 gives 500 + 100 - 150 = 450.
                kaydet.CommandText = "update personel set bakiye = bakiye + @eski - @yeni where id = @id";
                kaydet.Parameters.AddWithValue("@eski", eskitutar);
                kaydet.Parameters.AddWithValue("@yeni", yenitutar);
                kaydet.Parameters.AddWithValue("@id", persid);
                kaydet.Transaction = tran;
                kaydet.ExecuteNonQuery();

                kaydethar.Connection = baglanti;
                kaydethar.CommandText = "update hareket set tarih=@tarih, tutar=@tutar, aciklama=@aciklama, kadi=@kadi where id=@id";
                // Converting through the short date string drops the time part, so only the date
                // is stored.
                kaydethar.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickera_tarih.Value.ToShortDateString()));
                kaydethar.Parameters.AddWithValue("@tutar", yenitutar);
                kaydethar.Parameters.AddWithValue("@aciklama", comboBoxa_acik.Text);
                kaydethar.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                kaydethar.Parameters.AddWithValue("@id", duzenlenecekHareketId);
                kaydethar.Transaction = tran;
                kaydethar.ExecuteNonQuery();

                tran.Commit();
                kaydet.Dispose();
                kaydethar.Dispose();
                tran.Dispose();
                baglanti.Close();
                // The shared personel counter is raised and this form keeps its new value in
                // guncelle_personel.
                Guncelle.personel++;
                guncelle_personel = Guncelle.personel;
            }
            catch (Exception hata)
            {
                // Disposing the uncommitted transaction rolls it back, so neither update remains.
                kaydet.Dispose();
                kaydethar.Dispose();
                tran.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPersIsl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful save the panel is hidden, the movement list is shown again and
            // reloaded.
            cikarkensorguyap = true;
            groupBox1.Visible = false;
            groupBoxhars1.Visible = true;
            sorguhar();
        }

        /// <summary>
        /// Saves the edited payment (islem 4 made / 5 received): the old effect on the employee and
        /// on the old cash box / bank / card is undone and the new one applied, and the movement
        /// row is rewritten, all in one transaction.
        /// </summary>
        private void buttonp_kaydetcik_Click(object sender, EventArgs e)
        {
            // A place code is required before anything else is checked.
            if (textBoxp_heko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
                return;
            }
            // An empty name or a zero secilenpid means the place lookup did not find the code.
            if (textBoxp_head.Text == "" || secilenpid == 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
                return;
            }
            if (!tutarGecerli(textBoxp_tutar)) return;
            decimal yenitutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBoxp_tutar.Text));
            // If the combo text matches no place name, yenitur stays empty; yerBakiyeDegistir then
            // changes no new place balance, and yer2 is written empty.
            string yenitur = "";
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa")) yenitur = "k";
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka")) yenitur = "b";
            if (comboBoxp_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti")) yenitur = "r";

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable();
            // The join also brings the employee's currency; if the employee row is gone, no row
            // comes back and the save stops.
            SqlDataAdapter da = new SqlDataAdapter("select h.islem,h.tutar,h.yerid,h.yer2,h.yerid2,p.pt from hareket h, personel p where p.id = h.yerid and h.id=@id and (h.islem=4 or h.islem=5)", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@id", duzenlenecekHareketId);
            da.Fill(dt);
            da.Dispose();
            if (dt.Rows.Count == 0)
            {
                dt.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj29"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int islem = Convert.ToInt32(dt.Rows[0]["islem"]);
            decimal eskitutar = Convert.ToDecimal(dt.Rows[0]["tutar"]);
            int persid = Convert.ToInt32(dt.Rows[0]["yerid"]);
            string eskitur = dt.Rows[0]["yer2"].ToString();
            // The old place kind and id come from the stored row so that the old place can be
            // given back its amount even when the user picked another one.
            int eskiyerid = Convert.ToInt32(dt.Rows[0]["yerid2"]);
            string perspt = dt.Rows[0]["pt"].ToString();
            dt.Dispose();
            // The chosen place must be in the employee's currency, as when paying.
            if (perspt != secilenppt)
            {
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormPersIsl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBoxp_heko.Focus();
                return;
            }
            // islem 4 (paid to the employee) raised the employee balance and lowered the place;
            // islem 5 did the opposite.
            string persIsaret = islem == 4 ? "+" : "-";
            string persTers = islem == 4 ? "-" : "+";

            SqlTransaction tran = baglanti.BeginTransaction();
            SqlCommand kaydet = new SqlCommand();
            SqlCommand kaydethar = new SqlCommand();
            try
            {
                kaydet.Connection = baglanti;
                // The signs are chosen in code from islem, never from user input, and joined into
                // the SQL text; the amounts and the id are parameters.
                kaydet.CommandText = "update personel set bakiye = bakiye " + persTers + " @eski " + persIsaret + " @yeni where id = @id";
                kaydet.Parameters.AddWithValue("@eski", eskitutar);
                kaydet.Parameters.AddWithValue("@yeni", yenitutar);
                kaydet.Parameters.AddWithValue("@id", persid);
                kaydet.Transaction = tran;
                kaydet.ExecuteNonQuery();

                // Undoing the old place before charging the new one gives the net difference when
                // both are the same place, for example +100 then -150 leaves -50.
                yerBakiyeDegistir(baglanti, tran, eskitur, eskiyerid, persIsaret, eskitutar);
                yerBakiyeDegistir(baglanti, tran, yenitur, secilenpid, persTers, yenitutar);

                kaydethar.Connection = baglanti;
                // Besides the date, amount and description, the place columns are rewritten from
                // the form, since the user may have chosen another place.
                kaydethar.CommandText = "update hareket set tarih=@tarih, tutar=@tutar, aciklama=@aciklama, yer2=@yer2, yerkod2=@yerkod2, yeradi2=@yeradi2, yerid2=@yerid2, kadi=@kadi where id=@id";
                kaydethar.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePickerp_tarih.Value.ToShortDateString()));
                kaydethar.Parameters.AddWithValue("@tutar", yenitutar);
                kaydethar.Parameters.AddWithValue("@aciklama", comboBoxp_acik.Text);
                kaydethar.Parameters.AddWithValue("@yer2", yenitur);
                kaydethar.Parameters.AddWithValue("@yerkod2", textBoxp_heko.Text);
                kaydethar.Parameters.AddWithValue("@yeradi2", textBoxp_head.Text);
                kaydethar.Parameters.AddWithValue("@yerid2", secilenpid);
                kaydethar.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                kaydethar.Parameters.AddWithValue("@id", duzenlenecekHareketId);
                kaydethar.Transaction = tran;
                kaydethar.ExecuteNonQuery();

                tran.Commit();
                kaydet.Dispose();
                kaydethar.Dispose();
                tran.Dispose();
                baglanti.Close();
                Guncelle.personel++;
                guncelle_personel = Guncelle.personel;
                // The counters of both the old and the new place kind are raised, so a kind used
                // on both sides is raised twice.
                foreach (string tur in new string[] { eskitur, yenitur })
                {
                    if (tur == "k") { Guncelle.kasa++; guncelle_kasa = Guncelle.kasa; }
                    if (tur == "b") { Guncelle.banka++; guncelle_banka = Guncelle.banka; }
                    if (tur == "r") { Guncelle.kkarti++; guncelle_kkarti = Guncelle.kkarti; }
                }
            }
            catch (Exception hata)
            {
                kaydet.Dispose();
                kaydethar.Dispose();
                tran.Dispose();
                baglanti.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
            // The success message and the return to the list run only when the commit succeeds,
            // because the catch returns early.
            MessageBox.Show(Zalsatia.dil.Get("FormPersIsl", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            cikarkensorguyap = true;
            groupBox2.Visible = false;
            groupBoxhars1.Visible = true;
            sorguhar();
        }
    }
}
