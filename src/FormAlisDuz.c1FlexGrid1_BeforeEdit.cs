/*
 * Event handlers for a form with an editable line-item grid (c1FlexGrid1) and two lookup grids
 * (c1FlexGridus1 and c1FlexGridcs1). Before a cell is edited, its old value is copied into the
 * shared fields on Zalsatia. During editing, numeric columns accept only certain keystrokes.
 * Editing kurfiyat and kur is refused while the row's kurpt cell is empty. When the form is
 * activated, it compares its own copies of the Guncelle values with the current ones and
 * re-queries only the stale lookups and depot names. Column drags and sorts on the lookup grids
 * pass through static helpers on Zalsatia, using dragColumnName as state shared between the before
 * and after events.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using VB = Microsoft.VisualBasic;
using XtremeSuiteControls;
using XtremeSkinFramework;
using XtremeCommandBars;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
	public partial class FormAlisDuz : System.Windows.Forms.Form
	{

        /// <summary>
        /// The column is read from c1FlexGrid1.Col, not from e.Col, so the current cell decides
        /// which branch runs. miktar, birimfiyat, kdv, kurfiyat and kur store a decimal in
        /// gridcelldegerDecimal. otv, oiv and iskonto store the raw text in gridcelldegerString. A
        /// column not named here leaves both fields unchanged.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar") {
				try {
                    // A null cell makes ToString throw, and text the current culture cannot parse
                    // (for example "abc") makes ToDecimal throw. Either way the catch stores 1.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
				} catch {
					Zalsatia.gridcelldegerDecimal = 1;
				}
			}
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat") {
				try {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
				} catch {
					Zalsatia.gridcelldegerDecimal = 1;
				}
			}
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv") {
				try {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString());
				} catch {
					Zalsatia.gridcelldegerDecimal = 1;
				}
			}
            // These columns keep free text, so the fallback is an empty string rather than a
            // number.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv") {
				try {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString();
				} catch {
					Zalsatia.gridcelldegerString = "";
				}
			}
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv") {
				try {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString();
				} catch {
					Zalsatia.gridcelldegerString = "";
				}
			}
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto") {
				try {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString();
				} catch {
					Zalsatia.gridcelldegerString = "";
				}
			}
            // Unlike miktar, an empty or null kurfiyat cell leaves hucredeger as "" and skips the
            // assignment. gridcelldegerDecimal then keeps whatever value an earlier edit stored.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat") {
				string hucredeger = "";
				try {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString();
				} catch {
				}
				if (hucredeger != "") {
					try {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString());
					} catch {
						Zalsatia.gridcelldegerDecimal = 1;
					}
				}
			}
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur") {
				string hucredeger = "";
				try {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString();
				} catch {
				}
				if (hucredeger != "") {
					try {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString());
					} catch {
						Zalsatia.gridcelldegerDecimal = 1;
					}
				}
			}
		}

        /// <summary>
        /// Setting Handled to true swallows the key. Digits, control keys such as Backspace, and
        /// the current culture's currency decimal separator pass through. With a "," separator,
        /// "1,5" can be typed, but "." and "-" are discarded, so a minus sign never reaches these
        /// cells.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
		{
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur") {
				e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
			}
            // iskonto also lets whitespace through, so the cell can hold several numbers separated
            // by spaces.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto") {
				e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsWhiteSpace(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
			}
		}

        /// <summary>
        /// kurfiyat and kur depend on the same row's kurpt cell. If kurpt is null or empty, the
        /// edit is cancelled and the method returns before the editor is assigned. Every other
        /// editable cell gets c1FlexGrid1TextBox as its editor.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur") {
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null || c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == "") {
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
					return;
				}
			}
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
		}

        private void FormAlisDuz_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Clears the konumlandiryap flag when the form closes.
			konumlandiryap = false;
		}

        private void comboBox_ac12_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key handling for this combo box is delegated to the shared helper, which is passed
			// this form.
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

        /// <summary>
        /// Each block reruns only when the form's copy differs from the value in Guncelle. The copy
        /// is updated afterwards, so the next activation skips the work.
        /// </summary>
        private void FormAlisDuz_Activated(System.Object sender, System.EventArgs e)
		{
            // The group box must be visible. While it is hidden the copies are not updated, so the
            // refresh waits for a later activation when it is shown.
            if ((guncelle_urun != Guncelle.urun | guncelle_uretim != Guncelle.uretim) & groupBoxus1.Visible) {
                this.ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
			}
            if (guncelle_cari != Guncelle.cari & groupBoxcs1.Visible) {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
			}
            if (!(guncelle_depo == Guncelle.depo)) {
                // The selected text is saved before the items are cleared and reloaded, then
                // restored. If the restored text is empty, the localized "anadepo" label is used.
                string secilidepo = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = secilidepo;
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
                // The loop starts at row 1, so row 0 is never touched. Each depoid is resolved to
                // a name again.
                for (int row = 1; row <= c1FlexGrid1.Rows.Count - 1; row++) {
                    c1FlexGrid1[row, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[row, "depoid"]));
                    // A depoid whose name comes back empty is reset to 0 with the "anadepo" label,
                    // so the row falls back to the main depot.
                    if (c1FlexGrid1[row, "depo"].ToString() == "") {
                        c1FlexGrid1[row, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[row, "depoid"] = 0;
					}
				}
                guncelle_depo = Guncelle.depo;
			}
		}

        private void c1FlexGrid1_MouseHover(object sender, System.EventArgs e)
		{
			// All three grids share one helper and pass themselves in as sender.
			Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
		}
        private void c1FlexGridcs1_MouseHover(object sender, System.EventArgs e)
		{
			Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
		}
        private void c1FlexGridus1_MouseHover(object sender, System.EventArgs e)
		{
			Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
		}
		
		#region sorgu
		
        private void textBoxus1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// A search runs on Enter only when ara_yontem is "e". For any other setting these
			// handlers do nothing.
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void textBoxus2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void textBoxus3_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void comboBoxus1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void comboBoxus2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void comboBoxus3_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void comboBoxus4_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void comboBoxus5_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void comboBoxus6_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorguus1();
		}

        private void textBoxcs1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The cs text boxes run the second query, sorgucs1, instead of sorguus1.
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}

        private void textBoxcs2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}

        private void textBoxcs3_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}

        private void textBoxcs4_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}

        private void textBoxcs5_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}
        private void textBoxcs6_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}
        private void textBoxcs7_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}

        private void textBoxcs8_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}

        private void textBoxcs9_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Ayar.ara_yontem == "e" & (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return))
				sorgucs1();
		}
		#endregion
        private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			
			// sutunek stays "" unless deposorgutext is set. In that case the helper supplies a
			// suffix, and the quantity column formatted becomes "miktar" plus that suffix. Row
			// colours are reapplied after formatting.
			string sutunek = "";
			if (deposorgutext != "") {
                sutunek = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
			}
            
			
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + sutunek);
            grus1renk();
		}

        private void button_cari_tanimla_Click(System.Object sender, System.EventArgs e)
		{
			// FormOnOff is used as a single-instance flag. The form is created under the window
			// named "MdiForm" only when the flag is false. Otherwise the open window named
			// "FormCariTan" is focused.
			if (FormOnOff.FormCariTan == false) {
				FormCariTan frm = new FormCariTan();
				frm.MdiParent = Application.OpenForms["MdiForm"];
				frm.Show();
				FormOnOff.FormCariTan = true;
			} else {
				Application.OpenForms["FormCariTan"].Focus();
			}
		}

        private void button_urun_tanimla_Click(System.Object sender, System.EventArgs e)
		{
			// Same single-instance pattern for FormUrunTan, with its own flag in FormOnOff.
			if (FormOnOff.FormUrunTan == false) {
				FormUrunTan frm = new FormUrunTan();
				frm.MdiParent = Application.OpenForms["MdiForm"];
				frm.Show();
				FormOnOff.FormUrunTan = true;
			} else {
				Application.OpenForms["FormUrunTan"].Focus();
			}
		}

        private void c1FlexGridus1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
		{
            C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            // The name is taken before the drag because the index changes when the column moves.
            Zalsatia.dragColumnName = grid.Cols[e.Col].Name;
		}

        private void c1FlexGridus1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
		{
            C1.Win.C1FlexGrid.C1FlexGrid abc = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            // After the drop, the column is looked up by the name saved in BeforeDragColumn, and
            // its new index is stored under "c_c_urun". This needs the Before handler to have run
            // first.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, abc.Cols[Zalsatia.dragColumnName].Index);
		}

        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
		{
            C1.Win.C1FlexGrid.C1FlexGrid abc = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            Zalsatia.dragColumnName = abc.Cols[e.Col].Name;
		}

        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
		{
            C1.Win.C1FlexGrid.C1FlexGrid abc = (C1.Win.C1FlexGrid.C1FlexGrid)sender;
            // Same save as the product grid, but stored under "c_c_cari".
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, abc.Cols[Zalsatia.dragColumnName].Index);
		}

        /// <summary>
        /// AutoSearch is switched off in the numeric columns so typed digits are not used as search
        /// text. In the other columns the grid searches from the top as the user types.
        /// </summary>
        private void c1FlexGrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" | c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur") {
                c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.None;
			} else {
                c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			}
		}

        private void c1FlexGridus1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter selects the current lookup row only while its select button is enabled.
			if (button_urun_seciliyisec.Enabled && (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return)) {
                button_urun_seciliyisec_Click(sender, e);
			}
		}
	
        private void c1FlexGridcs1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return | e.KeyCode == Keys.Return)) {
                button_cari_seciliyisec_Click(sender, e);
			}
		}

        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			// When sirurunkod is "n", the helper sorts numerically using the kodno and
			// "sayisalsirala" columns. AfterSort is then called directly so formatting and
			// colouring follow this sort.
			if (Ayar.sirurunkod == "n") {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
			}
		}
        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			// Same numeric sort for the second lookup grid, controlled by sircarikod.
			if (Ayar.sircarikod == "n") {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
			}
		}
        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
            grcs1renk();
		}

        protected override void Dispose(bool disposing)
		{
			// The designer's components container is disposed only on an explicit dispose, and
			// only when it exists. base.Dispose runs in every case.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
