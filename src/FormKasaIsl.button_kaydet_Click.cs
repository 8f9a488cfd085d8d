/*
 * Records a cash movement into or out of the till on the current row of c1FlexGrids1, against the
 * counterpart kind chosen in comboBox_yer: a customer account, a staff member, another till, a
 * bank, a credit card, or a named diger, gelir or gider place. The save handler checks the input,
 * finds the counterpart's id and currency by its code, and refuses mismatched currencies or a
 * transfer to the same till. It then runs one SQL transaction that updates both balances, inserts
 * a hareket row (plus a linked mirror row for till, bank and card transfers), stores the typed
 * place name, and optionally logs. islem_deg ("gir" or "çık") sets the direction, and the form
 * fields secilenid and secilenpt carry the lookup result into the writes. The other handlers
 * switch between the main panel and a movement-history panel and rerun sorguhar when its filters
 * change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {
        /// <summary>
        /// Every check before the connection opens shows a warning, focuses a field and returns
        /// with nothing written. Each failure after the connection opens closes the connection and
        /// resets the cursor before returning.
        /// </summary>
        void button_kaydet_Click(object sender, EventArgs e)
        {
            // For the five kinds backed by a table row, both the code box and the name box must be
            // filled. The lookup below searches by code only, and the name box text is later
            // stored as yeradi.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                if (textBox_heko.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj20"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return; }
                if (textBox_head.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_heko.Focus(); return; }
            }
            // The diger, gelir and gider kinds have no table row. They need a name in
            // comboBox_yer2 instead, which becomes yeradi and is written to the yer table.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
            {
                if (comboBox_yer2.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj22"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); comboBox_yer2.Focus(); return; }
            }
            // The amount checks run in this order and stop at the first failure: empty text, then
            // numaraKontrol, numaraKontrolUzunluk and numaraSifirdanBuyuk. For each of these
            // helpers, a result of 2 counts as a failure.
            if (textBox_tutar.Text == "") { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj15"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            else if (Zalsatia.numaraKontrol(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            else if (Zalsatia.numaraKontrolUzunluk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            else if (Zalsatia.numaraSifirdanBuyuk(textBox_tutar.Text) == 2) { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning); textBox_tutar.Focus(); return; }
            
            
            // Only a payment out (çık) to a customer account can ask for confirmation, and only
            // when cariHesapRiskLimitiKontrol returns true. No is the default button, so pressing
            // Enter cancels the save.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") && islem_deg == "çık")
            {
                if (Zalsatia.cariHesapRiskLimitiKontrol(textBox_heko.Text) == true)
                {
                    DialogResult dr = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj34"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.No) return;
                }
            }

            
            Cursor.Current = Cursors.WaitCursor;
            // The database file comes from the data folder under the application's start path and
            // is attached on the LocalDB instance named by instanceName. This one connection
            // serves the lookups and the whole transaction, and it is closed on every path after
            // this point.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            // dt3 and da3 are shared by all the lookup branches. At most one branch runs, because
            // comboBox_yer.Text matches a single kind. When no lookup runs, the empty adapter
            // created here is the one disposed below.
            DataTable dt3 = new DataTable();
            SqlDataAdapter da3 = new SqlDataAdapter();
            // Each lookup needs exactly one matching row. No match, or more than one, clears the
            // name box, sets secilenid to 0, releases the lookup objects and the connection, and
            // shows the same warning as an empty name box. The customer query also requires aktif
            // = 1, so an inactive account counts as not found.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
            {
                da3 = new SqlDataAdapter("select adi,pt,id from cariler where aktif = 1 and kodno = @kodno", baglan);
                da3.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da3.Fill(dt3);
                if (dt3.Rows.Count == 1)
                {
                    secilenid = Convert.ToInt32(dt3.Rows[0]["id"]);
                    secilenpt = dt3.Rows[0]["pt"].ToString();
                }
                else
                {
                    textBox_head.Text = ""; secilenid = 0;
                    dt3.Dispose();
                    da3.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            // Unlike the customer lookup, the staff lookup has no aktif filter, so any row with
            // the code matches.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                da3 = new SqlDataAdapter("select adi,pt,id from personel where kodno = @kodno", baglan);
                da3.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da3.Fill(dt3);
                if (dt3.Rows.Count == 1)
                {
                    secilenpt = dt3.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt3.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = ""; secilenid = 0;
                    dt3.Dispose();
                    da3.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                da3 = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", baglan);
                da3.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da3.Fill(dt3);
                if (dt3.Rows.Count == 1)
                {
                    secilenpt = dt3.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt3.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = ""; secilenid = 0;
                    dt3.Dispose();
                    da3.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            // The banka table holds both banks and cards. tur='b' here and tur='r' in the next
            // branch keep them apart, so a card code is not found under the bank kind, or the
            // other way round.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
            {
                da3 = new SqlDataAdapter("select adi,pt,id from banka where tur='b' and kodno = @kodno", baglan);
                da3.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da3.Fill(dt3);
                if (dt3.Rows.Count == 1)
                {
                    secilenpt = dt3.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt3.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = ""; secilenid = 0;
                    dt3.Dispose();
                    da3.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
            {
                da3 = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", baglan);
                da3.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
                da3.Fill(dt3);
                if (dt3.Rows.Count == 1)
                {
                    secilenpt = dt3.Rows[0]["pt"].ToString();
                    secilenid = Convert.ToInt32(dt3.Rows[0]["id"]);
                }
                else
                {
                    textBox_head.Text = ""; secilenid = 0;
                    dt3.Dispose();
                    da3.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj21"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            // This point is reached only after a successful lookup, or when no lookup ran.
            dt3.Dispose();
            da3.Dispose();
            // Kinds without a table row take the till's own currency and id 0. Their currencies
            // therefore always match, no conversion happens, and kur is stored as NULL.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
            {
                secilenpt = label_bakiye_pt.Text;
                secilenid = 0;
            }
            // Transfers to another till, bank, card or staff member must be in the till's
            // currency. Only customer accounts may differ, and they are converted through tutar2.
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
            {
                if (label_bakiye_pt.Text != secilenpt)
                {
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
            {
                // The grid's current row is the till being worked on. A till-to-till transfer
                // whose target id equals that row's id is refused before any write.
                if (secilenid == Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]))
                {
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_heko.Focus();
                    return;
                }
            }
            // oparttir and opeksilt are opposite signs: the till and the counterpart always move
            // in opposite directions. For "gir", the till gains (+) and the counterpart loses (-).
            // islem_no and islem_no2 are the operation codes for the main row and the mirror row,
            // and they are also swapped between the two directions.
            string oparttir = ""; string opeksilt = ""; int islem_no = 0; int islem_no2 = 0;
            if (islem_deg == "gir")
            {
                oparttir = "+";
                opeksilt = "-";
                islem_no = 5;
                islem_no2 = 4;
            }
            if (islem_deg == "çık")
            {
                oparttir = "-";
                opeksilt = "+";
                islem_no = 4;
                islem_no2 = 5;
            }
            // tutar is the amount in the till's currency, and it is what the till row and both
            // movement rows record. tutar2 is the same amount converted to the counterpart's
            // currency, and it is applied only to the counterpart's balance.
            decimal tutar = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(textBox_tutar.Text));
            decimal tutar2 = tutar;
            // An empty secilenpt skips conversion. After the checks above, only the customer kind
            // can reach the rate lookup with a different currency.
            if (secilenpt != "")
            {
                // The rate key is the till currency followed by the counterpart currency. Example:
                // tutar 100 with kurDegeri 1.5 gives tutar2 150.00 when kurIsareti is "*". With
                // "/" it gives 66.67, because 66.666… is rounded to two places with midpoints away
                // from zero. Any other sign leaves tutar2 equal to tutar.
                if (label_bakiye_pt.Text != secilenpt)
                {
                    Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                    if (Zalsatia.kurIsareti == "*") tutar2 = Math.Round((tutar2 * Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") tutar2 = Math.Round((tutar2 / Zalsatia.kurDegeri), 2, MidpointRounding.AwayFromZero);
                }
            }
            // The id, code and name of the till on the grid's current row are read once here, and
            // every write below uses these values.
            int cmb_id = Convert.ToInt32(c1FlexGrids1[c1FlexGrids1.Row, "id"]);

            string cmb_kod = c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString();
            string cmb_adi = c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString();
            string hareket_yeri = "";
            string hareket_yeri2 = "k";

            int last_id = 0;
            int last_id2 = 0;

            // Every write from here to Commit is enlisted in pb. If any of them throws, control
            // goes to the catch, which disposes pb without committing, so the balance and movement
            // changes are all undone together.
            SqlTransaction pb = baglan.BeginTransaction();

            // All nine commands are created before the try, so both the success path and the catch
            // can dispose every one of them, including the commands a given kind never runs.
            SqlCommand bt = new SqlCommand();
            SqlCommand bp = new SqlCommand();
            SqlCommand komut = new SqlCommand();
            SqlCommand sp = new SqlCommand();
            SqlCommand k2 = new SqlCommand();
            SqlCommand k2sp = new SqlCommand();
            SqlCommand yt = new SqlCommand();
            SqlCommand ekleytsil = new SqlCommand();
            SqlCommand ekleytekle = new SqlCommand();

            // The till row is updated first, with the unconverted amount and sign oparttir.
            try
            {
                bt.Connection = baglan;
                bt.CommandText = "update kasa set bakiye = bakiye " + oparttir + " @tutar where id = @id";
                bt.Parameters.AddWithValue("@tutar", tutar);
                bt.Parameters.AddWithValue("@id", cmb_id);
                bt.Transaction = pb;
                bt.ExecuteNonQuery();
                
                // hareket_yeri records the counterpart kind in the movement row and in the heading
                // table. hareket_yeri2 ("k") marks the till side.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
                {
                    hareket_yeri = "m";
                    bp.Connection = baglan;
                    bp.CommandText = "update cariler set bakiye = bakiye " + opeksilt + " @tutar where id = @id";
                    bp.Parameters.AddWithValue("@tutar", tutar2);
                    bp.Parameters.AddWithValue("@id", secilenid);
                    bp.Transaction = pb;
                    bp.ExecuteNonQuery();

                    // Each kind bumps its own shared Guncelle counter and copies the new value
                    // into this form's matching guncelle_ field. The customer kind also passes
                    // secilenid to guncellecarikartEkle. These in-memory steps are not part of the
                    // SQL transaction.
                    Guncelle.cari++;
                    guncelle_cari = Guncelle.cari;
                    Zalsatia.guncellecarikartEkle(secilenid);

                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    hareket_yeri = "p";
                    bp.Connection = baglan;
                    bp.CommandText = "update personel set bakiye = bakiye " + opeksilt + " @tutar where id = @id";
                    bp.Parameters.AddWithValue("@tutar", tutar2);
                    bp.Parameters.AddWithValue("@id", secilenid);
                    bp.Transaction = pb;
                    bp.ExecuteNonQuery();

                    Guncelle.personel++;
                    guncelle_personel = Guncelle.personel;
                }
                // For a till-to-till transfer both updates hit the kasa table. Example: "gir" with
                // 100 adds 100 to the selected till and subtracts 100 from the other till, because
                // oparttir and opeksilt have opposite signs.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
                {
                    hareket_yeri = "k";
                    bp.Connection = baglan;
                    bp.CommandText = "update kasa set bakiye = bakiye " + opeksilt + " @tutar where id = @id";
                    bp.Parameters.AddWithValue("@tutar", tutar2);
                    bp.Parameters.AddWithValue("@id", secilenid);
                    bp.Transaction = pb;
                    bp.ExecuteNonQuery();

                    Guncelle.kasa++;
                    guncelle_kasa = Guncelle.kasa;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
                {
                    hareket_yeri = "b";
                    bp.Connection = baglan;
                    bp.CommandText = "update banka set bakiye = bakiye " + opeksilt + " @tutar where tur='b' and id = @id";
                    bp.Parameters.AddWithValue("@tutar", tutar2);
                    bp.Parameters.AddWithValue("@id", secilenid);
                    bp.Transaction = pb;
                    bp.ExecuteNonQuery();

                    Guncelle.banka++;
                    guncelle_banka = Guncelle.banka;
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    hareket_yeri = "r";
                    bp.Connection = baglan;
                    bp.CommandText = "update banka set bakiye = bakiye " + opeksilt + " @tutar where tur='r' and id = @id";
                    bp.Parameters.AddWithValue("@tutar", tutar2);
                    bp.Parameters.AddWithValue("@id", secilenid);
                    bp.Transaction = pb;
                    bp.ExecuteNonQuery();

                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;
                }
                // The diger, gelir and gider kinds change no balance besides the till's. They only
                // set the kind letter and bump their counter.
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

                // The main movement row is written from the counterpart's side. The yer, yerkod,
                // yeradi and yerid columns hold the counterpart, and the yer2, yerkod2, yeradi2
                // and yerid2 columns hold the selected till.
                komut.Connection = baglan;
                komut.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi)";
                komut.Parameters.AddWithValue("@islem", islem_no);
                // tarih is built from the picker's short date string, so any time of day in the
                // picker is dropped. saat is built from the current time's short string, so it
                // keeps only what that format shows.
                komut.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                komut.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                komut.Parameters.AddWithValue("@yer", hareket_yeri);
                // Exactly one of these two blocks adds @yerkod, @yeradi and @yerid. Row-backed
                // kinds store the entered code, the name box text and secilenid. The other kinds
                // store an empty code, the comboBox_yer2 name and id 0.
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                {
                    komut.Parameters.AddWithValue("@yerkod", textBox_heko.Text);
                    komut.Parameters.AddWithValue("@yeradi", textBox_head.Text);
                    komut.Parameters.AddWithValue("@yerid", secilenid);
                }
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                {
                    komut.Parameters.AddWithValue("@yerkod", "");
                    komut.Parameters.AddWithValue("@yeradi", comboBox_yer2.Text);
                    komut.Parameters.AddWithValue("@yerid", 0);
                }
                komut.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                // kur and kurislem are filled only when the currencies differ, and the rate is
                // fetched again here with the same key. Otherwise kur is NULL and kurislem is an
                // empty string.
                if (label_bakiye_pt.Text != secilenpt)
                {
                    Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                    komut.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                    komut.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                }
                else
                {
                    komut.Parameters.AddWithValue("@kur", DBNull.Value);
                    komut.Parameters.AddWithValue("@kurislem", "");
                }
                komut.Parameters.AddWithValue("@tutar", tutar);
                komut.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                komut.Parameters.AddWithValue("@yer2", hareket_yeri2);
                komut.Parameters.AddWithValue("@yerkod2", cmb_kod);
                komut.Parameters.AddWithValue("@yeradi2", cmb_adi);
                komut.Parameters.AddWithValue("@yerid2", cmb_id);
                komut.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                komut.Transaction = pb;
                komut.ExecuteNonQuery();

                sp.Connection = baglan;
                // SELECT @@IDENTITY runs on the same connection and transaction right after the
                // insert. Its value is taken as the new main row's id and kept in last_id for the
                // mirror row.
                sp.CommandText = "SELECT @@IDENTITY";
                sp.Transaction = pb;
                last_id = Convert.ToInt32(sp.ExecuteScalar());

                //2. kayit
                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
                {
                    // Only till, bank and card transfers get a mirror row; customer, staff and
                    // named-place movements are stored once. The mirror puts the till ("k") in yer
                    // and the counterpart in yer2, uses islem_no2, and stores last_id in id2 so it
                    // points back to the main row.
                    k2.Connection = baglan;
                    k2.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,aciklama,kur,kurislem,tutar,pt,yer2,yerkod2,yeradi2,yerid2,kadi,id2) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@aciklama,@kur,@kurislem,@tutar,@pt,@yer2,@yerkod2,@yeradi2,@yerid2,@kadi,@id2)";
                    k2.Parameters.AddWithValue("@islem", islem_no2);
                    k2.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dateTimePicker_tarih.Value.ToShortDateString()));
                    k2.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                    k2.Parameters.AddWithValue("@yer", hareket_yeri2);
                    k2.Parameters.AddWithValue("@yerkod", cmb_kod);
                    k2.Parameters.AddWithValue("@yeradi", cmb_adi);
                    k2.Parameters.AddWithValue("@yerid", cmb_id);
                    k2.Parameters.AddWithValue("@aciklama", comboBox_acik.Text);
                    if (label_bakiye_pt.Text != secilenpt)
                    {
                        Zalsatia.kurDegeriAl(label_bakiye_pt.Text + secilenpt);
                        k2.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri);
                        k2.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti);
                    }
                    else
                    {
                        k2.Parameters.AddWithValue("@kur", DBNull.Value);
                        k2.Parameters.AddWithValue("@kurislem", "");
                    }
                    // The mirror also stores tutar in the till's currency. These three kinds were
                    // required to share that currency, so tutar2 equals tutar here in any case.
                    k2.Parameters.AddWithValue("@tutar", tutar);
                    k2.Parameters.AddWithValue("@pt", label_bakiye_pt.Text);
                    k2.Parameters.AddWithValue("@yer2", hareket_yeri);
                    k2.Parameters.AddWithValue("@yerkod2", textBox_heko.Text);
                    k2.Parameters.AddWithValue("@yeradi2", textBox_head.Text);
                    k2.Parameters.AddWithValue("@yerid2", secilenid);
                    k2.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                    k2.Parameters.AddWithValue("@id2", last_id);
                    k2.Transaction = pb;
                    k2.ExecuteNonQuery();

                    k2sp.Connection = baglan;
                    k2sp.CommandText = "SELECT @@IDENTITY";
                    k2sp.Transaction = pb;
                    last_id2 = Convert.ToInt32(k2sp.ExecuteScalar());

                    // The main row was inserted before its mirror existed, so its id2 is filled in
                    // afterwards, and the two rows then point at each other. Example: a main row
                    // 120 and a mirror row 121 end with id2 values 121 and 120.
                    yt.Connection = baglan;
                    yt.CommandText = "update hareket set id2=@id2 where id = " + last_id;
                    yt.Parameters.AddWithValue("@id2", last_id2);
                    yt.Transaction = pb;
                    yt.ExecuteNonQuery();
                }

                if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger"))
                {
                    // For the diger, gelir and gider kinds, the typed name is stored in yer under
                    // the kind letter. Deleting any row with the same tur and adi first leaves
                    // exactly one row for that name, even when it was used before.
                    ekleytsil.Connection = baglan;
                    ekleytsil.CommandText = "delete from yer where tur=@tur and adi=@adi";
                    ekleytsil.Parameters.AddWithValue("@tur", hareket_yeri);
                    ekleytsil.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                    ekleytsil.Transaction = pb;
                    ekleytsil.ExecuteNonQuery();

                    ekleytekle.Connection = baglan;
                    ekleytekle.CommandText = "insert into yer (tur,adi) values (@tur,@adi)";
                    ekleytekle.Parameters.AddWithValue("@tur", hareket_yeri);
                    ekleytekle.Parameters.AddWithValue("@adi", comboBox_yer2.Text);
                    ekleytekle.Transaction = pb;
                    ekleytekle.ExecuteNonQuery();
                }

                // The log call gets the same connection and transaction as the movement. The codes
                // "oa" and "ov" are passed for gir and çık, and the text joins the date,
                // counterpart, formatted amount, currency and till.
                if (Ayar.logkaydet)
                {
                    string lg_cmb_kod = ""; string lg_cmb_adi = "";
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
                    {
                        lg_cmb_kod = textBox_heko.Text;
                        lg_cmb_adi = textBox_head.Text;
                    }
                    if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_diger") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gelir") || comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_gider"))
                    {
                        // Kinds without a table row log the kind's display text where the other
                        // kinds log a code.
                        lg_cmb_kod = comboBox_yer.Text;
                        lg_cmb_adi = comboBox_yer2.Text;
                    }
                    if (islem_deg == "gir") Zalsatia.logKaydet(baglan, pb, "oa", dateTimePicker_tarih.Value.ToShortDateString() + " - " + lg_cmb_kod + " - " + lg_cmb_adi + " - " + Zalsatia.paraformatliGosterim2(tutar) + " " + label_bakiye_pt.Text + " - " + cmb_kod + " - " + cmb_adi);
                    if (islem_deg == "çık") Zalsatia.logKaydet(baglan, pb, "ov", dateTimePicker_tarih.Value.ToShortDateString() + " - " + lg_cmb_kod + " - " + lg_cmb_adi + " - " + Zalsatia.paraformatliGosterim2(tutar) + " " + label_bakiye_pt.Text + " - " + cmb_kod + " - " + cmb_adi);
                }

                // Nothing is stored until this Commit. The cleanup below runs only after it
                // succeeds, and the catch does its own cleanup.
                pb.Commit();

                bt.Dispose();
                bp.Dispose();
                komut.Dispose();
                sp.Dispose();
                k2.Dispose();
                k2sp.Dispose();
                yt.Dispose();
                ekleytsil.Dispose();
                ekleytekle.Dispose();
                
                pb.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;

                // The selected till's balance changes for every kind, so the kasa counter is
                // bumped here too. For a till-to-till transfer this is the second bump in the same
                // save.
                Guncelle.kasa++;
                guncelle_kasa = Guncelle.kasa;
            }

            catch (Exception hata)
            {
                // On any failure, the commands and the uncommitted transaction are disposed, the
                // connection is closed, and the error message is shown. The method then returns
                // without refreshing the balance or clearing the amount.
                bt.Dispose();
                bp.Dispose();
                komut.Dispose();
                sp.Dispose();
                k2.Dispose();
                k2sp.Dispose();
                yt.Dispose();
                ekleytsil.Dispose();
                ekleytekle.Dispose();

                pb.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // After a successful save, the balance is read back from the database for cmb_id
            // rather than computed from tutar. It is then passed to textLeavekb2.
            textBox_bakiye.Text = Zalsatia.bakiyeGetir("kasa", "bakiye", cmb_id).ToString();
            Zalsatia.textLeavekb2(textBox_bakiye);
            // Only one of these messages appears, chosen by islem_deg.
            if (islem_deg == "gir") MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj24"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (islem_deg == "çık") MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj25"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Calling the kind-selection handler again resets the counterpart part of the form.
            // The amount is then cleared, and the description suggestions are reloaded from
            // hareket rows with islem 4 or 5, the two codes this save writes.
            comboBox_yer_SelectedValueChanged(sender, e);
            textBox_tutar.Text = "";
            Zalsatia.collectionYukleSartli(comboBox_acik, "hareket", "aciklama", "(islem = 4 or islem = 5)");

            // The skin is removed from groupBox1 and applied again using its window handle.
            // Setting cikarkensorguyap makes a later exit from the history panel rerun sorgu.
            MdiForm.skinFramework.RemoveWindow(groupBox1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(groupBox1.Handle.ToInt32());
            cikarkensorguyap = true;
        }

        void button_harincele_Click(object sender, EventArgs e)
        {
            // Opening the history panel clears cikarkensorguyap, so leaving the panel reruns sorgu
            // only if a save sets the flag again.
            cikarkensorguyap = false;
            // The account list is reloaded only when Guncelle.kasa_tanim differs from the value
            // this form last recorded. sorguyap is held false during the reload, and the recorded
            // value is then brought up to date.
            if (guncelle_kasa_tanim != Guncelle.kasa_tanim)
            {
                sorguyap = false;
                Zalsatia.hesapcomboboxYukle(comboBoxfhar_hesap, "kasa");
                sorguyap = true;
                guncelle_kasa_tanim = Guncelle.kasa_tanim;
            }
            // The account filter is set to the localized "all" entry before sorguhar fills the
            // history grid. The main panel is then hidden and the history panel shown.
            comboBoxfhar_hesap.Text = Zalsatia.dil.Get("Standart", "tümü");
            sorguhar();
            groupBoxs1.Visible = false;
            groupBoxhars1.Visible = true;
        }

        void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            // sorgu reruns only if a save has happened since the history panel was opened, because
            // the save sets cikarkensorguyap and opening the panel clears it.
            if (cikarkensorguyap) sorgu();
            groupBoxhars1.Visible = false;
            groupBoxs1.Visible = true;
        }

        void c1FlexGridhars1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // After every column resize, the history grid is passed to gridsutunolcuyaz with the
            // key c_c_kasahar.
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_kasahar");
        }

        void comboBoxfhar_hesap_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any change of the selected account reruns the history query with the new filter.
            sorguhar();
        }

        void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // The date pickers refresh the history only while checkBox1 is checked. While it is
            // unchecked, date changes take effect only when something else calls sorguhar.
            if (checkBox1.Checked) sorguhar();
        }

        void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked) sorguhar();
        }

    }
}
