/*
 * Lets the user choose the counterpart of this form (the kind picked in comboBox_yer) either by
 * typing a code into textBox_heko or by browsing a search panel. button_bul_Click hides groupBox1
 * and shows the search panel for the chosen kind, calling its sorgu method first. The panel's
 * select button, or a double-click on a grid row, copies the row's kodno, adi and id (and pt for
 * personnel) into textBox_heko, textBox_head, secilenid and secilenpt, then returns to groupBox1.
 * textBox_heko_Leave goes the other way: it looks the typed code up in the matching table and
 * fills or clears the name and id. Thumbnails open a large-image panel, and picturemenu records
 * which search panel to go back to when it closes.
 */
using System;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using C1.C1Excel;

namespace WeldaFen
{
    public partial class FormKasaIsl : Form
    {

    /// <summary>
    /// Each branch compares comboBox_yer.Text with a label read from Zalsatia.dil, so matching
    /// follows the current language strings. If the text equals none of the five labels, nothing
    /// happens and groupBox1 stays visible.
    /// </summary>
    private void button_bul_Click(object sender, EventArgs e)
    {
        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
        {
            // The query runs before the panel is made visible, so the grid is already filled when
            // it appears.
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

    //***********************CARILER
    private void button_cari_menudencik_Click(object sender, EventArgs e)
    {
        // Closes the account search panel without changing textBox_heko, textBox_head or
        // secilenid. The select handler also reuses it to return to groupBox1.
        groupBoxcs1.Visible = false;
        groupBox1.Visible = true;
    }

    /// <summary>
    /// Each filter box calls sorgucs1 on every change only while Ayar.ara_yontem is "h". With any
    /// other value, typing alone does not call it.
    /// </summary>
    private void textBoxcs1_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs2_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    /// <summary>
    /// Unlike the text filters, a change of selection here calls sorgucs1 whatever Ayar.ara_yontem
    /// holds.
    /// </summary>
    private void comboBoxcs1_SelectedValueChanged(object sender, EventArgs e)
    {
        sorgucs1();
    }
    private void textBoxcs3_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs4_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs5_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs6_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs7_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs8_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }
    private void textBoxcs9_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgucs1();
    }

    /// <summary>
    /// Showing the image side panel narrows the grid to the form width minus 342 px, and hiding it
    /// widens the grid to the form width minus 200. With a form 1200 px wide, that gives 858 and
    /// 1000. grcs1resimgoster runs after the layout change in both cases.
    /// </summary>
    private void check_cari_resgos_CheckedChanged(object sender, EventArgs e)
    {
        if (check_cari_resgos.Checked)
        {
            groupBoxcs2.Visible = true;
            c1FlexGridcs1.Width = this.Width - 342;
        }
        else
        {
            groupBoxcs2.Visible = false;
            c1FlexGridcs1.Width = this.Width - 200;
        }

        grcs1resimgoster();
    }

    /// <summary>
    /// After every column resize, passes the grid and the key "c_c_cari" to
    /// Zalsatia.gridsutunolcuyaz.
    /// </summary>
    private void c1FlexGridcs1_AfterResizeColumn(object sender, RowColEventArgs e)
    {
        Zalsatia.gridsutunolcuyaz(c1FlexGridcs1, "c_c_cari");
    }

    /// <summary>
    /// MouseRow &gt; 0 skips the header row 0 and clicks that are not over a row. The Enabled test
    /// means a double-click only selects once SelChange has enabled the button.
    /// </summary>
    private void c1FlexGridcs1_DoubleClick(object sender, EventArgs e)
    {
        if (button_cari_seciliyisec.Enabled && c1FlexGridcs1.MouseRow > 0)
        {
            button_cari_seciliyisec_Click(sender, e);
        }
    }
    /// <summary>
    /// Reads the current row (Row), not the row under the mouse. secilenpt is left as it was; only
    /// the personnel select sets it. Convert.ToInt32 throws if the id cell holds DBNull or text
    /// that is not a number.
    /// </summary>
    private void button_cari_seciliyisec_Click(object sender, EventArgs e)
    {
        textBox_heko.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "kodno"].ToString();
        textBox_head.Text = c1FlexGridcs1[c1FlexGridcs1.Row, "adi"].ToString();
        secilenid = Convert.ToInt32(c1FlexGridcs1[c1FlexGridcs1.Row, "id"]);

        button_cari_menudencik_Click(sender, e);
    }

