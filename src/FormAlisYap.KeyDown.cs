/*
 * Connects keyboard, sort, column-drag and button events of the form to its search, selection and
 * grid-formatting routines. Pressing Enter in a filter text box runs one of three queries
 * (sorgukks1, sorgubs1 or sorgucs1), but only when Ayar.ara_yontem is "e". Pressing Enter in a
 * result grid fires that grid's "select" button handler, but only while the button is enabled. The
 * product and account grids can swap the default sort for a numeric sort on "kodno" and then
 * reapply formatting and row colours. Dragged column positions are saved through
 * Zalsatia.gridsutunyeryaz, and two buttons open single-instance MDI child forms tracked by
 * FormOnOff flags.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Hugin.POS.CompactPrinter.FP300;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;


namespace WeldaFen
{
    public partial class FormAlisYap : Form
    {
        /// <summary>
        /// Enter is handled only when Ayar.ara_yontem is "e"; with any other value this handler
        /// ignores every key. All kks text boxes follow this pattern and run the same query,
        /// sorgukks1.
        /// </summary>
        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgukks1();
            
        }

        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgukks1();
        }

        /// <summary>
        /// Each bs text box runs the same query, sorgubs1, so Enter in any of them searches with
        /// all bs fields at once.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgubs1();
        }

        /// <summary>
        /// Text boxes cs1 through cs9 all feed sorgucs1 under the same ara_yontem rule.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }
 
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
                sorgucs1();
        }

        /// <summary>
        /// Sorting moves rows, so the quantity format and the row colours have to be reapplied
        /// afterwards.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            string p = "";  
            // When deposorgutext is non-empty, the quantity column's name carries the suffix built
            // by urunListesiSutunAdlariIsleOlustur. For example, a suffix "X" makes the call
            // format "miktarX"; with an empty deposorgutext the call formats plain "miktar".
            if(deposorgutext!="")
            {
                p = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
           }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar"+p);
            grus1renk();
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormCariTan stops a second instance from opening. When the flag is true,
            // the else branch assumes a form named "FormCariTan" is in Application.OpenForms,
            // because Focus is called on the result of that lookup.
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan formame = new FormCariTan();
                // The MDI parent is found by the form name "MdiForm" among the open forms.
                formame.MdiParent = Application.OpenForms["MdiForm"];
                formame.Show();
                FormOnOff.FormCariTan = true;
            }
            else
                Application.OpenForms["FormCariTan"].Focus();
        }

        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern as the account form, using FormOnOff.FormUrunTan and
            // the name "FormUrunTan".
            if (!FormOnOff.FormUrunTan)
            {
                FormUrunTan formame = new FormUrunTan();
                formame.MdiParent = Application.OpenForms["MdiForm"];
                formame.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
                Application.OpenForms["FormUrunTan"].Focus();
        }

        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The column name is stored before the drag because its index changes during the move.
            // Zalsatia.dragColumnName is shared by both grids, so each After handler depends on
            // its own Before handler having just run.
            Zalsatia.dragColumnName = ((C1FlexGridBase)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// The saved name is used to find the column's new index, and "c_c_urun" is the key under
        /// which the product grid's column layout is written.
        /// </summary>
        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1FlexGridBase)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGridBase)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Same as for the product grid, but the layout is stored under "c_c_cari" for the
            // account grid.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGridBase)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In numeric or tax columns (otv, oiv, kdv, miktar, birimfiyat, iskonto, kurfiyat,
            // kur), keystrokes must edit the cell, so AutoSearch is turned off. In any other
            // column, typing jumps to the next matching row from the cursor. The mode is chosen
            // again on every key press because the current column can change between presses.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else
            {
                c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            }
        }

        /// <summary>
        /// Enter acts as a click on the grid's select button. The Enabled check stops the keyboard
        /// from doing what a disabled button would not, and the KeyEventArgs is passed on as the
        /// click's EventArgs.
        /// </summary>
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                   button_kasa_seciliyisec_Click(sender, e);
                }
        }

        /// <summary>
        /// Same Enter-to-select rule for the kkar grid and its button.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_kkar_seciliyisec_Click(sender, e);
                }
        }

        /// <summary>
        /// Same Enter-to-select rule for the bank grid and its button.
        /// </summary>
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_bank_seciliyisec_Click(sender, e);
                }
        }

        /// <summary>
        /// Same Enter-to-select rule for the product grid and its button.
        /// </summary>
        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_urun_seciliyisec.Enabled)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_urun_seciliyisec_Click(sender, e);
                }
            
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled)
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    button_cari_seciliyisec_Click(sender, e);
                }
        }

        /// <summary>
        /// When Ayar.sirurunkod is "n", sayisalsiralaIslem2 sorts on the "kodno" column using
        /// "sayisalsirala". AfterSort is then called directly, so quantity formatting and colouring
        /// follow this path too. With any other setting the grid's own sort runs unchanged.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
           
        }

        /// <summary>
        /// Same numeric-sort switch for the account grid, controlled by Ayar.sircarikod instead.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// Unlike the product grid, only the row colours are reapplied here; no column formatting
        /// is done.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            grcs1renk();
        }

        /// <summary>
        /// components is released only on an explicit dispose (disposing true), and base.Dispose
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
