using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarGen
    {
        private void InitializeComponentPart2()
        {
            this.SuspendLayout();
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(15, 42);
            this.panel1.Size = new System.Drawing.Size(830, 483);
            // label_fiybassay
            this.label_fiybassay.Name = "label_fiybassay";
            this.label_fiybassay.Text = "xfiybassay";
            this.label_fiybassay.Location = new System.Drawing.Point(12, 20);
            this.label_fiybassay.Size = new System.Drawing.Size(140, 23);
            // comboBox_fiybassay
            this.comboBox_fiybassay.Name = "comboBox_fiybassay";
            this.comboBox_fiybassay.Location = new System.Drawing.Point(162, 20);
            this.comboBox_fiybassay.Size = new System.Drawing.Size(140, 23);
            // label_mikbassay
            this.label_mikbassay.Name = "label_mikbassay";
            this.label_mikbassay.Text = "xmikbassay";
            this.label_mikbassay.Location = new System.Drawing.Point(312, 20);
            this.label_mikbassay.Size = new System.Drawing.Size(140, 23);
            // comboBox_mikbassay
            this.comboBox_mikbassay.Name = "comboBox_mikbassay";
            this.comboBox_mikbassay.Location = new System.Drawing.Point(462, 20);
            this.comboBox_mikbassay.Size = new System.Drawing.Size(140, 23);
            // label_aciklama
            this.label_aciklama.Name = "label_aciklama";
            this.label_aciklama.AutoEllipsis = true;
            this.label_aciklama.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.label_aciklama.Text = "xAçıklama :";
            this.label_aciklama.TextAlign = ContentAlignment.MiddleRight;
            this.label_aciklama.Location = new System.Drawing.Point(12, 48);
            this.label_aciklama.Size = new System.Drawing.Size(140, 23);
            // comboBox_aciklama
            this.comboBox_aciklama.Name = "comboBox_aciklama";
            this.comboBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_aciklama.FormattingEnabled = true;
            this.comboBox_aciklama.MaxLength = 255;
            this.comboBox_aciklama.Location = new System.Drawing.Point(162, 48);
            this.comboBox_aciklama.Size = new System.Drawing.Size(140, 23);
            // label_tevkifat
            this.label_tevkifat.Name = "label_tevkifat";
            this.label_tevkifat.AutoEllipsis = true;
            this.label_tevkifat.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_tevkifat.Text = "xTevkifat :";
            this.label_tevkifat.TextAlign = ContentAlignment.MiddleRight;
            this.label_tevkifat.Location = new System.Drawing.Point(312, 48);
            this.label_tevkifat.Size = new System.Drawing.Size(140, 23);
            // comboBox_tevkifat
            this.comboBox_tevkifat.Name = "comboBox_tevkifat";
            this.comboBox_tevkifat.Location = new System.Drawing.Point(462, 48);
            this.comboBox_tevkifat.Size = new System.Drawing.Size(140, 23);
            // label_oivsekli
            this.label_oivsekli.Name = "label_oivsekli";
            this.label_oivsekli.Text = "xoivsekli";
            this.label_oivsekli.Location = new System.Drawing.Point(12, 76);
            this.label_oivsekli.Size = new System.Drawing.Size(140, 23);
            // comboBox_oivsekli
            this.comboBox_oivsekli.Name = "comboBox_oivsekli";
            this.comboBox_oivsekli.Location = new System.Drawing.Point(162, 76);
            this.comboBox_oivsekli.Size = new System.Drawing.Size(140, 23);
            // label_oiv
            this.label_oiv.Name = "label_oiv";
            this.label_oiv.AutoEllipsis = true;
            this.label_oiv.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_oiv.Text = "xÖİV (%) :";
            this.label_oiv.TextAlign = ContentAlignment.MiddleRight;
            this.label_oiv.Location = new System.Drawing.Point(312, 76);
            this.label_oiv.Size = new System.Drawing.Size(140, 23);
            // comboBox_oiv
            this.comboBox_oiv.Name = "comboBox_oiv";
            this.comboBox_oiv.Location = new System.Drawing.Point(462, 76);
            this.comboBox_oiv.Size = new System.Drawing.Size(140, 23);
            // label_otvsekli
            this.label_otvsekli.Name = "label_otvsekli";
            this.label_otvsekli.Text = "xotvsekli";
            this.label_otvsekli.Location = new System.Drawing.Point(12, 104);
            this.label_otvsekli.Size = new System.Drawing.Size(140, 23);
            // comboBox_otvsekli
            this.comboBox_otvsekli.Name = "comboBox_otvsekli";
            this.comboBox_otvsekli.Location = new System.Drawing.Point(162, 104);
            this.comboBox_otvsekli.Size = new System.Drawing.Size(140, 23);
            // label_otv
            this.label_otv.Name = "label_otv";
            this.label_otv.AutoEllipsis = true;
            this.label_otv.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label_otv.Text = "xÖTV (%) :";
            this.label_otv.TextAlign = ContentAlignment.MiddleRight;
            this.label_otv.Location = new System.Drawing.Point(312, 104);
            this.label_otv.Size = new System.Drawing.Size(140, 23);
            // comboBox_otv
            this.comboBox_otv.Name = "comboBox_otv";
            this.comboBox_otv.Location = new System.Drawing.Point(462, 104);
            this.comboBox_otv.Size = new System.Drawing.Size(140, 23);
            // label_kurbassay
            this.label_kurbassay.Name = "label_kurbassay";
            this.label_kurbassay.Text = "xkurbassay";
            this.label_kurbassay.Location = new System.Drawing.Point(12, 132);
            this.label_kurbassay.Size = new System.Drawing.Size(140, 23);
            // comboBox_kurbassay
            this.comboBox_kurbassay.Name = "comboBox_kurbassay";
            this.comboBox_kurbassay.Location = new System.Drawing.Point(162, 132);
            this.comboBox_kurbassay.Size = new System.Drawing.Size(140, 23);
            // label_karzaruretyontem
            this.label_karzaruretyontem.Name = "label_karzaruretyontem";
            this.label_karzaruretyontem.Text = "xkarzaruretyontem";
            this.label_karzaruretyontem.Location = new System.Drawing.Point(312, 132);
            this.label_karzaruretyontem.Size = new System.Drawing.Size(140, 23);
            // comboBox_karzaruretyontem
            this.comboBox_karzaruretyontem.Name = "comboBox_karzaruretyontem";
            this.comboBox_karzaruretyontem.Location = new System.Drawing.Point(462, 132);
            this.comboBox_karzaruretyontem.Size = new System.Drawing.Size(140, 23);
            // label_arakulyon
            this.label_arakulyon.Name = "label_arakulyon";
            this.label_arakulyon.Text = "xarakulyon";
            this.label_arakulyon.Location = new System.Drawing.Point(12, 160);
            this.label_arakulyon.Size = new System.Drawing.Size(140, 23);
            // comboBox_arakulyon
            this.comboBox_arakulyon.Name = "comboBox_arakulyon";
            this.comboBox_arakulyon.Location = new System.Drawing.Point(162, 160);
            this.comboBox_arakulyon.Size = new System.Drawing.Size(140, 23);
            // label_varurunsecme
            this.label_varurunsecme.Name = "label_varurunsecme";
            this.label_varurunsecme.Text = "xvarurunsecme";
            this.label_varurunsecme.Location = new System.Drawing.Point(312, 160);
            this.label_varurunsecme.Size = new System.Drawing.Size(140, 23);
            // comboBox_varurunsecme
            this.comboBox_varurunsecme.Name = "comboBox_varurunsecme";
            this.comboBox_varurunsecme.Location = new System.Drawing.Point(462, 160);
            this.comboBox_varurunsecme.Size = new System.Drawing.Size(140, 23);
            // label_anaekranac
            this.label_anaekranac.Name = "label_anaekranac";
            this.label_anaekranac.Text = "xanaekranac";
            this.label_anaekranac.Location = new System.Drawing.Point(12, 188);
            this.label_anaekranac.Size = new System.Drawing.Size(140, 23);
            // comboBox_anaekranac
            this.comboBox_anaekranac.Name = "comboBox_anaekranac";
            this.comboBox_anaekranac.Location = new System.Drawing.Point(162, 188);
            this.comboBox_anaekranac.Size = new System.Drawing.Size(140, 23);
            // label_stokerkuyrac
            this.label_stokerkuyrac.Name = "label_stokerkuyrac";
            this.label_stokerkuyrac.Text = "xstokerkuyrac";
            this.label_stokerkuyrac.Location = new System.Drawing.Point(312, 188);
            this.label_stokerkuyrac.Size = new System.Drawing.Size(140, 23);
            // comboBox_stokerkuyrac
            this.comboBox_stokerkuyrac.Name = "comboBox_stokerkuyrac";
            this.comboBox_stokerkuyrac.Location = new System.Drawing.Point(462, 188);
            this.comboBox_stokerkuyrac.Size = new System.Drawing.Size(140, 23);
            // label_hamfiyatkur
            this.label_hamfiyatkur.Name = "label_hamfiyatkur";
            this.label_hamfiyatkur.Text = "xhamfiyatkur";
            this.label_hamfiyatkur.Location = new System.Drawing.Point(12, 216);
            this.label_hamfiyatkur.Size = new System.Drawing.Size(140, 23);
            // comboBox_hamfiyatkur
            this.comboBox_hamfiyatkur.Name = "comboBox_hamfiyatkur";
            this.comboBox_hamfiyatkur.Location = new System.Drawing.Point(162, 216);
            this.comboBox_hamfiyatkur.Size = new System.Drawing.Size(140, 23);
            // label_dovizkuroto
            this.label_dovizkuroto.Name = "label_dovizkuroto";
            this.label_dovizkuroto.Text = "xdovizkuroto";
            this.label_dovizkuroto.Location = new System.Drawing.Point(312, 216);
            this.label_dovizkuroto.Size = new System.Drawing.Size(140, 23);
            // comboBox_dovizkuroto
            this.comboBox_dovizkuroto.Name = "comboBox_dovizkuroto";
            this.comboBox_dovizkuroto.Location = new System.Drawing.Point(462, 216);
            this.comboBox_dovizkuroto.Size = new System.Drawing.Size(140, 23);
            // label_dovizkurotobilgos
            this.label_dovizkurotobilgos.Name = "label_dovizkurotobilgos";
            this.label_dovizkurotobilgos.Text = "xdovizkurotobilgos";
            this.label_dovizkurotobilgos.Location = new System.Drawing.Point(12, 244);
            this.label_dovizkurotobilgos.Size = new System.Drawing.Size(140, 23);
            // comboBox_dovizkurotobilgos
            this.comboBox_dovizkurotobilgos.Name = "comboBox_dovizkurotobilgos";
            this.comboBox_dovizkurotobilgos.Location = new System.Drawing.Point(162, 244);
            this.comboBox_dovizkurotobilgos.Size = new System.Drawing.Size(140, 23);
            // label_ilkurunpt
            this.label_ilkurunpt.Name = "label_ilkurunpt";
            this.label_ilkurunpt.Text = "xilkurunpt";
            this.label_ilkurunpt.Location = new System.Drawing.Point(312, 244);
            this.label_ilkurunpt.Size = new System.Drawing.Size(140, 23);
            // comboBox_ilkurunpt
            this.comboBox_ilkurunpt.Name = "comboBox_ilkurunpt";
            this.comboBox_ilkurunpt.Location = new System.Drawing.Point(462, 244);
            this.comboBox_ilkurunpt.Size = new System.Drawing.Size(140, 23);
            // label_satfiyguncelle
            this.label_satfiyguncelle.Name = "label_satfiyguncelle";
            this.label_satfiyguncelle.Text = "xsatfiyguncelle";
            this.label_satfiyguncelle.Location = new System.Drawing.Point(12, 272);
            this.label_satfiyguncelle.Size = new System.Drawing.Size(140, 23);
            // comboBox_satfiyguncelle
            this.comboBox_satfiyguncelle.Name = "comboBox_satfiyguncelle";
            this.comboBox_satfiyguncelle.Location = new System.Drawing.Point(162, 272);
            this.comboBox_satfiyguncelle.Size = new System.Drawing.Size(140, 23);
            // label_ilkhaldonpt
            this.label_ilkhaldonpt.Name = "label_ilkhaldonpt";
            this.label_ilkhaldonpt.Text = "xilkhaldonpt";
            this.label_ilkhaldonpt.Location = new System.Drawing.Point(312, 272);
            this.label_ilkhaldonpt.Size = new System.Drawing.Size(140, 23);
            // comboBox_ilkhaldonpt
            this.comboBox_ilkhaldonpt.Name = "comboBox_ilkhaldonpt";
            this.comboBox_ilkhaldonpt.Location = new System.Drawing.Point(462, 272);
            this.comboBox_ilkhaldonpt.Size = new System.Drawing.Size(140, 23);
            // label_alfiyguncelle
            this.label_alfiyguncelle.Name = "label_alfiyguncelle";
            this.label_alfiyguncelle.Text = "xalfiyguncelle";
            this.label_alfiyguncelle.Location = new System.Drawing.Point(12, 300);
            this.label_alfiyguncelle.Size = new System.Drawing.Size(140, 23);
            // comboBox_alfiyguncelle
            this.comboBox_alfiyguncelle.Name = "comboBox_alfiyguncelle";
            this.comboBox_alfiyguncelle.Location = new System.Drawing.Point(162, 300);
            this.comboBox_alfiyguncelle.Size = new System.Drawing.Size(140, 23);
            // label_urunstokyoksat
            this.label_urunstokyoksat.Name = "label_urunstokyoksat";
            this.label_urunstokyoksat.Text = "xurunstokyoksat";
            this.label_urunstokyoksat.Location = new System.Drawing.Point(312, 300);
            this.label_urunstokyoksat.Size = new System.Drawing.Size(140, 23);
            // comboBox_urunstokyoksat
            this.comboBox_urunstokyoksat.Name = "comboBox_urunstokyoksat";
            this.comboBox_urunstokyoksat.Location = new System.Drawing.Point(462, 300);
            this.comboBox_urunstokyoksat.Size = new System.Drawing.Size(140, 23);
            // label_urunstokyokuret
            this.label_urunstokyokuret.Name = "label_urunstokyokuret";
            this.label_urunstokyokuret.Text = "xurunstokyokuret";
            this.label_urunstokyokuret.Location = new System.Drawing.Point(12, 328);
            this.label_urunstokyokuret.Size = new System.Drawing.Size(140, 23);
            // comboBox_urunstokyokuret
            this.comboBox_urunstokyokuret.Name = "comboBox_urunstokyokuret";
            this.comboBox_urunstokyokuret.Location = new System.Drawing.Point(162, 328);
            this.comboBox_urunstokyokuret.Size = new System.Drawing.Size(140, 23);
            // label_kabakkkodgos
            this.label_kabakkkodgos.Name = "label_kabakkkodgos";
            this.label_kabakkkodgos.Text = "xkabakkkodgos";
            this.label_kabakkkodgos.Location = new System.Drawing.Point(312, 328);
            this.label_kabakkkodgos.Size = new System.Drawing.Size(140, 23);
            // comboBox_kabakkkodgos
            this.comboBox_kabakkkodgos.Name = "comboBox_kabakkkodgos";
            this.comboBox_kabakkkodgos.Location = new System.Drawing.Point(462, 328);
            this.comboBox_kabakkkodgos.Size = new System.Drawing.Size(140, 23);
            // label_tekeksilt
            this.label_tekeksilt.Name = "label_tekeksilt";
            this.label_tekeksilt.Text = "xtekeksilt";
            this.label_tekeksilt.Location = new System.Drawing.Point(12, 356);
            this.label_tekeksilt.Size = new System.Drawing.Size(140, 23);
            // comboBox_tekeksilt
            this.comboBox_tekeksilt.Name = "comboBox_tekeksilt";
            this.comboBox_tekeksilt.Location = new System.Drawing.Point(162, 356);
            this.comboBox_tekeksilt.Size = new System.Drawing.Size(140, 23);
            // label_sipeksilt
            this.label_sipeksilt.Name = "label_sipeksilt";
            this.label_sipeksilt.Text = "xsipeksilt";
            this.label_sipeksilt.Location = new System.Drawing.Point(312, 356);
            this.label_sipeksilt.Size = new System.Drawing.Size(140, 23);
            // comboBox_sipeksilt
            this.comboBox_sipeksilt.Name = "comboBox_sipeksilt";
            this.comboBox_sipeksilt.Location = new System.Drawing.Point(462, 356);
            this.comboBox_sipeksilt.Size = new System.Drawing.Size(140, 23);
            // label_cariurungoster
            this.label_cariurungoster.Name = "label_cariurungoster";
            this.label_cariurungoster.Text = "xcariurungoster";
            this.label_cariurungoster.Location = new System.Drawing.Point(12, 384);
            this.label_cariurungoster.Size = new System.Drawing.Size(140, 23);
            // comboBox_cariurungoster
            this.comboBox_cariurungoster.Name = "comboBox_cariurungoster";
            this.comboBox_cariurungoster.Location = new System.Drawing.Point(162, 384);
            this.comboBox_cariurungoster.Size = new System.Drawing.Size(140, 23);
            // label_logkaydet
            this.label_logkaydet.Name = "label_logkaydet";
            this.label_logkaydet.Text = "xlogkaydet";
            this.label_logkaydet.Location = new System.Drawing.Point(312, 384);
            this.label_logkaydet.Size = new System.Drawing.Size(140, 23);
            // comboBox_logkaydet
            this.comboBox_logkaydet.Name = "comboBox_logkaydet";
            this.comboBox_logkaydet.Location = new System.Drawing.Point(462, 384);
            this.comboBox_logkaydet.Size = new System.Drawing.Size(140, 23);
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
