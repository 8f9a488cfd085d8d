/*
 * Reorders the quick-sale product list shown in c1FlexGrida1 and handles the quick-sale buttons,
 * the barcode box and the on-screen numeric keypad. The up and down handlers swap the selected
 * grid row with its neighbour by writing both rows' sira values to the hizlisatis table in one
 * transaction. Only when that commits do they swap the neighbours' other cells in the grid and
 * move the selection. The 16 quick-sale buttons pass a zero-based slot index to
 * hizliSatisButonClik, with the page chosen by hizliSatisSayfa. The keypad sends digits to
 * whichever text box is named in keypad_yeri, and closing the keypad clears that name.
 */
#define tur
#define Express
using WeldaFen;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using XtremeSuiteControls;

namespace WeldaFen
{
    public partial class FormPeraSatis : System.Windows.Forms.Form, IBridge
    {
        /// <summary>
        /// Moves the selected product one place up. Grid and database are changed together, and the
        /// grid is changed only after the database commit succeeds.
        /// </summary>
        private void buttona_yukari_Click(object sender, EventArgs e)
        {
            // The button is disabled for the whole operation. On a failed update the method
            // returns early and the button stays disabled, because only the code after a
            // successful commit sets it again.
            buttona_yukari.Enabled = false;
            // Captures every cell of the selected row before anything is written, since the grid
            // cells are later overwritten in place. A null text cell would throw here in ToString,
            // while Convert.ToInt32 turns a null into 0.
            string kodno = c1FlexGrida1[c1FlexGrida1.Row, "kodno"].ToString();
            string adi = c1FlexGrida1[c1FlexGrida1.Row, "adi"].ToString();
            string resim = c1FlexGrida1[c1FlexGrida1.Row, "resim"].ToString();
            int sira = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "sira"]);
            int urunid = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "urunid"]);
            int id = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "id"]);


            // Reads the row just above the selection. Row 1 is the first movable row, and the up
            // button is disabled there, so Row - 1 normally stays at 1 or above.
            string kodno_ = c1FlexGrida1[c1FlexGrida1.Row - 1, "kodno"].ToString();
            string adi_ = c1FlexGrida1[c1FlexGrida1.Row - 1, "adi"].ToString();
            string resim_ = c1FlexGrida1[c1FlexGrida1.Row - 1, "resim"].ToString();
            int sira_ = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row - 1, "sira"]);
            int urunid_ = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row - 1, "urunid"]);
            int id_ = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row - 1, "id"]);

            // The wait cursor is reset on both the success path and the failure path.
            Cursor.Current = Cursors.WaitCursor;
            // Attaches the database file from the data folder under the program's start-up
            // directory to the LocalDB instance named in Zalsatia.instanceName. The down handler
            // builds the same connection string.
            SqlConnection sql = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sql.Open();
            // Opening the connection and starting the transaction happen before the try, so an
            // exception thrown here is not handled by the catch below.
            SqlTransaction transaction = sql.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            SqlCommand komut_ = new SqlCommand();
            try
            {
                komut.Connection = sql;
                // Gives the selected record (id) the neighbour's sira. For example, if the
                // selection is row 3 with sira 3 and id 17, and the row above has sira 2 and id 9,
                // id 17 gets sira 2 here.
                komut.CommandText = "update hizlisatis set sira=@sira where id=@id";
                komut.Parameters.AddWithValue("@sira", sira_);
                komut.Parameters.AddWithValue("@id", id);
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();
                
                // Gives the neighbour record (id_) the selection's old sira, so id 9 gets sira 3.
                // The two rows trade positions without any other sira values changing.
                komut_.Connection = sql;
                komut_.CommandText = "update hizlisatis set sira=@sira where id=@id";
                komut_.Parameters.AddWithValue("@sira", sira);
                komut_.Parameters.AddWithValue("@id", id_);
                komut_.Transaction = transaction;
                komut_.ExecuteNonQuery();

                // The commit makes both updates visible together. If either statement throws,
                // nothing is committed, and disposing the uncommitted transaction rolls it back.
                transaction.Commit();
                komut.Dispose();
                komut_.Dispose();
                transaction.Dispose();
                sql.Close();
            }
            catch (Exception ex)
            {
                // Failure path. Resources are released, a localized message is shown with the
                // exception text appended, and the method returns before the grid is touched, so
                // the grid still matches the database.
                Cursor.Current = Cursors.Default;
                komut.Dispose();
                komut_.Dispose();
                transaction.Dispose();
                sql.Close();
                // The message joins two localized strings from the Standart section with blank
                // lines, then adds ex.Message. The title is the program name.
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
            // Every column except sira is swapped between the two rows. Sira stays with the grid
            // position, so after the swap row 2 shows id 17 with sira 2, matching what was just
            // written to the database.
            c1FlexGrida1[c1FlexGrida1.Row, "kodno"] = kodno_;
            c1FlexGrida1[c1FlexGrida1.Row, "adi"] = adi_;
            c1FlexGrida1[c1FlexGrida1.Row, "resim"] = resim_;
            c1FlexGrida1[c1FlexGrida1.Row, "urunid"] = urunid_;
            c1FlexGrida1[c1FlexGrida1.Row, "id"] = id_;

            // Puts the values captured from the selected row into the row above, which completes
            // the swap.
            c1FlexGrida1[c1FlexGrida1.Row - 1, "kodno"] = kodno;
            c1FlexGrida1[c1FlexGrida1.Row - 1, "adi"] = adi;
            c1FlexGrida1[c1FlexGrida1.Row - 1, "resim"] = resim;
            c1FlexGrida1[c1FlexGrida1.Row - 1, "urunid"] = urunid;
            c1FlexGrida1[c1FlexGrida1.Row - 1, "id"] = id;
            // The selection follows the moved product to its new position.
            c1FlexGrida1.Row--;
            // The down button is enabled unless the selection is now on the last row (Rows.Count -
            // 1).
            if (c1FlexGrida1.Row != c1FlexGrida1.Rows.Count - 1) buttona_asagi.Enabled = true;
            else buttona_asagi.Enabled = false;
            // The up button is enabled unless the selection is now on row 1, the first movable
            // row.
            if (c1FlexGrida1.Row != 1) buttona_yukari.Enabled = true;
            else buttona_yukari.Enabled = false;
        }

        /// <summary>
        /// Mirror of the up handler. It swaps the selection with the row below, using the same
        /// database-first, commit-then-grid order.
        /// </summary>
        private void buttona_asagi_Click(object sender, EventArgs e)
        {
            // Disabled for the duration of the operation. As with the up handler, it is re-enabled
            // only by the code after a successful commit.
            buttona_asagi.Enabled = false;
            string kodno = c1FlexGrida1[c1FlexGrida1.Row, "kodno"].ToString();
            string adi = c1FlexGrida1[c1FlexGrida1.Row, "adi"].ToString();
            string resim = c1FlexGrida1[c1FlexGrida1.Row, "resim"].ToString();
            int sira = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "sira"]);
            int urunid = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "urunid"]);
            int id = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row, "id"]);

            // Reads the row below. The down button is disabled on the last row, so Row + 1
            // normally stays within Rows.Count - 1.
            string kodno_ = c1FlexGrida1[c1FlexGrida1.Row + 1, "kodno"].ToString();
            string adi_ = c1FlexGrida1[c1FlexGrida1.Row + 1, "adi"].ToString();
            string resim_ = c1FlexGrida1[c1FlexGrida1.Row + 1, "resim"].ToString();
            int sira_ = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row + 1, "sira"]);
            int urunid_ = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row + 1, "urunid"]);
            int id_ = Convert.ToInt32(c1FlexGrida1[c1FlexGrida1.Row + 1, "id"]);

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection sql = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sql.Open();
            SqlTransaction transaction = sql.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            SqlCommand komut_ = new SqlCommand();
            try
            {
                // The selected record takes the lower neighbour's sira. For example, with sira 4
                // at id 12 and sira 5 at id 30 below, id 12 gets 5.
                komut.Connection = sql;
                komut.CommandText = "update hizlisatis set sira=@sira where id=@id";
                komut.Parameters.AddWithValue("@sira", sira_);
                komut.Parameters.AddWithValue("@id", id);
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                // The lower neighbour takes the selection's old sira, so id 30 gets 4.
                komut_.Connection = sql;
                komut_.CommandText = "update hizlisatis set sira=@sira where id=@id";
                komut_.Parameters.AddWithValue("@sira", sira);
                komut_.Parameters.AddWithValue("@id", id_);
                komut_.Transaction = transaction;
                komut_.ExecuteNonQuery();

                // Both updates commit together. A failure in either one leaves both uncommitted.
                transaction.Commit();
                komut.Dispose();
                komut_.Dispose();
                transaction.Dispose();
                sql.Close();
            }
            catch (Exception ex)
            {
                // Failure path. It releases resources, reports the error and returns without
                // changing the grid.
                Cursor.Current = Cursors.Default;
                komut.Dispose();
                komut_.Dispose();
                transaction.Dispose();
                sql.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
            // Swaps every column except sira between the selected row and the one below. Sira
            // stays tied to the grid position, as in the up handler.
            c1FlexGrida1[c1FlexGrida1.Row, "kodno"] = kodno_;
            c1FlexGrida1[c1FlexGrida1.Row, "adi"] = adi_;
            c1FlexGrida1[c1FlexGrida1.Row, "resim"] = resim_;
            c1FlexGrida1[c1FlexGrida1.Row, "urunid"] = urunid_;
            c1FlexGrida1[c1FlexGrida1.Row, "id"] = id_;

            c1FlexGrida1[c1FlexGrida1.Row + 1, "kodno"] = kodno;
            c1FlexGrida1[c1FlexGrida1.Row + 1, "adi"] = adi;
            c1FlexGrida1[c1FlexGrida1.Row + 1, "resim"] = resim;
            c1FlexGrida1[c1FlexGrida1.Row + 1, "urunid"] = urunid;
            c1FlexGrida1[c1FlexGrida1.Row + 1, "id"] = id;
            // The selection follows the product down one row.
            c1FlexGrida1.Row++;
            // Button states are recomputed from the new position with the same rules as in the up
            // handler.
            if (c1FlexGrida1.Row != c1FlexGrida1.Rows.Count - 1) buttona_asagi.Enabled = true;
            else buttona_asagi.Enabled = false;
            if (c1FlexGrida1.Row != 1) buttona_yukari.Enabled = true;
            else buttona_yukari.Enabled = false;
        }

        /// <summary>
        /// Advances the quick-sale page. hizliSatisButonlariHazirla then rebuilds the buttons from
        /// the new hizliSatisSayfa value.
        /// </summary>
        private void c1Button_sonra_Click(object sender, EventArgs e)
        {
            hizliSatisSayfa++;
            hizliSatisButonlariHazirla();
        }

        /// <summary>
        /// Goes back one quick-sale page and rebuilds the buttons from the decremented
        /// hizliSatisSayfa.
        /// </summary>
        private void c1Button_once_Click(object sender, EventArgs e)
        {
            hizliSatisSayfa--;
            hizliSatisButonlariHazirla();
        }

        /// <summary>
        /// Any key other than Tab or Return means the barcode is being typed by hand. The flag
        /// saying a product was picked from the list is cleared, and the info label is hidden.
        /// </summary>
        private void textBox_barkodno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Return && e.KeyCode != Keys.Return)
            {
                urunlistedensecildi = false;
                label_bilgiyazi.Visible = false;
            }
        }

        /// <summary>
        /// Each of the 16 quick-sale buttons passes its zero-based slot index on the current page,
        /// so c1Button1 maps to 0 and c1Button16 maps to 15.
        /// </summary>
        private void c1Button1_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(0);
        }
        private void c1Button2_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(1);
        }
        private void c1Button3_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(2);
        }
        private void c1Button4_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(3);
        }
        private void c1Button5_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(4);
        }
        private void c1Button6_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(5);
        }
        private void c1Button7_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(6);
        }
        private void c1Button8_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(7);
        }
        private void c1Button9_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(8);
        }
        private void c1Button10_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(9);
        }
        private void c1Button11_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(10);
        }
        private void c1Button12_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(11);
        }
        private void c1Button13_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(12);
        }
        private void c1Button14_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(13);
        }
        private void c1Button15_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(14);
        }
        private void c1Button16_Click(object sender, EventArgs e)
        {
            hizliSatisButonClik(15);
        }
        /// <summary>
        /// A double click first selects the product in that slot, then immediately runs the add
        /// handler. The add handler works on the product just selected, and the double click passes
        /// its own sender and arguments through.
        /// </summary>
        private void C1Button1_doubleClick(object sender, EventArgs e)
        {
            // The selection must happen before button_ekle_Click runs, because the add handler
            // acts on what was selected.
            hizliSatisButonClik(0);
            button_ekle_Click(sender, e);
        }
        private void C1Button2_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(1);
            button_ekle_Click(sender, e);
        }
        private void C1Button3_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(2);
            button_ekle_Click(sender, e);
        }
        private void C1Button4_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(3);
            button_ekle_Click(sender, e);
        }
        private void C1Button5_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(4);
            button_ekle_Click(sender, e);
        }
        private void C1Button6_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(5);
            button_ekle_Click(sender, e);
        }
        private void C1Button7_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(6);
            button_ekle_Click(sender, e);
        }
        private void C1Button8_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(7);
            button_ekle_Click(sender, e);
        }
        private void C1Button9_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(8);
            button_ekle_Click(sender, e);
        }
        private void C1Button10_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(9);
            button_ekle_Click(sender, e);
        }
        private void C1Button11_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(10);
            button_ekle_Click(sender, e);
        }
        private void C1Button12_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(11);
            button_ekle_Click(sender, e);
        }
        private void C1Button13_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(12);
            button_ekle_Click(sender, e);
        }
        private void C1Button14_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(13);
            button_ekle_Click(sender, e);
        }
        private void C1Button15_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(14);
            button_ekle_Click(sender, e);
        }
        private void C1Button16_doubleClick(object sender, EventArgs e)
        {
            hizliSatisButonClik(15);
            button_ekle_Click(sender, e);
        }
        /// <summary>
        /// Closes the numeric keypad and returns the form to normal entry.
        /// </summary>
        private void button_keypad_kapat_Click(object sender, EventArgs e)
        {
            // A width of 400 is the widened keypad layout used while a c1FlexGrid1 cell is edited.
            // FinishEditing commits that pending cell edit before the keypad is hidden.
            if (groupBox_keypad.Width == 400)
            {
                c1FlexGrid1.FinishEditing();
            }

            // Restores the narrow 225-pixel keypad layout, with the close button at 194, so the
            // next opening starts from the default size.
            groupBox1.Enabled = true;
            groupBox_keypad.Width = 225;
            label_keypadcizgi.Width = 225;
            button_keypad_kapat.Left = 194;
            textBox_keypad_edit.Enabled = false;
            button_keypad_tamam.Enabled = false;
            groupBox_keypad.Visible = false;
            // Clearing the target name means later digit-button presses match no text box and do
            // nothing.
            keypad_yeri = "";
            
            // Typing resumes in the barcode box.
            textBox_barkodno.Focus();
        }
        /// <summary>
        /// Starts dragging the keypad. It stores the press point, which is relative to the label,
        /// and sets the drag flag.
        /// </summary>
        private void label_keypadcizgi_MouseDown(object sender, MouseEventArgs e)
        {
            p.X = e.X;
            p.Y = e.Y;
            // A value of 1 means dragging. MouseMove acts only while the flag is 1, and MouseUp
            // sets it back to 0.
            imoumove = 1;
        }
        private void label_keypadcizgi_MouseUp(object sender, MouseEventArgs e)
        {
            imoumove = 0;
        }
        /// <summary>
        /// Moves the keypad by the pointer's offset from the stored press point. Because the label
        /// moves with the group box, the offset stays relative to the original grab point.
        /// </summary>
        private void label_keypadcizgi_MouseMove(object sender, MouseEventArgs e)
        {
            if (imoumove == 1)
            {
                // For example, if the press was at (10,5) and the pointer is now at (14,8) on the
                // label, the keypad shifts by (4,3).
                groupBox_keypad.Location = new Point(e.X - p.X + groupBox_keypad.Location.X, e.Y - p.Y + groupBox_keypad.Location.Y);
            }
        }
        /// <summary>
        /// Appends the digit 1 to the text box named by keypad_yeri. The branches are independent
        /// ifs compared against one string, so at most one of them matches.
        /// </summary>
        private void buttonkp1_Click(object sender, EventArgs e)
        {
            if (keypad_yeri == "textBox_miktar")
            {
                textBox_miktar.Text += "1";
                textBox_miktar.Focus();
                // Moves the caret to the end after appending, so that the next key press, typed or
                // from the keypad, continues at the end of the text.
                textBox_miktar.SelectionStart = textBox_miktar.TextLength;
            }
            if (keypad_yeri == "textBox_barkodno")
            {
                textBox_barkodno.Text += "1";
                textBox_barkodno.Focus();
                textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
            }
            if (keypad_yeri == "textBox_isk_tutar")
            {
                textBox_isk_tutar.Text += "1";
                textBox_isk_tutar.Focus();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
                // Changing the discount amount calls the amount-change routine directly after the
                // digit is appended, so dependent values are recalculated on each keypad press.
                textbox_iskonto_tutar_change();
            }
            if (keypad_yeri == "textBox_isk_oran")
            {
                textBox_isk_oran.Text += "1";
                textBox_isk_oran.Focus();
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
                // Changing the discount rate calls the rate-change routine directly, which
                // recalculates from the updated rate text.
                textbox_iskonto_oran_change();
            }
            // textBox_keypad_edit is the keypad's own edit box, which is enabled only in the
            // widened layout that the close handler resets.
            if (keypad_yeri == "textBox_keypad_edit")
            {
                textBox_keypad_edit.Text += "1";
                textBox_keypad_edit.Focus();
                textBox_keypad_edit.SelectionStart = textBox_keypad_edit.TextLength;
            }

            // textBox_pausba7 also accepts keypad digits, but gets no recalculation call after the
            // append.
            if (keypad_yeri == "textBox_pausba7")
            {
                textBox_pausba7.Text += "1";
                textBox_pausba7.Focus();
                textBox_pausba7.SelectionStart = textBox_pausba7.TextLength;
            }
        }
        /// <summary>
        /// Same routing as the 1 key, appending 2. The discount amount and rate targets again
        /// trigger their recalculation after the append.
        /// </summary>
        private void buttonkp2_Click(object sender, EventArgs e)
        {
            if (keypad_yeri == "textBox_miktar")
            {
                textBox_miktar.Text += "2";
                textBox_miktar.Focus();
                textBox_miktar.SelectionStart = textBox_miktar.TextLength;
            }
            if (keypad_yeri == "textBox_barkodno")
            {
                textBox_barkodno.Text += "2";
                textBox_barkodno.Focus();
                textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
            }
            if (keypad_yeri == "textBox_isk_tutar")
            {
                textBox_isk_tutar.Text += "2";
                textBox_isk_tutar.Focus();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
                textbox_iskonto_tutar_change();
            }
            if (keypad_yeri == "textBox_isk_oran")
            {
                textBox_isk_oran.Text += "2";
                textBox_isk_oran.Focus();
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
                textbox_iskonto_oran_change();
            }
            if (keypad_yeri == "textBox_keypad_edit")
            {
                textBox_keypad_edit.Text += "2";
                textBox_keypad_edit.Focus();
                textBox_keypad_edit.SelectionStart = textBox_keypad_edit.TextLength;
            }
            if (keypad_yeri == "textBox_pausba7")
            {
                textBox_pausba7.Text += "2";
                textBox_pausba7.Focus();
                textBox_pausba7.SelectionStart = textBox_pausba7.TextLength;
            }
        }
        /// <summary>
        /// Same routing as the 1 key, appending 3 to the text box named in keypad_yeri.
        /// </summary>
        private void buttonkp3_Click(object sender, EventArgs e)
        {
            if (keypad_yeri == "textBox_miktar")
            {
                textBox_miktar.Text += "3";
                textBox_miktar.Focus();
                textBox_miktar.SelectionStart = textBox_miktar.TextLength;
            }
            if (keypad_yeri == "textBox_barkodno")
            {
                textBox_barkodno.Text += "3";
                textBox_barkodno.Focus();
                textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
            }
            if (keypad_yeri == "textBox_isk_tutar")
            {
                textBox_isk_tutar.Text += "3";
                textBox_isk_tutar.Focus();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
                textbox_iskonto_tutar_change();
            }
            if (keypad_yeri == "textBox_isk_oran")
            {
                textBox_isk_oran.Text += "3";
                textBox_isk_oran.Focus();
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
                textbox_iskonto_oran_change();
            }
            if (keypad_yeri == "textBox_keypad_edit")
            {
                textBox_keypad_edit.Text += "3";
                textBox_keypad_edit.Focus();
                textBox_keypad_edit.SelectionStart = textBox_keypad_edit.TextLength;
            }
            if (keypad_yeri == "textBox_pausba7")
            {
                textBox_pausba7.Text += "3";
                textBox_pausba7.Focus();
                textBox_pausba7.SelectionStart = textBox_pausba7.TextLength;
            }
        }

        /// <summary>
        /// Same routing as the 1 key, appending 4. With keypad_yeri empty, no branch matches and
        /// the press is ignored.
        /// </summary>
        private void buttonkp4_Click(object sender, EventArgs e)
        {
            if (keypad_yeri == "textBox_miktar")
            {
                textBox_miktar.Text += "4";
                textBox_miktar.Focus();
                textBox_miktar.SelectionStart = textBox_miktar.TextLength;
            }
            if (keypad_yeri == "textBox_barkodno")
            {
                textBox_barkodno.Text += "4";
                textBox_barkodno.Focus();
                textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
            }
            if (keypad_yeri == "textBox_isk_tutar")
            {
                textBox_isk_tutar.Text += "4";
                textBox_isk_tutar.Focus();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
                textbox_iskonto_tutar_change();
            }
            if (keypad_yeri == "textBox_isk_oran")
            {
                textBox_isk_oran.Text += "4";
                textBox_isk_oran.Focus();
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
                textbox_iskonto_oran_change();
            }
            if (keypad_yeri == "textBox_keypad_edit")
            {
                textBox_keypad_edit.Text += "4";
                textBox_keypad_edit.Focus();
                textBox_keypad_edit.SelectionStart = textBox_keypad_edit.TextLength;
            }
            if (keypad_yeri == "textBox_pausba7")
            {
                textBox_pausba7.Text += "4";
                textBox_pausba7.Focus();
                textBox_pausba7.SelectionStart = textBox_pausba7.TextLength;
            }
        }
        /// <summary>
        /// Same routing as the 1 key, appending 5 and placing the caret at the end of the target
        /// box.
        /// </summary>
        private void buttonkp5_Click(object sender, EventArgs e)
        {
            if (keypad_yeri == "textBox_miktar")
            {
                textBox_miktar.Text += "5";
                textBox_miktar.Focus();
                textBox_miktar.SelectionStart = textBox_miktar.TextLength;
            }
            if (keypad_yeri == "textBox_barkodno")
            {
                textBox_barkodno.Text += "5";
                textBox_barkodno.Focus();
                textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
            }
            if (keypad_yeri == "textBox_isk_tutar")
            {
                textBox_isk_tutar.Text += "5";
                textBox_isk_tutar.Focus();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
                textbox_iskonto_tutar_change();
            }
            if (keypad_yeri == "textBox_isk_oran")
            {
                textBox_isk_oran.Text += "5";
                textBox_isk_oran.Focus();
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
                textbox_iskonto_oran_change();
            }
            if (keypad_yeri == "textBox_keypad_edit")
            {
                textBox_keypad_edit.Text += "5";
                textBox_keypad_edit.Focus();
                textBox_keypad_edit.SelectionStart = textBox_keypad_edit.TextLength;
            }

            if (keypad_yeri == "textBox_pausba7")
            {
                textBox_pausba7.Text += "5";
                textBox_pausba7.Focus();
                textBox_pausba7.SelectionStart = textBox_pausba7.TextLength;
            }
        }
        /// <summary>
        /// Same routing as the 1 key, appending 6. The two discount boxes recalculate through their
        /// change routines.
        /// </summary>
        private void buttonkp6_Click(object sender, EventArgs e)
        {
            if (keypad_yeri == "textBox_miktar")
            {
                textBox_miktar.Text += "6";
                textBox_miktar.Focus();
                textBox_miktar.SelectionStart = textBox_miktar.TextLength;
            }
            if (keypad_yeri == "textBox_barkodno")
            {
                textBox_barkodno.Text += "6";
                textBox_barkodno.Focus();
                textBox_barkodno.SelectionStart = textBox_barkodno.TextLength;
            }
            if (keypad_yeri == "textBox_isk_tutar")
            {
                textBox_isk_tutar.Text += "6";
                textBox_isk_tutar.Focus();
                textBox_isk_tutar.SelectionStart = textBox_isk_tutar.TextLength;
                textbox_iskonto_tutar_change();
            }
            if (keypad_yeri == "textBox_isk_oran")
            {
                textBox_isk_oran.Text += "6";
                textBox_isk_oran.Focus();
                textBox_isk_oran.SelectionStart = textBox_isk_oran.TextLength;
                textbox_iskonto_oran_change();
            }
            if (keypad_yeri == "textBox_keypad_edit")
            {
                textBox_keypad_edit.Text += "6";
                textBox_keypad_edit.Focus();
                textBox_keypad_edit.SelectionStart = textBox_keypad_edit.TextLength;
            }

            // Last target in the 6 key's routing. A digit goes here only while keypad_yeri names
            // textBox_pausba7.
            if (keypad_yeri == "textBox_pausba7")
            {
                textBox_pausba7.Text += "6";
                textBox_pausba7.Focus();
                textBox_pausba7.SelectionStart = textBox_pausba7.TextLength;
            }
        }
    }
}
