/*
 * Connects the keyboard, mouse, focus and sort events of five search panels (cari, kasa, banka,
 * kkarti, personel) to each panel's query method. Each panel has filter inputs whose Enter key
 * reruns that panel's query when Ayar.ara_yontem equals "e". Each panel's grid turns Enter into a
 * click on the panel's select button while that button is enabled. On activation the form compares
 * its own per-panel stamps with the shared Guncelle values and requeries only the visible panels
 * that are out of date. Grid hover, column-drag and sort events are handed to Zalsatia helpers,
 * and Dispose releases the designer components.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormOdeAlDuz : Form
    {
        #region Private fonksiyonlar

        /// <summary>
        /// The button does no work of its own; closing is left entirely to kendiniKapat.
        /// </summary>
        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            kendiniKapat();
        }

        /// <summary>
        /// Runs as the close begins. It only resets konumlandiryap and leaves e.Cancel untouched,
        /// so the close always goes ahead.
        /// </summary>
        private void FormOdeAlDuz_FormClosing(object sender, FormClosingEventArgs e)
        {
            konumlandiryap = false;
        }

        /// <summary>
        /// Each of the five blocks follows one pattern: a panel is requeried only when its stamp
        /// differs from the shared Guncelle value and its group box is visible. For example, if
        /// Guncelle.cari moved from 3 to 4 while guncelle_cari is 3, the cari grid reloads and the
        /// stamp becomes 4. If that panel is hidden, the stamp stays 3, so the refresh waits for a
        /// later activation when the panel is visible.
        /// </summary>
        private void FormOdeAlDuz_Activated(object sender, EventArgs e)
        {
            if (this.guncelle_cari != Guncelle.cari)
            {
                if (this.groupBoxcs1.Visible)
                {
                    // Takes focus away from whatever control held it before the panel's grid is
                    // requeried.
                    ActiveControl = null;
                    sorgucs1();
                    // The stamp is copied only after sorgucs1 returns. If the query throws, the
                    // stamp stays stale and the next activation tries again.
                    this.guncelle_cari = Guncelle.cari;
                }
            }
            if (this.guncelle_kasa != Guncelle.kasa)
            {
                if (this.groupBoxks1.Visible)
                {
                    ActiveControl = null;
                    sorguks1();
                    this.guncelle_kasa = Guncelle.kasa;
                }
            }
            if (this.guncelle_banka != Guncelle.banka)
            {
                if (this.groupBoxbs1.Visible)
                {
                    ActiveControl = null;
                    sorgubs1();
                    this.guncelle_banka = Guncelle.banka;
                }
            }
            if (this.guncelle_kkarti != Guncelle.kkarti)
            {
                if (this.groupBoxkks1.Visible)
                {
                    ActiveControl = null;
                    sorgukks1();
                    this.guncelle_kkarti = Guncelle.kkarti;
                }
            }
            if (this.guncelle_personel != Guncelle.personel)
            {
                if (this.groupBoxps1.Visible)
                {
                    ActiveControl = null;
                    sorgups1();
                    this.guncelle_personel = Guncelle.personel;
                }
            }
        }

        /// <summary>
        /// The hover handlers cast sender straight to C1FlexGrid. They therefore must only be
        /// attached to flex grids, or the cast throws InvalidCastException.
        /// </summary>
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGridps1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// The six bs filter boxes share this rule: Enter reruns sorgubs1 only when Ayar.ara_yontem
        /// is exactly "e". With any other setting these keys do nothing here.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgubs1();
        }

        private void textBoxbs2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgubs1();
        }

        private void textBoxbs3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgubs1();
        }

        private void textBoxbs4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgubs1();
        }

        private void textBoxbs5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgubs1();
        }

        private void textBoxbs6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgubs1();
        }

        /// <summary>
        /// The kks filter boxes rerun sorgukks1 under the same Enter and ara_yontem "e" condition.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgukks1();
        }

        private void textBoxkks2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgukks1();
        }

        private void textBoxkks3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgukks1();
        }

        private void textBoxkks4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgukks1();
        }

        private void textBoxkks5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgukks1();
        }

        private void textBoxkks6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgukks1();
        }

        /// <summary>
        /// The four ks filter boxes rerun sorguks1 under the same condition.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorguks1();
        }

        private void textBoxks2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorguks1();
        }

        private void textBoxks3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorguks1();
        }

        private void textBoxks4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorguks1();
        }

        /// <summary>
        /// The personel filter inputs, including the gorevi and bilgi combo boxes, all rerun
        /// sorgups1 on Enter when ara_yontem is "e".
        /// </summary>
        private void textBoxfp_perskodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void textBoxfp_adsoyad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void comboBoxfp_gorevi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void textBoxfp_adres_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void textBoxfp_tel1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void textBoxfp_tel2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void comboBoxfp_bilgi1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        private void comboBoxfp_bilgi2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgups1();
        }

        /// <summary>
        /// The nine cs filter boxes rerun sorgucs1 under the same condition.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs7_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        private void textBoxcs9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))) sorgucs1();
        }

        /// <summary>
        /// Keeps a single FormCariTan open by using the static FormOnOff.FormCariTan flag. When the
        /// flag is false, a new instance is made an MDI child of the open form named "MdiForm" and
        /// the flag is set. Otherwise the existing window is found by its name "FormCariTan" and
        /// focused. The flag and the open-forms list must agree for the else branch to find the
        /// window.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (FormOnOff.FormCariTan==false)
            {
                FormCariTan f = new FormCariTan();
                f.MdiParent = Application.OpenForms["MdiForm"];
                f.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                Application.OpenForms["FormCariTan"].Focus();
            }
        }

        private void c1FlexGridcs1_BeforeDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // Saves the dragged column's name in the shared static Zalsatia.dragColumnName.
            // AfterDragColumn reads it back, so this handler must run first for the same drag.
            Zalsatia.dragColumnName = ((C1.Win.C1FlexGrid.C1FlexGridBase)((C1.Win.C1FlexGrid.C1FlexGrid)sender)).Cols[e.Col].Name; //Taşınan sütun
        }

        private void c1FlexGridcs1_AfterDragColumn(object sender, C1.Win.C1FlexGrid.DragRowColEventArgs e)
        {
            // After the drop, the column is looked up again by the saved name to get its new
            // Index. That index is passed with the grid and the key "c_c_cari" to gridsutunyeryaz.
            // For example, dragging a column from index 2 to index 5 passes 5.
            Zalsatia.gridsutunyeryaz((C1.Win.C1FlexGrid.C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1.Win.C1FlexGrid.RowCol)((C1.Win.C1FlexGrid.C1FlexGridBase)((C1.Win.C1FlexGrid.C1FlexGrid)sender)).Cols[Zalsatia.dragColumnName]).Index);
        }

        /// <summary>
        /// Enter on the bank grid behaves like clicking the select button, but only while that
        /// button is enabled. The KeyEventArgs is passed on as the click's EventArgs.
        /// </summary>
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.button_bank_seciliyisec.Enabled == true)
            {
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    button_bank_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Same Enter-to-select rule for the credit-card grid, gated by
        /// button_kkar_seciliyisec.Enabled.
        /// </summary>
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.button_kkar_seciliyisec.Enabled == true)
            {
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    button_kkar_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Same rule for the kasa grid and its select button.
        /// </summary>
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.button_kasa_seciliyisec.Enabled == true)
            {
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    button_kasa_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Same rule for the personel grid and its select button.
        /// </summary>
        private void c1FlexGridps1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.button_pers_seciliyisec.Enabled == true)
            {
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    button_pers_seciliyisec_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Same rule for the cari grid and its select button.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.button_cari_seciliyisec.Enabled == true)
            {
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
                {
                    button_cari_seciliyisec_Click(sender, e);
                }
            }
        }

        private void c1FlexGridcs1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // When Ayar.sircarikod is "n", the sort is delegated to sayisalsiralaIslem2 with the
            // column name "kodno" and the tag "sayisalsirala". For any other value this handler
            // does nothing and the grid's own sort proceeds.
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(this.c1FlexGridcs1, e, "kodno", "sayisalsirala");
                // After the delegated sort, the row coloring is reapplied by calling the AfterSort
                // handler directly.
                c1FlexGridcs1_AfterSort(sender, e);
            }
        }

        private void c1FlexGridps1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirperskod == "n")
            {
                // The personel grid uses the same delegated sort when Ayar.sirperskod is "n", but
                // it calls no recoloring step afterward.
                Zalsatia.sayisalsiralaIslem2(this.c1FlexGridps1, e, "kodno", "sayisalsirala");
            }
        }
        /// <summary>
        /// Recolors the cari grid's rows through grcs1renk once a sort has finished.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grcs1renk();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing true releases the designer's component container. A null
            // container is skipped, and the base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
