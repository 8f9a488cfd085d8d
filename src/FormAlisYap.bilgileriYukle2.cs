/*
 * Loads a purchase form's grid and selected account from one of three sources: an existing
 * movement chosen by iadeId, an incoming electronic document staged in static
 * Zalsatia.eBelgeGelen* fields, or just an account id. Each loader opens its own LocalDB
 * connection to the company file and reads rows. The two grid loaders copy each line into a new
 * row of c1FlexGrid1, then call listehesapla and ekleformYapi, then show optional columns. They
 * share form state: the this_*_var column flags, faturaaltiskontoTutar, iadeYuvarlamaText and
 * secilencariid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;


using Newtonsoft.Json;


namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        /// <summary>
        /// Rebuilds the grid from the hareket header whose id is iadeId, its hareketdetay lines
        /// with islem 2 or 3, and the header's account.
        /// </summary>
        public void bilgileriYukle2()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The flags start from the global settings and the loop below only ever sets them to
            // true, so a column hidden by settings still appears when any loaded line uses it.
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;
            SqlConnection baglanti;
            // Attaches the company data file from the application's data folder to the LocalDB
            // instance named in Zalsatia.instanceName; the other two methods build the same
            // string.
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dthareketTable1 = new DataTable();
            // Exactly one header row is expected; Rows[0] is read below without a count check.
            SqlDataAdapter dahareketadi1 = new SqlDataAdapter("select tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama from hareket where id=" + iadeId, baglanti);
            dahareketadi1.Fill(dthareketTable1);

            DataTable dtdetayTable1 = new DataTable();
            // Ordering by id keeps grid rows in the order the lines were stored.
            SqlDataAdapter dadetayadi2 = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyatkz,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + iadeId + " order by id", baglanti);
            dadetayadi2.Fill(dtdetayTable1);

            DataTable dtcariadi = new DataTable();
            // yerid holds the account id; the same value becomes secilencariid further down.
            SqlDataAdapter dacariadi = new SqlDataAdapter("select kodno,adi from cariler where id=" + Convert.ToInt32(dthareketTable1.Rows[0]["yerid"].ToString()), baglanti);
            dacariadi.Fill(dtcariadi);

            for (int i = 0; i < dtdetayTable1.Rows.Count; i++)
            {
                DataTable dturunadi = new DataTable();
                SqlDataAdapter daurunadi = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = " + Convert.ToInt32(dtdetayTable1.Rows[i]["urunid"]), baglanti);
                daurunadi.Fill(dturunadi);

                // If a line's product no longer exists, a warning is shown and the method returns
                // at once. Rows already added for earlier lines stay in the grid, and totals,
                // column visibility and the account label are not set up.
                if (dturunadi.Rows.Count == 0)
                {
                    dturunadi.Dispose();
                    daurunadi.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }

                // The warehouse name is looked up per line because each detail line carries its
                // own depoid.
                string depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(dtdetayTable1.Rows[i]["depoid"]));

                // Every iteration writes the same header value; if there are no detail lines this
                // is never set.
                comboBoxtpt.Text = dthareketTable1.Rows[0]["pt"].ToString();

                // Each assignment below targets Rows.Count - 1, the row just added.
                c1FlexGrid1.Rows.Add();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = dturunadi.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = dturunadi.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = dturunadi.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = dtdetayTable1.Rows[i]["aciklama"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = dtdetayTable1.Rows[i]["otv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = dtdetayTable1.Rows[i]["oiv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = dtdetayTable1.Rows[i]["kdv"].ToString();
                // A stored "n" means none; the grid holds the localized tevkifatyok text instead,
                // which is also what bilgileriYukle3 compares against.
                if (dtdetayTable1.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = dtdetayTable1.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = dtdetayTable1.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = dtdetayTable1.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = dturunadi.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = dtdetayTable1.Rows[i]["pt"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = dturunadi.Rows[0]["uretim"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = dtdetayTable1.Rows[i]["urunid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = dtdetayTable1.Rows[i]["depoid"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "fiyat2pt"] = dturunadi.Rows[0]["fiyat2pt"].ToString();
                // Currency columns are filled only when kurpt is non-empty; otherwise kurfiyat,
                // kurpt and kur keep the new row's defaults.
                if (dtdetayTable1.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(dtdetayTable1.Rows[i]["kurfiyat"]);
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kurpt"] = dtdetayTable1.Rows[i]["kurpt"].ToString();
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kur"] = Convert.ToDecimal(dtdetayTable1.Rows[i]["kur"]);
                }
                decimal birimfiyat = Convert.ToDecimal(dtdetayTable1.Rows[i]["birimfiyat1"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyatkz"] = dtdetayTable1.Rows[i]["birimfiyatkz"].ToString();
                // Quantity is read back from the grid cell as a string, then the line total is
                // rounded to 2 places away from zero: 12.345 × 3 = 37.035 gives 37.04.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dtdetayTable1.Rows[i]["hambirimfiyat"]);
                // hesapyontem 1 maps kd to "h" and 2 maps it to "d"; any other value leaves kd
                // unset.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dtdetayTable1.Rows[i]["hesapyontem"]);
                if (Convert.ToByte(dtdetayTable1.Rows[i]["hesapyontem"]) == 1)
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dtdetayTable1.Rows[i]["hesapyontem"]) == 2)
                    c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "d";
                // A null cell gives "" from ToString, so it counts as unused here.
                if (dtdetayTable1.Rows[i]["otv"].ToString() != "") this_otv_var = true;
                if (dtdetayTable1.Rows[i]["oiv"].ToString() != "") this_oiv_var = true;
                if (dtdetayTable1.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                if (dtdetayTable1.Rows[i]["tevkifat"].ToString() != "n") this_tevkifat_var = true;
            }
            // An empty faiskonto leaves faturaaltiskontoTutar at whatever value it already had.
            if (dthareketTable1.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutar = Convert.ToDecimal(dthareketTable1.Rows[0]["faiskonto"]);
                textBoxait.Text = dthareketTable1.Rows[0]["faiskonto"].ToString();
            }

            // The header's rounding value is kept as text, as stored and possibly empty, before
            // the list totals are computed.
            iadeYuvarlamaText = dthareketTable1.Rows[0]["yuvarlama"].ToString();

            // These run only after every row and the footer discount are in place. Column
            // visibility is applied after them.
            listehesapla();
            ekleformYapi();

            // Columns are only switched on here, never off.
            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            // Swaps the select button for its cancel button and shows the account label, the same
            // as cariHesapSec does.
            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            secilencariid = Convert.ToInt32(dthareketTable1.Rows[0]["yerid"].ToString());
            label_secilencari.Text = dtcariadi.Rows[0]["kodno"].ToString() + Environment.NewLine + dtcariadi.Rows[0]["adi"].ToString();
            comboBox_ac1.Text = Zalsatia.dil.Get("Standart", "iadeaciklama");

            // Tables and adapters are released before the connection is closed; the connection is
            // not used after this point.
            dthareketTable1.Dispose();
            dtdetayTable1.Dispose();
            dtcariadi.Dispose();
            dahareketadi1.Dispose();
            dadetayadi2.Dispose();
            dacariadi.Dispose();

            baglanti.Close();

            gr1butondurum();
            // The label is rebuilt from scratch, so repeated loads don't append twice. With both
            // flags set it reads as the localized kdv, otv and oiv texts joined by " + " and
            // ending in " :".
            this.label_toplam_kdv.Text = Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_kdv");
            if (this_otv_var) this.label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_otv");
            if (this_oiv_var) this.label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_oiv");
            this.label_toplam_kdv.Text += " :";
            // The description suggestions are loaded only when the description column is shown.
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills the grid from an incoming electronic invoice that was staged in the static
        /// Zalsatia.eBelgeGelen* fields. Every line uses the one warehouse and currency taken from
        /// the document.
        /// </summary>
        public void bilgileriYukle3()
        {
            Cursor.Current = Cursors.WaitCursor;
            this_otv_var = Ayar.otv_var;
            this_oiv_var = Ayar.oiv_var;
            this_tevkifat_var = Ayar.tevkifat_var;
            this_aciklama_var = Ayar.aciklama_var;

            // This local flag tracks only this document's lines, unlike this_tevkifat_var, which
            // may already be true from settings. It alone decides whether the rounding difference
            // is applied below.
            bool tevkifatvar = false;
            SqlConnection baglanti;
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtcariadi = new DataTable();
            // The staged account id must exist, because Rows[0] of this result is read when the
            // label is set.
            SqlDataAdapter dacariadi = new SqlDataAdapter("select kodno,adi from cariler where id=" + Zalsatia.eBelgeGelenCariId.ToString(), baglanti);
            dacariadi.Fill(dtcariadi);

            // The warehouse id is resolved once from the document's warehouse name and reused, as
            // a string, for every row.
            string depoid = Zalsatia.depoIdGetir(Zalsatia.eBelgeGelenDepoAdi).ToString();
            comboBoxdep.Text = Zalsatia.eBelgeGelenDepoAdi;
            comboBoxtpt.Text = Zalsatia.eBelgeGelenPt;

            for (int i = 0; i < Zalsatia.eBelgeGelenDT.Rows.Count; i++)
            {
                DataTable dtProductFixTable = new DataTable();
                // The staged table's id column carries the product id.
                SqlDataAdapter dadur2 = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat2pt,uretim,id from urunler where id = " + Convert.ToInt32(Zalsatia.eBelgeGelenDT.Rows[i]["id"]), baglanti);
                dadur2.Fill(dtProductFixTable);

                if (dtProductFixTable.Rows.Count == 0)
                {
                    dtProductFixTable.Dispose();
                    dadur2.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }

                c1FlexGrid1.Rows.Add();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depo"] = Zalsatia.eBelgeGelenDepoAdi;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kodno"] = dtProductFixTable.Rows[0]["kodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "barkodno"] = dtProductFixTable.Rows[0]["barkodno"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "adi"] = dtProductFixTable.Rows[0]["adi"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "aciklama"] = Zalsatia.eBelgeGelenDT.Rows[i]["aciklama"].ToString();
                // otv and oiv are always empty for these lines, so their flags can only come from
                // settings in this loader.
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "otv"] = "";
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "oiv"] = "";
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kdv"] = Zalsatia.eBelgeGelenDT.Rows[i]["kdv"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "tevkifat"] = Zalsatia.eBelgeGelenDT.Rows[i]["tevkifat"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "iskonto"] = Zalsatia.eBelgeGelenDT.Rows[i]["iskonto"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"] = Zalsatia.eBelgeGelenDT.Rows[i]["miktar"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "olcu"] = dtProductFixTable.Rows[0]["olcu"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "pt"] = Zalsatia.eBelgeGelenPt;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "uretim"] = 0.ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "urunid"] = Zalsatia.eBelgeGelenDT.Rows[i]["id"].ToString();
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "depoid"] = depoid;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "fiyat2pt"] = dtProductFixTable.Rows[0]["fiyat2pt"].ToString();
                // The document's unit price fills both birimfiyat and hambirimfiyat, and every
                // line uses hesapyontem 1 with kd "h".
                decimal birimfiyat = Convert.ToDecimal(Zalsatia.eBelgeGelenDT.Rows[i]["birimfiyat"]);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "birimfiyatkz"] = "";
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hambirimfiyat"] = birimfiyat;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "hesapyontem"] = 1;
                c1FlexGrid1[c1FlexGrid1.Rows.Count - 1, "kd"] = "h";
                if (Zalsatia.eBelgeGelenDT.Rows[i]["aciklama"].ToString() != "") this_aciklama_var = true;
                // The staged table carries the localized no-tevkifat text rather than "n", so the
                // comparison uses that text.
                if (Zalsatia.eBelgeGelenDT.Rows[i]["tevkifat"].ToString() != Zalsatia.dil.Get("Standart", "tevkifatyok"))
                {
                    this_tevkifat_var = true;
                    tevkifatvar = true;
                }
            }
            // A zero discount leaves faturaaltiskontoTutar unchanged.
            if (Zalsatia.eBelgeGelenFaturaAltiIskonto != 0)
            {
                faturaaltiskontoTutar = Zalsatia.eBelgeGelenFaturaAltiIskonto;
                textBoxait.Text = Zalsatia.eBelgeGelenFaturaAltiIskonto.ToString();
            }

            // The rounding amount is the staged total minus the pre-rounding total. For example,
            // 100.00 − 99.97 gives "0.03". It is skipped when any line has tevkifat or when the
            // difference is zero, which leaves iadeYuvarlamaText unchanged.
            if (!tevkifatvar)
            {
                if (Zalsatia.eBelgeGelenTutar - Zalsatia.eBelgeGelenYuvarlamaOncesiTutar != 0)
                {
                    iadeYuvarlamaText = (Zalsatia.eBelgeGelenTutar - Zalsatia.eBelgeGelenYuvarlamaOncesiTutar).ToString();
                }
            }

            listehesapla();
            ekleformYapi();

            if (this_aciklama_var) c1FlexGrid1.Cols["aciklama"].Visible = true;
            if (this_oiv_var) c1FlexGrid1.Cols["oiv"].Visible = true;
            if (this_otv_var) c1FlexGrid1.Cols["otv"].Visible = true;
            if (this_tevkifat_var) c1FlexGrid1.Cols["tevkifat"].Visible = true;

            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            secilencariid = Zalsatia.eBelgeGelenCariId;
            label_secilencari.Text = dtcariadi.Rows[0]["kodno"].ToString() + Environment.NewLine + dtcariadi.Rows[0]["adi"].ToString();
            // The document's date and invoice number are copied onto the form.
            dateTimePicker1.Value = Zalsatia.eBelgeGelenTarih;
            textBox_fano.Text = Zalsatia.eBelgeGelenFaturaNo;

            dtcariadi.Dispose();
            dacariadi.Dispose();

            baglanti.Close();

            gr1butondurum();
            this.label_toplam_kdv.Text = Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_kdv");
            if (this_otv_var) this.label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_otv");
            if (this_oiv_var) this.label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormAlisYap_Obje", "label_toplam_oiv");
            this.label_toplam_kdv.Text += " :";
            if (this_aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");

            // Set last, so the early return on a missing product leaves this flag unchanged.
            eBelgeIsleniyor = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the chosen account by id and shows its code and name; the id must match a cariler
        /// row because Rows[0] is read without a check.
        /// </summary>
        public void cariHesapSec(int carihesapid)
        {
            SqlConnection baglanti;
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dtcariadi = new DataTable();
            SqlDataAdapter dacariadi = new SqlDataAdapter("select kodno,adi from cariler where id=" + carihesapid.ToString(), baglanti);
            dacariadi.Fill(dtcariadi);

            button_carihesabisec.Visible = false;
            button_carihesabisec_iptalet.Visible = true;
            label_secilencari.Visible = true;
            secilencariid = carihesapid;
            label_secilencari.Text = dtcariadi.Rows[0]["kodno"].ToString() + Environment.NewLine + dtcariadi.Rows[0]["adi"].ToString();
            dtcariadi.Dispose();
            dacariadi.Dispose();

            baglanti.Close();
        }
    }
}
