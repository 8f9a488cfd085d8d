/*
 * Keeps the statement grid's action buttons in step with the selected transaction, and opens the
 * right editor for that transaction. c1FlexGrid1_SelChange compares the row's islem text with
 * localized labels from Zalsatia.dil and turns the delete, edit, print, return and merge buttons
 * on or off. button_duzenle_Click uses the same islem text to pick an editor form. For payment
 * rows it first reads yer2 (and for some values cs_tah) from the hareket table to decide which
 * editor may open, if any. Every editor opens the same way: close any tracked open instance,
 * create a new MDI child, then pass the row id and load it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using Newtonsoft.Json;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace WeldaFen
{
    public partial class FormCariKart
    {
        /// <summary>
        /// Runs on every selection change, and every decision comes from the islem cell of the
        /// current row. The localized labels must therefore match exactly the text the grid holds
        /// in that column.
        /// </summary>
        private void c1FlexGrid1_SelChange(object sender, EventArgs e)
        {
            // Selection changes that happen while the grid does not have focus are ignored, so the
            // buttons keep their current state.
            if (ActiveControl == null || ActiveControl.Name != "c1FlexGrid1") return;

            // Any exception while reading the row lands in the catch block, which disables every
            // action. Examples are a missing islem column or a null cell whose ToString throws.
            try
            {
                // Row 0 is the header row and -1 means nothing is selected, so only data rows from
                // 1 upward can enable anything.
                if (c1FlexGrid1.Row > 0)
                {
                    // A row with an empty islem has no transaction behind it, and every action is
                    // disabled for it in the else branch.
                    if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() != "")
                    {
                        button_sil.Enabled = true;
                        button_duzenle.Enabled = true;

                        // Printing is offered only for purchases, sales and the two payment kinds,
                        // which are the same four cases that button_secyazdir_Click handles.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı") ||
                            c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı") ||
                            c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı") ||
                            c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı"))
                        {
                            button_secyazdir.Enabled = true;
                        }
                        else
                        {
                            button_secyazdir.Enabled = false;
                        }

                        // Returns apply only to purchases and sales. The caption then names the
                        // direction: iadever for a purchase row and iadeal for a sale row. Any
                        // other row gets the neutral iade text.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı") ||
                            c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                        {
                            button_iade.Enabled = true;

                            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı"))
                                button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iadever");

                            if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                                button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iadeal");
                        }
                        else
                        {
                            button_iade.Enabled = false;
                            button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iade");
                        }

                        // Merging needs a sale row, and the statement type in comboBox_ekstur must
                        // also be ekstre1 or ekstre2.
                        if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                        {
                            if (comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre1") || comboBox_ekstur.Text == Zalsatia.dil.Get("Standart", "ekstre2"))
                                button_birlesekle.Enabled = true;
                        }
                        else
                        {
                            button_birlesekle.Enabled = false;
                        }
                    }
                    else
                    {
                        button_sil.Enabled = false;
                        button_duzenle.Enabled = false;
                        button_iade.Enabled = false;
                        button_secyazdir.Enabled = false;
                        button_birlesekle.Enabled = false;
                        button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iade");
                    }
                }
                else
                {
                    button_sil.Enabled = false;
                    button_duzenle.Enabled = false;
                    button_iade.Enabled = false;
                    button_secyazdir.Enabled = false;
                    button_birlesekle.Enabled = false;
                    button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iade");
                };
            }
            catch
            {
                // This is the same reset used for an unselected row, so a failed read leaves no
                // action enabled.
                button_sil.Enabled = false;
                button_duzenle.Enabled = false;
                button_iade.Enabled = false;
                button_secyazdir.Enabled = false;
                button_birlesekle.Enabled = false;
                button_iade.Text = Zalsatia.dil.Get("FormCariKart", "iade");
            };
        }

        /// <summary>
        /// Opens the editor that fits the selected row. Permission 44 in Zalsatia.kullaniciyetki
        /// must be set; without it only a warning is shown. The current row is read without
        /// checking Row, so this relies on c1FlexGrid1_SelChange enabling the button only for data
        /// rows with an islem value.
        /// </summary>
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            if (Zalsatia.kullaniciyetki[44] == false)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Closes the product search panel, if it is showing, before any editor opens.
                if (groupBox_urunara.Visible) urunaraKapat();

                // Rows labelled borcdekont or alacakdekont open FormDekontDuz. Each editor branch
                // follows one sequence. If the FormOnOff flag says an instance is open, that
                // instance is fetched from OpenForms by name and closed with kendiniKapat. A new
                // instance is then created as a child of MdiForm and shown, and the flag is set.
                // Only after that are duzenlenecekId assigned and bilgileriYukle called, because
                // the load reads the id.
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "borcdekont") ||
                    c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alacakdekont"))
                {
                    FormDekontDuz FormD = (FormDekontDuz)System.Windows.Forms.Application.OpenForms["FormDekontDuz"];
                    if (FormOnOff.FormDekontDuz) FormD.kendiniKapat();
                    FormDekontDuz FormDekontDuzb = new FormDekontDuz();
                    FormDekontDuzb.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                    FormDekontDuzb.Show();
                    FormOnOff.FormDekontDuz = true;
                    FormDekontDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    FormDekontDuzb.bilgileriYukle();
                }

                // Purchase rows open FormAlisDuz through the same close, create, show and load
                // sequence.
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "alışyapıldı"))
                {
                    FormAlisDuz FormD = (FormAlisDuz)System.Windows.Forms.Application.OpenForms["FormAlisDuz"];
                    if (FormOnOff.FormAlisDuz) FormD.kendiniKapat();
                    FormAlisDuz FormAlisDuzb = new FormAlisDuz();
                    FormAlisDuzb.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                    FormAlisDuzb.Show();
                    FormOnOff.FormAlisDuz = true;
                    FormAlisDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    FormAlisDuzb.bilgileriYukle();
                }

                // Sale rows open FormSatisDuz the same way.
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "satışyapıldı"))
                {


                    FormSatisDuz FormD = (FormSatisDuz)System.Windows.Forms.Application.OpenForms["FormSatisDuz"];
                    if (FormOnOff.FormSatisDuz) FormD.kendiniKapat();
                    FormSatisDuz FormSatisDuzb = new FormSatisDuz();
                    FormSatisDuzb.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                    FormSatisDuzb.Show();
                    FormOnOff.FormSatisDuz = true;
                    FormSatisDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    FormSatisDuzb.bilgileriYukle();
                }

                // yer2 stays empty unless the row is a payment, so every other islem value skips
                // both blocks that test yer2 below.
                string yer2 = "";

                // For payment rows the hareket record is read by id to get yer2, which then picks
                // the editor. Rows[0] is read directly, so the id must exist in hareket.
                if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı") ||
                    c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Connects to the LocalDB instance named in Zalsatia.instanceName and attaches
                    // the company database file Zalsatia.sirketdosyaadi from the data folder
                    // beside the executable.
                    SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='"
                                                                + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'" +
                                                                "; Integrated Security=True; Connect Timeout=30; Encrypt=False");

                    baglanti.Open();
                    DataTable dthareket = new DataTable();
                    SqlDataAdapter dahareket = new SqlDataAdapter();

                    dahareket = new SqlDataAdapter("select yer2 from hareket where id = @id", baglanti);
                    // The row id goes into the query as a parameter, taken straight from the grid
                    // cell.
                    dahareket.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    dahareket.Fill(dthareket);
                    yer2 = dthareket.Rows[0]["yer2"].ToString();
                    dthareket.Dispose();
                    dahareket.Dispose();
                    baglanti.Close();
                    Cursor.Current = Cursors.Default;
                }

                // When yer2 is k, b or r, the payment is edited in FormOdeAlDuz for ödemealındı
                // rows or in FormOdeYapDuz for ödemeyapıldı rows.
                if (yer2 == "k" || yer2 == "b" || yer2 == "r")
                {
                    if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemealındı"))
                    {
                        FormOdeAlDuz FormD = (FormOdeAlDuz)System.Windows.Forms.Application.OpenForms["FormOdeAlDuz"];
                        if (FormOnOff.FormOdeAlDuz) FormD.kendiniKapat();
                        FormOdeAlDuz FormOdeAlDuzb = new FormOdeAlDuz();
                        FormOdeAlDuzb.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                        FormOdeAlDuzb.Show();
                        FormOnOff.FormOdeAlDuz = true;
                        FormOdeAlDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                        FormOdeAlDuzb.bilgileriYukle();
                    }

                    if (c1FlexGrid1[c1FlexGrid1.Row, "islem"].ToString() == Zalsatia.dil.Get("Standart", "ödemeyapıldı"))
                    {
                        FormOdeYapDuz FormD = (FormOdeYapDuz)System.Windows.Forms.Application.OpenForms["FormOdeYapDuz"];
                        if (FormOnOff.FormOdeYapDuz) FormD.kendiniKapat();
                        FormOdeYapDuz FormOdeYapDuzb = new FormOdeYapDuz();
                        FormOdeYapDuzb.MdiParent = System.Windows.Forms.Application.OpenForms["MdiForm"];
                        FormOdeYapDuzb.Show();
                        FormOnOff.FormOdeYapDuz = true;
                        FormOdeYapDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                        FormOdeYapDuzb.bilgileriYukle();
                    }
                }

                // When yer2 is c or s, cs_tah is read from hareket first. If it is y or c, a
                // warning is shown and no editor opens.
                if (yer2 == "c" || yer2 == "s")
                {
                    SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='"
                                                               + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'" +
                                                                "; Integrated Security=True; Connect Timeout=30; Encrypt=False");

                    baglanti.Open();
                    DataTable dthareket = new DataTable();
                    SqlDataAdapter dahareket = new SqlDataAdapter();
                    dahareket = new SqlDataAdapter("select cs_tah from hareket where id = @id", baglanti);
                    dahareket.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                    dahareket.Fill(dthareket);
                    string cs_tah = dthareket.Rows[0]["cs_tah"].ToString();
                    dthareket.Dispose();
                    dahareket.Dispose();
                    baglanti.Close();

                    // yer2 c leads to FormCekIslDuz, guarded by the FormCekIsl warning texts
                    // mesaj8 and mesaj9.
                    if (yer2 == "c")
                    {
                        if (cs_tah == "y")
                        {
                            MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The return ends the whole handler, so a refused row opens nothing.
                            return;
                        }

                        if (cs_tah == "c")
                        {
                            MessageBox.Show(Zalsatia.dil.Get("FormCekIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        FormCekIslDuz FormD = (FormCekIslDuz)Application.OpenForms["FormCekIslDuz"];
                        if (FormOnOff.FormCekIslDuz) FormD.kendiniKapat();
                        FormCekIslDuz FormCekIslDuzb = new FormCekIslDuz();
                        FormCekIslDuzb.MdiParent = Application.OpenForms["MdiForm"];
                        FormCekIslDuzb.Show();
                        FormOnOff.FormCekIslDuz = true;
                        FormCekIslDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                        FormCekIslDuzb.bilgileriYukle();
                    }

                    // yer2 s mirrors the c branch, using FormSenetIslDuz and the FormSenetIsl
                    // warning texts.
                    if (yer2 == "s")
                    {
                        if (cs_tah == "y")
                        {
                            MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj8"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (cs_tah == "c")
                        {
                            MessageBox.Show(Zalsatia.dil.Get("FormSenetIsl", "mesaj9"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        FormSenetIslDuz FormD = (FormSenetIslDuz)Application.OpenForms["FormSenetIslDuz"];
                        if (FormOnOff.FormSenetIslDuz) FormD.kendiniKapat();
                        FormSenetIslDuz FormSenetIslDuzb = new FormSenetIslDuz();
                        FormSenetIslDuzb.MdiParent = Application.OpenForms["MdiForm"];
                        FormSenetIslDuzb.Show();
                        FormOnOff.FormSenetIslDuz = true;
                        FormSenetIslDuzb.duzenlenecekId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"]);
                        FormSenetIslDuzb.bilgileriYukle();
                    }
                }
            }
        }
    }
}
