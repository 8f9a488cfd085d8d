/*
 * When the selected grid row is a purchase or sale, the print button opens a read-only print panel
 * filled from that row and its hareket record. When the row is a payment made or received, it
 * opens a separate payment print panel instead. Both paths store the row id in yazilacakid and
 * disable the panel's inputs. They then load the combo boxes through Zalsatia helpers, re-skin the
 * panel, read the record from a LocalDB file, and hide groupBoxs1 behind it.
 * buttony_menudencik_Click reverses the panel swap for the purchase/sale panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace WeldaFen
{
    public partial class FormRaporHar : System.Windows.Forms.Form
    {
        #region OnClicks

        /// <summary>
        /// Acts on the grid's current row only; a row whose islem matches none of the four labels
        /// leaves the form unchanged.
        /// </summary>
        private void button_secyazdir_Click(object sender, System.EventArgs e)
        {
            // Closes the product search box first if it is open, so it is not left showing behind
            // the print panel.
            if (groupBox_urunara.Visible == true) urunaraKapat();

            // islem holds localized text, so it is compared against strings from Zalsatia.dil
            // rather than fixed literals; changing the language entries changes which rows match.
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı") || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
            {
                Cursor.Current = Cursors.WaitCursor;

                // Kept in a field so later print code can find the record.
                yazilacakid = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                // Every label and input on the purchase/sale panel is disabled, so its values
                // cannot be edited from here.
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

                // All four date pickers take the row's tarih; Convert.ToDateTime throws if that
                // cell holds DBNull or text it cannot parse.
                dateTimePickery_irs_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_fii_sev_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_fat_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                dateTimePickery_duz_tar.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                // The last-payment date defaults to today with the time part dropped.
                dateTimePickery_son_ode_tar.Value = DateTime.Now.Date;
                // HH:mm is a 24-hour clock, so 2:05 PM is written as 14:05.
                textBoxy_duz_saa.Text = DateTime.Now.ToString("HH:mm");

                // Each description combo box is filled through the same helper, and the tur filter
                // codes b1 to b5 pick its item set.
                Zalsatia.yazdirmaayarcomboboxYukle_b(comboBoxy_yazdir_ayar);
                Zalsatia.collectionYukleSartli(comboBoxy_acik1, "aciklama", "adi", "tur = 'b1'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik2, "aciklama", "adi", "tur = 'b2'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik3, "aciklama", "adi", "tur = 'b3'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik4, "aciklama", "adi", "tur = 'b4'");
                Zalsatia.collectionYukleSartli(comboBoxy_acik5, "aciklama", "adi", "tur = 'b5'");

                // The skin is removed and then applied again to the panel that is about to be
                // shown.
                MdiForm.skinFramework.RemoveWindow(groupBoxy_yazdir.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxy_yazdir.Handle.ToInt32());

                // Attaches the company database file named by Zalsatia.sirketdosyaadi from the
                // data folder under the application's startup path, on the LocalDB instance in
                // Zalsatia.instanceName.
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConn.Open();
                DataTable dTable5 = new DataTable();
                System.Data.SqlClient.SqlDataAdapter sqlDAdapter5 = new System.Data.SqlClient.SqlDataAdapter("select aciklama,aciklama2,irsaliyeno,faturano from hareket where id=@id", sqlConn);
                // The id goes in as a parameter, not as text joined into the query.
                sqlDAdapter5.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                sqlDAdapter5.Fill(dTable5);
                // Rows[0] assumes a hareket row exists for the id; an empty result throws here.
                // Text set here overrides whatever the combo box loaded.
                comboBoxy_acik1.Text = dTable5.Rows[0]["aciklama"].ToString();
                comboBoxy_acik2.Text = dTable5.Rows[0]["aciklama2"].ToString();
                textBoxy_irs_num.Text = dTable5.Rows[0]["irsaliyeno"].ToString();
                textBoxy_fat_num.Text = dTable5.Rows[0]["faturano"].ToString();
                dTable5.Dispose();
                sqlDAdapter5.Dispose();
                sqlConn.Close();

                // Swaps the main group for the print panel.
                groupBoxs1.Visible = false;
                groupBoxy_yazdir.Visible = true;

                Cursor.Current = Cursors.Default;
            }
            // This is a separate if, not an else; the two label pairs are distinct, so at most one
            // branch runs for a row.
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı") || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı"))
            {
                Cursor.Current = Cursors.WaitCursor;

                // The payment path stores its id in the same yazilacakid field as the
                // purchase/sale path.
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

                // The payment date comes from the row's tarih, while the time shows the current
                // clock in the same HH:mm form.
                dateTimePickerm_tarih.Value = Convert.ToDateTime(c1FlexGrid1[c1FlexGrid1.Row, "tarih"]);
                textBoxm_saat.Text = DateTime.Now.ToString("HH:mm");

                Zalsatia.yazdirmaayarcomboboxYukle_m(comboBoxm_yazdir_ayar);
                // te and ta fill the two payment party lists, and m1 to m5 fill the five
                // description lists.
                Zalsatia.collectionYukleSartli(comboBoxm_teseden, "aciklama", "adi", "tur = 'te'");
                Zalsatia.collectionYukleSartli(comboBoxm_tesalan, "aciklama", "adi", "tur = 'ta'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik1, "aciklama", "adi", "tur = 'm1'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik2, "aciklama", "adi", "tur = 'm2'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik3, "aciklama", "adi", "tur = 'm3'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik4, "aciklama", "adi", "tur = 'm4'");
                Zalsatia.collectionYukleSartli(comboBoxm_acik5, "aciklama", "adi", "tur = 'm5'");

                MdiForm.skinFramework.RemoveWindow(groupBoxm_yazdir.Handle.ToInt32());
                MdiForm.skinFramework.ApplyWindow(groupBoxm_yazdir.Handle.ToInt32());

                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlConn.Open();
                DataTable dTable5 = new DataTable();
                // Only aciklama is read here, and it goes into the first description box; the
                // other boxes keep what their loaders set.
                System.Data.SqlClient.SqlDataAdapter sqlDAdapter5 = new System.Data.SqlClient.SqlDataAdapter("select aciklama from hareket where id=@id", sqlConn);
                sqlDAdapter5.SelectCommand.Parameters.AddWithValue("@id", yazilacakid);
                sqlDAdapter5.Fill(dTable5);
                comboBoxm_acik1.Text = dTable5.Rows[0]["aciklama"].ToString();
                dTable5.Dispose();
                sqlDAdapter5.Dispose();
                sqlConn.Close();

                groupBoxs1.Visible = false;
                groupBoxm_yazdir.Visible = true;

                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Hides only the purchase/sale print panel and shows groupBoxs1 again; groupBoxm_yazdir is
        /// not touched here.
        /// </summary>
        private void buttony_menudencik_Click(object sender, System.EventArgs e)
        {
            groupBoxy_yazdir.Visible = false;
            groupBoxs1.Visible = true;
        }

    }

}
