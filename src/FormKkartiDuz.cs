/*
 * Manages credit card records stored in the banka table with tur='r'. A filter panel with a grid
 * lists them, and a second panel edits the selected one. sorgu builds a filtered query from six
 * text boxes and a status combo, binds the result to the grid, then lets gr1haz set headers and
 * widths and gr1renk color passive rows using the style gridStilYukle registers at load. Delete,
 * save, activate/deactivate and make-default each run in one transaction, move the varsayilan flag
 * among active cards of the same pt value, bump the shared Guncelle counters, and then re-query.
 * The local guncelle_kkarti snapshot lets Activated and the return button re-query only when the
 * counter has moved since this form last synced.
 */
namespace WeldaFen
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using C1.Win.C1FlexGrid;
  using System.Data.SqlClient;

  /// <summary>
  /// Hosts both panels: groupBoxs1 holds the filters, grid and action buttons, and groupBox1 holds
  /// the edit fields. Only one of them is visible at a time, swapped by setting Visible, and
  /// konumlandir re-places both on every resize.
  /// </summary>
  public class FormKkartiDuz : System.Windows.Forms.Form
  {
    /// <summary>
    /// Snapshot of the shared Guncelle.kkarti counter as of this form's last refresh. When the two
    /// differ, a change was made elsewhere, and Activated or button_menuden_cik re-runs sorgu.
    /// Every write in this form increments the counter and copies it back here, so the form does
    /// not treat its own change as foreign.
    /// </summary>
    private int guncelle_kkarti = Guncelle.kkarti;

	private System.Windows.Forms.GroupBox groupBoxs1;
	private System.Windows.Forms.TextBox textBoxs4;
	private System.Windows.Forms.TextBox textBoxs2;
	private System.Windows.Forms.Button button_sil;
	private System.Windows.Forms.Button button_duzenle;
	private System.Windows.Forms.Label labelf_subeadi;
	private System.Windows.Forms.Label labelf_kkartiadi;
	private System.Windows.Forms.TextBox textBoxs1;
	private System.Windows.Forms.Label labelf_kkartikodu;
	private System.Windows.Forms.TextBox textBoxs5;
	private System.Windows.Forms.Label labelf_hesapno;
	private System.Windows.Forms.Timer timer1;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.TextBox textBox_iban;
	private System.Windows.Forms.Label label_iban;
	private System.Windows.Forms.TextBox textBox_hesapno;
	private System.Windows.Forms.Label label_hesapno;
	private System.Windows.Forms.TextBox textBox_subeadi;
	private System.Windows.Forms.Label label_subeadi;
	private System.Windows.Forms.TextBox textBox_subekodu;
	private System.Windows.Forms.Label label_subekodu;
	private System.Windows.Forms.TextBox textBox_bilgi2;
	private System.Windows.Forms.Button button_menuden_cik;
	private System.Windows.Forms.Label label_bilgi2;
	private System.Windows.Forms.Button button_kaydet_cik;
	private System.Windows.Forms.Label label_pt;
	private System.Windows.Forms.ComboBox comboBox_pt;
	private System.Windows.Forms.TextBox textBox_kkartiadi;
	private System.Windows.Forms.Label label_kkartiadi;
	private System.Windows.Forms.TextBox textBox_bilgi1;
	private System.Windows.Forms.Label label_bilgi1;
	private System.Windows.Forms.TextBox textBox_kkartikod;
	private System.Windows.Forms.Label label_kkartikodu;
	private System.Windows.Forms.TextBox textBoxs3;
	private System.Windows.Forms.Label labelf_subekodu;
	private System.Windows.Forms.TextBox textBoxs6;
	private System.Windows.Forms.Label labelf_iban;
	private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrids1;
	private System.Windows.Forms.Button button_aktifpasif;
    /// <summary>
    /// Read at the top of sorgu. Load clears it while filling comboBoxs3, because setting the
    /// combo's Text raises SelectedValueChanged, which would otherwise query before the combo holds
    /// its initial value.
    /// </summary>
    private bool sorguyap = true;
    private System.Windows.Forms.ComboBox comboBoxs3;
    private System.Windows.Forms.Label labelf_durum;
    private System.Windows.Forms.Button button_varsayilan;
    /// <summary>
    /// Container that owns timer1, which is created with it in InitializeComponent, and is disposed
    /// in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Each time the form becomes visible, it reapplies the skin framework to the window handle and
    /// takes the background color from the skin's color manager. The base call runs first, so
    /// normal Visible handling completes before skinning.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.Visible)
			{
				MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
				this.BackColor = MdiForm.skinFramework.GetColor((XtremeSkinFramework.XTPColorManagerColor)15);	
			}
		}
	    public FormKkartiDuz()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sizes the list panel and grid from the form size, pins the four action buttons near the
		/// right edge, and centers the edit panel. Example: a width of 1024 gives a grid width of
		/// 824 and button Left 857, and with groupBox1 530 wide its Left is 512 - 265 - 8 = 239.
		/// Any exception while sizing is caught and ignored, leaving the remaining controls where
		/// they were.
		/// </summary>
		private void konumlandir()
		{
			try
			{
				groupBoxs1.Width = this.Width - 39;
				groupBoxs1.Height = this.Height - 55;
				c1FlexGrids1.Width = this.Width - 200;
				c1FlexGrids1.Height = this.Height - 178;
				button_duzenle.Left = this.Width - 167;
				button_sil.Left = this.Width - 167;
                button_aktifpasif.Left = this.Width - 167;
                button_varsayilan.Left = this.Width - 167;
                groupBox1.Left = this.Width / 2 - groupBox1.Width / 2 - 8;
				groupBox1.Top = this.Height / 2 - groupBox1.Height / 2 - 22;
			}
			catch {}
		}

        /// <summary>
        /// Runs the list query and rebinds the grid. Every filter box becomes a LIKE pattern
        /// wrapped in %, so typing 12 in textBoxs1 matches codes such as A123. An empty box gives
        /// %%, which matches any non-NULL value; a NULL column never satisfies LIKE, so such rows
        /// drop out even with empty filters.
        /// </summary>
        private void sorgu()
        {
            // Returns without querying while Load is still filling the status combo.
            if (!sorguyap) return;

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable doldur = new DataTable();
            SqlDataAdapter adapter;

            // An aktif condition is added only when the combo text equals the localized active or
            // passive label. The "all" label matches neither, so no condition is added and both
            // states are listed.
            string sartaktifpasif = "";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_aktif")) sartaktifpasif += " and aktif = 1";
            if (comboBoxs3.Text == Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_pasif")) sartaktifpasif += " and aktif = 0";

            // aktif and varsayilan come back as the same localized strings that gr1renk, SelChange
            // and button_sil compare against, so the labels passed here and in those checks must
            // stay identical. A non-default row shows an empty string, which SelChange relies on
            // to enable button_varsayilan. Rows are ordered by adi.
            adapter = new SqlDataAdapter("select kodno,adi,bakiye,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2, (CASE aktif WHEN 1 THEN @aktifmetin" +
            @" WHEN 0 THEN @pasifmetin" +
            @" END) AS aktif, (CASE varsayilan WHEN 1 THEN @evetmetin" +
            @" WHEN 0 THEN '' END) AS varsayilan, id from banka where tur='r' and kodno like @kodno and adi like @adi and subekodu like @subekodu and subeadi like @subeadi and hesapno like @hesapno and iban like @iban" + sartaktifpasif + " order by adi", baglan);
            adapter.SelectCommand.Parameters.AddWithValue("@aktifmetin", Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_aktif"));
            adapter.SelectCommand.Parameters.AddWithValue("@pasifmetin", Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_pasif"));
            adapter.SelectCommand.Parameters.AddWithValue("@evetmetin", Zalsatia.dil.Get("Standart", "evet"));
            // Each filter is bound as a parameter; only the % wrapping is added to the typed text.
            adapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxs1.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxs2.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@subekodu", "%" + textBoxs3.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@subeadi", "%" + textBoxs4.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@hesapno", "%" + textBoxs5.Text + "%");
            adapter.SelectCommand.Parameters.AddWithValue("@iban", "%" + textBoxs6.Text + "%");
            adapter.Fill(doldur);
            // Rebinding rebuilds the columns, so gr1haz must run after every bind to restore
            // headers, the hidden id, the number format and row colors.
            c1FlexGrids1.DataSource = doldur;
            gr1haz();

            adapter.Dispose();
            baglan.Close();
            // Row -1 clears the selection, so no stale row stays targeted. The buttons are
            // disabled and the toggle text is reset to its generic label until the user selects a
            // row again.
            c1FlexGrids1.Row = -1;
            button_duzenle.Enabled = false; button_sil.Enabled = false; button_aktifpasif.Enabled = false; button_varsayilan.Enabled = false;
            button_aktifpasif.Text = Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif");
            Cursor.Current = Cursors.Default;
        }

		/// <summary>
		/// Headers are addressed by column name, so every name used here must stay in sorgu's
		/// select list.
		/// </summary>
		private void gr1haz()
		{
            c1FlexGrids1[0, "kodno"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_kodno");
            c1FlexGrids1[0, "adi"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_adi");
            c1FlexGrids1[0, "bakiye"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_bakiye");
            c1FlexGrids1[0, "pt"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_pt");
            c1FlexGrids1[0, "subekodu"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_subekodu");
            c1FlexGrids1[0, "subeadi"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_subeadi");
            c1FlexGrids1[0, "hesapno"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_hesapno");
            c1FlexGrids1[0, "iban"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_iban");
            c1FlexGrids1[0, "bilgi1"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_bilgi1");
            c1FlexGrids1[0, "bilgi2"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_bilgi2");
            c1FlexGrids1[0, "aktif"] = Zalsatia.dil.Get("FormKkartiDuz_Grid", "gr1_aktif");
            c1FlexGrids1[0, "varsayilan"] = Zalsatia.dil.Get("FormKasaDuz_Grid", "gr1_varsayilan");

            c1FlexGrids1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrids1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // id stays in the bound data but hidden, because every write action reads the selected
            // row's id from it.
            c1FlexGrids1.Cols["id"].Visible = false;
            // N2 shows two decimals with culture-specific group separators; for example, 1234.5
            // appears as 1,234.50 under an en-US culture.
            c1FlexGrids1.Cols["bakiye"].Format = "N2";
            // Widths saved under the key c_c_kkart by AfterResizeColumn are read back after each
            // bind, so the user's column widths survive every re-query.
            Zalsatia.gridsutunolcuoku(c1FlexGrids1, "c_c_kkart");
            gr1renk();
		}

        /// <summary>
        /// Starts at row 1 because row 0 is the fixed header row. Each row's style is first reset
        /// to null, so a row that is no longer passive, or that now sits where a passive row was,
        /// loses the red style.
        /// </summary>
        private void gr1renk()
        {
            for (int i = 1; i < c1FlexGrids1.Rows.Count; i++)
            {
                c1FlexGrids1.Rows[i].Style = null;
                // Passive rows are detected by comparing the displayed localized text, since the
                // query returns only text for aktif and no numeric flag.
                if (c1FlexGrids1[i, "aktif"].ToString() == Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_pasif"))
                {
                    c1FlexGrids1.Rows[i].Style = c1FlexGrids1.Styles["kırmızı"];
                }
            }
        }

        /// <summary>
        /// Registers the named style that gr1renk applies. It must run before the first sorgu, as
        /// Load arranges, because gr1renk looks the style up by name. Both colors come from Ayar
        /// values converted to Int32 ARGB.
        /// </summary>
        private void gridStilYukle()
        {
            //Baz stile Kırmızı ekle
            CellStyle kırmızı = c1FlexGrids1.Styles.Add("kırmızı");
            kırmızı.BackColor = Color.FromArgb(System.Convert.ToInt32(Ayar.renk_pasif));
            kırmızı.ForeColor = Color.FromArgb(System.Convert.ToInt32(Ayar.renk_pasif2));
        }

        /// <summary>
        /// Clears FormOnOff.FormKkartiDuz when the form closes.
        /// </summary>
        private void FormKkartiDuz_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			FormOnOff.FormKkartiDuz = false;
		}

        /// <summary>
        /// Order: hide both panels, place them, start the timer that reveals the list panel, load
        /// localized texts onto controls, register the red style, fill the status combo with
        /// querying suppressed, then run one query.
        /// </summary>
        private void FormKkartiDuz_Load(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "kkartiduzenle");
            groupBox1.Visible = false;
			groupBoxs1.Visible = false;
			konumlandir();
			// With its 300 ms interval, the timer shows the list panel shortly after Load
			// finishes.
			timer1.Enabled = true;
            Zalsatia.dil.loadFormObjects(this, "FormKkartiDuz_Obje");
            gridStilYukle();

            sorguyap = false;
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_tümü"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_aktif"));
            comboBoxs3.Items.Add(Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_pasif"));
            // Selecting the "all" item means the first query has no aktif condition.
            comboBoxs3.Text = Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_tümü");
            sorguyap = true;
            // The single initial query, run once sorguyap is true again.
            sorgu();
            Cursor.Current = Cursors.Default;
		}

        /// <summary>
        /// One-shot: the first tick shows the list panel and stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
		{
			groupBoxs1.Visible = true;
			timer1.Enabled = false;
		}

        private void FormKkartiDuz_Resize(object sender, System.EventArgs e)
		{
			konumlandir();
		}
		
		/// <summary>
		/// When Ayar.ara_yontem is "h", every keystroke re-runs the query. With "e", the KeyDown
		/// handlers further down query on Enter instead.
		/// </summary>
		private void textBoxs1_TextChanged(object sender, System.EventArgs e)
		{
			if(Ayar.ara_yontem == "h")
            sorgu();
		}

		private void textBoxs2_TextChanged(object sender, System.EventArgs e)
		{
			if(Ayar.ara_yontem == "h")
            sorgu();
		}

		/// <summary>
		/// Refuses to delete a card that any hareket row references through either its yer/yerid or
		/// yer2/yerid2 pair with 'r'. A single such row is enough to trigger the warning.
		/// </summary>
		private void button_sil_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            DataTable doldur = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter = new SqlDataAdapter("select id from hareket where (yer = 'r' and yerid = " + c1FlexGrids1[c1FlexGrids1.Row, "id"] +
                @") or (yer2 = 'r' and yerid2 = " + c1FlexGrids1[c1FlexGrids1.Row, "id"] + ")", baglan);

            adapter.Fill(doldur);
            if (doldur.Rows.Count > 0)
            {
                // Both branches release the table, adapter and connection before showing a dialog.
                doldur.Dispose();
                adapter.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormKkartiDuz", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                doldur.Dispose();
                adapter.Dispose();
                baglan.Close();
                Cursor.Current = Cursors.Default;
                // The connection is closed while the Yes/No dialog waits and is opened again only
                // on Yes. No is the default button.
                DialogResult secenek;
                secenek = MessageBox.Show(Zalsatia.dil.Get("FormKkartiDuz", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (secenek == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    baglan.Open();
                    // The delete, the default promotion and the log call all share this
                    // transaction. A failure before Commit leaves none of them applied, because
                    // the transaction is disposed uncommitted.
                    SqlTransaction transaction = baglan.BeginTransaction();
                    SqlCommand komut = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    try
                    {
                        komut.Connection = baglan;
                        komut.CommandText = "delete from banka where id = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                        komut.Transaction = transaction;
                        komut.ExecuteNonQuery();

                        // The grid is not refreshed until sorgu below, so the deleted row's
                        // varsayilan, pt, kodno and adi are still read from it here. If the
                        // deleted card was the default, the active card of the same pt with the
                        // lowest id becomes the default. Example: deleting default id 4 with
                        // active ids 6 and 9 promotes 6. If no such card exists, no card of that
                        // pt is left as default.
                        if (c1FlexGrids1[c1FlexGrids1.Row, "varsayilan"].ToString() == Zalsatia.dil.Get("Standart", "evet"))
                        {
                            doldur = new DataTable();
                            adapter = new SqlDataAdapter("select id from banka where pt=@pt and aktif=1 and tur='r' order by id", baglan);
                            adapter.SelectCommand.Transaction = transaction;
                            adapter.SelectCommand.Parameters.AddWithValue("pt", c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                            adapter.Fill(doldur);
                            if (doldur.Rows.Count > 0)
                            {
                                komut2.Connection = baglan;
                                komut2.CommandText = "update banka set varsayilan=1 where id = " + doldur.Rows[0]["id"];
                                komut2.Transaction = transaction;
                                komut2.ExecuteNonQuery();
                            }
                            doldur.Dispose();
                            adapter.Dispose();
                        }

                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglan, transaction, "rs", Convert.ToString(c1FlexGrids1[c1FlexGrids1.Row, "kodno"]) + " - " + Convert.ToString(c1FlexGrids1[c1FlexGrids1.Row, "adi"]));
                        transaction.Commit();
						komut.Dispose();
                        komut2.Dispose();
                        transaction.Dispose();
                        baglan.Close();

                        // The shared counter moves after the commit, so any form comparing a copy
                        // of it, as Activated does here, sees a change. The snapshot is synced so
                        // this form does not re-query twice, and kkarti_tanim is bumped as well.
                        Guncelle.kkarti++;
                        guncelle_kkarti = Guncelle.kkarti;
                        Guncelle.kkarti_tanim++;
                    }
                    catch (Exception hata)
                    {
                        komut.Dispose();
                        komut2.Dispose();
                        transaction.Dispose();
                        baglan.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Runs on both success and failure, so the grid shows whatever was actually
                    // committed.
                    sorgu();
                    Cursor.Current = Cursors.Default;
                }
            }
		}

		/// <summary>
		/// Copies the selected record, fetched by its hidden id, into the edit panel, then hides
		/// the list panel and shows the editor.
		/// </summary>
		private void button_duzenle_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
            // Each edit box and its banka column are passed to Zalsatia.collectionYukleSartli with
            // the tur='r' condition. comboBox_pt is filled first, so the record's pt can be
            // selected below.
            Zalsatia.collectionYukleSartli(textBox_kkartikod, "banka", "kodno", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_kkartiadi, "banka", "adi", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_subekodu, "banka", "subekodu", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_subeadi, "banka", "subeadi", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_hesapno, "banka", "hesapno", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_iban, "banka", "iban", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_bilgi1, "banka", "bilgi1", "tur='r'");
            Zalsatia.collectionYukleSartli(textBox_bilgi2, "banka", "bilgi2", "tur='r'");
            Zalsatia.parabirimicomboboxYukle(comboBox_pt);

            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable doldur = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("select kodno,adi,pt,subekodu,subeadi,hesapno,iban,bilgi1,bilgi2 from banka where id = " + c1FlexGrids1[c1FlexGrids1.Row, "id"], baglan);
            adapter.Fill(doldur);
            textBox_kkartikod.Text = doldur.Rows[0]["kodno"].ToString();
            textBox_kkartiadi.Text = doldur.Rows[0]["adi"].ToString();
            // comboBox_pt is a DropDownList, so setting Text only selects an item already loaded.
            // It is also disabled in the designer, and the save never writes pt.
            comboBox_pt.Text = doldur.Rows[0]["pt"].ToString();
            textBox_subekodu.Text = doldur.Rows[0]["subekodu"].ToString();
            textBox_subeadi.Text = doldur.Rows[0]["subeadi"].ToString();
            textBox_hesapno.Text = doldur.Rows[0]["hesapno"].ToString();
            textBox_iban.Text = doldur.Rows[0]["iban"].ToString();
            textBox_bilgi1.Text = doldur.Rows[0]["bilgi1"].ToString();
            textBox_bilgi2.Text = doldur.Rows[0]["bilgi2"].ToString();
            doldur.Dispose();
            adapter.Dispose();
            baglan.Close();
            groupBoxs1.Visible = false;
			groupBox1.Visible = true;
            Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Leaves the edit panel without saving. The list is re-queried only if the shared counter
		/// moved while the editor was open, and the snapshot is then synced.
		/// </summary>
		private void button_menuden_cik_Click(object sender, System.EventArgs e)
		{
            if (!(guncelle_kkarti == Guncelle.kkarti))
            {
                sorgu();
                guncelle_kkarti = Guncelle.kkarti;
            }
			groupBox1.Visible = false;
			groupBoxs1.Visible = true;
		}

        /// <summary>
        /// The code and name must be non-empty; each failed check shows its message and focuses the
        /// box. The remaining fields may stay empty.
        /// </summary>
        private void button_kaydet_cik_Click(object sender, System.EventArgs e)
		{
			if(textBox_kkartikod.Text == "")
			{
                MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBox_kkartikod.Focus();
			}
			else if(textBox_kkartiadi.Text == "")
			{
                MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBox_kkartiadi.Focus();
			}
			else
			{
				SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
				baglan.Open();
				Cursor.Current = Cursors.WaitCursor;
                DataTable doldur = new DataTable();
				SqlDataAdapter adapter = new SqlDataAdapter("select kodno from banka where tur='r' and kodno = @kodno", baglan);
                adapter.SelectCommand.Parameters.AddWithValue("@kodno", textBox_kkartikod.Text);
                adapter.Fill(doldur);
                // A duplicate code is rejected unless the typed code equals the selected row's
                // current code ignoring case, which means the record found itself. Example:
                // editing KK1 and typing kk1 passes, while typing KK2 when another card has KK2 is
                // refused.
                if (doldur.Rows.Count > 0 && textBox_kkartikod.Text.ToLower() != c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString().ToLower())
				{
                    doldur.Dispose();
                    adapter.Dispose();
					baglan.Close();
					Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormKkartiTan", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_kkartikod.Focus();
				}
				else
				{
                    doldur.Dispose();
                    adapter.Dispose();
					Cursor.Current = Cursors.Default;
                    // One transaction covers the banka update, the propagation into hareket and
                    // the log call.
                    SqlTransaction transaction = baglan.BeginTransaction();
                    SqlCommand komut = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    SqlCommand komut3 = new SqlCommand();
                    try
                    {
                        komut.Connection = baglan;
						// pt is not in the SET list, so a card's pt value never changes through
						// this editor.
						komut.CommandText = "update banka set kodno=@kodno, adi=@adi, subekodu=@subekodu, subeadi=@subeadi, hesapno=@hesapno, iban=@iban, bilgi1=@bilgi1, bilgi2=@bilgi2 " +
                            " where id = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
						komut.Parameters.AddWithValue("@kodno", textBox_kkartikod.Text);
						komut.Parameters.AddWithValue("@adi", textBox_kkartiadi.Text);
                        komut.Parameters.AddWithValue("@subekodu", textBox_subekodu.Text);
                        komut.Parameters.AddWithValue("@subeadi", textBox_subeadi.Text);
                        komut.Parameters.AddWithValue("@hesapno", textBox_hesapno.Text);
                        komut.Parameters.AddWithValue("@iban", textBox_iban.Text);
                        komut.Parameters.AddWithValue("@bilgi1", textBox_bilgi1.Text);
                        komut.Parameters.AddWithValue("@bilgi2", textBox_bilgi2.Text);
                        komut.Transaction = transaction;
						komut.ExecuteNonQuery();

                        // The grid still holds the pre-save values, so comparing against it
                        // detects a changed code. Only then are the stored copies in hareket
                        // rewritten: yerkod where yer='r' and yerkod2 where yer2='r'. Example: KK1
                        // to KK5 rewrites both, while KK1 to kk1 counts as unchanged and hareket
                        // keeps KK1.
                        if (textBox_kkartikod.Text.ToLower() != c1FlexGrids1[c1FlexGrids1.Row, "kodno"].ToString().ToLower())
                        {
                            komut2.Connection = baglan;
                            komut2.CommandText = "update hareket set yerkod=@yerkod where yer='r' and yerid = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                            komut2.Parameters.AddWithValue("@yerkod", textBox_kkartikod.Text);
                            komut2.Transaction = transaction;
                            komut2.ExecuteNonQuery();

                            komut3.Connection = baglan;
                            komut3.CommandText = "update hareket set yerkod2=@yerkod2 where yer2='r' and yerid2 = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                            komut3.Parameters.AddWithValue("@yerkod2", textBox_kkartikod.Text);
                            komut3.Transaction = transaction;
                            komut3.ExecuteNonQuery();
                        }

                        // Same propagation for the name, into yeradi and yeradi2, again triggered
                        // only by a case-insensitive difference.
                        if (textBox_kkartiadi.Text.ToLower() != c1FlexGrids1[c1FlexGrids1.Row, "adi"].ToString().ToLower())
                        {
                            komut2.Connection = baglan;
                            komut2.CommandText = "update hareket set yeradi=@yeradi where yer='r' and yerid = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                            komut2.Parameters.AddWithValue("@yeradi", textBox_kkartiadi.Text);
                            komut2.Transaction = transaction;
                            komut2.ExecuteNonQuery();

                            komut3.Connection = baglan;
                            komut3.CommandText = "update hareket set yeradi2=@yeradi2 where yer2='r' and yerid2 = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                            komut3.Parameters.AddWithValue("@yeradi2", textBox_kkartiadi.Text);
                            komut3.Transaction = transaction;
                            komut3.ExecuteNonQuery();
                        }

                        if (Ayar.logkaydet) Zalsatia.logKaydet(baglan, transaction, "rd", textBox_kkartikod.Text + " - " + textBox_kkartiadi.Text);
                        transaction.Commit();
                        komut.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        transaction.Dispose();
                        baglan.Close();

                        Guncelle.kkarti++;
                        guncelle_kkarti = Guncelle.kkarti;
                        Guncelle.kkarti_tanim++;
                    }
                    catch (Exception hata)
                    {
                        komut.Dispose();
                        komut2.Dispose();
                        komut3.Dispose();
                        transaction.Dispose();
                        baglan.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On failure the method returns, leaving the edit panel open with the
                        // typed values.
                        return;
                    }
                    // After a successful commit, the list is refreshed and the list panel returns.
                    sorgu();
					groupBox1.Visible = false;
					groupBoxs1.Visible = true;
				}
			}
        }
		
		private void textBoxs6_TextChanged(object sender, System.EventArgs e)
		{
			if(Ayar.ara_yontem == "h")
                sorgu();
		}

		private void textBoxs3_TextChanged(object sender, System.EventArgs e)
		{
			if(Ayar.ara_yontem == "h")
                sorgu();
		}

		/// <summary>
		/// Each edit control's KeyDown is passed to Zalsatia.sonrakiKontrolKeyDown with this form.
		/// These handlers differ only in which control InitializeComponent wires to them; for
		/// example, textBox_kkartikod uses this one and textBox_kkartiadi the next.
		/// </summary>
		private void textBox_bankakod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_bankaadi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void comboBox_pt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_subekodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_subeadi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_hesapno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_iban_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_bilgi1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}

		private void textBox_bilgi2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
		}
		
		private void textBoxs4_TextChanged(object sender, System.EventArgs e)
		{
			if(Ayar.ara_yontem == "h")
                sorgu();
		}

		private void textBoxs5_TextChanged(object sender, System.EventArgs e)
		{
			if(Ayar.ara_yontem == "h")
                sorgu();
		}

		/// <summary>
		/// Saves the widths under the same key that gr1haz reads after each bind.
		/// </summary>
		private void c1FlexGrids1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			Zalsatia.gridsutunolcuyaz(c1FlexGrids1, "c_c_kkart");
		}

		/// <summary>
		/// Reacts only while the grid itself has focus. Activated clears ActiveControl before
		/// re-querying, so selection changes raised by rebinding are ignored, and sorgu's own reset
		/// of the buttons stands.
		/// </summary>
		private void c1FlexGrids1_SelChange(object sender, System.EventArgs e)
		{
            if (this.ActiveControl == null || this.ActiveControl.Name != "c1FlexGrids1") return;

            try
			{
                if (c1FlexGrids1.Row > 0)
                {
                    button_duzenle.Enabled = true; button_sil.Enabled = true; button_aktifpasif.Enabled = true;
                    // Make-default is enabled only for an active row whose varsayilan cell is
                    // empty, so passive rows and the current default cannot be chosen.
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_aktif")
                        && c1FlexGrids1[c1FlexGrids1.Row, "varsayilan"].ToString() == "")
                        button_varsayilan.Enabled = true; else button_varsayilan.Enabled = false;
                }
                else
                {
                    button_duzenle.Enabled = false; button_sil.Enabled = false; button_aktifpasif.Enabled = false; button_varsayilan.Enabled = false;
                }
            }
			catch
            {
                button_duzenle.Enabled = false; button_sil.Enabled = false; button_aktifpasif.Enabled = false; button_varsayilan.Enabled = false;
            }
            // The toggle shows the opposite of the row's state. button_aktifpasif_Click reads this
            // text to choose the new aktif value, so both places must use the same localized keys.
            try
            {
                if (button_aktifpasif.Enabled)
                {
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_aktif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif_pasif");
                    }
                    if (c1FlexGrids1[c1FlexGrids1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormKkartiDuz_Combo", "aktifpasif_pasif"))
                    {
                        button_aktifpasif.Text = Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif_aktif");
                    }
                }
                else
                {
                    button_aktifpasif.Text = Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif");
                }
            }
            catch
            {
                button_aktifpasif.Text = Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif");
            }
        }

        /// <summary>
        /// Re-queries only when the counter differs and the list panel is showing. While the editor
        /// is open, the refresh waits for button_menuden_cik or the save.
        /// </summary>
        private void FormKkartiDuz_Activated(object sender, System.EventArgs e)
        {
            if (guncelle_kkarti != Guncelle.kkarti && groupBoxs1.Visible)
            {
                this.ActiveControl = null;
                sorgu();
                guncelle_kkarti = Guncelle.kkarti;
            }
		}

		/// <summary>
		/// The direction comes from the toggle's current text: the "aktif" label gives deger 1 and
		/// the "pasif" label gives 0.
		/// </summary>
		private void button_aktifpasif_Click(object sender, System.EventArgs e)
		{
            string mesaj = "";
            string deger = "";
            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif_aktif"))
            {
                mesaj = Zalsatia.dil.Get("FormKkartiDuz", "mesaj3");
                deger = "1";
            }
            if (button_aktifpasif.Text == Zalsatia.dil.Get("FormKkartiDuz_Obje", "button_aktifpasif_pasif"))
            {
                mesaj = Zalsatia.dil.Get("FormKkartiDuz", "mesaj4");
                deger = "0";
            }
            DialogResult secenek;
            secenek = MessageBox.Show(mesaj, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (secenek == DialogResult.Yes)
            {
                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();
                SqlTransaction transaction = baglan.BeginTransaction();
                SqlCommand komut = new SqlCommand();
                SqlCommand komut2 = new SqlCommand();
                try
                {
                    komut.Connection = baglan;
                    // Changing the status also clears varsayilan on this row, so it stops being
                    // the default in either direction.
                    komut.CommandText = "update banka set aktif = " + deger + " ,varsayilan=0 where tur = 'r' and id = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                    komut.Transaction = transaction;
                    komut.ExecuteNonQuery();

                    DataTable doldur = new DataTable();
                    // The select runs inside the same transaction, so it already sees the status
                    // change above. If no active card of that pt is still the default, the lowest
                    // id is promoted. Example: deactivating default id 3 while ids 5 and 7 stay
                    // active promotes 5. Activating a card when another is already the default
                    // changes nothing. If no active card remains, none is marked.
                    SqlDataAdapter adapter = new SqlDataAdapter("select varsayilan,id from banka where pt=@pt and tur='r' and aktif=1 order by id", baglan);
                    adapter.SelectCommand.Transaction = transaction;
                    adapter.SelectCommand.Parameters.AddWithValue("pt", c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                    adapter.Fill(doldur);
                    if (doldur.Rows.Count > 0)
                    {
                        bool varmi = false;
                        for (int i = 0; i < doldur.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(doldur.Rows[i]["varsayilan"]) == 1)
                            {
                                varmi = true;
                                break;
                            }
                        }
                        if (!varmi)
                        {
                            komut2.Connection = baglan;
                            komut2.CommandText = "update banka set varsayilan=1 where id = " + doldur.Rows[0]["id"];
                            komut2.Transaction = transaction;
                            komut2.ExecuteNonQuery();
                        }
                    }
                    doldur.Dispose();
                    adapter.Dispose();

                    transaction.Commit();
                    komut.Dispose();
                    komut2.Dispose();
                    transaction.Dispose();
                    baglan.Close();

                    Guncelle.kkarti++;
                    guncelle_kkarti = Guncelle.kkarti;
                    Guncelle.kkarti_tanim++;
                }
                catch (Exception hata)
                {
                    komut.Dispose();
                    komut2.Dispose();
                    transaction.Dispose();
                    baglan.Close();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Reached only after a commit; the catch returns before it.
                sorgu();
            }
        }

        /// <summary>
        /// Any change of the status combo re-queries regardless of Ayar.ara_yontem, subject only to
        /// sorguyap.
        /// </summary>
        private void comboBoxs3_SelectedValueChanged(object sender, EventArgs e)
        {
            sorgu();
        }

        private void c1FlexGrids1_MouseHover(object sender, EventArgs e)
        {
            Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
        }

        /// <summary>
        /// With Ayar.ara_yontem "e", the query runs on Enter. Keys.Return and Keys.Enter share the
        /// same value, so either test catches the key. The five handlers below follow the same
        /// pattern for their boxes.
        /// </summary>
        private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgu();
        }

        private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgu();
        }

        private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgu();
        }

        private void textBoxs4_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgu();
        }

        private void textBoxs5_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgu();
        }

        private void textBoxs6_KeyDown(object sender, KeyEventArgs e)
        {
            if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)) sorgu();
        }

        /// <summary>
        /// Sorting reorders rows, so gr1renk resets and recomputes every row's style from its
        /// displayed aktif text.
        /// </summary>
        private void c1FlexGrids1_AfterSort(object sender, SortColEventArgs e)
        {
            gr1renk();
        }

        /// <summary>
        /// Answering No leaves everything unchanged. On Yes, two updates run in one transaction:
        /// every tur='r' card with the selected pt is cleared, then the selected id is set. After
        /// the commit, exactly one card with that pt carries varsayilan=1.
        /// </summary>
        private void button_varsayilan_Click(object sender, EventArgs e)
        {
            DialogResult secenek;
            secenek = MessageBox.Show(Zalsatia.dil.Get("FormKkartiDuz", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (secenek == DialogResult.No) return;

            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            SqlTransaction transaction = baglan.BeginTransaction();
            SqlCommand komut = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            try
            {
                komut.Connection = baglan;
                komut.CommandText = "update banka set varsayilan=0 where pt=@pt and tur='r' ";
                komut.Parameters.AddWithValue("@pt", c1FlexGrids1[c1FlexGrids1.Row, "pt"].ToString());
                komut.Transaction = transaction;
                komut.ExecuteNonQuery();

                komut2.Connection = baglan;
                komut2.CommandText = "update banka set varsayilan=1 where id = " + c1FlexGrids1[c1FlexGrids1.Row, "id"];
                komut2.Transaction = transaction;
                komut2.ExecuteNonQuery();

                transaction.Commit();
                komut.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglan.Close();

                Guncelle.kkarti++;
                guncelle_kkarti = Guncelle.kkarti;
                Guncelle.kkarti_tanim++;
            }
            catch (Exception hata)
            {
                komut.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglan.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + System.Environment.NewLine + System.Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + System.Environment.NewLine + hata.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only after a commit; the catch returns before it.
            sorgu();
        }

        /// <summary>
        /// MouseRow &gt; 0 ignores double-clicks on the header. The edit button is enabled only
        /// after a data row was selected with the grid focused.
        /// </summary>
        private void c1FlexGrids1_DoubleClick(object sender, EventArgs e)
        {
            if (button_duzenle.Enabled && c1FlexGrids1.MouseRow > 0)
            {
                button_duzenle_Click(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the timer, before the base form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels and wires every event handler used above. The action buttons and
        /// comboBox_pt start disabled, and the grid is read-only with whole-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKkartiDuz));
            this.groupBoxs1 = new System.Windows.Forms.GroupBox();
            this.button_varsayilan = new System.Windows.Forms.Button();
            this.comboBoxs3 = new System.Windows.Forms.ComboBox();
            this.labelf_durum = new System.Windows.Forms.Label();
            this.button_aktifpasif = new System.Windows.Forms.Button();
            this.c1FlexGrids1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.textBoxs6 = new System.Windows.Forms.TextBox();
            this.labelf_iban = new System.Windows.Forms.Label();
            this.textBoxs3 = new System.Windows.Forms.TextBox();
            this.labelf_subekodu = new System.Windows.Forms.Label();
            this.textBoxs5 = new System.Windows.Forms.TextBox();
            this.labelf_hesapno = new System.Windows.Forms.Label();
            this.textBoxs4 = new System.Windows.Forms.TextBox();
            this.textBoxs2 = new System.Windows.Forms.TextBox();
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzenle = new System.Windows.Forms.Button();
            this.labelf_subeadi = new System.Windows.Forms.Label();
            this.labelf_kkartiadi = new System.Windows.Forms.Label();
            this.textBoxs1 = new System.Windows.Forms.TextBox();
            this.labelf_kkartikodu = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_iban = new System.Windows.Forms.TextBox();
            this.label_iban = new System.Windows.Forms.Label();
            this.textBox_hesapno = new System.Windows.Forms.TextBox();
            this.label_hesapno = new System.Windows.Forms.Label();
            this.textBox_subeadi = new System.Windows.Forms.TextBox();
            this.label_subeadi = new System.Windows.Forms.Label();
            this.textBox_subekodu = new System.Windows.Forms.TextBox();
            this.label_subekodu = new System.Windows.Forms.Label();
            this.textBox_bilgi2 = new System.Windows.Forms.TextBox();
            this.button_menuden_cik = new System.Windows.Forms.Button();
            this.label_bilgi2 = new System.Windows.Forms.Label();
            this.button_kaydet_cik = new System.Windows.Forms.Button();
            this.label_pt = new System.Windows.Forms.Label();
            this.comboBox_pt = new System.Windows.Forms.ComboBox();
            this.textBox_kkartiadi = new System.Windows.Forms.TextBox();
            this.label_kkartiadi = new System.Windows.Forms.Label();
            this.textBox_bilgi1 = new System.Windows.Forms.TextBox();
            this.label_bilgi1 = new System.Windows.Forms.Label();
            this.textBox_kkartikod = new System.Windows.Forms.TextBox();
            this.label_kkartikodu = new System.Windows.Forms.Label();
            this.groupBoxs1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxs1
            // 
            this.groupBoxs1.Controls.Add(this.button_varsayilan);
            this.groupBoxs1.Controls.Add(this.comboBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_durum);
            this.groupBoxs1.Controls.Add(this.button_aktifpasif);
            this.groupBoxs1.Controls.Add(this.c1FlexGrids1);
            this.groupBoxs1.Controls.Add(this.textBoxs6);
            this.groupBoxs1.Controls.Add(this.labelf_iban);
            this.groupBoxs1.Controls.Add(this.textBoxs3);
            this.groupBoxs1.Controls.Add(this.labelf_subekodu);
            this.groupBoxs1.Controls.Add(this.textBoxs5);
            this.groupBoxs1.Controls.Add(this.labelf_hesapno);
            this.groupBoxs1.Controls.Add(this.textBoxs4);
            this.groupBoxs1.Controls.Add(this.textBoxs2);
            this.groupBoxs1.Controls.Add(this.button_sil);
            this.groupBoxs1.Controls.Add(this.button_duzenle);
            this.groupBoxs1.Controls.Add(this.labelf_subeadi);
            this.groupBoxs1.Controls.Add(this.labelf_kkartiadi);
            this.groupBoxs1.Controls.Add(this.textBoxs1);
            this.groupBoxs1.Controls.Add(this.labelf_kkartikodu);
            this.groupBoxs1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxs1.Name = "groupBoxs1";
            this.groupBoxs1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxs1.TabIndex = 7;
            this.groupBoxs1.TabStop = false;
            // 
            // button_varsayilan
            // 
            this.button_varsayilan.AutoEllipsis = true;
            this.button_varsayilan.Enabled = false;
            this.button_varsayilan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varsayilan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varsayilan.Location = new System.Drawing.Point(857, 206);
            this.button_varsayilan.Name = "button_varsayilan";
            this.button_varsayilan.Size = new System.Drawing.Size(108, 25);
            this.button_varsayilan.TabIndex = 3;
            this.button_varsayilan.Text = "xVarsayılan Yap";
            this.button_varsayilan.UseVisualStyleBackColor = true;
            this.button_varsayilan.Click += new System.EventHandler(this.button_varsayilan_Click);
            // 
            // comboBoxs3
            // 
            this.comboBoxs3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxs3.FormattingEnabled = true;
            this.comboBoxs3.Location = new System.Drawing.Point(856, 34);
            this.comboBoxs3.Name = "comboBoxs3";
            this.comboBoxs3.Size = new System.Drawing.Size(107, 23);
            this.comboBoxs3.TabIndex = 16;
            this.comboBoxs3.SelectedValueChanged += new System.EventHandler(this.comboBoxs3_SelectedValueChanged);
            // 
            // labelf_durum
            // 
            this.labelf_durum.AutoEllipsis = true;
            this.labelf_durum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_durum.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_durum.Location = new System.Drawing.Point(730, 37);
            this.labelf_durum.Name = "labelf_durum";
            this.labelf_durum.Size = new System.Drawing.Size(120, 15);
            this.labelf_durum.TabIndex = 109;
            this.labelf_durum.Text = "xDurum :";
            this.labelf_durum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_aktifpasif
            // 
            this.button_aktifpasif.AutoEllipsis = true;
            this.button_aktifpasif.Enabled = false;
            this.button_aktifpasif.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_aktifpasif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_aktifpasif.Location = new System.Drawing.Point(857, 173);
            this.button_aktifpasif.Name = "button_aktifpasif";
            this.button_aktifpasif.Size = new System.Drawing.Size(108, 25);
            this.button_aktifpasif.TabIndex = 2;
            this.button_aktifpasif.Text = "xAktif / Pasif";
            this.button_aktifpasif.UseVisualStyleBackColor = true;
            this.button_aktifpasif.Click += new System.EventHandler(this.button_aktifpasif_Click);
            // 
            // c1FlexGrids1
            // 
            this.c1FlexGrids1.AllowEditing = false;
            this.c1FlexGrids1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrids1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrids1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrids1.ExtendLastCol = true;
            this.c1FlexGrids1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrids1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrids1.Location = new System.Drawing.Point(14, 107);
            this.c1FlexGrids1.Name = "c1FlexGrids1";
            this.c1FlexGrids1.Rows.Count = 1;
            this.c1FlexGrids1.Rows.DefaultSize = 20;
            this.c1FlexGrids1.Rows.MinSize = 21;
            this.c1FlexGrids1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrids1.Size = new System.Drawing.Size(823, 581);
            this.c1FlexGrids1.StyleInfo = resources.GetString("c1FlexGrids1.StyleInfo");
            this.c1FlexGrids1.TabIndex = 107;
            this.c1FlexGrids1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrids1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1FlexGrids1_AfterSort);
            this.c1FlexGrids1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrids1_AfterResizeColumn);
            this.c1FlexGrids1.SelChange += new System.EventHandler(this.c1FlexGrids1_SelChange);
            this.c1FlexGrids1.DoubleClick += new System.EventHandler(this.c1FlexGrids1_DoubleClick);
            this.c1FlexGrids1.MouseHover += new System.EventHandler(this.c1FlexGrids1_MouseHover);
            // 
            // textBoxs6
            // 
            this.textBoxs6.AcceptsReturn = true;
            this.textBoxs6.AcceptsTab = true;
            this.textBoxs6.BackColor = System.Drawing.Color.White;
            this.textBoxs6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs6.Location = new System.Drawing.Point(622, 61);
            this.textBoxs6.Name = "textBoxs6";
            this.textBoxs6.Size = new System.Drawing.Size(107, 21);
            this.textBoxs6.TabIndex = 15;
            this.textBoxs6.TextChanged += new System.EventHandler(this.textBoxs6_TextChanged);
            this.textBoxs6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs6_KeyDown);
            // 
            // labelf_iban
            // 
            this.labelf_iban.AutoEllipsis = true;
            this.labelf_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_iban.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_iban.Location = new System.Drawing.Point(496, 64);
            this.labelf_iban.Name = "labelf_iban";
            this.labelf_iban.Size = new System.Drawing.Size(120, 15);
            this.labelf_iban.TabIndex = 106;
            this.labelf_iban.Text = "xIBAN :";
            this.labelf_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs3
            // 
            this.textBoxs3.AcceptsReturn = true;
            this.textBoxs3.AcceptsTab = true;
            this.textBoxs3.BackColor = System.Drawing.Color.White;
            this.textBoxs3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs3.Location = new System.Drawing.Point(387, 34);
            this.textBoxs3.Name = "textBoxs3";
            this.textBoxs3.Size = new System.Drawing.Size(107, 21);
            this.textBoxs3.TabIndex = 12;
            this.textBoxs3.TextChanged += new System.EventHandler(this.textBoxs3_TextChanged);
            this.textBoxs3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs3_KeyDown);
            // 
            // labelf_subekodu
            // 
            this.labelf_subekodu.AutoEllipsis = true;
            this.labelf_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_subekodu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_subekodu.Location = new System.Drawing.Point(261, 37);
            this.labelf_subekodu.Name = "labelf_subekodu";
            this.labelf_subekodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_subekodu.TabIndex = 104;
            this.labelf_subekodu.Text = "xŞube Kodu :";
            this.labelf_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs5
            // 
            this.textBoxs5.AcceptsReturn = true;
            this.textBoxs5.AcceptsTab = true;
            this.textBoxs5.BackColor = System.Drawing.Color.White;
            this.textBoxs5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs5.Location = new System.Drawing.Point(622, 34);
            this.textBoxs5.Name = "textBoxs5";
            this.textBoxs5.Size = new System.Drawing.Size(107, 21);
            this.textBoxs5.TabIndex = 14;
            this.textBoxs5.TextChanged += new System.EventHandler(this.textBoxs5_TextChanged);
            this.textBoxs5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs5_KeyDown);
            // 
            // labelf_hesapno
            // 
            this.labelf_hesapno.AutoEllipsis = true;
            this.labelf_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_hesapno.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_hesapno.Location = new System.Drawing.Point(496, 37);
            this.labelf_hesapno.Name = "labelf_hesapno";
            this.labelf_hesapno.Size = new System.Drawing.Size(120, 15);
            this.labelf_hesapno.TabIndex = 102;
            this.labelf_hesapno.Text = "xHesap No :";
            this.labelf_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs4
            // 
            this.textBoxs4.AcceptsReturn = true;
            this.textBoxs4.AcceptsTab = true;
            this.textBoxs4.BackColor = System.Drawing.Color.White;
            this.textBoxs4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs4.Location = new System.Drawing.Point(387, 61);
            this.textBoxs4.Name = "textBoxs4";
            this.textBoxs4.Size = new System.Drawing.Size(107, 21);
            this.textBoxs4.TabIndex = 13;
            this.textBoxs4.TextChanged += new System.EventHandler(this.textBoxs4_TextChanged);
            this.textBoxs4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs4_KeyDown);
            // 
            // textBoxs2
            // 
            this.textBoxs2.AcceptsReturn = true;
            this.textBoxs2.AcceptsTab = true;
            this.textBoxs2.BackColor = System.Drawing.Color.White;
            this.textBoxs2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs2.Location = new System.Drawing.Point(152, 61);
            this.textBoxs2.Name = "textBoxs2";
            this.textBoxs2.Size = new System.Drawing.Size(107, 21);
            this.textBoxs2.TabIndex = 11;
            this.textBoxs2.TextChanged += new System.EventHandler(this.textBoxs2_TextChanged);
            this.textBoxs2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs2_KeyDown);
            // 
            // button_sil
            // 
            this.button_sil.AutoEllipsis = true;
            this.button_sil.Enabled = false;
            this.button_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(857, 140);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(108, 25);
            this.button_sil.TabIndex = 1;
            this.button_sil.Text = "xSeçiliyi Sil";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_duzenle
            // 
            this.button_duzenle.AutoEllipsis = true;
            this.button_duzenle.Enabled = false;
            this.button_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzenle.Location = new System.Drawing.Point(857, 107);
            this.button_duzenle.Name = "button_duzenle";
            this.button_duzenle.Size = new System.Drawing.Size(108, 25);
            this.button_duzenle.TabIndex = 0;
            this.button_duzenle.Text = "xSeçiliyi Düzenle";
            this.button_duzenle.UseVisualStyleBackColor = true;
            this.button_duzenle.Click += new System.EventHandler(this.button_duzenle_Click);
            // 
            // labelf_subeadi
            // 
            this.labelf_subeadi.AutoEllipsis = true;
            this.labelf_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_subeadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_subeadi.Location = new System.Drawing.Point(261, 64);
            this.labelf_subeadi.Name = "labelf_subeadi";
            this.labelf_subeadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_subeadi.TabIndex = 32;
            this.labelf_subeadi.Text = "xŞube Adı :";
            this.labelf_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelf_kkartiadi
            // 
            this.labelf_kkartiadi.AutoEllipsis = true;
            this.labelf_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_kkartiadi.Location = new System.Drawing.Point(26, 64);
            this.labelf_kkartiadi.Name = "labelf_kkartiadi";
            this.labelf_kkartiadi.Size = new System.Drawing.Size(120, 15);
            this.labelf_kkartiadi.TabIndex = 26;
            this.labelf_kkartiadi.Text = "xKredi Kartı Adı :";
            this.labelf_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxs1
            // 
            this.textBoxs1.AcceptsReturn = true;
            this.textBoxs1.AcceptsTab = true;
            this.textBoxs1.BackColor = System.Drawing.Color.White;
            this.textBoxs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxs1.Location = new System.Drawing.Point(152, 34);
            this.textBoxs1.Name = "textBoxs1";
            this.textBoxs1.Size = new System.Drawing.Size(107, 21);
            this.textBoxs1.TabIndex = 10;
            this.textBoxs1.TextChanged += new System.EventHandler(this.textBoxs1_TextChanged);
            this.textBoxs1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxs1_KeyDown);
            // 
            // labelf_kkartikodu
            // 
            this.labelf_kkartikodu.AutoEllipsis = true;
            this.labelf_kkartikodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelf_kkartikodu.ForeColor = System.Drawing.Color.FromArgb(0, 64, 10);
            this.labelf_kkartikodu.Location = new System.Drawing.Point(26, 37);
            this.labelf_kkartikodu.Name = "labelf_kkartikodu";
            this.labelf_kkartikodu.Size = new System.Drawing.Size(120, 15);
            this.labelf_kkartikodu.TabIndex = 20;
            this.labelf_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.labelf_kkartikodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_iban);
            this.groupBox1.Controls.Add(this.label_iban);
            this.groupBox1.Controls.Add(this.textBox_hesapno);
            this.groupBox1.Controls.Add(this.label_hesapno);
            this.groupBox1.Controls.Add(this.textBox_subeadi);
            this.groupBox1.Controls.Add(this.label_subeadi);
            this.groupBox1.Controls.Add(this.textBox_subekodu);
            this.groupBox1.Controls.Add(this.label_subekodu);
            this.groupBox1.Controls.Add(this.textBox_bilgi2);
            this.groupBox1.Controls.Add(this.button_menuden_cik);
            this.groupBox1.Controls.Add(this.label_bilgi2);
            this.groupBox1.Controls.Add(this.button_kaydet_cik);
            this.groupBox1.Controls.Add(this.label_pt);
            this.groupBox1.Controls.Add(this.comboBox_pt);
            this.groupBox1.Controls.Add(this.textBox_kkartiadi);
            this.groupBox1.Controls.Add(this.label_kkartiadi);
            this.groupBox1.Controls.Add(this.textBox_bilgi1);
            this.groupBox1.Controls.Add(this.label_bilgi1);
            this.groupBox1.Controls.Add(this.textBox_kkartikod);
            this.groupBox1.Controls.Add(this.label_kkartikodu);
            this.groupBox1.Location = new System.Drawing.Point(239, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 366);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // textBox_iban
            // 
            this.textBox_iban.AcceptsReturn = true;
            this.textBox_iban.AcceptsTab = true;
            this.textBox_iban.BackColor = System.Drawing.Color.White;
            this.textBox_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_iban.Location = new System.Drawing.Point(143, 234);
            this.textBox_iban.MaxLength = 50;
            this.textBox_iban.Name = "textBox_iban";
            this.textBox_iban.Size = new System.Drawing.Size(215, 21);
            this.textBox_iban.TabIndex = 6;
            this.textBox_iban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_iban_KeyDown);
            // 
            // label_iban
            // 
            this.label_iban.AutoEllipsis = true;
            this.label_iban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_iban.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_iban.Location = new System.Drawing.Point(7, 237);
            this.label_iban.Name = "label_iban";
            this.label_iban.Size = new System.Drawing.Size(130, 15);
            this.label_iban.TabIndex = 38;
            this.label_iban.Text = "xIBAN :";
            this.label_iban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_hesapno
            // 
            this.textBox_hesapno.AcceptsReturn = true;
            this.textBox_hesapno.AcceptsTab = true;
            this.textBox_hesapno.BackColor = System.Drawing.Color.White;
            this.textBox_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_hesapno.Location = new System.Drawing.Point(143, 203);
            this.textBox_hesapno.MaxLength = 50;
            this.textBox_hesapno.Name = "textBox_hesapno";
            this.textBox_hesapno.Size = new System.Drawing.Size(215, 21);
            this.textBox_hesapno.TabIndex = 5;
            this.textBox_hesapno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_hesapno_KeyDown);
            // 
            // label_hesapno
            // 
            this.label_hesapno.AutoEllipsis = true;
            this.label_hesapno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hesapno.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_hesapno.Location = new System.Drawing.Point(7, 206);
            this.label_hesapno.Name = "label_hesapno";
            this.label_hesapno.Size = new System.Drawing.Size(130, 15);
            this.label_hesapno.TabIndex = 36;
            this.label_hesapno.Text = "xHesap No :";
            this.label_hesapno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_subeadi
            // 
            this.textBox_subeadi.AcceptsReturn = true;
            this.textBox_subeadi.AcceptsTab = true;
            this.textBox_subeadi.BackColor = System.Drawing.Color.White;
            this.textBox_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_subeadi.Location = new System.Drawing.Point(143, 172);
            this.textBox_subeadi.MaxLength = 100;
            this.textBox_subeadi.Name = "textBox_subeadi";
            this.textBox_subeadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_subeadi.TabIndex = 4;
            this.textBox_subeadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_subeadi_KeyDown);
            // 
            // label_subeadi
            // 
            this.label_subeadi.AutoEllipsis = true;
            this.label_subeadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subeadi.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_subeadi.Location = new System.Drawing.Point(7, 175);
            this.label_subeadi.Name = "label_subeadi";
            this.label_subeadi.Size = new System.Drawing.Size(130, 15);
            this.label_subeadi.TabIndex = 34;
            this.label_subeadi.Text = "xŞube Adı :";
            this.label_subeadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_subekodu
            // 
            this.textBox_subekodu.AcceptsReturn = true;
            this.textBox_subekodu.AcceptsTab = true;
            this.textBox_subekodu.BackColor = System.Drawing.Color.White;
            this.textBox_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_subekodu.Location = new System.Drawing.Point(143, 141);
            this.textBox_subekodu.MaxLength = 50;
            this.textBox_subekodu.Name = "textBox_subekodu";
            this.textBox_subekodu.Size = new System.Drawing.Size(215, 21);
            this.textBox_subekodu.TabIndex = 3;
            this.textBox_subekodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_subekodu_KeyDown);
            // 
            // label_subekodu
            // 
            this.label_subekodu.AutoEllipsis = true;
            this.label_subekodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subekodu.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_subekodu.Location = new System.Drawing.Point(7, 144);
            this.label_subekodu.Name = "label_subekodu";
            this.label_subekodu.Size = new System.Drawing.Size(130, 15);
            this.label_subekodu.TabIndex = 32;
            this.label_subekodu.Text = "xŞube Kodu :";
            this.label_subekodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi2
            // 
            this.textBox_bilgi2.AcceptsReturn = true;
            this.textBox_bilgi2.AcceptsTab = true;
            this.textBox_bilgi2.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi2.Location = new System.Drawing.Point(143, 296);
            this.textBox_bilgi2.MaxLength = 255;
            this.textBox_bilgi2.Name = "textBox_bilgi2";
            this.textBox_bilgi2.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi2.TabIndex = 8;
            this.textBox_bilgi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi2_KeyDown);
            // 
            // button_menuden_cik
            // 
            this.button_menuden_cik.AutoEllipsis = true;
            this.button_menuden_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_menuden_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_menuden_cik.Location = new System.Drawing.Point(387, 80);
            this.button_menuden_cik.Name = "button_menuden_cik";
            this.button_menuden_cik.Size = new System.Drawing.Size(108, 25);
            this.button_menuden_cik.TabIndex = 10;
            this.button_menuden_cik.Text = "xMenüden Çık";
            this.button_menuden_cik.UseVisualStyleBackColor = true;
            this.button_menuden_cik.Click += new System.EventHandler(this.button_menuden_cik_Click);
            // 
            // label_bilgi2
            // 
            this.label_bilgi2.AutoEllipsis = true;
            this.label_bilgi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_bilgi2.Location = new System.Drawing.Point(7, 299);
            this.label_bilgi2.Name = "label_bilgi2";
            this.label_bilgi2.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi2.TabIndex = 30;
            this.label_bilgi2.Text = "xBilgi 2 :";
            this.label_bilgi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_kaydet_cik
            // 
            this.button_kaydet_cik.AutoEllipsis = true;
            this.button_kaydet_cik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_kaydet_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet_cik.Location = new System.Drawing.Point(387, 47);
            this.button_kaydet_cik.Name = "button_kaydet_cik";
            this.button_kaydet_cik.Size = new System.Drawing.Size(108, 25);
            this.button_kaydet_cik.TabIndex = 9;
            this.button_kaydet_cik.Text = "xKaydet Çık";
            this.button_kaydet_cik.UseVisualStyleBackColor = true;
            this.button_kaydet_cik.Click += new System.EventHandler(this.button_kaydet_cik_Click);
            // 
            // label_pt
            // 
            this.label_pt.AutoEllipsis = true;
            this.label_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_pt.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_pt.Location = new System.Drawing.Point(7, 113);
            this.label_pt.Name = "label_pt";
            this.label_pt.Size = new System.Drawing.Size(130, 15);
            this.label_pt.TabIndex = 24;
            this.label_pt.Text = "xPara Türü :";
            this.label_pt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_pt
            // 
            this.comboBox_pt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pt.Enabled = false;
            this.comboBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_pt.FormattingEnabled = true;
            this.comboBox_pt.Location = new System.Drawing.Point(143, 109);
            this.comboBox_pt.MaxLength = 50;
            this.comboBox_pt.Name = "comboBox_pt";
            this.comboBox_pt.Size = new System.Drawing.Size(215, 23);
            this.comboBox_pt.TabIndex = 2;
            this.comboBox_pt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_pt_KeyDown);
            // 
            // textBox_kkartiadi
            // 
            this.textBox_kkartiadi.AcceptsReturn = true;
            this.textBox_kkartiadi.AcceptsTab = true;
            this.textBox_kkartiadi.BackColor = System.Drawing.Color.White;
            this.textBox_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kkartiadi.Location = new System.Drawing.Point(143, 79);
            this.textBox_kkartiadi.MaxLength = 255;
            this.textBox_kkartiadi.Name = "textBox_kkartiadi";
            this.textBox_kkartiadi.Size = new System.Drawing.Size(215, 21);
            this.textBox_kkartiadi.TabIndex = 1;
            this.textBox_kkartiadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bankaadi_KeyDown);
            // 
            // label_kkartiadi
            // 
            this.label_kkartiadi.AutoEllipsis = true;
            this.label_kkartiadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kkartiadi.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_kkartiadi.Location = new System.Drawing.Point(7, 82);
            this.label_kkartiadi.Name = "label_kkartiadi";
            this.label_kkartiadi.Size = new System.Drawing.Size(130, 15);
            this.label_kkartiadi.TabIndex = 22;
            this.label_kkartiadi.Text = "xKredi Kartı Adı :";
            this.label_kkartiadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_bilgi1
            // 
            this.textBox_bilgi1.AcceptsReturn = true;
            this.textBox_bilgi1.AcceptsTab = true;
            this.textBox_bilgi1.BackColor = System.Drawing.Color.White;
            this.textBox_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_bilgi1.Location = new System.Drawing.Point(143, 265);
            this.textBox_bilgi1.MaxLength = 255;
            this.textBox_bilgi1.Name = "textBox_bilgi1";
            this.textBox_bilgi1.Size = new System.Drawing.Size(215, 21);
            this.textBox_bilgi1.TabIndex = 7;
            this.textBox_bilgi1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bilgi1_KeyDown);
            // 
            // label_bilgi1
            // 
            this.label_bilgi1.AutoEllipsis = true;
            this.label_bilgi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_bilgi1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label_bilgi1.Location = new System.Drawing.Point(7, 268);
            this.label_bilgi1.Name = "label_bilgi1";
            this.label_bilgi1.Size = new System.Drawing.Size(130, 15);
            this.label_bilgi1.TabIndex = 20;
            this.label_bilgi1.Text = "xBilgi 1 :";
            this.label_bilgi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_kkartikod
            // 
            this.textBox_kkartikod.AcceptsReturn = true;
            this.textBox_kkartikod.AcceptsTab = true;
            this.textBox_kkartikod.BackColor = System.Drawing.Color.White;
            this.textBox_kkartikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_kkartikod.Location = new System.Drawing.Point(143, 48);
            this.textBox_kkartikod.MaxLength = 100;
            this.textBox_kkartikod.Name = "textBox_kkartikod";
            this.textBox_kkartikod.Size = new System.Drawing.Size(215, 21);
            this.textBox_kkartikod.TabIndex = 0;
            this.textBox_kkartikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_bankakod_KeyDown);
            // 
            // label_kkartikodu
            // 
            this.label_kkartikodu.AutoEllipsis = true;
            this.label_kkartikodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kkartikodu.ForeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.label_kkartikodu.Location = new System.Drawing.Point(7, 51);
            this.label_kkartikodu.Name = "label_kkartikodu";
            this.label_kkartikodu.Size = new System.Drawing.Size(130, 15);
            this.label_kkartikodu.TabIndex = 18;
            this.label_kkartikodu.Text = "xKredi Kartı Kodu :";
            this.label_kkartikodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormKkartiDuz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxs1);
            this.Name = "FormKkartiDuz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xKredi Kartı Düzenle";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormKkartiDuz_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKkartiDuz_FormClosed);
            this.Load += new System.EventHandler(this.FormKkartiDuz_Load);
            this.Resize += new System.EventHandler(this.FormKkartiDuz_Resize);
            this.groupBoxs1.ResumeLayout(false);
            this.groupBoxs1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrids1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
