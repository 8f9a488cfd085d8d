using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Http;

namespace WeldaFen
{
	public partial class FormSatisYap : Form
	{
		private void kurdtHazirla(decimal kur, string kurpt, string pt)
		{
			Zalsatia.kurDegeriAl(kurpt + pt);
			var bulundu = false;
			for (int i = 0; i < kurdt.Rows.Count; i++)
			{
				if ((kurpt == kurdt.Rows[i]["kod1"].ToString() && pt == kurdt.Rows[i]["kod2"].ToString()) || (kurpt == kurdt.Rows[i]["kod2"].ToString() && pt == kurdt.Rows[i]["kod1"].ToString()))
				{
					kurdt.Rows[i]["deger"] = kur;
					bulundu = true;
				}
			}
			if (bulundu == false)
			{
				if(kur != Zalsatia.kurDegeri)
				{
					DataRow r = kurdt.NewRow();
					r["kod1"] = kurpt;
					r["kod2"] = pt;
					r["deger"] = kur;
					r["isaret"] = Zalsatia.kurIsareti;
					kurdt.Rows.Add(r);
					r = kurdt.NewRow();
					r["kod1"] = pt;
					r["kod2"] = kurpt;
					r["deger"] = kur;
					if (Zalsatia.kurIsareti == "*") r["isaret"] = "/";
					if (Zalsatia.kurIsareti == "/") r["isaret"] = "*";
					kurdt.Rows.Add(r);
				}
			}
		}
		private void kurdtOlmayanlariSil()
		{
			for (int i = kurdt.Rows.Count - 1; i >= 0; i--)
			{
				DataRow drr = kurdt.Rows[i];
				var kullaniliyor = false;
				for (int j = 1; j < c1FlexGrid1.Rows.Count; j++)
				{
					if (c1FlexGrid1[j, "kurpt"] != null)
					{
						if ((c1FlexGrid1[j, "kurpt"].ToString() == drr["kod1"].ToString() && c1FlexGrid1[j, "pt"].ToString() == drr["kod2"].ToString()) || (c1FlexGrid1[j, "kurpt"].ToString() == drr["kod2"].ToString() && c1FlexGrid1[j, "pt"].ToString() == drr["kod1"].ToString()))
						{
							kullaniliyor = true; break;
						}
					}
				}
				if (kullaniliyor == false) drr.Delete();
			}
			kurdt.AcceptChanges();
		}

		private void FormSatisYap_FormClosed(object sender, FormClosedEventArgs e)
		{
			FormOnOff.FormSatisYap = false;
		}

		private void FormSatisYap_Resize(object sender, EventArgs e)
		{
			konumlandir();
		}

