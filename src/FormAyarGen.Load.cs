/*
 * Reads settings-screen data from the LocalDB database file data\tt_base0.mdf and puts it into
 * combo boxes and FlexGrid controls, with header texts taken from Zalsatia.dil. It also checks
 * whether currency codes dropped from the form's currency list are still used in any per-folder
 * database. The Load handler builds the twelve-tab control and applies skins. It then fills the
 * e-document combos, runs ayarlariYukle and prepares the two currency grids, in that order.
 * gresyukle depends on the efseri_menu field: it binds the series rows first and then calls
 * gres1haz, which addresses the bound columns by name.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Management;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        /// <summary>
        /// Reads every eseri row and sorts each seri value into one of four combos by its tur
        /// letter: "f", "a", "h" or "i". Rows with any other tur are skipped. For example, the rows
        /// (f, A01) and (i, B02) put A01 in comboBox_efefaser and B02 in comboBox_efeirser.
        /// </summary>
        private void efaturaSeriYukle()
        { 
            Cursor.Current = Cursors.WaitCursor;
            // Attaches data\tt_base0.mdf from the application's startup folder on the LocalDB
            // instance named by Zalsatia.instanceName, using Windows authentication. The other
            // methods here build the same string.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            // Items are added in row order, so ordering by seri leaves each combo sorted by
            // series.
            Cursor.Current = Cursors.WaitCursor; DataTable dt = new DataTable(); SqlDataAdapter da = new SqlDataAdapter("select tur,seri from eseri order by seri", baglanti); da.Fill(dt);
            // The combos are cleared first, so calling this again replaces their items instead of
            // appending duplicates.
            comboBox_efefaser.Items.Clear();
            comboBox_efearser.Items.Clear();
            comboBox_efeihser.Items.Clear();
            comboBox_efeirser.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["tur"].ToString() == "f") { comboBox_efefaser.Items.Add(dt.Rows[i]["seri"].ToString()); }
                if (dt.Rows[i]["tur"].ToString() == "a") { comboBox_efearser.Items.Add(dt.Rows[i]["seri"].ToString()); }
                if (dt.Rows[i]["tur"].ToString() == "h") { comboBox_efeihser.Items.Add(dt.Rows[i]["seri"].ToString()); }
                if (dt.Rows[i]["tur"].ToString() == "i") { comboBox_efeirser.Items.Add(dt.Rows[i]["seri"].ToString()); }
            }
            dt.Dispose(); da.Dispose(); baglanti.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Turns c1Flexvarpar1 into a one-column grid whose only column is named "kod". Its row-0
        /// header text comes from the language table.
        /// </summary>
        private void grvp1haz()
        { 
            // Setting the count to 1 drops any columns the grid already had, so only kod remains.
            c1Flexvarpar1.Cols.Count = 1;
            c1Flexvarpar1.Cols[0].Name = "kod";
            c1Flexvarpar1[0, "kod"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grvarpar1_kod");
            c1Flexvarpar1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1Flexvarpar1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
        }
        /// <summary>
        /// Binds the kod and simge values of parabirimleri, ordered by id, to c1Flexvarpar2. An
        /// extra "adi" column comes first and holds a localized currency name for each row.
        /// </summary>
        private void grvp2haz()
        { 
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable(); SqlDataAdapter da = new SqlDataAdapter("select kod,simge from parabirimleri order by id", baglanti); da.Fill(dt);
            // The added adi column gets no values from the query; SetOrdinal(0) makes it the first
            // grid column, and the loop below fills it.
            dt.Columns.Add("adi", typeof(System.String)).SetOrdinal(0);
            // Assigning DataSource creates the grid columns from the DataTable, so the name-based
            // cell and column access below depends on this line running first.
            c1Flexvarpar2.DataSource = dt; da.Dispose(); baglanti.Close();
            c1Flexvarpar2[0, "adi"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grvarpar2_adi");
            c1Flexvarpar2[0, "kod"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grvarpar2_kod");
            c1Flexvarpar2[0, "simge"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grvarpar2_simge");
            c1Flexvarpar2.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1Flexvarpar2.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Starts at 1 because row 0 is the header row filled above. Each row's name is looked
            // up in the "Para" section with its own kod as the key; a row whose kod is "USD" gets
            // Zalsatia.dil.Get("Para", "USD").
            for (Int32 i = 1; i < c1Flexvarpar2.Rows.Count; i++)
            {
                c1Flexvarpar2[i, "adi"] = Zalsatia.dil.Get("Para", c1Flexvarpar2[i, "kod"].ToString());
            }
            // Name and code are read-only, which leaves simge as the only editable column of the
            // three.
            c1Flexvarpar2.Cols["adi"].AllowEditing = false;
            c1Flexvarpar2.Cols["kod"].AllowEditing = false;
            c1Flexvarpar2.Cols["adi"].Width = 140;
            c1Flexvarpar2.Cols["kod"].Width = 55;
            c1Flexvarpar2.Cols["simge"].Width = 40;
            // Runs after the default widths are set, with the key "c_c_ayarpar".
            Zalsatia.gridsutunolcuoku(c1Flexvarpar2, "c_c_ayarpar");
        }
        /// <summary>
        /// Loads the series rows whose tur equals efseri_menu into c1FlexGrides1. A null
        /// efseri_menu is sent as an empty string, so the parameter always has a value. gres1haz
        /// runs only after the binding because it indexes the new columns by name.
        /// </summary>
        private void gresyukle()
        { 
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dt = new DataTable(); SqlDataAdapter da = new SqlDataAdapter("select seri,zaman,numara,id from eseri where tur=@tur order by seri", baglanti); da.SelectCommand.Parameters.AddWithValue("@tur", efseri_menu ?? ""); da.Fill(dt);
            c1FlexGrides1.DataSource = dt; gres1haz(); da.Dispose(); baglanti.Close();
        }
        /// <summary>
        /// Labels and locks the series grid. The seri header text depends on efseri_menu: there is
        /// one language key for each of the four letters. For any other value the header keeps
        /// whatever the binding gave it.
        /// </summary>
        private void gres1haz()
        { 
            if (efseri_menu == "f") { c1FlexGrides1[0, "seri"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grser1_serifatura"); }
            if (efseri_menu == "a") { c1FlexGrides1[0, "seri"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grser1_seriarsiv"); }
            if (efseri_menu == "h") { c1FlexGrides1[0, "seri"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grser1_seriihracat"); }
            if (efseri_menu == "i") { c1FlexGrides1[0, "seri"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grser1_seriirsaliye"); }
            c1FlexGrides1[0, "zaman"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grser1_zaman");
            c1FlexGrides1[0, "numara"] = Zalsatia.dil.Get("FormAyarGen_Grid", "grser1_no");
            c1FlexGrides1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8);
            c1FlexGrides1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // id is hidden but stays in the bound data, so other code can still read a row's id.
            c1FlexGrides1.Cols["id"].Visible = false; 
            c1FlexGrides1.Cols["seri"].AllowEditing = false;
            c1FlexGrides1.Cols["zaman"].AllowEditing = false;
            c1FlexGrides1.Cols["numara"].AllowEditing = false;
            // Builds the format from the current culture's separators but always keeps
            // day-month-year order. With "." as the date separator and ":" as the time separator,
            // the result is "dd.MM.yyyy HH:mm".
            c1FlexGrides1.Cols["zaman"].Format = "dd" + CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.ToString() + "MM" + CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.ToString() + "yyyy HH" + CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator.ToString() + "mm";
            // After a reload the delete button is disabled. Row = -1 leaves no row selected.
            button_efsil.Enabled = false;
            c1FlexGrides1.Cols["seri"].Width = 120;
            c1FlexGrides1.Cols["zaman"].Width = 160;
            c1FlexGrides1.Cols["numara"].Width = 50;
            c1FlexGrides1.Row = -1;
            Zalsatia.gridsutunolcuoku(c1FlexGrides1, "c_c_ayarseri");
        }
        /// <summary>
        /// Returns true when a currency code listed in Zalsatia.okunanParaBirimleri is no longer in
        /// comboBox_varparbir and still appears in a folder database. In that case it first shows a
        /// warning. Despite its name, hatavarmi is set when the code IS found in the combo; codes
        /// not found are the ones collected for checking.
        /// </summary>
        private bool paraBirimiKontrolHataVarmi()
        {
            Cursor.Current = Cursors.WaitCursor;
            bool sonuc = false;
            List<string> hatalilist = new List<string>();
            // Splits on '/'. For "TL/USD/EUR", with TL and EUR in the combo, hatalilist ends up as
            // [USD].
            string[] darr = Zalsatia.okunanParaBirimleri.Split(new Char[] { '/' });
            for (int i = 0; i < darr.Length; i++)
            {
                bool hatavarmi = false;
                // Item text is compared with ==, so the match is exact and case-sensitive.
                for (int a = 0; a < comboBox_varparbir.Items.Count; a++)
                {
                    if (darr[i] == comboBox_varparbir.Items[a].ToString()){hatavarmi = true;break; }
                }
                if (!hatavarmi) hatalilist.Add(darr[i]);
            }
            // The databases are opened only when at least one code has left the combo; otherwise
            // the method returns false straight away.
            if(hatalilist.Count>0)
            {
                SqlConnection farklilar = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                farklilar.Open();
                // Every klasorler kod k stands for a separate database file, data\ttd_k.mdf,
                // opened in the loop below.
                DataTable dtfarklilar = new DataTable(); SqlDataAdapter dafarklilar = new SqlDataAdapter("select kod from klasorler", farklilar); dafarklilar.Fill(dtfarklilar);
                for (int i = 0; i < dtfarklilar.Rows.Count; i++)
                {
                    SqlConnection cnfarklilar = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\ttd_" + dtfarklilar.Rows[i]["kod"].ToString() + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    cnfarklilar.Open();
                    // Each missing code is checked against the pt column of banka, cariler,
                    // hareket, hareketdetay, kasa, personel, siptek and siptekdetay, and then
                    // against urunler. The first table with a match shows the code followed by the
                    // mesaj4 text and returns true at once, so later codes and folders are not
                    // checked.
                    for (int a = 0; a < hatalilist.Count; a++)
                    {
                        DataTable dt; SqlDataAdapter da;
                        dt = new DataTable();da = new SqlDataAdapter("select pt from banka where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from cariler where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from hareket where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from hareketdetay where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from kasa where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from personel where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from siptek where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        dt = new DataTable();da = new SqlDataAdapter("select pt from siptekdetay where pt=@pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@pt", hatalilist[a].ToString()); da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        // All four parameters get the same code, so a product matches if any one
                        // of its four price currency columns uses it.
                        dt = new DataTable();da = new SqlDataAdapter("select fiyat1pt from urunler where fiyat1pt=@fiyat1pt or fiyat2pt=@fiyat2pt or fiyat3pt=@fiyat3pt or fiyat4pt=@fiyat4pt", cnfarklilar); da.SelectCommand.Parameters.AddWithValue("@fiyat1pt", hatalilist[a].ToString());da.SelectCommand.Parameters.AddWithValue("@fiyat2pt", hatalilist[a].ToString()); da.SelectCommand.Parameters.AddWithValue("@fiyat3pt", hatalilist[a].ToString());da.SelectCommand.Parameters.AddWithValue("@fiyat4pt", hatalilist[a].ToString());  da.Fill(dt);
                        if (dt.Rows.Count > 0) {Cursor.Current = Cursors.Default;MessageBox.Show(hatalilist[a].ToString() + " " + Zalsatia.dil.Get("FormAyarGen", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);  sonuc=true; return sonuc; }
                        // Reached only when none of the nine queries matched the current code.
                        dt.Dispose(); da.Dispose();
                    }
                    cnfarklilar.Close();
                }
                dtfarklilar.Dispose(); dafarklilar.Dispose(); farklilar.Close();
            }
            // Also reached when every missing code is absent from every folder database, which
            // returns false.
            Cursor.Current = Cursors.Default;
            return sonuc;
        }
        /// <summary>
        /// Sets the static FormOnOff.FormAyarGen flag back to false when the form closes.
        /// </summary>
        private void FormAyarGen_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormOnOff.FormAyarGen = false;
        }
        private void FormAyarGen_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Text = Zalsatia.dil.Get("Menu", "genelayarlar");
            // groupBox1 starts hidden and is shown by timer1_Tick after the timer is enabled
            // below. groupBox3 is only hidden here.
            groupBox1.Visible = false;
            groupBox3.Visible = false;
            axTabControl1.BringToFront();
            #region Tabs & Skins
            // Each call takes a position, a localized caption and a panel window handle. Tab order
            // does not follow panel numbering: position 1 shows panel9 and position 9 shows
            // panel2.
            axTabControl1.InsertItem(0, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab1"), panel1.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(1, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab9"), panel9.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(2, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab5"), panel5.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(3, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab4"), panel4.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(4, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab6"), panel6.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(5, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab8"), panel8.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(6, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab3"), panel3.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(7, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab12"), panel12.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(8, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab11"), panel11.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(9, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab2"), panel2.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(10, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab7"), panel7.Handle.ToInt32(), 0);
            axTabControl1.InsertItem(11, Zalsatia.dil.Get("FormAyarGen_Obje", "tab_tab10"), panel10.Handle.ToInt32(), 0);
            // The skin is applied to each of the twelve panel handles that were inserted as tabs
            // above.
            MdiForm.skinFramework.ApplyWindow(panel1.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel2.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel3.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel4.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel5.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel6.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel7.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel8.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel9.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel10.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel11.Handle.ToInt32());
            MdiForm.skinFramework.ApplyWindow(panel12.Handle.ToInt32());
            #endregion
            // konumlandir is called again on every Resize.
            konumlandir();
            timer1.Enabled = true;
            // Caption texts for the form's controls are loaded from the "FormAyarGen_Obje"
            // section, which is the same section the tab captions use.
            Zalsatia.dil.loadFormObjects(this, "FormAyarGen_Obje");
            dateTimePickersd.Format = DateTimePickerFormat.Custom;
            dateTimePickersd.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            // Two combos are filled by the same helper, with the type codes "vm" and "te".
            Zalsatia.ebelgeIstTevKodYukle(comboBox_efvermuakod, "vm");
            Zalsatia.ebelgeIstTevKodYukle(comboBox_eftevkod, "te");
            // The series combos are filled before ayarlariYukle runs.
            efaturaSeriYukle();
            ayarlariYukle();
            // Copies Ayar.dil and Ayar.gor_menutip into simdikiDil and simdikiMenu after
            // ayarlariYukle has run, keeping the values as they were at load.
            simdikiDil = Ayar.dil;
            simdikiMenu = Ayar.gor_menutip;
            grvp1haz();
            grvp2haz();
            // The two sub-panels start hidden.
            panel5_2.Visible = false;
            panel8_2.Visible = false;
            Cursor.Current = Cursors.Default;
        }
        private void FormAyarGen_Resize(object sender, EventArgs e)
        {
            konumlandir();
        }
        /// <summary>
        /// Acts as a one-shot: the first tick shows groupBox1 and disables the timer, so it fires
        /// once each time it is enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            timer1.Enabled = false;
        }
    }
}
