/*
 * Shows five read-only grids filled from LocalDB: active cari accounts, open hareket entries with
 * cs_alver 'a' and with 'v', active products, and kur rows read from a separate database file.
 * Load lays out the controls, registers the named row styles, then runs sorgu1 to sorgu5. Each
 * sorgu opens its own connection, fills a DataTable, adds display columns, binds it and calls its
 * grXhaz to set headers, hidden columns, widths and row colours. The form keeps its own copy of
 * each Guncelle counter, and on every activation re-queries only the grids whose counter has
 * changed. Double-click or Enter on the account or product grid opens a detail form after
 * permission checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormAnaEkran : Form
    {
        /// <summary>
        /// Copies of the shared Guncelle counters taken when the form is built.
        /// FormAnaEkran_Activated compares each copy with the current shared value and re-queries
        /// the matching grids when they differ, then brings the copy up to date.
        /// </summary>
        int guncelle_cari = Guncelle.cari;
        int guncelle_urun = Guncelle.urun;
        int guncelle_uretim = Guncelle.uretim;
        int guncelle_cek = Guncelle.cek;
        int guncelle_senet = Guncelle.senet;
        int guncelle_kur = Guncelle.kur;
        /// <summary>
        /// Tracks the same kind of counter for the open-account calendar. A change here refreshes
        /// c1FlexGrid2 and c1FlexGrid3 the same way a cek or senet change does.
        /// </summary>
        int guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;

        public FormAnaEkran()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-applies the skin each time the form becomes visible, because the skin is applied to a
        /// window handle. The form's BackColor is then taken from the skin's 3D face colour.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_3DFACE);
            }
        }

        /// <summary>
        /// Recomputes every grid and label position from the form size. It runs once in Load and
        /// again on every Resize. Widths are decimal ratios rounded by Convert.ToInt32, which
        /// rounds halves to even. Example: a 1040-wide form gives a 1001-wide group box, and 1001 /
        /// 3.122 = 320.63, so each of the first two grid columns is 321 wide.
        /// </summary>
        private void konumlandir()
        {
            try
            {
                // The fixed margins of 39 and 55 leave room for the form's border and caption
                // around the group box.
                groupBox1.Width = this.Width - 39;
                groupBox1.Height = this.Height - 55;

                c1FlexGrid1.Height = groupBox1.Height - 61;
                // c1FlexGrid1 keeps the Left set in the designer. Only its width and height follow
                // the group box, and its label is kept one pixel narrower than the grid.
                c1FlexGrid1.Width = Convert.ToInt32(Convert.ToDecimal(groupBox1.Width) / Convert.ToDecimal(3.122));
                label_gr1.Width = c1FlexGrid1.Width - 1;

                // The second column begins 12 pixels after the first. With Left 14 and width 321,
                // c1FlexGrid2.Left is 347.
                c1FlexGrid2.Left = c1FlexGrid1.Left + c1FlexGrid1.Width + 12;
                c1FlexGrid2.Width = Convert.ToInt32(Convert.ToDecimal(groupBox1.Width) / Convert.ToDecimal(3.122));
                // The upper middle grid takes group height / 2.38. For a 700-high group box this
                // is 294.12, rounded to 294.
                c1FlexGrid2.Height = Convert.ToInt32(Convert.ToDecimal(groupBox1.Height) / Convert.ToDecimal(2.38));
                label_gr2.Width = c1FlexGrid2.Width - 1;
                label_gr2.Left = c1FlexGrid2.Left;

                c1FlexGrid3.Left = c1FlexGrid1.Left + c1FlexGrid1.Width + 12;
                c1FlexGrid3.Width = Convert.ToInt32(Convert.ToDecimal(groupBox1.Width) / Convert.ToDecimal(3.122));
                label_gr3.Width = c1FlexGrid3.Width - 1;
                label_gr3.Left = c1FlexGrid3.Left;
                // The lower middle label and grid are stacked below c1FlexGrid2, so c1FlexGrid2
                // must be sized before this step. The grid then fills down to 14 pixels above the
                // bottom of the group box.
                label_gr3.Top = c1FlexGrid2.Top + c1FlexGrid2.Height + 18;
                c1FlexGrid3.Top = label_gr3.Top + 24;
                c1FlexGrid3.Height = groupBox1.Height - c1FlexGrid3.Top - 14;

                // The right column takes whatever width is left after the middle column, less a
                // 14-pixel margin. This absorbs the rounding left over from the two ratio-based
                // columns.
                c1FlexGrid4.Left = c1FlexGrid2.Left + c1FlexGrid2.Width + 12;
                c1FlexGrid4.Width = groupBox1.Width - c1FlexGrid4.Left - 14;
                // The product grid takes group height / 1.6. For a 700-high group box, 437.5
                // rounds to even, giving 438.
                c1FlexGrid4.Height = Convert.ToInt32(Convert.ToDecimal(groupBox1.Height) / Convert.ToDecimal(1.6));
                label_gr4.Width = c1FlexGrid4.Width - 1;
                label_gr4.Left = c1FlexGrid4.Left;

                // The currency grid sits under the product grid, so c1FlexGrid4's height must be
                // set first. Its width is computed from c1FlexGrid4.Left, which gives both
                // right-hand grids the same width.
                c1FlexGrid5.Left = c1FlexGrid3.Left + c1FlexGrid3.Width + 12;
                c1FlexGrid5.Width = groupBox1.Width - c1FlexGrid4.Left - 14;
                label_gr5.Width = c1FlexGrid5.Width - 1;
                label_gr5.Left = c1FlexGrid5.Left;
                label_gr5.Top = c1FlexGrid4.Top + c1FlexGrid4.Height + 18;
                c1FlexGrid5.Top = label_gr5.Top + 24;
                c1FlexGrid5.Height = groupBox1.Height - c1FlexGrid5.Top - 14;
            }
            catch { }
        }

        /// <summary>
        /// Loads active accounts into c1FlexGrid1. The SQL CASE replaces the ht codes 'a' and 's'
        /// with localized labels. Any other code becomes NULL, which later reads as an empty string
        /// and matches neither label. Later code in this class compares ht against these same
        /// localized strings, not against the codes.
        /// </summary>
        private void sorgu1()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The connection string attaches the company file named by Zalsatia.sirketdosyaadi
            // from the data folder under the startup path.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select (CASE ht WHEN 'a' THEN @alici WHEN 's' THEN @satici END) AS ht, kodno,adi,pt,bakiye,isaret,id from cariler where aktif=1 order by adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@alici", Zalsatia.dil.Get("Standart", "alıcı"));
            da.SelectCommand.Parameters.AddWithValue("@satici", Zalsatia.dil.Get("Standart", "satıcı"));
            da.Fill(dt);
            // The two new columns are inserted after adi. The resulting order is ht, kodno, adi,
            // bakiyeborc, bakiyealacak, pt, bakiye, isaret, id.
            dt.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
            dt.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
            // Splits the signed bakiye into two non-negative columns. A positive value goes to
            // bakiyeborc and a negative value goes to bakiyealacak as its absolute value. For
            // example, -250.75 gives bakiyeborc 0 and bakiyealacak 250.75, and a zero balance
            // gives 0 in both.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) == 0)
                {
                    dt.Rows[i]["bakiyeborc"] = 0;
                    dt.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString());
                        dt.Rows[i]["bakiyealacak"] = 0;
                    }

                    if (Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        dt.Rows[i]["bakiyeborc"] = 0;
                        dt.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(dt.Rows[i]["bakiye"].ToString()));
                    }
                }

                // When permission 73 is off, both balance columns of alıcı rows are set to DBNull
                // so they show empty. Permission 74 does the same for satıcı rows. This runs after
                // the split, so it overrides the values set above.
                if (Zalsatia.kullaniciyetki[73] == false)
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }

                if (Zalsatia.kullaniciyetki[74] == false)
                {
                    if (dt.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        dt.Rows[i]["bakiyeborc"] = DBNull.Value;
                        dt.Rows[i]["bakiyealacak"] = DBNull.Value;
                    }
                }
            }

            // With the sircarikod setting "n", a sayisalsirala helper column is built from kodno.
            // gr1haz hides that column only under the same setting, so the two checks must stay in
            // step.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            // The table must be bound before gr1haz, because gr1haz addresses grid columns by the
            // DataTable column names.
            c1FlexGrid1.DataSource = dt;
            gr1haz();

            da.Dispose();
            baglanti.Close();

            // Clears the selection so no row is highlighted after each reload.
            c1FlexGrid1.Row = -1;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Loads hareket rows whose yer2 is c, s or t, with cs_alver 'a' and cs_tah 'n', ordered by
        /// date and then id. sorgu3 is identical except that it uses cs_alver 'v' and fills
        /// c1FlexGrid3.
        /// </summary>
        private void sorgu2()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select yeradi,cs_tarih,tutar,pt,yer2,avtakvimtur,id from hareket where (yer2='c' or yer2='s' or yer2='t') and cs_alver='a' and cs_tah='n' order by cs_tarih,id", baglanti);
            da.Fill(dt);

            // Adds a localized type column at index 4, just after pt. For yer2 't', it holds
            // avtakvimtur, or the "açıkhesap" label when avtakvimtur is empty or NULL. For 'c' and
            // 's', it holds the cek or senet label.
            dt.Columns.Add("tur", typeof(string)).SetOrdinal(4);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["yer2"].ToString() == "t")
                {
                    if (dt.Rows[i]["avtakvimtur"].ToString() == "") dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "açıkhesap"); else dt.Rows[i]["tur"] = dt.Rows[i]["avtakvimtur"].ToString();
                }
                if (dt.Rows[i]["yer2"].ToString() == "c") dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "yerturu_cek");
                if (dt.Rows[i]["yer2"].ToString() == "s") dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "yerturu_senet");
            }

            c1FlexGrid2.DataSource = dt;
            gr2haz();

            da.Dispose();
            baglanti.Close();

            c1FlexGrid2.Row = -1;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same pipeline as sorgu2, but with cs_alver 'v'. The result is bound to c1FlexGrid3 and
        /// styled by gr3haz.
        /// </summary>
        private void sorgu3()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select yeradi,cs_tarih,tutar,pt,yer2,avtakvimtur,id from hareket where (yer2='c' or yer2='s' or yer2='t') and cs_alver='v' and cs_tah='n' order by cs_tarih,id", baglanti);
            da.Fill(dt);

            // The same type derivation as in sorgu2. It has to be kept in step with that method.
            dt.Columns.Add("tur", typeof(string)).SetOrdinal(4);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["yer2"].ToString() == "t")
                {
                    if (dt.Rows[i]["avtakvimtur"].ToString() == "") dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "açıkhesap"); else dt.Rows[i]["tur"] = dt.Rows[i]["avtakvimtur"].ToString();
                }
                if (dt.Rows[i]["yer2"].ToString() == "c") dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "yerturu_cek");
                if (dt.Rows[i]["yer2"].ToString() == "s") dt.Rows[i]["tur"] = Zalsatia.dil.Get("Standart", "yerturu_senet");
            }

            c1FlexGrid3.DataSource = dt;
            gr3haz();

            da.Dispose();
            baglanti.Close();

            c1FlexGrid3.Row = -1;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Loads active products into c1FlexGrid4. The uretim flag 1 or 0 is replaced in SQL by a
        /// localized label. gr4renk and the open-on-click handlers compare against that label.
        /// </summary>
        private void sorgu4()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select (CASE uretim WHEN 1 THEN @uretim WHEN 0 THEN @urun END) AS uretim, kodno,adi,miktar,olcu,id from urunler where aktif=1 order by adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@uretim", Zalsatia.dil.Get("Standart", "urunuretim_uretim"));
            da.SelectCommand.Parameters.AddWithValue("@urun", Zalsatia.dil.Get("Standart", "urunuretim_urun"));
            da.Fill(dt);
            
            // Under the sirurunkod setting "n", a sayisalsirala column is built from kodno. gr4haz
            // hides it and c1FlexGrid4_BeforeSort uses it, both only under the same setting.
            if (Ayar.sirurunkod == "n") Zalsatia.sayisalsiralaIslem1(dt, "kodno", "sayisalsirala");

            c1FlexGrid4.DataSource = dt;
            gr4haz();

            da.Dispose();
            baglanti.Close();

            c1FlexGrid4.Row = -1;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Public, unlike the other queries. It reads the kur table from the tt_base0.mdf file
        /// rather than the company file, ordered by sira.
        /// </summary>
        public void sorgu5()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select kod1,deger,kod2,zaman,sira from kur order by sira", baglanti);
            da.Fill(dt);

            c1FlexGrid5.DataSource = dt;
            gr5haz();

            da.Dispose();
            baglanti.Close();

            c1FlexGrid5.Row = -1;

            // Unless dovizkuroto is "h", the shared Guncelle.kur counter is bumped and the local
            // copy is synced to it. Other holders of the counter then see a change, while this
            // form does not re-query itself on its next activation.
            if (Ayar.dovizkuroto != "h")
            {
                Guncelle.kur = Guncelle.kur + 1;
                guncelle_kur = Guncelle.kur;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Sets localized headers on fixed row 0, hides the columns that are only used internally
        /// (bakiye, isaret, id), and applies N2 number formatting. Default widths are applied
        /// before gridsutunolcuoku, which is called with the same key that
        /// c1FlexGrid1_AfterResizeColumn passes to gridsutunolcuyaz. Row colours are applied last.
        /// </summary>
        private void gr1haz()
        {
            c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr1_kodno");
            c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr1_adi");
            c1FlexGrid1[0, "ht"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr1_ht");
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr1_pt");
            c1FlexGrid1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr1_bakborc");
            c1FlexGrid1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr1_bakalacak");

            c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["bakiye"].Visible = false;
            c1FlexGrid1.Cols["isaret"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            // The sayisalsirala column exists only when sorgu1 built it under the same setting.
            // That is why hiding it is guarded by the same condition.
            if (Ayar.sircarikod == "n") c1FlexGrid1.Cols["sayisalsirala"].Visible = false;

            c1FlexGrid1.Cols["bakiyeborc"].Format = "N2";
            c1FlexGrid1.Cols["bakiyealacak"].Format = "N2";

            c1FlexGrid1.Cols["ht"].Width = 45;
            c1FlexGrid1.Cols["kodno"].Width = 55;
            c1FlexGrid1.Cols["adi"].Width = 100;
            c1FlexGrid1.Cols["bakiyeborc"].Width = 92;
            c1FlexGrid1.Cols["bakiyealacak"].Width = 92;
            c1FlexGrid1.Cols["pt"].Width = 35;

            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_anaekrcari");

            gr1renk();
        }

        /// <summary>
        /// Styles c1FlexGrid2 and then colours its rows by due date. gr3haz repeats these steps for
        /// c1FlexGrid3 with its own width key.
        /// </summary>
        private void gr2haz()
        {
            c1FlexGrid2[0, "yeradi"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_yeradi");
            c1FlexGrid2[0, "cs_tarih"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_cs_tarih");
            c1FlexGrid2[0, "tutar"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_tutar");
            c1FlexGrid2[0, "pt"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_pt");
            c1FlexGrid2[0, "tur"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_tur");

            c1FlexGrid2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid2.Cols["yer2"].Visible = false;
            c1FlexGrid2.Cols["avtakvimtur"].Visible = false;
            c1FlexGrid2.Cols["id"].Visible = false;

            c1FlexGrid2.Cols["tutar"].Format = "N2";

            c1FlexGrid2.Cols["yeradi"].Width = 135;
            c1FlexGrid2.Cols["cs_tarih"].Width = 80;
            c1FlexGrid2.Cols["tutar"].Width = 90;
            c1FlexGrid2.Cols["pt"].Width = 35;
            c1FlexGrid2.Cols["tur"].Width = 60;

            Zalsatia.gridsutunolcuoku(c1FlexGrid2, "c_c_anaekralinacak");

            gr2renk();
        }

        private void gr3haz()
        {
            // Reuses the gr2 header keys, because c1FlexGrid3 shows the same columns as
            // c1FlexGrid2.
            c1FlexGrid3[0, "yeradi"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_yeradi");
            c1FlexGrid3[0, "cs_tarih"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_cs_tarih");
            c1FlexGrid3[0, "tutar"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_tutar");
            c1FlexGrid3[0, "pt"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_pt");
            c1FlexGrid3[0, "tur"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr2_tur");

            c1FlexGrid3.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid3.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid3.Cols["yer2"].Visible = false;
            c1FlexGrid3.Cols["avtakvimtur"].Visible = false;
            c1FlexGrid3.Cols["id"].Visible = false;

            c1FlexGrid3.Cols["tutar"].Format = "N2";

            c1FlexGrid3.Cols["yeradi"].Width = 135;
            c1FlexGrid3.Cols["cs_tarih"].Width = 80;
            c1FlexGrid3.Cols["tutar"].Width = 90;
            c1FlexGrid3.Cols["pt"].Width = 35;
            c1FlexGrid3.Cols["tur"].Width = 60;

            Zalsatia.gridsutunolcuoku(c1FlexGrid3, "c_c_anaekrverilecek");

            gr3renk();
        }

        private void gr4haz()
        {
            c1FlexGrid4[0, "uretim"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr4_uretim");
            c1FlexGrid4[0, "kodno"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr4_kodno");
            c1FlexGrid4[0, "adi"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr4_adi");
            c1FlexGrid4[0, "miktar"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr4_miktar");
            c1FlexGrid4[0, "olcu"] = Zalsatia.dil.Get("FormAnaEkran_Grid", "gr4_olcu");

            c1FlexGrid4.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid4.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid4.Cols["id"].Visible = false;
            if (Ayar.sirurunkod == "n") c1FlexGrid4.Cols["sayisalsirala"].Visible = false;

            // Quantity formatting is delegated to gridMiktarFormatla. c1FlexGrid4_AfterSort calls
            // it again after each sort.
            Zalsatia.gridMiktarFormatla(c1FlexGrid4, "miktar");

            c1FlexGrid4.Cols["uretim"].Width = 55;
            c1FlexGrid4.Cols["kodno"].Width = 60;
            c1FlexGrid4.Cols["adi"].Width = 145;
            c1FlexGrid4.Cols["miktar"].Width = 80;
            c1FlexGrid4.Cols["olcu"].Width = 60;

            Zalsatia.gridsutunolcuoku(c1FlexGrid4, "c_c_anaekrurun");

            gr4renk();
        }

        /// <summary>
        /// Styles the rate grid. The kod1 and kod2 headers are left blank, and this grid has no
        /// row-colour pass.
        /// </summary>
        private void gr5haz()
        {
            c1FlexGrid5[0, "kod1"] = "";
            c1FlexGrid5[0, "deger"] = Zalsatia.dil.Get("FormAyarDovKur_Grid", "gr1_deger");
            c1FlexGrid5[0, "kod2"] = "";
            c1FlexGrid5[0, "zaman"] = Zalsatia.dil.Get("FormAyarDovKur_Grid", "gr1_zaman");


            c1FlexGrid5.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrid5.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            c1FlexGrid5.Cols["sira"].Visible = false;
            // The decimal places come from settings. For example, kurOndalikBasamak 4 gives the
            // format "N4".
            c1FlexGrid5.Cols["deger"].Format = "N" + Ayar.kurOndalikBasamak.ToString();
            // Builds a day-month-year hour:minute pattern from the current culture's separators.
            // With "." and ":" the format becomes "dd.MM.yyyy HH:mm".
            c1FlexGrid5.Cols["zaman"].Format = "dd" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.ToString() +
                                               "MM" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.ToString() +
                                               "yyyy HH" + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator.ToString() + "mm";

            c1FlexGrid5.Cols["kod1"].Width = 50;
            c1FlexGrid5.Cols["deger"].Width = 80;
            c1FlexGrid5.Cols["kod2"].Width = 50;
            c1FlexGrid5.Cols["zaman"].Width = 150;

            Zalsatia.gridsutunolcuoku(c1FlexGrid5, "c_c_anaekrkur");
        }

        /// <summary>
        /// Opens the account card for the selected row of c1FlexGrid1. There are 20 slots shared
        /// through Zalsatia.cariKartCariId and FormOnOff.FormCariKart. If a slot already holds this
        /// account id, that form is focused. Otherwise the first free slot gets a new card. If all
        /// 20 slots are in use, a warning is shown.
        /// </summary>
        private void cariKartAc()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            bool efor = false;
            int efix = 0;
            // Example: if slot 3 holds account id 17 and the selected row has id 17, efix becomes
            // 3. No new form is created in that case.
            for (int forSay = 0; forSay < 20; forSay++)
            {
                if (Zalsatia.cariKartCariId[forSay] == Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString()))
                {
                    efix = forSay;
                    efor = true;
                    break;
                }
            }
            if (efor == true)
            {
                Zalsatia.FormCariKart[efix].Focus();
            }
            else
            {
                bool yfor = false;
                int yfix = 0;
                for (int forSay = 0; forSay < 20; forSay++)
                {
                    if (FormOnOff.FormCariKart[forSay] == false)
                    {
                        yfix = forSay;
                        yfor = true;
                        break;
                    }
                }
                if (yfor == true)
                {
                    // The slot index and account id are given to the new form before Show. The
                    // slot is then recorded in both shared arrays, so later calls find it as open.
                    Zalsatia.FormCariKart[yfix] = new FormCariKart();
                    Zalsatia.FormCariKart[yfix].MdiParent = this.ParentForm;
                    Zalsatia.FormCariKart[yfix].formIndexNo = yfix;
                    Zalsatia.FormCariKart[yfix].formCariKartCariId = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    Zalsatia.FormCariKart[yfix].Show();
                    Zalsatia.cariKartCariId[yfix] = Convert.ToInt32(c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                    FormOnOff.FormCariKart[yfix] = true;
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj14"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// FormUrunIsl is kept to a single instance through the FormOnOff.FormUrunIsl flag. Either
        /// way, the form is then found in Application.OpenForms by the name "FormUrunIsl", and
        /// urunHareketAc is called with the selected product id.
        /// </summary>
        private void urunKartAc()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            FormUrunIsl frm;
            if (FormOnOff.FormUrunIsl == false)
            {
                FormUrunIsl frmx = new FormUrunIsl();
                frmx.MdiParent = this.ParentForm;
                frmx.Show();
                FormOnOff.FormUrunIsl = true;
            }
            else Application.OpenForms["FormUrunIsl"].Focus();
            frm = (FormUrunIsl)Application.OpenForms["FormUrunIsl"];
            frm.urunHareketAc(Convert.ToInt32(c1FlexGrid4[c1FlexGrid4.Row, "id"]));

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Registers the named styles that the grXrenk methods look up by name, so it must run
        /// before the first sorgu. Each colour setting is converted to an int and read as an ARGB
        /// value. The second setting of each pair sets the foreground colour.
        /// </summary>
        private void gridStilYukle()
        {
            C1.Win.C1FlexGrid.CellStyle sty;

            sty = c1FlexGrid2.Styles.Add("kırmızı");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis2));

            sty = c1FlexGrid2.Styles.Add("mavi");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun2));

            sty = c1FlexGrid3.Styles.Add("kırmızı");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alvergecmis2));

            sty = c1FlexGrid3.Styles.Add("mavi");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_alverbugun2));

            sty = c1FlexGrid4.Styles.Add("sarı");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_uretim2));

            sty = c1FlexGrid1.Styles.Add("alıcı");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carialici2));

            sty = c1FlexGrid1.Styles.Add("satıcı");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_carisatici2));

            sty = c1FlexGrid1.Styles.Add("isaret1");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret1));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret12));

            sty = c1FlexGrid1.Styles.Add("isaret2");
            sty.BackColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret2));
            sty.ForeColor = Color.FromArgb(Convert.ToInt32(Ayar.renk_cariisaret22));
        }

        /// <summary>
        /// Recolours every data row, starting at 1 because row 0 holds the headers. Each row is
        /// reset to null first, so a sort or reload leaves no stale style. Later checks override
        /// earlier ones. For example, an alıcı row whose isaret is "2" ends up with the isaret2
        /// style.
        /// </summary>
        private void gr1renk()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                c1FlexGrid1.Rows[i].Style = null;

                if (c1FlexGrid1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["alıcı"];
                }

                if (c1FlexGrid1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["satıcı"];
                }

                if (c1FlexGrid1[i, "isaret"].ToString() == "1")
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["isaret1"];
                }

                if (c1FlexGrid1[i, "isaret"].ToString() == "2")
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["isaret2"];
                }
            }
        }

        /// <summary>
        /// Reset, then colour: rows due today get mavi and rows due before today get kırmızı. Rows
        /// with a later date keep the default style. The comparison uses DateTime.Now.Date.
        /// </summary>
        private void gr2renk()
        {
            for (int i = 1; i < c1FlexGrid2.Rows.Count; i++)
            {
                c1FlexGrid2.Rows[i].Style = null;
                if (Convert.ToDateTime(c1FlexGrid2[i, "cs_tarih"].ToString()) == System.DateTime.Now.Date)
                {
                    c1FlexGrid2.Rows[i].Style = c1FlexGrid2.Styles["mavi"];
                }

                if (Convert.ToDateTime(c1FlexGrid2[i, "cs_tarih"].ToString()) < System.DateTime.Now.Date)
                {
                    c1FlexGrid2.Rows[i].Style = c1FlexGrid2.Styles["kırmızı"];
                }
            }
        }

        /// <summary>
        /// Same due-date colouring as gr2renk, applied to c1FlexGrid3.
        /// </summary>
        private void gr3renk()
        {
            for (int i = 1; i < c1FlexGrid3.Rows.Count; i++)
            {
                c1FlexGrid3.Rows[i].Style = null;
                if (Convert.ToDateTime(c1FlexGrid3[i, "cs_tarih"].ToString()) == System.DateTime.Now.Date)
                {
                    c1FlexGrid3.Rows[i].Style = c1FlexGrid3.Styles["mavi"];
                }

                if (Convert.ToDateTime(c1FlexGrid3[i, "cs_tarih"].ToString()) < System.DateTime.Now.Date)
                {
                    c1FlexGrid3.Rows[i].Style = c1FlexGrid3.Styles["kırmızı"];
                }
            }
        }

        /// <summary>
        /// Only rows whose uretim text equals the localized production label get the sarı style.
        /// All other rows are reset to the default style.
        /// </summary>
        private void gr4renk()
        {
            for (int i = 1; i < c1FlexGrid4.Rows.Count; i++)
            {
                c1FlexGrid4.Rows[i].Style = null;
                if (c1FlexGrid4[i, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_uretim"))
                {
                    c1FlexGrid4.Rows[i].Style = c1FlexGrid4.Styles["sarı"];
                }
            }
        }

        /// <summary>
        /// The order here matters. The group box is hidden and the timer is started, labels are
        /// localized, and the named styles are added. Only then do the five queries bind and colour
        /// their grids.
        /// </summary>
        private void FormAnaEkran_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "anaekran");
            // The grids stay hidden until the first timer1 tick, 300 ms later. Activated also
            // skips all refreshes until then, because it checks groupBox1.Visible.
            groupBox1.Visible = false;
            konumlandir();
            timer1.Enabled = true;

            Zalsatia.dil.loadFormObjects(this, "FormAnaEkran_Obje");
            gridStilYukle();

            sorgu1();
            sorgu2();
            sorgu3();
            sorgu4();
            sorgu5();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Runs once. It reveals the grids and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }

        private void FormAnaEkran_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }

        /// <summary>
        /// Clears the shared open-state flag for this form, the same kind of flag this class checks
        /// for FormUrunIsl and the account card slots.
        /// </summary>
        private void FormAnaEkran_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormAnaEkran = false;
        }

        /// <summary>
        /// Each resize handler passes its grid and the same key that its grXhaz uses with
        /// gridsutunolcuoku.
        /// </summary>
        private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid1, "c_c_anaekrcari");
        }

        /// <summary>
        /// MouseRow &gt; 0 ignores clicks on the header row and outside the rows. The permission
        /// checks and cariKartAc then act on the selected Row. Permission 11 is needed for any
        /// account, 75 additionally for alıcı rows and 76 for satıcı rows.
        /// </summary>
        private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
        {
            if (c1FlexGrid1.MouseRow > 0)
            {
                if (Zalsatia.kullaniciyetki[11] == false)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Zalsatia.kullaniciyetki[75] == false && c1FlexGrid1[c1FlexGrid1.Row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Zalsatia.kullaniciyetki[76] == false && c1FlexGrid1[c1FlexGrid1.Row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                cariKartAc();
            }
        }

        private void c1FlexGrid2_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid2, "c_c_anaekralinacak");
        }

        private void c1FlexGrid3_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid3, "c_c_anaekrverilecek");
        }

        private void c1FlexGrid4_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid4, "c_c_anaekrurun");
        }

        /// <summary>
        /// Compares each local counter copy with the shared Guncelle value. Product or production
        /// changes reload c1FlexGrid4, and a kur change reloads c1FlexGrid5. A change in cari, cek,
        /// senet or the open-account calendar reloads both c1FlexGrid2 and c1FlexGrid3. While the
        /// grids are hidden, no copy is updated, so the change is still picked up on a later
        /// activation.
        /// </summary>
        private void FormAnaEkran_Activated(object sender, EventArgs e)
        {
            if ((guncelle_urun != Guncelle.urun || guncelle_uretim != Guncelle.uretim) && groupBox1.Visible)
            {
                // Focus is cleared from the grids before a grid's data source is replaced.
                this.ActiveControl = null;
                sorgu4();
                guncelle_urun = Guncelle.urun;
                guncelle_uretim = Guncelle.uretim;
            }

            bool carigosterilsin = false;
            if (guncelle_cari != Guncelle.cari && groupBox1.Visible)
            {
                this.ActiveControl = null;
                // A cari change also sets carigosterilsin, so the two hareket grids are reloaded
                // after the account grid.
                sorgu1();
                guncelle_cari = Guncelle.cari;
                carigosterilsin = true;
            }

            bool cekgosterilsin = false;
            // Cek, senet and calendar changes only record the new counter value and raise a flag.
            // The reload happens once at the end of this method.
            if (guncelle_cek != Guncelle.cek && groupBox1.Visible)
            {
                guncelle_cek = Guncelle.cek;
                cekgosterilsin = true;
            }

            bool senetgoterilsin = false;
            if (guncelle_senet != Guncelle.senet && groupBox1.Visible)
            {
                guncelle_senet = Guncelle.senet;
                senetgoterilsin = true;
            }

            bool acikhesaptakvimsinyal = false;
            if (guncelle_acikhesaptakvim != Guncelle.acikhesaptakvim && groupBox1.Visible)
            {
                guncelle_acikhesaptakvim = Guncelle.acikhesaptakvim;
                acikhesaptakvimsinyal = true;
            }

            if (guncelle_kur != Guncelle.kur && groupBox1.Visible)
            {
                this.ActiveControl = null;
                sorgu5();
                guncelle_kur = Guncelle.kur;
            }

            // Runs sorgu2 and sorgu3 when at least one of the four flags is set.
            if (!(carigosterilsin == false && cekgosterilsin == false && senetgoterilsin == false && acikhesaptakvimsinyal == false))
            {
                sorgu2();
                sorgu3();
            }
        }

        private void c1FlexGrid5_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Zalsatia.gridsutunolcuyaz(c1FlexGrid5, "c_c_anaekrkur");
        }

        /// <summary>
        /// Permission 3 is required. Only rows labelled with the localized product text open the
        /// product form. Rows labelled as production are ignored without a message.
        /// </summary>
        private void c1FlexGrid4_DoubleClick(object sender, EventArgs e)
        {
            if (c1FlexGrid4.MouseRow > 0)
            {
                if (Zalsatia.kullaniciyetki[3] == false)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (c1FlexGrid4[c1FlexGrid4.Row, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_urun")) urunKartAc();
            }
        }

        /// <summary>
        /// All five grids share this row-count display through their hover handlers, which pass the
        /// hovered grid as sender.
        /// </summary>
        private void c1FlexGrid4_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGrid2_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGrid3_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        private void c1FlexGrid5_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// Row styles are set per row, so after a sort the quantity format and the colours are
        /// reapplied.
        /// </summary>
        private void c1FlexGrid4_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            Zalsatia.gridMiktarFormatla(c1FlexGrid4, "miktar");
            gr4renk();
        }

        private void c1FlexGrid2_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr2renk();
        }

        private void c1FlexGrid3_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr3renk();
        }

        /// <summary>
        /// Enter opens the account card with the same permission checks as double-click. The
        /// designer sets KeyActionEnter to None on this grid, so Enter does not move the selection
        /// first. Row &gt; 0 skips the header row and the no-selection state (-1).
        /// </summary>
        private void c1FlexGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (c1FlexGrid1.Row > 0)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    if (Zalsatia.kullaniciyetki[11] == false) 
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Zalsatia.kullaniciyetki[75] == false && c1FlexGrid1[c1FlexGrid1.Row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (Zalsatia.kullaniciyetki[76] == false && c1FlexGrid1[c1FlexGrid1.Row, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    cariKartAc();
                }
            }
        }

        /// <summary>
        /// Enter on the product grid follows the same rules as c1FlexGrid4_DoubleClick.
        /// </summary>
        private void c1FlexGrid4_KeyDown(object sender, KeyEventArgs e)
        {
            if (c1FlexGrid4.Row > 0)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    if (Zalsatia.kullaniciyetki[3] == false)
                    {
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (c1FlexGrid4[c1FlexGrid4.Row, "uretim"].ToString() == Zalsatia.dil.Get("Standart", "urunuretim_urun")) urunKartAc();
                }
            }
        }

        /// <summary>
        /// Under the sirurunkod setting "n", the sort goes through sayisalsiralaIslem2 using the
        /// sayisalsirala column. The AfterSort handler is then called directly to reapply
        /// formatting and colours.
        /// </summary>
        private void c1FlexGrid4_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sirurunkod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid4, e, "kodno", "sayisalsirala");
                c1FlexGrid4_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// The account-grid counterpart of c1FlexGrid4_BeforeSort. It is guarded by sircarikod, the
        /// setting under which sorgu1 built the sayisalsirala column.
        /// </summary>
        private void c1FlexGrid1_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            if (Ayar.sircarikod == "n")
            {
                Zalsatia.sayisalsiralaIslem2(c1FlexGrid1, e, "kodno", "sayisalsirala");
                c1FlexGrid1_AfterSort(sender, e);
            }
        }

        /// <summary>
        /// Recolours after every sort, because row styles are set per row.
        /// </summary>
        private void c1FlexGrid1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            gr1renk();
        }
    }
}
