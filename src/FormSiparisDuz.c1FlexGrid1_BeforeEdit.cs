/*
 * Handles editing and navigation events for the order form's entry grid and its product and
 * account lookup grids. Before a cell is edited, its current value goes into shared static fields
 * on Zalsatia. While editing, keystrokes are filtered per column, and exchange-rate cells can only
 * be edited when the row's kurpt cell holds a value. On activation, the form compares its own
 * snapshot values with the static Guncelle values and reloads the product list, account list or
 * warehouse names only where they differ. Column drags and sorts on the lookup grids go through
 * Zalsatia helpers, with the dragged column's name shared between the before and after handlers.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSiparisDuz : Form
    {
        /// <summary>
        /// Before a numeric or text cell is edited, this stores the cell's current value in
        /// Zalsatia.gridcelldegerDecimal or gridcelldegerString. If the cell is empty or cannot be
        /// read, decimal cells store 1 and text cells store an empty string.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Each if tests the current column's name on its own, so only the block for the column
            // being edited sets a stored value.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
                try
                {
                    // Convert.ToDecimal parses with the current culture, so "12,5" becomes 12.5
                    // where the decimal separator is a comma. A null cell throws on ToString and
                    // ends in the catch, which stores 1.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = decimal.One;
                }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = decimal.One;
                }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = decimal.One;
                }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
                try
                {
                    // The otv, oiv and iskonto cells are kept as strings, so gridcelldegerDecimal
                    // keeps whatever an earlier edit of another column left there.
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                // A failed read leaves this empty. For kurfiyat, an empty cell then skips the
                // assignment, so gridcelldegerDecimal keeps its previous value rather than
                // becoming 1. Only non-empty text that fails to parse stores 1.
                var hucredeger = "";
                try
                {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString();
                }
                catch
                {
                }

                if (hucredeger != "")
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = decimal.One;
                    }
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // Same rule as kurfiyat: an empty kur cell leaves the stored decimal unchanged.
                var hucredeger = "";
                try
                {
                    hucredeger = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString();
                }
                catch
                {
                }

                if (hucredeger != "")
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = decimal.One;
                    }
            }
        }

        /// <summary>
        /// Runs for each key typed in the cell editor. Setting e.Handled to true drops the key, so
        /// it never reaches the cell.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            // Numeric columns accept only digits, control keys such as Backspace, and the current
            // culture's currency decimal separator. If that separator is a comma, a typed period
            // is dropped.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
                e.Handled = !char.IsDigit(e.KeyChar) &&
                            !char.IsControl(e.KeyChar) &&
                            !(e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture
                                .NumberFormat.CurrencyDecimalSeparator.ToString()));

            // iskonto also accepts whitespace. It is the only column here that allows spaces, and
            // its value is kept as a string before editing.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
                e.Handled = !char.IsDigit(e.KeyChar) &&
                            !char.IsControl(e.KeyChar) &&
                            !char.IsWhiteSpace(e.KeyChar) &&
                            !(e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat
                                .CurrencyDecimalSeparator.ToString()));
        }

        private void c1FlexGrid1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The exchange-rate columns need a value in the row's kurpt cell. Without one, the
            // edit is cancelled before the editor opens.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null ||
                    c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == "")
                {
                    // Cancelling and then calling FinishEditing makes sure no editor stays open.
                    // The return also skips the editor assignment below.
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }

            // Every other edit, and every rate edit that passes the check, uses c1FlexGrid1TextBox
            // as its editor.
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The second date can be chosen only while the box is checked.
            if (checkBox1.Checked)
                dateTimePicker2.Enabled = true;
            else
                dateTimePicker2.Enabled = false;
        }

        private void comboBox_ac2_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the sender, the key event and this form to the shared Zalsatia handler, as
            // dateTimePicker2 does below.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        
        private void FormSiparisDuz_Activated(object sender, EventArgs e)
        {
            // Guncelle.urun and Guncelle.uretim are shared values compared with this form's
            // copies. A difference in either one reloads the product list, but only while its
            // panel is visible.
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBoxus1.Visible)
            {
                ActiveControl = null;
                sorguus1();
                // Copying the current values after the reload means later activations skip it
                // until Guncelle changes again. A hidden panel keeps the old copies, so it reloads
                // once it is visible on a later activation.
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }

            // The account list follows the same rule, keyed on Guncelle.cari and the visibility of
            // groupBoxcs1.
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }

            // Warehouse names are refreshed whatever panel is visible, because the entry grid rows
            // also show warehouse names.
            if (!(guncelle_depo == Guncelle.depo))
            {
                // The shown text is saved before Items.Clear so that the selection survives the
                // reload.
                var ad = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = ad;
                // If the text is empty after the reload, the localized main-warehouse name is
                // used.
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");
                // The loop starts at 1, so row 0 is never read or changed.
                for (var a = 1; a < c1FlexGrid1.Rows.Count; a++)
                {
                    // Convert.ToInt32 turns a null cell into 0.
                    var depoid = Convert.ToInt32(c1FlexGrid1[a, "depoid"]);
                    c1FlexGrid1[a, "depo"] = Zalsatia.depoAdiGetir(depoid);
                    // An empty name from depoAdiGetir means the id found no warehouse. The row is
                    // then moved to the main warehouse with id 0, so the name and the id stay in
                    // step.
                    if (c1FlexGrid1[a, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[a, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[a, "depoid"] = 0;
                    }
                }

                guncelle_depo = Guncelle.depo;
            }
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // All three grids share this call. The cast needs the sender to be a C1FlexGrid.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the product search only when Ayar.ara_yontem is "e". Otherwise these key
            // handlers do nothing. Every textBoxus and comboBoxus handler below follows this
            // pattern.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }

        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // The textBoxcs handlers follow the same rule but run the account search sorgucs1.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorgucs1();
        }

        private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            var p = "";
            // When a warehouse filter is active, the quantity column name carries a suffix.
            // Zalsatia builds that suffix here, and it must be added to "miktar" so the right
            // column gets formatted.
            if (deposorgutext != "") p = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);

            // Example: with a warehouse filter and a suffix p, the column formatted is "miktar"
            // followed by p. Without a filter it is plain "miktar".
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + p);
            // grus1renk runs after the quantity column has been formatted.
            grus1renk();
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // The FormOnOff flag keeps to one open instance. The new form becomes an MDI child of
            // the open form named "MdiForm", and the flag is set only after Show.
            if (!FormOnOff.FormCariTan)
            {
                var frmShow = new FormCariTan();
                frmShow.MdiParent = Application.OpenForms["MdiForm"];
                frmShow.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                // When the flag is set, the open form is looked up by its name "FormCariTan" and
                // focused instead of being opened again.
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormUrunTan)
            {
                var frmShow = new FormUrunTan();
                frmShow.MdiParent = Application.OpenForms["MdiForm"];
                frmShow.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        private void c1FlexGridus1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Saves the dragged column's name in a shared static field. The after-drag handler
            // reads it back, so this handler must run first.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridus1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // The column is looked up by the saved name to get its new index after the move, and
            // the position is written under the key "c_c_urun".
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun",
                Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Same pairing as the product grid, stored under "c_c_cari".
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari",
                Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in value columns must not jump to a matching row, so AutoSearch is turned off
            // there. In other columns, FromCursor searches from the current row.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
                c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.None;
            else
                c1FlexGrid1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
        }

        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like the select button only while that button is enabled. The
            // KeyEventArgs is passed on as the click's EventArgs.
            if (button_urun_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // When Ayar.sirurunkod is "n", sorting goes through sayisalsiralaIslem2 with the kodno
            // column and the sayisalsirala column name.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                // The after-sort handler is called here directly, so the same quantity formatting
                // and row coloring follow this sort.
                c1FlexGridus1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Sorting the account grid re-runs grcs1renk, and the numeric sort path above calls it
            // as well.
            grcs1renk();
        }
    }
}
