/*
 * Lets the user choose one record of five kinds (cari, personel, kasa, banka, kredi karti) by the
 * label in comboBox_yer, either by typing its code or by searching in a panel for that kind.
 * button_bul_Click hides the main panel groupBox1, runs the matching sorgu method and shows that
 * kind's search panel. Each panel's select button copies kodno, adi and id (plus pt for personel)
 * into textBox_heko, textBox_head and the shared fields secilenid and secilenpt, then goes back to
 * groupBox1. Leaving textBox_heko looks the typed code up in the matching table instead.
 * Double-clicking a thumbnail opens the large-image panel, and picturemenu records which search
 * panel to return to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace WeldaFen
{	
	public partial class FormKkartiIsl : System.Windows.Forms.Form
	{
		/// <summary>
		/// Picks the search panel by comparing the combo text with the localized type labels, so
		/// the labels must match Zalsatia.dil exactly. If none match, nothing is queried and the
		/// main panel stays visible.
		/// </summary>
		void button_bul_Click(Object sender, System.EventArgs e)
		{
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
			{
				sorgucs1();
				groupBox1.Visible = false;
				groupBoxcs1.Visible = true;
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
			{
				sorgups1();
				groupBox1.Visible = false;
				groupBoxps1.Visible = true;
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
			{
				sorguks1();
				groupBox1.Visible = false;
				groupBoxks1.Visible = true;
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
			{
				sorgubs1();
				groupBox1.Visible = false;
				groupBoxbs1.Visible = true;
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
			{
				sorgukks1();
				groupBox1.Visible = false;
				groupBoxkks1.Visible = true;
			}
		}

		//cari
		void button_cari_menudencik_Click(Object sender, System.EventArgs e)
		{
			groupBoxcs1.Visible = false;
			groupBox1.Visible = true;
		}
		void textBoxcs1_TextChanged(Object sender, System.EventArgs e)
		{
			// Live search: the grid is queried again on each keystroke only when Ayar.ara_yontem
			// is "h"; with any other value, typing into these boxes does not refresh the grid.
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs2_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void comboBoxcs1_SelectedValueChanged(System.Object sender, System.EventArgs e)
		{
			// Unlike the text boxes, a new combo selection always queries again, whatever
			// Ayar.ara_yontem holds.
			sorgucs1();
		}
		void textBoxcs3_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs4_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs5_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs6_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs7_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs8_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void textBoxcs9_TextChanged(Object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgucs1();
		}
		void check_cari_resgos_CheckedChanged(Object sender, System.EventArgs e)
		{
			// Showing the picture panel takes 142 more pixels from the grid than hiding it (342
			// against 200). With a form Width of 1000 the grid gets 658 pixels with pictures and
			// 800 without.
			if (check_cari_resgos.Checked)
			{
				groupBoxcs2.Visible = true;
				c1FlexGridcs1.Width = Width - 342;
			}
			else
			{
				groupBoxcs2.Visible = false;
				c1FlexGridcs1.Width = Width - 200;
			}
			// Runs after either branch, so the thumbnails match the current row as soon as the
			// panel is shown again.
			grcs1resimgoster();

		}

		void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Stores the new column widths under the key "c_c_cari", so this grid's layout is kept
			// apart from the personel grid's.
			Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
		}
		void c1FlexGridcs1_DoubleClick(object sender, System.EventArgs e)
		{
			// MouseRow 0 is the header row, so double-clicking a header does nothing. The Enabled
			// check ties double-click selection to the state that SelChange keeps.
			if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
			{
				button_cari_seciliyisec_Click(sender, e);
			}
		}
		void button_cari_seciliyisec_Click(Object sender, System.EventArgs e)
		{
			// Reads the grid's current Row, not the row under the mouse. The double-click path has
			// already checked that the mouse row is above the header.
			textBox_heko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
			textBox_head.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
			// Convert.ToInt32 throws if the id cell cannot be converted. This value is what the
			// rest of the form receives as the chosen record.
			secilenid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"]);
			// Reuses the close handler so that selecting also hides the search panel and shows
			// groupBox1 again.
			button_cari_menudencik_Click(sender, e);
		}
		void c1FlexGridcs1_SelChange(System.Object sender, System.EventArgs e)
		{
			// Reacts only when this grid is the active control. Selection changes made while focus
			// is elsewhere leave the select button and the thumbnails as they are.
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGridcs1") return;

			try
			{
				// Row 0 is the header and a negative Row means no selection, so only a data row
				// enables selecting. Any exception while reading Row also disables the button.
				if (c1FlexGridcs1.Row > 0) { button_cari_seciliyisec.Enabled = true; } else { button_cari_seciliyisec.Enabled = false; }
			}
			catch
			{
				button_cari_seciliyisec.Enabled = false;
			}
			grcs1resimgoster();
		}
		void pictureBoxcs1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (pictureBoxcs1.Image != null)
			{
				// picturemenu 1 tells button_buyres_mencik_Click to return to the cari panel. The
				// second buyukResim argument is 0 for this first thumbnail.
				picturemenu = 1;
				// All five resim columns of the current row are passed, whichever thumbnail was
				// clicked. Only the index argument differs between the five handlers.
				Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
				groupBoxcs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxcs2_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxcs2.Image != null)
			{
				picturemenu = 1;
				// Same as the first thumbnail, except that the index is 1. The third, fourth and
				// fifth thumbnails pass 2, 3 and 4.
				Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
				groupBoxcs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxcs3_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (pictureBoxcs3.Image != null)
			{
				picturemenu = 1;
				Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
				groupBoxcs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxcs4_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (pictureBoxcs4.Image != null)
			{
				picturemenu = 1;
				Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
				groupBoxcs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxcs5_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxcs5.Image != null)
			{
				picturemenu = 1;
				Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(), c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
				groupBoxcs1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}

		//buyukresim
		void button_buyres_mencik_Click(System.Object sender, System.EventArgs e)
		{
			// The large-image panel is always hidden. A search panel is shown again only when
			// picturemenu is 1 or 2; any other value leaves no panel visible.
			groupBoxBuyukResim.Visible = false;
			if (picturemenu == 1)
			{
				// When this form's copy guncelle_cari no longer equals the shared Guncelle.cari,
				// the grid is queried again and the copy is brought up to date. If they are equal,
				// no query runs.
				if (guncelle_cari != Guncelle.cari)
				{
					sorgucs1();
					guncelle_cari = Guncelle.cari;
					// The sorguyapharozel flag is set only when a query was repeated and menu_deg
					// is 2.
					if (menu_deg == 2)
						sorguyapharozel = true;
				}
				groupBoxcs1.Visible = true;
			}
			if (picturemenu == 2)
			{
				// Same rule for the personel panel, using guncelle_personel and Guncelle.personel.
				if (guncelle_personel != Guncelle.personel)
				{
					sorgups1();
					guncelle_personel = Guncelle.personel;
					if (menu_deg == 2)
						sorguyapharozel = true;
				}
				groupBoxps1.Visible = true;
			}
		}

		//kayitbulma
		void textBox_heko_Leave(System.Object sender, System.EventArgs e)
		{
			// Opens a LocalDB connection to the company database file in the data folder under the
			// startup path. The connection is opened before it is known whether any kind label
			// matches.
			SqlConnection mySqlConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
			mySqlConnection.Open();
			DataTable sqltablo = new DataTable();
			// Starts as an empty adapter so the Dispose call at the end has an object to work on
			// even when no branch runs.
			SqlDataAdapter mySqlDataAdapter7 = new SqlDataAdapter();
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
			{
				// Only active rows (aktif = 1) are found. This query does not select pt, so
				// secilenpt keeps its earlier value for cari.
				mySqlDataAdapter7 = new SqlDataAdapter("select adi,id from cariler where aktif = 1 and kodno = @kodno", mySqlConnection);
				// The typed code is sent as the @kodno parameter and is not joined into the SQL
				// text.
				mySqlDataAdapter7.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
				mySqlDataAdapter7.Fill(sqltablo);
				// Exactly one matching row is needed. With zero rows, as with a blank or unknown
				// code, or with several rows, the name is cleared and secilenid is reset to 0.
				if (sqltablo.Rows.Count == 1)
				{
					textBox_head.Text = sqltablo.Rows[0]["adi"].ToString();
					secilenid = Convert.ToInt32(sqltablo.Rows[0]["id"]);
				}
				else
				{
					textBox_head.Text = "";
					secilenid = 0;
				}
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
			{
				// The personel, kasa, banka and kredi karti queries also return pt, which is
				// copied to secilenpt only on a single match.
				mySqlDataAdapter7 = new SqlDataAdapter("select adi,pt,id from personel where aktif = 1 and kodno = @kodno", mySqlConnection);
				mySqlDataAdapter7.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
				mySqlDataAdapter7.Fill(sqltablo);
				if (sqltablo.Rows.Count == 1)
				{
					textBox_head.Text = sqltablo.Rows[0]["adi"].ToString();
					secilenpt = sqltablo.Rows[0]["pt"].ToString();
					secilenid = Convert.ToInt32(sqltablo.Rows[0]["id"]);
				}
				else
				{
					textBox_head.Text = "";
					// secilenpt is not cleared here, so it keeps the value from the last
					// successful match.
					secilenid = 0;
				}
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
			{
				mySqlDataAdapter7 = new SqlDataAdapter("select adi,pt,id from kasa where aktif = 1 and kodno = @kodno", mySqlConnection);
				mySqlDataAdapter7.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
				mySqlDataAdapter7.Fill(sqltablo);
				if (sqltablo.Rows.Count == 1)
				{
					textBox_head.Text = sqltablo.Rows[0]["adi"].ToString();
					secilenpt = sqltablo.Rows[0]["pt"].ToString();
					secilenid = Convert.ToInt32(sqltablo.Rows[0]["id"]);
				}
				else
				{
					textBox_head.Text = "";
					secilenid = 0;
				}
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
			{
				// Banks and credit cards share the banka table. Rows with tur 'b' serve the banka
				// kind, and the kredi karti branch below uses tur 'r'.
				mySqlDataAdapter7 = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='b' and kodno = @kodno", mySqlConnection);
				mySqlDataAdapter7.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
				mySqlDataAdapter7.Fill(sqltablo);
				if (sqltablo.Rows.Count == 1)
				{
					textBox_head.Text = sqltablo.Rows[0]["adi"].ToString();
					secilenpt = sqltablo.Rows[0]["pt"].ToString();
					secilenid = Convert.ToInt32(sqltablo.Rows[0]["id"]);
				}
				else
				{
					textBox_head.Text = "";
					secilenid = 0;
				}
			}
			if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
			{
				mySqlDataAdapter7 = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='r' and kodno = @kodno", mySqlConnection);
				mySqlDataAdapter7.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
				mySqlDataAdapter7.Fill(sqltablo);
				if (sqltablo.Rows.Count == 1)
				{
					textBox_head.Text = sqltablo.Rows[0]["adi"].ToString();
					secilenpt = sqltablo.Rows[0]["pt"].ToString();
					secilenid = Convert.ToInt32(sqltablo.Rows[0]["id"]);
				}
				else
				{
					textBox_head.Text = "";
					secilenid = 0;
				}
			}
			// The table, the last adapter created and the connection are released only after every
			// branch has been checked.
			sqltablo.Dispose();
			mySqlDataAdapter7.Dispose();
			mySqlConnection.Close();
		}
		//personel
		void textBoxfp_perskodu_TextChanged(object sender, System.EventArgs e)
		{
			// Personel live search follows the same rule as the cari boxes and queries only when
			// Ayar.ara_yontem is "h".
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void comboBoxfp_gorevi_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void textBoxfp_tel1_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void comboBoxfp_bilgi1_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void textBoxfp_adsoyad_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void textBoxfp_adres_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void textBoxfp_tel2_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void comboBoxfp_bilgi2_TextChanged(object sender, System.EventArgs e)
		{
			if (Ayar.ara_yontem == "h") sorgups1();
		}
		void button_pers_menudencik_Click(Object sender, System.EventArgs e)
		{
			groupBoxps1.Visible = false;
			groupBox1.Visible = true;
		}
		void check_pers_resgos_CheckedChanged(Object sender, System.EventArgs e)
		{
			// Same layout rule as the cari panel: the grid is 342 pixels narrower than the form
			// with pictures and 200 pixels narrower without.
			if (check_pers_resgos.Checked)
			{
				groupBoxps2.Visible = true;
				c1FlexGridps1.Width = Width - 342;
			}
			else
			{
				groupBoxps2.Visible = false;
				c1FlexGridps1.Width = Width - 200;
			}
			grps1resimgoster();

		}
		void c1FlexGridps1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Personel grid widths are saved under their own key, "c_c_personel".
			Zalsatia.gridsutunolcuyaz(c1FlexGridps1, "c_c_personel");
		}
		void c1FlexGridps1_SelChange(System.Object sender, System.EventArgs e)
		{
			// Same focus guard as the cari grid, so refreshes that happen while focus is elsewhere
			// do not change the button or the thumbnails.
			if (ActiveControl == null || ActiveControl.Name != "c1FlexGridps1") return;

			try
			{
				if (c1FlexGridps1.Row > 0) { button_pers_seciliyisec.Enabled = true; } else { button_pers_seciliyisec.Enabled = false; }
			}
			catch
			{
				button_pers_seciliyisec.Enabled = false;
			}
			grps1resimgoster();
		}
		void pictureBoxps1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (pictureBoxps1.Image != null)
			{
				// picturemenu 2 sends the close button back to the personel panel and lets it
				// check guncelle_personel.
				picturemenu = 2;
				Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
				groupBoxps1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxps2_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxps2.Image != null)
			{
				picturemenu = 2;
				// Passes index 1. The later personel thumbnails pass 2, 3 and 4, and all of them
				// pass the current row's five resim columns.
				Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
				groupBoxps1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxps3_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (pictureBoxps3.Image != null)
			{
				picturemenu = 2;
				Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
				groupBoxps1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxps4_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (pictureBoxps4.Image != null)
			{
				picturemenu = 2;
				Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
				groupBoxps1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void pictureBoxps5_DoubleClick(object sender, System.EventArgs e)
		{
			if (pictureBoxps5.Image != null)
			{
				picturemenu = 2;
				Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(), c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
				groupBoxps1.Visible = false;
				groupBoxBuyukResim.Visible = true;
				axTabControlBuyukResim.Focus();
			}
		}
		void button_pers_seciliyisec_Click(Object sender, System.EventArgs e)
		{
			// Unlike cari selection, this also copies pt into secilenpt, matching what the code
			// lookup sets for personel.
			textBox_heko.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
			textBox_head.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();
			secilenid = Convert.ToInt32(c1FlexGridps1[c1FlexGridps1.Row, "id"]);
			secilenpt = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();
			// Closing through the panel's own handler returns to groupBox1.
			button_pers_menudencik_Click(sender, e);
		}		
		void c1FlexGridps1_DoubleClick(object sender, System.EventArgs e)
		{
			// Same header and Enabled checks as the cari grid's double-click.
			if (button_pers_seciliyisec.Enabled && c1FlexGridps1.MouseRow > 0)
			{
				button_pers_seciliyisec_Click(sender, e);
			}
		}
		//banka
		void button_bank_menudencik_Click(Object sender, System.EventArgs e)
		{
			// The bank panel closes without a query and leaves secilenid and textBox_heko as they
			// were.
			groupBoxbs1.Visible = false;
			groupBox1.Visible = true;
		}
		void button_kkar_menudencik_Click(Object sender, System.EventArgs e)
		{
			// Closing the credit card panel likewise only swaps the visible panels.
			groupBoxkks1.Visible = false;
			groupBox1.Visible = true;
		}
		void button_kasa_menudencik_Click(Object sender, System.EventArgs e)
		{
			// Closing the kasa panel only hides it and shows groupBox1 again.
			groupBoxks1.Visible = false;
			groupBox1.Visible = true;
		}

	}
	
}
