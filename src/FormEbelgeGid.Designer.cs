namespace WeldaFen
{
    partial class FormEbelgeGid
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



        void button_onizle_menudencik_Click(object sender, System.EventArgs e)
        {
            groupBox2.Visible = false;
            groupBox_bilgi_panel.Visible = true;
        }

        void textBox_ebelgeisttevacik_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }





        void checkBox_not_acik_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_acik.Checked)
            {
                textBox_not_acik.Enabled = true;
            }
            else
            {
                textBox_not_acik.Enabled = false;
            }
        }

        void checkBox_not_acik2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_acik2.Checked)
            {
                textBox_not_acik2.Enabled = true;
            }
            else
            {
                textBox_not_acik2.Enabled = false;
            }
        }

        void checkBox_not_not1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not1.Checked)
            {
                textBox_not_not1.Enabled = true;
            }
            else
            {
                textBox_not_not1.Enabled = false;
            }
        }

        void checkBox_not_not2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not2.Checked)
            {
                textBox_not_not2.Enabled = true;
            }
            else
            {
                textBox_not_not2.Enabled = false;
            }
        }

        void checkBox_not_not3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not3.Checked)
            {
                textBox_not_not3.Enabled = true;
            }
            else
            {
                textBox_not_not3.Enabled = false;
            }
        }

        void checkBox_not_not4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not4.Checked)
            {
                textBox_not_not4.Enabled = true;
            }
            else
            {
                textBox_not_not4.Enabled = false;
            }
        }

        void checkBox_not_not5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not5.Checked)
            {
                textBox_not_not5.Enabled = true;
            }
            else
            {
                textBox_not_not5.Enabled = false;
            }
        }

        void checkBox_not_not6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not6.Checked)
            {
                textBox_not_not6.Enabled = true;
            }
            else
            {
                textBox_not_not6.Enabled = false;
            }
        }

        void checkBox_not_not7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_not7.Checked)
            {
                textBox_not_not7.Enabled = true;
            }
            else
            {
                textBox_not_not7.Enabled = false;
            }
        }

        void checkBox_not_kur_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_kur.Checked)
            {
                textBox_not_kur.Enabled = true;
            }
            else
            {
                textBox_not_kur.Enabled = false;
            }
        }

        void checkBox_not_sonbakiye_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_sonbakiye.Checked)
            {
                textBox_not_sonbakiye.Enabled = true;
            }
            else
            {
                textBox_not_sonbakiye.Enabled = false;
            }
        }

        void textBox_not_acik_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_acik2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_not7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_kur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_sonbakiye_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_not_kur2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void checkBox_not_kur2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_not_kur2.Checked)
            {
                textBox_not_kur2.Enabled = true;
            }
            else
            {
                textBox_not_kur2.Enabled = false;
            }
        }




        void comboBox_sgk_grup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void dateTimePicker_sgk_donbas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void dateTimePicker_sgk_donbit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void comboBox_sgk_grup_SelectedValueChanged(object sender, System.EventArgs e)
        {
            label_sgk_mukkod.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_sgk_mukadi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_sgk_dosyano.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_sgk_donbas.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            label_sgk_donbit.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            if (comboBox_sgk_grup.Text == Zalsatia.dil.Get("Standart","ebelge_sgkgrup_abonelik") || comboBox_sgk_grup.Text == Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_malhizmet") || comboBox_sgk_grup.Text == Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_diger"))
            {
                label_sgk_mukkod.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
                label_sgk_mukadi.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            }
            if (comboBox_sgk_grup.Text == Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_malhizmet") || comboBox_sgk_grup.Text == Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_diger"))
            {
                label_sgk_donbas.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
                label_sgk_donbit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            }
            if (comboBox_sgk_grup.Text == Zalsatia.dil.Get("Standart", "ebelge_sgkgrup_diger"))
            {
                label_sgk_dosyano.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            }
        }


        void comboBox_sgk_mukkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void comboBox_sgk_mukadi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void comboBox_sgk_dosyano_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        void comboBox_ebelgeisttevkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void comboBox_ebelgeisttevkod_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ebelgeisttevkod.Text != "")
            {
                if (kdv0VarMi() || comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_ihrackayit"))
                {
                    if (comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_istisna") || comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_istisnaiade"))
                        Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "vm");
                    if (comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_ihrackayit"))
                        Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "ik");
                    if (comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_ozelmatrah"))
                        Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "om");
                }
                if (tevkifattoplam_altYaz != 0)
                    Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "te");
            }
        }

        void comboBox_ebelgeisttevkod_TextChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ebelgeisttevkod.Text != "")
            {
                if (kdv0VarMi() || comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_ihrackayit"))
                {
                    // With no type chosen, the code is read as a VAT exemption ("vm"), the list
                    // the box offers.
                    if (comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_ihrackayit"))
                        Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "ik");
                    else if (comboBox_tip.Text == Zalsatia.dil.Get("Standart", "ebelge_tip_ozelmatrah"))
                        Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "om");
                    else
                        Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "vm");
                }
                if (tevkifattoplam_altYaz != 0)
                    Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_ebelgeisttevkod, textBox_ebelgeisttevacik, "te");
            }
        }


        void button_onay_Click(object sender, System.EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[85] == false)
            {
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                if (button_onay.Text == Zalsatia.dil.Get("FormEbelgeGid", "efonay_ver"))
                {
                    System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj93"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    if (r == System.Windows.Forms.DialogResult.No) return;
                }
                if (button_onay.Text == Zalsatia.dil.Get("FormEbelgeGid", "efonay_kaldir"))
                {
                    System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("FormEbelgeGid", "mesaj94"), Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    if (r == System.Windows.Forms.DialogResult.No) return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.Data.SqlClient.SqlConnection baglanti_yerel = new System.Data.SqlClient.SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti_yerel.Open();
                System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand();
                komut.Connection = baglanti_yerel;
                try
                {
                    if (button_onay.Text == Zalsatia.dil.Get("FormEbelgeGid", "efonay_ver")) komut.CommandText = "update hareket set ebonay='e' where id = @id";
                    if (button_onay.Text == Zalsatia.dil.Get("FormEbelgeGid", "efonay_kaldir")) komut.CommandText = "update hareket set ebonay='' where id = @id";
                    komut.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    komut.ExecuteNonQuery();
                    komut.Dispose();
                    baglanti_yerel.Close();
                }
                catch (System.Exception exp)
                {
                    komut.Dispose();
                    baglanti_yerel.Close();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + exp.Message, Zalsatia.programadi, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                sorgu();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

       

        void c1FlexGrid1_MouseHover(object sender, System.EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }





        void textBox_siparisno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void textBox_musterino_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        void dateTimePicker3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        void textBox_siparisno_TextChanged(object sender, System.EventArgs e)
        {
            if (textBox_siparisno.Text != "")
            {
                label_siparistarih.Enabled = true;
                dateTimePicker_siparistarih.Enabled = true;
            }
            else
            {
                label_siparistarih.Enabled = false;
                dateTimePicker_siparistarih.Enabled = false;
            }
        }

        void textBox_musterino_TextChanged(object sender, System.EventArgs e)
        {
            if (textBox_musterino.Text == "ettnon")
            {
                label_ettn.Visible = true;
                textBox_ettn.Visible = true;
                textBox_musterino.Text = "";
                textBox_ettn.Text = "";
                ettnonmod = true;

            }
            if (textBox_musterino.Text == "ettnoff")
            {
                label_ettn.Visible = false;
                textBox_ettn.Visible = false;
                textBox_musterino.Text = "";
                textBox_ettn.Text = "";
                ettnonmod = false;
            }
        }
    }
}