    /// <summary>
    /// Selection changes are ignored unless this grid has focus. Changes made while another control
    /// is active therefore neither touch the button nor reload the thumbnails.
    /// </summary>
    private void c1FlexGridcs1_SelChange(object sender, EventArgs e)
    {
        if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridcs1")
            return;
        try
        {
            // Row 0 is the header, so the button is enabled only for a data row. Any exception
            // while checking disables it.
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

        // Reached whenever the grid has focus, even after the catch, so the thumbnails follow the
        // current row.
        grcs1resimgoster();
    }

    /// <summary>
    /// Works only when the thumbnail shows an image. picturemenu = 1 sends the viewer's close
    /// button back to the account panel. Each of the five thumbnails passes its own tab index (box
    /// 1 → 0 … box 5 → 4) together with all five resim paths of the current row.
    /// </summary>
    private void pictureBoxcs1_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxcs1.Image != null)
        {
            picturemenu = 1;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 0,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first thumbnail, but opens the viewer on tab index 1.
    /// </summary>
    private void pictureBoxcs2_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxcs2.Image != null)
        {
            picturemenu = 1;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 1,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first thumbnail, but opens the viewer on tab index 2.
    /// </summary>
    private void pictureBoxcs3_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxcs3.Image != null)
        {
            picturemenu = 1;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 2,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first thumbnail, but opens the viewer on tab index 3.
    /// </summary>
    private void pictureBoxcs4_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxcs4.Image != null)
        {
            picturemenu = 1;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 3,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first thumbnail, but opens the viewer on tab index 4.
    /// </summary>
    private void pictureBoxcs5_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxcs5.Image != null)
        {
            picturemenu = 1;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 4,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim1"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim2"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim3"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim4"].ToString(),
              c1FlexGridcs1[c1FlexGridcs1.Row, "resim5"].ToString());
            groupBoxcs1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }

    /// <summary>
    /// Hides the viewer and shows the panel recorded in picturemenu. Only values 1 and 2 have a
    /// branch, so any other value leaves no panel shown here.
    /// </summary>
    private void button_buyres_mencik_Click(object sender, EventArgs e)
    {
        groupBoxBuyukResim.Visible = false;

        if (picturemenu == 1)
        {
            // When the form's guncelle_cari differs from Guncelle.cari, the grid is queried again
            // and the copy is synced. Later returns then skip the query until Guncelle.cari
            // changes. sorguyapharozel is set only when menu_deg is 2.
            if (guncelle_cari != Guncelle.cari)
            {
                sorgucs1();
                guncelle_cari = Guncelle.cari;
                if(menu_deg==2)sorguyapharozel = true;
            }
            groupBoxcs1.Visible = true;
        }

        if (picturemenu == 2)
        {
            // Same refresh rule as the account branch, using guncelle_personel against
            // Guncelle.personel.
            if (guncelle_personel != Guncelle.personel)
            {
                sorgups1();
                guncelle_personel = Guncelle.personel;
                if (menu_deg == 2) sorguyapharozel = true;
            }
            groupBoxps1.Visible = true;
        }
    }

    private void textBox_heko_Leave(object sender, EventArgs e)
    {
        // Attaches the company file from the data folder under the application start path to the
        // LocalDB instance named in Zalsatia.instanceName. It uses Windows authentication and a
        // 30-second connect timeout.
        SqlConnection conn_ab = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
        conn_ab.Open();

        // da_ab starts as an empty adapter, so the Dispose call at the end has an object even when
        // no branch ran. Each matching branch replaces it with a query adapter.
        DataTable dc = new DataTable();
        SqlDataAdapter da_ab = new SqlDataAdapter();

        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_cari"))
        {
            da_ab = new SqlDataAdapter("select adi,id from cariler where aktif = 1 and kodno = @kodno", conn_ab);
            da_ab.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
            da_ab.Fill(dc);

            // Example: code "001" held by two active accounts gives Count 2, so the name is
            // cleared and secilenid becomes 0. The account query reads no pt, so secilenpt is not
            // touched here.
            if (dc.Rows.Count == 1)
            {
                textBox_head.Text = dc.Rows[0]["adi"].ToString();
                secilenid = Convert.ToInt32(dc.Rows[0]["id"]);
            }
            else
            {
                // On a failed match only the name and id are reset. secilenpt keeps whatever an
                // earlier lookup or selection stored.
                textBox_head.Text = "";
                secilenid = 0;
            }
        }
        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_personel"))
        {
            // Personnel, cash box, bank and credit-card lookups also read pt. On a single match
            // they store it in secilenpt.
            da_ab = new SqlDataAdapter("select adi,pt,id from personel where aktif = 1 and kodno = @kodno", conn_ab);
            da_ab.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
            da_ab.Fill(dc);

            if (dc.Rows.Count == 1)
            {
                textBox_head.Text = dc.Rows[0]["adi"].ToString();
                secilenpt = dc.Rows[0]["pt"].ToString();
                secilenid = Convert.ToInt32(dc.Rows[0]["id"]);
            }
            else
            {
                textBox_head.Text = "";
                secilenid = 0;
            }
        }
        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kasa"))
        {
            da_ab = new SqlDataAdapter("select adi,pt,id from kasa where aktif = 1 and kodno = @kodno", conn_ab);
            da_ab.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
            da_ab.Fill(dc);

            if (dc.Rows.Count == 1)
            {
                textBox_head.Text = dc.Rows[0]["adi"].ToString();
                secilenpt = dc.Rows[0]["pt"].ToString();
                secilenid = Convert.ToInt32(dc.Rows[0]["id"]);
            }
            else
            {
                textBox_head.Text = "";
                secilenid = 0;
            }
        }
        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_banka"))
        {
            // Banks and credit cards share the banka table. This branch keeps rows with tur 'b'.
            da_ab = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='b' and kodno = @kodno", conn_ab);
            da_ab.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
            da_ab.Fill(dc);

            if (dc.Rows.Count == 1)
            {
                textBox_head.Text = dc.Rows[0]["adi"].ToString();
                secilenpt = dc.Rows[0]["pt"].ToString();
                secilenid = Convert.ToInt32(dc.Rows[0]["id"]);
            }
            else
            {
                textBox_head.Text = "";
                secilenid = 0;
            }
        }
        if (comboBox_yer.Text == Zalsatia.dil.Get("Standart", "yerturu_kredikarti"))
        {
            // Same banka table as the bank branch, but keeps rows with tur 'r'.
            da_ab = new SqlDataAdapter("select adi,pt,id from banka where aktif = 1 and tur='r' and kodno = @kodno", conn_ab);
            da_ab.SelectCommand.Parameters.AddWithValue("@kodno", textBox_heko.Text);
            da_ab.Fill(dc);

            if (dc.Rows.Count == 1)
            {
                textBox_head.Text = dc.Rows[0]["adi"].ToString();
                secilenpt = dc.Rows[0]["pt"].ToString();
                secilenid = Convert.ToInt32(dc.Rows[0]["id"]);
            }
            else
            {
                textBox_head.Text = "";
                secilenid = 0;
            }
        }
        // Releases the table and the last adapter, then closes the per-call connection.
        dc.Dispose();
        da_ab.Dispose();
        conn_ab.Close();
    }


    //******************************************************************************PERSONELLER


    private void textBoxfp_perskodu_TextChanged(object sender, EventArgs e)
    {
        // Personnel filters follow the same rule as the account filters: sorgups1 runs on each
        // change only when Ayar.ara_yontem is "h".
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void comboBoxfp_gorevi_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void textBoxfp_tel1_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void comboBoxfp_bilgi1_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void textBoxfp_adsoyad_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void textBoxfp_adres_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void textBoxfp_tel2_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }
    private void comboBoxfp_bilgi2_TextChanged(object sender, EventArgs e)
    {
        if (Ayar.ara_yontem == "h")
            sorgups1();
    }

    /// <summary>
    /// Closes the personnel search panel and shows groupBox1, leaving the chosen values unchanged.
    /// The personnel select handler reuses it.
    /// </summary>
    private void button_pers_menudencik_Click(object sender, EventArgs e)
    {
        groupBoxps1.Visible = false;
        groupBox1.Visible = true;
    }

    /// <summary>
    /// Same layout switch as the account panel: form width minus 342 with images shown, minus 200
    /// without. grps1resimgoster runs afterwards.
    /// </summary>
    private void check_pers_resgos_CheckedChanged(object sender, EventArgs e)
    {
        if (check_pers_resgos.Checked)
        {
            groupBoxps2.Visible = true;
            c1FlexGridps1.Width = this.Width - 342;
        }
        else
        {
            groupBoxps2.Visible = false;
            c1FlexGridps1.Width = this.Width - 200;
        }

        grps1resimgoster();
    }

    /// <summary>
    /// Column widths of the personnel grid go to Zalsatia.gridsutunolcuyaz under the key
    /// "c_c_personel".
    /// </summary>
    private void c1FlexGridps1_AfterResizeColumn(object sender, RowColEventArgs e)
    {
        Zalsatia.gridsutunolcuyaz(c1FlexGridps1, "c_c_personel");
    }

    /// <summary>
    /// Mirrors the account grid: ignored unless this grid has focus. The select button is enabled
    /// only for a data row above header row 0.
    /// </summary>
    private void c1FlexGridps1_SelChange(object sender, EventArgs e)
    {
        if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridps1")
            return;
        try
        {
            if (c1FlexGridps1.Row > 0)
            {
                button_pers_seciliyisec.Enabled = true;
            }
            else
            {
                button_pers_seciliyisec.Enabled = false;
            }
        }
        catch
        {
            button_pers_seciliyisec.Enabled = false;
        }

        grps1resimgoster();
    }

    /// <summary>
    /// picturemenu = 2 makes the viewer's close button return to the personnel panel and apply the
    /// personnel refresh rule. Each of the five personnel thumbnails uses its own tab index (box 1
    /// → 0 … box 5 → 4).
    /// </summary>
    private void pictureBoxps1_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxps1.Image != null)
        {
            picturemenu = 2;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 0,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
            groupBoxps1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first personnel thumbnail, on tab index 1.
    /// </summary>
    private void pictureBoxps2_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxps2.Image != null)
        {
            picturemenu = 2;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 1,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
            groupBoxps1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first personnel thumbnail, on tab index 2.
    /// </summary>
    private void pictureBoxps3_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxps3.Image != null)
        {
            picturemenu = 2;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 2,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
            groupBoxps1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first personnel thumbnail, on tab index 3.
    /// </summary>
    private void pictureBoxps4_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxps4.Image != null)
        {
            picturemenu = 2;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 3,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
            groupBoxps1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }
    /// <summary>
    /// Same as the first personnel thumbnail, on tab index 4.
    /// </summary>
    private void pictureBoxps5_DoubleClick(object sender, EventArgs e)
    {
        if (pictureBoxps5.Image != null)
        {
            picturemenu = 2;
            Zalsatia.buyukResim(
              axTabControlBuyukResim, 4,
              pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5,
              c1FlexGridps1[c1FlexGridps1.Row, "resim1"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim2"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim3"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim4"].ToString(),
              c1FlexGridps1[c1FlexGridps1.Row, "resim5"].ToString());
            groupBoxps1.Visible = false;
            groupBoxBuyukResim.Visible = true;
            axTabControlBuyukResim.Focus();
        }
    }

    /// <summary>
    /// Unlike the account select, this also copies the row's pt into secilenpt. The four values
    /// therefore match what textBox_heko_Leave stores for a single personnel match.
    /// </summary>
    private void button_pers_seciliyisec_Click(object sender, EventArgs e)
    {
        textBox_heko.Text = c1FlexGridps1[c1FlexGridps1.Row, "kodno"].ToString();
        textBox_head.Text = c1FlexGridps1[c1FlexGridps1.Row, "adi"].ToString();
        secilenid = Convert.ToInt32(c1FlexGridps1[c1FlexGridps1.Row, "id"]);
        secilenpt = c1FlexGridps1[c1FlexGridps1.Row, "pt"].ToString();
        button_pers_menudencik_Click(sender, e);
    }

    /// <summary>
    /// Same guard as the account grid: the button must be enabled and the mouse must be over a data
    /// row.
    /// </summary>
    private void c1FlexGridps1_DoubleClick(object sender, EventArgs e)
    {
        if (button_pers_seciliyisec.Enabled && c1FlexGridps1.MouseRow > 0)
        {
            button_pers_seciliyisec_Click(sender, e);
        }
    }


    /// <summary>
    /// Bank, credit-card and cash-box panels only close back to groupBox1. The image viewer has no
    /// picturemenu branch leading back to them.
    /// </summary>
    private void button_bank_menudencik_Click(object sender, EventArgs e)
    {
        groupBoxbs1.Visible = false;
        groupBox1.Visible = true;
    }

    private void button_kkar_menudencik_Click(object sender, EventArgs e)
    {
        groupBoxkks1.Visible = false;
        groupBox1.Visible = true;
    }

    private void button_kasa_menudencik_Click(object sender, EventArgs e)
    {
        groupBoxks1.Visible = false;
        groupBox1.Visible = true;
    }
}
}
