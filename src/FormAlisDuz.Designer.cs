using System;
using System.Windows.Forms;

namespace WeldaFen
{
    partial class FormAlisDuz
    {
        private void gridStilYukle()
        {
            //urun grid styles
            C1.Win.C1FlexGrid.CellStyle gridusstil1sarimavi = this.c1FlexGridus1.Styles.Add("sarı");
            gridusstil1sarimavi.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_uretim));
            gridusstil1sarimavi.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_uretim2));
            //cari grid styles
            C1.Win.C1FlexGrid.CellStyle gridcsstil1 = this.c1FlexGridcs1.Styles.Add("alıcı");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carialici));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carialici2));
            gridcsstil1 = this.c1FlexGridcs1.Styles.Add("satıcı");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carisatici));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_carisatici2));
            gridcsstil1 = this.c1FlexGridcs1.Styles.Add("isaret1");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret1));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret12));
            gridcsstil1 = this.c1FlexGridcs1.Styles.Add("isaret2");
            gridcsstil1.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret2));
            gridcsstil1.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        private void kurdtHazirla(decimal kur, string kurpt, string pt)
        {
            Zalsatia.kurDegeriAl(kurpt + pt);
            bool ekle = false;
            for (int i = 0; i < kurdt.Rows.Count; i++)
            {
                if ((kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString()) || (kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString()))
                {
                    kurdt.Rows[i]["deger"] = kur;
                    ekle = true;
                }
            }
            if (!ekle)
            {
                //eger kur degismemisse eklenmeyecek
                if (kur != Zalsatia.kurDegeri)
                {
                    System.Data.DataRow satirkurdt = kurdt.NewRow();
                    satirkurdt["kod1"] = kurpt;
                    satirkurdt["kod2"] = pt;
                    satirkurdt["deger"] = kur;
                    satirkurdt["isaret"] = Zalsatia.kurIsareti;
                    kurdt.Rows.Add(satirkurdt);

                    satirkurdt = kurdt.NewRow();
                    satirkurdt["kod1"] = pt;
                    satirkurdt["kod2"] = kurpt;
                    satirkurdt["deger"] = kur;
                    if (Zalsatia.kurIsareti == "*") { satirkurdt["isaret"] = "/"; }
                    if (Zalsatia.kurIsareti == "/") { satirkurdt["isaret"] = "*"; }
                    kurdt.Rows.Add(satirkurdt);
                }
            }
        }

        private void kurdtOlmayanlariSil()
        {
            for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
            {
                System.Data.DataRow rowkurdt = kurdt.Rows[i];
                bool siliolanlarisil = false;
                for (int ii = 1; ii < c1FlexGrid1.Rows.Count; ii++)
                {
                    if (c1FlexGrid1[ii, "kurpt"] != null)
                    {
                        if ((c1FlexGrid1[ii, "kurpt"].ToString() == rowkurdt["kod1"].ToString() && c1FlexGrid1[ii, "pt"].ToString() == rowkurdt["kod2"].ToString()) || (c1FlexGrid1[ii, "kurpt"].ToString() == rowkurdt["kod2"].ToString() && c1FlexGrid1[ii, "pt"].ToString() == rowkurdt["kod1"].ToString()))
                        {
                            siliolanlarisil = true;
                            break;
                        }
                    }
                }
                if (!siliolanlarisil)
                {
                    rowkurdt.Delete();
                }
            }
            kurdt.AcceptChanges();
        }

        private void kurlariDegistir()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            decimal birimfiyat = 0;
            decimal mik = 0;
            decimal topfiyat = 0;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                string kpt = "";
                try { kpt = c1FlexGrid1[i, "kurpt"].ToString(); }
                catch { }
                if (kpt != "")
                {
                    Zalsatia.kurDegeriAl(c1FlexGrid1[i, "kurpt"].ToString() + c1FlexGrid1[i, "pt"].ToString());
                    if (System.Convert.ToDecimal(c1FlexGrid1[i, "kur"]) != Zalsatia.kurDegeri)
                    {
                        birimfiyat = 0;
                        c1FlexGrid1[i, "kur"] = Zalsatia.kurDegeri;
                        if (Zalsatia.kurIsareti == "*") { birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) * Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                        if (Zalsatia.kurIsareti == "/") { birimfiyat = Math.Round(Convert.ToDecimal(c1FlexGrid1[i, "kurfiyat"]) / Convert.ToDecimal(c1FlexGrid1[i, "kur"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero); }
                        c1FlexGrid1[i, "birimfiyat"] = birimfiyat;
                        mik = Convert.ToDecimal(c1FlexGrid1[i, "miktar"].ToString());
                        topfiyat = Math.Round(birimfiyat * mik, 2, MidpointRounding.AwayFromZero);
                        c1FlexGrid1[i, "toplamfiyat"] = topfiyat;

                        c1FlexGrid1[i, "hesapyontem"] = 1;
                        c1FlexGrid1[i, "kd"] = "h";
                        c1FlexGrid1[i, "hambirimfiyat"] = birimfiyat;
                    }
                }
            }
            listehesapla();
        }

        private void FormAlisDuz_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            FormOnOff.FormAlisDuz = false;
        }

        private void FormAlisDuz_Resize(object sender, System.EventArgs e)
        {
            konumlandir();
        }

        private void FormAlisDuz_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "alisduz");
            groupBoxus1.Visible = false;
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = false;
            groupBoxaltisk.Visible = false;
            groupBox3.Visible = false;

            //resimler yukleniyor buyukresimdeki taplara yukleniyor
            axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
            axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);

            groupBox1.Visible = false;
            ekleformYapi();
            timer1.Enabled = true;
            gridStilYukle();
            Zalsatia.dil.loadFormObjects(this,"FormAlisDuz_Obje");

            kurdt = new System.Data.DataTable();
            kurdt.Columns.Add("kod1", typeof(string));
            kurdt.Columns.Add("kod2", typeof(string));
            kurdt.Columns.Add("deger", typeof(decimal));
            kurdt.Columns.Add("isaret", typeof(string));

            sorguyap = false;
            Zalsatia.comboboxYukle(comboBoxus1, "urunler", "grubu");
            Zalsatia.comboboxYukle(comboBoxus2, "urunler", "ozellik1");
            Zalsatia.comboboxYukle(comboBoxus3, "urunler", "ozellik2");
            Zalsatia.comboboxYukle(comboBoxus4, "urunler", "ozellik3");
            Zalsatia.comboboxYukle(comboBoxus5, "urunler", "ozellik4");
            Zalsatia.comboboxYukle(comboBoxus6, "urunler", "ozellik5");
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            comboBoxus7.Text = Zalsatia.dil.Get("Standart", "urunuretim_urun");

            comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
            comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
            comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
            sorguyap = true;

            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
            comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
            comboBoxKodBarkod.SelectedIndex = 0;
            if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
            if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");

            Zalsatia.depocomboboxYukle(comboBoxdep);
            comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
            if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false;
            else comboBoxdep.Enabled = true;

            sorguyap2 = false;
            Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
            Zalsatia.parabirimicomboboxYukle(comboBoxpt);
            Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
            Zalsatia.tevkifatcomboboxYukle(comboBoxtev);

            gr1haz();
            textBoxmi.Text = "1";
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
            comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
            sorguyap2 = true;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void comboBoxKodBarkod_SelectedValueChanged(object sender, System.EventArgs e)
        {
            textBoxkb.Text = "";
            textBoxua.Text = "";
            secilenurunid = 0;
        }

        private void comboBoxKodBarkod_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            //comboboxu sagdan yazdirmak icin
            ComboBox cmb = sender as ComboBox;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(
                    new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(51, 153, 255)),
                    e.Bounds
                );
            }
            else
            {
                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.SystemColors.Window), e.Bounds);
            }
            if (e.Index < 0) return;
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, cmb.Items[e.Index].ToString(), e.Font, e.Bounds, cmb.ForeColor, System.Drawing.Color.Empty, TextFormatFlags.Right);
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
            //kur duzenlenmisse sorar
            if (kurDuzenleFiyatVar)
            {
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj75"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    //kurlari degistirir
                    kurlariDegistir();
                }
            }
            textBoxkb.Focus();
        }

        #region DEVAMI
        private void comboBoxtpt_SelectedValueChanged(object sender, System.EventArgs e)
        {
            label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
            label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
            label_toplam_kdv_pt.Text = comboBoxtpt.Text;
            label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
            label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
        }

        private void textBoxbf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxotv_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxmi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxis_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalikBosluk(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBoxis_Leave(object sender, System.EventArgs e)
        {
            textBoxis.Text = Zalsatia.iskontoDuzenle(textBoxis.Text);
        }

        private void button_urun_bul_Click(object sender, System.EventArgs e)
        {
            if (Ayar.ara_urungel) sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
            textBoxus1.Focus();
        }

        private void button_buyres_mencik_Click(object sender, System.EventArgs e)
        {
            groupBoxBuyukResim.Visible = false;
            if (picturemenu == 1)
            {
                if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
                {
                    sorguus1();
                    guncelle_urun = Guncelle.urun;
                    guncelle_uretim = Guncelle.uretim;
                }
                groupBoxus1.Visible = true;
            }
            if (picturemenu == 2)
            {
                //cari
                if (guncelle_cari != Guncelle.cari)
                {
                    sorgucs1();
                    guncelle_cari = Guncelle.cari;
                }
                groupBoxcs1.Visible = true;
            }
        }

        private void textBoxkb_Leave(object sender, System.EventArgs e)
        {
            textBoxua.Text = "";
            label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
            textBoxbf.Text = "";

            if (urunlistedensecildi)
            {
                System.Data.SqlClient.SqlConnection cnnstk = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                cnnstk.Open();
                System.Data.DataTable dtstk = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dastk = new System.Data.SqlClient.SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid + "", cnnstk);
                dastk.Fill(dtstk);
                if (dtstk.Rows.Count > 0)
                {
                    if (dtstk.Rows[0]["uretim"].ToString() == "0")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                    if (dtstk.Rows[0]["uretim"].ToString() == "1")
                        label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                    textBoxua.Text = dtstk.Rows[0]["adi"].ToString();
                    label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dtstk.Rows[0]["olcu"].ToString().ToLower()) + " :";
                    decimal tut = 0;
                    string kdtut = "";
                    decimal kdv = System.Convert.ToDecimal(dtstk.Rows[0]["kdv"].ToString());
                    kdv = (kdv / 100) + 1;
                    tut = System.Convert.ToDecimal(dtstk.Rows[0]["fiyat1"].ToString());
                    comboBoxpt.Text = dtstk.Rows[0]["fiyat1pt"].ToString();
                    kdtut = dtstk.Rows[0]["fiyat1kd"].ToString();

                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                    {
                        if (kdtut == "d")
                        {
                            tut = Math.Round(tut / kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                    {
                        if (kdtut == "h")
                        {
                            tut = Math.Round(tut * kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                        }
                    }
                    textBoxbf.Text = tut.ToString();
                    Zalsatia.textLeavePara(textBoxbf);
                }
                dtstk.Dispose();
                dastk.Dispose();
                cnnstk.Close();
            }
            else
            {
                secilenurunid = 0;

                if (textBoxkb.Text != "")
                {
                    System.Data.SqlClient.SqlConnection cnnstk = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    cnnstk.Open();
                    System.Data.DataTable dtstk = new System.Data.DataTable();
                    string comboutun = "";
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
                    {
                        comboutun = "and kodno = @kodno_barkodno";
                    }
                    if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
                    {
                        comboutun = "and barkodno = @kodno_barkodno";
                    }

                    System.Data.SqlClient.SqlDataAdapter dastk = new System.Data.SqlClient.SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + comboutun + " order by adi", cnnstk);
                    dastk.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
                    dastk.Fill(dtstk);
                    if (dtstk.Rows.Count == 1)
                    {
                        if (dtstk.Rows[0]["uretim"].ToString() == "0")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
                        if (dtstk.Rows[0]["uretim"].ToString() == "1")
                            label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
                        textBoxua.Text = dtstk.Rows[0]["adi"].ToString();
                        secilenurunid = System.Convert.ToInt32(dtstk.Rows[0]["id"].ToString());
                        label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(dtstk.Rows[0]["olcu"].ToString().ToLower()) + " :";


                        decimal tut = 0;
                        string kdtut = "";
                        decimal kdv = System.Convert.ToDecimal(dtstk.Rows[0]["kdv"].ToString());
                        kdv = (kdv / 100) + 1;
                        tut = System.Convert.ToDecimal(dtstk.Rows[0]["fiyat1"].ToString());
                        comboBoxpt.Text = dtstk.Rows[0]["fiyat1pt"].ToString();
                        kdtut = dtstk.Rows[0]["fiyat1kd"].ToString();
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                        {
                            if (kdtut == "d")
                            {
                                tut = Math.Round(tut / kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }
                        if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                        {
                            if (kdtut == "h")
                            {
                                tut = Math.Round(tut * kdv, Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
                            }
                        }

                        textBoxbf.Text = tut.ToString();
                        Zalsatia.textLeavePara(textBoxbf);
                    }
                    if (dtstk.Rows.Count > 1)
                    {
                        textBoxus1.Enabled = false;
                        textBoxus2.Enabled = false;
                        textBoxus3.Enabled = false;
                        comboBoxus1.Enabled = false;
                        comboBoxus2.Enabled = false;
                        comboBoxus3.Enabled = false;
                        comboBoxus4.Enabled = false;
                        comboBoxus5.Enabled = false;
                        comboBoxus6.Enabled = false;
                        comboBoxus7.Enabled = false;
                        aynibarkodluurun = true;
                        sorguyap = false;
                        textBoxus1.Text = "";
                        textBoxus2.Text = "";
                        textBoxus3.Text = textBoxkb.Text;
                        comboBoxus1.Text = "";
                        comboBoxus2.Text = "";
                        comboBoxus3.Text = "";
                        comboBoxus4.Text = "";
                        comboBoxus5.Text = "";
                        comboBoxus6.Text = "";
                        comboBoxus7.Text = Zalsatia.dil.Get("Standart", "urunuretim_urun");
                        sorguyap = true;
                        sorguus1();
                        groupBox1.Visible = false;
                        groupBoxus1.Visible = true;
                    }

                    dtstk.Dispose();
                    dastk.Dispose();
                    cnnstk.Close();
                }
            }
            urunlistedensecildi = false;
        }
        #endregion

        #region ARA BUTONLARI
        private void button_carihesabisec_Click(object sender, System.EventArgs e)
        {

            carisecmemenu = 1;
            caribastansecildi = true;
            if (Ayar.ara_carigel) sorgucs1();
            groupBox1.Visible = false;
            groupBoxcs1.Visible = true;
        }

        private void button_carihesabisec_iptalet_Click(object sender, System.EventArgs e)
        {
            secilencariid = 0;
            caribastansecildi = false;
            button_carihesabisec.Visible = true;
            button_carihesabisec_iptalet.Visible = false;
            label_secilencari.Visible = false;
        }

        private void textBoxus1_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void textBoxus2_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void textBoxus3_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus1_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus2_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus3_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus4_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus5_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus6_TextChanged(object sender, System.EventArgs e)
        {
            if (Ayar.ara_yontem == "h") sorguus1();
        }

        private void comboBoxus7_SelectedValueChanged(object sender, System.EventArgs e)
        {
            sorguus1();
        }
        #endregion       

        private void button_urun_seciliyisec_Click(object sender, System.EventArgs e)
        {
            urunlistedensecildi = true;
            secilenurunid = System.Convert.ToInt32(c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString());
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
            }
            if (comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
            {
                textBoxkb.Text = c1FlexGridus1[c1FlexGridus1.Row, "barkodno"].ToString();
            }
            button_urun_menudencik_Click(sender, e);
            textBoxkb_Leave(sender, e);
            textBoxbf.Focus();
        }

        private void button_urun_menudencik_Click(object sender, System.EventArgs e)
        {
            if (aynibarkodluurun)
            {
                sorguyap = false;
                textBoxus3.Text = "";
                sorguyap = true;
                textBoxus1.Enabled = true;
                textBoxus2.Enabled = true;
                textBoxus3.Enabled = true;
                comboBoxus1.Enabled = true;
                comboBoxus2.Enabled = true;
                comboBoxus3.Enabled = true;
                comboBoxus4.Enabled = true;
                comboBoxus5.Enabled = true;
                comboBoxus6.Enabled = true;
                comboBoxus7.Enabled = true;
                aynibarkodluurun = false;
            }
            groupBoxus1.Visible = false;
            groupBox1.Visible = true;
        }

        private void check_urun_resgos_CheckedChanged(object sender, System.EventArgs e)
        {
            if (check_urun_resgos.Checked)
            {
                groupBoxus2.Visible = true;
                c1FlexGridus1.Width = this.Width - 216 - 126;
            }
            else
            {
                groupBoxus2.Visible = false;
                c1FlexGridus1.Width = this.Width - 200;
            }
            grus1resimgoster();
        }

        private void pictureBoxus1_DoubleClick(object sender, System.EventArgs e)
        {
            if (pictureBoxus1.Image != null)
            {
                picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }
    }
}
