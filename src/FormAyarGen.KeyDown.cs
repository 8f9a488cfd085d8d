/*
 * Handles part of a settings form: the save button for a series entry, keyboard handling for many
 * input controls, keeping description fields in step with their code combo boxes, enabling or
 * disabling dependent inputs, and a one-click zip backup of the databases. The save handler and
 * the backup handler each build the same LocalDB connection string, which attaches
 * data\tt_base0.mdf under the application folder to the instance named by Zalsatia.instanceName.
 * The save handler writes one update to eseri, then calls gresyukle and the menu handler. The
 * backup handler reads klasorler once, backs up tt_base0 plus one ttd_ database per kod row into a
 * temp folder, zips those files and checks them. Almost every other handler passes its KeyDown
 * event, with the form, to the shared Zalsatia.sonrakiKontrolKeyDown.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Diagnostics.Eventing.Reader;
using System.Data.OleDb;
using C1.C1Zip;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        /// <summary>
        /// Saves the date picker value and the number typed in textBoxsd_no onto the eseri row
        /// whose seri matches textBoxsd_seri. Four guards run in order, and each one shows the same
        /// mesaj1 warning, puts focus back on the number box and returns before any database work.
        /// The guards reject empty text, then whatever the two Zalsatia number checks reject, then
        /// anything Convert.ToInt32 cannot parse.
        /// </summary>
        private void buttonsd_kaydetcik_Click(object sender, EventArgs e)
        {
            if (textBoxsd_no.Text == "")
            { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBoxsd_no.Focus(); return; }
            // This guard rejects the text when numaraKontrol returns 2. Other return values pass
            // through to the next check.
            if (Zalsatia.numaraKontrol(textBoxsd_no.Text) == 2)
            { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBoxsd_no.Focus(); return; }
            // The text passes only when numaraSifirVeyaSifirdanBuyuk returns exactly 1. Any other
            // result stops the save.
            if (Zalsatia.numaraSifirVeyaSifirdanBuyuk(textBoxsd_no.Text) != 1)
            { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBoxsd_no.Focus(); return; }
            // This is a parse test only, and the converted value is thrown away. For example,
            // "2147483648" passes the earlier checks but overflows Int32, so it ends up here.
            // Because this guard passes, the second Convert.ToInt32 in the parameter list cannot
            // throw.
            try { int numaracek = Convert.ToInt32(textBoxsd_no.Text); }
            catch { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); textBoxsd_no.Focus(); return; }
            SqlConnection conn0;
            SqlCommand komut0;
            // The connection string attaches the main .mdf from the data folder under the startup
            // path to the LocalDB instance named by Zalsatia.instanceName.
            conn0 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn0.Open();
            komut0 = new SqlCommand();
            try
            {
                komut0.Connection = conn0;
                // Every row carrying the given seri is updated. The affected-row count is not
                // read, so a seri with no row still counts as a success and goes on to the reload
                // and menu call.
                komut0.CommandText = "update eseri set zaman=@zaman, numara=@numara where seri=@seri";
                // The picker's full DateTime, including its time part, is stored in zaman.
                komut0.Parameters.AddWithValue("@zaman", dateTimePickersd.Value);
                komut0.Parameters.AddWithValue("@numara", Convert.ToInt32(textBoxsd_no.Text));
                komut0.Parameters.AddWithValue("@seri", textBoxsd_seri.Text);
                komut0.ExecuteNonQuery();
                komut0.Dispose();
                conn0.Close();
            }
            catch (Exception ex)
            {
                // Both branches release the command and close the connection. A failed update is
                // reported and the panel stays open, so the user can retry.
                komut0.Dispose();
                conn0.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // These two calls run only after a successful update, because the catch returns first.
            // gresyukle runs before the menu handler is invoked with the same sender and event
            // args.
            gresyukle();
            buttonsd_menudencik_Click(sender, e);
        }

        /// <summary>
        /// All the KeyDown handlers in this class have this one-line body. Each passes the control,
        /// the key event and this form to the shared Zalsatia.sonrakiKontrolKeyDown. A new control
        /// gets the same keyboard behaviour by wiring it to a handler of this shape.
        /// </summary>
        private void comboBox_efkur2bil_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_efvermuakod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_eftevkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The description box is refreshed both when a value is picked here and when text is typed
        /// (the TextChanged handler below). Codes entered either way therefore fill
        /// textBox_efvermuaaci. Empty text skips the lookup, so the box keeps its last description.
        /// </summary>
        private void comboBox_efvermuakod_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_efvermuakod.Text != "")
                Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_efvermuakod, textBox_efvermuaaci, "vm");
        }

        /// <summary>
        /// This is the typed-text twin of the handler above. It makes the same "vm" lookup into the
        /// same description box.
        /// </summary>
        private void comboBox_efvermuakod_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_efvermuakod.Text != "")
                Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_efvermuakod, textBox_efvermuaaci, "vm");
        }

        /// <summary>
        /// This mirrors the "vm" pair above, but for the eftevkod combo. It passes "te" and fills
        /// textBox_eftevaci.
        /// </summary>
        private void comboBox_eftevkod_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_eftevkod.Text != "")
                Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_eftevkod, textBox_eftevaci, "te");
        }

        /// <summary>
        /// This is the typed-text twin for eftevkod. Empty text again leaves textBox_eftevaci
        /// unchanged.
        /// </summary>
        private void comboBox_eftevkod_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_eftevkod.Text != "")
                Zalsatia.ebelgeIstTevAciklamaGetir(comboBox_eftevkod, textBox_eftevaci, "te");
        }


        /// <summary>
        /// The comparison is against the localized "hayır" text from Zalsatia.dil, so it follows
        /// the active language. Only an exact match disables label_efuruadyer and
        /// comboBox_efuruadyer. Any other text, empty included, enables both.
        /// </summary>
        private void comboBox_efurukodekl_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_efurukodekl.Text == Zalsatia.dil.Get("Standart", "hayır"))
            {
                label_efuruadyer.Enabled = false;
                comboBox_efuruadyer.Enabled = false;
            }
            else
            {
                label_efuruadyer.Enabled = true;
                comboBox_efuruadyer.Enabled = true;
            }
        }


        /// <summary>
        /// From here on, each combo box, text box and colour picker on the form forwards its
        /// KeyDown to the shared handler in the same way. Only the event wiring tells them apart.
        /// </summary>
        private void comboBox_sipeksilt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_tekeksilt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_anaekranac_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_stokerkuyrac_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_hamfiyatkur_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_dovizkuroto_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_dovizkurotobilgos_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_ilkurunpt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_ilkhaldonpt_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_alfiyguncelle_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_satfiyguncelle_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_urunstokyoksat_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_urunstokyokuret_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kabakkkodgos_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_menutipi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_acikpenbartema_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_efuruadyer_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_periskbasamak_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_terazitani_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        
        /// <summary>
        /// The five kolurunozel combo boxes share the same forwarding.
        /// </summary>
        private void comboBox_kolurunozel1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunozel2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunozel3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunozel4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_kolurunozel5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The sir… code and number combo boxes forward KeyDown like the rest.
        /// </summary>
        private void comboBox_sirurunkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_siruretkod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_sircarikod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_sirperskod_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_sircekno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_sirsenetno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        /// <summary>
        /// The okc group includes text boxes as well as combo boxes, and all of them forward
        /// KeyDown identically.
        /// </summary>
        private void comboBox_okccihaz_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_okccihazid_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void comboBox_okcbaglanti_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_okcipadres_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_okcport_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_okcseriport_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_okcbaudrate_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The selected text is compared with two localized strings. The okc_baglantitcpip entry
        /// enables the address and port inputs and disables serial port and baud rate. The
        /// okc_baglantiseriport entry does the reverse. The two ifs are independent, so text
        /// matching neither entry, for example an empty combo, leaves every enabled state as it
        /// was.
        /// </summary>
        private void comboBox_okcbaglanti_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_okcbaglanti.Text == Zalsatia.dil.Get("FormAyarGen", "okc_baglantitcpip"))
            {
                label_okcipadres.Enabled = true;
                textBox_okcipadres.Enabled = true;
                label_okcport.Enabled = true;
                textBox_okcport.Enabled = true;
                label_okcseriport.Enabled = false;
                textBox_okcseriport.Enabled = false;
                label_okcbaudrate.Enabled = false;
                textBox_okcbaudrate.Enabled = false;
            }
            // This block is the exact mirror of the one above, with each label and its input kept
            // in the same enabled state.
            if (comboBox_okcbaglanti.Text == Zalsatia.dil.Get("FormAyarGen", "okc_baglantiseriport"))
            {
                label_okcipadres.Enabled = false;
                textBox_okcipadres.Enabled = false;
                label_okcport.Enabled = false;
                textBox_okcport.Enabled = false;
                label_okcseriport.Enabled = true;
                textBox_okcseriport.Enabled = true;
                label_okcbaudrate.Enabled = true;
                textBox_okcbaudrate.Enabled = true;
            }
        }

        /// <summary>
        /// The okcbagli combo forwards its KeyDown in the same way as the other okc inputs.
        /// </summary>
        private void comboBox_okcbagli_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        /// <summary>
        /// The colour pickers come in pairs, one name without and one with a trailing "2". Every
        /// picker in every pair forwards KeyDown the same way.
        /// </summary>
        private void c1ColorPicker_renkpasifurun_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpasifurun2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkuretim_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkuretim2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalverbugun_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalverbugun2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalvergecmis_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalvergecmis2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalisyapildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalisyapildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renksatisyapildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renksatisyapildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkodemeyapildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkodemeyapildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkodemealindi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkodemealindi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkborcdekont_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkborcdekont2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalacakdekont_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkalacakdekont2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkislemdetayurunbas_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkislemdetayurunbas2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkislemdetayurun_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkislemdetayurun2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcarialici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcarialici2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcarisatici_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcarisatici2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcariisaret1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcariisaret12_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcariisaret2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcariisaret22_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkparagirdi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkparagirdi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkparacikti_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkparacikti2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpersonelalacaklandirma_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpersonelalacaklandirma2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpersonelodemeyapildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpersonelodemeyapildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpersonelodemealindi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkpersonelodemealindi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsalinantahsilatyok_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsalinantahsilatyok2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsalinantahsilatvar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsalinantahsilatvar2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsalinanciroedildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsalinanciroedildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsverilentahsilatyok_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsverilentahsilatyok2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsverilentahsilatvar_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsverilentahsilatvar2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsverilenciroedildi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkcsverilenciroedildi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }


        /// <summary>
        /// Backs up the main database and every database listed in klasorler into a single zip at a
        /// path the user chooses. The .bak files are written to a temp folder under the startup
        /// path, zipped, and CRC-checked, and then the temp folder is removed. A cancelled dialog
        /// does nothing and shows no message.
        /// </summary>
        private void button_simdiyedekal_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Backup file (*.zip)|*.zip";
            // The dialog itself asks before replacing an existing zip, so Create below may
            // overwrite that file.
            dialog.OverwritePrompt = true;
            dialog.RestoreDirectory = true;
            // The default name is the day, month and four-digit year, then a space, then the hour
            // and minute on a 24-hour clock. A save at 14:07 therefore ends in " 1407.zip".
            dialog.FileName = DateTime.Now.ToString("ddMMyyyy") + " " + DateTime.Now.ToString("HHmm") + ".zip";

            DialogResult result = dialog.ShowDialog();

            // This flag collects every failure: an exception anywhere in the try, or any entry
            // that fails its CRC check. It alone picks the closing message.
            bool yedekhata = false;
            if (result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;


                // The kod list read here drives both the backup loop and the zip loop. Each .bak
                // file the zip loop expects is therefore one the backup loop wrote.
                SqlConnection conn0 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                conn0.Open();
                DataTable dtKlasorler = new DataTable();
                SqlDataAdapter adptKlasorler = new SqlDataAdapter("select kod from klasorler", conn0);
                adptKlasorler.Fill(dtKlasorler);


                try
                {
                    // The temp folder is wiped and recreated so each run starts empty. The delete
                    // fails when the folder does not exist, and that is ignored.
                    try { Directory.Delete(Application.StartupPath + "\\temp", true); }
                    catch { }
                    Directory.CreateDirectory(Application.StartupPath + "\\temp");
                    // Full control on the folder is added for the current user only, the account
                    // SQL Server LocalDB runs under, so the database engine can create the .bak
                    // files in it; other users get no access beyond what the folder inherits. A
                    // system without such access lists (Mono on Linux) leaves the folder as it is.
                    try
                    {
                        System.Security.AccessControl.DirectorySecurity securityRules = System.IO.Directory.GetAccessControl(Application.StartupPath + "\\temp");
                        securityRules.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(System.Security.Principal.WindowsIdentity.GetCurrent().User, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                        System.IO.Directory.SetAccessControl(Application.StartupPath + "\\temp", securityRules);
                    }
                    catch (PlatformNotSupportedException) { }

                    SqlCommand komut = new SqlCommand();
                    komut.Connection = conn0;
                    //ana base
                    komut.CommandText = "BACKUP DATABASE tt_base0 TO DISK = @disk with format ";
                    komut.Parameters.AddWithValue("@disk", Application.StartupPath + "\\temp\\tt_base0.bak");
                    komut.ExecuteNonQuery();
                    //firma baseleri
                    for (int i = 0; i < dtKlasorler.Rows.Count; i++)
                    {
                        // The parameters are cleared on each pass so that @disk from the main
                        // backup or from the previous row is not added twice to the command. The
                        // database name itself is sent as a parameter.
                        komut.Parameters.Clear();
                        komut.CommandText = "BACKUP DATABASE @db TO DISK = @disk with format ";
                        // For example, a kod of "01" backs up database ttd_01 to temp\ttd_01.bak.
                        komut.Parameters.AddWithValue("@db", "ttd_" + dtKlasorler.Rows[i]["kod"].ToString());
                        komut.Parameters.AddWithValue("@disk", Application.StartupPath + "\\temp\\ttd_" + dtKlasorler.Rows[i]["kod"].ToString() + ".bak");
                        komut.ExecuteNonQuery();
                    }

                    // This creates a backup folder under the startup path. The zip itself is
                    // written to the path chosen in the dialog.
                    if (!Directory.Exists(Application.StartupPath + "\\backup"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\backup");
                    }
                    C1ZipFile dosyalar = new C1ZipFile();
                    // The zip is created at the chosen path before any entry is added.
                    dosyalar.Create(dialog.FileName);
                    //baseleri zipe ekle
                    dosyalar.Entries.Add(Application.StartupPath + "\\temp\\tt_base0.bak", 0);
                    for (int i = 0; i < dtKlasorler.Rows.Count; i++)
                    {
                        dosyalar.Entries.Add(Application.StartupPath + "\\temp\\ttd_" + dtKlasorler.Rows[i]["kod"].ToString() + ".bak", 0);
                    }

                    
                    // The table, adapter, command and connection are released before the CRC pass,
                    // which reads only the zip.
                    dtKlasorler.Dispose(); adptKlasorler.Dispose();
                    komut.Dispose(); conn0.Close();

                  
                    // Every entry is checked even after one fails, since the loop only ever sets
                    // the flag to true and never breaks out.
                    foreach (C1ZipEntry item in dosyalar.Entries)
                    {
                        if (item.CheckCRC32() == false) { yedekhata = true; }
                    }
                    // On success the temp .bak files are removed, and a failed delete is ignored.
                    try { Directory.Delete(Application.StartupPath + "\\temp", true); }
                    catch { }
                }
                catch
                {
                    // Any exception in the backup, zip or CRC steps lands here. The temp folder is
                    // left in place, and the next run deletes it before starting.
                    yedekhata = true;

                    dtKlasorler.Dispose(); adptKlasorler.Dispose();
                    conn0.Close();
                }

                // The wait cursor is reset before the result message, so the message box is not
                // shown under it.
                Cursor.Current = Cursors.Default;

                // mesaj73 is shown as information on success, and mesaj74 as an error when the
                // flag was set.
                if (yedekhata == false)
                { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj73"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                else
                { MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj74"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

        }

        /// <summary>
        /// The urungirdi and uruncikti picker pairs forward KeyDown like the other colour pickers.
        /// </summary>
        private void c1ColorPicker_renkurungirdi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkurungirdi2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkuruncikti_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void c1ColorPicker_renkuruncikti2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
    }
}
