using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

namespace WeldaFen
{
    partial class FormAyarYazMak
    {
        private void button_duzenle_Click(object sender, EventArgs e)
        {
            menudeg = 2;

            try
            {
                comboBox_yazifont.Text = "Arial";
            }
            catch { }
            textBox_ayaradi.Text = "";
            textBox_genislik.Text = "210";
            textBox_yukseklik.Text = "297";
            textBox_soldangirinti.Text = "0";
            textBox_usttengirinti.Text = "0";
            comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey");

            tbIlkGenislik.Text = "30";
            tbIlkYukseklik.Text = "5";
            cbIlkHiza.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbIlkBoyut.Text = "10";
            cbIlkTip.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");

            comboBoxbe_yer.Text = Zalsatia.dil.Get("Standart", "faturaayar_baslik_genel");
            textBoxbe_genislik.Text = "30";
            textBoxbe_yukseklik.Text = "5";
            comboBoxbe_hizalama.Text = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            comboBoxbe_punto.Text = "10";
            comboBoxbe_stil.Text = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");

            cbTopluHizala.Text = Zalsatia.dil.Get("Standart", "faturaayar_topluhiza_hayır");
            cbYaziBoyutu.Text = "10";
            cbYaziHizalama.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol");
            cbYaziStili.SelectedItem = Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal");

            tbUst.Text = "";
            tbSol.Text = "";
            tbGen.Text = "";
            tbUz.Text = "";

            pictureBox1.Controls.Clear();
            pictureBox1.Image = null;
            button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazMak", "resim_yukle");

            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();

            DataTable dt_ayar = new DataTable();
            SqlDataAdapter adt_ayar = new SqlDataAdapter("select adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim from yazdirayar2 where id = @id", baglan);
            adt_ayar.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            adt_ayar.Fill(dt_ayar);

            //GELEN
            textBox_ayaradi.Text = dt_ayar.Rows[0]["adi"].ToString();
            comboBox_yazifont.Text = dt_ayar.Rows[0]["fontadi"].ToString();
            textBox_genislik.Text = dt_ayar.Rows[0]["sayfagen"].ToString();
            textBox_yukseklik.Text = dt_ayar.Rows[0]["sayfaboy"].ToString();
            pictureBox1.Width = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_genislik.Text));
            pictureBox1.Height = Zalsatia.cevir_mmtopixel(Convert.ToDecimal(textBox_yukseklik.Text));
            textBox_soldangirinti.Text = dt_ayar.Rows[0]["solgir"].ToString();
            textBox_usttengirinti.Text = dt_ayar.Rows[0]["ustgir"].ToString();
            if (dt_ayar.Rows[0]["yon"].ToString() == "d") { comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_dikey"); }
            if (dt_ayar.Rows[0]["yon"].ToString() == "y") { comboBox_yon.Text = Zalsatia.dil.Get("Standart", "kağıtyön_yatay"); }

            if (dt_ayar.Rows[0]["resim"].ToString() != "")
            {
                pictureBox1.ImageLocation = dt_ayar.Rows[0]["resim"].ToString();
                button_resimyukle.Text = Zalsatia.dil.Get("FormAyarYazMak", "resim_kaldir");
            }


            DataTable dt = new DataTable();
            SqlDataAdapter adt = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid order by id", baglan);
            adt.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            adt.Fill(dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    string[] bol = dt.Rows[i]["obje"].ToString().Split("/".ToCharArray());
                    //0=name
                    string lbl_name = bol[0];
                    //1=top
                    string lbl_top = bol[1];
                    //2=left
                    string lbl_left = bol[2];
                    //3=width
                    string lbl_width = bol[3];
                    //4=height
                    string lbl_height = bol[4];
                    //5=boyut
                    string lbl_boyut = bol[5];
                    //6=hiza
                    string lbl_hiza = bol[6];
                    //7=stil
                    string lbl_stil = bol[7];
                    //8=sayfay
                    string lbl_sayfay = bol[8];
                    //9=yaziust
                    string lbl_yaziust = bol[9];
                    //10=yazisol
                    string lbl_yazisol = bol[10];

                    Label lbl = new Label();
                    lbl.Width = Convert.ToInt16(lbl_width);
                    lbl.Height = Convert.ToInt16(lbl_height);
                    lbl.Left = Convert.ToInt16(lbl_left);
                    lbl.Top = Convert.ToInt16(lbl_top);


                    lbl.Text = Zalsatia.yazdirObjeListBul(lbl_name, 1, "m");

                    lbl.Name = lbl_name;
                    lbl.Tag = lbl_sayfay + "/" + lbl_yaziust + "/" + lbl_yazisol;
                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ContextMenuStrip = contextMenuStrip1;
                    lbl.MouseDown += lbl_MouseDown;
                    lbl.MouseMove += lbl_MouseMove;
                    lbl.MouseUp += lbl_MouseUp;
                    lbl.Enter += lbl_Enter;

                    if (lbl_stil == "k")
                        lbl.Font = new Font("" + comboBox_yazifont.Text + "", Convert.ToInt32(lbl_boyut), FontStyle.Bold);
                    if (lbl_stil == "n")
                        lbl.Font = new Font("" + comboBox_yazifont.Text + "", Convert.ToInt32(lbl_boyut), FontStyle.Regular);

                    if (lbl_hiza == "l")
                        lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (lbl_hiza == "r")
                        lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (lbl_hiza == "c")
                        lbl.TextAlign = ContentAlignment.MiddleCenter;

                    lbl.MinimumSize = new Size(8, 8);

                    this.pictureBox1.Controls.Add(lbl); //Burda ana container'a eklediğimize dikkat edelim. Başkasına ekleyip gezdirirseniz başka bir container'da kalır
                    lbl.BringToFront();
                    MoveAndResize_Mak.Init(lbl);
                    MoveAndResize_Mak.WorkType = MoveAndResize_Mak.MoveOrResize.MoveAndResize;

                }
                catch { }

            }

