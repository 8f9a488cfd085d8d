/*
 * Event handlers for a form with five searchable grids: cari (cs), kasa (ks), banka (bs), kredi
 * kartı (kks) and personel (ps). Each grid has its own query method, sorgucs1, sorguks1, sorgubs1,
 * sorgukks1 and sorgups1. A query runs in three cases: the form is activated and a shared Guncelle
 * value differs from this form's saved copy, Enter is pressed in a search box while
 * Ayar.ara_yontem is "e", or a sort is requested. Enter on a grid is passed to that grid's
 * "select" button handler. Column drags and sort handling go through the Zalsatia helper, which
 * also keeps the dragged column name in a static field shared between drag events.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Linq;
using System.ServiceModel;
using System.Resources;

namespace WeldaFen
{
    public partial class FormOdeYapDuz : Form
    {
        void button_menuden_cik_Click(object sender, EventArgs e)
        {
            // Closing is left to kendiniKapat rather than calling Close directly.
            kendiniKapat();
        }
        /// <summary>
        /// Reloads a grid only when its shared Guncelle value has changed since this form last read
        /// it and its group box is visible. Each of the five checks is separate, so one activation
        /// can reload several grids.
        /// </summary>
        private void FormOdeYapDuz_Activated(object sender, EventArgs e)
        {
            if (guncelle_cari != Guncelle.cari && groupBoxcs1.Visible)
            {
                // Clears focus inside the form before the grid is queried again.
                this.ActiveControl = null;

                // The query runs before the saved copy is updated. If the box is hidden, the copy
                // is left stale, so the reload waits until an activation when that box is visible.
                sorgucs1();
                guncelle_cari = Guncelle.cari;
            }
            // Same rule for the kasa grid, using Guncelle.kasa and groupBoxks1.
            if (guncelle_kasa != Guncelle.kasa && groupBoxks1.Visible)
            {
                this.ActiveControl = null;
                sorguks1();
                guncelle_kasa = Guncelle.kasa;
            }
            // Same rule for the banka grid, using Guncelle.banka and groupBoxbs1.
            if (guncelle_banka != Guncelle.banka && groupBoxbs1.Visible)
            {
                this.ActiveControl = null;
                sorgubs1();
                guncelle_banka = Guncelle.banka;
            }
            // Same rule for the kredi kartı grid, using Guncelle.kkarti and groupBoxkks1.
            if (guncelle_kkarti != Guncelle.kkarti && groupBoxkks1.Visible)
            {
                this.ActiveControl = null;
                sorgukks1();
                guncelle_kkarti = Guncelle.kkarti;
            }
            // Same rule for the personel grid, using Guncelle.personel and groupBoxps1.
            if (guncelle_personel != Guncelle.personel && groupBoxps1.Visible)
            {
                this.ActiveControl = null;
                sorgups1();
                guncelle_personel = Guncelle.personel;
            }
        }

        /// <summary>
        /// Hovering over any of the five grids passes that grid to Zalsatia.gridSatirSayisiGoster.
        /// The sender cast assumes these handlers are attached only to C1FlexGrid controls.
        /// </summary>
        private void c1FlexGridbs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridcs1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridkks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridks1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        private void c1FlexGridps1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1FlexGrid)sender);
        }
        /// <summary>
        /// The search boxes below run their grid's query on Enter only when Ayar.ara_yontem is "e".
        /// With any other value, Enter does nothing in these handlers. Keys.Return and Keys.Enter
        /// are the same enum value, so either test alone matches the Enter key.
        /// </summary>
        private void textBoxks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguks1();
        }
        private void textBoxks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguks1();
        }
        private void textBoxks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguks1();
        }
        private void textBoxks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorguks1();
        }
        /// <summary>
        /// The personel filter fields, both text boxes and combo boxes, all run sorgups1 under the
        /// same Enter rule.
        /// </summary>
        private void textBoxfp_perskodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void textBoxfp_adsoyad_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void comboBoxfp_gorevi_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void textBoxfp_adres_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void textBoxfp_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void textBoxfp_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void comboBoxfp_bilgi1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        private void comboBoxfp_bilgi2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgups1();
        }
        /// <summary>
        /// The nine cari filter boxes, textBoxcs1 to textBoxcs9, all run sorgucs1.
        /// </summary>
        private void textBoxcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs7_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs8_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        private void textBoxcs9_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgucs1();
        }
        /// <summary>
        /// The six banka filter boxes run sorgubs1.
        /// </summary>
        private void textBoxbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgubs1();
        }
        private void textBoxbs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgubs1();
        }
        private void textBoxbs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgubs1();
        }
        private void textBoxbs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgubs1();
        }
        private void textBoxbs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgubs1();
        }
        private void textBoxbs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgubs1();
        }
        /// <summary>
        /// The six kredi kartı filter boxes run sorgukks1.
        /// </summary>
        private void textBoxkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgukks1();
        }
        private void textBoxkks2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgukks1();
        }
        private void textBoxkks3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgukks1();
        }
        private void textBoxkks4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgukks1();
        }
        private void textBoxkks5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgukks1();
        }
        private void textBoxkks6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
                sorgukks1();
        }

        /// <summary>
        /// FormOnOff.FormCariTan acts as a single-instance flag. While it is false, a new
        /// FormCariTan is created as a child of the form named "MdiForm" and the flag is set. While
        /// it is true, the already open form is looked up by name and focused instead.
        /// </summary>
        private void button_cari_tanimla_Click(object sender, EventArgs e)
        {
            if (!FormOnOff.FormCariTan)
            {
                FormCariTan NesneFormCariTan = new FormCariTan();
                NesneFormCariTan.MdiParent = Application.OpenForms["MdiForm"];
                NesneFormCariTan.Show();
                FormOnOff.FormCariTan = true;
            }
            else
            {
                // This relies on the flag being true only while a form named "FormCariTan" is in
                // Application.OpenForms.
                Application.OpenForms["FormCariTan"].Focus();
            }
        }
        private void c1FlexGridcs1_BeforeDragColumn(object sender, DragRowColEventArgs e)
        {
            // The column is remembered by name, not index, because its index changes during the
            // drag. Zalsatia.dragColumnName is a single shared static, so it holds only one drag
            // at a time and must be set here before AfterDragColumn reads it.
            Zalsatia.dragColumnName = ((C1FlexGrid)sender).Cols[e.Col].Name;
        }

        /// <summary>
        /// Reads the dragged column's new position by looking it up under the name saved in
        /// BeforeDragColumn. It then passes the grid, the key "c_c_cari", that name and the new
        /// index to Zalsatia.gridsutunyeryaz.
        /// </summary>
        private void c1FlexGridcs1_AfterDragColumn(object sender, DragRowColEventArgs e)
        {
            Zalsatia.gridsutunyeryaz((C1FlexGrid)sender, "c_c_cari", Zalsatia.dragColumnName, ((C1FlexGrid)sender).Cols[Zalsatia.dragColumnName].Index);
        }
        /// <summary>
        /// Enter on a grid works like clicking that grid's "select" button, but only while the
        /// button is enabled. The grid and the KeyEventArgs are passed on as sender and e, so the
        /// click handlers receive the grid rather than the button.
        /// </summary>
        private void c1FlexGridcs1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((button_cari_seciliyisec.Enabled) && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_cari_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridbs1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((button_bank_seciliyisec.Enabled) && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_bank_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridkks1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((button_kkar_seciliyisec.Enabled) && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_kkar_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridks1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((button_kasa_seciliyisec.Enabled) && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_kasa_seciliyisec_Click(sender, e);
            }
        }
        private void c1FlexGridps1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((button_pers_seciliyisec.Enabled) && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter))
            {
                button_pers_seciliyisec_Click(sender, e);
            }
        }
        /// <summary>
        /// When Ayar.sircarikod is "n", the cari grid is sorted through
        /// Zalsatia.sayisalsiralaIslem2 on the "kodno" column, with "sayisalsirala" as the last
        /// argument. For any other value, the grid's own sort runs unchanged.
        /// </summary>
        private void c1FlexGridcs1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridcs1, e, "kodno", "sayisalsirala");
                // AfterSort is called here directly so that grcs1renk recolors the rows after the
                // helper has sorted.
                c1FlexGridcs1_AfterSort(sender, e);
            }

        }
        /// <summary>
        /// The personel grid follows the same numeric path, controlled by Ayar.sirperskod. No
        /// recolor call follows it here.
        /// </summary>
        private void c1FlexGridps1_BeforeSort(object sender, SortColEventArgs e)
        {
            if (Ayar.sirperskod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGridps1, e, "kodno", "sayisalsirala");
            }

        }

        /// <summary>
        /// Recolors the cari grid's rows through grcs1renk after every sort, and also when
        /// BeforeSort calls it directly.
        /// </summary>
        private void c1FlexGridcs1_AfterSort(object sender, SortColEventArgs e)
        {
            grcs1renk();
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true and the
        /// container exists, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