		private void FormSatisYap_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Text = Zalsatia.dil.Get("Menu", "satisyap");
			groupBoxus1.Visible = false;
			groupBoxcs1.Visible = false;
			groupBoxBuyukResim.Visible = false;
			groupBoxaltisk.Visible = false;
			groupBox3.Visible = false;
			groupBoxy_yazdir.Visible = false;
			groupBoxbs1.Visible = false;
			groupBoxks1.Visible = false;
			groupBoxkks1.Visible = false;
			groupBox_priview.Visible = false;
			groupBoxhars1.Visible = false;
			axTabControlBuyukResim.InsertItem(0, "1", panelbr1.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(1, "2", panelbr2.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(2, "3", panelbr3.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(3, "4", panelbr4.Handle.ToInt32(), 0);
			axTabControlBuyukResim.InsertItem(4, "5", panelbr5.Handle.ToInt32(), 0);
			groupBox1.Visible = false;
			ekleformYapi();
			timer1.Enabled = true;
			gridStilYukle();
			Zalsatia.dil.loadFormObjects(this, "FormSatisYap_Obje");
			// The price group buttons are not plain buttons, which loadFormObjects leaves as they are.
			PushButton1.Text = Zalsatia.dil.Get("FormSatisYap_Obje", "PushButton1");
			PushButton2.Text = Zalsatia.dil.Get("FormSatisYap_Obje", "PushButton2");
			PushButton3.Text = Zalsatia.dil.Get("FormSatisYap_Obje", "PushButton3");
			kurdt = new DataTable();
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
			this.comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "tümü"));
			this.comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_urun"));
			this.comboBoxus7.Items.Add(Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
			this.comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
			this.comboBoxcs1.Items.Add(Zalsatia.dil.Get("FormCari_Combo", "tümü"));
			this.comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "alıcı"));
			this.comboBoxcs1.Items.Add(Zalsatia.dil.Get("Standart", "satıcı"));
			this.comboBoxcs1.Text = Zalsatia.dil.Get("FormCari_Combo", "tümü");
			sorguyap = true;
			comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "kodno"));
			comboBoxKodBarkod.Items.Add(Zalsatia.dil.Get("Standart", "barkodno"));
			comboBoxKodBarkod.SelectedIndex = 0;
			if (Ayar.urunsec_yontem == "k") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "kodno");
			if (Ayar.urunsec_yontem == "b") comboBoxKodBarkod.Text = Zalsatia.dil.Get("Standart", "barkodno");
			label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
			label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
			Zalsatia.depocomboboxYukle(comboBoxdep);
			this.comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
			if (comboBoxdep.Items.Count == 1) comboBoxdep.Enabled = false; else comboBoxdep.Enabled = true;
			this.sorguyap2 = false;
			Zalsatia.kdvdahilhariccomboboxYukle(comboBoxkd);
			Zalsatia.parabirimicomboboxYukle(comboBoxpt);
			Zalsatia.parabirimicomboboxYukle(comboBoxtpt);
			Zalsatia.parabirimicomboboxYukle(comboBoxaotpt);
			Zalsatia.tevkifatcomboboxYukle(comboBoxtev);
			gr1haz();
			this.label_toplam_kdv.Text = Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_kdv");
			if (Ayar.otv_var) this.label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_otv");
			if (Ayar.oiv_var) this.label_toplam_kdv.Text += " + " + Zalsatia.dil.Get("FormSatisYap_Obje", "label_toplam_oiv");
			this.label_toplam_kdv.Text += " :";
			this.textBoxmi.Text = "1";
			this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irsaliye"));
			this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fatura"));
			this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_irs/fat"));
			this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_fiş"));
			this.comboBox_belge.Items.Add(Zalsatia.dil.Get("Standart", "belge_yok"));
			this.comboBox_aoyer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kasa"));
			this.comboBox_aoyer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_banka"));
			this.comboBox_aoyer.Items.Add(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"));
			this.comboBox_aoyer.Text = Zalsatia.dil.Get("Standart", "yerturu_kasa");
			this.sorguyap2 = true;
			comboBox_aoyer_SelectedValueChanged(sender, e);
			if (Ayar.aciklama_var) Zalsatia.collectionYukle(comboBoxurac, "hareketdetay", "aciklama");
			if (Zalsatia.kullaniciyetki[45] == false)
			{
				this.textBoxbf.Enabled = false;
				this.textBox_geto.Enabled = false;
				this.textBox_yu.Enabled = false;
			}
			if (Zalsatia.kullaniciyetki[46] == false)
			{
				this.textBoxis.Enabled = false;
			}
			Cursor.Current = Cursors.Default;
		}
		private void comboBoxKodBarkod_SelectedValueChanged(object sender, EventArgs e)
		{
			this.textBoxkb.Text = "";
			this.textBoxua.Text = "";
			secilenurunid = 0;
		}
		private void comboBoxKodBarkod_DrawItem(object sender, DrawItemEventArgs e)
		{
			ComboBox cbo = sender as ComboBox;

			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(51, 153, 255)), e.Bounds);
			}
			else
			{
				e.Graphics.FillRectangle(new SolidBrush(System.Drawing.SystemColors.Window), e.Bounds);
			}

			if (e.Index < 0) return;
			TextRenderer.DrawText(e.Graphics, cbo.Items[e.Index].ToString(), e.Font,
				e.Bounds, cbo.ForeColor, Color.Empty, TextFormatFlags.Right);
		}
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.groupBox1.Visible = true;
			this.timer1.Enabled = false;
			this.textBoxkb.Focus();
		}
		private void comboBoxtpt_SelectedValueChanged(object sender, EventArgs e)
		{
			this.label_toplam_iskonto_pt.Text = comboBoxtpt.Text;
			this.label_toplam_aratoplam_pt.Text = comboBoxtpt.Text;
			this.label_toplam_kdv_pt.Text = comboBoxtpt.Text;
			this.label_toplam_tevkifat_pt.Text = comboBoxtpt.Text;
			this.label_toplam_geneltoplam_pt.Text = comboBoxtpt.Text;
		}
		private void textBoxbf_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxotv_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxmi_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxis_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalikBosluk(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBoxis_Leave(object sender, EventArgs e)
		{
			this.textBoxis.Text = Zalsatia.iskontoDuzenle(this.textBoxis.Text);
		}
		private void button_urun_bul_Click(object sender, EventArgs e)
		{
			if (Ayar.ara_urungel) sorguus1();
			groupBox1.Visible = false;
			groupBoxus1.Visible = true;
			textBoxus1.Focus();
		}
		private void button_buyres_mencik_Click(object sender, EventArgs e)
		{
			groupBoxBuyukResim.Visible = false;
			if (picturemenu == 1)//urun menu
			{
				if (guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim)
				{
					sorguus1();
					guncelle_urun = Guncelle.urun;
					guncelle_uretim = Guncelle.uretim;
				}
				groupBoxus1.Visible = true;
			}
			if (picturemenu == 2)//cari menu
			{
				if (guncelle_cari != Guncelle.cari)
				{
					sorgucs1();
					guncelle_cari = Guncelle.cari;
				}
				groupBoxcs1.Visible = true;
			}
		}
		private void textBoxkb_Leave(object sender, EventArgs e)
		{
			this.textBoxua.Text = "";
			this.label_urun_miktar.Text = Zalsatia.dil.Get("Standart", "urun_miktar");
			this.label_urun_adi.Text = Zalsatia.dil.Get("Standart", "adi");
			textBoxbf.Text = "";
			if (urunlistedensecildi == true)
			{
				SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" +
				Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
				baglanti.Open();
				DataTable table = new DataTable();
				SqlDataAdapter ad = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where id = " + secilenurunid, baglanti);
				ad.Fill(table);
				if (table.Rows.Count > 0)
				{
					if (table.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
					if (table.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
					textBoxua.Text = table.Rows[0]["adi"].ToString();
					label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(table.Rows[0]["olcu"].ToString().ToLower()) + " :";

					decimal fiyat = 0;
					string fiyatkd = "";
					decimal kdvicindeg = System.Convert.ToDecimal(table.Rows[0]["kdv"].ToString());
					kdvicindeg = (kdvicindeg / 100) + 1;
					if (PushButton1.Checked == true)
					{
						fiyat = System.Convert.ToDecimal(table.Rows[0]["fiyat2"].ToString());
						comboBoxpt.Text = table.Rows[0]["fiyat2pt"].ToString();
						fiyatkd = table.Rows[0]["fiyat2kd"].ToString();
					}
					if (PushButton2.Checked == true)
					{
						fiyat = System.Convert.ToDecimal(table.Rows[0]["fiyat3"].ToString());
						comboBoxpt.Text = table.Rows[0]["fiyat3pt"].ToString();
						fiyatkd = table.Rows[0]["fiyat3kd"].ToString();
					}
					if (PushButton3.Checked == true)
					{
						fiyat = System.Convert.ToDecimal(table.Rows[0]["fiyat4"].ToString());
						comboBoxpt.Text = table.Rows[0]["fiyat4pt"].ToString();
						fiyatkd = table.Rows[0]["fiyat4kd"].ToString();
					}

					if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
					{
						if (fiyatkd == "d")
						{
							fiyat = Math.Round((fiyat / kdvicindeg), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
						}
					}
					if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
					{
						if (fiyatkd == "h")
						{
							fiyat = Math.Round((fiyat * kdvicindeg), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
						}
					}
					textBoxbf.Text = fiyat.ToString();
					Zalsatia.textLeavePara(textBoxbf);
					this.pubu_kdvicindeg = kdvicindeg;
					this.pubu_fiyat2 = System.Convert.ToDecimal(table.Rows[0]["fiyat2"].ToString());
					this.pubu_fiyat3 = System.Convert.ToDecimal(table.Rows[0]["fiyat3"].ToString());
					this.pubu_fiyat4 = System.Convert.ToDecimal(table.Rows[0]["fiyat4"].ToString());
					this.pubu_fiyat2pt = table.Rows[0]["fiyat2pt"].ToString();
					this.pubu_fiyat3pt = table.Rows[0]["fiyat3pt"].ToString();
					this.pubu_fiyat4pt = table.Rows[0]["fiyat4pt"].ToString();
					this.pubu_fiyat2kd = table.Rows[0]["fiyat2kd"].ToString();
					this.pubu_fiyat3kd = table.Rows[0]["fiyat3kd"].ToString();
					this.pubu_fiyat4kd = table.Rows[0]["fiyat4kd"].ToString();
				}
				table.Dispose();
				ad.Dispose();
				baglanti.Close();
			}
			else
			{
				secilenurunid = 0;
				if (this.textBoxkb.Text != "")
				{
					SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" +
				Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
					baglanti.Open();
					DataTable table = new DataTable();
					string koba = "";
					if (this.comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "kodno"))
					{
						koba = "and kodno = @kodno_barkodno";
					}
					if (this.comboBoxKodBarkod.Text == Zalsatia.dil.Get("Standart", "barkodno"))
					{
						koba = "and barkodno = @kodno_barkodno";
					}
					SqlDataAdapter ad = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,fiyat1,fiyat1pt,fiyat1kd,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,uretim,id from urunler where aktif=1 " + koba + " order by adi", baglanti);
					ad.SelectCommand.Parameters.AddWithValue("@kodno_barkodno", textBoxkb.Text);
					ad.Fill(table);
					if (table.Rows.Count == 1)
					{
						if (table.Rows[0]["uretim"].ToString() == "0") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "urun_adi");
						if (table.Rows[0]["uretim"].ToString() == "1") label_urun_adi.Text = Zalsatia.dil.Get("Standart", "uretim_adi");
						textBoxua.Text = table.Rows[0]["adi"].ToString();
						secilenurunid = System.Convert.ToInt32(table.Rows[0]["id"].ToString());
						label_urun_miktar.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(table.Rows[0]["olcu"].ToString().ToLower()) + " :";
						decimal fiyat = 0;
						string fiyatkd = "";
						decimal kdvicindeg = System.Convert.ToDecimal(table.Rows[0]["kdv"].ToString());
						kdvicindeg = (kdvicindeg / 100) + 1;
						if (PushButton1.Checked == true)
						{
							fiyat = System.Convert.ToDecimal(table.Rows[0]["fiyat2"].ToString());
							comboBoxpt.Text = table.Rows[0]["fiyat2pt"].ToString();
							fiyatkd = table.Rows[0]["fiyat2kd"].ToString();
						}
						if (PushButton2.Checked == true)
						{
							fiyat = System.Convert.ToDecimal(table.Rows[0]["fiyat3"].ToString());
							comboBoxpt.Text = table.Rows[0]["fiyat3pt"].ToString();
							fiyatkd = table.Rows[0]["fiyat3kd"].ToString();
						}
						if (PushButton3.Checked == true)
						{
							fiyat = System.Convert.ToDecimal(table.Rows[0]["fiyat4"].ToString());
							comboBoxpt.Text = table.Rows[0]["fiyat4pt"].ToString();
							fiyatkd = table.Rows[0]["fiyat4kd"].ToString();
						}
						if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
						{
							if (fiyatkd == "d")
							{
								fiyat = Math.Round((fiyat / kdvicindeg), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
							}
						}
						if (comboBoxkd.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
						{
							if (fiyatkd == "h")
							{
								fiyat = Math.Round((fiyat * kdvicindeg), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
							}
						}
						textBoxbf.Text = fiyat.ToString();
						Zalsatia.textLeavePara(textBoxbf);
						this.pubu_kdvicindeg = kdvicindeg;
						this.pubu_fiyat2 = System.Convert.ToDecimal(table.Rows[0]["fiyat2"].ToString());
						this.pubu_fiyat3 = System.Convert.ToDecimal(table.Rows[0]["fiyat3"].ToString());
						this.pubu_fiyat4 = System.Convert.ToDecimal(table.Rows[0]["fiyat4"].ToString());
						this.pubu_fiyat2pt = table.Rows[0]["fiyat2pt"].ToString();
						this.pubu_fiyat3pt = table.Rows[0]["fiyat3pt"].ToString();
						this.pubu_fiyat4pt = table.Rows[0]["fiyat4pt"].ToString();
						this.pubu_fiyat2kd = table.Rows[0]["fiyat2kd"].ToString();
						this.pubu_fiyat3kd = table.Rows[0]["fiyat3kd"].ToString();
						this.pubu_fiyat4kd = table.Rows[0]["fiyat4kd"].ToString();
					}
					if (table.Rows.Count > 1)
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
						textBoxus3.Text=textBoxkb.Text;
						comboBoxus1.Text = "";
						comboBoxus2.Text = "";
						comboBoxus3.Text = "";
						comboBoxus4.Text = "";
						comboBoxus5.Text = "";
						comboBoxus6.Text = "";
						comboBoxus7.Text = Zalsatia.dil.Get("Standart", "tümü");
						sorguyap = true;
						sorguus1();
						groupBox1.Visible = false;
						groupBoxus1.Visible = true;
					}
					table.Dispose();
					ad.Dispose();
					baglanti.Close();
				}
			}
			this.urunlistedensecildi = false;
		}
		private void PushButton1_ClickEvent(object sender, EventArgs e)
		{
			PushButton1.Checked = true;
			PushButton2.Checked = false;
			PushButton3.Checked = false;
			if (textBoxua.Text != "") pushbuttonfiyat(1);
		}
		private void PushButton2_ClickEvent(object sender, EventArgs e)
		{
			PushButton1.Checked = false;
			PushButton2.Checked = true;
			PushButton3.Checked = false;
			if (textBoxua.Text != "") pushbuttonfiyat(2);
		}
		private void PushButton3_ClickEvent(object sender, EventArgs e)
		{
			PushButton1.Checked = false;
			PushButton2.Checked = false;
			PushButton3.Checked = true;
			if (textBoxua.Text != "") pushbuttonfiyat(3);
		}
		private void button_carihesabisec_Click(object sender, EventArgs e)
		{
			carisecmemenu = 1;
			this.caribastansecildi = true;
			if (Ayar.ara_carigel) sorgucs1();
			groupBox1.Visible = false;
			groupBoxcs1.Visible = true;
		}
		private void button_carihesabisec_iptalet_Click(object sender, EventArgs e)
		{
			secilencariid = 0;
			caribastansecildi = false;
			button_carihesabisec.Visible = true;
			button_carihesabisec_iptalet.Visible = false;
			label_secilencari.Visible = false;
			PushButton1.Enabled = true;
			PushButton2.Enabled = true;
			PushButton3.Enabled = true;
		}
		private void textBoxus1_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void textBoxus2_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void textBoxus3_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus1_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus2_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus3_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus4_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus5_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus6_TextChanged(object sender, EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorguus1();
		}
		private void comboBoxus7_SelectedValueChanged(object sender, EventArgs e)
		{
			sorguus1();
		}
		private void button_urun_seciliyisec_Click(object sender, EventArgs e)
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
		private void button_urun_menudencik_Click(object sender, EventArgs e)
		{
			if (aynibarkodluurun == true)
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
		private void check_urun_resgos_CheckedChanged(object sender, EventArgs e)
		{
			if (this.check_urun_resgos.Checked == true)
			{
				this.groupBoxus2.Visible = true;
				c1FlexGridus1.Width = this.Width - 342;
			}
			else
			{
				this.groupBoxus2.Visible = false;
				c1FlexGridus1.Width = this.Width - 200;
			}
			grus1resimgoster();
		}
		private void pictureBoxus1_DoubleClick(object sender, EventArgs e)
		{
			if (pictureBoxus1.Image != null)
			{
				picturemenu = 1;
				Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
				c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(),
				c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(),
				c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(),
				c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(),
				c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
				groupBoxus1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
	}
}
