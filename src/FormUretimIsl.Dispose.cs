/*
 * Wires keyboard, sort and column-drag events of the form's grids and a combo box to helpers on
 * Zalsatia and Ayar, and releases the form's components. The drag handlers must run as a pair:
 * BeforeDragColumn stores the column name in the shared Zalsatia.dragColumnName, and
 * AfterDragColumn reads it back.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using XtremeSkinFramework;
using System.Media;

namespace WeldaFen
{
    public partial class FormUretimIsl : Form
    {
        private void comboBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs sorguus1 only when Ayar.ara_yontem is "e".
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)) sorguus1();
        }
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            string p = "";

            // With no depot query text, p stays empty and the formatted column is plain "miktar";
            // otherwise Zalsatia supplies a suffix.
            if (deposorgutext != "")
            {
                p = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + p);
        }
        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[e.Col].Name;
        }
        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // Saves the dragged column's new index under "c_c_urun3".
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_urun3", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        private void c1FlexGridus1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter does the same as clicking the button, but only while it is enabled.
            if (button_seciliyisec.Enabled && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
            {
                button_seciliyisec_Click(sender, e); ;
            }
        }
        private void c1FlexGrid1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.siruretkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; the base class is disposed in
            // either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
