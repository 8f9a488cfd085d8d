/*
 * Sets up two grids on this form. The first is a list grid: it gets localized headers and hidden
 * helper columns, and each row is coloured by its cs_alver and cs_tah values. A companion totals
 * grid sums tutar for each distinct pair of cs_alver and pt. The other part is a search: it loads
 * active rows of the cariler table from a LocalDB file into c1FlexGridcs1, with bakiye split into
 * two columns and some balances blanked by user permissions. The calls run in a fixed order:
 * gr1haz runs gr1thaz and then gr1renk, and sorgucs1 binds its data before grcs1haz labels and
 * sizes the columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.VisualBasic.PowerPacks;
using System.Threading;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using AxXtremeSuiteControls;
using AxXtremeCommandBars;

namespace WeldaFen
{
	public partial class FormSenetIsl : System.Windows.Forms.Form
	{
        
		/// <summary>
		/// Must run only after c1FlexGrid1 already holds its rows, because the totals grid and the
		/// row colours are both computed from the rows present at the moment this runs.
		/// </summary>
		private void gr1haz()
		{
			Cursor.Current = Cursors.WaitCursor;
            c1FlexGrid1[0, "cs_alver"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_alver");
            c1FlexGrid1[0, "cs_tah"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_tah");
			
			
			c1FlexGrid1[0, "kodno"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_kodno");
			
			c1FlexGrid1[0, "adi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_adi");
			
			
			c1FlexGrid1[0, "tarih"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_tarih");
            c1FlexGrid1[0, "cs_tarih"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_tarih");
            
            c1FlexGrid1[0, "tutar"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_tutar");
            
            
            c1FlexGrid1[0, "pt"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_pt");
			
            c1FlexGrid1[0, "cs_no"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_cs_no");
            c1FlexGrid1[0, "aciklama"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_aciklama");
            c1FlexGrid1[0, "kadi"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1_kadi");
			c1FlexGrid1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", System.Convert.ToSingle(8));
			
			c1FlexGrid1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			
			
			
			
			
			
            c1FlexGrid1.Cols["cs_devir"].Visible = false;
            
			c1FlexGrid1.Cols["kur"].Visible = false;
			
			c1FlexGrid1.Cols["kurislem"].Visible = false;
			
            c1FlexGrid1.Cols["yerid"].Visible = false;
            c1FlexGrid1.Cols["id"].Visible = false;
			// The sayisalsirala and sayisalsirala2 helper columns are hidden only when their
			// setting is exactly "n". With any other value they stay as they are.
			if (Ayar.sircarikod == "n")
            c1FlexGrid1.Cols["sayisalsirala"].Visible = false;
            if (Ayar.sirsenetno == "n")
            c1FlexGrid1.Cols["sayisalsirala2"].Visible = false;
            
			
			
			c1FlexGrid1.Cols["tutar"].Format = "N2";


            // Stored column widths are applied under the key "c_c_senetisl" before the totals and
            // colours are built. Neither of those later steps touches the widths.
            Zalsatia.gridsutunolcuoku(c1FlexGrid1, "c_c_senetisl");
            gr1thaz();
            gr1renk();
            Cursor.Current = Cursors.Default;	
			
		}

        /// <summary>
        /// Row 0 is the header, so the loop starts at 1. A row whose pair of values matches none of
        /// the six combinations is left with no style.
        /// </summary>
        private void gr1renk()
        {
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // Clearing the style first means a row that held a colour from an earlier call
                // drops it when its values no longer match any combination.
                c1FlexGrid1.Rows[i].Style = null;

                // Cells are compared against localized texts from Zalsatia.dil, so the colouring
                // depends on the grid holding the same language strings that Get returns now. Each
                // pair of direction and collection state has its own style, and at most one of the
                // six tests can match a row.
                if (c1FlexGrid1[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan") && c1FlexGrid1[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["csalinantahsilatvar"];
                }

                if (c1FlexGrid1[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan") && c1FlexGrid1[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapılmadı"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["csalinantahsilatyok"];
                }

                if (c1FlexGrid1[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_alınan") && c1FlexGrid1[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["csalinanciroedildi"];
                }

                if (c1FlexGrid1[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen") && c1FlexGrid1[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapıldı"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["csverilentahsilatvar"];
                }

                if (c1FlexGrid1[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen") && c1FlexGrid1[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_yapılmadı"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["csverilentahsilatyok"];
                }
                if (c1FlexGrid1[i, "cs_alver"].ToString() == Zalsatia.dil.Get("Standart", "cs_verilen") && c1FlexGrid1[i, "cs_tah"].ToString() == Zalsatia.dil.Get("Standart", "cs_ciroedildi"))
                {
                    c1FlexGrid1.Rows[i].Style = c1FlexGrid1.Styles["csverilenciroedildi"];
                }
            }
        }
        /// <summary>
        /// Rebuilds c1FlexGridt1 from scratch, with one row per distinct pair of cs_alver and pt
        /// found by a linear search. Example: source rows (A, X, 100), (A, X, 50) and (B, X, 20)
        /// give two total rows, A/X 150 and B/X 20.
        /// </summary>
        private void gr1thaz()
        {
            c1FlexGridt1.Cols.Count = 3;
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "tutar";
            c1FlexGridt1.Cols[2].Name = "pt";


            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "tutar"] = Zalsatia.dil.Get("FormSenetIsl_Grid", "gr1t_tutar");
            c1FlexGridt1[0, "pt"] = "";
            // The totals header uses a 5-point font, and row height is capped at 15, to keep this
            // grid compact.
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", System.Convert.ToSingle(5));

            c1FlexGridt1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            c1FlexGridt1.Rows.MaxSize = 15;
            c1FlexGridt1.Cols["tutar"].Format = "N2";

            
            c1FlexGridt1.Cols["toplam"].Width = 50;
            c1FlexGridt1.Cols["tutar"].Width = 50;
            c1FlexGridt1.Cols["pt"].Width = 15;
            // Cutting back to the header row discards totals from any earlier call, so repeated
            // calls do not add onto old sums.
            c1FlexGridt1.Rows.Count = 1;
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool durum = false;
                // Convert.ToDecimal throws on text it cannot parse. So every tutar cell must still
                // read as a number after gruplandirmayiKaldir strips it, or the whole totals build
                // stops.
                decimal dtutar = System.Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGrid1[i, "tutar"].ToString()));
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    // Both keys must match as exact, case-sensitive strings. The same pt under
                    // different cs_alver texts therefore makes separate rows.
                    if (c1FlexGrid1[i, "pt"].ToString() == c1FlexGridt1[j, "pt"].ToString() && c1FlexGrid1[i, "cs_alver"].ToString() == c1FlexGridt1[j, "toplam"].ToString())
                    {
                        // The running total is read back as cell text, stripped and parsed again
                        // before dtutar is added. The cell's value is reused rather than kept in a
                        // separate sum.
                        c1FlexGridt1[j, "tutar"] = System.Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "tutar"].ToString())) + dtutar;
                        durum = true;
                        break;
                    }
                }
                if (!durum)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = c1FlexGrid1[i, "cs_alver"].ToString();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "tutar"] = dtutar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "pt"] = c1FlexGrid1[i, "pt"].ToString();
                }
            }



            // Styling is skipped when only the header exists, because the range would then start
            // at row 1 and end at row 0.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                CellRange CrAll = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1, c1FlexGridt1.Cols.Count - 1);
                CrAll.Style = c1FlexGridt1.Styles["punto5"];
            }

            // Two sorts run in turn. The last one, by pt, sets the final main order of the rows.
            c1FlexGridt1.Sort(SortFlags.UseColSort, c1FlexGridt1.Cols["toplam"].Index);
            c1FlexGridt1.Sort(SortFlags.UseColSort, c1FlexGridt1.Cols["pt"].Index);
            
            // Setting Row to -1 leaves no totals row selected after the rebuild.
            c1FlexGridt1.Row = -1;
        }

		/// <summary>
		/// Returns at once when sorguyap is false. Otherwise it runs the filtered query, derives
		/// the balance columns, binds the result and resets the selection-dependent controls.
		/// </summary>
		private void sorgucs1()
		{
			if (!sorguyap) return;
			Cursor.Current = Cursors.WaitCursor;
			// The database file is attached from the data folder under the startup path. It opens
			// on the LocalDB instance named by Zalsatia.instanceName.
			SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
			myConnection.Open();
			DataTable MyDataTable = new DataTable();
			SqlDataAdapter MyDataAdapter;
			// Only fixed fragments are added here. Combo text that equals neither localized label
			// leaves ht unfiltered.
			string ilave = "";
			if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) ilave = " and ht = 'a'";
			if (comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) ilave = " and ht = 's'";
            // ht and sfg come back already translated into the localized labels. That is why the
            // permission checks below compare ht against the same dil.Get texts.
            MyDataAdapter = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ilave + " order by adi", myConnection);
			// Each box is wrapped in % for a contains match. An empty box becomes '%%', which
			// matches any non-NULL value but still excludes rows whose column is NULL, because
			// NULL LIKE never succeeds.
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@kodno", "%" + textBoxcs1.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@adi", "%" + textBoxcs2.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@tel1", "%" + textBoxcs3.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@tel2", "%" + textBoxcs4.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + textBoxcs5.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + textBoxcs6.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + textBoxcs7.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + textBoxcs8.Text + "%");
			MyDataAdapter.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + textBoxcs9.Text + "%");
			
			MyDataAdapter.Fill(MyDataTable);
			// The two new decimal columns are inserted at ordinals 3 and 4, right after ht, so pt
			// and the later columns shift right.
			MyDataTable.Columns.Add("bakiyeborc", typeof(decimal)).SetOrdinal(3);
			MyDataTable.Columns.Add("bakiyealacak", typeof(decimal)).SetOrdinal(4);
			// bakiye is split by sign. For example, 120 gives borc 120 and alacak 0, -45 gives
			// borc 0 and alacak 45, and 0 gives both 0.
			for (int i = 0; i <= MyDataTable.Rows.Count - 1; i++)
			{
				if (Zalsatia.decimalZorla( MyDataTable.Rows[i]["bakiye"].ToString()) == 0)
				{
					MyDataTable.Rows[i]["bakiyeborc"] = 0;
					MyDataTable.Rows[i]["bakiyealacak"] = 0;
				}
				else
				{
					if (Zalsatia.decimalZorla(MyDataTable.Rows[i]["bakiye"].ToString()) > 0)
					{
						MyDataTable.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(MyDataTable.Rows[i]["bakiye"].ToString());
						MyDataTable.Rows[i]["bakiyealacak"] = 0;
					}
					if (Zalsatia.decimalZorla(MyDataTable.Rows[i]["bakiye"].ToString()) < 0)
					{
						MyDataTable.Rows[i]["bakiyeborc"] = 0;
						MyDataTable.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(MyDataTable.Rows[i]["bakiye"].ToString()));
					}
				}				
				// If kullaniciyetki[73] or [74] is false, both balance cells become DBNull for
				// rows whose ht label is alıcı or satıcı respectively. Those cells then show empty
				// instead of zero.
				if (Zalsatia.kullaniciyetki[73] == false)
				{
					if (MyDataTable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
					{
						MyDataTable.Rows[i]["bakiyeborc"] = DBNull.Value;
						MyDataTable.Rows[i]["bakiyealacak"] = DBNull.Value;
					}
				}
				if (Zalsatia.kullaniciyetki[74] == false)
				{
					if (MyDataTable.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
					{
						MyDataTable.Rows[i]["bakiyeborc"] = DBNull.Value;
						MyDataTable.Rows[i]["bakiyealacak"] = DBNull.Value;
					}
				}
			}
            // Runs under the same "n" condition under which grcs1haz hides sayisalsirala, which it
            // passes on as the column name for that step.
            if (Ayar.sircarikod == "n")
                Zalsatia.sayisalsiralaIslem1(MyDataTable, "kodno", "sayisalsirala");
            // Binding must come before grcs1haz, because that method addresses the columns by
            // name.
            c1FlexGridcs1.DataSource = MyDataTable;
			grcs1haz();
			MyDataAdapter.Dispose();
			myConnection.Close();
            // No result row is selected at this point, so the selection button is disabled and all
            // five picture boxes are cleared.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
			Cursor.Current = Cursors.Default;
			pictureBoxcs1.Image = null;
			pictureBoxcs2.Image = null;
			pictureBoxcs3.Image = null;
			pictureBoxcs4.Image = null;
			pictureBoxcs5.Image = null;
				
		}


		/// <summary>
		/// Header texts are taken from the "FormCariDuz_Grid" section. The picture, raw bakiye,
		/// isaret and id columns stay hidden, and the derived borc and alacak columns are shown
		/// instead.
		/// </summary>
		private void grcs1haz()
		{
			
			
			c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
			
			c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
			
			c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
			
			c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
			
			c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
			
			c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
			
			c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
			
			
			c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
			
			c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
			
			c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
			
			c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
			
			c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
			
			c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
			
			c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
			
			c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
			
			c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
			
			c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
			
			c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
			
			c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
			
			c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
			
			c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
			
			c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
			
			c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
			
			c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");
			
			c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", System.Convert.ToSingle(8));
			
			c1FlexGridcs1.Styles["Fixed"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
			
			
			c1FlexGridcs1.Cols["resim1"].Visible = false;
			
			c1FlexGridcs1.Cols["resim2"].Visible = false;
			
			c1FlexGridcs1.Cols["resim3"].Visible = false;
			
			c1FlexGridcs1.Cols["resim4"].Visible = false;
			
			c1FlexGridcs1.Cols["resim5"].Visible = false;
			
			c1FlexGridcs1.Cols["bakiye"].Visible = false;
			
			c1FlexGridcs1.Cols["isaret"].Visible = false;
			
			c1FlexGridcs1.Cols["id"].Visible = false;
			if (Ayar.sircarikod == "n")
			c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;
			
			c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
			
			c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
			
			c1FlexGridcs1.Cols["limit"].Format = "N2";

			// Widths are applied first and then column positions, both under "c_c_cari". grcs1renk
			// runs last, on the arranged grid.
			Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
			Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");
			grcs1renk();
		}

	}
}
