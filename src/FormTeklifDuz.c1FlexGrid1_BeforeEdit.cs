/*
 * Event handlers for the line-item grid c1FlexGrid1, the product picker grid c1FlexGridus1, the
 * account picker grid c1FlexGridcs1, and the movement grids on this form. Before an edit, the
 * handlers store the cell's old value in Zalsatia. While the user types, they filter keystrokes
 * and switch the grid's AutoSearch. On activation, the form compares the Guncelle values with its
 * own stored copies and reloads only the lists that differ. The product and movement panels share
 * one area: button_urun_hareket_Click hides groupBoxus1 and shows groupBoxhars1, and
 * button_hare_menudencik_Click reverses the swap. Column drags are saved in two steps:
 * BeforeDragColumn stores the column name in Zalsatia.dragColumnName, and AfterDragColumn reads it
 * back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;

using Microsoft.VisualBasic;

using XtremeSuiteControls;

using C1.Win.C1FlexGrid;

using Hugin.POS.CompactPrinter.FP300;

namespace WeldaFen
{
    public partial class FormTeklifDuz : Form
    {
        /// <summary>
        /// Runs before a line-item cell enters edit mode and stores the cell's current value in
        /// Zalsatia, so later code can compare against it. Each column is checked on its own, and
        /// only the branch for the active column runs.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            // The active column name is read again for every test. The names differ, so at most
            // one branch writes Zalsatia for a given edit.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar")
            {
                try
                {
                    // Convert.ToDecimal parses with the current culture, so "2,5" gives 2.5 where
                    // the comma is the decimal separator. A null cell throws on ToString, and
                    // unparsable text throws FormatException; both end in the catch.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "miktar"].ToString());
                }
                catch
                {
                    // An empty or unreadable cell is stored as 1, not 0. For example, a blank
                    // miktar cell leaves gridcelldegerDecimal at 1.
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat")
            {
                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "birimfiyat"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv")
            {
                try
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kdv"].ToString());
                }
                catch
                {
                    Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                }
            }
            // otv, oiv and iskonto keep their old value as text in gridcelldegerString, not as a
            // decimal. An unreadable cell becomes the empty string.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv")
            {
                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "otv"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv")
            {
                try
                {
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "oiv"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                try
                {
                    // iskonto text is not parsed. KeyPressEdit lets spaces through in this column,
                    // so the stored text may hold more than one number, such as "10 5".
                    Zalsatia.gridcelldegerString = c1FlexGrid1[c1FlexGrid1.Row, "iskonto"].ToString();
                }
                catch
                {
                    Zalsatia.gridcelldegerString = "";
                }
            }
            // kurfiyat and kur are read as text first. When that text is empty, including a null
            // cell, nothing is written, and gridcelldegerDecimal keeps whatever an earlier edit
            // stored.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat")
            {
                String metin = "";
                try
                {
                    metin = c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString();
                }
                catch
                {

                }
                // Only non-blank text reaches the decimal parse. Non-blank text that fails to
                // parse, such as "x", falls back to 1 as in the other decimal columns.
                if (metin != "")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kurfiyat"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                    }
                }
            }
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                String metin = "";
                try
                {
                    metin = c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString();
                }
                catch
                {

                }
                if (metin != "")
                {
                    try
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(c1FlexGrid1[c1FlexGrid1.Row, "kur"].ToString());
                    }
                    catch
                    {
                        Zalsatia.gridcelldegerDecimal = Convert.ToDecimal("1");
                    }
                }
            }
        }

        /// <summary>
        /// Filters characters typed into the cell editor. Setting e.Handled to true drops the
        /// keystroke, and false lets it through.
        /// </summary>
        private void c1FlexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // iskonto is left out of this list because it gets its own rule below, which also
            // allows whitespace.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur" )
            {
                // A key passes if it is a digit, a control key such as Backspace, or the current
                // culture's currency decimal separator. Where that separator is ",", typing "1",
                // "2", "," and "5" gives "12,5", while "." or "-" is dropped, so a minus sign
                // cannot be typed.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }

            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto")
            {
                // Same rule as above, with whitespace also accepted, so "10 5" can be typed into
                // iskonto.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar) && !(e.KeyChar == Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
            }
        }

        /// <summary>
        /// Decides whether an edit may start and which editor it uses.
        /// </summary>
        private void c1FlexGrid1_StartEdit(object sender, RowColEventArgs e)
        {
            // kurfiyat and kur may only be edited when the row has a kurpt value.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur")
            {
                if (c1FlexGrid1[c1FlexGrid1.Row, "kurpt"] == null || c1FlexGrid1[c1FlexGrid1.Row, "kurpt"].ToString() == "")
                {
                    // The edit is cancelled and any editing in progress is closed. The return
                    // skips the editor assignment below.
                    e.Cancel = true;
                    c1FlexGrid1.FinishEditing();
                    return;
                }
            }
            // Set at every edit start that is not cancelled, so every editable column uses
            // c1FlexGrid1TextBox as its editor.
            c1FlexGrid1.Editor = c1FlexGrid1TextBox;
        }

        private void comboBox_ac2_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the key event and this form to Zalsatia.sonrakiKontrolKeyDown, the same call
            // dateTimePicker2_KeyDown makes.
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // dateTimePicker2 can be used only while checkBox1 is ticked.
            if (checkBox1.Checked == true)
            {
                dateTimePicker2.Enabled = true;
            }
            else
            {
                dateTimePicker2.Enabled = false;
            }
        }

        private void FormTeklifDuz_Activated(object sender, EventArgs e)
        {
            // The product list is reloaded only when its group box is visible. If it is hidden,
            // guncelle_urun and guncelle_uretim are not updated, so the reload waits until a later
            // activation while the panel is shown.
            if ((Guncelle.urun != guncelle_urun || Guncelle.uretim != guncelle_uretim) && groupBoxus1.Visible == true)
            {
                // Focus is cleared before sorguus1 reloads the grid.
                ActiveControl = null;
                sorguus1();
                // The new values are copied only after the reload, so the next activation skips
                // the query unless Guncelle changes again.
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }
            // Same rule for the account list: it reloads only when groupBoxcs1 is visible and
            // Guncelle.cari differs from guncelle_cari.
            if (Guncelle.cari != guncelle_cari && groupBoxcs1.Visible == true)
            {
                ActiveControl = null;
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            // The depo branch runs whatever panel is visible, because it updates both comboBoxdep
            // and the line-item rows.
            if (Guncelle.depo != guncelle_depo)
            {
                // The current text is saved before the items are cleared and restored after
                // reloading. If it comes back empty, the "anadepo" text from Zalsatia.dil is used.
                String adi = comboBoxdep.Text;
                comboBoxdep.Items.Clear();
                Zalsatia.depocomboboxYukle(comboBoxdep);
                comboBoxdep.Text = adi;
                if (comboBoxdep.Text == "") comboBoxdep.Text = Zalsatia.dil.Get("Standart", "anadepo");

                // The loop starts at 1 to skip the grid's header row 0. Each line's depo name is
                // looked up again from its depoid.
                for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
                {
                    c1FlexGrid1[i, "depo"] = Zalsatia.depoAdiGetir(Convert.ToInt32(c1FlexGrid1[i, "depoid"]));
                    // When no name comes back for a depoid, the row is set to the "anadepo" text
                    // and depoid 0.
                    if (c1FlexGrid1[i, "depo"].ToString() == "")
                    {
                        c1FlexGrid1[i, "depo"] = Zalsatia.dil.Get("Standart", "anadepo");
                        c1FlexGrid1[i, "depoid"] = 0;
                    }
                }
                guncelle_depo = Guncelle.depo;
            }
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            // Each of the three hover handlers passes its own grid to
            // Zalsatia.gridSatirSayisiGoster.
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }

        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            // Searching on Enter applies only when Ayar.ara_yontem is "e". With any other value
            // these handlers do nothing. Keys.Return and Keys.Enter have the same value, so the
            // two tests are one check.
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        /// <summary>
        /// All nine cs text boxes share this handler body and run the same account query, sorgucs1.
        /// </summary>
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }

        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorgucs1();
            }
        }



        /// <summary>
        /// The us text boxes and combo boxes follow the same ara_yontem rule but run the product
        /// query sorguus1.
        /// </summary>
        private void textBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void textBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void textBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void comboBoxus1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void comboBoxus2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void comboBoxus3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void comboBoxus4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void comboBoxus5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void comboBoxus6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e")
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                    sorguus1();
            }
        }

        private void button_hare_menudencik_Click(object sender, EventArgs e)
        {
            // Returns from the movement panel to the product list, undoing the swap done in
            // button_urun_hareket_Click.
            groupBoxhars1.Visible = false;
            groupBoxus1.Visible = true;
        }

        private void c1FlexGridhars1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Both movement grids save their column widths under the same key, "c_c_urunhar".
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars1, "c_c_urunhar");
        }

        private void c1FlexGridhars2_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGridhars2, "c_c_urunhar");
        }

        private void button_urun_hareket_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the end of the handler, covering the account lookup and
            // sorguhar.
            Cursor.Current = Cursors.WaitCursor;

            String kodno = "";
            String adi = "";

            //kendi veritabanımıza bağlanmamız lazım
            if (secilencariid != 0)
            {
                // The account's kodno and adi are read from the company data file in the data
                // folder under the startup path, through the LocalDB instance named in
                // Zalsatia.instanceName.
                SqlConnection baglan2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan2.Open();
                DataTable dt2 = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter();

                // The id is passed as the @id parameter, not joined into the SQL text.
                da2 = new SqlDataAdapter("select kodno,adi from cariler where id = @id", baglan2);
                da2.SelectCommand.Parameters.AddWithValue("@id", secilencariid);
                da2.Fill(dt2);
                // Only an exact single match fills kodno and adi. With zero rows they stay blank,
                // and the label below shows " - " with nothing around it.
                if (dt2.Rows.Count == 1)
                {
                    kodno = dt2.Rows[0]["kodno"].ToString();
                    adi = dt2.Rows[0]["adi"].ToString();
                }

                da2.Dispose();
                dt2.Dispose();

                baglan2.Close();
            }
            // The first label uses the product row selected in c1FlexGridus1 and the
            // "sonhar_hepsi" text, whatever the selected account.
            label_hare_bilgi1.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_alvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");

            // When an account is selected (secilencariid not 0), the second label shows its kodno
            // and adi in place of the "sonhar_hepsi" text.
            if (secilencariid != 0)
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + kodno + " - " + adi;
            else
                label_hare_bilgi2.Text = c1FlexGridus1[c1FlexGridus1.Row, "kodno"].ToString() + " - " + c1FlexGridus1[c1FlexGridus1.Row, "adi"].ToString() + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_satvedev") + "  -  " + Zalsatia.dil.Get("Standart", "sonhar_hepsi");

            // sorguhar runs after both labels are set and before the panels are swapped.
            sorguhar();

            groupBoxus1.Visible = false;
            groupBoxhars1.Visible = true;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// When a warehouse filter is active, the quantity column name is built with a suffix from
        /// Zalsatia, so the formatting targets that column and not the plain "miktar" column.
        /// </summary>
        private void c1FlexGridus1_AfterSort(object sender, SortColEventArgs e)
        {
            // With no depo filter, dizgi stays empty and the plain "miktar" column is formatted.
            String dizgi = "";
            if (deposorgutext != "")
            {
                dizgi = Zalsatia.urunListesiSutunAdlariIsleOlustur(c1FlexGridus1);
            }

            Zalsatia.gridMiktarFormatla2(c1FlexGridus1, "miktar" + dizgi);
            // grus1renk runs after the miktar formatting.
            grus1renk();
        }

        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            // FormOnOff.FormCariTan allows one account form at a time. The new form becomes an MDI
            // child of the open form named "MdiForm", and the flag is set so the next click only
            // focuses that form.
            if (FormOnOff.FormCariTan==false)
            {
                FormCariTan frm = new FormCariTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        private void button_urun_tanimla_Click(object sender, EventArgs e)
        {
            // Same single-instance rule as the account button, using FormOnOff.FormUrunTan and the
            // form named "FormUrunTan".
            if (FormOnOff.FormUrunTan == false)
            {
                FormUrunTan frm = new FormUrunTan();
                frm.MdiParent = Application.OpenForms["MdiForm"];
                frm.Show();
                FormOnOff.FormUrunTan = true;
            }
            else
            {
                Application.OpenForms["FormUrunTan"].Focus();
            }
        }

        private void c1FlexGridus1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The column name is saved before the drag because its index changes during the move.
            // Zalsatia.dragColumnName is one shared field, so each Before call must be followed by
            // its own After call.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridus1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            // After the drop, the saved name finds the column's new index, which is stored under
            // the "c_c_urun" key. The account grid uses "c_c_cari" instead.
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_urun", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }

        private void c1FlexGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // iskonto is in this list as well: it turns AutoSearch off just like the numeric
            // columns.
            if (c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "otv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "oiv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kdv" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "miktar" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "birimfiyat" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "iskonto" || c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kurfiyat" ||  c1FlexGrid1.Cols[c1FlexGrid1.Col].Name == "kur" )
            {
                // In these columns, typing does not make the grid auto-search for and jump to a
                // matching row.
                c1FlexGrid1.AutoSearch = AutoSearchEnum.None;
            }
            else
            {
                // Every other column searches from the current cursor position as the user types.
                c1FlexGrid1.AutoSearch = AutoSearchEnum.FromCursor;
            }
        }

        private void c1FlexGridus1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like a click on the select button, but only while that button is enabled,
            // so the key cannot get around the button's disabled state.
            if (button_urun_seciliyisec.Enabled == true)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    // The KeyEventArgs is passed on as the click handler's EventArgs.
                    button_urun_seciliyisec_Click(sender, e);
                }
            }
        }

        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (button_cari_seciliyisec.Enabled == true)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    button_cari_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// When product codes are set to sort numerically, Zalsatia does the sort. AfterSort is
        /// then called directly, so formatting and colouring still run after this custom sort.
        /// </summary>
        private void c1FlexGridus1_BeforeSort(object sender, SortColEventArgs e)
        {
            // With any other value of Ayar.sirurunkod, this handler does nothing and the grid
            // sorts the column by itself.
            if (Ayar.sirurunkod == "n")
            {
                // The numeric sort is done by Zalsatia.sayisalsiralaIslem2 on the kodno column.
                Zalsatia.sayisalsiralaIslem2(c1FlexGridus1, e, "kodno", "sayisalsirala");
                c1FlexGridus1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            // Same rule for the account grid, controlled by Ayar.sircarikod. Its AfterSort only
            // recolours the grid.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            // Reapplies the account grid's colouring through grcs1renk after every sort, including
            // the numeric one started from BeforeSort.
            grcs1renk();
        }

    }
}
