/*
 * Handles editing, key input, sorting, column dragging and refresh events for the main line grid
 * c1FlexGrid1 and for the two search grids c1FlexGridus1 and c1FlexGridcs1. When an edit is about
 * to begin, the current value of a numeric or rate cell is saved in Zalsatia.gridcelldegerDecimal
 * or Zalsatia.gridcelldegerString. Keystrokes in those columns are filtered to digits, control
 * keys and the culture's currency decimal separator. A column drag passes the dragged column's
 * name from BeforeDragColumn to AfterDragColumn through Zalsatia.dragColumnName, so the two events
 * must run in that order. On activation the form compares its guncelle_ fields with the shared
 * Guncelle values and reruns only the queries or reloads whose value has changed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Globalization;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormSiparisHaz : Form
    {
        /// <summary>
        /// Reads the grid's current Row and Col, not e. At most one block runs, because each block
        /// tests the column name against a different string. A column outside the list leaves both
        /// saved values untouched, so they keep whatever an earlier edit stored.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                // Keeps the cell's value from before the edit in Zalsatia.gridcelldegerDecimal. An
                // empty, null or non-numeric cell is stored as 1, not 0, because ToString on null
                // or a failed Convert lands in the catch.
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString()); }
                catch { Zalsatia.gridcelldegerDecimal = 1; }
            }
            // otv, oiv and iskonto keep the raw text in gridcelldegerString instead of a number. A
            // null cell makes ToString throw, and that case is stored as an empty string.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                try { Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString(); }
                catch { Zalsatia.gridcelldegerString = ""; }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                // For the rate columns an empty cell leaves Zalsatia.gridcelldegerDecimal
                // unchanged, so it still holds whatever an earlier edit stored there. Only a
                // non-empty value that does not parse becomes 1.
                string degerKontrol = "";
                // A null cell throws here, and the empty catch leaves degerKontrol as "", so null
                // and empty cells are treated the same way.
                try { degerKontrol = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString(); }
                catch { }
                if (degerKontrol != "")
                {
                    try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString()); }
                    catch { Zalsatia.gridcelldegerDecimal = 1; }
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                string degerKontrol = "";
                try { degerKontrol = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString(); }
                catch { }
                if (degerKontrol != "")
                {
                    try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString()); }
                    catch { Zalsatia.gridcelldegerDecimal = 1; }
                }
            }
        }

        /// <summary>
        /// Setting e.Handled to true drops the key. In the seven numeric and rate columns, only
        /// digits, control keys such as Backspace and the culture's currency decimal separator
        /// reach the editor. A minus sign, for example, is rejected.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                // Convert.ToChar on a string requires exactly one character. With a comma as the
                // separator, typing ',' in miktar is kept and typing '.' is dropped.
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
            // iskonto is not in the list above and is checked separately here. It also accepts
            // whitespace, so spaces can be typed between the numbers.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
        }

        /// <summary>
        /// kurfiyat and kur can only be edited while the row's kurpt cell holds a value. Otherwise
        /// the edit is cancelled, FinishEditing closes any open editor, and the return skips the
        /// editor assignment.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if ((c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null) || (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == ""))
                {
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }
            }
            // Every other edit that gets this far uses c1FlexGrid1TextBox as its editor.
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // dateTimePicker2 is enabled exactly while checkBox1 is checked.
            if (checkBox1.Checked == true)
            {
                dateTimePicker2.Enabled = true;
            }
            else { dateTimePicker2.Enabled = false; }
        }

        private void comboBox_ac2_KeyDown(object sender, KeyEventArgs e)
        {
            // Both key handlers pass the key event and this form to
            // Zalsatia.sonrakiKontrolKeyDown.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Each block runs only when the form's copy of a Guncelle value differs from the shared
        /// one. Afterwards it copies the shared value, so each change triggers one refresh.
        /// </summary>
        private void FormSiparisHaz_Activated(object sender, EventArgs e)
        {

            // The product search reruns when either urun or uretim has changed, but only while
            // groupBoxus1 is visible. If the panel is hidden, the guncelle_ fields are not
            // updated, so the refresh still runs on a later activation when the panel is shown.
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && this.groupBoxus1.Visible)
            {
                // ActiveControl is cleared before the query, which removes focus from whatever
                // control held it.
                this.ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }


            // The account search follows the same rule: it reruns only while groupBoxcs1 is
            // visible.
            if (guncelle_cari != Guncelle.cari && this.groupBoxcs1.Visible)
            {
                this.ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            // The warehouse reload does not depend on any panel being visible.
            if (guncelle_depo != Guncelle.depo)
            {
                // The current text is saved before Items.Clear and restored afterwards. If it
                // comes back empty, the main-warehouse name from Zalsatia.dil is used instead.
                string comboTxt = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = comboTxt;
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");

                // Row 0 is the header, so the loop starts at 1. Each row's depo name is looked up
                // again from its depoid. A row whose id yields an empty name is reset to the main
                // warehouse with depoid 0.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    // Convert.ToInt32 returns 0 for a null cell, so a row with no depoid is looked
                    // up with id 0.
                    c1FlexGrid1[i, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[i, "depoid"]));
                    if (c1FlexGrid1[i, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[i, "depoid"] = 0;
                    }
                }
                guncelle_depo = Guncelle.depo;
            }
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // All three grids share this hover display. The cast requires sender to be a
            // C1FlexGrid.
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
            // Enter in any product search field reruns sorguus1, but only when Ayar.ara_yontem is
            // "e". With any other setting, Enter does nothing in these fields.
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorguus1();
        }
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // The account search fields work the same way but rerun sorgucs1.
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Ayar.ara_yontem == "e") && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        /// <summary>
        /// After a sort, the miktar formatting and grus1renk are applied again to the product grid.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            string s = "";
            // When deposorgutext is not empty, the string from urunListesiSutunAdlariIsleOlustur
            // is appended to "miktar". The column name passed to gridMiktarFormatla2 is then
            // "miktar" followed by that string rather than plain "miktar".
            if (deposorgutext != "")
            {
                s = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + s);
            grus1renk();
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormCariTan records whether a FormCariTan is open. The first click creates
            // one as an MDI child of the open form named MdiForm and sets the flag. Later clicks
            // look the open form up by name and focus it.
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan a = new FormCariTan();
                a.MdiParent = Application.OpenForms["MdiForm"];
                a.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // Same pattern for FormUrunTan, using the FormOnOff.FormUrunTan flag.
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan b = new FormUrunTan();
                b.MdiParent = Application.OpenForms["MdiForm"];
                b.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // Saves the dragged column's name rather than its index, because the index changes
            // once the column is dropped.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name; ;
        }

        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // After the drop, the column is found again by name to get its new Index.
            // gridsutunyeryaz receives that Index along with the key "c_c_urun"; the account grid
            // passes "c_c_cari" instead.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name; ;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the numeric and rate columns turns AutoSearch off, so keys go to editing
            // rather than jumping to a matching row. In any other column, AutoSearch searches from
            // the cursor.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" ||
                c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else { c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor; }
        }

        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the product grid acts like clicking its select button, but only while that
            // button is enabled.
            if ((button_urun_seciliyisec.Enabled == true) && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return)))
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule for the account grid and its select button.
            if ((button_cari_seciliyisec.Enabled == true) && ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return)))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridus1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // When Ayar.sirurunkod is "n", the sort is handed to sayisalsiralaIslem2 with the
            // column names kodno and sayisalsirala. AfterSort is then called directly from here.
            // With any other setting, this handler does nothing.
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }

        }

        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Same as the product grid, but controlled by Ayar.sircarikod.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// The account grid only reapplies grcs1renk after a sort; it has no miktar formatting
        /// step.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            grcs1renk();
        }



        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true and the container
            // exists, then lets Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
