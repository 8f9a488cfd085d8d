/*
 * Loads stored records from a LocalDB database file in the data folder under the application's
 * startup path into the sale form. bilgileriYukle2 reads the hareket header, its hareketdetay
 * lines and the linked cariler row for iadeId, and adds one grid row per line. It then calls
 * listehesapla, ekleformYapi and gr1butondurum to recompute totals and lay out the form.
 * cariHesapSec reads one cariler row and sets the same customer label, secilencariid and
 * PushButton1–3 state that bilgileriYukle2 sets when the header's yer is "m". Both methods open
 * and close their own connection and pass results through form fields rather than return values.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;


namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// Reloads the sale with id iadeId as a return into this form: grid rows, header discount
        /// and rounding, and the linked customer. Expects the header row to exist; dthareket.Rows[0] is
        /// read without a count check.
        /// </summary>
        public void bilgileriYukle2()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The column flags start from the Ayar settings, and the loop below can only switch
            // them to true. The grid columns are unhidden from these flags after the loop.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;


            // The connection string is built from the LocalDB instance name and the company file
            // name, so the database file is attached from the application's data folder.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dthareket = new DataTable();
            SqlDataAdapter dahareket = new SqlDataAdapter("select tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,ebelge,ebelgeno,yer from hareket where id=" + iadeId, baglanti);
            dahareket.Fill(dthareket);

            DataTable urunleraliyor = new DataTable();
            // Only detail lines with islem 2 or 3 are loaded, in ascending id order, so grid rows
            // appear in the order the lines were stored.
            SqlDataAdapter dadetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyatkz,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + iadeId + " order by id", baglanti);
            dadetay.Fill(urunleraliyor);

            DataTable cariler = new DataTable();
            // yerid is looked up as a cariler id before yer is checked. The cariler row is used
            // only when yer is "m".
            SqlDataAdapter dacari = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + Convert.ToInt32(dthareket.Rows[0]["yerid"].ToString()), baglanti);
            dacari.Fill(cariler);


            for (int i = 0; i < urunleraliyor.Rows.Count; i++)
            {
                DataTable dt = new DataTable();
                // Each detail line runs its own product query.
                SqlDataAdapter da = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = " + Convert.ToInt32(urunleraliyor.Rows[i]["urunid"]), baglanti);
                da.Fill(dt);

                // A missing product ends the load at this point. Rows added for earlier lines stay
                // in the grid, and the discount, recalculation, column visibility and customer
                // steps below are not applied.
                if (dt.Rows.Count == 0)
                {
                    dt.Dispose();
                    da.Dispose();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }



                string depoİsmi = Zalsatia.depoAdiGetir(Convert.ToInt32(urunleraliyor.Rows[i]["depoid"]));

                // This is set on every pass from the same header value. With at least one line it
                // ends as the header's pt; with no lines it is left as it was.
                comboBoxtpt.Text = dthareket.Rows[0]["pt"].ToString();

                // Every cell write that follows targets Rows.Count - 1, which is the row just
                // added.
                c1FlexGrid1.Rows.Add();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = depoİsmi;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = dt.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = dt.Rows[0]["barkodno"].ToString(); ;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = dt.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = urunleraliyor.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = urunleraliyor.Rows[i]["otv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = urunleraliyor.Rows[i]["oiv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = urunleraliyor.Rows[i]["kdv"].ToString();
                // A stored "n" is shown as localized text. Any other value is copied as it is.
                if (urunleraliyor.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = urunleraliyor.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = urunleraliyor.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = urunleraliyor.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = dt.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = urunleraliyor.Rows[i]["pt"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = dt.Rows[0]["uretim"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = urunleraliyor.Rows[i]["urunid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = urunleraliyor.Rows[i]["depoid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "fiyat2pt"] = dt.Rows[0]["fiyat2pt"].ToString();

                // Currency cells are filled only when kurpt is non-empty. Otherwise they keep the
                // new row's default values.
                if (urunleraliyor.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(urunleraliyor.Rows[i]["kurfiyat"]);
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurpt"] = urunleraliyor.Rows[i]["kurpt"].ToString();
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kur"] = Convert.ToDecimal(urunleraliyor.Rows[i]["kur"]);
                }

                decimal birimfiyat = Convert.ToDecimal(urunleraliyor.Rows[i]["birimfiyat1"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyatkz"] = urunleraliyor.Rows[i]["birimfiyatkz"].ToString();
                // The line total is the unit price times the quantity read back from the grid
                // cell, rounded to two places with midpoints away from zero. For example, 1.005 ×
                // 1 gives 1.01, and 12.345 × 2 gives 24.69 with no rounding needed.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(urunleraliyor.Rows[i]["hambirimfiyat"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(urunleraliyor.Rows[i]["hesapyontem"]);
                // hesapyontem 1 writes "h" and 2 writes "d". Any other value leaves the kd cell
                // untouched.
                if (Convert.ToByte(urunleraliyor.Rows[i]["hesapyontem"]) == 1)
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(urunleraliyor.Rows[i]["hesapyontem"]) == 2)
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";

                if (urunleraliyor.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (urunleraliyor.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (urunleraliyor.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (urunleraliyor.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;
            }
            // An empty faiskonto leaves faturaaltiskontoTutar and textBoxait with the values they
            // already had.
            if (dthareket.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar = Convert.ToDecimal(dthareket.Rows[0]["faiskonto"]);
                textBoxait.Text = dthareket.Rows[0]["faiskonto"].ToString();
            }

            // The rounding text is stored before listehesapla and ekleformYapi run, and after all
            // grid rows and the header discount are in place.
            iadeYuvarlamaText = dthareket.Rows[0]["yuvarlama"].ToString();
            listehesapla();
            ekleformYapi();

            // Columns are only made visible here, never hidden.
            if (this_aciklama_var)
                c1FlexGrid1.Cols["aciklama"].Visible = true;
            if(this_oiv_var)
                c1FlexGrid1.Cols["oiv"].Visible = true;
            if(this_otv_var)
                c1FlexGrid1.Cols["otv"].Visible = true;
            if(this_tevkifat_var)
                c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // Swaps the select button for the cancel button, as cariHesapSec also does.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;

            label_secilencari.Visible = true;
            // The customer is applied only for yer "m". Otherwise secilencariid and the label text
            // are not set, although the label is shown.
            if (dthareket.Rows[0]["yer"].ToString() == "m")
            {
                secilencariid = Convert.ToInt32(dthareket.Rows[0]["yerid"].ToString());
                label_secilencari.Text = cariler.Rows[0]["kodno"].ToString() + Environment.NewLine + cariler.Rows[0]["adi"].ToString();

                // Each of the sfg values 1, 2 and 3 checks exactly one PushButton. Any other value
                // leaves all three as they were.
                if (cariler.Rows[0]["sfg"].ToString() == "1")
                {
                    PushButton1.Checked = true;
                    PushButton2.Checked = false;
                    PushButton3.Checked = false;
                }
                if (cariler.Rows[0]["sfg"].ToString() == "2")
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = true;
                    PushButton3.Checked = false;
                }
                if (cariler.Rows[0]["sfg"].ToString() == "3")
                {
                    PushButton1.Checked = false;
                    PushButton2.Checked = false;
                    PushButton3.Checked = true;
                }
            }


            // Each unchecked PushButton is disabled, so only the checked one stays usable. If none
            // is checked, all three are disabled.
            if (!PushButton1.Checked) PushButton1.Enabled = false;
            if (!PushButton2.Checked) PushButton2.Enabled = false;
            if (!PushButton3.Checked) PushButton3.Enabled = false;

            comboBox_ac1.Text = Zalsatia.dil.Get("Standart", "iadeaciklama");

            // The tables and adapters are disposed only on this path; the header values are no
            // longer needed after this point.
            dthareket.Dispose();
            urunleraliyor.Dispose();
            cariler.Dispose();

            dahareket.Dispose();
            dadetay.Dispose();
            dacari.Dispose();

            baglanti.Close();

            gr1butondurum();
            // The label is rebuilt from localized pieces. With both flags set it reads kdv text +
            // " + " + otv text + " + " + oiv text + " :".
            label_toplam_kdv.Text = Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_kdv");
            if (this_otv_var)
                label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_otv");
            if (this_oiv_var)
                label_toplam_kdv.Text = label_toplam_kdv.Text + " + " + Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_oiv");

            label_toplam_kdv.Text += " :";

            // The description collection is loaded only when some line or the setting turned the
            // aciklama flag on.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies the customer with id carihesapid to the form. It uses the same steps as the yer
        /// "m" branch of bilgileriYukle2 and reads Rows[0] without checking the row count.
        /// </summary>
        public void cariHesapSec(int carihesapid)
        {
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();


            DataTable cariler_arama = new DataTable();
            // The id comes in as an int and is turned into text for the query.
            SqlDataAdapter dacari = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + carihesapid.ToString(), baglanti);
            dacari.Fill(cariler_arama);


            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;

            label_secilencari.Visible = true;
            // secilencariid is taken from the argument, not from the query result.
            secilencariid = carihesapid;
            label_secilencari.Text = cariler_arama.Rows[0]["kodno"].ToString() + Environment.NewLine + cariler_arama.Rows[0]["adi"].ToString();

            if (cariler_arama.Rows[0]["sfg"].ToString() == "1")
            {
                PushButton1.Checked = true;
                PushButton2.Checked = false;
                PushButton3.Checked = false;
            }
            if (cariler_arama.Rows[0]["sfg"].ToString() == "2")
            {
                PushButton1.Checked = false;
                PushButton2.Checked = true;
                PushButton3.Checked = false;
            }
            if (cariler_arama.Rows[0]["sfg"].ToString() == "3")
            {
                PushButton1.Checked = false;
                PushButton2.Checked = false;
                PushButton3.Checked = true;
            }

            // This method only ever sets Enabled to false. A button disabled by an earlier call
            // stays disabled even if it is checked now.
            if (!PushButton1.Checked) PushButton1.Enabled = false;
            if (!PushButton2.Checked) PushButton2.Enabled = false;
            if (!PushButton3.Checked) PushButton3.Enabled = false;

            cariler_arama.Dispose();

            dacari.Dispose();

            // The connection is closed after the customer state is applied; nothing from the query
            // is kept except the label text, secilencariid and the button state.
            baglanti.Close();
        }
    }
}
