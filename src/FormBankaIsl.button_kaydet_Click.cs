/*
 * Records a money movement between the bank account selected in the grid and a counterpart, and
 * handles switching to and filtering the movement list. The save handler works in stages. It
 * validates the inputs and resolves the counterpart's id and pt from the database into the form
 * fields secilenid and secilenpt. Then, in one SQL transaction, it changes both balances, inserts
 * one or two linked hareket rows, refreshes the yer name list and optionally writes a log entry.
 * The shared Guncelle counters are bumped and copied into the form's guncelle_ fields, and the
 * movement view compares the banka_tanim counter against its copy to decide whether to reload its
 * account list.
 */
using System;
using System.Data;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormBankaIsl : Form
    {
        #region Ekran ve Taşıma

        /// <summary>
        /// Runs in a fixed order: input checks, an optional risk-limit prompt, the counterpart
        /// lookup, the pt and same-account checks, and then the transactional write. Every check
        /// before the transaction shows a warning, focuses a field and returns, so nothing is
        /// written unless all of them pass.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            #region Kontroller
            // The place kind is matched by comparing the combo text with the strings from dil.Get,
            // so the checks follow whichever language is loaded. These five kinds need both a code
            // and a name.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                if (textBox_heko.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
                if (textBox_head.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            // Gider, gelir and diger kinds have no code lookup; they only need a name typed or
            // picked in comboBox_yer2.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
            {
                if (comboBox_yer2.Text == "")
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_yer2.Focus();
                    return;
                }
            }
            // The amount checks form an else-if chain, and the first failing one shows its
            // message. A return value of 2 from the Zalsatia helpers counts as a failure. Only
            // when every check passes does the final else run the save.
            if (textBox_tutar.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_tutar.Focus();
            }
            else
            {
                #endregion

                // The risk-limit check applies only to a cari counterpart when money leaves the
                // bank ("çık"). If it returns true, the user is asked with No as the default, and
                // No aborts before any connection is opened.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") && islem_deg == "çık")
                {
                    if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_heko.Text))
                    {
                        DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.No) return;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                // This one connection serves the lookups below and the later transaction. It stays
                // open from here until the save finishes or one of the early exits closes it.
                SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn.Open();

                DataTable dt_last = new DataTable();
                SqlDataAdapter sqlda_last = new SqlDataAdapter();

                #region Var olan banka kodu kontrolu

                // Each lookup block needs exactly one matching row. Zero or several matches clear
                // the name box, reset secilenid to 0, close the connection and abort. On success,
                // secilenid and secilenpt feed the balance update and the movement rows. Only this
                // cari query also filters on aktif = 1.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                {
                    sqlda_last = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", conn);
                    sqlda_last.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    sqlda_last.Fill(dt_last);
                    if (dt_last.Rows.Count == 1)
                    {
                        secilenid = Convert.ToInt32(dt_last.Rows[0]["id"]);
                        secilenpt = dt_last.Rows[0]["pt"].ToString();
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;
                        dt_last.Dispose();
                        sqlda_last.Dispose();
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                // Unlike the cari lookup, the personel query does not filter on an aktif flag.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    sqlda_last = new SqlDataAdapter("select adi,pt,id from personel where kodno = @kodno", conn);
                    sqlda_last.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    sqlda_last.Fill(dt_last);
                    if (dt_last.Rows.Count == 1)
                    {
                        secilenpt = dt_last.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt_last.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;
                        dt_last.Dispose();
                        sqlda_last.Dispose();
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    sqlda_last = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", conn);
                    sqlda_last.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    sqlda_last.Fill(dt_last);
                    if (dt_last.Rows.Count == 1)
                    {
                        secilenpt = dt_last.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt_last.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;
                        dt_last.Dispose();
                        sqlda_last.Dispose();
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                // Bank and kredikarti counterparts both live in the banka table and are told apart
                // by tur 'b' or 'r'. The grid's own bank is always updated with tur='b'.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    sqlda_last = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno", conn);
                    sqlda_last.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    sqlda_last.Fill(dt_last);
                    if (dt_last.Rows.Count == 1)
                    {
                        secilenpt = dt_last.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt_last.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;
                        dt_last.Dispose();
                        sqlda_last.Dispose();
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    sqlda_last = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", conn);
                    sqlda_last.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                    sqlda_last.Fill(dt_last);
                    if (dt_last.Rows.Count == 1)
                    {
                        secilenpt = dt_last.Rows[0]["pt"].ToString();
                        secilenid = Convert.ToInt32(dt_last.Rows[0]["id"]);
                    }
                    else
                    {
                        textBox_head.Text = "";
                        secilenid = 0;
                        dt_last.Dispose();
                        sqlda_last.Dispose();
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                // The lookup objects are freed here, but the connection stays open for the
                // transaction.
                dt_last.Dispose();
                sqlda_last.Dispose();

                #endregion

                #region Var olan diger, gelir ve gider kontrolu

                // For kinds with no account row, secilenpt is taken from the grid bank's pt label,
                // so the pt check and the conversion see equal values; the id is 0.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    secilenpt = label_bakiye_pt.Text;
                    secilenid = 0;
                }

                #endregion

                #region Var olan digerhesaplarin pt kontrolu

                // Kasa, banka, kredikarti and personel counterparts must share the bank's pt.
                // Together with the line above, this means that from here on only a cari
                // counterpart can have a pt that differs from the bank's.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                #endregion

                #region Var olan transfer banka kontrolu

                // A bank cannot transfer to itself. The resolved counterpart id is compared with
                // the id in the grid's current row.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    if (secilenid == Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]))
                    {
                        conn.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_heko.Focus();
                        return;
                    }
                }

                #endregion

                #region Guncelle islemi

                string oparttir = "";
                string opeksilt = "";
                int islem_no = 0;
                int islem_no2 = 0;

                // The sign pairs keep the two sides opposite. "gir" adds to the bank and subtracts
                // from the counterpart, with islem 5 on the bank-side row and 4 on the mirror row;
                // "çık" swaps both the signs and the numbers.
                if (islem_deg == "gir")
                {
                    oparttir = "+";
                    opeksilt = "-";
                    islem_no = 5; //bankaya girdiğinde
                    islem_no2 = 4; //karşı tarafta çıkıyor
                }
                if (islem_deg == "çık")
                {
                    oparttir = "-";
                    opeksilt = "+";
                    islem_no = 4; //bankadan çıktığında
                    islem_no2 = 5; //karşı tarafta giriyor
                }

                // Grouping separators are removed before Convert.ToDecimal, which then parses the
                // text with the current culture's rules.
                decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));

                // tutar2 is the amount expressed in the counterpart's pt. For example, with tutar
                // 100 and kurDegeri 1.2345, "*" gives 123.45, while "/" gives 81.0045… rounded to
                // 81.00. Ties round away from zero, so 10.005 becomes 10.01.
                decimal tutar2 = tutar;
                if (secilenpt != "")
                {
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                        if (Zalsatia.kurIsareti == "*") tutar2 = Math.Round(tutar2 * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                        if (Zalsatia.kurIsareti == "/") tutar2 = Math.Round(tutar2 / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // The grid's current row is the bank being changed. Its id, kodno and adi are read
                // once here and reused for the balance update and both movement rows.
                int cmb_id = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);
                string cmb_kod = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
                string cmb_adi = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();

                string hareket_yeri = "";

                // The grid side is always a banka row with tur 'b', so its place code is fixed.
                // hareket_yeri is set later from the counterpart kind.
                string hareket_yeri2 = "b";
                int last_id = 0;
                int last_id2 = 0;

                // Every write below is enlisted in this transaction. Any exception inside the try
                // goes to the catch, which disposes the transaction without committing it, so
                // SqlTransaction rolls back all the partial work.
                SqlTransaction transaction = conn.BeginTransaction();
                SqlCommand command = new SqlCommand();
                SqlCommand command1 = new SqlCommand();
                SqlCommand command2a = new SqlCommand();
                SqlCommand command3 = new SqlCommand();
                SqlCommand command4 = new SqlCommand();
                SqlCommand command6 = new SqlCommand();
                SqlCommand command8 = new SqlCommand();
                SqlCommand command9 = new SqlCommand();
                SqlCommand command10 = new SqlCommand();

                try
                {
                    #region Var olan hesap guncelle

                    //hedef hesabı
                    command.Connection = conn;
                    // Only the operator, taken from the fixed "+" or "-" strings, is concatenated
                    // into the SQL text; the amount and id stay parameters. The bank changes by
                    // the unconverted tutar.
                    command.CommandText = "update banka set bakiye = bakiye " + oparttir + " @tutar where tur='b' and id = @id";
                    command.Parameters.AddWithValue("@tutar", tutar);
                    command.Parameters.AddWithValue("@id", cmb_id);
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();

                    #endregion

                    #region Var olan digerhesap guncelle

                    // The counterpart's balance changes by the converted tutar2, with the opposite
                    // sign to the bank. Each branch also increments its Guncelle counter and
                    // copies it into the matching form field. Only the cari branch also calls
                    // guncellecarikartEkle with the counterpart id.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                    {
                        hareket_yeri = "m";
                        command1.Connection = conn;
                        command1.CommandText = "update cariler set bakiye = bakiye " + opeksilt + " @tutar where id = @id";
                        command1.Parameters.AddWithValue("@tutar", tutar2);
                        command1.Parameters.AddWithValue("@id", secilenid);
                        command1.Transaction = transaction;
                        command1.ExecuteNonQuery();
                        Guncelle.cari++;
                        guncelle_cari = Guncelle.cari;

                        Zalsatia.guncellecarikartEkle(secilenid);
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        hareket_yeri = "p";
                        command1.Connection = conn;
                        command1.CommandText = "update personel set bakiye = bakiye " + opeksilt + " @tutar where id = @id";
                        command1.Parameters.AddWithValue("@tutar", tutar2);
                        command1.Parameters.AddWithValue("@id", secilenid);
                        command1.Transaction = transaction;
                        command1.ExecuteNonQuery();
                        Guncelle.personel++;
                        guncelle_personel = Guncelle.personel;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                    {
                        hareket_yeri = "k";
                        command1.Connection = conn;
                        command1.CommandText = "update kasa set bakiye = bakiye " + opeksilt + " @tutar where id = @id";
                        command1.Parameters.AddWithValue("@tutar", tutar2);
                        command1.Parameters.AddWithValue("@id", secilenid);
                        command1.Transaction = transaction;
                        command1.ExecuteNonQuery();
                        Guncelle.kasa++;
                        guncelle_kasa = Guncelle.kasa;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                    {
                        hareket_yeri = "b";
                        command1.Connection = conn;
                        command1.CommandText = "update banka set bakiye = bakiye " + opeksilt + " @tutar where tur='b' and id = @id";
                        command1.Parameters.AddWithValue("@tutar", tutar2);
                        command1.Parameters.AddWithValue("@id", secilenid);
                        command1.Transaction = transaction;
                        command1.ExecuteNonQuery();
                        Guncelle.banka++;
                        guncelle_banka = Guncelle.banka;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        hareket_yeri = "r";
                        command1.Connection = conn;
                        command1.CommandText = "update banka set bakiye = bakiye " + opeksilt + " @tutar where tur='r' and id = @id";
                        command1.Parameters.AddWithValue("@tutar", tutar2);
                        command1.Parameters.AddWithValue("@id", secilenid);
                        command1.Transaction = transaction;
                        command1.ExecuteNonQuery();
                        Guncelle.kkarti++;
                        guncelle_kkarti = Guncelle.kkarti;
                    }
                    // Diger, gelir and gider have no balance table. These branches only set the
                    // place code and bump their counters.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                    {
                        hareket_yeri = "d";
                        Guncelle.diger++;
                        guncelle_diger = Guncelle.diger;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir"))
                    {
                        hareket_yeri = "e";
                        Guncelle.gelir++;
                        guncelle_gelir = Guncelle.gelir;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        hareket_yeri = "i";
                        Guncelle.gider++;
                        guncelle_gider = Guncelle.gider;
                    }

                    #endregion

                    #region H hareketi aktar

                    command2a.Connection = conn;
                    // The first movement row carries the bank's direction number (islem_no). The
                    // yer fields describe the counterpart, the yer2 fields describe the grid bank,
                    // and tutar is stored unconverted alongside the bank's pt.
                    command2a.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                    command2a.Parameters.AddWithValue("@islem", islem_no);
                    // The date is truncated to midnight by round-tripping through the short date
                    // string. The time is today's date with the current time of day at the
                    // precision of the short time format.
                    command2a.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                    command2a.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    command2a.Parameters.AddWithValue("@yer", hareket_yeri);

                    // Account kinds store the typed code, name and resolved id. The other kinds
                    // store an empty code, the comboBox_yer2 name and id 0.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        command2a.Parameters.AddWithValue("@yerkod", textBox_heko.Text);
                        command2a.Parameters.AddWithValue("@yeradi", textBox_head.Text);
                        command2a.Parameters.AddWithValue("@yerid", secilenid);
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        command2a.Parameters.AddWithValue("@yerkod", "");
                        command2a.Parameters.AddWithValue("@yeradi", comboBox_yer2.Text);
                        command2a.Parameters.AddWithValue("@yerid", 0);
                    }

                    command2a.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);

                    // The rate and its operator are recorded only when the pts differ. Otherwise
                    // kur is NULL and kurislem is an empty string. kurDegeriAl is called again
                    // here, and the row gets whatever values it leaves in kurDegeri and
                    // kurIsareti.
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                        command2a.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        command2a.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);

                    }
                    else
                    {
                        command2a.Parameters.AddWithValue("@kur", DBNull.Value);
                        command2a.Parameters.AddWithValue("@kurislem", "");
                    }

                    command2a.Parameters.AddWithValue("@tutar", tutar);
                    command2a.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                    command2a.Parameters.AddWithValue("@yer2", hareket_yeri2);
                    command2a.Parameters.AddWithValue("@yerkod2", cmb_kod);
                    command2a.Parameters.AddWithValue("@yeradi2", cmb_adi);
                    command2a.Parameters.AddWithValue("@yerid2", cmb_id);

                    command2a.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    command2a.Transaction = transaction;
                    command2a.ExecuteNonQuery();

                    command9.Connection = conn;
                    // @@IDENTITY is read on the same connection and transaction right after the
                    // insert to get the new hareket id. That id is needed to link the mirror row.
                    command9.CommandText = "SELECT @@IDENTITY";
                    command9.Transaction = transaction;
                    last_id = Convert.ToInt32(command9.ExecuteScalar());

                    #endregion

                    #region Kasa için eklenen hareket

                    // Kasa, banka and kredikarti counterparts get a second, mirror row. It has the
                    // yer and yer2 sides swapped, uses islem_no2 and sets id2 to the first row's
                    // id. The first row's id2 is then updated to the mirror's id, so each row
                    // points at the other. Cari, personel and the name-only kinds get a single
                    // row.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                    {
                        command3.Connection = conn;
                        command3.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi,id2) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi,@id2)";
                        command3.Parameters.AddWithValue("@islem", islem_no2);
                        command3.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                        command3.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                        command3.Parameters.AddWithValue("@yer", hareket_yeri2);
                        command3.Parameters.AddWithValue("@yerkod", cmb_kod);
                        command3.Parameters.AddWithValue("@yeradi", cmb_adi);
                        command3.Parameters.AddWithValue("@yerid", cmb_id);
                        command3.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);

                        if (label_bakiye_pt.Text != secilenpt)
                        {
                            Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                            command3.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                            command3.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                        }
                        else
                        {
                            command3.Parameters.AddWithValue("@kur", DBNull.Value);
                            command3.Parameters.AddWithValue("@kurislem", "");
                        }

                        command3.Parameters.AddWithValue("@tutar", tutar);
                        command3.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                        command3.Parameters.AddWithValue("@yer2", hareket_yeri);
                        command3.Parameters.AddWithValue("@yerkod2", textBox_heko.Text);
                        command3.Parameters.AddWithValue("@yeradi2", textBox_head.Text);
                        command3.Parameters.AddWithValue("@yerid2", secilenid);

                        command3.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);

                        command3.Parameters.AddWithValue("@id2", last_id);
                        command3.Transaction = transaction;
                        command3.ExecuteNonQuery();

                        //son kaydın kimliğini al
                        command6.Connection = conn;
                        command6.CommandText = "SELECT @@IDENTITY";
                        command6.Transaction = transaction;
                        last_id2 = Convert.ToInt32(command6.ExecuteScalar());

                        command10.Connection = conn;
                        command10.CommandText = "update hareket set id2=@id2 where id = @id";
                        command10.Parameters.AddWithValue("@id2", last_id2);
                        command10.Parameters.AddWithValue("@id", last_id);
                        command10.Transaction = transaction;
                        command10.ExecuteNonQuery();
                    }

                    #endregion

                    #region Yere eklenecekler

                    // Deleting and then inserting the (tur, adi) pair leaves exactly one yer row
                    // for that name under that place code, however many rows existed before.
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                    {
                        command4.Connection = conn;
                        command4.CommandText = "delete from yer where tur=@tur and adi=@adi";
                        command4.Parameters.AddWithValue("@tur", hareket_yeri);
                        command4.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                        command4.Transaction = transaction;
                        command4.ExecuteNonQuery();

                        command8.Connection = conn;
                        command8.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                        command8.Parameters.AddWithValue("@tur", hareket_yeri);
                        command8.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                        command8.Transaction = transaction;
                        command8.ExecuteNonQuery();
                    }

                    #endregion

                    #region Log

                    // The log call receives the open connection and transaction. The entry joins
                    // the date, counterpart, formatted amount with pt and the bank into one text,
                    // tagged "oa" for "gir" and "ov" for "çık".
                    if (Ayar.logkaydet)
                    {
                        string lg_cmb_kod = "";
                        string lg_cmb_adi = "";

                        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                        {
                            lg_cmb_kod = textBox_heko.Text;
                            lg_cmb_adi = textBox_head.Text;
                        }
                        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                        {
                            // For name-only kinds, the visible kind text stands in the code
                            // position of the log text.
                            lg_cmb_kod = comboBox_yer.Text;
                            lg_cmb_adi = comboBox_yer2.Text;
                        }

                        if (islem_deg == "gir") Zalsatia.logKaydet(conn, transaction, "oa", dateTimePicker_tarih.Value.ToShortDateString() + " - " + lg_cmb_kod + " - " + lg_cmb_adi + " - " + Zalsatia.paraformatliGosterim2(tutar) + " " + label_bakiye_pt.Text + " - " + cmb_kod + " - " + cmb_adi);
                        if (islem_deg == "çık") Zalsatia.logKaydet(conn, transaction, "ov", dateTimePicker_tarih.Value.ToShortDateString() + " - " + lg_cmb_kod + " - " + lg_cmb_adi + " - " + Zalsatia.paraformatliGosterim2(tutar) + " " + label_bakiye_pt.Text + " - " + cmb_kod + " - " + cmb_adi);
                    }

                    #endregion

                    // Commit happens before the objects are disposed. The banka counter is bumped
                    // after the commit whatever the counterpart kind is, so the bank side always
                    // counts as changed.
                    transaction.Commit();
                    command.Dispose();
                    command1.Dispose();
                    command2a.Dispose();
                    command3.Dispose();
                    command4.Dispose();
                    command6.Dispose();
                    command8.Dispose();
                    command9.Dispose();
                    command10.Dispose();
                    transaction.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;
                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;
                }
                catch (Exception ex)
                {
                    // Disposing the uncommitted transaction rolls the work back. The user sees the
                    // exception text, and the return skips the refresh below, so the entered
                    // amount stays in the box.
                    command.Dispose();
                    command1.Dispose();
                    command2a.Dispose();
                    command3.Dispose();
                    command4.Dispose();
                    command6.Dispose();
                    command8.Dispose();
                    command9.Dispose();
                    command10.Dispose();
                    transaction.Dispose();
                    conn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #endregion

                // The balance shown is re-read from the database for the grid bank rather than
                // computed locally, then formatted by textLeavekb2.
                textBox_bakiye.Text = Zalsatia.bakiyeGetir("banka", "bakiye", cmb_id).ToString();
                Zalsatia.textLeavekb2(textBox_bakiye);

                if (islem_deg == "gir") MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (islem_deg == "çık") MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj25"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The place-kind change handler is re-run for the current selection, and the
                // amount box is cleared. The description list is then reloaded from hareket rows
                // with islem 4 or 5, so the newly used description appears there.
                comboBox_yer_SelectedValueChanged(sender, e);
                textBox_tutar.Text = "";
                Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

                // The skin is removed from groupBox1 and then applied again, in that order.
                MdiForm.skinFramework.RemoveWindow((int)groupBox1.Handle);
                MdiForm.skinFramework.ApplyWindow((int)groupBox1.Handle);

                // The flag tells button_hare_menudencik_Click whether to run sorgu when the
                // movement view is closed.
                cikarkensorguyap = true;
            }
        }

        #endregion

        #region Hareketler

        /// <summary>
        /// Opens the movement view. The account combo is reloaded only when the shared banka_tanim
        /// counter differs from this form's copy. sorguyap is held false during the reload and set
        /// back to true, and the copy is then synced. The filter is set to the localized "tümü"
        /// entry before sorguhar runs.
        /// </summary>
        private void button_harincele_Click(object sender, EventArgs e)
        {
            // Opening the movement view clears the flag, so closing it again runs sorgu only if
            // something sets the flag in between.
            cikarkensorguyap = false;
            if (guncelle_banka_tanim != Guncelle.banka_tanim) //burada diğer ekranlarda banka tanim ekledikten sonra güncellemesi halini kontrol edelim
            {
                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "banka");
                sorguyap = true;
                guncelle_banka_tanim = Guncelle.banka_tanim;
            }

            comboBoxfhar_hesap.Text = Zalsatia.dil.Get("Standart", "tümü");

            sorguhar();
            groupBoxs1.Visible = false;
            groupBoxhars1.Visible = true;
        }

        /// <summary>
        /// Returns to the main view and swaps which group box is visible. sorgu runs first only
        /// when cikarkensorguyap is set.
        /// </summary>
        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            if (cikarkensorguyap) sorgu();
            groupBoxhars1.Visible = false;
            groupBoxs1.Visible = true;
        }

        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Each column resize saves the grid's column widths under the "c_c_bankahar" key.
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_bankahar");
        }

        /// <summary>
        /// Any change of the account filter re-runs the movement query.
        /// </summary>
        private void comboBoxfhar_hesap_SelectedValueChanged(object sender, EventArgs e)
        {
            sorguhar();
        }

        /// <summary>
        /// Date changes requery only while checkBox1 is checked, so the dates affect the list only
        /// when that box is ticked.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorguhar();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorguhar();
        }

        /// <summary>
        /// Toggling checkBox1 always requeries, in both directions, so the list reflects whether
        /// the date range is applied.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            sorguhar();
        }

        #endregion
    }
}
