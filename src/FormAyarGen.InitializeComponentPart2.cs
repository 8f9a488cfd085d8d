/*
 * Sets up the paired labels and drop-down lists on panel1, then adds them all to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarGen
    {
        /// <summary>
        /// Every control field must already exist, because nothing here creates one.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.SuspendLayout();
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(15, 42);
            this.panel1.Size = new System.Drawing.Size(830, 483);
            // label_fiybassay, comboBox_fiybassay, label_mikbassay, comboBox_mikbassay and the ÖTV, ÖİV and
            // withholding pairs are set in InitializeComponentPart7; the rest of the tab follows its
            // two columns (labels at 4 and 429, lists at 260 and 685, one row every 31 pixels).
            // label_aciklama
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_aciklama.Location = new System.Drawing.Point(4, 75);
            this.label_aciklama.Name = "label_aciklama";
            this.label_aciklama.Size = new System.Drawing.Size(250, 19);
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_aciklama
            this.comboBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_aciklama.FormattingEnabled = true;
            this.comboBox_aciklama.Location = new System.Drawing.Point(260, 73);
            this.comboBox_aciklama.MaxLength = 255;
            this.comboBox_aciklama.Name = "comboBox_aciklama";
            this.comboBox_aciklama.Size = new System.Drawing.Size(81, 23);
            // label_kurbassay
            this.label_kurbassay.AutoEllipsis = true;
            this.label_kurbassay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kurbassay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_kurbassay.Location = new System.Drawing.Point(4, 292);
            this.label_kurbassay.Name = "label_kurbassay";
            this.label_kurbassay.Size = new System.Drawing.Size(250, 19);
            this.label_kurbassay.Text = "xKur Basamak Sayısı :";
            this.label_kurbassay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_kurbassay
            this.comboBox_kurbassay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_kurbassay.FormattingEnabled = true;
            this.comboBox_kurbassay.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            this.comboBox_kurbassay.Location = new System.Drawing.Point(260, 290);
            this.comboBox_kurbassay.Name = "comboBox_kurbassay";
            this.comboBox_kurbassay.Size = new System.Drawing.Size(81, 23);
            // label_hamfiyatkur
            this.label_hamfiyatkur.AutoEllipsis = true;
            this.label_hamfiyatkur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_hamfiyatkur.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_hamfiyatkur.Location = new System.Drawing.Point(4, 323);
            this.label_hamfiyatkur.Name = "label_hamfiyatkur";
            this.label_hamfiyatkur.Size = new System.Drawing.Size(250, 19);
            this.label_hamfiyatkur.Text = "xHam Fiyatta Kuru Göster :";
            this.label_hamfiyatkur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_hamfiyatkur
            this.comboBox_hamfiyatkur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_hamfiyatkur.FormattingEnabled = true;
            this.comboBox_hamfiyatkur.Location = new System.Drawing.Point(260, 321);
            this.comboBox_hamfiyatkur.Name = "comboBox_hamfiyatkur";
            this.comboBox_hamfiyatkur.Size = new System.Drawing.Size(81, 23);
            // label_satfiyguncelle
            this.label_satfiyguncelle.AutoEllipsis = true;
            this.label_satfiyguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_satfiyguncelle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_satfiyguncelle.Location = new System.Drawing.Point(4, 354);
            this.label_satfiyguncelle.Name = "label_satfiyguncelle";
            this.label_satfiyguncelle.Size = new System.Drawing.Size(250, 19);
            this.label_satfiyguncelle.Text = "xSatış Fiyatını Güncelle :";
            this.label_satfiyguncelle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_satfiyguncelle
            this.comboBox_satfiyguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_satfiyguncelle.FormattingEnabled = true;
            this.comboBox_satfiyguncelle.Location = new System.Drawing.Point(260, 352);
            this.comboBox_satfiyguncelle.Name = "comboBox_satfiyguncelle";
            this.comboBox_satfiyguncelle.Size = new System.Drawing.Size(81, 23);
            // label_alfiyguncelle
            this.label_alfiyguncelle.AutoEllipsis = true;
            this.label_alfiyguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_alfiyguncelle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_alfiyguncelle.Location = new System.Drawing.Point(4, 385);
            this.label_alfiyguncelle.Name = "label_alfiyguncelle";
            this.label_alfiyguncelle.Size = new System.Drawing.Size(250, 19);
            this.label_alfiyguncelle.Text = "xAlış Fiyatını Güncelle :";
            this.label_alfiyguncelle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_alfiyguncelle
            this.comboBox_alfiyguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_alfiyguncelle.FormattingEnabled = true;
            this.comboBox_alfiyguncelle.Location = new System.Drawing.Point(260, 383);
            this.comboBox_alfiyguncelle.Name = "comboBox_alfiyguncelle";
            this.comboBox_alfiyguncelle.Size = new System.Drawing.Size(81, 23);
            // label_ilkurunpt
            this.label_ilkurunpt.AutoEllipsis = true;
            this.label_ilkurunpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ilkurunpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ilkurunpt.Location = new System.Drawing.Point(4, 416);
            this.label_ilkurunpt.Name = "label_ilkurunpt";
            this.label_ilkurunpt.Size = new System.Drawing.Size(250, 19);
            this.label_ilkurunpt.Text = "xÜrün PT İlk Hale Dönsün :";
            this.label_ilkurunpt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_ilkurunpt
            this.comboBox_ilkurunpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ilkurunpt.FormattingEnabled = true;
            this.comboBox_ilkurunpt.Location = new System.Drawing.Point(260, 414);
            this.comboBox_ilkurunpt.Name = "comboBox_ilkurunpt";
            this.comboBox_ilkurunpt.Size = new System.Drawing.Size(81, 23);
            // label_ilkhaldonpt
            this.label_ilkhaldonpt.AutoEllipsis = true;
            this.label_ilkhaldonpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ilkhaldonpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ilkhaldonpt.Location = new System.Drawing.Point(4, 447);
            this.label_ilkhaldonpt.Name = "label_ilkhaldonpt";
            this.label_ilkhaldonpt.Size = new System.Drawing.Size(250, 19);
            this.label_ilkhaldonpt.Text = "xKayıttan Sonra PT İlk Hale Dönsün :";
            this.label_ilkhaldonpt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_ilkhaldonpt
            this.comboBox_ilkhaldonpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_ilkhaldonpt.FormattingEnabled = true;
            this.comboBox_ilkhaldonpt.Location = new System.Drawing.Point(260, 445);
            this.comboBox_ilkhaldonpt.Name = "comboBox_ilkhaldonpt";
            this.comboBox_ilkhaldonpt.Size = new System.Drawing.Size(81, 23);
            // label_karzaruretyontem
            this.label_karzaruretyontem.AutoEllipsis = true;
            this.label_karzaruretyontem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_karzaruretyontem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_karzaruretyontem.Location = new System.Drawing.Point(429, 44);
            this.label_karzaruretyontem.Name = "label_karzaruretyontem";
            this.label_karzaruretyontem.Size = new System.Drawing.Size(250, 19);
            this.label_karzaruretyontem.Text = "xKâr Zarar Yöntemi :";
            this.label_karzaruretyontem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_karzaruretyontem
            this.comboBox_karzaruretyontem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_karzaruretyontem.FormattingEnabled = true;
            this.comboBox_karzaruretyontem.Location = new System.Drawing.Point(685, 42);
            this.comboBox_karzaruretyontem.Name = "comboBox_karzaruretyontem";
            this.comboBox_karzaruretyontem.Size = new System.Drawing.Size(140, 23);
            // label_arakulyon
            this.label_arakulyon.AutoEllipsis = true;
            this.label_arakulyon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_arakulyon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_arakulyon.Location = new System.Drawing.Point(429, 75);
            this.label_arakulyon.Name = "label_arakulyon";
            this.label_arakulyon.Size = new System.Drawing.Size(250, 19);
            this.label_arakulyon.Text = "xArama Yöntemi :";
            this.label_arakulyon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_arakulyon
            this.comboBox_arakulyon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_arakulyon.FormattingEnabled = true;
            this.comboBox_arakulyon.Location = new System.Drawing.Point(685, 73);
            this.comboBox_arakulyon.Name = "comboBox_arakulyon";
            this.comboBox_arakulyon.Size = new System.Drawing.Size(140, 23);
            // label_varurunsecme
            this.label_varurunsecme.AutoEllipsis = true;
            this.label_varurunsecme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_varurunsecme.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_varurunsecme.Location = new System.Drawing.Point(429, 106);
            this.label_varurunsecme.Name = "label_varurunsecme";
            this.label_varurunsecme.Size = new System.Drawing.Size(250, 19);
            this.label_varurunsecme.Text = "xVarsayılan Ürün Seçimi :";
            this.label_varurunsecme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_varurunsecme
            this.comboBox_varurunsecme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_varurunsecme.FormattingEnabled = true;
            this.comboBox_varurunsecme.Location = new System.Drawing.Point(685, 104);
            this.comboBox_varurunsecme.Name = "comboBox_varurunsecme";
            this.comboBox_varurunsecme.Size = new System.Drawing.Size(140, 23);
            // label_dovizkuroto
            this.label_dovizkuroto.AutoEllipsis = true;
            this.label_dovizkuroto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_dovizkuroto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_dovizkuroto.Location = new System.Drawing.Point(429, 137);
            this.label_dovizkuroto.Name = "label_dovizkuroto";
            this.label_dovizkuroto.Size = new System.Drawing.Size(250, 19);
            this.label_dovizkuroto.Text = "xDöviz Kurunu Otomatik Güncelle :";
            this.label_dovizkuroto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_dovizkuroto
            this.comboBox_dovizkuroto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_dovizkuroto.FormattingEnabled = true;
            this.comboBox_dovizkuroto.Location = new System.Drawing.Point(685, 135);
            this.comboBox_dovizkuroto.Name = "comboBox_dovizkuroto";
            this.comboBox_dovizkuroto.Size = new System.Drawing.Size(140, 23);
            // label_dovizkurotobilgos
            this.label_dovizkurotobilgos.AutoEllipsis = true;
            this.label_dovizkurotobilgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_dovizkurotobilgos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_dovizkurotobilgos.Location = new System.Drawing.Point(429, 168);
            this.label_dovizkurotobilgos.Name = "label_dovizkurotobilgos";
            this.label_dovizkurotobilgos.Size = new System.Drawing.Size(250, 19);
            this.label_dovizkurotobilgos.Text = "xGüncelleme Bilgisini Göster :";
            this.label_dovizkurotobilgos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_dovizkurotobilgos
            this.comboBox_dovizkurotobilgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_dovizkurotobilgos.FormattingEnabled = true;
            this.comboBox_dovizkurotobilgos.Location = new System.Drawing.Point(685, 166);
            this.comboBox_dovizkurotobilgos.Name = "comboBox_dovizkurotobilgos";
            this.comboBox_dovizkurotobilgos.Size = new System.Drawing.Size(81, 23);
            // label_anaekranac
            this.label_anaekranac.AutoEllipsis = true;
            this.label_anaekranac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_anaekranac.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_anaekranac.Location = new System.Drawing.Point(429, 199);
            this.label_anaekranac.Name = "label_anaekranac";
            this.label_anaekranac.Size = new System.Drawing.Size(250, 19);
            this.label_anaekranac.Text = "xGirişte Ana Ekranı Aç :";
            this.label_anaekranac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_anaekranac
            this.comboBox_anaekranac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_anaekranac.FormattingEnabled = true;
            this.comboBox_anaekranac.Location = new System.Drawing.Point(685, 197);
            this.comboBox_anaekranac.Name = "comboBox_anaekranac";
            this.comboBox_anaekranac.Size = new System.Drawing.Size(81, 23);
            // label_stokerkuyrac
            this.label_stokerkuyrac.AutoEllipsis = true;
            this.label_stokerkuyrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_stokerkuyrac.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_stokerkuyrac.Location = new System.Drawing.Point(429, 230);
            this.label_stokerkuyrac.Name = "label_stokerkuyrac";
            this.label_stokerkuyrac.Size = new System.Drawing.Size(250, 19);
            this.label_stokerkuyrac.Text = "xStok Erken Uyarısını Aç :";
            this.label_stokerkuyrac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_stokerkuyrac
            this.comboBox_stokerkuyrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_stokerkuyrac.FormattingEnabled = true;
            this.comboBox_stokerkuyrac.Location = new System.Drawing.Point(685, 228);
            this.comboBox_stokerkuyrac.Name = "comboBox_stokerkuyrac";
            this.comboBox_stokerkuyrac.Size = new System.Drawing.Size(81, 23);
            // label_urunstokyoksat
            this.label_urunstokyoksat.AutoEllipsis = true;
            this.label_urunstokyoksat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunstokyoksat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_urunstokyoksat.Location = new System.Drawing.Point(429, 261);
            this.label_urunstokyoksat.Name = "label_urunstokyoksat";
            this.label_urunstokyoksat.Size = new System.Drawing.Size(250, 19);
            this.label_urunstokyoksat.Text = "xStok Yoksa Sat :";
            this.label_urunstokyoksat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_urunstokyoksat
            this.comboBox_urunstokyoksat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urunstokyoksat.FormattingEnabled = true;
            this.comboBox_urunstokyoksat.Location = new System.Drawing.Point(685, 259);
            this.comboBox_urunstokyoksat.Name = "comboBox_urunstokyoksat";
            this.comboBox_urunstokyoksat.Size = new System.Drawing.Size(81, 23);
            // label_urunstokyokuret
            this.label_urunstokyokuret.AutoEllipsis = true;
            this.label_urunstokyokuret.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urunstokyokuret.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_urunstokyokuret.Location = new System.Drawing.Point(429, 292);
            this.label_urunstokyokuret.Name = "label_urunstokyokuret";
            this.label_urunstokyokuret.Size = new System.Drawing.Size(250, 19);
            this.label_urunstokyokuret.Text = "xStok Yoksa Üret :";
            this.label_urunstokyokuret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_urunstokyokuret
            this.comboBox_urunstokyokuret.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_urunstokyokuret.FormattingEnabled = true;
            this.comboBox_urunstokyokuret.Location = new System.Drawing.Point(685, 290);
            this.comboBox_urunstokyokuret.Name = "comboBox_urunstokyokuret";
            this.comboBox_urunstokyokuret.Size = new System.Drawing.Size(81, 23);
            // label_kabakkkodgos
            this.label_kabakkkodgos.AutoEllipsis = true;
            this.label_kabakkkodgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kabakkkodgos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_kabakkkodgos.Location = new System.Drawing.Point(429, 323);
            this.label_kabakkkodgos.Name = "label_kabakkkodgos";
            this.label_kabakkkodgos.Size = new System.Drawing.Size(250, 19);
            this.label_kabakkkodgos.Text = "xKasa / Banka / Kart Kodunu Göster :";
            this.label_kabakkkodgos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_kabakkkodgos
            this.comboBox_kabakkkodgos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_kabakkkodgos.FormattingEnabled = true;
            this.comboBox_kabakkkodgos.Location = new System.Drawing.Point(685, 321);
            this.comboBox_kabakkkodgos.Name = "comboBox_kabakkkodgos";
            this.comboBox_kabakkkodgos.Size = new System.Drawing.Size(81, 23);
            // label_tekeksilt
            this.label_tekeksilt.AutoEllipsis = true;
            this.label_tekeksilt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tekeksilt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_tekeksilt.Location = new System.Drawing.Point(429, 354);
            this.label_tekeksilt.Name = "label_tekeksilt";
            this.label_tekeksilt.Size = new System.Drawing.Size(250, 19);
            this.label_tekeksilt.Text = "xTeklifte Stoktan Düş :";
            this.label_tekeksilt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_tekeksilt
            this.comboBox_tekeksilt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_tekeksilt.FormattingEnabled = true;
            this.comboBox_tekeksilt.Location = new System.Drawing.Point(685, 352);
            this.comboBox_tekeksilt.Name = "comboBox_tekeksilt";
            this.comboBox_tekeksilt.Size = new System.Drawing.Size(81, 23);
            // label_sipeksilt
            this.label_sipeksilt.AutoEllipsis = true;
            this.label_sipeksilt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sipeksilt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_sipeksilt.Location = new System.Drawing.Point(429, 385);
            this.label_sipeksilt.Name = "label_sipeksilt";
            this.label_sipeksilt.Size = new System.Drawing.Size(250, 19);
            this.label_sipeksilt.Text = "xSiparişte Stoktan Düş :";
            this.label_sipeksilt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_sipeksilt
            this.comboBox_sipeksilt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_sipeksilt.FormattingEnabled = true;
            this.comboBox_sipeksilt.Location = new System.Drawing.Point(685, 383);
            this.comboBox_sipeksilt.Name = "comboBox_sipeksilt";
            this.comboBox_sipeksilt.Size = new System.Drawing.Size(81, 23);
            // label_cariurungoster
            this.label_cariurungoster.AutoEllipsis = true;
            this.label_cariurungoster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_cariurungoster.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_cariurungoster.Location = new System.Drawing.Point(429, 416);
            this.label_cariurungoster.Name = "label_cariurungoster";
            this.label_cariurungoster.Size = new System.Drawing.Size(250, 19);
            this.label_cariurungoster.Text = "xCari Kartta Ürünleri Göster :";
            this.label_cariurungoster.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_cariurungoster
            this.comboBox_cariurungoster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_cariurungoster.FormattingEnabled = true;
            this.comboBox_cariurungoster.Location = new System.Drawing.Point(685, 414);
            this.comboBox_cariurungoster.Name = "comboBox_cariurungoster";
            this.comboBox_cariurungoster.Size = new System.Drawing.Size(81, 23);
            // label_logkaydet
            this.label_logkaydet.AutoEllipsis = true;
            this.label_logkaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_logkaydet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_logkaydet.Location = new System.Drawing.Point(429, 447);
            this.label_logkaydet.Name = "label_logkaydet";
            this.label_logkaydet.Size = new System.Drawing.Size(250, 19);
            this.label_logkaydet.Text = "xİşlem Kaydı Tut :";
            this.label_logkaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_logkaydet
            this.comboBox_logkaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_logkaydet.FormattingEnabled = true;
            this.comboBox_logkaydet.Location = new System.Drawing.Point(685, 445);
            this.comboBox_logkaydet.Name = "comboBox_logkaydet";
            this.comboBox_logkaydet.Size = new System.Drawing.Size(81, 23);
            this.panel1.Controls.Add(this.label_fiybassay);
            this.panel1.Controls.Add(this.comboBox_fiybassay);
            this.panel1.Controls.Add(this.label_mikbassay);
            this.panel1.Controls.Add(this.comboBox_mikbassay);
            this.panel1.Controls.Add(this.label_aciklama);
            this.panel1.Controls.Add(this.comboBox_aciklama);
            this.panel1.Controls.Add(this.label_tevkifat);
            this.panel1.Controls.Add(this.comboBox_tevkifat);
            this.panel1.Controls.Add(this.label_oivsekli);
            this.panel1.Controls.Add(this.comboBox_oivsekli);
            this.panel1.Controls.Add(this.label_oiv);
            this.panel1.Controls.Add(this.comboBox_oiv);
            this.panel1.Controls.Add(this.label_otvsekli);
            this.panel1.Controls.Add(this.comboBox_otvsekli);
            this.panel1.Controls.Add(this.label_otv);
            this.panel1.Controls.Add(this.comboBox_otv);
            this.panel1.Controls.Add(this.label_kurbassay);
            this.panel1.Controls.Add(this.comboBox_kurbassay);
            this.panel1.Controls.Add(this.label_karzaruretyontem);
            this.panel1.Controls.Add(this.comboBox_karzaruretyontem);
            this.panel1.Controls.Add(this.label_arakulyon);
            this.panel1.Controls.Add(this.comboBox_arakulyon);
            this.panel1.Controls.Add(this.label_varurunsecme);
            this.panel1.Controls.Add(this.comboBox_varurunsecme);
            this.panel1.Controls.Add(this.label_anaekranac);
            this.panel1.Controls.Add(this.comboBox_anaekranac);
            this.panel1.Controls.Add(this.label_stokerkuyrac);
            this.panel1.Controls.Add(this.comboBox_stokerkuyrac);
            this.panel1.Controls.Add(this.label_hamfiyatkur);
            this.panel1.Controls.Add(this.comboBox_hamfiyatkur);
            this.panel1.Controls.Add(this.label_dovizkuroto);
            this.panel1.Controls.Add(this.comboBox_dovizkuroto);
            this.panel1.Controls.Add(this.label_dovizkurotobilgos);
            this.panel1.Controls.Add(this.comboBox_dovizkurotobilgos);
            this.panel1.Controls.Add(this.label_ilkurunpt);
            this.panel1.Controls.Add(this.comboBox_ilkurunpt);
            this.panel1.Controls.Add(this.label_satfiyguncelle);
            this.panel1.Controls.Add(this.comboBox_satfiyguncelle);
            this.panel1.Controls.Add(this.label_ilkhaldonpt);
            this.panel1.Controls.Add(this.comboBox_ilkhaldonpt);
            this.panel1.Controls.Add(this.label_alfiyguncelle);
            this.panel1.Controls.Add(this.comboBox_alfiyguncelle);
            this.panel1.Controls.Add(this.label_urunstokyoksat);
            this.panel1.Controls.Add(this.comboBox_urunstokyoksat);
            this.panel1.Controls.Add(this.label_urunstokyokuret);
            this.panel1.Controls.Add(this.comboBox_urunstokyokuret);
            this.panel1.Controls.Add(this.label_kabakkkodgos);
            this.panel1.Controls.Add(this.comboBox_kabakkkodgos);
            this.panel1.Controls.Add(this.label_tekeksilt);
            this.panel1.Controls.Add(this.comboBox_tekeksilt);
            this.panel1.Controls.Add(this.label_sipeksilt);
            this.panel1.Controls.Add(this.comboBox_sipeksilt);
            this.panel1.Controls.Add(this.label_cariurungoster);
            this.panel1.Controls.Add(this.comboBox_cariurungoster);
            this.panel1.Controls.Add(this.label_logkaydet);
            this.panel1.Controls.Add(this.comboBox_logkaydet);
            this.ResumeLayout(false);
        }
    }
}
