namespace WeldaFen
{
    public partial class FormSipTekIsl: System.Windows.Forms.Form
    {
        void yazdirSipTekListe()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlcon.Open();
            System.Data.DataTable data = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter adr;
            string yazdirAyarAdi = "siptekliste";
            adr = new System.Data.SqlClient.SqlDataAdapter("select sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi from yazdirayar where adi='" + yazdirAyarAdi + "' and varsayilan='e'", sqlcon);
            adr.Fill(data);
            string[,] sutunDizi = Zalsatia.yazdirAyarVeriDiziyeAt(data.Rows[0]["sutunbilgi"].ToString());
            int sayfaGenislik = System.Convert.ToInt32(data.Rows[0]["sayfagen"]);
            decimal solBosluk = System.Convert.ToDecimal(data.Rows[0]["solkenarbos"]);
            decimal sagBosluk = System.Convert.ToDecimal(data.Rows[0]["sagkenarbos"]);
            decimal ustBosluk = System.Convert.ToDecimal(data.Rows[0]["ustkenarbos"]);
            decimal altBosluk = System.Convert.ToDecimal(data.Rows[0]["altkenarbos"]);
            string fontAdi = data.Rows[0]["fontadi"].ToString();
            int fontYazBoyut = System.Convert.ToInt32(data.Rows[0]["fontboy"]);
            string antetYaz = data.Rows[0]["antetyaz"].ToString();
            string antetYazSayfa1 = data.Rows[0]["antetyazsayfa"].ToString();
            string sayfaNoYaz = data.Rows[0]["sayfano"].ToString();
            string baslikYazSayfa1 = data.Rows[0]["baslikyazsayfa"].ToString();
            string toplamYaz = data.Rows[0]["toplamyaz"].ToString();
            string cizgiYaz = data.Rows[0]["cizgi"].ToString();
            data.Dispose();
            adr.Dispose();
            sqlcon.Close();

            //progressbar
            progressBar1.Minimum = 0;
            progressBar1.Maximum = sutunDizi.GetLength(0) + 1;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            label_progbar.Text = "%"; label_progbar.Refresh();
            groupBox_progbar.BringToFront();
            groupBox_progbar.Visible = true;
            groupBox_progbar.Refresh();

            C1.C1Preview.C1PrintDocument doc = new C1.C1Preview.C1PrintDocument();

            Zalsatia.antetYazdir(doc, sayfaGenislik, solBosluk, sagBosluk, ustBosluk, altBosluk, antetYaz, antetYazSayfa1, sayfaNoYaz);

            //body
            C1.C1Preview.RenderTable table = new C1.C1Preview.RenderTable();
            table.Style.Padding.Top = new C1.C1Preview.Unit("110tw");
            table.Style.Padding.Bottom = new C1.C1Preview.Unit("80tw");

            C1.C1Preview.RenderText contTitle = new C1.C1Preview.RenderText();
            contTitle.Text = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            table.Cells[0, 0].RenderObject = contTitle;
            table.Cells[0, 0].Style.Font = new System.Drawing.Font("Arial", 9);
            table.Cells[0, 0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            table.Cols[0].Width = "30mm";

            contTitle = new C1.C1Preview.RenderText();
            contTitle.Text = Zalsatia.dil.Get("Yazdır", "sipteklistesi");
            table.Cells[0, 1].RenderObject = contTitle;
            table.Cells[0, 1].Style.Font = new System.Drawing.Font(fontAdi, 12, System.Drawing.FontStyle.Bold);
            table.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            contTitle = new C1.C1Preview.RenderText();
            contTitle.Text = "";
            table.Cells[0, 2].RenderObject = contTitle;
            table.Cells[0, 2].Style.Font = new System.Drawing.Font("Arial", 9);
            table.Cells[0, 2].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Bottom;
            table.Cols[2].Width = "30mm";

            doc.Body.Children.Add(table);

            contTitle = new C1.C1Preview.RenderText();
            contTitle.Style.Font = new System.Drawing.Font("Arial", 9);
            contTitle.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            contTitle.Style.Padding.Top = new C1.C1Preview.Unit("-80tw");
            contTitle.Style.Padding.Bottom = new C1.C1Preview.Unit("110tw");

            string titStr = Zalsatia.dil.Get("Yazdır", "tariharaligi") + " : ";
            if (checkBox1.Checked) titStr += dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString();
            else titStr += Zalsatia.dil.Get("Yazdır", "tarihhepsi");
            contTitle.Text = titStr;
            doc.Body.Children.Add(contTitle);

            C1.C1Preview.RenderTable vTable = new C1.C1Preview.RenderTable();
            vTable.Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut);
            vTable.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");

