namespace WeldaFen
{
    partial class FormCekIsl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void textBoxkks6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgukks1();
        }
        private void textBoxbs1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgubs1();
        }
        private void textBoxbs2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgubs1();
        }
        private void textBoxbs3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgubs1();
        }
        private void textBoxbs4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgubs1();
        }
        private void textBoxbs5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgubs1();
        }
        private void textBoxbs6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) sorgubs1();
        }

        private void button_cari_tanimla_Click(object sender, System.EventArgs e)
        {
            if (FormOnOff.FormCariTan == false)
            {
                FormCariTan form = new FormCariTan();
                form.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                form.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                System.Windows.Forms.Application.OpenForms["FormCariTan"].Focus();
            }
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGridBase)((C1.Win.C1FlexGrid.C1FlexGrid)sender)).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.RowCol)((C1.Win.C1FlexGrid.C1FlexGridBase)((C1.Win.C1FlexGrid.C1FlexGrid)sender)).Cols[Zalsatia.dragColumnName]).Index);
        }
        private void c1FlexGridks1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (button_kasa_seciliyisec.Enabled && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridkks1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (button_kkar_seciliyisec.Enabled && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridbs1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (button_bank_seciliyisec.Enabled && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)) { button_bank_seciliyisec_Click(sender, e); }
        }

        private void c1FlexGridcs1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                button_cari_seciliyisec_Click(sender, e);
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
        private void c1FlexGrid1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
                c1FlexGrid1_AfterSort(sender, e);
            }
            if (Ayar.sircekno == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "cs_no", "sayisalsirala2");
                c1FlexGrid1_AfterSort(sender, e);
            }

        }

        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grcs1renk();
        }
        private void c1FlexGrid1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr1renk();
        }

        #endregion
    }
}
