/*
 * Drives the on-screen keypad and the payment-account steps of the sales form. Each digit,
 * separator and backspace button edits the textbox named in the shared keypad_yeri field, which
 * the textbox Enter handlers set. For the discount boxes, each edit also runs the matching change
 * routine. button_keypad_tamam_Click copies the keypad edit box into the current grid cell, checks
 * and rounds the value, recomputes the row total, calls listehesapla and shrinks the keypad. The
 * cash and credit-card sale buttons check stock and the sale date, then load their account combo
 * once per flag. They either show an account panel or call the confirm handler directly when
 * exactly one account exists. The combo change handlers look up the chosen code in the local
 * database and store its id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
	public partial class FormPeraSatis : Form, IBridge
	{
		/// <summary>
		/// Appends "7" to the textbox named by keypad_yeri, then refocuses that box and moves the
		/// caret to the end so later taps and typing continue after the last character. The
		/// separate ifs each compare against one name; since keypad_yeri holds a single string, at
		/// most one block runs, and a null or unmatched value changes nothing.
		/// </summary>
		private void buttonkp7_Click(object sender, EventArgs e)
		{
			if (this.keypad_yeri == "textBox_miktar")
			{
				this.textBox_miktar.Text = (this.textBox_miktar.Text + "7");
				this.textBox_miktar.Focus();
				this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
			}
			if (this.keypad_yeri == "textBox_barkodno")
			{
				this.textBox_barkodno.Text = (this.textBox_barkodno.Text + "7");
				this.textBox_barkodno.Focus();
				this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
			}
			if (this.keypad_yeri == "textBox_isk_tutar")
			{
				this.textBox_isk_tutar.Text = (this.textBox_isk_tutar.Text + "7");
				this.textBox_isk_tutar.Focus();
				this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
				// Only the discount amount box calls textbox_iskonto_tutar_change, and only the
				// discount rate box calls textbox_iskonto_oran_change, after each tap. The other
				// boxes get no follow-up call, so their dependent values are not recomputed here.
				this.textbox_iskonto_tutar_change();
			}
			if (this.keypad_yeri == "textBox_isk_oran")
			{
				this.textBox_isk_oran.Text = (this.textBox_isk_oran.Text + "7");
				this.textBox_isk_oran.Focus();
				this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
				this.textbox_iskonto_oran_change();
			}
			if (this.keypad_yeri == "textBox_keypad_edit")
			{
				this.textBox_keypad_edit.Text = (this.textBox_keypad_edit.Text + "7");
				this.textBox_keypad_edit.Focus();
				this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
			}
			if (this.keypad_yeri == "textBox_pausba7")
			{
				this.textBox_pausba7.Text = (this.textBox_pausba7.Text + "7");
				this.textBox_pausba7.Focus();
				this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
			}
		}

		/// <summary>
		/// Same pattern as buttonkp7 but appends "8"; adding or removing a target box means editing
		/// every keypad handler the same way.
		/// </summary>
		private void buttonkp8_Click(object sender, EventArgs e)
		{
			if (this.keypad_yeri == "textBox_miktar")
			{
				this.textBox_miktar.Text = (this.textBox_miktar.Text + "8");
				this.textBox_miktar.Focus();
				this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
			}
			if (this.keypad_yeri == "textBox_barkodno")
			{
				this.textBox_barkodno.Text = (this.textBox_barkodno.Text + "8");
				this.textBox_barkodno.Focus();
				this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
			}
			if (this.keypad_yeri == "textBox_isk_tutar")
			{
				this.textBox_isk_tutar.Text = (this.textBox_isk_tutar.Text + "8");
				this.textBox_isk_tutar.Focus();
				this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
				this.textbox_iskonto_tutar_change();
			}
			if (this.keypad_yeri == "textBox_isk_oran")
			{
				this.textBox_isk_oran.Text = (this.textBox_isk_oran.Text + "8");
				this.textBox_isk_oran.Focus();
				this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
				this.textbox_iskonto_oran_change();
			}
			if (this.keypad_yeri == "textBox_keypad_edit")
			{
				this.textBox_keypad_edit.Text = (this.textBox_keypad_edit.Text + "8");
				this.textBox_keypad_edit.Focus();
				this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
			}
			if (this.keypad_yeri == "textBox_pausba7")
			{
				this.textBox_pausba7.Text = (this.textBox_pausba7.Text + "8");
				this.textBox_pausba7.Focus();
				this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
			}
		}

		/// <summary>
		/// Same pattern again, appending "9".
		/// </summary>
		private void buttonkp9_Click(object sender, EventArgs e)
		{
			if (this.keypad_yeri == "textBox_miktar")
			{
				this.textBox_miktar.Text = (this.textBox_miktar.Text + "9");
				this.textBox_miktar.Focus();
				this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
			}
			if (this.keypad_yeri == "textBox_barkodno")
			{
				this.textBox_barkodno.Text = (this.textBox_barkodno.Text + "9");
				this.textBox_barkodno.Focus();
				this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
			}
			if (this.keypad_yeri == "textBox_isk_tutar")
			{
				this.textBox_isk_tutar.Text = (this.textBox_isk_tutar.Text + "9");
				this.textBox_isk_tutar.Focus();
				this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
				this.textbox_iskonto_tutar_change();
			}
			if (this.keypad_yeri == "textBox_isk_oran")
			{
				this.textBox_isk_oran.Text = (this.textBox_isk_oran.Text + "9");
				this.textBox_isk_oran.Focus();
				this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
				this.textbox_iskonto_oran_change();
			}
			if (this.keypad_yeri == "textBox_keypad_edit")
			{
				this.textBox_keypad_edit.Text = (this.textBox_keypad_edit.Text + "9");
				this.textBox_keypad_edit.Focus();
				this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
			}
			if (this.keypad_yeri == "textBox_pausba7")
			{
				this.textBox_pausba7.Text = (this.textBox_pausba7.Text + "9");
				this.textBox_pausba7.Focus();
				this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
			}
		}

		/// <summary>
		/// Appends the current culture's currency decimal separator instead of a fixed character,
		/// so the text matches what culture-aware decimal conversion expects. Under a Turkish
		/// culture, for example, a comma is appended. It goes to whichever box is the target, the
		/// barcode box included.
		/// </summary>
		private void buttonkpv_Click(object sender, EventArgs e)
		{
			if (this.keypad_yeri == "textBox_miktar")
			{
				this.textBox_miktar.Text = (this.textBox_miktar.Text + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
				this.textBox_miktar.Focus();
				this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
			}
			if (this.keypad_yeri == "textBox_barkodno")
			{
				this.textBox_barkodno.Text = (this.textBox_barkodno.Text + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
				this.textBox_barkodno.Focus();
				this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
			}
			if (this.keypad_yeri == "textBox_isk_tutar")
			{
				this.textBox_isk_tutar.Text = (this.textBox_isk_tutar.Text + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
				this.textBox_isk_tutar.Focus();
				this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
				this.textbox_iskonto_tutar_change();
			}
			if (this.keypad_yeri == "textBox_isk_oran")
			{
				this.textBox_isk_oran.Text = (this.textBox_isk_oran.Text + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
				this.textBox_isk_oran.Focus();
				this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
				this.textbox_iskonto_oran_change();
			}
			if (this.keypad_yeri == "textBox_keypad_edit")
			{
				this.textBox_keypad_edit.Text = (this.textBox_keypad_edit.Text + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
				this.textBox_keypad_edit.Focus();
				this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
			}
			if (this.keypad_yeri == "textBox_pausba7")
			{
				this.textBox_pausba7.Text = (this.textBox_pausba7.Text + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
				this.textBox_pausba7.Focus();
				this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
			}
		}

		/// <summary>
		/// Appends "0" with no leading-zero suppression, so on an empty box a tap gives "0", and a
		/// following 7 gives "07".
		/// </summary>
		private void buttonkp0_Click(object sender, EventArgs e)
		{
			if (this.keypad_yeri == "textBox_miktar")
			{
				this.textBox_miktar.Text = (this.textBox_miktar.Text + "0");
				this.textBox_miktar.Focus();
				this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
			}
			if (this.keypad_yeri == "textBox_barkodno")
			{
				this.textBox_barkodno.Text = (this.textBox_barkodno.Text + "0");
				this.textBox_barkodno.Focus();
				this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
			}
			if (this.keypad_yeri == "textBox_isk_tutar")
			{
				this.textBox_isk_tutar.Text = (this.textBox_isk_tutar.Text + "0");
				this.textBox_isk_tutar.Focus();
				this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
				this.textbox_iskonto_tutar_change();
			}
			if (this.keypad_yeri == "textBox_isk_oran")
			{
				this.textBox_isk_oran.Text = (this.textBox_isk_oran.Text + "0");
				this.textBox_isk_oran.Focus();
				this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
				this.textbox_iskonto_oran_change();
			}
			if (this.keypad_yeri == "textBox_keypad_edit")
			{
				this.textBox_keypad_edit.Text = (this.textBox_keypad_edit.Text + "0");
				this.textBox_keypad_edit.Focus();
				this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
			}
			if (this.keypad_yeri == "textBox_pausba7")
			{
				this.textBox_pausba7.Text = (this.textBox_pausba7.Text + "0");
				this.textBox_pausba7.Focus();
				this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
			}
		}

		/// <summary>
		/// Backspace: removes the last character of the target box. On an empty box TextLength - 1
		/// is -1, so Substring throws ArgumentOutOfRangeException. The catch then only refocuses
		/// and moves the caret, and the text stays empty. The discount boxes call their change
		/// routine in both branches, so the routine runs whether or not a character was removed.
		/// </summary>
		private void buttonkps_Click(object sender, EventArgs e)
		{
			if (this.keypad_yeri == "textBox_miktar")
			{
				try
				{
					// Example: "12,5" has length 4, so Substring(0, 3) leaves "12,".
					this.textBox_miktar.Text = this.textBox_miktar.Text.Substring(0, this.textBox_miktar.TextLength - 1);
					this.textBox_miktar.Focus();
					this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
				}
				catch
				{
					this.textBox_miktar.Focus();
					this.textBox_miktar.SelectionStart = this.textBox_miktar.TextLength;
				}
			}
			if (this.keypad_yeri == "textBox_barkodno")
			{
				try
				{
					this.textBox_barkodno.Text = this.textBox_barkodno.Text.Substring(0, this.textBox_barkodno.TextLength - 1);
					this.textBox_barkodno.Focus();
					this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
				}
				catch
				{
					this.textBox_barkodno.Focus();
					this.textBox_barkodno.SelectionStart = this.textBox_barkodno.TextLength;
				}
			}
			if (this.keypad_yeri == "textBox_isk_tutar")
			{
				try
				{
					this.textBox_isk_tutar.Text = this.textBox_isk_tutar.Text.Substring(0, this.textBox_isk_tutar.TextLength - 1);
					this.textBox_isk_tutar.Focus();
					this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
					this.textbox_iskonto_tutar_change();
				}
				catch
				{
					this.textBox_isk_tutar.Focus();
					this.textBox_isk_tutar.SelectionStart = this.textBox_isk_tutar.TextLength;
					this.textbox_iskonto_tutar_change();
				}
			}
			if (this.keypad_yeri == "textBox_isk_oran")
			{
				try
				{
					this.textBox_isk_oran.Text = this.textBox_isk_oran.Text.Substring(0, this.textBox_isk_oran.TextLength - 1);
					this.textBox_isk_oran.Focus();
					this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
					this.textbox_iskonto_oran_change();
				}
				catch
				{
					this.textBox_isk_oran.Focus();
					this.textBox_isk_oran.SelectionStart = this.textBox_isk_oran.TextLength;
					this.textbox_iskonto_oran_change();
				}
			}
			if (this.keypad_yeri == "textBox_keypad_edit")
			{
				try
				{
					this.textBox_keypad_edit.Text = this.textBox_keypad_edit.Text.Substring(0, this.textBox_keypad_edit.TextLength - 1);
					this.textBox_keypad_edit.Focus();
					this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
				}
				catch
				{
					this.textBox_keypad_edit.Focus();
					this.textBox_keypad_edit.SelectionStart = this.textBox_keypad_edit.TextLength;
				}
			}
			if (this.keypad_yeri == "textBox_pausba7")
			{
				try
				{
					this.textBox_pausba7.Text = this.textBox_pausba7.Text.Substring(0, this.textBox_pausba7.TextLength - 1);
					this.textBox_pausba7.Focus();
					this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
				}
				catch
				{
					this.textBox_pausba7.Focus();
					this.textBox_pausba7.SelectionStart = this.textBox_pausba7.TextLength;
				}
			}
		}

		/// <summary>
		/// Runs miktarLeave when this button receives focus, but only while groupBox_keypad is
		/// visible; with the keypad hidden, focusing the button does nothing.
		/// </summary>
		private void button_ekle_Enter(object sender, EventArgs e)
		{
			if (this.groupBox_keypad.Visible)
			{
				this.miktarLeave();
			}
		}

		/// <summary>
		/// The product-search button behaves like the add button, calling miktarLeave on focus only
		/// while the keypad panel is shown.
		/// </summary>
		private void button_urun_bul_Enter(object sender, EventArgs e)
		{
			if (this.groupBox_keypad.Visible)
			{
				this.miktarLeave();
			}
		}

		/// <summary>
		/// While the keypad is visible, textBox_isk_tutar is first passed to Zalsatia.textLeavekb2.
		/// The keypad target then moves to the rate box whether or not the keypad is visible.
		/// </summary>
		private void textBox_isk_oran_Enter(object sender, EventArgs e)
		{
			if (this.groupBox_keypad.Visible)
			{
				Zalsatia.textLeavekb2(this.textBox_isk_tutar);
			}
			this.keypad_yeri = "textBox_isk_oran";
		}

		/// <summary>
		/// Calls textLeavekb2 on the amount box while the keypad is shown, but leaves keypad_yeri
		/// unchanged, so later keypad taps still go to the previous target box.
		/// </summary>
		private void button_isk_tamam_Enter(object sender, EventArgs e)
		{
			if (this.groupBox_keypad.Visible)
			{
				Zalsatia.textLeavekb2(this.textBox_isk_tutar);
			}
		}

		/// <summary>
		/// Same handling as the discount confirm button: textLeavekb2 on the amount box, with no
		/// change of keypad target.
		/// </summary>
		private void button_isk_menudencik_Enter(object sender, EventArgs e)
		{
			if (this.groupBox_keypad.Visible)
			{
				Zalsatia.textLeavekb2(this.textBox_isk_tutar);
			}
		}

		/// <summary>
		/// Commits the keypad edit box into the current grid cell. FinishEditing runs first so any
		/// open in-cell editor is closed before the cell is overwritten. Only the birimfiyat_kd,
		/// miktar and iskonto columns are handled. For any other current column the grid is
		/// untouched, but listehesapla and the keypad reset still run.
		/// </summary>
		private void button_keypad_tamam_Click(object sender, EventArgs e)
		{
			this.c1FlexGrid1.FinishEditing();
			// Each column name is tested twice: first to store the raw text, then to validate it.
			// The raw write must come first because the checks below read the value back from the
			// grid cell.
			if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "birimfiyat_kd")
			{
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"] = this.textBox_keypad_edit.Text;
			}
			if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "miktar")
			{
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = this.textBox_keypad_edit.Text;
			}
			if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "iskonto")
			{
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"] = this.textBox_keypad_edit.Text;
			}
			if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "miktar")
			{
				// The three checks run in order. Each one that returns anything but 1 replaces the
				// cell with Zalsatia.gridcelldegerDecimal, and the next check reads the possibly
				// replaced value. Quantity must pass numaraSifirdanBuyuk, so zero is rejected
				// here.
				if (Zalsatia.numaraKontrol(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString()) != 1)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
				}
				if (Zalsatia.numaraKontrolUzunluk(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString()) != 1)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
				}
				if (Zalsatia.numaraSifirdanBuyuk(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString()) != 1)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
				}
				// After miktarondalikbasamakAyarla adjusts the quantity text, the row total is
				// birimfiyat_kd times miktar.
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString());
				decimal birimfiyat = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"].ToString());
				decimal miktar = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString());
				decimal toplamfiyat = birimfiyat * miktar;
				// Rounds away from zero. Example: 3 × 1.335 = 4.005 becomes 4.01, where the
				// default to-even rounding would give 4.00.
				toplamfiyat = Math.Round(toplamfiyat, 2, MidpointRounding.AwayFromZero);
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "toplamfiyat_kd"] = toplamfiyat;
			}
			// Unit price uses numaraSifirVeyaSifirdanBuyuk, so a price of zero is accepted while a
			// quantity of zero is not.
			if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "birimfiyat_kd")
			{
				if (Zalsatia.numaraKontrol(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"].ToString()) != 1)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"] = Zalsatia.gridcelldegerDecimal;
				}
				if (Zalsatia.numaraKontrolUzunluk(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"].ToString()) != 1)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"] = Zalsatia.gridcelldegerDecimal;
				}
				if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"].ToString()) != 1)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"] = Zalsatia.gridcelldegerDecimal;
				}
				// Rounds the price to Ayar.paraOndalikBasamak places before the total is computed.
				// Example: with 2 places, 12.345 becomes 12.35. The rounded value, not the raw
				// text, is what goes into hambirimfiyat below.
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"] = Math.Round(Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"]), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero);
				decimal birimfiyat = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat_kd"].ToString());
				// Convert.ToDecimal on these strings uses the current culture, the same culture
				// whose separator the keypad appends.
				decimal miktar = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString());
				decimal toplamfiyat = birimfiyat * miktar;
				toplamfiyat = Math.Round(toplamfiyat, 2, MidpointRounding.AwayFromZero);
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "toplamfiyat_kd"] = toplamfiyat;
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "hambirimfiyat"] = birimfiyat;
			}
			// Discount text is cut to at most 255 characters by textuzunlukAyarla and then
			// reformatted by iskontoDuzenle. It is replaced by gridcelldegerString only when
			// iskontoKontrol returns 2; other results keep the text.
			if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "iskonto")
			{
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"] = Zalsatia.textuzunlukAyarla(this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"].ToString(), 255);
				this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"] = Zalsatia.iskontoDuzenle(this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"].ToString());
				if (Zalsatia.iskontoKontrol(this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"].ToString()) == 2)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"] = Zalsatia.gridcelldegerString;
				}
				// A null cell is set to an empty string, so the iskonto cell holds "" rather than
				// null after this handler.
				if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"] == null)
				{
					this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"] = "";
				}
			}
			// Totals are recalculated before the UI reset. The reset re-enables groupBox1, shrinks
			// the keypad panel and its divider back to 225 px with the close button at 194,
			// disables the edit box and this button, and returns focus to the barcode box.
			this.listehesapla();
			this.groupBox1.Enabled = true;
			this.groupBox_keypad.Width = 225;
			this.label_keypadcizgi.Width = 225;
			this.button_keypad_kapat.Left = 194;
			this.textBox_keypad_edit.Enabled = false;
			this.button_keypad_tamam.Enabled = false;
			this.textBox_barkodno.Focus();
		}

		/// <summary>
		/// The key press first goes through sadeceSayiOndalik and then through
		/// sonrakiKontrolKeyPress with this form; both receive the same event args.
		/// </summary>
		private void textBox_keypad_edit_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sadeceSayiOndalik(sender, e);
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}

		/// <summary>
		/// Makes the keypad edit box the target so keypad buttons append into it.
		/// </summary>
		private void textBox_keypad_edit_Enter(object sender, EventArgs e)
		{
			this.keypad_yeri = "textBox_keypad_edit";
		}

		/// <summary>
		/// Shows the entered amount minus geneltoplam_public, rounded to two places, and only when
		/// the result is positive. Example: 100 entered against a total of 87.50 shows 12.50, while
		/// 80 entered clears the label. It runs on every text change, including each keypad tap.
		/// </summary>
		private void textBox_pausba7_TextChanged(object sender, EventArgs e)
		{
			decimal d = Zalsatia.decimalZorla(this.textBox_pausba7.Text) - this.geneltoplam_public;
			d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
			if (d > 0m)
			{
				this.label_paus7.Text = Zalsatia.paraformatliGosterim2(d);
			}
			else
			{
				this.label_paus7.Text = "";
			}
		}

		/// <summary>
		/// Makes textBox_pausba7 the keypad target, which also feeds its TextChanged calculation.
		/// </summary>
		private void textBox_pausba7_Enter(object sender, EventArgs e)
		{
			this.keypad_yeri = "textBox_pausba7";
		}

		/// <summary>
		/// When Ayar.urunstokyoksat is false, stokYeterlimi must return true or the sale stops.
		/// </summary>
		private void button_nakitsatis_Click(object sender, EventArgs e)
		{
			if (!Ayar.urunstokyoksat)
			{
				if (!this.stokYeterlimi())
				{
					return;
				}
			}
			// ToShortDateString compares dates only, ignoring the time. A date other than today
			// asks for confirmation with No as the default button, and answering No returns focus
			// to the date picker.
			if (this.dateTimePicker1.Value.ToShortDateString() != DateTime.Now.Date.ToShortDateString() && MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				this.dateTimePicker1.Focus();
				return;
			}
			// The cash combo is filled only while kasacomboBoxYukle is set, and the flag is
			// cleared after loading. The name box and secilenkasaid are reset so no earlier
			// selection outlives a reload.
			if (this.kasacomboBoxYukle)
			{
				this.textBox_kasa_hesapadi.Text = "";
				Zalsatia.hesapcomboboxYuklePtSartli(this.comboBox_kasa_hesapkodu, "kasa", this.comboBox_pt.Text);
				this.kasacomboBoxYukle = false;
				this.secilenkasaid = 0;
			}
			if (this.comboBox_kasa_hesapkodu.Items.Count > 1)
			{
				// With more than one account, the combo text is preset to the code hesapKoduGetir
				// returns for the cash place type and the current comboBox_pt text.
				this.comboBox_kasa_hesapkodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_kasa"), this.comboBox_pt.Text);
			}
			// Any count other than one, zero included, hides groupBox1 and shows the cash account
			// panel. Exactly one account skips the panel and calls button_kasa_tamam_Click
			// directly with the same sender and args.
			if (this.comboBox_kasa_hesapkodu.Items.Count != 1)
			{
				this.groupBox1.Visible = false;
				this.groupBox3.Visible = true;
				this.comboBox_kasa_hesapkodu.Focus();
			}
			if (this.comboBox_kasa_hesapkodu.Items.Count == 1)
			{
				this.button_kasa_tamam_Click(sender, e);
			}
		}

		/// <summary>
		/// Returns from the cash account panel to the main panel. It does not reset the selected
		/// account or the load flag.
		/// </summary>
		private void button_kasa_menudencik_Click(object sender, EventArgs e)
		{
			this.groupBox3.Visible = false;
			this.groupBox1.Visible = true;
		}

		private void comboBox_kasa_hesapkodu_SelectedValueChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Attaches the company data file from the data folder under the application's startup
			// path to the named LocalDB instance, using Windows authentication and a 30-second
			// connect timeout.
			SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
			{
				"Data Source=(LocalDB)\\",
				Zalsatia.instanceName,
				"; AttachDbFilename='",
				Application.StartupPath,
				"\\data\\",
				Zalsatia.sirketdosyaadi,
				"'; Integrated Security=True; Connect Timeout=30; Encrypt=False"
			}));
			sqlConnection.Open();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			sqlDataAdapter = new SqlDataAdapter("select adi,pt,id from kasa where kodno = @kodno", sqlConnection);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", this.comboBox_kasa_hesapkodu.Text);
			sqlDataAdapter.Fill(dataTable);
			if (dataTable.Rows.Count == 1)
			{
				this.textBox_kasa_hesapadi.Text = dataTable.Rows[0]["adi"].ToString();
				this.secilenkasaid = Convert.ToInt32(dataTable.Rows[0]["id"]);
			}
			else
			{
				this.textBox_kasa_hesapadi.Text = "";
				this.secilenkasaid = 0;
			}
			dataTable.Dispose();
			sqlDataAdapter.Dispose();
			sqlConnection.Close();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Mirrors the cash sale with its own flag, panel, id field and confirm handler. It runs
		/// the same stock and sale-date checks, in the same order.
		/// </summary>
		private void button_kkartisatis_Click(object sender, EventArgs e)
		{
			if (!Ayar.urunstokyoksat)
			{
				if (!this.stokYeterlimi())
				{
					return;
				}
			}
			if (this.dateTimePicker1.Value.ToShortDateString() != DateTime.Now.Date.ToShortDateString() && MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				this.dateTimePicker1.Focus();
				return;
			}
			if (this.kkarticomboBoxYukle)
			{
				this.textBox_kkarti_hesapadi.Text = "";
				// Loads accounts of type "kkart" filtered by the current comboBox_pt text, once
				// per kkarticomboBoxYukle flag, and resets the name box and secilenkkartiid.
				Zalsatia.hesapcomboboxYuklePtSartli(this.comboBox_kkarti_hesapkodu, "kkart", this.comboBox_pt.Text);
				this.kkarticomboBoxYukle = false;
				this.secilenkkartiid = 0;
			}
			if (this.comboBox_kkarti_hesapkodu.Items.Count > 1)
			{
				this.comboBox_kkarti_hesapkodu.Text = Zalsatia.hesapKoduGetir(Zalsatia.dil.Get("Standart", "yerturu_kredikarti"), this.comboBox_pt.Text);
			}
			// Any count other than one shows groupBox4, and exactly one account goes straight to
			// button_kkarti_tamam_Click.
			if (this.comboBox_kkarti_hesapkodu.Items.Count != 1)
			{
				this.groupBox1.Visible = false;
				this.groupBox4.Visible = true;
				this.comboBox_kkarti_hesapkodu.Focus();
			}
			if (this.comboBox_kkarti_hesapkodu.Items.Count == 1)
			{
				this.button_kkarti_tamam_Click(sender, e);
			}
		}

		/// <summary>
		/// Returns from the card account panel to the main panel without clearing the selection.
		/// </summary>
		private void button_kkarti_menudencik_Click(object sender, EventArgs e)
		{
			this.groupBox4.Visible = false;
			this.groupBox1.Visible = true;
		}

		/// <summary>
		/// Same lookup as the cash combo, but against the banka table, restricted to rows with tur
		/// equal to 'r'. One match sets the name and secilenkkartiid; any other count resets them
		/// to empty and 0.
		/// </summary>
		private void comboBox_kkarti_hesapkodu_SelectedValueChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			SqlConnection sqlConnection = new SqlConnection(string.Concat(new string[]
			{
				"Data Source=(LocalDB)\\",
				Zalsatia.instanceName,
				"; AttachDbFilename='",
				Application.StartupPath,
				"\\data\\",
				Zalsatia.sirketdosyaadi,
				"'; Integrated Security=True; Connect Timeout=30; Encrypt=False"
			}));
			sqlConnection.Open();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			sqlDataAdapter = new SqlDataAdapter("select adi,pt,id from banka where tur='r' and kodno = @kodno", sqlConnection);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", this.comboBox_kkarti_hesapkodu.Text);
			sqlDataAdapter.Fill(dataTable);
			if (dataTable.Rows.Count == 1)
			{
				this.textBox_kkarti_hesapadi.Text = dataTable.Rows[0]["adi"].ToString();
				this.secilenkkartiid = Convert.ToInt32(dataTable.Rows[0]["id"]);
			}
			else
			{
				this.textBox_kkarti_hesapadi.Text = "";
				this.secilenkkartiid = 0;
			}
			dataTable.Dispose();
			sqlDataAdapter.Dispose();
			sqlConnection.Close();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Both account combos forward key presses to sonrakiKontrolKeyPress with this form, the
		/// same routine the keypad edit box uses after its numeric filter.
		/// </summary>
		private void comboBox_kasa_hesapkodu_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}

		private void comboBox_kkarti_hesapkodu_KeyPress(object sender, KeyPressEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
		}
	}
}
