using System;
using System.Windows.Forms;

namespace WeldaFen
{
    partial class FormSatisDuz
    {
        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridview1uzun = false;
            comboBoxtpt.Visible = true;
            button_yukari.Visible = false;
            button_asagi.Visible = true;

            c1FlexGrid1.Height = label_toplam_tutar.Top - c1FlexGrid1.Top - 15;
            button_asagi.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

            label_kalemsatir.Top = label_toplam_tutar.Top;
        }
        private void button_asagi_Click(object sender, EventArgs e)
        {
            gridview1uzun = true;
            comboBoxtpt.Visible = false;
            button_asagi.Visible = false;
            button_yukari.Visible = true;

            c1FlexGrid1.Height = label_toplam_geneltoplam.Top - c1FlexGrid1.Top - 8;
            button_yukari.Top = c1FlexGrid1.Top + c1FlexGrid1.Height - 23;

            label_kalemsatir.Top = label_toplam_geneltoplam.Top;
        }
        private void comboBox_belge_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
        {
            if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridcs1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
        }
        private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1") return;

            try
            {
                if (c1FlexGridcs1.Row > 0)
                {
                    button_cari_seciliyisec.Enabled = true;
                }
                else
                {
                    button_cari_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_cari_seciliyisec.Enabled = false;
            }
            grcs1resimgoster();
        }

        private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            if (button_urun_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0)
            {
                button_urun_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }
        private void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridus1") return;

            try
            {
                if (c1FlexGridus1.Row > 0)
                {
                    button_urun_seciliyisec.Enabled = true;
                    button_urun_hareket.Enabled = true;
                }
                else
                {
                    button_urun_seciliyisec.Enabled = false;
                    button_urun_hareket.Enabled = false;
                }
            }
            catch
            {
                button_urun_seciliyisec.Enabled = false;
                button_urun_hareket.Enabled = false;
            }
            grus1resimgoster();
        }
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_alsateklurun");
        }
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrid1") return;

            try
            {
                if (c1FlexGrid1.Row > 0)
                {
                    button_securunsil.Enabled = true;
                }
                else
                {
                    button_securunsil.Enabled = false;
                }
            }
            catch
            {
                button_securunsil.Enabled = false;
            }
        }
    }
}
