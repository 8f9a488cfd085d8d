namespace WeldaFen
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class FormSatisBir : System.Windows.Forms.Form
    {
        private void button_satisyapson_Click(object sender, EventArgs e)
        {
            if (this.textBox_caheko.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox_caheko.Focus();
                return;
            }
            else { SqlConnection c1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False"); c1.Open();
            DataTable tbl_cariler = new DataTable(); SqlDataAdapter da_cariler = new SqlDataAdapter("select kodno,pt,id from cariler where kodno = @kodno and aktif = @aktif", c1); da_cariler.SelectCommand.Parameters.AddWithValue("@kodno", this.textBox_caheko.Text); da_cariler.SelectCommand.Parameters.AddWithValue("@aktif", 1); da_cariler.Fill(tbl_cariler);
            if (tbl_cariler.Rows.Count == 0)
            {
                tbl_cariler.Dispose(); da_cariler.Dispose(); c1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox_caheko.Focus(); return;
            }

            if (Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox_sogeto.Text)) < 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj13"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (this.checkBox1.Checked == false)
            {
                DialogResult onay = MessageBox.Show(Zalsatia.dil.Get("FormSatisBir", "mesaj10"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (onay == DialogResult.No) { return; }
            }

            if (this.comboBox_belge.Text == "") { this.comboBox_belge.Text = Zalsatia.dil.Get("Standart", "belge_yok"); }

string stokIsareti, bakiyeIsareti;
decimal satisTutari;
            Cursor.Current = Cursors.WaitCursor;
            dt1 = new DataTable();
            dt1.Columns.Add("islem", typeof(Int32));
            dt1.Columns.Add("yerid", typeof(Int32));
            dt1.Columns.Add("yerid2", typeof(Int32));
            dt1.Columns.Add("yer2", typeof(string));
            dt1.Columns.Add("kur", typeof(Decimal));
            dt1.Columns.Add("kurislem", typeof(string));
            dt1.Columns.Add("tutar", typeof(Decimal));
            dt1.Columns.Add("pt", typeof(string));
            dt1.Columns.Add("id", typeof(Int32));
            DataTable tbl_hareket = new DataTable();
            SqlDataAdapter da_hareket = new SqlDataAdapter();
            for (int i = 0; i < Zalsatia.birlestirIslemId.Count; i++)
            {
                tbl_hareket = new DataTable();
                da_hareket = new SqlDataAdapter("select islem,yerid,yerid2,yer2,kur,kurislem,tutar,pt,id from hareket where id = @id", c1); da_hareket.SelectCommand.Parameters.AddWithValue("@id", Zalsatia.birlestirIslemId[i]); da_hareket.Fill(tbl_hareket);
                DataRow yeniSatir = dt1.NewRow();
                yeniSatir["islem"] = tbl_hareket.Rows[0]["islem"];
                yeniSatir["yerid"] = tbl_hareket.Rows[0]["yerid"];
                yeniSatir["yerid2"] = tbl_hareket.Rows[0]["yerid2"];
                yeniSatir["yer2"] = tbl_hareket.Rows[0]["yer2"];
                yeniSatir["kur"] = tbl_hareket.Rows[0]["kur"];
                yeniSatir["kurislem"] = tbl_hareket.Rows[0]["kurislem"];
                yeniSatir["tutar"] = tbl_hareket.Rows[0]["tutar"];
                yeniSatir["pt"] = tbl_hareket.Rows[0]["pt"];
                yeniSatir["id"] = tbl_hareket.Rows[0]["id"];
                dt1.Rows.Add(yeniSatir);
            }
            var dt2 = new DataTable();
            var da2 = new SqlDataAdapter();
            var tbl_pt = new DataTable();
            var da_pt = new SqlDataAdapter();

            var cmd2 = new SqlCommand();
            var cmd3 = new SqlCommand();
            var cmd4 = new SqlCommand();
            var cmd5 = new SqlCommand();
            var cmd6 = new SqlCommand();
            var cmd7 = new SqlCommand();
            stokIsareti = "+";
            bakiyeIsareti = "-";
            this.secilencariid = Convert.ToInt32(tbl_cariler.Rows[0]["id"].ToString()); this.secilencaript = tbl_cariler.Rows[0]["pt"].ToString();

            var st1 = c1.BeginTransaction();

            var cmd1 = new SqlCommand();

            var cmd9 = new SqlCommand();

            var cmd10 = new SqlCommand();

            var cmd11 = new SqlCommand();

            var cmd12 = new SqlCommand();

            var cmd15 = new SqlCommand();

            var cmd13 = new SqlCommand();

            var cmd14 = new SqlCommand();

            var tbl_uretimler = new DataTable();

            var da_uretimler = new SqlDataAdapter();

            try
            {
                if (this.checkBox1.Checked)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        dt2 = new DataTable();
                        tbl_pt = new DataTable();

                        cmd2 = new SqlCommand();
                        cmd3 = new SqlCommand();
                        cmd4 = new SqlCommand();
                        cmd5 = new SqlCommand();
                        cmd6 = new SqlCommand();
                        cmd7 = new SqlCommand();

                        da2 = new SqlDataAdapter("select urunid,depoid,miktar,id, (select urunler.uretim from urunler where urunler.id=hareketdetay.urunid) as uretim from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid", c1); da2.SelectCommand.Parameters.AddWithValue("@anaislemid", dt1.Rows[i]["id"]); da2.SelectCommand.Transaction = st1; da2.Fill(dt2);
                        da_pt = new SqlDataAdapter("select pt from cariler where id = @id", c1); da_pt.SelectCommand.Parameters.AddWithValue("@id", dt1.Rows[i]["yerid"]); da_pt.SelectCommand.Transaction = st1; da_pt.Fill(tbl_pt);

                        cmd2.Connection = c1;
                        cmd2.Parameters.Add("@miktar", SqlDbType.Decimal);
                        cmd2.Parameters.Add("@urunid", SqlDbType.Int);
                        cmd3.Connection = c1;
                        cmd3.Parameters.Add("@miktar", SqlDbType.Decimal);
                        cmd3.Parameters.Add("@urunid", SqlDbType.Int);

                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            cmd2.CommandText = "update urunler set miktar = miktar " + stokIsareti + " @miktar where id = @urunid";
                            cmd2.Parameters["@miktar"].Value = Convert.ToDecimal(dt2.Rows[j]["miktar"].ToString());
                            cmd2.Parameters["@urunid"].Value = Convert.ToInt32(dt2.Rows[j]["urunid"].ToString());
                            cmd2.Transaction = st1;
                            cmd2.ExecuteNonQuery();
                            string s0 = "";
                            if (Convert.ToInt32(dt2.Rows[j]["depoid"].ToString()) == 0) { s0 = "anadepo"; } else { s0 = "depo" + dt2.Rows[j]["depoid"].ToString(); }
                            cmd3.CommandText = "update urunler set " + s0 + "=" + s0 + stokIsareti + " @miktar where id = @urunid";
                            cmd3.Parameters["@miktar"].Value = Convert.ToDecimal(dt2.Rows[j]["miktar"].ToString());
                            cmd3.Parameters["@urunid"].Value = Convert.ToInt32(dt2.Rows[j]["urunid"].ToString());
                            cmd3.Transaction = st1;
                            cmd3.ExecuteNonQuery();
                            if (dt2.Rows[j]["uretim"].ToString() == "1")
                            {
                                cmd6.Connection = c1;
                                cmd6.CommandText = "delete from hareketdetay where uretimsatisid = @uretimsatisid";
                                cmd6.Parameters.Clear();
                                cmd6.Parameters.AddWithValue("@uretimsatisid", dt2.Rows[j]["id"]);
                                cmd6.Transaction = st1;
                                cmd6.ExecuteNonQuery();
                            }
                        }

                        cmd4.Connection = c1;
                        cmd4.CommandText = "delete from hareket where id = @id";
                        cmd4.Parameters.AddWithValue("@id", dt1.Rows[i]["id"]);
                        cmd4.Transaction = st1;
                        cmd4.ExecuteNonQuery();
                        cmd5.Connection = c1;
                        cmd5.CommandText = "delete from hareketdetay where (islem = 2 or islem = 3) and anaislemid = @anaislemid";
                        cmd5.Parameters.AddWithValue("@anaislemid", dt1.Rows[i]["id"]);
                        cmd5.Transaction = st1;
                        cmd5.ExecuteNonQuery();
                        string s1 = "";
                        if (tbl_pt.Rows[0]["pt"].ToString() != dt1.Rows[i]["pt"].ToString())
                        {
if (dt1.Rows[i]["kurislem"].ToString() == "*") { s1 = Math.Round(Convert.ToDecimal(dt1.Rows[i]["tutar"].ToString()) * Convert.ToDecimal(dt1.Rows[i]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString(); }
                            if (dt1.Rows[i]["kurislem"].ToString() == "/") { s1 = Math.Round(Convert.ToDecimal(dt1.Rows[i]["tutar"].ToString()) / Convert.ToDecimal(dt1.Rows[i]["kur"].ToString()), 2, MidpointRounding.AwayFromZero).ToString(); }
                        } else { s1 = dt1.Rows[i]["tutar"].ToString(); }
                        cmd7.Connection = c1;
                        cmd7.CommandText = "update cariler set bakiye = bakiye " + bakiyeIsareti + " @tutar where id = @cariid";
                        cmd7.Parameters.AddWithValue("@tutar", Convert.ToDecimal(s1));
                        cmd7.Parameters.AddWithValue("@cariid", dt1.Rows[i]["yerid"].ToString());
                        cmd7.Transaction = st1;
                        cmd7.ExecuteNonQuery();
                    }
                }

                cmd1.Connection = c1;
                cmd1.CommandText = "insert into hareket (islem,tarih,saat,yer,yerkod,yeradi,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,kurislem,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3,kadi) values (@islem,@tarih,@saat,@yer,@yerkod,@yeradi,@yerid,@belge,@irsaliyeno,@faturano,@aciklama,@aciklama2,@kur,@kurislem,@tutar,@pt,@faiskonto,@yuvarlama,@kur1,@kur2,@kur3,@kadi)";
                cmd1.Parameters.AddWithValue("@islem", 3);
                cmd1.Parameters.AddWithValue("@tarih", Convert.ToDateTime(this.dateTimePicker1.Value.ToShortDateString()));
                cmd1.Parameters.AddWithValue("@saat", Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
                cmd1.Parameters.AddWithValue("@yer", "m");
                cmd1.Parameters.AddWithValue("@yerkod", this.textBox_caheko.Text);
                cmd1.Parameters.AddWithValue("@yeradi", this.textBox_cahead.Text);
                cmd1.Parameters.AddWithValue("@yerid", this.secilencariid);
                if (this.comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irsaliye")) cmd1.Parameters.AddWithValue("@belge", "i");
                if (this.comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fatura")) cmd1.Parameters.AddWithValue("@belge", "f");
                if (this.comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_irs/fat")) cmd1.Parameters.AddWithValue("@belge", "if");
                if (this.comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_fiş")) cmd1.Parameters.AddWithValue("@belge", "sf");
                if (this.comboBox_belge.Text == Zalsatia.dil.Get("Standart", "belge_yok")) cmd1.Parameters.AddWithValue("@belge", "y");
                cmd1.Parameters.AddWithValue("@irsaliyeno", this.textBox_irno.Text);
                cmd1.Parameters.AddWithValue("@faturano", this.textBox_fano.Text);
                cmd1.Parameters.AddWithValue("@aciklama", this.comboBox_ac1.Text);
                cmd1.Parameters.AddWithValue("@aciklama2", this.comboBox_ac12.Text);
                if (this.comboBoxtpt.Text != this.secilencaript)
                {
                    Zalsatia.kurDegeriAl2(this.comboBoxtpt.Text + this.secilencaript, kurdt);
                    cmd1.Parameters.AddWithValue("@kur", Zalsatia.kurDegeri2);
                    cmd1.Parameters.AddWithValue("@kurislem", Zalsatia.kurIsareti2);
                }
                else
                {
                    cmd1.Parameters.AddWithValue("@kur", DBNull.Value);
                    cmd1.Parameters.AddWithValue("@kurislem", "");
                }
                cmd1.Parameters.AddWithValue("@tutar", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox_sogeto.Text)));
                cmd1.Parameters.AddWithValue("@pt", this.comboBoxtpt.Text);
                if (faturaaltiskontoTutar != 0.0M) cmd1.Parameters.AddWithValue("@faiskonto", Convert.ToDecimal(faturaaltiskontoTutar.ToString())); else cmd1.Parameters.AddWithValue("@faiskonto", DBNull.Value);
                if (Zalsatia.decimalZorla(Zalsatia.gruplandirmayiKaldir(this.textBox_yu.Text)) != 0.0M) cmd1.Parameters.AddWithValue("@yuvarlama", Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox_yu.Text))); else cmd1.Parameters.AddWithValue("@yuvarlama", DBNull.Value);
                Zalsatia.kurlariDegiskenlereYukle2(kurdt);
                cmd1.Parameters.AddWithValue("@kur1", Zalsatia.kur1);
                cmd1.Parameters.AddWithValue("@kur2", Zalsatia.kur2);
                cmd1.Parameters.AddWithValue("@kur3", Zalsatia.kur3);
                cmd1.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                cmd1.Transaction = st1;
                cmd1.ExecuteNonQuery();

                int i5;
                cmd9.Connection = c1;
                cmd9.CommandText = "SELECT @@IDENTITY";
                cmd9.Transaction = st1;
                i5 = Convert.ToInt32(cmd9.ExecuteScalar());

                cmd10.Connection = c1;
                cmd10.Parameters.Add("@islem", SqlDbType.Int);
                cmd10.Parameters.Add("@tarih", SqlDbType.Date);
                cmd10.Parameters.Add("@urunid", SqlDbType.Int);
                cmd10.Parameters.Add("@depoid", SqlDbType.Int);
                cmd10.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmd10.Parameters.Add("@iskonto", SqlDbType.VarChar);
                cmd10.Parameters.Add("@otv", SqlDbType.Decimal);
                cmd10.Parameters.Add("@oiv", SqlDbType.Decimal);
                cmd10.Parameters.Add("@kdv", SqlDbType.Decimal);
                cmd10.Parameters.Add("@tevkifat", SqlDbType.VarChar);
                cmd10.Parameters.Add("@aciklama", SqlDbType.VarChar);
                cmd10.Parameters.Add("@birimfiyat1", SqlDbType.Decimal);
                cmd10.Parameters.Add("@birimfiyat2", SqlDbType.Decimal);
                cmd10.Parameters.Add("@birimfiyat3", SqlDbType.Decimal);
                cmd10.Parameters.Add("@birimfiyatkz", SqlDbType.Decimal);
                cmd10.Parameters.Add("@toplamtutar", SqlDbType.Decimal);
                cmd10.Parameters.Add("@pt", SqlDbType.VarChar);
                cmd10.Parameters.Add("@hambirimfiyat", SqlDbType.Decimal);
                cmd10.Parameters.Add("@hesapyontem", SqlDbType.Int);
                cmd10.Parameters.Add("@kurfiyat", SqlDbType.Decimal);
                cmd10.Parameters.Add("@kurpt", SqlDbType.VarChar);
                cmd10.Parameters.Add("@kur", SqlDbType.Decimal);
                cmd10.Parameters.Add("@anaislemid", SqlDbType.Int);

                cmd11.Connection = c1;
                cmd11.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmd11.Parameters.Add("@urunid", SqlDbType.Int);
                cmd12.Connection = c1;
                cmd12.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmd12.Parameters.Add("@urunid", SqlDbType.Int);

                cmd13.Connection = c1;
                cmd13.Parameters.Add("@islem", SqlDbType.Int);
                cmd13.Parameters.Add("@tarih", SqlDbType.Date);
                cmd13.Parameters.Add("@urunid", SqlDbType.Int);
                cmd13.Parameters.Add("@miktar", SqlDbType.Decimal);
                cmd13.Parameters.Add("@anaislemid", SqlDbType.Int);
                cmd13.Parameters.Add("@uretimsatisid", SqlDbType.Int);

                for (int i4 = 1; i4 < this.c1FlexGrid1.Rows.Count; i4++)
                {
                    cmd10.CommandText = "insert into hareketdetay (islem,tarih,urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,birimfiyat3,birimfiyatkz,toplamtutar,pt,hambirimfiyat,hesapyontem,kurfiyat,kurpt,kur,anaislemid) values (@islem,@tarih,@urunid,@depoid,@miktar,@iskonto,@otv,@oiv,@kdv,@tevkifat,@aciklama,@birimfiyat1,@birimfiyat2,@birimfiyat3,@birimfiyatkz,@toplamtutar,@pt,@hambirimfiyat,@hesapyontem,@kurfiyat,@kurpt,@kur,@anaislemid)";
                    cmd10.Parameters["@islem"].Value = 3;
                    cmd10.Parameters["@tarih"].Value = Convert.ToDateTime(this.dateTimePicker1.Value.ToShortDateString());
                    cmd10.Parameters["@urunid"].Value = Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["urunid"].ToString());
                    cmd10.Parameters["@depoid"].Value = Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["depoid"].ToString());
                    cmd10.Parameters["@miktar"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["miktar"].ToString());
                    if (this.c1FlexGrid1.Rows[i4]["iskonto"].ToString() != "") { cmd10.Parameters["@iskonto"].Value = this.c1FlexGrid1.Rows[i4]["iskonto"].ToString(); } else { cmd10.Parameters["@iskonto"].Value = DBNull.Value; }
                    if (this.c1FlexGrid1.Rows[i4]["otv"].ToString() != "") { cmd10.Parameters["@otv"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["otv"].ToString()); } else { cmd10.Parameters["@otv"].Value = DBNull.Value; }
                    if (this.c1FlexGrid1.Rows[i4]["oiv"].ToString() != "") { cmd10.Parameters["@oiv"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["oiv"].ToString()); } else { cmd10.Parameters["@oiv"].Value = DBNull.Value; }
                    cmd10.Parameters["@kdv"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["kdv"].ToString());
                    if (this.c1FlexGrid1.Rows[i4]["tevkifat"].ToString() == Zalsatia.dil.Get("Standart", "tevkifatyok")) { cmd10.Parameters["@tevkifat"].Value = "n"; } else { cmd10.Parameters["@tevkifat"].Value = this.c1FlexGrid1.Rows[i4]["tevkifat"].ToString(); }
                    cmd10.Parameters["@aciklama"].Value = this.c1FlexGrid1.Rows[i4]["aciklama"].ToString();
                    cmd10.Parameters["@birimfiyat1"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["birimfiyat"].ToString());
                    cmd10.Parameters["@birimfiyat2"].Value = Math.Round(Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["geneltoplam"].ToString()) / Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero).ToString();
                    cmd10.Parameters["@birimfiyat3"].Value = Math.Round(Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["aratoplam"].ToString()) / Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["miktar"].ToString()), Ayar.paraOndalikBasamak, MidpointRounding.AwayFromZero).ToString();
                    if (this.c1FlexGrid1.Rows[i4]["birimfiyatkz"].ToString() != "")
                    {
                        cmd10.Parameters["@birimfiyatkz"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["birimfiyatkz"].ToString());
                    }
                    else
                    {
                        cmd10.Parameters["@birimfiyatkz"].Value = DBNull.Value;
                    }
                    cmd10.Parameters["@toplamtutar"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["geneltoplam"].ToString());
                    cmd10.Parameters["@pt"].Value = this.c1FlexGrid1.Rows[i4]["pt"].ToString();
                    cmd10.Parameters["@hambirimfiyat"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["hambirimfiyat"].ToString());
                    cmd10.Parameters["@hesapyontem"].Value = Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["hesapyontem"].ToString());
                    if (this.c1FlexGrid1.Rows[i4]["kurfiyat"] != null) { cmd10.Parameters["@kurfiyat"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["kurfiyat"].ToString()); } else { cmd10.Parameters["@kurfiyat"].Value = DBNull.Value; }
                    if (this.c1FlexGrid1.Rows[i4]["kurpt"] != null) { cmd10.Parameters["@kurpt"].Value = this.c1FlexGrid1.Rows[i4]["kurpt"].ToString(); } else { cmd10.Parameters["@kurpt"].Value = DBNull.Value; }
                    if (this.c1FlexGrid1.Rows[i4]["kur"] != null) { cmd10.Parameters["@kur"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["kur"].ToString()); } else { cmd10.Parameters["@kur"].Value = DBNull.Value; }
                    cmd10.Parameters["@anaislemid"].Value = i5;
                    cmd10.Transaction = st1;
                    cmd10.ExecuteNonQuery();

                    int i6;
                    cmd14.Connection = c1;
                    cmd14.CommandText = "SELECT @@IDENTITY";
                    cmd14.Transaction = st1;
                    i6 = Convert.ToInt32(cmd14.ExecuteScalar());

                    cmd11.CommandText = "update urunler set miktar = miktar - @miktar where id = @urunid";
                    cmd11.Parameters["@miktar"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["miktar"].ToString());
                    cmd11.Parameters["@urunid"].Value = Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["urunid"].ToString());
                    cmd11.Transaction = st1;
                    cmd11.ExecuteNonQuery();

                    string s2;
                    if (Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["depoid"].ToString()) == 0) { s2 = "anadepo"; } else { s2 = "depo" + this.c1FlexGrid1.Rows[i4]["depoid"].ToString(); }
                    cmd12.CommandText = "update urunler set " + s2 + "=" + s2 + " - @miktar where id = @urunid";
                    cmd12.Parameters["@miktar"].Value = Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["miktar"].ToString());
                    cmd12.Parameters["@urunid"].Value = Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["urunid"].ToString());
                    cmd12.Transaction = st1;
                    cmd12.ExecuteNonQuery();

                    if (this.c1FlexGrid1.Rows[i4]["uretim"].ToString() == "1")
                    {
                        tbl_uretimler = new DataTable();
                        da_uretimler = new SqlDataAdapter("select kulurunid,miktar from uretimler where uretimid=@uretimid", c1);
                        da_uretimler.SelectCommand.Parameters.AddWithValue("@uretimid", Convert.ToInt32(this.c1FlexGrid1.Rows[i4]["urunid"].ToString()));
                        da_uretimler.SelectCommand.Transaction = st1;
                        da_uretimler.Fill(tbl_uretimler);
                        for (int i7 = 0; i7 < tbl_uretimler.Rows.Count; i7++)
                        {
                            cmd13.CommandText = "insert into hareketdetay (islem,tarih,urunid,miktar,anaislemid,uretimsatisid) values (@islem,@tarih,@urunid,@miktar,@anaislemid,@uretimsatisid)";
                            cmd13.Parameters["@islem"].Value = 8;
                            cmd13.Parameters["@tarih"].Value = Convert.ToDateTime(this.dateTimePicker1.Value.ToShortDateString());
                            cmd13.Parameters["@urunid"].Value = Convert.ToInt32(tbl_uretimler.Rows[i7]["kulurunid"]);
                            cmd13.Parameters["@miktar"].Value = (Convert.ToDecimal(this.c1FlexGrid1.Rows[i4]["miktar"].ToString()) * Convert.ToDecimal(tbl_uretimler.Rows[i7]["miktar"])).ToString();
                            cmd13.Parameters["@anaislemid"].Value = i5;
                            cmd13.Parameters["@uretimsatisid"].Value = i6;
                            cmd13.Transaction = st1;
                            cmd13.ExecuteNonQuery();
                        }
                    }
                }

                satisTutari = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(this.textBox_sogeto.Text));
                if (satisTutari != 0m)
                {
                    string s3 = "";
                    if (this.comboBoxtpt.Text != this.secilencaript)
                    {
                        Zalsatia.kurDegeriAl2(this.comboBoxtpt.Text + this.secilencaript, kurdt);
                        if (Zalsatia.kurIsareti2 == "*") { s3 = Math.Round(satisTutari * Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero).ToString(); }
                        if (Zalsatia.kurIsareti2 == "/") { s3 = Math.Round(satisTutari / Zalsatia.kurDegeri2, 2, MidpointRounding.AwayFromZero).ToString(); }
                    }
                    else { s3 = satisTutari.ToString(); }
                    cmd15.Connection = c1;
                    cmd15.CommandText = "update cariler set bakiye = bakiye + @tutar where id = @cariid";
                    cmd15.Parameters.AddWithValue("@tutar", Convert.ToDecimal(s3));
                    cmd15.Parameters.AddWithValue("@cariid", this.secilencariid);
                    cmd15.Transaction = st1;
                    cmd15.ExecuteNonQuery();
                }

                st1.Commit();

                dt1.Dispose(); tbl_hareket.Dispose(); da_hareket.Dispose(); dt2.Dispose(); da2.Dispose(); tbl_pt.Dispose(); da_pt.Dispose(); cmd2.Dispose(); cmd9.Dispose(); cmd3.Dispose(); cmd4.Dispose();
                cmd5.Dispose(); cmd6.Dispose(); cmd7.Dispose(); cmd1.Dispose(); cmd10.Dispose(); cmd11.Dispose(); cmd12.Dispose(); cmd15.Dispose(); cmd13.Dispose(); cmd14.Dispose(); tbl_cariler.Dispose(); da_cariler.Dispose(); tbl_uretimler.Dispose(); 
                da_uretimler.Dispose(); st1.Dispose(); c1.Close();
                Guncelle.urun += 1; guncelle_urun = Guncelle.urun; Guncelle.uretim += 1; guncelle_uretim = Guncelle.uretim; Guncelle.cari += 1; guncelle_cari = Guncelle.cari;
                Zalsatia.guncellecarikartEkle(Convert.ToInt32(dt1.Rows[0]["yerid"].ToString()));
                Zalsatia.guncellecarikartEkle(this.secilencariid);
                kurdt.Rows.Clear();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                dt1.Dispose(); tbl_hareket.Dispose(); da_hareket.Dispose(); dt2.Dispose(); da2.Dispose(); tbl_pt.Dispose(); da_pt.Dispose(); cmd2.Dispose(); cmd9.Dispose(); cmd3.Dispose(); 
                cmd4.Dispose(); cmd5.Dispose(); cmd6.Dispose(); cmd7.Dispose(); cmd1.Dispose(); cmd10.Dispose(); cmd11.Dispose(); cmd12.Dispose(); cmd15.Dispose(); cmd13.Dispose(); cmd14.Dispose(); tbl_cariler.Dispose(); da_cariler.Dispose(); 
                tbl_uretimler.Dispose(); da_uretimler.Dispose(); st1.Dispose(); c1.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Cursor.Current = Cursors.Default;
            kendiniKapat();
            }
        }
    }
}
