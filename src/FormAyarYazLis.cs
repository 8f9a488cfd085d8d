/*
 * Lists the saved print-list settings and prepares the column list of the one the user selects.
 * sorgu reads the yazdirayar rows whose tur is 'k' from LocalDB, builds a display name for each,
 * sorts by it and binds the result to c1FlexGrid1, then gr1haz formats that grid. listeHazirla
 * reads the adi value of the selected row and calls the matching preparation method, which works
 * on c1FlexGrid3 after its data rows are cleared. gr3haz gives c1FlexGrid3 five named columns
 * (adi, goradi, durum, sira, boyut). konumlandir centres the two group boxes in the current form
 * size, and OnVisibleChanged reapplies the skin each time the form is shown.
 */
using System;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Bound by sorgu to the sorted settings table; its adi, sayi and id columns stay hidden,
        /// and the selected row's adi drives listeHazirla.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Button button_ayarla;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_cogalt;
        private System.Windows.Forms.Button button_varsayilan;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_kaydet_cik;
        private System.Windows.Forms.Button button_menuden_cik;
        /// <summary>
        /// Column list of the selected setting, with the layout set by gr3haz; listeHazirla empties
        /// it down to the header row before each fill.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid3;
        private System.Windows.Forms.TextBox c1FlexGrid2TextBox;
        private System.Windows.Forms.Panel panel1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid2;
        private System.Windows.Forms.TextBox textBox_sayfagenis;
        private System.Windows.Forms.Label label_sayfagenis;
        private System.Windows.Forms.Label label_yaziboy;
        private System.Windows.Forms.Label label_yazifont;
        private System.Windows.Forms.TextBox textBox_kenarsol;
        private System.Windows.Forms.Label label_kenarsol;
        private System.Windows.Forms.Label label_ayaradi;
        private System.Windows.Forms.TextBox textBox_ayaradi;
        private System.Windows.Forms.Label label_kenarbosluk_mm;
        private System.Windows.Forms.Label label_sayfagenis_mm;
        private System.Windows.Forms.ComboBox comboBox_yazifont;
        private System.Windows.Forms.ComboBox comboBox_yaziboy;
        private System.Windows.Forms.ComboBox comboBox_antetyaz;
        private System.Windows.Forms.Label label_antetyaz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_kenaralt;
        private System.Windows.Forms.Label label_kenaralt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_kenarust;
        private System.Windows.Forms.Label label_kenarust;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_kenarsag;
        private System.Windows.Forms.Label label_kenarsag;
        private System.Windows.Forms.ComboBox comboBox_antetyaz_sayfa;
        private System.Windows.Forms.Label label_antetyaz_sayfa;
        private System.Windows.Forms.ComboBox comboBox_sayfano;
        private System.Windows.Forms.Label label_sayfano;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Label label_yazbilgi;
        private System.Windows.Forms.ComboBox comboBox_toplam;
        private System.Windows.Forms.Label label_toplam;
        private System.Windows.Forms.ComboBox comboBox_baslik;
        private System.Windows.Forms.Label label_baslik;
        private System.Windows.Forms.Button button_varsayilanayar;
        private System.Windows.Forms.ComboBox comboBox_cizgi;
        private System.Windows.Forms.Label label_cizgi;

        /// <summary>
        /// The base call comes first so handlers attached to VisibleChanged still run. The skin
        /// window and the 3D-face back colour are applied only when the form becomes visible, not
        /// when it is hidden; the window handle is passed as an Int32.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
        }
        decimal ilkdegerDecimal = 0;
        private System.ComponentModel.IContainer components = null;

        public FormAyarYazLis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Centres groupBox1 horizontally and groupBox2 in both directions, using integer division.
        /// With Width 800 and groupBox1.Width 400, Left becomes 400 - 200 - 8 = 192. groupBox1 and
        /// c1FlexGrid1 heights follow the form height minus 55 and 110. Any exception is swallowed,
        /// so positions already assigned before it stay as they are.
        /// </summary>
        void konumlandir()
        {
            try
            {
                groupBox1.Left = (this.Width / 2) - (groupBox1.Width / 2) - 8;
                groupBox1.Height = this.Height - 55;
                c1FlexGrid1.Height = this.Height - 110;

                groupBox2.Left = (this.Width / 2) - (groupBox2.Width / 2) - 8;
                groupBox2.Top = (this.Height / 2) - (groupBox2.Height / 2) - 22;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reloads the settings grid from the database and leaves it with no selected row and all
        /// four action buttons disabled.
        /// </summary>
        void sorgu()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Every call opens its own LocalDB connection and attaches tt_base0.mdf from the data
            // folder beside the executable. The instance name comes from Zalsatia.instanceName.
            var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            var dtsql = new System.Data.DataTable();
            // Only rows with tur 'k' are loaded; adi, varsayilan, sayi and id are the columns the
            // later steps and gr1haz refer to by name.
            var dasql = new System.Data.SqlClient.SqlDataAdapter("select adi,varsayilan,sayi,id from yazdirayar where tur='k' ", baglanti);
            dasql.Fill(dtsql);
            // The display column is added after the fill and moved to ordinal 1, so it comes right
            // after adi in the table and the grid.
            dtsql.Columns.Add("gorunenadi", typeof(string)).SetOrdinal(1);
            for (int i = 0; i < dtsql.Rows.Count; i++)
            {
                // The stored flag 'e' is replaced with the localized "yes" text. Any other value
                // is left as stored.
                if (dtsql.Rows[i]["varsayilan"].ToString() == "e") dtsql.Rows[i]["varsayilan"] = Zalsatia.dil.Get("Standart", "evet");
                dtsql.Rows[i]["gorunenadi"] = Zalsatia.yazdirListeAyarAdiGetir(dtsql.Rows[i]["adi"].ToString());
                // When sayi is not "1", it is appended as a suffix, so a setting with sayi 2 shows
                // as "<name>-2". Sayi "1" keeps the plain name.
                if (dtsql.Rows[i]["sayi"].ToString() != "1") dtsql.Rows[i]["gorunenadi"] += "-" + dtsql.Rows[i]["sayi"].ToString();
            }
            // The view is sorted by display name and copied with ToTable, so the grid is bound to
            // a new table whose rows are physically in ascending order.
            var dv = dtsql.DefaultView;
            dv.Sort = "gorunenadi asc";
            var sortedDT = dv.ToTable();
            c1FlexGrid1.DataSource = sortedDT;
            // gr1haz has to run after binding, because it addresses header cells and columns by
            // the names that exist only once the table is bound.
            gr1haz();
            dasql.Dispose();
            baglanti.Close();
            // Row -1 clears the selection that binding would otherwise leave on the first data
            // row. This matches the disabled buttons below, which have no row to act on.
            c1FlexGrid1.Row = -1;
            button_ayarla.Enabled = false;
            button_varsayilan.Enabled = false;
            button_cogalt.Enabled = false;
            button_sil.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sets the localized headers in fixed row 0 for the two visible columns and hides the
        /// lookup columns. The default display-name width of 250 is set before
        /// Zalsatia.gridsutunolcuoku is called with the grid's key, so that call runs last.
        /// </summary>
        void gr1haz()
        {
            c1FlexGrid1[0, "gorunenadi"] = Zalsatia.dil.Get("FormAyarYazLis_Grid", "gr1_gorunenadi");
            c1FlexGrid1[0, "varsayilan"] = Zalsatia.dil.Get("FormAyarYazLis_Grid", "gr1_varsayilan");
            c1FlexGrid1.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid1.Cols["adi"].Visible = false;
            c1FlexGrid1.Cols["sayi"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
            c1FlexGrid1.Cols["gorunenadi"].Width = 250;
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_listyazayar1");
        }

        /// <summary>
        /// Applies header font and centring to c1FlexGrid2 and centres row 1, so the grid must
        /// already have at least two rows. Row -1 leaves it without a selected row.
        /// </summary>
        void gr2haz()
        {
            c1FlexGrid2.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrid2.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid2.Rows[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid2.Row = -1;
        }
        /// <summary>
        /// Fixes c1FlexGrid3 at five named columns in a set order, so later code can address cells
        /// by column name.
        /// </summary>
        void gr3haz()
        {
            c1FlexGrid3.Cols.Count = 5;
            c1FlexGrid3.Cols[0].Name = "adi";
            c1FlexGrid3.Cols[1].Name = "goradi";
            // The bool type makes durum a true/false column, and it is the only visible column
            // left editable.
            c1FlexGrid3.Cols[2].Name = "durum"; c1FlexGrid3.Cols[2].DataType = typeof(bool);
            c1FlexGrid3.Cols[3].Name = "sira";
            c1FlexGrid3.Cols[4].Name = "boyut";
            c1FlexGrid3.Cols["adi"].AllowEditing = false;
            c1FlexGrid3.Cols["goradi"].AllowEditing = false;
            // Only the two visible columns get header text; adi, sira and boyut are hidden below.
            c1FlexGrid3[0, "goradi"] = Zalsatia.dil.Get("FormAyarYazLis_Grid", "gr3_goradi");
            c1FlexGrid3[0, "durum"] = Zalsatia.dil.Get("FormAyarYazLis_Grid", "gr3_durum");
            c1FlexGrid3.Styles["Fixed"].Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            c1FlexGrid3.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            c1FlexGrid3.Cols["adi"].Visible = false;
            c1FlexGrid3.Cols["sira"].Visible = false;
            c1FlexGrid3.Cols["boyut"].Visible = false;
            c1FlexGrid3.Cols["goradi"].Width = 180;
            c1FlexGrid3.Cols["durum"].Width = 20;
            // Called after the default widths of 180 and 20 are set, under its own key
            // "c_c_listyazayar3".
            Zalsatia.gridsutunolcuoku(c1FlexGrid3, "c_c_listyazayar3");
        }

        /// <summary>
        /// Expects c1FlexGrid1.Row to point at a data row, since the adi value is read from that
        /// row.
        /// </summary>
        void listeHazirla()
        {
            // Keeps only the header row, so entries of the previously selected setting are dropped
            // before the new ones are added.
            c1FlexGrid3.Rows.Count = 1;
            // Each comparison is an exact, independent string match, so "carihesap1" and
            // "carihesap1u" never both fire. An adi matching none of the values leaves c1FlexGrid3
            // with only its header row.
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "urunliste") urunlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "urunharliste") urunharlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "cariliste") carilistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "kasaliste") kasalistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "kasaharliste") kasaharlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "bankaliste") bankalistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "bankaharliste") bankaharlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "kkartiliste") kkartilistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "kkartiharliste") kkartiharlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "cekliste") ceklistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "senetliste") senetlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesap1") carihesap1hazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesap1u") carihesap1uhazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesap2") carihesap2hazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesap2u") carihesap2uhazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesap3") carihesap3hazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesap4") carihesap4hazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "personelliste") personellistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "personelharliste") personelharlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "siptekliste") sipteklistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "sipteklisteu") sipteklisteuhazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporhareket") raporhareketlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporalsathareket") raporalsathareketlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporurunhareket") raporurunhareketlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporurunsevhareket") raporurunsevhareketlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporhareketu") raporhareketulistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporkarzarar") raporkarzararlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporbakiye") raporbakiyelistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporbabs") raporbabslistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporalver") raporalverlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporkdv") raporkdvlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporsonisl") raporsonisllistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "rapordepo") rapordepolistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "rapordeposev") rapordeposevlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporstokerkuyr") raporstokerkuyrlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "raporstoktandeg") raporstoktandeglistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "depoislemliste") depoislemlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "uretimislemliste") uretimislemlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesapurutop") carihesapurutoplistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "carihesaptakvim") carihesaptakvimlistehazirla();
            if (c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString() == "logkayit") logkayitlistehazirla();
            // Clears the selection in the newly filled column list.
            c1FlexGrid3.Row = -1;
        }
    }
}
