using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XtremeSuiteControls;
using System.Windows;
using XtremeCommandBars;
using System.Web.Script.Serialization;
using System.Dynamic;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using Hugin.POS.CompactPrinter.FP300;

using System.Net.Http;
using Hugin.Common;



namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {

        private void InitializeComponentPart9()

        {
            this.groupBox3.Controls.Add(this.buttonsd_menudencik);
            this.groupBox3.Controls.Add(this.buttonsd_kaydetcik);
            this.groupBox3.Controls.Add(this.textBoxsd_seri);
            this.groupBox3.Location = new System.Drawing.Point(279, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 170);
            this.groupBox3.TabIndex = 110;
            this.groupBox3.TabStop = false;

            this.dateTimePickersd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickersd.Location = new System.Drawing.Point(143, 84);
            this.dateTimePickersd.Name = "dateTimePickersd";
            this.dateTimePickersd.Size = new System.Drawing.Size(142, 20);
            this.dateTimePickersd.TabIndex = 1;
            this.dateTimePickersd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePickersd_KeyDown);

            this.labelsd_no.AutoEllipsis = true;
            this.labelsd_no.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelsd_no.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelsd_no.Location = new System.Drawing.Point(21, 118);
            this.labelsd_no.Name = "labelsd_no";
            this.labelsd_no.Size = new System.Drawing.Size(116, 15);
            this.labelsd_no.TabIndex = 33;
            this.labelsd_no.Text = "xNo :";
            this.labelsd_no.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.textBoxsd_no.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxsd_no.Location = new System.Drawing.Point(143, 114);
            this.textBoxsd_no.Name = "textBoxsd_no";
            this.textBoxsd_no.Size = new System.Drawing.Size(142, 21);
            this.textBoxsd_no.TabIndex = 2;
            this.textBoxsd_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxsd_no_KeyPress);

            this.labelsd_zaman.AutoEllipsis = true;
            this.labelsd_zaman.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelsd_zaman.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelsd_zaman.Location = new System.Drawing.Point(21, 86);
            this.labelsd_zaman.Name = "labelsd_zaman";
            this.labelsd_zaman.Size = new System.Drawing.Size(116, 15);
            this.labelsd_zaman.TabIndex = 31;
            this.labelsd_zaman.Text = "xZaman :";
            this.labelsd_zaman.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.labelsd_seri.AutoEllipsis = true;
            this.labelsd_seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelsd_seri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelsd_seri.Location = new System.Drawing.Point(22, 57);
            this.labelsd_seri.Name = "labelsd_seri";
            this.labelsd_seri.Size = new System.Drawing.Size(116, 15);
            this.labelsd_seri.TabIndex = 29;
            this.labelsd_seri.Text = "xSeri :";
            this.labelsd_seri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.label_seridegistirustcizgi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_seridegistirustcizgi.Location = new System.Drawing.Point(0, 0);
            this.label_seridegistirustcizgi.Name = "label_seridegistirustcizgi";
            this.label_seridegistirustcizgi.Size = new System.Drawing.Size(450, 25);
            this.label_seridegistirustcizgi.TabIndex = 28;

            this.buttonsd_menudencik.AutoEllipsis = true;
            this.buttonsd_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonsd_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonsd_menudencik.Location = new System.Drawing.Point(311, 84);
            this.buttonsd_menudencik.Name = "buttonsd_menudencik";
            this.buttonsd_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonsd_menudencik.TabIndex = 4;
            this.buttonsd_menudencik.Text = "xMenüden Çık";
            this.buttonsd_menudencik.UseVisualStyleBackColor = true;
            this.buttonsd_menudencik.Click += new System.EventHandler(this.buttonsd_menudencik_Click);

            this.buttonsd_kaydetcik.AutoEllipsis = true;
            this.buttonsd_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonsd_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonsd_kaydetcik.Location = new System.Drawing.Point(311, 51);
            this.buttonsd_kaydetcik.Name = "buttonsd_kaydetcik";
            this.buttonsd_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.buttonsd_kaydetcik.TabIndex = 3;
            this.buttonsd_kaydetcik.Text = "xKaydet Çık";
            this.buttonsd_kaydetcik.UseVisualStyleBackColor = true;
            this.buttonsd_kaydetcik.Click += new System.EventHandler(this.buttonsd_kaydetcik_Click);

            this.textBoxsd_seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxsd_seri.Location = new System.Drawing.Point(144, 53);
            this.textBoxsd_seri.Name = "textBoxsd_seri";
            this.textBoxsd_seri.ReadOnly = true;
            this.textBoxsd_seri.Size = new System.Drawing.Size(142, 21);
            this.textBoxsd_seri.TabIndex = 0;
            this.textBoxsd_seri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxsd_seri_KeyDown);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormAyarGen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xGenel Ayarlar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormAyarGen_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAyarGen_FormClosed);
            this.Load += new System.EventHandler(this.FormAyarGen_Load);
            this.Resize += new System.EventHandler(this.FormAyarGen_Resize);
            this.groupBox1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8_1.ResumeLayout(false);
            this.panel8_1.PerformLayout();
            this.panel8_2.ResumeLayout(false);
            this.panel8_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrides1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkislenengelenbelge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkislenengelenbelge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkteklifsatildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkteklifsatildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkteklifsatilmadi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkteklifsatilmadi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renksiparisalindi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renksiparisalindi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renksiparisalinmadi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renksiparisalinmadi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkuruncikti2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkuruncikti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkurungirdi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkurungirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpersonelodemealindi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpersonelodemealindi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpersonelodemeyapildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpersonelodemeyapildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpersonelalacaklandirma2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpersonelalacaklandirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsverilenciroedildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsverilenciroedildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsverilentahsilatvar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsverilentahsilatvar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsverilentahsilatyok2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsverilentahsilatyok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsalinanciroedildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsalinanciroedildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsalinantahsilatvar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsalinantahsilatvar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsalinantahsilatyok2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcsalinantahsilatyok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkparacikti2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkparacikti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkparagirdi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkparagirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcariisaret22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcariisaret2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcariisaret12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcariisaret1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcarisatici2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcarisatici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcarialici2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkcarialici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkislemdetayurun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkislemdetayurun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkislemdetayurunbas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkislemdetayurunbas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalacakdekont2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalacakdekont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkborcdekont2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkborcdekont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkodemealindi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkodemealindi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkodemeyapildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkodemeyapildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renksatisyapildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renksatisyapildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalisyapildi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalisyapildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalvergecmis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalvergecmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalverbugun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkalverbugun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkuretim2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkuretim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpasifurun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ColorPicker_renkpasifurun)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5_1.ResumeLayout(false);
            this.panel5_2.ResumeLayout(false);
            this.panel5_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Flexvarpar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Flexvarpar1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axTabControl1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }



    }
}