            //******
            //OBJELER BİTTİ
            //******


            //******
            //BAŞLIKLAR BAŞLIYOR
            //******

            DataTable dt2 = new DataTable();
            SqlDataAdapter adt2 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid order by id", baglan);
            adt2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
            adt2.Fill(dt2);

            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                try
                {
                    string[] bol = dt2.Rows[i]["baslik"].ToString().Split("/".ToCharArray());
                    //0=name
                    string lbl_name = bol[0];
                    //1=top
                    string lbl_top = bol[1];
                    //2=left
                    string lbl_left = bol[2];
                    //3=width
                    string lbl_width = bol[3];
                    //4=height
                    string lbl_height = bol[4];
                    //5=boyut
                    string lbl_boyut = bol[5];
                    //6=hiza
                    string lbl_hiza = bol[6];
                    //7=stil
                    string lbl_stil = bol[7];
                    //8=sayfay
                    string lbl_sayfay = bol[8];
                    //9=yaziust
                    string lbl_yaziust = bol[9];
                    //10=yazisol
                    string lbl_yazisol = bol[10];

                    string lbl_text = dt2.Rows[i]["deger"].ToString();

                    Label lbl = new Label();
                    lbl.Width = Convert.ToInt16(lbl_width);
                    lbl.Height = Convert.ToInt16(lbl_height);
                    lbl.Left = Convert.ToInt16(lbl_left);
                    lbl.Top = Convert.ToInt16(lbl_top);
                    lbl.Text = lbl_text;
                    lbl.Name = lbl_name;
                    lbl.Tag = lbl_sayfay + "/" + lbl_yaziust + "/" + lbl_yazisol;
                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ContextMenuStrip = contextMenuStrip1;

                    lbl.MouseDown += lbl_MouseDown;
                    lbl.MouseMove += lbl_MouseMove;
                    lbl.MouseUp += lbl_MouseUp;
                    lbl.Enter += lbl_Enter;

                    if (lbl_stil == "k")
                        lbl.Font = new Font("" + comboBox_yazifont.Text + "", Convert.ToInt32(lbl_boyut), FontStyle.Bold);
                    if (lbl_stil == "n")
                        lbl.Font = new Font("" + comboBox_yazifont.Text + "", Convert.ToInt32(lbl_boyut), FontStyle.Regular);

                    if (lbl_hiza == "l")
                        lbl.TextAlign = ContentAlignment.MiddleLeft;
                    if (lbl_hiza == "r")
                        lbl.TextAlign = ContentAlignment.MiddleRight;
                    if (lbl_hiza == "c")
                        lbl.TextAlign = ContentAlignment.MiddleCenter;

                    lbl.MinimumSize = new Size(8, 8);

                    this.pictureBox1.Controls.Add(lbl); //Burda ana container'a eklediğimize dikkat edelim. Başkasına ekleyip gezdirirseniz başka bir container'da kalır
                    lbl.BringToFront();
                    MoveAndResize_Mak.Init(lbl);
                    MoveAndResize_Mak.WorkType = MoveAndResize_Mak.MoveOrResize.MoveAndResize;
                }
                catch { }

            }

            dt_ayar.Dispose();
            dt.Dispose();
            dt2.Dispose();
            adt_ayar.Dispose();
            adt.Dispose();
            adt2.Dispose();
            baglan.Close();

            Cursor.Current = Cursors.Default;

            //******
            //BAŞLIKLAR BİTTİ
            //******


            groupBox8.Visible = false;
            groupBox1.Visible = false;
            groupBox2.Visible = true;
            panel2.Focus();


        }


        private void cbYaziHizalama_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) { return; }

            Color lbl_color;
            lbl_color = new Color();
            lbl_color = Color.Aqua;

            if (labelHafiza.BackColor == lbl_color)
            {
                foreach (Control control in pictureBox1.Controls)
                {
                    if (control is Label)
                    {
                        Label lbl = control as Label;

                        if (lbl.BackColor == lbl_color)
                        {
                            if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"))
                                lbl.TextAlign = ContentAlignment.MiddleLeft;
                            else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"))
                                lbl.TextAlign = ContentAlignment.MiddleRight;
                            else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"))
                                lbl.TextAlign = ContentAlignment.MiddleCenter;
                        }
                    }
                }
            }
            else
            {
                if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sol"))
                    labelHafiza.TextAlign = ContentAlignment.MiddleLeft;
                else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_sağ"))
                    labelHafiza.TextAlign = ContentAlignment.MiddleRight;
                else if (cbYaziHizalama.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_hiza_orta"))
                    labelHafiza.TextAlign = ContentAlignment.MiddleCenter;
            }

        }

        private void cbYaziBoyutu_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) { return; }

            Color lbl_color;
            lbl_color = new Color();
            lbl_color = Color.Aqua;


            if (labelHafiza.BackColor == lbl_color)
            {
                foreach (Control control in pictureBox1.Controls)
                {
                    if (control is Label)
                    {
                        Label lbl = control as Label;

                        if (lbl.BackColor == lbl_color)
                        {
                            lbl.Font = new Font("" + comboBox_yazifont.Text + "", Convert.ToInt16(cbYaziBoyutu.SelectedItem.ToString()), lbl.Font.Style);
                        }
                    }
                }
            }
            else
            {
                labelHafiza.Font = new Font("" + comboBox_yazifont.Text + "", Convert.ToInt16(cbYaziBoyutu.SelectedItem.ToString()), labelHafiza.Font.Style);
            }

        }

        private void cbYaziStili_SelectedValueChanged(object sender, EventArgs e)
        {
            if (islemyap == false) { return; }

            Color lbl_color;
            lbl_color = new Color();
            lbl_color = Color.Aqua;

            if (labelHafiza.BackColor == lbl_color)
            {
                foreach (Control control in pictureBox1.Controls)
                {
                    if (control is Label)
                    {
                        Label lbl = control as Label;

                        if (lbl.BackColor == lbl_color)
                        {
                            if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"))
                                lbl.Font = new Font(lbl.Font, FontStyle.Bold);
                            else if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"))
                                lbl.Font = new Font(lbl.Font, FontStyle.Regular);
                        }
                    }
                }
            }
            else
            {
                if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_kalın"))
                    labelHafiza.Font = new Font(labelHafiza.Font, FontStyle.Bold);
                else if (cbYaziStili.SelectedItem.ToString() == Zalsatia.dil.Get("Standart", "faturaayar_yazıtip_normal"))
                    labelHafiza.Font = new Font(labelHafiza.Font, FontStyle.Regular);
            }

        }

        private void button_cogalt_Click(object sender, EventArgs e)
        {
            islemmenudeg = 1;
            textBoxac_ayaradi.Text = c1FlexGrid1[c1FlexGrid1.Row, "adi"].ToString();
            groupBox1.Enabled = false;
            groupBox6.Visible = true; groupBox6.BringToFront();
            textBoxac_ayaradi.Focus();
        }

        private void buttonac_menudencik_Click(object sender, EventArgs e)
        {
            groupBox6.Visible = false;
            groupBox1.Enabled = true;
        }

        private void textBoxac_ayaradi_Enter(object sender, EventArgs e)
        {
            textBoxac_ayaradi.SelectionStart = textBoxac_ayaradi.TextLength;
        }

        private void buttonac_kaydet_Click(object sender, EventArgs e)
        {
            #region Mevcut Ayar Cogalt
            if (islemmenudeg == 1)
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();

                Cursor.Current = Cursors.WaitCursor;
                DataTable dt_ayarkont = new DataTable();
                SqlDataAdapter adt_ayarkont = new SqlDataAdapter("select adi from yazdirayar2 where tur='m' and adi = @adi", baglan);
                adt_ayarkont.SelectCommand.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                adt_ayarkont.Fill(dt_ayarkont);

                if (dt_ayarkont.Rows.Count > 0)
                {
                    dt_ayarkont.Dispose();
                    adt_ayarkont.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxac_ayaradi.Focus();
                    return;
                }
                dt_ayarkont.Dispose();
                adt_ayarkont.Dispose();

                DataTable dt_ayar = new DataTable();
                SqlDataAdapter adt_ayar = new SqlDataAdapter("select adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim from yazdirayar2 where id = @id", baglan);
                adt_ayar.SelectCommand.Parameters.AddWithValue("@id", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adt_ayar.Fill(dt_ayar);

                DataTable dt = new DataTable();
                SqlDataAdapter adt = new SqlDataAdapter("select obje from yazdirayar2det where anaid = @anaid", baglan);
                adt.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adt.Fill(dt);

                DataTable dt2 = new DataTable();
                SqlDataAdapter adt2 = new SqlDataAdapter("select baslik,deger from yazdirayar2det2 where anaid = @anaid", baglan);
                adt2.SelectCommand.Parameters.AddWithValue("@anaid", c1FlexGrid1[c1FlexGrid1.Row, "id"].ToString());
                adt2.Fill(dt2);


                SqlTransaction tran = baglan.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                SqlCommand cmd3 = new SqlCommand();
                SqlCommand cmd4 = new SqlCommand();
                SqlCommand cmdparca = new SqlCommand();


                try
                {

                    cmd.Connection = baglan;
                    cmd.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@resim)";
                    cmd.Parameters.AddWithValue("@tur", "m");
                    cmd.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    cmd.Parameters.AddWithValue("@sayfagen", Convert.ToDecimal(dt_ayar.Rows[0]["sayfagen"].ToString()));
                    cmd.Parameters.AddWithValue("@sayfaboy", Convert.ToDecimal(dt_ayar.Rows[0]["sayfaboy"].ToString()));
                    cmd.Parameters.AddWithValue("@solgir", dt_ayar.Rows[0]["solgir"].ToString());
                    cmd.Parameters.AddWithValue("@ustgir", dt_ayar.Rows[0]["ustgir"].ToString());
                    cmd.Parameters.AddWithValue("@fontadi", dt_ayar.Rows[0]["fontadi"].ToString());
                    cmd.Parameters.AddWithValue("@yon", dt_ayar.Rows[0]["yon"].ToString());
                    cmd.Parameters.AddWithValue("@resim", dt_ayar.Rows[0]["resim"].ToString());
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    cmdparca.Connection = baglan;
                    cmdparca.CommandText = "SELECT @@IDENTITY";
                    cmdparca.Transaction = tran;
                    int son_id = Convert.ToInt32(cmdparca.ExecuteScalar());


                    cmd3.Connection = baglan;
                    cmd3.Parameters.Add("@obje", SqlDbType.VarChar);
                    cmd3.Parameters.Add("@anaid", SqlDbType.Int);

                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        cmd3.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                        cmd3.Parameters["@obje"].Value = dt.Rows[x]["obje"].ToString();
                        cmd3.Parameters["@anaid"].Value = son_id;
                        cmd3.Transaction = tran;
                        cmd3.ExecuteNonQuery();
                    }

                    cmd4.Connection = baglan;
                    cmd4.Parameters.Add("@baslik", SqlDbType.VarChar);
                    cmd4.Parameters.Add("@deger", SqlDbType.VarChar);
                    cmd4.Parameters.Add("@anaid", SqlDbType.Int);

                    for (int x = 0; x < dt2.Rows.Count; x++)
                    {
                        cmd4.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                        cmd4.Parameters["@baslik"].Value = dt2.Rows[x]["baslik"].ToString();
                        cmd4.Parameters["@deger"].Value = dt2.Rows[x]["deger"].ToString();
                        cmd4.Parameters["@anaid"].Value = son_id;
                        cmd4.Transaction = tran;
                        cmd4.ExecuteNonQuery();
                    }

                    tran.Commit();

                    dt_ayar.Dispose();
                    dt.Dispose();
                    dt2.Dispose();
                    adt_ayar.Dispose();
                    adt.Dispose();
                    adt2.Dispose();
                    cmd.Dispose();
                    cmdparca.Dispose();
                    cmd3.Dispose();
                    cmd4.Dispose(); ;
                    tran.Dispose();
                    baglan.Close();

                }
                catch (Exception ex)
                {
                    dt_ayar.Dispose();
                    dt.Dispose();
                    dt2.Dispose();
                    adt_ayar.Dispose();
                    adt.Dispose();
                    adt2.Dispose();
                    cmd.Dispose();
                    cmdparca.Dispose();
                    cmd3.Dispose();
                    cmd4.Dispose(); ;
                    tran.Dispose();
                    baglan.Close();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;

                }
                sorgu();
                buttonac_menudencik_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }
            #endregion Mevcut Ayar Cogalt

            #region Dosyadan Ayar Cogalt
            if (islemmenudeg == 2)
            {
                string oku = "", oku2 = "", oku3 = "";

                SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglan.Open();

                DataTable dt_ayarkont = new DataTable();
                SqlDataAdapter adt_ayarkont = new SqlDataAdapter();

                SqlTransaction tran = baglan.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                SqlCommand cmd2 = new SqlCommand();
                SqlCommand cmd3 = new SqlCommand();
                SqlCommand cmd4 = new SqlCommand();

                try
                {
                    FileStream fl = new FileStream(dlgFileNameDeg, FileMode.Open, FileAccess.Read);
                    StreamReader sw = new StreamReader(fl);

                    oku = sw.ReadLine();
                    oku2 = sw.ReadLine();
                    oku3 = sw.ReadLine();

                    sw.Close();
                    fl.Close();

                    string[] okubol = oku.Split(new string[] { "|%&" }, StringSplitOptions.None);//Genel
                    string[] okubol2 = oku2.Split(new string[] { "|%&" }, StringSplitOptions.None);//Alanlar
                    string[] okubol3 = oku3.Split(new string[] { "|%&" }, StringSplitOptions.None);//Başlık

                    if (okubol[0] != "m")
                    {
                        tran.Dispose();
                        baglan.Close();
                        MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj61"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    dt_ayarkont = new DataTable();
                    adt_ayarkont = new SqlDataAdapter("select adi from yazdirayar2 where tur='m' and adi = @adi", baglan);
                    adt_ayarkont.SelectCommand.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    adt_ayarkont.SelectCommand.Transaction = tran;
                    adt_ayarkont.Fill(dt_ayarkont);

                    if (dt_ayarkont.Rows.Count > 0)
                    {
                        dt_ayarkont.Dispose();
                        adt_ayarkont.Dispose();
                        baglan.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(Zalsatia.dil.Get("FormAyarYazMak", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBoxac_ayaradi.Focus();
                        return;
                    }
                    dt_ayarkont.Dispose();
                    adt_ayarkont.Dispose();

                    cmd.Connection = baglan;
                    cmd.CommandText = "insert into yazdirayar2 (tur,adi,sayfagen,sayfaboy,solgir,ustgir,fontadi,yon,resim) values (@tur,@adi,@sayfagen,@sayfaboy,@solgir,@ustgir,@fontadi,@yon,@resim)";
                    cmd.Parameters.AddWithValue("@tur", okubol[0]);
                    cmd.Parameters.AddWithValue("@adi", textBoxac_ayaradi.Text);
                    cmd.Parameters.AddWithValue("@sayfagen", Convert.ToDecimal(okubol[2]));
                    cmd.Parameters.AddWithValue("@sayfaboy", Convert.ToDecimal(okubol[3]));
                    cmd.Parameters.AddWithValue("@solgir", okubol[4]);
                    cmd.Parameters.AddWithValue("@ustgir", okubol[5]);
                    cmd.Parameters.AddWithValue("@fontadi", okubol[6]);
                    cmd.Parameters.AddWithValue("@yon", okubol[7]);
                    cmd.Parameters.AddWithValue("@resim", okubol[8]);
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    cmd2.Connection = baglan;
                    cmd2.CommandText = "SELECT @@IDENTITY";
                    cmd2.Transaction = tran;
                    int son_id = Convert.ToInt32(cmd2.ExecuteScalar());


                    cmd3.Connection = baglan;
                    cmd3.Parameters.Add("@obje", SqlDbType.VarChar);
                    cmd3.Parameters.Add("@anaid", SqlDbType.Int);

                    if (oku2 != "")
                    {
                        for (int x = 0; x < okubol2.Length; x++)
                        {
                            cmd3.CommandText = "insert into yazdirayar2det (obje,anaid) values (@obje,@anaid)";
                            cmd3.Parameters["@obje"].Value = okubol2[x];
                            cmd3.Parameters["@anaid"].Value = son_id;
                            cmd3.Transaction = tran;
                            cmd3.ExecuteNonQuery();
                        }
                    }


                    cmd4.Connection = baglan;
                    cmd4.Parameters.Add("@baslik", SqlDbType.VarChar);
                    cmd4.Parameters.Add("@deger", SqlDbType.VarChar);
                    cmd4.Parameters.Add("@anaid", SqlDbType.Int);

                    if (oku3 != "")
                    {
                        for (int x = 0; x < okubol3.Length; x++)
                        {
                            string[] subbol = okubol3[x].Split(new string[] { "|%#" }, StringSplitOptions.None);//Başlık ve Değer
                            cmd4.CommandText = "insert into yazdirayar2det2 (baslik,deger,anaid) values (@baslik,@deger,@anaid)";
                            cmd4.Parameters["@baslik"].Value = subbol[0];
                            cmd4.Parameters["@deger"].Value = subbol[1];
                            cmd4.Parameters["@anaid"].Value = son_id;
                            cmd4.Transaction = tran;
                            cmd4.ExecuteNonQuery();
                        }
                    }

                    tran.Commit();

                    dt_ayarkont.Dispose();
                    adt_ayarkont.Dispose();
                    cmd.Dispose();
                    cmd2.Dispose();
                    cmd3.Dispose();
                    cmd4.Dispose(); ;
                    tran.Dispose();
                    baglan.Close();

                    sorgu();
                    buttonac_menudencik_Click(sender, e);
                    Cursor.Current = Cursors.Default;

                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    dt_ayarkont.Dispose();
                    adt_ayarkont.Dispose();
                    cmd.Dispose();
                    cmd2.Dispose();
                    cmd3.Dispose();
                    cmd4.Dispose(); ;
                    tran.Dispose();
                    baglan.Close();

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }


            }
            #endregion Dosyadan Ayar Cogalt
        }
    }
}
