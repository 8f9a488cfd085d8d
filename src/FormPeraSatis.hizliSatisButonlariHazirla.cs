/*
 * Builds and runs the quick-sale button panel of the sales form. hizliSatisHazirla reads the
 * quick-sale product list and its pictures from the local database into the shared table dt_hs and
 * the image list ımageList1. hizliSatisButonlariHazirla then shows one page of 16 rows of dt_hs on
 * c1Button1 to c1Button16, chosen by the 1-based page number hizliSatisSayfa. hizliSatisButonClik
 * maps a pressed slot back to its dt_hs row using the same page arithmetic. hizliSatisHazirla must
 * run before the buttons are painted, because the painter reads image indices that only match the
 * image list filled by that same run. miktarLeave checks and rewrites the quantity box on its own.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Preview;
using System.Net.Http;
using AxBARCODEWIZLib;
using System.IO.Ports;
using System.Net.Http.Formatting;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Rebuilds dt_hs and ımageList1 together from the quick-sale table, so that the
        /// imagelistid stored in each dt_hs row points at that row's picture in ımageList1. It
        /// shows the wait cursor while it loads and restores the default cursor at the end.
        /// </summary>
        private void hizliSatisHazirla() {
            Cursor.Current = Cursors.WaitCursor;
            // Opens a LocalDB instance named by Zalsatia.instanceName and attaches the database
            // file Zalsatia.sirketdosyaadi from the data folder under the application's startup
            // path, using Windows integrated security.
            SqlConnection connectionBarkod = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            connectionBarkod.Open();
           
            DataTable dt = new DataTable();
            // Each hizlisatis row gets its product's code, name, barcode and five picture paths
            // from urunler through scalar subqueries on urunid. A row whose urunid has no product
            // still comes back, with NULL in those columns. Ordering by sira fixes the order of
            // the rows, and so which page and slot each product lands on.
            SqlDataAdapter da = new SqlDataAdapter("select (select kodno from urunler where urunler.id=hizlisatis.urunid) as kodno, (select adi from urunler where urunler.id=hizlisatis.urunid) as adi, (select barkodno from urunler where urunler.id=hizlisatis.urunid) as barkodno, (select resim1 from urunler where urunler.id=hizlisatis.urunid) as resim1, (select resim2 from urunler where urunler.id=hizlisatis.urunid) as resim2, (select resim3 from urunler where urunler.id=hizlisatis.urunid) as resim3, (select resim4 from urunler where urunler.id=hizlisatis.urunid) as resim4, (select resim5 from urunler where urunler.id=hizlisatis.urunid) as resim5, resim,sira,urunid,id from hizlisatis order by sira", connectionBarkod);
            da.Fill(dt);
            // Extra untyped column that stays DBNull for every row whose picture was not loaded.
            dt.Columns.Add("imagelistid");
            // Clearing first makes the indices handed out below start again at 0, so they match
            // only the rows of this run.
            ımageList1.Images.Clear();

            for (int i = 0; i < dt.Rows.Count; i++) {
                try {
                    // resim picks which of the five picture columns to show, as the text "1" to
                    // "5". Any other value, or an empty path in the picked column, leaves the row
                    // without a picture. Example: with resim "3" and a path in resim3, that file
                    // is loaded; if three pictures were already in the list, the row gets
                    // imagelistid 3.
                    if (dt.Rows[i]["resim"].ToString() == "1" && dt.Rows[i]["resim1"].ToString() != "") {
                        ımageList1.Images.Add(Image.FromFile(dt.Rows[i]["resim1"].ToString()));
                        // Right after Add, Count - 1 is the index of the image just added.
                        dt.Rows[i]["imagelistid"] = ımageList1.Images.Count - 1;
                    }
                    if (dt.Rows[i]["resim"].ToString() == "2" && dt.Rows[i]["resim2"].ToString() != "") {
                        ımageList1.Images.Add(Image.FromFile(dt.Rows[i]["resim2"].ToString()));
                        dt.Rows[i]["imagelistid"] = ımageList1.Images.Count - 1;
                    }
                    if (dt.Rows[i]["resim"].ToString() == "3" && dt.Rows[i]["resim3"].ToString() != "") {
                        ımageList1.Images.Add(Image.FromFile(dt.Rows[i]["resim3"].ToString()));
                        dt.Rows[i]["imagelistid"] = ımageList1.Images.Count - 1;
                    }
                    if (dt.Rows[i]["resim"].ToString() == "4" && dt.Rows[i]["resim4"].ToString() != "") {
                        ımageList1.Images.Add(Image.FromFile(dt.Rows[i]["resim4"].ToString()));
                        dt.Rows[i]["imagelistid"] = ımageList1.Images.Count - 1;
                    }
                    if (dt.Rows[i]["resim"].ToString() == "5" && dt.Rows[i]["resim5"].ToString() != "") {
                        ımageList1.Images.Add(Image.FromFile(dt.Rows[i]["resim5"].ToString()));
                        dt.Rows[i]["imagelistid"] = ımageList1.Images.Count - 1;
                    }
                } catch {
                    // A picture that fails to load leaves imagelistid empty for that row, and the
                    // loop goes on with the next row. The cursor goes back to default here, so it
                    // no longer shows as busy for the rest of the load.
                    Cursor.Current = Cursors.Default;
                }
            }
            // dt_hs is emptied and refilled in the same order as dt, so a row's index in dt_hs is
            // its position in sira order. The paging arithmetic in the other two methods relies on
            // this.
            dt_hs.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++) {
                DataRow dr = dt_hs.NewRow();
                // Button caption is code and name joined by a space. A missing code gives a
                // caption that starts with the space.
                dr["koduadi"] = dt.Rows[i]["kodno"].ToString() + " " + dt.Rows[i]["adi"].ToString();
                dr["barkodno"] = dt.Rows[i]["barkodno"].ToString();
                dr["urunid"] = dt.Rows[i]["urunid"].ToString();
                // A DBNull imagelistid becomes "", which the button painter reads as a row with no
                // picture.
                dr["imagelistid"] = dt.Rows[i]["imagelistid"].ToString();

                dt_hs.Rows.Add(dr);
            } 
          

            // The adapter, the scratch table and the connection are released only after dt_hs has
            // been filled from them.
            dt.Dispose();
            da.Dispose();
            connectionBarkod.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Paints the page hizliSatisSayfa of dt_hs onto the 16 quick-sale buttons and sets the
        /// page label and the previous and next buttons. It reads only dt_hs and ımageList1, so it
        /// can be called again after the page number changes without querying the database.
        /// </summary>
        private void hizliSatisButonlariHazirla() {
            Cursor.Current = Cursors.WaitCursor;
            // Label text is the localized word from the "Standart" section, key "sayfa", followed
            // by the page number.
            label_hizlisatis_sayfa.Text = Zalsatia.dil.Get("Standart", "sayfa") + " " + hizliSatisSayfa.ToString();
            try {
                // Same test as Count > page * 16, which is true when at least one row lies past
                // the current page. Example: 16 rows on page 1 gives 15 > 15, false, so next is
                // disabled; 17 rows gives 16 > 15, so it is enabled.
                if (dt_hs.Rows.Count - 1 > (hizliSatisSayfa * 16) - 1) {
                                    c1Button_sonra.Enabled = true;
                    // Each arrow has one picture file for the enabled state and another for the
                    // disabled state. If a file cannot be loaded, the empty catch skips the rest
                    // of this block, so later button states may keep their old values.
                    c1Button_sonra.BackgroundImage = Image.FromFile(Application.StartupPath + "\\image\\y4.png");
                } else {
                    c1Button_sonra.Enabled = false;
                    c1Button_sonra.BackgroundImage = Image.FromFile(Application.StartupPath + "\\image\\y4g.png");
                }
                // Pages count from 1, so previous is enabled only from page 2 on.
                if (hizliSatisSayfa > 1) {
                    c1Button_once.Enabled = true;
                    c1Button_once.BackgroundImage = Image.FromFile(Application.StartupPath + "\\image\\y3.png");
                } else {
                    c1Button_once.Enabled = false;
                    c1Button_once.BackgroundImage = Image.FromFile(Application.StartupPath + "\\image\\y3g.png");
                }
            } catch {
            }
            // Row indices for the 16 slots of this page, counting from 0 in dt_hs. Example: page 3
            // covers rows 32 to 47.
            int hspage_1 = (hizliSatisSayfa - 1) * 16;
            int hspage_2 = (hizliSatisSayfa - 1) * 16 + 1;
            int hspage_3 = (hizliSatisSayfa - 1) * 16 + 2;
            int hspage_4 = (hizliSatisSayfa - 1) * 16 + 3;
            int hspage_5 = (hizliSatisSayfa - 1) * 16 + 4;
            int hspage_6 = (hizliSatisSayfa - 1) * 16 + 5;
            int hspage_7 = (hizliSatisSayfa - 1) * 16 + 6;
            int hspage_8 = (hizliSatisSayfa - 1) * 16 + 7;
            int hspage_9 = (hizliSatisSayfa - 1) * 16 + 8;
            int hspage_10 = (hizliSatisSayfa - 1) * 16 + 9;
            int hspage_11= (hizliSatisSayfa - 1) * 16 + 10;
            int hspage_12 = (hizliSatisSayfa - 1) * 16 + 11;
            int hspage_13 = (hizliSatisSayfa - 1) * 16 + 12;
            int hspage_14 = (hizliSatisSayfa - 1) * 16 + 13;
            int hspage_15 = (hizliSatisSayfa - 1) * 16 + 14;
            int hspage_16 = (hizliSatisSayfa - 1) * 16 + 15;


            //Hizlisatis
            c1Button1.Text = "";
            // All 16 buttons are cleared and disabled first. On the last page, slots with no row
            // left stay blank, disabled and in System style.
            c1Button1.Image = null;
            c1Button1.Enabled = false;
            c1Button1.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button2.Text = "";
            c1Button2.Image = null;
            c1Button2.Enabled = false;
            c1Button2.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button3.Text = "";
            c1Button3.Image = null;
            c1Button3.Enabled = false;
            c1Button3.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button4.Text = "";
            c1Button4.Image = null;
            c1Button4.Enabled = false;
            c1Button4.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button5.Text = "";
            c1Button5.Image = null;
            c1Button5.Enabled = false;
            c1Button5.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button6.Text = "";
            c1Button6.Image = null;
            c1Button6.Enabled = false;
            c1Button6.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button7.Text = "";
            c1Button7.Image = null;
            c1Button7.Enabled = false;
            c1Button7.VisualStyle = C1.Win.C1Input.VisualStyle.System;

            c1Button8.Text = "";
            c1Button8.Image = null;
            c1Button8.Enabled = false;
            c1Button8.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button9.Text = "";
            c1Button9.Image = null;
            c1Button9.Enabled = false;
            c1Button9.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button10.Text = "";
            c1Button10.Image = null;
            c1Button10.Enabled = false;
            c1Button10.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button11.Text = "";
            c1Button11.Image = null;
            c1Button11.Enabled = false;
            c1Button11.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button12.Text = "";
            c1Button12.Image = null;
            c1Button12.Enabled = false;
            c1Button12.VisualStyle = C1.Win.C1Input.VisualStyle.System;

            c1Button13.Text = "";
            c1Button13.Image = null;
            c1Button13.Enabled = false;
            c1Button13.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button14.Text = "";
            c1Button14.Image = null;
            c1Button14.Enabled = false;
            c1Button14.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button15.Text = "";
            c1Button15.Image = null;
            c1Button15.Enabled = false;
            c1Button15.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            c1Button16.Text = "";
            c1Button16.Image = null;
            c1Button16.Enabled = false;
            c1Button16.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            // Every row of dt_hs is compared with each of the 16 slot indices. A row lands on at
            // most one button, and rows outside this page land on none.
            for (int i = 0; i < dt_hs.Rows.Count; i++) {
                if (i == hspage_1) {
                    c1Button1.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    // A non-empty imagelistid puts the picture under the caption. Without one, the
                    // caption is centered on the plain button.
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        // The stored index is valid only for the ımageList1 contents built in the
                        // same hizliSatisHazirla run as dt_hs.
                        c1Button1.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button1.TextAlign = ContentAlignment.TopCenter;
                        c1Button1.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button1.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button1.TextImageRelation = TextImageRelation.Overlay;
                    }                    
                    // An enabled button in Office2007Silver style marks a filled slot, unlike the
                    // reset System style above.
                    c1Button1.Enabled = true;
                    c1Button1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                // Slots 2 to 16 repeat the slot-1 steps, each with its own offset from the start
                // of the page.
                if (i == hspage_2) {
                    c1Button2.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button2.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button2.TextAlign = ContentAlignment.TopCenter;
                        c1Button2.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button2.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button2.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button2.Enabled = true;
                    c1Button2.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_3) {
                    c1Button3.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button3.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button3.TextAlign = ContentAlignment.TopCenter;
                        c1Button3.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button3.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button3.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button3.Enabled = true;
                    c1Button3.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_4) {
                    c1Button4.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button4.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button4.TextAlign = ContentAlignment.TopCenter;
                        c1Button4.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button4.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button4.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button4.Enabled = true;
                    c1Button4.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_5) {
                    c1Button5.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button5.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button5.TextAlign = ContentAlignment.TopCenter;
                        c1Button5.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button5.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button5.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button5.Enabled = true;
                    c1Button5.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_6) {
                    c1Button6.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button6.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button6.TextAlign = ContentAlignment.TopCenter;
                        c1Button6.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button6.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button6.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button6.Enabled = true;
                    c1Button6.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_7) {
                    c1Button7.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button7.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button7.TextAlign = ContentAlignment.TopCenter;
                        c1Button7.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button7.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button7.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button7.Enabled = true;
                    c1Button7.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }

                if (i == hspage_8) {
                    c1Button8.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button8.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button8.TextAlign = ContentAlignment.TopCenter;
                        c1Button8.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button8.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button8.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button8.Enabled = true;
                    c1Button8.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_9) {
                    c1Button9.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button9.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button9.TextAlign = ContentAlignment.TopCenter;
                        c1Button9.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button9.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button9.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button9.Enabled = true;
                    c1Button9.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_10) {
                    c1Button10.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button10.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button10.TextAlign = ContentAlignment.TopCenter;
                        c1Button10.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button10.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button10.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button10.Enabled = true;
                    c1Button10.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_11) {
                    c1Button11.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button11.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button11.TextAlign = ContentAlignment.TopCenter;
                        c1Button11.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button11.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button11.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button11.Enabled = true;
                    c1Button11.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_12) {
                    c1Button12.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button12.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button12.TextAlign = ContentAlignment.TopCenter;
                        c1Button12.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button12.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button12.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button12.Enabled = true;
                    c1Button12.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }

                if (i == hspage_13) {
                    c1Button13.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button13.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button13.TextAlign = ContentAlignment.TopCenter;
                        c1Button13.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button13.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button13.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button13.Enabled = true;
                    c1Button13.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_14) {
                    c1Button14.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button14.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button14.TextAlign = ContentAlignment.TopCenter;
                        c1Button14.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button14.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button14.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button14.Enabled = true;
                    c1Button14.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                if (i == hspage_15) {
                    c1Button15.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button15.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button15.TextAlign = ContentAlignment.TopCenter;
                        c1Button15.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button15.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button15.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button15.Enabled = true;
                    c1Button15.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
                // Last slot, offset 15, so page n ends at row n * 16 - 1.
                if (i == hspage_16) {
                    c1Button16.Text = dt_hs.Rows[i]["koduadi"].ToString();
                    if (dt_hs.Rows[i]["imagelistid"].ToString() != "") {
                        c1Button16.Image = ımageList1.Images[Convert.ToInt32(dt_hs.Rows[i]["imagelistid"])];
                        c1Button16.TextAlign = ContentAlignment.TopCenter;
                        c1Button16.TextImageRelation = TextImageRelation.TextAboveImage;
                    } else {
                        c1Button16.TextAlign = ContentAlignment.MiddleCenter;
                        c1Button16.TextImageRelation = TextImageRelation.Overlay;
                    }
                    c1Button16.Enabled = true;
                    c1Button16.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
                }
            }
            // The cursor is not put back if an exception escapes the slot loop above.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Turns a pressed quick-sale slot into the current product selection: it sets the
        /// selection flag and product id, puts the barcode into the barcode box, and shows the
        /// product caption in the info label.
        /// </summary>
        private void hizliSatisButonClik(int button_index) {
            // Same arithmetic as the slot indices, so button_index 0 maps to the row shown on
            // c1Button1. Example: page 2, index 3 gives row 19. An index whose row does not exist
            // in dt_hs makes Rows[id] throw.
            int id = (hizliSatisSayfa - 1) * 16 + button_index;
            urunlistedensecildi = true;
            // urunid was copied into dt_hs as text. An empty value makes Convert.ToInt32 throw
            // here before any of the fields below are changed.
            secilenurunid = Convert.ToInt32(dt_hs.Rows[id]["urunid"]);
            // The barcode box receives the product's barcode text, or an empty string when the
            // product has none.
            textBox_barkodno.Text = dt_hs.Rows[id]["barkodno"].ToString();
            // timer2 is stopped here and is not restarted anywhere in this method.
            timer2.Enabled = false;
            // The info label is shown in blue with the same code-and-name caption as the pressed
            // button.
            label_bilgiyazi.ForeColor = Color.Blue;
            label_bilgiyazi.Text = dt_hs.Rows[id]["koduadi"].ToString();
            label_bilgiyazi.Visible = true;

        }
        /// <summary>
        /// Any quantity for which Zalsatia.numaraSifirdanBuyuk does not return 1 is replaced by
        /// "1".
        /// </summary>
        private void miktarLeave() {
            if (Zalsatia.numaraSifirdanBuyuk(textBox_miktar.Text) != 1) {
                textBox_miktar.Text = "1";
            }
            // The text, whether typed or replaced with "1", is passed through
            // Zalsatia.miktarondalikbasamakAyarla, and the box shows that helper's result.
            textBox_miktar.Text = Zalsatia.miktarondalikbasamakAyarla(textBox_miktar.Text);
        }
    }
}
