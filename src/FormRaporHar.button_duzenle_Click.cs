/*
 * Lets the report form refresh itself when shared data changes, open the right edit form for the
 * movement selected in the grid, and set up the print-options panel. On activation, counters kept
 * by the form are compared with the static Guncelle counters, and the grid query is rerun when any
 * differ. The edit button reads the row's islem text and id, looks up payment rows in the hareket
 * table, and opens an MDI child edit form, first closing any instance that FormOnOff marks as
 * open. The print panel enables only the fields listed for the chosen print layout, and its key
 * handlers all pass to one shared Zalsatia helper.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        /// <summary>
        /// Each guncelle_ field holds the last Guncelle value this form has seen, so a mismatch
        /// means that data was changed elsewhere since the last activation. Copying the new value
        /// back means the next activation does not query again unless the value changes again.
        /// </summary>
        private void FormRaporHar_Activated(object sender, EventArgs e)
        {
            bool guncellendi = false;
            if (guncelle_urun != Guncelle.urun)
            {
                guncellendi = true;
                guncelle_urun = Guncelle.urun;
            }
            if (guncelle_urun_tanimduz != Guncelle.urun_tanimduz)
            {
                guncellendi = true;
                guncelle_urun_tanimduz = Guncelle.urun_tanimduz;
            }
            if (guncelle_uretim_tanimduz != Guncelle.uretim_tanimduz)
            {
                guncellendi = true;
                guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz;
            }
            if (guncelle_kasa != Guncelle.kasa)
            {
                guncellendi = true;
                guncelle_kasa = Guncelle.kasa;
            }
            if (guncelle_banka != Guncelle.banka)
            {
                guncellendi = true;
                guncelle_banka = Guncelle.banka;
            }
            if (guncelle_kkarti != Guncelle.kkarti)
            {
                guncellendi = true;
                guncelle_kkarti = Guncelle.kkarti;
            }
            if (guncelle_cari != Guncelle.cari)
            {
                guncellendi = true;
                guncelle_cari = Guncelle.cari;
            }
            if (guncelle_cek != Guncelle.cek)
            {
                guncellendi = true;
                guncelle_cek = Guncelle.cek;
            }
            if (guncelle_senet != Guncelle.senet)
            {
                guncellendi = true;
                guncelle_senet = Guncelle.senet;
            }
            if (guncelle_personel != Guncelle.personel)
            {
                guncellendi = true;
                guncelle_personel = Guncelle.personel;
            }
            // All ten counters are compared and synced before querying, so several changes at once
            // still lead to a single sorgu() call.
            if (guncellendi)
            {
                //update için yeniden ara
                ActiveControl = null;
                sorgu();
            }
        }
        //grid üzerindeki düzenleme işlemi
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            // The user's right at index 44 of kullaniciyetki gates editing. Without it a warning
            // is shown and no edit form opens.
            if (Zalsatia.kullaniciyetki[44] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (groupBox_urunara.Visible)
                urunaraKapat();
            //dekont duzenleme
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont") || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont"))
            {
                // Every edit branch uses the same order: close the open instance if FormOnOff says
                // one exists, create a new form, make it a child of the MdiForm window, show it,
                // set the flag, then assign duzenlenecekId and call bilgileriYukle. Keep this
                // order the same when adding a branch.
                FormDekontDuz fakAcik = (FormDekontDuz)Application.OpenForms["FormDekontDuz"];
                if (FormOnOff.FormDekontDuz == true)
                    fakAcik.kendiniKapat();
                FormDekontDuz frmyeni1 = new FormDekontDuz();
                frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                frmyeni1.Show();
                FormOnOff.FormDekontDuz = true;
                // The grid's id column holds the hareket row id. The payment branches below use
                // the same value to query hareket.
                frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                frmyeni1.bilgileriYukle();
            }
            // Matching uses localized texts from Zalsatia.dil, so a branch fires only when the
            // grid's islem cell holds the text for the current dictionary language.
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı"))
            {
                FormAlisDuz fakAcik = (FormAlisDuz)Application.OpenForms["FormAlisDuz"];
                if (FormOnOff.FormAlisDuz == true)
                    fakAcik.kendiniKapat();
                FormAlisDuz frmyeni1 = new FormAlisDuz();
                frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                frmyeni1.Show();
                FormOnOff.FormAlisDuz = true;
                frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                frmyeni1.bilgileriYukle();
            }

            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
            {
                FormSatisDuz fakAcik = (FormSatisDuz)Application.OpenForms["FormSatisDuz"];
                if (FormOnOff.FormSatisDuz == true)
                    fakAcik.kendiniKapat();
                FormSatisDuz frmyeni1 = new FormSatisDuz();
                frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                frmyeni1.Show();
                FormOnOff.FormSatisDuz = true;
                frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                frmyeni1.bilgileriYukle();
            }
            // yer1str stays empty for rows that are not payments, so both later branches that test
            // it are skipped for those rows.
            string yer1str = "";
            // For payment rows, the editor depends on hareket.yer2, which is read by id from the
            // company database file.
            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı") || c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection baglan1 = new SqlConnection();
                // The company database file is attached on LocalDB from the data folder next to
                // the executable, using the instance and file name held in Zalsatia.
                baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan1.Open();
                DataTable YRdt1 = new DataTable();
                SqlDataAdapter YRdw1 = new SqlDataAdapter();
                YRdw1 = new SqlDataAdapter("select yer2 from hareket where id = @id", baglan1);
                YRdw1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                YRdw1.Fill(YRdt1);
                // Rows[0] assumes the id exists in hareket. An empty result throws
                // IndexOutOfRangeException before any form opens.
                yer1str = YRdt1.Rows[0]["yer2"].ToString();
                YRdt1.Dispose();
                YRdw1.Dispose();
                baglan1.Close();
                Cursor.Current = Cursors.Default;
            }
            // yer2 codes k, b and r go to the payment edit forms, and the islem text chooses
            // between FormOdeAlDuz and FormOdeYapDuz. A yer2 value outside k, b, r, c and s opens
            // nothing.
            if (yer1str == "k" || yer1str == "b" || yer1str == "r")
            {
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı"))
                {
                    FormOdeAlDuz fakAcik = (FormOdeAlDuz)Application.OpenForms["FormOdeAlDuz"];
                    if (FormOnOff.FormOdeAlDuz == true)
                        fakAcik.kendiniKapat();
                    FormOdeAlDuz frmyeni1 = new FormOdeAlDuz();
                    frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                    frmyeni1.Show();
                    FormOnOff.FormOdeAlDuz = true;
                    frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    frmyeni1.bilgileriYukle();
                }
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
                {
                    FormOdeYapDuz fakAcik = (FormOdeYapDuz)Application.OpenForms["FormOdeYapDuz"];
                    if (FormOnOff.FormOdeYapDuz == true)
                        fakAcik.kendiniKapat();
                    FormOdeYapDuz frmyeni1 = new FormOdeYapDuz();
                    frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                    frmyeni1.Show();
                    FormOnOff.FormOdeYapDuz = true;
                    frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    frmyeni1.bilgileriYukle();
                }
            }
            // For c and s rows, the cs_tah and cs_devir columns of the same hareket row decide
            // whether the movement may be edited. This second query opens its own connection and
            // does not set the wait cursor.
            if (yer1str == "c" || yer1str == "s")
            {
                SqlConnection baglan1 = new SqlConnection();
                baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan1.Open();
                DataTable YRdt1 = new DataTable();
                SqlDataAdapter YRdw1 = new SqlDataAdapter();
                YRdw1 = new SqlDataAdapter("select cs_tah,cs_devir from hareket where id = @id", baglan1);
                YRdw1.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                YRdw1.Fill(YRdt1);
                string tah = YRdt1.Rows[0]["cs_tah"].ToString();
                string devir = YRdt1.Rows[0]["cs_devir"].ToString();
                YRdt1.Dispose();
                YRdw1.Dispose();
                baglan1.Close();
                if (yer1str == "c")
                {
                    // The guards run in order: cs_tah 'y', then cs_tah 'c', then cs_devir 'e'. The
                    // first match shows its FormCekIsl message and returns, so only one warning
                    // appears. Example: cs_tah 'c' with cs_devir 'e' shows mesaj9 and never
                    // reaches the devir test.
                    if (tah == "y")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (tah == "c")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (devir == "e")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    FormCekIslDuz fakAcik = (FormCekIslDuz)Application.OpenForms["FormCekIslDuz"];
                    if (FormOnOff.FormCekIslDuz == true)
                        fakAcik.kendiniKapat();
                    FormCekIslDuz frmyeni1 = new FormCekIslDuz();
                    frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                    frmyeni1.Show();
                    FormOnOff.FormCekIslDuz = true;
                    frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    frmyeni1.bilgileriYukle();
                }
                // Uses the same guard order as the c branch, but with messages from the
                // FormSenetIsl section, before FormSenetIslDuz is opened.
                if (yer1str == "s")
                {
                    if (tah == "y")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (tah == "c")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (devir == "e")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    FormSenetIslDuz fakAcik = (FormSenetIslDuz)Application.OpenForms["FormSenetIslDuz"];
                    if (FormOnOff.FormSenetIslDuz == true)
                        fakAcik.kendiniKapat();
                    FormSenetIslDuz frmyeni1 = new FormSenetIslDuz();
                    frmyeni1.MdiParent = Application.OpenForms["MdiForm"];
                    frmyeni1.Show();
                    FormOnOff.FormSenetIslDuz = true;
                    frmyeni1.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    frmyeni1.bilgileriYukle();
                }
            }
        }

        /// <summary>
        /// Every KeyDown handler in this file passes the event and this form to
        /// Zalsatia.sonrakiKontrolKeyDown. Key handling is therefore the same across the print
        /// fields and is changed in one place.
        /// </summary>
        private void comboBoxm_yazdir_ayar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePickerm_tarih_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBoxm_saat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_teseden_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_tesalan_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBoxm_acik5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// Disables all nine label and control pairs, then re-enables only those the selected
        /// layout lists. Because the reset comes first, switching layouts never leaves fields
        /// enabled from the previous choice.
        /// </summary>
        private void comboBoxm_yazdir_ayar_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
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
            SqlConnection baglan1 = new SqlConnection();
            // Print layouts are read from tt_base0.mdf, a fixed file in the data folder, not from
            // the company file used by the edit button.
            baglan1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan1.Open();
            DataTable YZdt = new DataTable();
            SqlDataAdapter YZdw = new SqlDataAdapter();
            DataTable YZ2dt = new DataTable();
            // The layout is found by the combo box's current text, limited to tur 'm'. Only its id
            // is read in this method, as the key for the detail rows.
            YZdw = new SqlDataAdapter("select sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,id from yazdirayar2 where tur='m' and adi=@adi", baglan1);
            YZdw.SelectCommand.Parameters.AddWithValue("@adi", comboBoxm_yazdir_ayar.Text);
            YZdw.Fill(YZdt);
            SqlDataAdapter YZ2dw = new SqlDataAdapter();
            YZ2dw = new SqlDataAdapter("select obje from yazdirayar2det where anaid=" + "@anaid", baglan1);
            // If no layout has this name, Rows[0] throws IndexOutOfRangeException and all the
            // print fields stay disabled.
            YZ2dw.SelectCommand.Parameters.AddWithValue("@anaid", YZdt.Rows[0]["id"]);
            YZ2dw.Fill(YZ2dt);
            for (int i = 0; i < YZ2dt.Rows.Count; i++)
            {
                // Each detail obje value is split on '/', and only the part before the first slash
                // is compared. Example: gen_aciklama2 followed by a slash and more text yields
                // gen_aciklama2, which enables labelm_acik2 and comboBoxm_acik2. A value with no
                // slash is compared whole, and an unknown name enables nothing.
                string[] objeler = YZ2dt.Rows[i]["obje"].ToString().Split('/');
                string genobje = objeler[0];
                if (genobje == "gen_tarih")
                {
                    labelm_tarih.Enabled = true;
                    dateTimePickerm_tarih.Enabled = true;
                }
                if (genobje == "gen_saat")
                {
                    labelm_saat.Enabled = true;
                    textBoxm_saat.Enabled = true;
                }
                if (genobje == "gen_teslimeden")
                {
                    labelm_teseden.Enabled = true;
                    comboBoxm_teseden.Enabled = true;
                }
                if (genobje == "gen_teslimalan")
                {
                    labelm_tesalan.Enabled = true;
                    comboBoxm_tesalan.Enabled = true;
                }
                if (genobje == "gen_aciklama1")
                {
                    labelm_acik1.Enabled = true;
                    comboBoxm_acik1.Enabled = true;
                }
                if (genobje == "gen_aciklama2")
                {
                    labelm_acik2.Enabled = true;
                    comboBoxm_acik2.Enabled = true;
                }
                if (genobje == "gen_aciklama3")
                {
                    labelm_acik3.Enabled = true;
                    comboBoxm_acik3.Enabled = true;
                }
                if (genobje == "gen_aciklama4")
                {
                    labelm_acik4.Enabled = true;
                    comboBoxm_acik4.Enabled = true;
                }
                if (genobje == "gen_aciklama5")
                {
                    labelm_acik5.Enabled = true;
                    comboBoxm_acik5.Enabled = true;
                }
            }
            YZdt.Dispose();
            YZ2dt.Dispose();
            YZdw.Dispose();
            YZ2dw.Dispose();
            baglan1.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Leaves the print panel by hiding groupBoxm_yazdir and showing groupBoxs1 again. The
        /// enabled state of the print fields is left as it is until the layout selection changes
        /// again.
        /// </summary>
        private void buttonm_menudencik_Click(object sender, EventArgs e)
        {
            groupBoxm_yazdir.Visible = false;
            groupBoxs1.Visible = true;
        }
    }
}
