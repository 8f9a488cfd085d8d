/*
 * Event handlers for a sales form with an editable line grid (c1FlexGrid1) and two lookup grids
 * (c1FlexGridus1, c1FlexGridcs1). Before a line cell is edited, its value is copied into static
 * fields on Zalsatia. Key presses in the numeric columns are filtered, and editing of the kurfiyat
 * and kur columns is refused while the row's kurpt cell is empty. On activation, the form compares
 * its own guncelle_* fields with the shared Guncelle values and reloads the lookup grids and
 * warehouse list when they differ. Column drags are saved by column name, and sorts reapply
 * formatting and row colours.
 */
using C1.Win.C1FlexGrid;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisBir : Form
    {
        /// <summary>
        /// Copies the current value of the cell about to be edited into
        /// Zalsatia.gridcelldegerDecimal or Zalsatia.gridcelldegerString, depending on the column.
        /// Both are static, so the last edit on any form overwrites them. The column is read from
        /// the grid cursor (Col and Row), not from e. Only the branch whose name matches runs, so
        /// one call sets at most one of the two fields.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            checked
            {
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "miktar")
                {
                    try
                    {
                        // Convert.ToDecimal(string) parses with the current culture. An empty or
                        // non-numeric cell throws FormatException, and a null cell throws on
                        // ToString. Both are caught below.
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "miktar"].ToString());
                    }
                    catch
                    {
                        // Any unreadable quantity becomes 1. For example, an empty cell gives "" →
                        // FormatException → 1m.
                        Zalsatia.gridcelldegerDecimal = 1m;
                    }
                }
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "birimfiyat")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "birimfiyat"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = 1m;
                    }
                }
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kdv")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "kdv"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = 1m;
                    }
                }
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "otv")
                {
                    try
                    {
                        // The otv, oiv and iskonto columns are stored as raw text rather than
                        // parsed, and fall back to an empty string when the cell is null.
                        Zalsatia.gridcelldegerString = this.c1FlexGrid1[this.c1FlexGrid1.Row, "otv"].ToString();
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerString = "";
                    }
                }
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "oiv")
                {
                    try
                    {
                        Zalsatia.gridcelldegerString = this.c1FlexGrid1[this.c1FlexGrid1.Row, "oiv"].ToString();
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerString = "";
                    }
                }
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "iskonto")
                {
                    try
                    {
                        Zalsatia.gridcelldegerString = this.c1FlexGrid1[this.c1FlexGrid1.Row, "iskonto"].ToString();
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerString = "";
                    }
                }
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kurfiyat")
                {
                    // Unlike the other numeric columns, an empty or null kurfiyat cell leaves
                    // gridcelldegerDecimal unchanged, so it keeps whatever an earlier edit stored.
                    // Only non-empty text that fails to parse falls back to 1.
                    string hucredeger = "";
                    try
                    {
                        hucredeger = this.c1FlexGrid1[this.c1FlexGrid1.Row, "kurfiyat"].ToString();
                    }
                    catch { }
                    if (hucredeger != "")
                    {
                        try
                        {
                            Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "kurfiyat"].ToString());
                        }
                        catch
                        {
                            Zalsatia.gridcelldegerDecimal = 1m;
                        }
                    }
                }
                // Same handling as kurfiyat. An empty kur cell stores nothing, and unparseable
                // text such as "x" stores 1m.
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kur")
                {
                    string hucredeger = "";
                    try
                    {
                        hucredeger = this.c1FlexGrid1[this.c1FlexGrid1.Row, "kur"].ToString();
                    }
                    catch { }
                    if (hucredeger != "")
                    {
                        try
                        {
                            Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGrid1[this.c1FlexGrid1.Row, "kur"].ToString());
                        }
                        catch
                        {
                            Zalsatia.gridcelldegerDecimal = 1m;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While a cell editor is open, setting e.Handled to true discards the typed character.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // For these columns the editor accepts only digits, control keys such as Backspace,
            // and the current culture's currency decimal separator. A minus sign is rejected, so
            // negative values cannot be typed. Convert.ToChar throws if that separator is not
            // exactly one character. With a separator of ",", typing "." is discarded.
            if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "otv" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "oiv" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kdv" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "miktar" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "birimfiyat" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kurfiyat" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kur")
            {
                e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
            if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "iskonto")
            {
                // The iskonto column follows the same rule but also accepts whitespace characters.
                e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && e.KeyChar != Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
        }

        /// <summary>
        /// Blocks editing of the exchange columns for rows without a kurpt value. Every other edit
        /// gets the form's own text box as its editor.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            checked
            {
                if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kurfiyat" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kur")
                {
                    // The null test comes first, so ToString is never called on a null cell.
                    if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "kurpt"] == null || this.c1FlexGrid1[this.c1FlexGrid1.Row, "kurpt"].ToString() == "")
                    {
                        // Cancelling the event and then calling FinishEditing leaves the cell
                        // unchanged. The early return also skips the editor assignment.
                        e.Cancel = true;
                        this.c1FlexGrid1.FinishEditing();
                        return;
                    }
                }
                this.c1FlexGrid1.Editor = this.c1FlexGrid1TextBox;
            }
        }

        private void comboBox_ac12_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard navigation for this combo box is delegated to the shared helper, which
            // receives the form as its third argument.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The form's guncelle_* fields record the Guncelle values it last refreshed against, and a
        /// mismatch triggers a reload. Product and account reloads happen only while their group
        /// box is visible. Otherwise the stored value is left stale, so the reload is retried on a
        /// later activation.
        /// </summary>
        private void FormSatisBir_Activated(object sender, EventArgs e)
        {
            checked
            {
                // A change in either Guncelle.urun or Guncelle.uretim reloads the product list,
                // and both stored values are then synchronised together.
                if (this.guncelle_urun != Guncelle.urun || this.guncelle_uretim != Guncelle.uretim)
                {
                    if (this.groupBoxus1.Visible)
                    {
                        // Focus is cleared before the query reruns.
                        this.ActiveControl = null;
                        this.sorguus1();
                        this.guncelle_urun = Guncelle.urun;
                        this.guncelle_uretim = Guncelle.uretim;
                    }
                }
                if (this.guncelle_cari != Guncelle.cari)
                {
                    if (this.groupBoxcs1.Visible)
                    {
                        this.ActiveControl = null;
                        this.sorgucs1();
                        this.guncelle_cari = Guncelle.cari;
                    }
                }
                if (this.guncelle_depo != Guncelle.depo)
                {
                    // The selected warehouse text is saved before the items are cleared and
                    // reloaded, then restored. If the restore leaves the text empty, the localised
                    // main warehouse name is used instead.
                    string secilidepo = this.comboBoxdep.Text;
                    this.comboBoxdep.Items.Clear();
                    Zalsatia.depocomboboxYukle(this.comboBoxdep);
                    this.comboBoxdep.Text = secilidepo;
                    if (this.comboBoxdep.Text == "")
                    {
                        this.comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
                    }
                    // Starts at 1 to skip the grid's header row. Each line's warehouse name is
                    // rebuilt from its depoid. Convert.ToInt32 turns a null depoid into 0.
                    int count = this.c1FlexGrid1.Rows.Count;
                    for (int i = 1; i < count; i++)
                    {
                        this.c1FlexGrid1[i, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(this.c1FlexGrid1[i, "depoid"]));
                        // When no name comes back for the id, the line is moved to the main
                        // warehouse. Both its displayed name and its id 0 are written.
                        if (this.c1FlexGrid1[i, "depo"].ToString() == "")
                        {
                            this.c1FlexGrid1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                            this.c1FlexGrid1[i, "depoid"] = 0;
                        }
                    }
                    // Unlike the grid reloads above, this refresh has no visibility condition, so
                    // the stored value is always updated here.
                    this.guncelle_depo = Guncelle.depo;
                }
            }
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // All three grids share one helper that shows the grid's row count when hovered.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts the account search only when the search setting Ayar.ara_yontem is "e".
            // Keys.Return and Keys.Enter are the same value.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorgucs1();
            }
        }

        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // The product search fields use the same Enter rule as the account fields but run
            // sorguus1.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.sorguus1();
            }
        }

        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            // The quantity column is named "miktar" plus a suffix. The suffix stays empty unless a
            // warehouse filter (deposorgutext) is active, in which case the helper derives it from
            // the grid. With no filter, "miktar" is formatted. Row colours are reapplied
            // afterwards because sorting moves rows.
            string sutunek = "";
            if (this.deposorgutext != "")
            {
                sutunek = Zalsatia.urunListesiSutunAdlariIsleOlustur(this.c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(this.c1FlexGridus1, "miktar" + sutunek);
            this.grus1renk();
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormCariTan records that an account definition form is open, so at most
            // one instance is created. Later clicks focus the existing form, found by its name in
            // Application.OpenForms. The new form becomes a child of the window named "MdiForm".
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan formCariTan = new FormCariTan();
                formCariTan.MdiParent = Application.OpenForms["MdiForm"];
                formCariTan.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern for the product definition form, using
            // FormOnOff.FormUrunTan.
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan formUrunTan = new FormUrunTan();
                formUrunTan.MdiParent = Application.OpenForms["MdiForm"];
                formUrunTan.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The dragged column's name is kept in static Zalsatia.dragColumnName. AfterDragColumn
            // must follow, because it looks the column up by this name to find its new index.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Saves the column's new position under the product grid key "c_c_urun".
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Same as the product grid but saved under "c_c_cari" for the account grid.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        /// <summary>
        /// On the editable numeric and discount columns, AutoSearch is turned off so typed keys go
        /// to editing rather than jumping to a row whose text matches. All other columns search
        /// from the cursor row.
        /// </summary>
        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "otv" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "oiv" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kdv" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "miktar" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "birimfiyat" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "iskonto" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kurfiyat" || this.c1FlexGrid1.Cols[this.c1FlexGrid1.Col].Name == "kur")
            {
                this.c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else
            {
                this.c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            }
        }

        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the product grid acts as a click on the select button, but only while that
            // button is enabled.
            if (this.button_urun_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter shortcut for the account grid and its select button.
            if (this.button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                this.button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            // When Ayar.sirurunkod is "n", the shared helper handles sorting on the kodno column,
            // using the "sayisalsirala" column name. The after-sort handler is then called
            // directly so formatting and colours are reapplied right after that call.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(this.c1FlexGridus1, e, "kodno", "sayisalsirala");
                this.c1FlexGridus1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // Same numeric-code sort for the account grid, controlled by Ayar.sircarikod.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(this.c1FlexGridcs1, e, "kodno", "sayisalsirala");
                this.c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // Account rows are recoloured after each sort because row positions change.
            this.grcs1renk();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container, then lets the base Form release its own
            // resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
