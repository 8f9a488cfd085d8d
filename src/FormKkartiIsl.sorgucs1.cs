/*
 * Loads two filtered lists from a LocalDB database file into two FlexGrids: active rows of cariler
 * into c1FlexGridcs1 and active rows of personnel into c1FlexGridps1. sorgucs1 and sorgups1 each
 * open their own connection, fill a DataTable through LIKE parameters taken from the form's text
 * and combo boxes, and split the signed bakiye into separate debit and credit columns. Each then
 * binds the table and calls its layout method (grcs1haz or grps1haz), which sets header texts,
 * hides internal columns and applies formats by column name, so it only works after binding. Both
 * queries return at once while the form field sorguyap is false. grcs1renk styles account rows by
 * type and mark, and grcs1resimgoster shows the selected account's image paths in five picture
 * boxes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Linq;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using AxXtremeCommandBars;


namespace WeldaFen
{
    public partial class FormKkartiIsl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the account grid from scratch on every call, so the previous selection, images
        /// and row styles are all reset.
        /// </summary>
        void sorgucs1()
        {

            // sorguyap is shared with sorgups1; while it is false neither grid is touched and both
            // keep their previous contents.
            if (sorguyap == false) { return; }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Attaches the database file named by Zalsatia.sirketdosyaadi from the data folder
            // under the startup path, on the LocalDB instance Zalsatia.instanceName, with Windows
            // authentication. The connection stays open until the table has been bound to the
            // grid.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); baglanti.Open();
            DataTable tablo = new DataTable();
            SqlDataAdapter da;
            string ec = "";
            // The combo text is compared with the same display texts the query puts into ht. Any
            // other text leaves ec empty, so rows of every ht value are returned.
            if (this.comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "alıcı")) { ec = " and ht = 'a'"; }
            if (this.comboBoxcs1.Text == Zalsatia.dil.Get("Standart", "satıcı")) { ec = " and ht = 's'"; }

            // The CASE expressions turn the ht and sfg codes into display text, so from here on ht
            // holds that text, not 'a' or 's'. The permission checks and grcs1renk compare against
            // the same dil.Get texts. An ht code other than 'a' or 's' becomes NULL. Only aktif=1
            // rows are read, ordered by adi.
            da = new SqlDataAdapter("select kodno,adi, (CASE ht WHEN 'a' THEN '" + Zalsatia.dil.Get("Standart", "alıcı") + "' WHEN 's' THEN '" + Zalsatia.dil.Get("Standart", "satıcı") + "' END) AS ht ,pt, (CASE sfg WHEN '1' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı1") + "' WHEN '2' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı2") + "' WHEN '3' THEN '" + Zalsatia.dil.Get("Standart", "satışfiyatı3") + "' END) AS sfg, limit, tel1,tel2,mail,web,fatunvan,fatadres,fatilce,fatsehir,fatpk,fatvd,fatvn,bilgi1,bilgi2,bilgi3,bilgi4,bilgi5,resim1,resim2,resim3,resim4,resim5,bakiye,isaret,id from cariler where aktif=1 and kodno like @kodno and adi like @adi and tel1 like @tel1 and tel2 like @tel2 and fatunvan like @fatunvan and fatadres like @fatadres and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and bilgi3 like @bilgi3 " + ec + " order by adi", baglanti);
            // Each filter wraps the box text in % for a contains-match. An empty box gives '%%',
            // which matches every non-null value, but a NULL column never satisfies LIKE, so such
            // rows drop out whenever that column is filtered.
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + this.textBoxcs1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + this.textBoxcs2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + this.textBoxcs3.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + this.textBoxcs4.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatunvan", "%" + this.textBoxcs5.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@fatadres", "%" + this.textBoxcs6.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + this.textBoxcs7.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + this.textBoxcs8.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi3", "%" + this.textBoxcs9.Text + "%");
            da.Fill(tablo);

            // SetOrdinal(3) and SetOrdinal(4) place the new columns right after ht. The resulting
            // order is kodno, adi, ht, bakiyeborc, bakiyealacak, pt, and so on. The raw bakiye
            // column stays in the table and is hidden later.
            tablo.Columns.Add("bakiyeborc", System.Type.GetType("System.Decimal")).SetOrdinal(3);
            tablo.Columns.Add("bakiyealacak", System.Type.GetType("System.Decimal")).SetOrdinal(4);
            // Splits the signed balance by the value decimalZorla gives for its text. For example,
            // 150 gives borc 150 and alacak 0, -80 gives borc 0 and alacak 80, and 0 gives both 0.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) == 0)
                {
                    tablo.Rows[i]["bakiyeborc"] = 0;
                    tablo.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                        tablo.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = 0;
                        tablo.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()));
                    }
                }
                // Without permission 73, the balance cells of alıcı rows are set to DBNull so the
                // grid shows them empty. Permission 74 does the same for satıcı rows. The match
                // works on the display text, since the query already replaced the codes.
                if (!Zalsatia.kullaniciyetki[73])
                {
                    if (tablo.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı"))
                    {
                        tablo.Rows[i]["bakiyeborc"] = System.DBNull.Value;
                        tablo.Rows[i]["bakiyealacak"] = System.DBNull.Value;
                    }
                }
                if (!Zalsatia.kullaniciyetki[74])
                {
                    if (tablo.Rows[i]["ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı"))
                    {
                        tablo.Rows[i]["bakiyeborc"] = System.DBNull.Value;
                        tablo.Rows[i]["bakiyealacak"] = System.DBNull.Value;
                    }
                }
            }

            // Under the same setting, grcs1haz hides a column named sayisalsirala, so this call is
            // expected to produce that column in the table.
            if (Ayar.sircarikod == "n") Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");

            // grcs1haz addresses grid columns by the names of the bound DataTable columns, so it
            // has to run after this assignment.
            c1FlexGridcs1.DataSource = tablo;
            grcs1haz();
            // The DataTable is disconnected once filled, so the grid keeps its data after the
            // adapter is disposed and the connection is closed.
            da.Dispose(); baglanti.Close();
            // Row -1 leaves no row selected, which matches disabling the select button and
            // clearing the pictures below.
            c1FlexGridcs1.Row = -1;
            button_cari_seciliyisec.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            this.pictureBoxcs1.Image = null;
            this.pictureBoxcs2.Image = null;
            this.pictureBoxcs3.Image = null;
            this.pictureBoxcs4.Image = null;
            this.pictureBoxcs5.Image = null;
        }
        /// <summary>
        /// Writes header texts into fixed row 0 by column name and sets the font and alignment of
        /// the Fixed style. It hides the image paths, raw bakiye, isaret and id columns and sets
        /// number formats. It then calls gridsutunolcuoku and gridsutunyeroku with the key
        /// c_c_cari, and last applies row styles through grcs1renk.
        /// </summary>
        private void grcs1haz()
        {

            this.c1FlexGridcs1[0, "kodno"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_kodno");
            this.c1FlexGridcs1[0, "adi"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_adi");
            this.c1FlexGridcs1[0, "ht"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_ht");
            this.c1FlexGridcs1[0, "pt"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_pt");
            this.c1FlexGridcs1[0, "sfg"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_sfg");
            this.c1FlexGridcs1[0, "limit"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_limit");
            this.c1FlexGridcs1[0, "tel1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel1");
            this.c1FlexGridcs1[0, "tel2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_tel2");
            this.c1FlexGridcs1[0, "mail"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_mail");
            this.c1FlexGridcs1[0, "web"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_web");
            this.c1FlexGridcs1[0, "fatunvan"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatunv");
            this.c1FlexGridcs1[0, "fatadres"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatadr");
            this.c1FlexGridcs1[0, "fatilce"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatilce");
            this.c1FlexGridcs1[0, "fatsehir"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatsehir");
            this.c1FlexGridcs1[0, "fatpk"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatpk");
            this.c1FlexGridcs1[0, "fatvd"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvd");
            this.c1FlexGridcs1[0, "fatvn"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_fatvn");
            this.c1FlexGridcs1[0, "bilgi1"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi1");
            this.c1FlexGridcs1[0, "bilgi2"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi2");
            this.c1FlexGridcs1[0, "bilgi3"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi3");
            this.c1FlexGridcs1[0, "bilgi4"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi4");
            this.c1FlexGridcs1[0, "bilgi5"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bilgi5");
            this.c1FlexGridcs1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakborc");
            this.c1FlexGridcs1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormCariDuz_Grid", "gr1_bakalacak");
            this.c1FlexGridcs1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8.0f); this.c1FlexGridcs1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            // These columns stay in the bound table because grcs1renk reads isaret and
            // grcs1resimgoster reads the resim paths from the grid cells.
            this.c1FlexGridcs1.Cols["resim1"].Visible = false;
            this.c1FlexGridcs1.Cols["resim2"].Visible = false;
            this.c1FlexGridcs1.Cols["resim3"].Visible = false;
            this.c1FlexGridcs1.Cols["resim4"].Visible = false;
            this.c1FlexGridcs1.Cols["resim5"].Visible = false;
            this.c1FlexGridcs1.Cols["bakiye"].Visible = false;
            this.c1FlexGridcs1.Cols["isaret"].Visible = false;
            this.c1FlexGridcs1.Cols["id"].Visible = false;
            if (Ayar.sircarikod == "n") this.c1FlexGridcs1.Cols["sayisalsirala"].Visible = false;

            // N2 shows two decimals with group separators in the current culture; for example,
            // 1234.5 appears as 1,234.50 under en-US. Cells set to DBNull by the permission checks
            // stay empty.
            this.c1FlexGridcs1.Cols["bakiyeborc"].Format = "N2";
            this.c1FlexGridcs1.Cols["bakiyealacak"].Format = "N2";
            this.c1FlexGridcs1.Cols["limit"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGridcs1, "c_c_cari");
            Zalsatia.gridsutunyeroku(c1FlexGridcs1, "c_c_cari");

            grcs1renk();
        }
        /// <summary>
        /// Starts at row 1 to skip the header row. Each row's style is first reset to null, so a
        /// row never keeps a style from an earlier pass.
        /// </summary>
        private void grcs1renk()
        {
            for (int i = 1; i < this.c1FlexGridcs1.Rows.Count; i++)
            {
                this.c1FlexGridcs1.Rows[i].Style = null;
                // The checks run in order and a later match overwrites an earlier one, so an
                // isaret style wins over the ht style. An alıcı row with isaret "2" ends up with
                // isaret2.
                if (this.c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "alıcı")) { this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["alıcı"]; }
                if (this.c1FlexGridcs1[i, "ht"].ToString() == Zalsatia.dil.Get("Standart", "satıcı")) { this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["satıcı"]; }
                if (this.c1FlexGridcs1[i, "isaret"].ToString() == "1") { this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["isaret1"]; }
                if (this.c1FlexGridcs1[i, "isaret"].ToString() == "2") { this.c1FlexGridcs1.Rows[i].Style = this.c1FlexGridcs1.Styles["isaret2"]; }
            }


        }
        /// <summary>
        /// Clears all five pictures first, so a row with empty paths shows nothing instead of the
        /// previous row's images.
        /// </summary>
        private void grcs1resimgoster()
        {
            this.pictureBoxcs1.Image = null;
            this.pictureBoxcs2.Image = null;
            this.pictureBoxcs3.Image = null;
            this.pictureBoxcs4.Image = null;
            this.pictureBoxcs5.Image = null;

            try
            {
                // Images load only while groupBoxcs2 is visible and a data row is selected; Row 0
                // is the header, and -1 means no selection.
                if (this.groupBoxcs2.Visible == true)
                {
                    if (this.c1FlexGridcs1.Row > 0)
                    {
                        // Each picture has its own try, so a failing cell or path for one image
                        // does not stop the others. Setting ImageLocation makes the PictureBox
                        // load the image from that path.
                        try
                        {
                            if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim1"].ToString() != "")
                            {
                                this.pictureBoxcs1.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim1"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim2"].ToString() != "")
                            {
                                this.pictureBoxcs2.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim2"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim3"].ToString() != "")
                            {
                                this.pictureBoxcs3.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim3"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim4"].ToString() != "")
                            {
                                this.pictureBoxcs4.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim4"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            if (this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim5"].ToString() != "")
                            {
                                this.pictureBoxcs5.ImageLocation = this.c1FlexGridcs1[this.c1FlexGridcs1.Row, "resim5"].ToString();
                            }
                        }
                        catch { }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same flow as sorgucs1 for the personel table, with the filter values taken from the fp_
        /// text and combo boxes. Unlike the account query, it has no type filter and no
        /// permission-based blanking of balances.
        /// </summary>
        void sorgups1()
        {

            if (sorguyap == false) { return; }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); baglanti.Open();
            DataTable tablo = new DataTable();

            // aktif is passed as a parameter with the value 1, so only active personnel are
            // listed, ordered by adi.
            SqlDataAdapter da = new SqlDataAdapter("select kodno,adi,ibtarih,gorevi,maas,bakiye,pt,adres,tel1,tel2,bilgi1,bilgi2,resim1,resim2,resim3,resim4,resim5,id from personel where kodno like @kodno and adi like @adi and gorevi like @gorevi and adres like @adres and tel1 like @tel1 and tel2 like @tel2 and bilgi1 like @bilgi1 and bilgi2 like @bilgi2 and aktif = @aktif order by adi", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@kodno", "%" + this.textBoxfp_perskodu.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adi", "%" + this.textBoxfp_adsoyad.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@gorevi", "%" + this.comboBoxfp_gorevi.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@adres", "%" + this.textBoxfp_adres.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel1", "%" + this.textBoxfp_tel1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@tel2", "%" + this.textBoxfp_tel2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi1", "%" + this.comboBoxfp_bilgi1.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@bilgi2", "%" + this.comboBoxfp_bilgi2.Text + "%");
            da.SelectCommand.Parameters.AddWithValue("@aktif", 1);
            da.Fill(tablo);

            // The columns read as kodno, adi, ibtarih, gorevi, maas, bakiye, and so on. Ordinals 5
            // and 6 put bakiyeborc and bakiyealacak after maas and ahead of the raw bakiye column,
            // which grps1haz hides.
            tablo.Columns.Add("bakiyeborc", System.Type.GetType("System.Decimal")).SetOrdinal(5);
            tablo.Columns.Add("bakiyealacak", System.Type.GetType("System.Decimal")).SetOrdinal(6);
            // Same sign split as for accounts. For example, -25.50 gives bakiyeborc 0 and
            // bakiyealacak 25.50.
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) == 0)
                {
                    tablo.Rows[i]["bakiyeborc"] = 0;
                    tablo.Rows[i]["bakiyealacak"] = 0;
                }
                else
                {
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) > 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString());
                        tablo.Rows[i]["bakiyealacak"] = 0;
                    }
                    if (Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()) < 0)
                    {
                        tablo.Rows[i]["bakiyeborc"] = 0;
                        tablo.Rows[i]["bakiyealacak"] = Math.Abs(Zalsatia.decimalZorla(tablo.Rows[i]["bakiye"].ToString()));
                    }
                }
            }

            // Under the same setting, grps1haz hides a column named sayisalsirala, so this call is
            // expected to add it.
            if (Ayar.sirperskod == "n") Zalsatia.sayisalsiralaIslem1(tablo, "kodno", "sayisalsirala");

            c1FlexGridps1.DataSource = tablo;
            grps1haz();
            // Unlike sorgucs1, the selection is not cleared here; grps1haz sets Row to -1 at its
            // end instead.
            da.Dispose(); baglanti.Close();
            button_pers_seciliyisec.Enabled = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            this.pictureBoxps1.Image = null;
            this.pictureBoxps2.Image = null;
            this.pictureBoxps3.Image = null;
            this.pictureBoxps4.Image = null;
            this.pictureBoxps5.Image = null;
        }
        /// <summary>
        /// Sets header texts, fixed-row style, hidden columns and N2 formats for the personnel
        /// grid. Unlike grcs1haz, it calls only gridsutunolcuoku, with the key c_c_personel, and
        /// applies no row styles.
        /// </summary>
        private void grps1haz()
        {

            this.c1FlexGridps1[0, "kodno"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_kodno");
            this.c1FlexGridps1[0, "adi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adi");
            this.c1FlexGridps1[0, "ibtarih"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_ibtarih");
            this.c1FlexGridps1[0, "gorevi"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_gorevi");
            this.c1FlexGridps1[0, "maas"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_maas");
            this.c1FlexGridps1[0, "bakiyeborc"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyeborc");
            this.c1FlexGridps1[0, "bakiyealacak"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bakiyealacak");
            this.c1FlexGridps1[0, "pt"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_pt");
            this.c1FlexGridps1[0, "adres"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_adres");
            this.c1FlexGridps1[0, "tel1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel1");
            this.c1FlexGridps1[0, "tel2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_tel2");
            this.c1FlexGridps1[0, "bilgi1"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi1");
            this.c1FlexGridps1[0, "bilgi2"] = Zalsatia.dil.Get("FormPersDuz_Grid", "gr1_bilgi2");
            this.c1FlexGridps1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 8.0f); this.c1FlexGridps1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;

            this.c1FlexGridps1.Cols["bakiye"].Visible = false;
            this.c1FlexGridps1.Cols["resim1"].Visible = false;
            this.c1FlexGridps1.Cols["resim2"].Visible = false;
            this.c1FlexGridps1.Cols["resim3"].Visible = false;
            this.c1FlexGridps1.Cols["resim4"].Visible = false;
            this.c1FlexGridps1.Cols["resim5"].Visible = false;
            this.c1FlexGridps1.Cols["id"].Visible = false;
            if (Ayar.sirperskod == "n") this.c1FlexGridps1.Cols["sayisalsirala"].Visible = false;

            this.c1FlexGridps1.Cols["maas"].Format = "N2";
            this.c1FlexGridps1.Cols["bakiyeborc"].Format = "N2";
            this.c1FlexGridps1.Cols["bakiyealacak"].Format = "N2";
            Zalsatia.gridsutunolcuoku(c1FlexGridps1, "c_c_personel");


            // Clears the selection after the layout is applied, so nothing is selected when the
            // refreshed list appears.
            c1FlexGridps1.Row = -1;

        }

    }
}
