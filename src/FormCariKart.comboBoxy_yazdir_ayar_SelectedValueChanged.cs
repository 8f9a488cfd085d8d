/*
 * Prepares the print panels of FormCariKart for the selected statement row. button_secyazdir_Click
 * picks a panel by islem: groupBoxy_yazdir (y fields) for sales and purchases, groupBoxm_yazdir (m
 * fields) for payments. It stores the row id in yazilacakid, disables every optional field, fills
 * date and time defaults, loads the layout and description lists, prefills values from hareket and
 * swaps the panel in for groupBox1. comboBoxy_yazdir_ayar_SelectedValueChanged then enables only
 * the fields the chosen layout uses, as listed in yazdirayar2 and yazdirayar2det.
 * buttony_menudencik_Click goes back from the y panel to groupBox1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// comboBoxy_acik4 and comboBoxy_acik5 both pass their key presses, together with this
        /// form, to the shared Zalsatia.sonrakiKontrolKeyDown helper.
        /// </summary>
        private void comboBoxy_acik4_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBoxy_acik5_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Recomputes which header and footer fields can be edited whenever a different print
        /// layout is chosen.
        /// </summary>
        private void comboBoxy_yazdir_ayar_SelectedValueChanged(System.Object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every field is disabled first, so fields enabled by the previous layout do not carry
            // over. Each object listed for the new layout then turns its own field back on.
            labely_irs_num.Enabled = false;
            labely_irs_tar.Enabled = false;
            labely_fii_sev_tar.Enabled = false;
            labely_fat_num.Enabled = false;
            labely_fat_tar.Enabled = false;
            labely_duz_tar.Enabled = false;
            labely_duz_saa.Enabled = false;
            labely_sip_num.Enabled = false;
            labely_son_ode_tar.Enabled = false;
            labely_acik1.Enabled = false;
            labely_acik2.Enabled = false;
            labely_acik3.Enabled = false;
            labely_acik4.Enabled = false;
            labely_acik5.Enabled = false;
            textBoxy_irs_num.Enabled = false;
            dateTimePickery_irs_tar.Enabled = false;
            dateTimePickery_fii_sev_tar.Enabled = false;
            textBoxy_fat_num.Enabled = false;
            dateTimePickery_fat_tar.Enabled = false;
            dateTimePickery_duz_tar.Enabled = false;
            textBoxy_duz_saa.Enabled = false;
            textBoxy_sip_num.Enabled = false;
            dateTimePickery_son_ode_tar.Enabled = false;
            comboBoxy_acik1.Enabled = false;
            comboBoxy_acik2.Enabled = false;
            comboBoxy_acik3.Enabled = false;
            comboBoxy_acik4.Enabled = false;
            comboBoxy_acik5.Enabled = false;


            // Layouts are read from tt_base0.mdf in the data folder, not from the company file
            // that holds the transactions.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter adapter;
            DataTable dt3 = new DataTable();

            // Looks up the layout by its displayed name among rows with tur 'b'. Rows[0] is used
            // next, so the combo text must match a stored layout.
            adapter = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='b' and adi=@adi", baglan);
            adapter.SelectCommand.Parameters.AddWithValue("@adi", comboBoxy_yazdir_ayar.Text);
            adapter.Fill(dt);


            // Fetches every object line of that layout, linked through anaid to the id of the
            // layout row.
            SqlDataAdapter adapter3 = new SqlDataAdapter("select obje from yazdirayar2det where anaid=@anaid", baglan);
            adapter3.SelectCommand.Parameters.AddWithValue("@anaid", dt.Rows[0]["id"]);
            adapter3.Fill(dt3);

            int i = 0;
            for (i = 0; i <= dt3.Rows.Count - 1; i++)
            {
                // Only the part before the first '/' names the object. For example, a stored value
                // ust_faturano/... gives secilenyaz2 = ust_faturano, which enables the invoice
                // number label and box. A value with no '/' is used whole.
                string[] secilenyaz = dt3.Rows[i]["obje"].ToString().Split('/');
                string secilenyaz2 = secilenyaz[0];
                if (secilenyaz2 == "ust_irsaliyeno")
                {
                    labely_irs_num.Enabled = true;
                    textBoxy_irs_num.Enabled = true;
                }

                if (secilenyaz2 == "ust_irsaliyetarih")
                {
                    labely_irs_tar.Enabled = true;
                    dateTimePickery_irs_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_fiilisevktarih")
                {
                    labely_fii_sev_tar.Enabled = true;
                    dateTimePickery_fii_sev_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_faturano")
                {
                    labely_fat_num.Enabled = true;
                    textBoxy_fat_num.Enabled = true;
                }

                if (secilenyaz2 == "ust_faturatarih")
                {
                    labely_fat_tar.Enabled = true;
                    dateTimePickery_fat_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_duzenlemetarih")
                {
                    labely_duz_tar.Enabled = true;
                    dateTimePickery_duz_tar.Enabled = true;
                }

                if (secilenyaz2 == "ust_duzenlemesaat")
                {
                    labely_duz_saa.Enabled = true;
                    textBoxy_duz_saa.Enabled = true;
                }

                if (secilenyaz2 == "ust_siparisno")
                {
                    labely_sip_num.Enabled = true;
                    textBoxy_sip_num.Enabled = true;
                }

                if (secilenyaz2 == "ust_sonodetarih")
                {
                    labely_son_ode_tar.Enabled = true;
                    dateTimePickery_son_ode_tar.Enabled = true;
                }

                // Descriptions 1 and 2 match both the ust_ and alt_ forms, while descriptions 3 to
                // 5 match only alt_. Object names not listed here enable nothing.
                if (secilenyaz2 == "ust_aciklama1" || secilenyaz2 == "alt_aciklama1")
                {
                    labely_acik1.Enabled = true;
                    comboBoxy_acik1.Enabled = true;
                }

                if (secilenyaz2 == "ust_aciklama2" || secilenyaz2 == "alt_aciklama2")
                {
                    labely_acik2.Enabled = true;
                    comboBoxy_acik2.Enabled = true;
                }

                if (secilenyaz2 == "alt_aciklama3")
                {
                    labely_acik3.Enabled = true;
                    comboBoxy_acik3.Enabled = true;
                }

                if (secilenyaz2 == "alt_aciklama4")
                {
                    labely_acik4.Enabled = true;
                    comboBoxy_acik4.Enabled = true;
                }

                if (secilenyaz2 == "alt_aciklama5")
                {
                    labely_acik5.Enabled = true;
                    comboBoxy_acik5.Enabled = true;
                }
            }
            dt.Dispose();
            dt3.Dispose();
            adapter.Dispose();
            adapter3.Dispose();
            baglan.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the print panel for the selected row. Purchases and sales go to the y panel and
        /// payments to the m panel; any other islem does nothing. Both branches read hareket by
        /// yazilacakid and take Rows[0], so the record must exist.
        /// </summary>
        private void button_secyazdir_Click(System.Object sender, System.EventArgs e)
        {
            if (groupBox_urunara.Visible == true)
            {
                urunaraKapat();
            }


            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı") || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
            {
                Cursor.Current = Cursors.WaitCursor;
                yazilacakid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);

                // All optional fields start disabled. If filling comboBoxy_yazdir_ayar below
                // selects a layout, comboBoxy_yazdir_ayar_SelectedValueChanged enables the fields
                // that layout uses.
                labely_irs_num.Enabled = false;
                labely_irs_tar.Enabled = false;
                labely_fii_sev_tar.Enabled = false;
                labely_fat_num.Enabled = false;
                labely_fat_tar.Enabled = false;
                labely_duz_tar.Enabled = false;
                labely_duz_saa.Enabled = false;
                labely_sip_num.Enabled = false;
                labely_son_ode_tar.Enabled = false;
                labely_acik1.Enabled = false;
                labely_acik2.Enabled = false;
                labely_acik3.Enabled = false;
                labely_acik4.Enabled = false;
                labely_acik5.Enabled = false;
                textBoxy_irs_num.Enabled = false;
                dateTimePickery_irs_tar.Enabled = false;
                dateTimePickery_fii_sev_tar.Enabled = false;
                textBoxy_fat_num.Enabled = false;
                dateTimePickery_fat_tar.Enabled = false;
                dateTimePickery_duz_tar.Enabled = false;
                textBoxy_duz_saa.Enabled = false;
                textBoxy_sip_num.Enabled = false;
                dateTimePickery_son_ode_tar.Enabled = false;
                comboBoxy_acik1.Enabled = false;
                comboBoxy_acik2.Enabled = false;
                comboBoxy_acik3.Enabled = false;
                comboBoxy_acik4.Enabled = false;
                comboBoxy_acik5.Enabled = false;

                // dateTimePickery_irs_tar, fii_sev_tar, fat_tar and duz_tar start at the row's
                // tarih. dateTimePickery_son_ode_tar starts at today's date with no time part.
                // textBoxy_duz_saa gets the current time as HH:mm, for example 14:05.
                dateTimePickery_irs_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_fii_sev_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_fat_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_duz_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_son_ode_tar.Value = System.DateTime.Now.Date;
                textBoxy_duz_saa.Text = DateAndTime.Now.ToString("HH:mm");

                // The y panel uses the _b loader for its layout list; the payment branch uses the
                // _m loader.
                Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxy_yazdir_ayar);

                // Each description combo gets its own list from Zalsatia.collectionYukleSartli,
                // kept apart by the conditions tur b1 to b5.
                Zalsatia.collectionYukleSartli(comboBoxy_acik1, "aciklama", "adi", "tur = 'b1'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik2, "aciklama", "adi", "tur = 'b2'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik3, "aciklama", "adi", "tur = 'b3'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik4, "aciklama", "adi", "tur = 'b4'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik5, "aciklama", "adi", "tur = 'b5'");

                // The skin is removed from the panel's window handle and applied again before the
                // panel is shown.
                MdiForm.skinFramework.RemoveWindow(groupBoxy_yazdir.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxy_yazdir.Handle.ToInt32());

                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                DataTable dt = new DataTable();
                // Prefills descriptions 1 and 2, irsaliyeno and faturano from the stored
                // transaction. This overwrites any text the combo lists loaded above had set.
                SqlDataAdapter adapter = new SqlDataAdapter("select aciklama,aciklama2,irsaliyeno,faturano from hareket where id=@id", baglan);
                adapter.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                adapter.Fill(dt);

                comboBoxy_acik1.Text = dt.Rows[0]["aciklama"].ToString();
                comboBoxy_acik2.Text = dt.Rows[0]["aciklama2"].ToString();
                textBoxy_irs_num.Text = dt.Rows[0]["irsaliyeno"].ToString();
                textBoxy_fat_num.Text = dt.Rows[0]["faturano"].ToString();
                dt.Dispose();
                adapter.Dispose();
                baglan.Close();


                // Hides the main group and shows the print panel in its place;
                // buttony_menudencik_Click reverses this.
                groupBox1.Visible = false;
                groupBoxy_yazdir.Visible = true;

                Cursor.Current = Cursors.Default;
            }


            // Payment rows get the same steps for the m panel: one date, a time, the te and ta
            // combos and descriptions m1 to m5. Only aciklama is prefilled from hareket.
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı") || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı"))
            {
                Cursor.Current = Cursors.WaitCursor;
                yazilacakid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);

                labelm_tarih.Enabled = false;
                labelm_saat.Enabled = false;
                labelm_teseden.Enabled = false;
                labelm_tesalan.Enabled = false;
                labelm_acik1.Enabled = false;
                labelm_acik2.Enabled = false;
                labelm_acik3.Enabled = false;
                labelm_acik4.Enabled = false;
                labelm_acik5.Enabled = false;
                dateTimePickerm_tarih.Enabled = false;
                textBoxm_saat.Enabled = false;
                comboBoxm_teseden.Enabled = false;
                comboBoxm_tesalan.Enabled = false;
                comboBoxm_acik1.Enabled = false;
                comboBoxm_acik2.Enabled = false;
                comboBoxm_acik3.Enabled = false;
                comboBoxm_acik4.Enabled = false;
                comboBoxm_acik5.Enabled = false;
                dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                textBoxm_saat.Text = DateAndTime.Now.ToString("HH:mm");

                Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);

                Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
                Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");

                MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());

                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter("select aciklama from hareket where id=@id", baglan);
                adapter.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                adapter.Fill(dt);

                comboBoxm_acik1.Text = dt.Rows[0]["aciklama"].ToString();
                dt.Dispose();
                adapter.Dispose();
                baglan.Close();


                groupBox1.Visible = false;
                groupBoxm_yazdir.Visible = true;

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides only groupBoxy_yazdir; the payment panel groupBoxm_yazdir is left as it is.
        /// </summary>
        private void buttony_menudencik_Click(System.Object sender, System.EventArgs e)
        {
            groupBoxy_yazdir.Visible = false;
            groupBox1.Visible = true;
        }
    }
}