            C1.C1Preview.RenderText cntTitle = new C1.C1Preview.RenderText();
            for (int i = 0; i < sutunDizi.GetLength(0); i++)
            {
                string stn = sutunDizi[i, 0];
                int baslangic = System.Convert.ToInt32(sutunDizi[i, 1]);
                decimal genislik = System.Convert.ToDecimal(sutunDizi[i, 2]);
                cntTitle = new C1.C1Preview.RenderText(Zalsatia.sutunAdiGetirSiptek(stn));
                vTable.Cells[0, baslangic - 1].RenderObject = cntTitle;

                for (int y = 1; y < c1FlexGrids1.Rows.Count; y++)
                {
                    string icerik = c1FlexGrids1[y, stn].ToString();
                    if (stn == "tutar") { if (icerik != "") icerik = Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(icerik)); }
                    if (stn == "kur") { if (icerik != "") icerik = Zalsatia.kurformatliGosterim(System.Convert.ToDecimal(icerik)); }
                    if (stn == "tarih" || stn == "gectarih")
                    {
                        if (icerik != "") icerik = System.Convert.ToDateTime(icerik).ToShortDateString();
                    }
                    if (stn == "pt") icerik = Zalsatia.paraBirimiSimgesi(icerik);
                    cntTitle = new C1.C1Preview.RenderText(icerik);
                    if (cizgiYaz == "e") cntTitle.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                    vTable.Cells[y, baslangic - 1].RenderObject = cntTitle;
                }
                vTable.Cols[baslangic - 1].Width = Zalsatia.twipCikar(Zalsatia.cevir_mmtotwip(genislik), "70tw");
                if (stn == "tutar") vTable.Cols[baslangic - 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

                progressBar1.Value++; progressBar1.Refresh();
                label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100); label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2; label_progbar.Refresh();
            }

            if (baslikYazSayfa1 == "t") vTable.RowGroups[0, 1].PageHeader = true;
            vTable.Rows[0].Style.FontBold = true;
            vTable.Rows[0].Style.Borders.Top = C1.C1Preview.LineDef.Default;
            vTable.Rows[0].Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
            vTable.Rows[0].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Center;
            vTable.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("15tw");
            vTable.Rows[1].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");
            doc.Body.Children.Add(vTable);


            progressBar1.Value++; progressBar1.Refresh();
            label_progbar.Text = "%" + (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100); label_progbar.Left = groupBox_progbar.Width / 2 - label_progbar.Width / 2; label_progbar.Refresh();

            if (toplamYaz == "e")
            {
                C1.C1Preview.RenderText toplamTitle = new C1.C1Preview.RenderText(Zalsatia.dil.Get("Yazdır", "listetoplam"));
                toplamTitle.Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut, System.Drawing.FontStyle.Bold);
                toplamTitle.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                toplamTitle.Style.Borders.Bottom = C1.C1Preview.LineDef.Default;
                toplamTitle.Style.Padding.Top = "10mm";
                doc.Body.Children.Add(toplamTitle);

                C1.C1Preview.RenderTable tTable = new C1.C1Preview.RenderTable();
                tTable.Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut);
                tTable.CellStyle.Padding.Right = new C1.C1Preview.Unit("70tw");
                C1.C1Preview.RenderText cnTitle = new C1.C1Preview.RenderText();
                for (int i = 1; i < c1FlexGridt1.Rows.Count; i++)
                {
                    cnTitle = new C1.C1Preview.RenderText("");
                    tTable.Cells[i - 1, 0].RenderObject = cnTitle; tTable.Cells[i - 1, 0].Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut); tTable.Cells[i - 1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                    cnTitle = new C1.C1Preview.RenderText(c1FlexGridt1[i, "tur"].ToString());
                    tTable.Cells[i - 1, 1].RenderObject = cnTitle; tTable.Cells[i - 1, 1].Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut); tTable.Cells[i - 1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    cnTitle = new C1.C1Preview.RenderText(c1FlexGridt1[i, "durum"].ToString());
                    tTable.Cells[i - 1, 2].RenderObject = cnTitle; tTable.Cells[i - 1, 2].Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut); tTable.Cells[i - 1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    cnTitle = new C1.C1Preview.RenderText(Zalsatia.paraformatliGosterim2(System.Convert.ToDecimal(c1FlexGridt1[i, "tutar"].ToString())));
                    tTable.Cells[i - 1, 3].RenderObject = cnTitle; tTable.Cells[i - 1, 3].Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut); tTable.Cells[i - 1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                    cnTitle = new C1.C1Preview.RenderText(Zalsatia.paraBirimiSimgesi(c1FlexGridt1[i, "pt"].ToString()));
                    tTable.Cells[i - 1, 4].RenderObject = cnTitle; tTable.Cells[i - 1, 4].Style.Font = new System.Drawing.Font(fontAdi, fontYazBoyut); tTable.Cells[i - 1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                }
                tTable.Rows[0].CellStyle.Padding.Top = new C1.C1Preview.Unit("70tw");
                tTable.Cols[1].Width = "30mm";
                tTable.Cols[2].Width = "30mm";
                tTable.Cols[3].Width = "35mm";
                tTable.Cols[4].Width = "13mm";
                doc.Body.Children.Add(tTable);
            }

            c1PrintPreviewControl1.Document = doc;
            groupBox_progbar.Visible = false; groupBox_progbar.Refresh();
            groupBoxs1.Visible = false;
            groupBox_priview.Visible = true;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
}
