/*
 * Handles events for a form that builds a list of products with quantities. The picker grid
 * c1FlexGridus1 is filled by sorguus1 and re-queried as the search boxes change. Picking a row
 * opens the quantity panel groupBoxus3. Confirming it copies the picked row's kodno, adi, olcu and
 * id, plus the typed quantity, into a new row of c1FlexGridku1. The panels groupBox1, groupBoxus1,
 * groupBoxus3 and groupBoxBuyukResim are shown and hidden to move between the list, the picker,
 * quantity entry and a large-image view. Editing miktar in c1FlexGridku1 depends on BeforeEdit
 * storing the old value in the shared Zalsatia.gridcelldegerDecimal before AfterEdit validates the
 * new one.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormUretimTan : Form
    {
        #region Methods

        /// <summary>
        /// On activation, the picker is reloaded only while it is visible and guncelle_urun differs
        /// from Guncelle.urun. Copying Guncelle.urun back afterwards stops later activations from
        /// reloading again until the two values differ once more.
        /// </summary>
        void FormUretimTan_Activated(object sender, EventArgs e)
        {
            if (guncelle_urun != Guncelle.urun && groupBoxus1.Visible)
            {
                // aktivasyon butona gidiyordu, onu engellemek için
                this.ActiveControl = null;
                sorguus1();
                guncelle_urun = Guncelle.urun;
            }
        }

        /// <summary>
        /// Validates the miktar cell of the current row after an edit, using the value that
        /// c1FlexGridku1_BeforeEdit stored just before editing began.
        /// </summary>
        void c1FlexGridku1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Each check whose result is not 1 overwrites the cell with
            // Zalsatia.gridcelldegerDecimal. Later checks then run on that restored value, so one
            // failed check undoes the whole edit.
            if (Zalsatia.numaraKontrol(c1FlexGridku1[c1FlexGridku1.Row, "miktar"].ToString())!=1) c1FlexGridku1[c1FlexGridku1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
            if (Zalsatia.numaraKontrolUzunluk(c1FlexGridku1[c1FlexGridku1.Row, "miktar"].ToString()) != 1) c1FlexGridku1[c1FlexGridku1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
            if (Zalsatia.numaraSifirdanBuyuk(c1FlexGridku1[c1FlexGridku1.Row, "miktar"].ToString()) != 1) c1FlexGridku1[c1FlexGridku1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
            // Decimal places are normalised on every path, including when the cell was just
            // restored to the old value.
            c1FlexGridku1[c1FlexGridku1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(c1FlexGridku1[c1FlexGridku1.Row, "miktar"].ToString());
        }

        void c1FlexGridku1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Passes the key "c_c_uretimkulurun" after each column resize. The picker grid makes
            // the same call with "c_c_urun", so the two calls differ only by key.
            Zalsatia.gridsutunolcuyaz(c1FlexGridku1, "c_c_uretimkulurun");
        }

        void c1FlexGridku1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Stores the cell's value before editing so AfterEdit can restore it. If the text does
            // not convert to decimal in the current culture (for example "abc" or an empty cell),
            // the stored value becomes 1.
            try { Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGridku1[c1FlexGridku1.Row, "miktar"].ToString()); }
            catch { Zalsatia.gridcelldegerDecimal = 1; }
        }

        void c1FlexGridku1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            if (c1FlexGridku1.Cols[c1FlexGridku1.Col].Name == "miktar")
            {
                // Only for the miktar column, a key is blocked unless it is a digit, a control key
                // such as Backspace, or the current culture's currency decimal separator. A minus
                // sign is blocked, so negative amounts cannot be typed.
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator)));
            }
        }

        void c1FlexGridku1_MouseHover(object sender, EventArgs e)
        {
            // Both grids share this helper and pass in the hovered grid itself.
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        void c1FlexGridku1_SelChange(object sender, EventArgs e)
        {
            // Does nothing unless this grid has focus. Selection changes made in code while
            // another control is focused, such as setting Row to -1 from a button handler, leave
            // the button state to that handler.
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridku1") return;
            try
            {
                // Row 0 is the header and -1 means no selection, so only a data row enables
                // removing the selected row.
                if (c1FlexGridku1.Row > 0)
                {
                    button_securuncikart.Enabled = true;
                }
                else
                {
                    button_securuncikart.Enabled = false;
                }
            }
            catch
            {
                button_securuncikart.Enabled = false;
            }
        }

        void c1FlexGridku1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Each edit uses the form's own c1FlexGridku1TextBox as the cell editor.
            c1FlexGridku1.Editor = this.c1FlexGridku1TextBox;
        }

        void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridus1, "c_c_urun");
        }

        void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // The miktar column is re-formatted after every sort.
            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar");
        }

        void c1FlexGridus1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Stores the name of the column about to be dragged in the shared
            // Zalsatia.dragColumnName.
            Zalsatia.dragColumnName = (sender as C1.Win.C1FlexGrid.C1FlexGrid).Cols[e.Col].Name;
        }

        void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click does the same as the select button, but only while that button is
            // enabled.
            if (button_seciliyisec.Enabled && c1FlexGridus1.MouseRow > 0) // mouse row kontrolü için. bazen çift tık başlık olduğu halde end row 0 olmosyor
            {
                button_seciliyisec_Click(sender, e);
            }
        }

        void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        void c1FlexGridus1_SelChange(object sender, EventArgs e)
        {
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGridus1") return;
            try
            {
                if (c1FlexGridus1.Row > 0)
                {
                    button_seciliyisec.Enabled = true;
                }
                else
                {
                    button_seciliyisec.Enabled = false;
                }
            }
            catch
            {
                button_seciliyisec.Enabled = false;
            }

            // Runs only when the focus guard above passed, so the image panel follows user
            // selection in the picker.
            grus1resimgoster();
        }

        void button1_Click(object sender, EventArgs e)
        {
            // Returns from the picker to the list panel without adding anything.
            groupBox1.Visible = true; groupBoxus1.Visible = false;
        }

        void button_securuncikart_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to the second button (No), so pressing Enter does not
            // delete.
            DialogResult p = MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (p == DialogResult.Yes)
            {
                try
                {
                    if (c1FlexGridku1.Row > 0)
                    {
                        // Any exception from the removal is swallowed, and the selection and
                        // button updates below still run.
                        c1FlexGridku1.Rows.Remove(c1FlexGridku1.Row);
                    }
                }
                catch { }
                // Clears the selection, so the remove-selected button is disabled until a row is
                // picked again.
                c1FlexGridku1.Row = -1;
                button_securuncikart.Enabled = false;
                // A count of 1 means only the header row is left, so clearing all is disabled.
                if (c1FlexGridku1.Rows.Count == 1)
                {
                    button_tumunusil.Enabled = false;
                }
                else
                {
                    button_tumunusil.Enabled = true;
                }
            }
        }

        void button2_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failure shows its message and returns focus to
            // the quantity box, leaving the panel open. The second and third checks reject only a
            // result of 2, while the last rejects anything but 1.
            if (textBoxus1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                {
                    textBoxus1.Focus();
                }
            }
            else if (Zalsatia.numaraKontrol(textBoxus1.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                {
                    textBoxus1.Focus();
                }
            }
            else if (Zalsatia.numaraKontrolUzunluk(textBoxus1.Text) == 2)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                {
                    textBoxus1.Focus();
                }
            }
            else if (Zalsatia.numaraSifirdanBuyuk(textBoxus1.Text)!=1)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                {
                    textBoxus1.Focus();
                }
            }
            else
            {
                // The new row is always the last one, at index Rows.Count - 1. Its values come
                // from c1FlexGridus1.Row, which the select button only allows when it is above 0.
                // The same product can be added more than once, giving separate rows.
                c1FlexGridku1.Rows.Add();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kodno"] = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString();
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "adi"] = c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString();
                // The quantity is stored as the typed text; textBoxus1_Leave formats it when focus
                // leaves the box.
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "miktar"] = textBoxus1.Text;
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "olcu"] = c1FlexGridus1[c1FlexGridus1.Row, "olcu"].ToString();
                // The picker's id column is stored under kulurunid.
                c1FlexGridku1[c1FlexGridku1.Rows.Count - 1, "kulurunid"] = c1FlexGridus1[c1FlexGridus1.Row, "id"].ToString();

                // Closes the quantity and picker panels and shows the list. It also re-enables the
                // picker, which button_seciliyisec_Click disabled.
                groupBoxus3.Visible = false;
                groupBox1.Visible = true;
                groupBoxus1.Enabled = true;
                groupBoxus1.Visible = false;

                // Clearing the quantity and the selection means the next add starts from an empty
                // box with no list row selected.
                textBoxus1.Text = ""; 
                c1FlexGridku1.Row = -1;
                button_securuncikart.Enabled = false;
                if (c1FlexGridku1.Rows.Count == 1)
                {
                    button_tumunusil.Enabled = false;
                }
                else
                {
                    button_tumunusil.Enabled = true;
                }
            }
        }

        void button3_Click(object sender, EventArgs e)
        {
            // Cancels quantity entry and gives control back to the picker grid without adding a
            // row.
            groupBoxus3.Visible = false;
            groupBoxus1.Enabled = true;
        }

        void button_seciliyisec_Click(object sender, EventArgs e)
        {
            // The quantity panel is brought to the front, and the picker is disabled so its
            // selected row, which button2_Click copies, cannot change while a quantity is pending.
            groupBoxus3.Visible = true;
            groupBoxus3.BringToFront();
            groupBoxus1.Enabled = false;
        }

        void button_tumunusil_Click(object sender, EventArgs e)
        {
            DialogResult p = MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (p == DialogResult.Yes)
            {
                // Setting Rows.Count to 1 truncates the list to its header row, removing all data
                // rows at once.
                c1FlexGridku1.Rows.Count = 1;
                c1FlexGridku1.Row = -1;
                button_securuncikart.Enabled = false;
                button_tumunusil.Enabled = false;
            }
        }

        void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormUrunTan is set to true right after Show, so a second click focuses the
            // open form, found by the name "FormUrunTan", instead of creating another.
            if (!FormOnOff.FormUrunTan)
            {
                Form FormUrunTan = new FormUrunTan();
                // The new form becomes a child of the open form named "MdiForm".
                FormUrunTan.MdiParent = Application.OpenForms["MdiForm"];
                FormUrunTan.Show();FormOnOff.FormUrunTan = true;

            }
            else Application.OpenForms["FormUrunTan"].Focus();
        }

        void button_urunekle_Click(object sender, EventArgs e)
        {
            // The picker is queried before it is shown, so it opens with current results.
            sorguus1();
            groupBox1.Visible = false;
            groupBoxus1.Visible = true;
        }

        void check_resgos_CheckedChanged(object sender, EventArgs e)
        {
            // With the image panel shown the grid is 342 pixels narrower than the form, otherwise
            // 200, leaving 142 pixels for groupBoxus2. For example, a 1000-pixel-wide form gives a
            // grid 658 or 800 pixels wide.
            if (check_resgos.Checked)
            {
                groupBoxus2.Visible = true;
                this.c1FlexGridus1.Width = this.Width - 342;
            }
            else
            {
                groupBoxus2.Visible = false;
                this.c1FlexGridus1.Width = this.Width - 200;
            }

            // The images are refreshed on both paths, including when the panel has just been
            // hidden.
            grus1resimgoster();
        }

        void comboBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            // When Ayar.ara_yontem is "e", the search runs only on Enter. Keys.Enter and
            // Keys.Return are the same value, so either test alone matches. Any other setting
            // except "h" never triggers a search from these boxes.
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void comboBoxs1_TextChanged(object sender, EventArgs e)
        {
            // When Ayar.ara_yontem is "h", every text change re-runs the search. The other combo
            // and text search boxes below follow the same pair of rules.
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void comboBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void comboBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void comboBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void comboBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void comboBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void comboBoxs4_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void comboBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void comboBoxs5_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void comboBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void comboBoxs6_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                // picturemenu is set to 2 when the large view is opened from the list panel
                // (groupBox1) and to 1 when it is opened from the picker.
                this.picturemenu = 2;
                // The second argument picks the tab to open, from 0 for the first picture to 4 for
                // the fifth. All five paths come from textBoxp1 to textBoxp5. The pictureBox2 to
                // pictureBox5 handlers below differ only in that index.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox2.Image != null)
            {
                this.picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox3.Image != null)
            {
                this.picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox4.Image != null)
            {
                this.picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBox5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBox5.Image != null)
            {
                this.picturemenu = 2;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, textBoxp1.Text, textBoxp2.Text, textBoxp3.Text, textBoxp4.Text, textBoxp5.Text);
                groupBox1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBoxs1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs1.Image != null)
            {
                this.picturemenu = 1;
                // Image paths for the picker come from the resim1 to resim5 columns of the
                // selected picker row, not from the textBoxp fields. The pictureBoxs2 to
                // pictureBoxs5 handlers differ only in the tab index.
                Zalsatia.buyukResim(axTabControlBuyukResim, 0, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                // The picker is hidden, not the list panel, to match picturemenu = 1.
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBoxs2_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs2.Image != null)
            {
                this.picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 1, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBoxs3_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs3.Image != null)
            {
                this.picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 2, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBoxs4_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs4.Image != null)
            {
                this.picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 3, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void pictureBoxs5_DoubleClick(object sender, EventArgs e)
        {
            if (pictureBoxs5.Image != null)
            {
                this.picturemenu = 1;
                Zalsatia.buyukResim(axTabControlBuyukResim, 4, pictureBoxBuyukResim1, pictureBoxBuyukResim2, pictureBoxBuyukResim3, pictureBoxBuyukResim4, pictureBoxBuyukResim5, c1FlexGridus1[c1FlexGridus1.Row, "resim1"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim2"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim3"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim4"].ToString(), c1FlexGridus1[c1FlexGridus1.Row, "resim5"].ToString());
                groupBoxus1.Visible = false;
                groupBoxBuyukResim.Visible = true;
                axTabControlBuyukResim.Focus();
            }
        }

        void textBox2_Leave(object sender, EventArgs e)
        {
            // When focus leaves the box, its text is replaced with the result of
            // Zalsatia.chr1013Kaldir.
            textBox2.Text = Zalsatia.chr1013Kaldir(textBox2.Text);
        }

        void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is filtered by sadeceSayiOndalik first and then passed with the form to
            // sonrakiKontrolKeyPress. textBoxus1_KeyPress follows the same order.
            Zalsatia.sadeceSayiOndalik(sender, e);

            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);

        }

        void textBox9_Leave(object sender, EventArgs e)
        {
            // Decimal places are normalised when focus leaves the box, with the same helper used
            // for the grid's miktar cells.
            textBox9.Text = Zalsatia.miktarondalikbasamakAyarla(textBox9.Text);
        }

        void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void textBoxs1_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void textBoxs2_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return))
                sorguus1();
        }

        void textBoxs3_TextChanged(object sender, EventArgs e)
        {
            if (Ayar.ara_yontem == "h")
                sorguus1();
        }

        void textBoxus1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);

            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);

        }

        void textBoxus1_Leave(object sender, EventArgs e)
        {
            // Formats the quantity before button2_Click copies it into the list, whenever focus
            // leaves the box first.
            textBoxus1.Text = Zalsatia.miktarondalikbasamakAyarla(textBoxus1.Text);
        }

        void axTabControl1_SelectedChanged(object sender, AxXtremeSuiteControls._DTabControlEvents_SelectedChangedEvent e)
        {
            // Any tab change in axTabControl1 re-runs fotoKaldirButonDurum.
            fotoKaldirButonDurum();
        }

        #endregion
    }
}
