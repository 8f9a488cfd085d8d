using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using System.Data;
using C1.C1Excel;
using AxXtremeSuiteControls;
using Hugin.POS.CompactPrinter.FP300;

namespace WeldaFen
{
	public partial class FormUretimDuz : System.Windows.Forms.Form
	{
		#region Veriler

		#endregion

		#region Metodlar

		private void comboBoxs5_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}
		private void comboBoxs6_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h")
				sorgu();
		}
		private void button_duzenle_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Zalsatia.collectionYukle(textBox1, "urunler", "kodno");
			Zalsatia.collectionYukle(textBox2, "urunler", "adi");
			Zalsatia.collectionYukle(comboBox1, "urunler", "olcu");
			Zalsatia.collectionYukle(textBox4, "urunler", "barkodno");
			Zalsatia.collectionYukle(comboBox2, "urunler", "grubu");

			Zalsatia.collectionYukle(comboBox3, "urunler", "ozellik1");
			Zalsatia.collectionYukle(comboBox4, "urunler", "ozellik2");
			Zalsatia.collectionYukle(comboBox5, "urunler", "ozellik3");
			Zalsatia.collectionYukle(comboBox6, "urunler", "ozellik4");
			Zalsatia.collectionYukle(comboBox7, "urunler", "ozellik5");

			MdiForm.skinFramework.RemoveWindow(groupBox3.Handle.ToInt32());
			MdiForm.skinFramework.ApplyWindow(groupBox3.Handle.ToInt32());

			SqlConnection connection = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" +
							 Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

			connection.Open();
			DataTable TableSQL = new DataTable();
			SqlDataAdapter Adapter;
			Adapter = new SqlDataAdapter("select kodno,adi,miktar,olcu,kdv,barkodno,grubu,eumiktar,fiyat2,fiyat2pt,fiyat2kd,fiyat3,fiyat3pt,fiyat3kd,fiyat4,fiyat4pt,fiyat4kd,ozellik1,ozellik2,ozellik3,ozellik4,ozellik5,resim1,resim2,resim3,resim4,resim5,uretim,aktif,id from urunler where id = @id", connection);
			Adapter.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
			Adapter.Fill(TableSQL);

			textBox1.Text = TableSQL.Rows[0]["kodno"].ToString();
			textBox2.Text = TableSQL.Rows[0]["adi"].ToString();
			textBox3.Text = TableSQL.Rows[0]["kdv"].ToString();
			textBox4.Text = TableSQL.Rows[0]["barkodno"].ToString();

			textBox6.Text = TableSQL.Rows[0]["fiyat2"].ToString();
			textBox7.Text = TableSQL.Rows[0]["fiyat3"].ToString();
			textBox8.Text = TableSQL.Rows[0]["fiyat4"].ToString();
			textBox9.Text = TableSQL.Rows[0]["eumiktar"].ToString();

			comboBox1.Text = TableSQL.Rows[0]["olcu"].ToString();
			comboBox2.Text = TableSQL.Rows[0]["grubu"].ToString();

			comboBoxpt2.Text = TableSQL.Rows[0]["fiyat2pt"].ToString();
			comboBoxpt3.Text = TableSQL.Rows[0]["fiyat3pt"].ToString();
			comboBoxpt4.Text = TableSQL.Rows[0]["fiyat4pt"].ToString();

			if (TableSQL.Rows[0]["fiyat2kd"].ToString() == "d")
				comboBoxkd2.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
			if (TableSQL.Rows[0]["fiyat2kd"].ToString() == "h")
				comboBoxkd2.Text = Zalsatia.dil.Get("Standart", "kdvharic");
			if (TableSQL.Rows[0]["fiyat3kd"].ToString() == "d")
				comboBoxkd3.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
			if (TableSQL.Rows[0]["fiyat3kd"].ToString() == "h")
				comboBoxkd3.Text = Zalsatia.dil.Get("Standart", "kdvharic");
			if (TableSQL.Rows[0]["fiyat4kd"].ToString() == "d")
				comboBoxkd4.Text = Zalsatia.dil.Get("Standart", "kdvdahil");
			if (TableSQL.Rows[0]["fiyat4kd"].ToString() == "h")
				comboBoxkd4.Text = Zalsatia.dil.Get("Standart", "kdvharic");

			comboBox3.Text = TableSQL.Rows[0]["ozellik1"].ToString();
			comboBox4.Text = TableSQL.Rows[0]["ozellik2"].ToString();
			comboBox5.Text = TableSQL.Rows[0]["ozellik3"].ToString();
			comboBox6.Text = TableSQL.Rows[0]["ozellik4"].ToString();
			comboBox7.Text = TableSQL.Rows[0]["ozellik5"].ToString();

			Zalsatia.textLeavePara(textBox6);
			Zalsatia.textLeavePara(textBox7);
			Zalsatia.textLeavePara(textBox8);

			textBoxp1.Text = TableSQL.Rows[0]["resim1"].ToString();
			textBoxp2.Text = TableSQL.Rows[0]["resim2"].ToString();
			textBoxp3.Text = TableSQL.Rows[0]["resim3"].ToString();
			textBoxp4.Text = TableSQL.Rows[0]["resim4"].ToString();
			textBoxp5.Text = TableSQL.Rows[0]["resim5"].ToString();

			pictureBox1.ImageLocation = textBoxp1.Text;
			pictureBox2.ImageLocation = textBoxp2.Text;
			pictureBox3.ImageLocation = textBoxp3.Text;
			pictureBox4.ImageLocation = textBoxp4.Text;
			pictureBox5.ImageLocation = textBoxp5.Text;

			fotoKaldirButonDurum();

			//Seçili Ürünün Satılıp Satılmadığı Kontrol Ediliyor.
			uretimMalzemeDuzenle = true;
			DataTable TableSQL1 = new DataTable();
			SqlDataAdapter Adapter1;
			Adapter1 = new SqlDataAdapter("select urunid from hareketdetay where urunid = @id", connection);
			Adapter1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
			Adapter1.Fill(TableSQL1);
			if (TableSQL1.Rows.Count > 0)
				uretimMalzemeDuzenle = false;

			TableSQL1 = new DataTable();
			Adapter1 = new SqlDataAdapter("select uretimid from uretimisl where uretimid = @id", connection);
			Adapter1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
			Adapter1.Fill(TableSQL1);
			if (TableSQL1.Rows.Count > 0)
				uretimMalzemeDuzenle = false;
			TableSQL1.Dispose();
			Adapter1.Dispose();

			if (uretimMalzemeDuzenle)
			{
				button_urunekle.Visible = true;
				button_securuncikart.Visible = true;
				button_tumunusil.Visible = true;
			}
			else
			{
				button_urunekle.Visible = false;
				button_securuncikart.Visible = false;
				button_tumunusil.Visible = false;
			}



			TableSQL.Dispose();
			Adapter.Dispose();
			connection.Close();
			sorgu2();
			grku1haz();
			axTabControl1.SelectedItem = 0;
			button_securuncikart.Enabled = false;
			groupBox1.Visible = false;
			groupBox3.Visible = true;

			cikarkensorguyap = false;
			Cursor.Current = Cursors.Default;
		}
		private void button_menuden_cik_Click(object sender, System.EventArgs e)
		{
			if (guncelle_uretim != Guncelle.uretim)
			{
				cikarkensorguyap = true;
				guncelle_uretim = Guncelle.uretim;
			}
			if (cikarkensorguyap)
				sorgu();

			groupBox3.Visible = false;
			groupBox1.Visible=true;
		}
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void textBox2_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox1_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void textBox4_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox2_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBoxpt2_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBoxpt3_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBoxpt4_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBoxkd2_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBoxkd3_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBoxkd4_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox3_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox4_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox5_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox6_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		private void comboBox7_KeyDown(object sender, KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
		private void textBox5_Enter(object sender, System.EventArgs e)
		{
			Zalsatia.textEnter(sender);
		}
		private void textBox6_Enter(object sender, System.EventArgs e)
		{
			Zalsatia.textEnter(sender);
		}
		private void textBox7_Enter(object sender, System.EventArgs e)
		{
			Zalsatia.textEnter(sender);
		}
		private void textBox8_Enter(object sender, System.EventArgs e)
		{
			Zalsatia.textEnter(sender);
		}
		private void textBox5_Leave(object sender, System.EventArgs e)
		{
			Zalsatia.textLeavePara(sender);
		}
		private void textBox6_Leave(object sender, System.EventArgs e)
		{
			Zalsatia.textLeavePara(sender);
		}
		private void textBox7_Leave(object sender, System.EventArgs e)
		{
			Zalsatia.textLeavePara(sender);
		}
		private void textBox8_Leave(object sender, System.EventArgs e)
		{
			Zalsatia.textLeavePara(sender);
		}

		private void button_fotoyuk_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialogImg = new OpenFileDialog();
			fileDialogImg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
			DialogResult result = fileDialogImg.ShowDialog();

			if (result == DialogResult.OK)
			{
				if (axTabControl1.SelectedItem == 0)
				{
					textBoxp1.Text = fileDialogImg.FileName;
					pictureBox1.ImageLocation = textBoxp1.Text;
				}
				if (axTabControl1.SelectedItem == 1)
				{
					textBoxp2.Text = fileDialogImg.FileName;
					pictureBox2.ImageLocation = textBoxp2.Text;
				}
				if (axTabControl1.SelectedItem == 2)
				{
					textBoxp3.Text = fileDialogImg.FileName;
					pictureBox3.ImageLocation = textBoxp3.Text;
				}
				if (axTabControl1.SelectedItem == 3)
				{
					textBoxp4.Text = fileDialogImg.FileName;
					pictureBox4.ImageLocation = textBoxp4.Text;
				}
				if (axTabControl1.SelectedItem == 4)
				{
					textBoxp5.Text = fileDialogImg.FileName;
					pictureBox5.ImageLocation = textBoxp5.Text;
				}
				fotoKaldirButonDurum();
			}
		}
		private void button_fotokal_Click(object sender, System.EventArgs e)
		{
			DialogResult sonuc5 = MessageBox.Show(Zalsatia.dil.Get("FormUrunTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (sonuc5 == DialogResult.Yes)
			{
				if (axTabControl1.SelectedItem == 0)
				{
					textBoxp1.Text = "";
					pictureBox1.Image = null;
				}
				if (axTabControl1.SelectedItem == 1)
				{
					textBoxp2.Text = "";
					pictureBox2.Image = null;
				}
				if (axTabControl1.SelectedItem == 2)
				{
					textBoxp3.Text = "";
					pictureBox3.Image = null;
				}
				if (axTabControl1.SelectedItem == 3)
				{
					textBoxp4.Text = "";
					pictureBox4.Image = null;
				}
				if (axTabControl1.SelectedItem == 4)
				{
					textBoxp5.Text = "";
					pictureBox5.Image = null;
				}
			}
			fotoKaldirButonDurum();
		}
		private void button_fotobuy_Click(object sender, System.EventArgs e)
		{
			picturemenu = 1;
			Zalsatia.buyukResim(axTabControlBuyukResim, axTabControl1.SelectedItem,
			pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text,
			textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
			groupBox3.Visible = false;
			groupBoxBuyukResim.Visible = true;
			axTabControlBuyukResim.Focus();
		}
		private void pictureBoxs1_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxs1.Image != null)
			{
				picturemenu = 3;
				Zalsatia.buyukResim(axTabControlBuyukResim, 0,
				pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
				c1FlexGrid1[c1FlexGrid1.Row, "resim1"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim2"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim3"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim4"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim5"].ToString());

				groupBox1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		private void pictureBoxs2_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxs2.Image != null)
			{
				picturemenu = 3;

				Zalsatia.buyukResim(axTabControlBuyukResim, 1,
				pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
				c1FlexGrid1[c1FlexGrid1.Row, "resim1"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim2"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim3"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim4"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim5"].ToString());
				groupBox1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		private void pictureBoxs3_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxs3.Image != null)
			{
				picturemenu = 3;
				Zalsatia.buyukResim(axTabControlBuyukResim, 2,
				pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
				c1FlexGrid1[c1FlexGrid1.Row, "resim1"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim2"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim3"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim4"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim5"].ToString());
				groupBox1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		private void pictureBoxs4_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxs4.Image != null)
			{
				picturemenu = 3;
				Zalsatia.buyukResim(axTabControlBuyukResim, 3,
				pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
				c1FlexGrid1[c1FlexGrid1.Row, "resim1"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim2"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim3"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim4"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim5"].ToString());
				groupBox1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		private void pictureBoxs5_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxs5.Image != null)
			{
				picturemenu = 3;
				Zalsatia.buyukResim(axTabControlBuyukResim, 4,
				pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
				c1FlexGrid1[c1FlexGrid1.Row, "resim1"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim2"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim3"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim4"].ToString(),
				c1FlexGrid1[c1FlexGrid1.Row, "resim5"].ToString());
				groupBox1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		#endregion

	}
}
