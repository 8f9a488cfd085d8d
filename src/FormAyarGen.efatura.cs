/*
 * Handles events for the settings form's e-document section and a few general options. Many fields
 * are chained for Enter-key navigation, and a provider combo restyles labels and fills in a
 * service address. Document series are kept in the eseri table of a LocalDB database. Four series
 * buttons store a type code in efseri_menu ("f", "a", "h" or "i") and open panel8_2, where series
 * are added and deleted; each insert writes that code, so it must be set before
 * button_efekle_Click runs. button_efgeri_Click reads the series of that same type back into the
 * matching combo box, and a Shift double-click on the series grid opens groupBox3 until
 * buttonsd_menudencik_Click closes it.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        /// <summary>
        /// Like the other KeyDown handlers in this form, this passes the key to
        /// Zalsatia.sonrakiKontrolKeyDown, which moves focus to the next field on Enter.
        /// </summary>
        private void comboBox_kolurunsatacik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// These handlers differ only in the control wired to them, so adding a field to the Enter
        /// chain means wiring its KeyDown to a one-line method of this same shape.
        /// </summary>
        private void comboBox_kolalisyapacik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_kolalisyapacik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_kolsatisyapacik1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_kolsatisyapacik2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_kolodemeacik_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void c1Flexvarpar1_MouseHover(object sender, EventArgs e)
        {
            // The cast requires sender to be a C1FlexGrid, so this handler only works on grid
            // controls; c1Flexvarpar2 reaches the same helper through its own handler below.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1Flexvarpar2_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        
        
        private void comboBox_karzaruretyontem_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Picks one of three layouts by exact combo text. Any other text, including an empty one,
        /// matches no branch and leaves labels, address and template controls as they were. The
        /// three ifs are independent, but their texts differ, so at most one runs.
        /// </summary>
        private void comboBox_efhizsag_SelectedValueChanged(object sender, EventArgs e)
        {
            // First branch: every listed label turns blue (0,0,192) and all design-template
            // controls are hidden.
            if (comboBox_efhizsag.Text == "VBT")
            {
                label_efunvan.ForeColor = Color.FromArgb(0, 0, 192);
                label_efadres.ForeColor = Color.FromArgb(0, 0, 192);
                label_efil.ForeColor = Color.FromArgb(0, 0, 192);
                label_efilce.ForeColor = Color.FromArgb(0, 0, 192);
                label_eftcknvkn.ForeColor = Color.FromArgb(0, 0, 192);
                label_efverdai.ForeColor = Color.FromArgb(0, 0, 192);
                label_efefaser.ForeColor = Color.FromArgb(0, 0, 192);
                label_efearser.ForeColor = Color.FromArgb(0, 0, 192);
                label_efeihser.ForeColor = Color.FromArgb(0, 0, 192);
                label_efeirser.ForeColor = Color.FromArgb(0, 0, 192);
                label_efurnmaigb.ForeColor = Color.FromArgb(0, 0, 192);
                label_efurnmaipk.ForeColor = Color.FromArgb(0, 0, 192);
                label_eiurnmaigb.ForeColor = Color.FromArgb(0, 0, 192);
                label_eiurnmaipk.ForeColor = Color.FromArgb(0, 0, 192);
                // The service address is overwritten whenever this branch runs, so an address
                // typed by hand is replaced when the provider selection changes.
                textBox_efseradr.Text = "https://edonusumapi.vbt.com.tr";
                label_efefaturatasarim.Visible = false;
                label_efeihracattasarim.Visible = false;
                label_efeirsaliyetasarim.Visible = false;
                textBox_efefaturatasarim.Visible = false;
                textBox_efeihracattasarim.Visible = false;
                textBox_efeirsaliyetasarim.Visible = false;
                button_efefaturatasarim_yukle.Visible = false;
                button_efeihracattasarim_yukle.Visible = false;
                button_efeirsaliyetasarim_yukle.Visible = false;
                button_efefaturatasarim_sil.Visible = false;
                button_efeihracattasarim_sil.Visible = false;
                button_efeirsaliyetasarim_sil.Visible = false;
            }
            // Same layout as the first branch except the first ten labels turn dark red (130,0,0)
            // while the four urnmai labels stay blue; template controls stay hidden.
            if (comboBox_efhizsag.Text == "EDM")
            {
                label_efunvan.ForeColor = Color.FromArgb(130, 0, 0);
                label_efadres.ForeColor = Color.FromArgb(130, 0, 0);
                label_efil.ForeColor = Color.FromArgb(130, 0, 0);
                label_efilce.ForeColor = Color.FromArgb(130, 0, 0);
                label_eftcknvkn.ForeColor = Color.FromArgb(130, 0, 0);
                label_efverdai.ForeColor = Color.FromArgb(130, 0, 0);
                label_efefaser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efearser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efeihser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efeirser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efurnmaigb.ForeColor = Color.FromArgb(0, 0, 192);
                label_efurnmaipk.ForeColor = Color.FromArgb(0, 0, 192);
                label_eiurnmaigb.ForeColor = Color.FromArgb(0, 0, 192);
                label_eiurnmaipk.ForeColor = Color.FromArgb(0, 0, 192);
                textBox_efseradr.Text = "https://portal2.edmbilisim.com.tr/EFaturaEDM/EFaturaEDM.svc";
                label_efefaturatasarim.Visible = false;
                label_efeihracattasarim.Visible = false;
                label_efeirsaliyetasarim.Visible = false;
                textBox_efefaturatasarim.Visible = false;
                textBox_efeihracattasarim.Visible = false;
                textBox_efeirsaliyetasarim.Visible = false;
                button_efefaturatasarim_yukle.Visible = false;
                button_efeihracattasarim_yukle.Visible = false;
                button_efeirsaliyetasarim_yukle.Visible = false;
                button_efefaturatasarim_sil.Visible = false;
                button_efeihracattasarim_sil.Visible = false;
                button_efeirsaliyetasarim_sil.Visible = false;
            }
            // The only branch that turns all fourteen labels dark red and shows the three tasarim
            // label, text box, yukle and sil sets.
            if (comboBox_efhizsag.Text == "GYazılım")
            {
                label_efunvan.ForeColor = Color.FromArgb(130, 0, 0);
                label_efadres.ForeColor = Color.FromArgb(130, 0, 0);
                label_efil.ForeColor = Color.FromArgb(130, 0, 0);
                label_efilce.ForeColor = Color.FromArgb(130, 0, 0);
                label_eftcknvkn.ForeColor = Color.FromArgb(130, 0, 0);
                label_efverdai.ForeColor = Color.FromArgb(130, 0, 0);
                label_efefaser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efearser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efeihser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efeirser.ForeColor = Color.FromArgb(130, 0, 0);
                label_efurnmaigb.ForeColor = Color.FromArgb(130, 0, 0);
                label_efurnmaipk.ForeColor = Color.FromArgb(130, 0, 0);
                label_eiurnmaigb.ForeColor = Color.FromArgb(130, 0, 0);
                label_eiurnmaipk.ForeColor = Color.FromArgb(130, 0, 0);
                textBox_efseradr.Text = "https://ws.orkestra.com.tr/services/postbox";
                label_efefaturatasarim.Visible = true;
                label_efeihracattasarim.Visible = true;
                label_efeirsaliyetasarim.Visible = true;
                textBox_efefaturatasarim.Visible = true;
                textBox_efeihracattasarim.Visible = true;
                textBox_efeirsaliyetasarim.Visible = true;
                button_efefaturatasarim_yukle.Visible = true;
                button_efeihracattasarim_yukle.Visible = true;
                button_efeirsaliyetasarim_yukle.Visible = true;
                button_efefaturatasarim_sil.Visible = true;
                button_efeihracattasarim_sil.Visible = true;
                button_efeirsaliyetasarim_sil.Visible = true;
            }
        }
        private void comboBox_efhizsag_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efseradr_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efkuladi_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efsifre_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efunvan_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efadres_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efil_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efilce_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_eftcknvkn_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efverdai_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efurnmaigb_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efurnmaipk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efsenaryo_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_effattip_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efvermuaaci_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_eftevaci_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efirsnotyaz_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efurukodekl_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efgentoptryyaz_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot3_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot4_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot5_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot6_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efnot7_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efefaser_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efearser_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Type code "f" decides which eseri rows the series panel lists and inserts. gresyukle is
        /// called only after efseri_menu is set and before the panel is shown.
        /// </summary>
        private void button_efefaser_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            efseri_menu = "f";
            // The panel caption comes from the dil lookup key for this series type.
            label_efekle.Text = Zalsatia.dil.Get("FormAyarGen", "label_efekle_efatura");
            gresyukle();
            panel8_1.Visible = false;
            panel8_2.Visible = true;
            textBox_efekle.Focus();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same sequence as button_efefaser_Click, with type code "a" and its own caption key.
        /// </summary>
        private void button_efearser_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            efseri_menu = "a";
            label_efekle.Text = Zalsatia.dil.Get("FormAyarGen", "label_efekle_earsiv");
            gresyukle();
            panel8_1.Visible = false;
            panel8_2.Visible = true;
            textBox_efekle.Focus();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Closes the series panel and refills the combo box that belongs to the current
        /// efseri_menu code, so series added or deleted in the panel become selectable there.
        /// </summary>
        private void button_efgeri_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches
            // data\tt_base0.mdf under the application's startup folder. The same connection string
            // is repeated in the insert and delete handlers.
            SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            Cursor.Current = Cursors.WaitCursor;
            DataTable table = new DataTable();
            // Only rows whose tur equals the current code are read, sorted by seri.
            SqlDataAdapter sda = new SqlDataAdapter("select seri from eseri where tur=@tur order by seri", sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@tur", efseri_menu);
            sda.Fill(table);
            if (efseri_menu == "f")
            {
                // The current text is saved before Items.Clear and written back afterwards, so the
                // user's choice survives the reload. For example, text "B" with rows "A", "B" and
                // "C" ends with three items and "B" still shown.
                string comboBox_efefaser_eski = comboBox_efefaser.Text;
                comboBox_efefaser.Items.Clear();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    comboBox_efefaser.Items.Add(table.Rows[i]["seri"].ToString());
                }
                comboBox_efefaser.Text = comboBox_efefaser_eski;
            }
            if (efseri_menu == "a")
            {
                string comboBox_efearser_eski = comboBox_efearser.Text;
                comboBox_efearser.Items.Clear();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    comboBox_efearser.Items.Add(table.Rows[i]["seri"].ToString());
                }
                comboBox_efearser.Text = comboBox_efearser_eski;
            }
            // Codes "h" and "i" fill comboBox_efeihser and comboBox_efeirser the same way. For any
            // other efseri_menu value, no combo box changes but the panels still switch back.
            if (efseri_menu == "h")
            {
                string comboBox_efeihser_eski = comboBox_efeihser.Text;
                comboBox_efeihser.Items.Clear();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    comboBox_efeihser.Items.Add(table.Rows[i]["seri"].ToString());
                }
                comboBox_efeihser.Text = comboBox_efeihser_eski;
            }
            if (efseri_menu == "i")
            {
                string comboBox_efeirser_eski = comboBox_efeirser.Text;
                comboBox_efeirser.Items.Clear();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    comboBox_efeirser.Items.Add(table.Rows[i]["seri"].ToString());
                }
                comboBox_efeirser.Text = comboBox_efeirser_eski;
            }
            table.Dispose();
            sda.Dispose();
            sqlcon.Close();
            panel8_2.Visible = false;
            panel8_1.Visible = true;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// After every column resize, the grid and the key "c_c_ayarseri" are passed to
        /// gridsutunolcuyaz.
        /// </summary>
        private void c1FlexGrides1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrides1, "c_c_ayarseri");
        }
        /// <summary>
        /// Adds the text of textBox_efekle to eseri as a series of the current efseri_menu type. It
        /// first rejects an empty entry, then rejects an existing one, and only then inserts.
        /// </summary>
        private void button_efekle_Click(object sender, EventArgs e)
        {
            // Only an exactly empty text is rejected here; text made of spaces passes this check.
            if (textBox_efekle.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_efekle.Focus();
            }
            else
            {
                SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                sqlcon.Open();
                Cursor.Current = Cursors.WaitCursor;
                DataTable table = new DataTable();
                // The duplicate check filters on seri alone, not on tur, so a series stored under
                // any type blocks the same text for every other type too.
                SqlDataAdapter sda = new SqlDataAdapter("select seri from eseri where seri=@seri", sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@seri", textBox_efekle.Text);
                sda.Fill(table);
                // On a duplicate, the table, adapter and connection are released and focus returns
                // to the box, keeping the typed text for correction.
                if (table.Rows.Count > 0)
                {
                    table.Dispose();
                    sda.Dispose();
                    sqlcon.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_efekle.Focus();
                }
                else
                {
                    table.Dispose();
                    sda.Dispose();
                    Cursor.Current = Cursors.Default;
                    SqlTransaction transaction;
                    // The single insert runs inside a transaction that is committed only after
                    // ExecuteNonQuery succeeds.
                    transaction = sqlcon.BeginTransaction();
                    SqlCommand sqlCmd = new SqlCommand();
                    try
                    {
                        sqlCmd.Connection = sqlcon;
                        sqlCmd.CommandText = "insert into eseri (tur,seri) values (@tur,@seri)";
                        sqlCmd.Parameters.AddWithValue("@tur", efseri_menu);
                        sqlCmd.Parameters.AddWithValue("@seri", textBox_efekle.Text);
                        sqlCmd.Transaction = transaction;
                        sqlCmd.ExecuteNonQuery();
                        transaction.Commit();
                        sqlCmd.Dispose();
                        transaction.Dispose();
                        sqlcon.Close();
                    }
                    catch (Exception ex)
                    {
                        // Disposing the transaction without Commit rolls the insert back. The
                        // method returns here, so the typed text is kept and gresyukle is not
                        // called.
                        sqlCmd.Dispose();
                        transaction.Dispose();
                        sqlcon.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // On success, the box is cleared and gresyukle runs after the committed
                    // insert, then the success message is shown.
                    textBox_efekle.Text = "";
                    gresyukle();
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textBox_efekle.Focus();
                }
            }
        }
        private void c1FlexGrides1_SelChange(object sender, EventArgs e)
        {
            // Selection changes raised while another control is active are ignored and leave
            // button_efsil as it was; only changes made with the grid focused update it.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrides1") return;
            try
            {
                // A current row of 0 or less keeps delete disabled, and any exception while
                // reading Row also disables it.
                if (c1FlexGrides1.Row > 0)
                {
                    button_efsil.Enabled = true;
                }
                else
                {
                    button_efsil.Enabled = false;
                }
            }
            catch
            {
                button_efsil.Enabled = false;
            }
        }
        /// <summary>
        /// Deletes the grid's current row from eseri after confirmation. The dialog's default
        /// button is the second one, No, so pressing Enter cancels.
        /// </summary>
        private void button_efsil_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Zalsatia.dil.Get("FormAyarGen", "mesaj12"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No) return;
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection sqlcon = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.Connection = sqlcon;
                sqlCmd.CommandText = "delete from eseri where id = @id";
                // The id comes from the "id" column of the grid's current row. The delete runs
                // without a transaction and removes every eseri row with that id.
                sqlCmd.Parameters.AddWithValue("@id", c1FlexGrides1[c1FlexGrides1.Row, "id"].ToString());
                sqlCmd.ExecuteNonQuery();
                sqlCmd.Dispose();
                sqlcon.Close();
            }
            catch (Exception ex)
            {
                // On failure, the error text is shown, but execution continues to gresyukle below,
                // unlike the insert handler, which returns.
                sqlCmd.Dispose();
                sqlcon.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // gresyukle runs after both a successful and a failed delete.
            gresyukle();
            Cursor.Current = Cursors.Default;
        }
        private void textBox_efekle_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efeirser_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Same sequence as the other series buttons, with type code "i".
        /// </summary>
        private void button_efeirser_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            efseri_menu = "i";
            label_efekle.Text = Zalsatia.dil.Get("FormAyarGen", "label_efekle_eirsaliye");
            gresyukle();
            panel8_1.Visible = false;
            panel8_2.Visible = true;
            textBox_efekle.Focus();
            Cursor.Current = Cursors.Default;
        }
        private void comboBox_efeihser_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        /// <summary>
        /// Same sequence as the other series buttons, with type code "h".
        /// </summary>
        private void button_efeihser_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            efseri_menu = "h";
            label_efekle.Text = Zalsatia.dil.Get("FormAyarGen", "label_efekle_eihracat");
            gresyukle();
            panel8_1.Visible = false;
            panel8_2.Visible = true;
            textBox_efekle.Focus();
            Cursor.Current = Cursors.Default;
        }
        private void textBox_efticsicno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efmerno_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_eftelefon_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efeposta_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_efwebadr_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_varurunsecme_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_arakulyon_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_yedekpopupgos_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_eiurnmaigb_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBox_eiurnmaipk_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efkurhas_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efmailgon_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_dovizkuroto_SelectedValueChanged(object sender, EventArgs e)
        {
            // Enables the follow-up currency-rate option for every value except the localized "no"
            // text from the dil lookup, including an empty text.
            if (comboBox_dovizkuroto.Text != Zalsatia.dil.Get("FormAyarGen", "dovizkuroto_hayir"))
            {
                label_dovizkurotobilgos.Enabled = true;
                comboBox_dovizkurotobilgos.Enabled = true;
            }
            else
            {
                label_dovizkurotobilgos.Enabled = false;
                comboBox_dovizkurotobilgos.Enabled = false;
            }
        }
        private void comboBox_menutipi_SelectedValueChanged(object sender, EventArgs e)
        {
            // The theme option is enabled only when the menu type equals the localized "standard"
            // text; every other value disables it.
            if (comboBox_menutipi.Text == Zalsatia.dil.Get("FormAyarGen", "menutipi_standart"))
            {
                label_acikpenbartema.Enabled = true;
                comboBox_acikpenbartema.Enabled = true;
            }
            else
            {
                label_acikpenbartema.Enabled = false;
                comboBox_acikpenbartema.Enabled = false;
            }
        }
        private void comboBox_efsonbak_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void comboBox_efkurbil_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void c1FlexGrides1_DoubleClick(object sender, EventArgs e)
        {
            // Control.ModifierKeys must equal Keys.Shift exactly, so the group opens only with
            // Shift alone; holding Ctrl or Alt as well skips it.
            if (Control.ModifierKeys == Keys.Shift)
            {
                // A Row of -1 means the grid has no current row.
                if (c1FlexGrides1.Row != -1)
                {
                    try
                    {
                        // The date is set to now first, so if zaman is missing or
                        // Convert.ToDateTime fails, the picker shows the current time. Because the
                        // catch is empty, a failure on seri or numara leaves the fields after it
                        // at their previous values.
                        dateTimePickersd.Value = DateTime.Now;
                        textBoxsd_seri.Text = c1FlexGrides1[c1FlexGrides1.Row, "seri"].ToString();
                        textBoxsd_no.Text = c1FlexGrides1[c1FlexGrides1.Row, "numara"].ToString();
                        dateTimePickersd.Value = Convert.ToDateTime(c1FlexGrides1[c1FlexGrides1.Row, "zaman"].ToString());
                    }
                    catch
                    {
                    }
                    // groupBox1 stays disabled until buttonsd_menudencik_Click re-enables it and
                    // hides groupBox3.
                    groupBox1.Enabled = false;
                    groupBox3.Visible = true;
                    groupBox3.BringToFront();
                }
            }
        }
        /// <summary>
        /// Reverses the state set by the Shift double-click; nothing typed in groupBox3 is saved or
        /// cleared here.
        /// </summary>
        private void buttonsd_menudencik_Click(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;
            groupBox3.Visible = false;
        }
        private void textBoxsd_seri_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void dateTimePickersd_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }
        private void textBoxsd_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same KeyPressEventArgs passes through both helpers in this order, so
            // sonrakiKontrolKeyPress sees whatever sadeceSayi has left in it.
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }
    }
}
