/*
 * Sets layout, fonts and defaults for label-and-color-picker rows and a button, and wires each
 * control's KeyDown or Click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Net.Http.Headers;
using System.Web;
using System.Management;
using Newtonsoft.Json;
using C1.Win.C1Input;

namespace WeldaFen
{
    public partial class FormAyarGen
    {
        /// <summary>
        /// Expects every referenced control field to be constructed already, because it only
        /// assigns properties and handlers to them.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((System.Windows.Forms.Control)this.c1ColorPicker_renkislenengelenbelge).KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkislenengelenbelge_KeyDown);
            // 
            // c1ColorPicker_renkteklifsatildi2
            // 
            this.c1ColorPicker_renkteklifsatildi2.AllowEmpty = false;
            this.c1ColorPicker_renkteklifsatildi2.AllowTransparent = false;
            this.c1ColorPicker_renkteklifsatildi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkteklifsatildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkteklifsatildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkteklifsatildi2.Location = new System.Drawing.Point(198, 1228);
            this.c1ColorPicker_renkteklifsatildi2.Name = "c1ColorPicker_renkteklifsatildi2";
            this.c1ColorPicker_renkteklifsatildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkteklifsatildi2.TabIndex = 38;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi2)).Tag = null;
            this.c1ColorPicker_renkteklifsatildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkteklifsatildi2_KeyDown);
            // 
            // label_renkteklifsatildi
            // 
            this.label_renkteklifsatildi.AutoEllipsis = true;
            this.label_renkteklifsatildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkteklifsatildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkteklifsatildi.Location = new System.Drawing.Point(27, 1201);
            this.label_renkteklifsatildi.Name = "label_renkteklifsatildi";
            this.label_renkteklifsatildi.Size = new System.Drawing.Size(165, 19);
            this.label_renkteklifsatildi.TabIndex = 154;
            this.label_renkteklifsatildi.Text = "xTeklif Satıldı :";
            this.label_renkteklifsatildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkteklifsatildi
            // 
            this.c1ColorPicker_renkteklifsatildi.AllowEmpty = false;
            this.c1ColorPicker_renkteklifsatildi.AllowTransparent = false;
            this.c1ColorPicker_renkteklifsatildi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkteklifsatildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkteklifsatildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkteklifsatildi.Location = new System.Drawing.Point(198, 1201);
            this.c1ColorPicker_renkteklifsatildi.Name = "c1ColorPicker_renkteklifsatildi";
            this.c1ColorPicker_renkteklifsatildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkteklifsatildi.TabIndex = 37;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatildi)).Tag = null;
            this.c1ColorPicker_renkteklifsatildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkteklifsatildi_KeyDown);
            // 
            // c1ColorPicker_renkteklifsatilmadi2
            // 
            this.c1ColorPicker_renkteklifsatilmadi2.AllowEmpty = false;
            this.c1ColorPicker_renkteklifsatilmadi2.AllowTransparent = false;
            this.c1ColorPicker_renkteklifsatilmadi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkteklifsatilmadi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkteklifsatilmadi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkteklifsatilmadi2.Location = new System.Drawing.Point(198, 1167);
            this.c1ColorPicker_renkteklifsatilmadi2.Name = "c1ColorPicker_renkteklifsatilmadi2";
            this.c1ColorPicker_renkteklifsatilmadi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkteklifsatilmadi2.TabIndex = 36;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi2)).Tag = null;
            this.c1ColorPicker_renkteklifsatilmadi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkteklifsatilmadi2_KeyDown);
            // 
            // label_renkteklifsatilmadi
            // 
            this.label_renkteklifsatilmadi.AutoEllipsis = true;
            this.label_renkteklifsatilmadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkteklifsatilmadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkteklifsatilmadi.Location = new System.Drawing.Point(27, 1140);
            this.label_renkteklifsatilmadi.Name = "label_renkteklifsatilmadi";
            this.label_renkteklifsatilmadi.Size = new System.Drawing.Size(165, 19);
            this.label_renkteklifsatilmadi.TabIndex = 153;
            this.label_renkteklifsatilmadi.Text = "xTeklif Satılmadı :";
            this.label_renkteklifsatilmadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkteklifsatilmadi
            // 
            this.c1ColorPicker_renkteklifsatilmadi.AllowEmpty = false;
            this.c1ColorPicker_renkteklifsatilmadi.AllowTransparent = false;
            this.c1ColorPicker_renkteklifsatilmadi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkteklifsatilmadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkteklifsatilmadi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkteklifsatilmadi.Location = new System.Drawing.Point(198, 1140);
            this.c1ColorPicker_renkteklifsatilmadi.Name = "c1ColorPicker_renkteklifsatilmadi";
            this.c1ColorPicker_renkteklifsatilmadi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkteklifsatilmadi.TabIndex = 35;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkteklifsatilmadi)).Tag = null;
            this.c1ColorPicker_renkteklifsatilmadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkteklifsatilmadi_KeyDown);
            // 
            // c1ColorPicker_renksiparisalindi2
            // 
            this.c1ColorPicker_renksiparisalindi2.AllowEmpty = false;
            this.c1ColorPicker_renksiparisalindi2.AllowTransparent = false;
            this.c1ColorPicker_renksiparisalindi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renksiparisalindi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renksiparisalindi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renksiparisalindi2.Location = new System.Drawing.Point(198, 1106);
            this.c1ColorPicker_renksiparisalindi2.Name = "c1ColorPicker_renksiparisalindi2";
            this.c1ColorPicker_renksiparisalindi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renksiparisalindi2.TabIndex = 34;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi2)).Tag = null;
            this.c1ColorPicker_renksiparisalindi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renksiparisalindi2_KeyDown);
            // 
            // label_renksiparisalindi
            // 
            this.label_renksiparisalindi.AutoEllipsis = true;
            this.label_renksiparisalindi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renksiparisalindi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renksiparisalindi.Location = new System.Drawing.Point(27, 1079);
            this.label_renksiparisalindi.Name = "label_renksiparisalindi";
            this.label_renksiparisalindi.Size = new System.Drawing.Size(165, 19);
            this.label_renksiparisalindi.TabIndex = 152;
            this.label_renksiparisalindi.Text = "xSipariş Alındı :";
            this.label_renksiparisalindi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renksiparisalindi
            // 
            this.c1ColorPicker_renksiparisalindi.AllowEmpty = false;
            this.c1ColorPicker_renksiparisalindi.AllowTransparent = false;
            this.c1ColorPicker_renksiparisalindi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renksiparisalindi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renksiparisalindi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renksiparisalindi.Location = new System.Drawing.Point(198, 1079);
            this.c1ColorPicker_renksiparisalindi.Name = "c1ColorPicker_renksiparisalindi";
            this.c1ColorPicker_renksiparisalindi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renksiparisalindi.TabIndex = 33;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalindi)).Tag = null;
            this.c1ColorPicker_renksiparisalindi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renksiparisalindi_KeyDown);
            // 
            // c1ColorPicker_renksiparisalinmadi2
            // 
            this.c1ColorPicker_renksiparisalinmadi2.AllowEmpty = false;
            this.c1ColorPicker_renksiparisalinmadi2.AllowTransparent = false;
            this.c1ColorPicker_renksiparisalinmadi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renksiparisalinmadi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renksiparisalinmadi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renksiparisalinmadi2.Location = new System.Drawing.Point(198, 1045);
            this.c1ColorPicker_renksiparisalinmadi2.Name = "c1ColorPicker_renksiparisalinmadi2";
            this.c1ColorPicker_renksiparisalinmadi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renksiparisalinmadi2.TabIndex = 32;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi2)).Tag = null;
            this.c1ColorPicker_renksiparisalinmadi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renksiparisalinmadi2_KeyDown);
            // 
            // label_renksiparisalinmadi
            // 
            this.label_renksiparisalinmadi.AutoEllipsis = true;
            this.label_renksiparisalinmadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renksiparisalinmadi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renksiparisalinmadi.Location = new System.Drawing.Point(27, 1018);
            this.label_renksiparisalinmadi.Name = "label_renksiparisalinmadi";
            this.label_renksiparisalinmadi.Size = new System.Drawing.Size(165, 19);
            this.label_renksiparisalinmadi.TabIndex = 151;
            this.label_renksiparisalinmadi.Text = "xSipariş Alınmadı :";
            this.label_renksiparisalinmadi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renksiparisalinmadi
            // 
            this.c1ColorPicker_renksiparisalinmadi.AllowEmpty = false;
            this.c1ColorPicker_renksiparisalinmadi.AllowTransparent = false;
            this.c1ColorPicker_renksiparisalinmadi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renksiparisalinmadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renksiparisalinmadi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renksiparisalinmadi.Location = new System.Drawing.Point(198, 1018);
            this.c1ColorPicker_renksiparisalinmadi.Name = "c1ColorPicker_renksiparisalinmadi";
            this.c1ColorPicker_renksiparisalinmadi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renksiparisalinmadi.TabIndex = 31;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renksiparisalinmadi)).Tag = null;
            this.c1ColorPicker_renksiparisalinmadi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renksiparisalinmadi_KeyDown);
            // 
            // button_varsayilanrenkler
            // 
            this.button_varsayilanrenkler.AutoEllipsis = true;
            this.button_varsayilanrenkler.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_varsayilanrenkler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_varsayilanrenkler.Location = new System.Drawing.Point(570, 1094);
            this.button_varsayilanrenkler.Name = "button_varsayilanrenkler";
            this.button_varsayilanrenkler.Size = new System.Drawing.Size(196, 25);
            this.button_varsayilanrenkler.TabIndex = 100;
            this.button_varsayilanrenkler.Text = "xVarsayılan Renkler";
            this.button_varsayilanrenkler.UseVisualStyleBackColor = true;
            this.button_varsayilanrenkler.Click += new System.EventHandler(this.button_varsayilanrenkler_Click);
            // 
            // c1ColorPicker_renkuruncikti2
            // 
            this.c1ColorPicker_renkuruncikti2.AllowEmpty = false;
            this.c1ColorPicker_renkuruncikti2.AllowTransparent = false;
            this.c1ColorPicker_renkuruncikti2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkuruncikti2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkuruncikti2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkuruncikti2.Location = new System.Drawing.Point(198, 679);
            this.c1ColorPicker_renkuruncikti2.Name = "c1ColorPicker_renkuruncikti2";
            this.c1ColorPicker_renkuruncikti2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkuruncikti2.TabIndex = 20;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti2)).Tag = null;
            this.c1ColorPicker_renkuruncikti2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkuruncikti2_KeyDown);
            // 
            // label_renkuruncikti
            // 
            this.label_renkuruncikti.AutoEllipsis = true;
            this.label_renkuruncikti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkuruncikti.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkuruncikti.Location = new System.Drawing.Point(27, 652);
            this.label_renkuruncikti.Name = "label_renkuruncikti";
            this.label_renkuruncikti.Size = new System.Drawing.Size(165, 19);
            this.label_renkuruncikti.TabIndex = 142;
            this.label_renkuruncikti.Text = "xÜrün Çıktı :";
            this.label_renkuruncikti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkuruncikti
            // 
            this.c1ColorPicker_renkuruncikti.AllowEmpty = false;
            this.c1ColorPicker_renkuruncikti.AllowTransparent = false;
            this.c1ColorPicker_renkuruncikti.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkuruncikti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkuruncikti.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkuruncikti.Location = new System.Drawing.Point(198, 652);
            this.c1ColorPicker_renkuruncikti.Name = "c1ColorPicker_renkuruncikti";
            this.c1ColorPicker_renkuruncikti.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkuruncikti.TabIndex = 19;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkuruncikti)).Tag = null;
            this.c1ColorPicker_renkuruncikti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkuruncikti_KeyDown);
            // 
            // c1ColorPicker_renkurungirdi2
            // 
            this.c1ColorPicker_renkurungirdi2.AllowEmpty = false;
            this.c1ColorPicker_renkurungirdi2.AllowTransparent = false;
            this.c1ColorPicker_renkurungirdi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkurungirdi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkurungirdi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkurungirdi2.Location = new System.Drawing.Point(198, 618);
            this.c1ColorPicker_renkurungirdi2.Name = "c1ColorPicker_renkurungirdi2";
            this.c1ColorPicker_renkurungirdi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkurungirdi2.TabIndex = 18;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi2)).Tag = null;
            this.c1ColorPicker_renkurungirdi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkurungirdi2_KeyDown);
            // 
            // label_renkurungirdi
            // 
            this.label_renkurungirdi.AutoEllipsis = true;
            this.label_renkurungirdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkurungirdi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkurungirdi.Location = new System.Drawing.Point(27, 591);
            this.label_renkurungirdi.Name = "label_renkurungirdi";
            this.label_renkurungirdi.Size = new System.Drawing.Size(165, 19);
            this.label_renkurungirdi.TabIndex = 139;
            this.label_renkurungirdi.Text = "xÜrün Girdi :";
            this.label_renkurungirdi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkurungirdi
            // 
            this.c1ColorPicker_renkurungirdi.AllowEmpty = false;
            this.c1ColorPicker_renkurungirdi.AllowTransparent = false;
            this.c1ColorPicker_renkurungirdi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkurungirdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkurungirdi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkurungirdi.Location = new System.Drawing.Point(198, 591);
            this.c1ColorPicker_renkurungirdi.Name = "c1ColorPicker_renkurungirdi";
            this.c1ColorPicker_renkurungirdi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkurungirdi.TabIndex = 17;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkurungirdi)).Tag = null;
            this.c1ColorPicker_renkurungirdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkurungirdi_KeyDown);
            // 
            // c1ColorPicker_renkpersonelodemealindi2
            // 
            this.c1ColorPicker_renkpersonelodemealindi2.AllowEmpty = false;
            this.c1ColorPicker_renkpersonelodemealindi2.AllowTransparent = false;
            this.c1ColorPicker_renkpersonelodemealindi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkpersonelodemealindi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkpersonelodemealindi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkpersonelodemealindi2.Location = new System.Drawing.Point(198, 984);
            this.c1ColorPicker_renkpersonelodemealindi2.Name = "c1ColorPicker_renkpersonelodemealindi2";
            this.c1ColorPicker_renkpersonelodemealindi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkpersonelodemealindi2.TabIndex = 30;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi2)).Tag = null;
            this.c1ColorPicker_renkpersonelodemealindi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpersonelodemealindi2_KeyDown);
            // 
            // label_renkpersonelodemealindi
            // 
            this.label_renkpersonelodemealindi.AutoEllipsis = true;
            this.label_renkpersonelodemealindi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkpersonelodemealindi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkpersonelodemealindi.Location = new System.Drawing.Point(27, 957);
            this.label_renkpersonelodemealindi.Name = "label_renkpersonelodemealindi";
            this.label_renkpersonelodemealindi.Size = new System.Drawing.Size(165, 19);
            this.label_renkpersonelodemealindi.TabIndex = 136;
            this.label_renkpersonelodemealindi.Text = "xPersonel Ödeme Alındı :";
            this.label_renkpersonelodemealindi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkpersonelodemealindi
            // 
            this.c1ColorPicker_renkpersonelodemealindi.AllowEmpty = false;
            this.c1ColorPicker_renkpersonelodemealindi.AllowTransparent = false;
            this.c1ColorPicker_renkpersonelodemealindi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkpersonelodemealindi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkpersonelodemealindi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkpersonelodemealindi.Location = new System.Drawing.Point(198, 957);
            this.c1ColorPicker_renkpersonelodemealindi.Name = "c1ColorPicker_renkpersonelodemealindi";
            this.c1ColorPicker_renkpersonelodemealindi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkpersonelodemealindi.TabIndex = 29;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemealindi)).Tag = null;
            this.c1ColorPicker_renkpersonelodemealindi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpersonelodemealindi_KeyDown);
            // 
            // c1ColorPicker_renkpersonelodemeyapildi2
            // 
            this.c1ColorPicker_renkpersonelodemeyapildi2.AllowEmpty = false;
            this.c1ColorPicker_renkpersonelodemeyapildi2.AllowTransparent = false;
            this.c1ColorPicker_renkpersonelodemeyapildi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkpersonelodemeyapildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkpersonelodemeyapildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkpersonelodemeyapildi2.Location = new System.Drawing.Point(198, 923);
            this.c1ColorPicker_renkpersonelodemeyapildi2.Name = "c1ColorPicker_renkpersonelodemeyapildi2";
            this.c1ColorPicker_renkpersonelodemeyapildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkpersonelodemeyapildi2.TabIndex = 28;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi2)).Tag = null;
            this.c1ColorPicker_renkpersonelodemeyapildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpersonelodemeyapildi2_KeyDown);
            // 
            // label_renkpersonelodemeyapildi
            // 
            this.label_renkpersonelodemeyapildi.AutoEllipsis = true;
            this.label_renkpersonelodemeyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkpersonelodemeyapildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkpersonelodemeyapildi.Location = new System.Drawing.Point(27, 896);
            this.label_renkpersonelodemeyapildi.Name = "label_renkpersonelodemeyapildi";
            this.label_renkpersonelodemeyapildi.Size = new System.Drawing.Size(165, 19);
            this.label_renkpersonelodemeyapildi.TabIndex = 135;
            this.label_renkpersonelodemeyapildi.Text = "xPersonel Ödeme Yapıldı :";
            this.label_renkpersonelodemeyapildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkpersonelodemeyapildi
            // 
            this.c1ColorPicker_renkpersonelodemeyapildi.AllowEmpty = false;
            this.c1ColorPicker_renkpersonelodemeyapildi.AllowTransparent = false;
            this.c1ColorPicker_renkpersonelodemeyapildi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkpersonelodemeyapildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkpersonelodemeyapildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkpersonelodemeyapildi.Location = new System.Drawing.Point(198, 896);
            this.c1ColorPicker_renkpersonelodemeyapildi.Name = "c1ColorPicker_renkpersonelodemeyapildi";
            this.c1ColorPicker_renkpersonelodemeyapildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkpersonelodemeyapildi.TabIndex = 27;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelodemeyapildi)).Tag = null;
            this.c1ColorPicker_renkpersonelodemeyapildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpersonelodemeyapildi_KeyDown);
            // 
            // c1ColorPicker_renkpersonelalacaklandirma2
            // 
            this.c1ColorPicker_renkpersonelalacaklandirma2.AllowEmpty = false;
            this.c1ColorPicker_renkpersonelalacaklandirma2.AllowTransparent = false;
            this.c1ColorPicker_renkpersonelalacaklandirma2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkpersonelalacaklandirma2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkpersonelalacaklandirma2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkpersonelalacaklandirma2.Location = new System.Drawing.Point(198, 862);
            this.c1ColorPicker_renkpersonelalacaklandirma2.Name = "c1ColorPicker_renkpersonelalacaklandirma2";
            this.c1ColorPicker_renkpersonelalacaklandirma2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkpersonelalacaklandirma2.TabIndex = 26;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma2)).Tag = null;
            this.c1ColorPicker_renkpersonelalacaklandirma2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpersonelalacaklandirma2_KeyDown);
            // 
            // label_renkpersonelalacaklandirma
            // 
            this.label_renkpersonelalacaklandirma.AutoEllipsis = true;
            this.label_renkpersonelalacaklandirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkpersonelalacaklandirma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkpersonelalacaklandirma.Location = new System.Drawing.Point(27, 835);
            this.label_renkpersonelalacaklandirma.Name = "label_renkpersonelalacaklandirma";
            this.label_renkpersonelalacaklandirma.Size = new System.Drawing.Size(165, 19);
            this.label_renkpersonelalacaklandirma.TabIndex = 130;
            this.label_renkpersonelalacaklandirma.Text = "xPersonel Alacaklandırma :";
            this.label_renkpersonelalacaklandirma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkpersonelalacaklandirma
            // 
            this.c1ColorPicker_renkpersonelalacaklandirma.AllowEmpty = false;
            this.c1ColorPicker_renkpersonelalacaklandirma.AllowTransparent = false;
            this.c1ColorPicker_renkpersonelalacaklandirma.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkpersonelalacaklandirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkpersonelalacaklandirma.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkpersonelalacaklandirma.Location = new System.Drawing.Point(198, 835);
            this.c1ColorPicker_renkpersonelalacaklandirma.Name = "c1ColorPicker_renkpersonelalacaklandirma";
            this.c1ColorPicker_renkpersonelalacaklandirma.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkpersonelalacaklandirma.TabIndex = 25;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkpersonelalacaklandirma)).Tag = null;
            this.c1ColorPicker_renkpersonelalacaklandirma.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpersonelalacaklandirma_KeyDown);
            // 
            // c1ColorPicker_renkcsverilenciroedildi2
            // 
            this.c1ColorPicker_renkcsverilenciroedildi2.AllowEmpty = false;
            this.c1ColorPicker_renkcsverilenciroedildi2.AllowTransparent = false;
            this.c1ColorPicker_renkcsverilenciroedildi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsverilenciroedildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsverilenciroedildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsverilenciroedildi2.Location = new System.Drawing.Point(570, 984);
            this.c1ColorPicker_renkcsverilenciroedildi2.Name = "c1ColorPicker_renkcsverilenciroedildi2";
            this.c1ColorPicker_renkcsverilenciroedildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsverilenciroedildi2.TabIndex = 70;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi2)).Tag = null;
            this.c1ColorPicker_renkcsverilenciroedildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsverilenciroedildi2_KeyDown);
            // 
            // label_renkcsverilenciroedildi
            // 
            this.label_renkcsverilenciroedildi.AutoEllipsis = true;
            this.label_renkcsverilenciroedildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcsverilenciroedildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcsverilenciroedildi.Location = new System.Drawing.Point(399, 957);
            this.label_renkcsverilenciroedildi.Name = "label_renkcsverilenciroedildi";
            this.label_renkcsverilenciroedildi.Size = new System.Drawing.Size(165, 19);
            this.label_renkcsverilenciroedildi.TabIndex = 127;
            this.label_renkcsverilenciroedildi.Text = "xÇek Senet Verilen Ciro Edildi :";
            this.label_renkcsverilenciroedildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcsverilenciroedildi
            // 
            this.c1ColorPicker_renkcsverilenciroedildi.AllowEmpty = false;
            this.c1ColorPicker_renkcsverilenciroedildi.AllowTransparent = false;
            this.c1ColorPicker_renkcsverilenciroedildi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsverilenciroedildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsverilenciroedildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsverilenciroedildi.Location = new System.Drawing.Point(570, 957);
            this.c1ColorPicker_renkcsverilenciroedildi.Name = "c1ColorPicker_renkcsverilenciroedildi";
            this.c1ColorPicker_renkcsverilenciroedildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsverilenciroedildi.TabIndex = 69;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilenciroedildi)).Tag = null;
            this.c1ColorPicker_renkcsverilenciroedildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsverilenciroedildi_KeyDown);
            // 
            // c1ColorPicker_renkcsverilentahsilatvar2
            // 
            this.c1ColorPicker_renkcsverilentahsilatvar2.AllowEmpty = false;
            this.c1ColorPicker_renkcsverilentahsilatvar2.AllowTransparent = false;
            this.c1ColorPicker_renkcsverilentahsilatvar2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsverilentahsilatvar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsverilentahsilatvar2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsverilentahsilatvar2.Location = new System.Drawing.Point(570, 923);
            this.c1ColorPicker_renkcsverilentahsilatvar2.Name = "c1ColorPicker_renkcsverilentahsilatvar2";
            this.c1ColorPicker_renkcsverilentahsilatvar2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsverilentahsilatvar2.TabIndex = 68;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar2)).Tag = null;
            this.c1ColorPicker_renkcsverilentahsilatvar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsverilentahsilatvar2_KeyDown);
            // 
            // label_renkcsverilentahsilatvar
            // 
            this.label_renkcsverilentahsilatvar.AutoEllipsis = true;
            this.label_renkcsverilentahsilatvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcsverilentahsilatvar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcsverilentahsilatvar.Location = new System.Drawing.Point(399, 896);
            this.label_renkcsverilentahsilatvar.Name = "label_renkcsverilentahsilatvar";
            this.label_renkcsverilentahsilatvar.Size = new System.Drawing.Size(165, 19);
            this.label_renkcsverilentahsilatvar.TabIndex = 126;
            this.label_renkcsverilentahsilatvar.Text = "xÇek Senet Verilen Tahsilat Yapıldı :";
            this.label_renkcsverilentahsilatvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcsverilentahsilatvar
            // 
            this.c1ColorPicker_renkcsverilentahsilatvar.AllowEmpty = false;
            this.c1ColorPicker_renkcsverilentahsilatvar.AllowTransparent = false;
            this.c1ColorPicker_renkcsverilentahsilatvar.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsverilentahsilatvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsverilentahsilatvar.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsverilentahsilatvar.Location = new System.Drawing.Point(570, 896);
            this.c1ColorPicker_renkcsverilentahsilatvar.Name = "c1ColorPicker_renkcsverilentahsilatvar";
            this.c1ColorPicker_renkcsverilentahsilatvar.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsverilentahsilatvar.TabIndex = 67;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatvar)).Tag = null;
            this.c1ColorPicker_renkcsverilentahsilatvar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsverilentahsilatvar_KeyDown);
            // 
            // c1ColorPicker_renkcsverilentahsilatyok2
            // 
            this.c1ColorPicker_renkcsverilentahsilatyok2.AllowEmpty = false;
            this.c1ColorPicker_renkcsverilentahsilatyok2.AllowTransparent = false;
            this.c1ColorPicker_renkcsverilentahsilatyok2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsverilentahsilatyok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsverilentahsilatyok2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsverilentahsilatyok2.Location = new System.Drawing.Point(570, 862);
            this.c1ColorPicker_renkcsverilentahsilatyok2.Name = "c1ColorPicker_renkcsverilentahsilatyok2";
            this.c1ColorPicker_renkcsverilentahsilatyok2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsverilentahsilatyok2.TabIndex = 66;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok2)).Tag = null;
            this.c1ColorPicker_renkcsverilentahsilatyok2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsverilentahsilatyok2_KeyDown);
            // 
            // label_renkcsverilentahsilatyok
            // 
            this.label_renkcsverilentahsilatyok.AutoEllipsis = true;
            this.label_renkcsverilentahsilatyok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcsverilentahsilatyok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcsverilentahsilatyok.Location = new System.Drawing.Point(399, 835);
            this.label_renkcsverilentahsilatyok.Name = "label_renkcsverilentahsilatyok";
            this.label_renkcsverilentahsilatyok.Size = new System.Drawing.Size(165, 19);
            this.label_renkcsverilentahsilatyok.TabIndex = 121;
            this.label_renkcsverilentahsilatyok.Text = "xÇek Senet Verilen Tahsilat Yapılmadı :";
            this.label_renkcsverilentahsilatyok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcsverilentahsilatyok
            // 
            this.c1ColorPicker_renkcsverilentahsilatyok.AllowEmpty = false;
            this.c1ColorPicker_renkcsverilentahsilatyok.AllowTransparent = false;
            this.c1ColorPicker_renkcsverilentahsilatyok.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsverilentahsilatyok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsverilentahsilatyok.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsverilentahsilatyok.Location = new System.Drawing.Point(570, 835);
            this.c1ColorPicker_renkcsverilentahsilatyok.Name = "c1ColorPicker_renkcsverilentahsilatyok";
            this.c1ColorPicker_renkcsverilentahsilatyok.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsverilentahsilatyok.TabIndex = 65;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsverilentahsilatyok)).Tag = null;
            this.c1ColorPicker_renkcsverilentahsilatyok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsverilentahsilatyok_KeyDown);
            // 
            // c1ColorPicker_renkcsalinanciroedildi2
            // 
            this.c1ColorPicker_renkcsalinanciroedildi2.AllowEmpty = false;
            this.c1ColorPicker_renkcsalinanciroedildi2.AllowTransparent = false;
            this.c1ColorPicker_renkcsalinanciroedildi2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsalinanciroedildi2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsalinanciroedildi2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsalinanciroedildi2.Location = new System.Drawing.Point(570, 801);
            this.c1ColorPicker_renkcsalinanciroedildi2.Name = "c1ColorPicker_renkcsalinanciroedildi2";
            this.c1ColorPicker_renkcsalinanciroedildi2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsalinanciroedildi2.TabIndex = 64;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi2)).Tag = null;
            this.c1ColorPicker_renkcsalinanciroedildi2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsalinanciroedildi2_KeyDown);
            // 
            // label_renkcsalinanciroedildi
            // 
            this.label_renkcsalinanciroedildi.AutoEllipsis = true;
            this.label_renkcsalinanciroedildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcsalinanciroedildi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcsalinanciroedildi.Location = new System.Drawing.Point(399, 774);
            this.label_renkcsalinanciroedildi.Name = "label_renkcsalinanciroedildi";
            this.label_renkcsalinanciroedildi.Size = new System.Drawing.Size(165, 19);
            this.label_renkcsalinanciroedildi.TabIndex = 120;
            this.label_renkcsalinanciroedildi.Text = "xÇek Senet Alınan Ciro Edildi :";
            this.label_renkcsalinanciroedildi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcsalinanciroedildi
            // 
            this.c1ColorPicker_renkcsalinanciroedildi.AllowEmpty = false;
            this.c1ColorPicker_renkcsalinanciroedildi.AllowTransparent = false;
            this.c1ColorPicker_renkcsalinanciroedildi.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsalinanciroedildi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsalinanciroedildi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsalinanciroedildi.Location = new System.Drawing.Point(570, 774);
            this.c1ColorPicker_renkcsalinanciroedildi.Name = "c1ColorPicker_renkcsalinanciroedildi";
            this.c1ColorPicker_renkcsalinanciroedildi.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsalinanciroedildi.TabIndex = 63;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinanciroedildi)).Tag = null;
            this.c1ColorPicker_renkcsalinanciroedildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsalinanciroedildi_KeyDown);
            // 
            // c1ColorPicker_renkcsalinantahsilatvar2
            // 
            this.c1ColorPicker_renkcsalinantahsilatvar2.AllowEmpty = false;
            this.c1ColorPicker_renkcsalinantahsilatvar2.AllowTransparent = false;
            this.c1ColorPicker_renkcsalinantahsilatvar2.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar2)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar2)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar2)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsalinantahsilatvar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsalinantahsilatvar2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsalinantahsilatvar2.Location = new System.Drawing.Point(570, 740);
            this.c1ColorPicker_renkcsalinantahsilatvar2.Name = "c1ColorPicker_renkcsalinantahsilatvar2";
            this.c1ColorPicker_renkcsalinantahsilatvar2.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsalinantahsilatvar2.TabIndex = 62;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar2)).Tag = null;
            this.c1ColorPicker_renkcsalinantahsilatvar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsalinantahsilatvar2_KeyDown);
            // 
            // label_renkcsalinantahsilatvar
            // 
            this.label_renkcsalinantahsilatvar.AutoEllipsis = true;
            this.label_renkcsalinantahsilatvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_renkcsalinantahsilatvar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_renkcsalinantahsilatvar.Location = new System.Drawing.Point(399, 713);
            this.label_renkcsalinantahsilatvar.Name = "label_renkcsalinantahsilatvar";
            this.label_renkcsalinantahsilatvar.Size = new System.Drawing.Size(165, 19);
            this.label_renkcsalinantahsilatvar.TabIndex = 115;
            this.label_renkcsalinantahsilatvar.Text = "xÇek Senet Alınan Tahsilat Yapıldı :";
            this.label_renkcsalinantahsilatvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1ColorPicker_renkcsalinantahsilatvar
            // 
            this.c1ColorPicker_renkcsalinantahsilatvar.AllowEmpty = false;
            this.c1ColorPicker_renkcsalinantahsilatvar.AllowTransparent = false;
            this.c1ColorPicker_renkcsalinantahsilatvar.Color = System.Drawing.Color.Black;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar)).ErrorInfo.CanLoseFocus = true;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar)).ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar)).ErrorInfo.ShowErrorMessage = false;
            this.c1ColorPicker_renkcsalinantahsilatvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1ColorPicker_renkcsalinantahsilatvar.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1ColorPicker_renkcsalinantahsilatvar.Location = new System.Drawing.Point(570, 713);
            this.c1ColorPicker_renkcsalinantahsilatvar.Name = "c1ColorPicker_renkcsalinantahsilatvar";
            this.c1ColorPicker_renkcsalinantahsilatvar.Size = new System.Drawing.Size(196, 19);
            this.c1ColorPicker_renkcsalinantahsilatvar.TabIndex = 61;
            ((C1.Win.C1Input.C1TextBox)(this.c1ColorPicker_renkcsalinantahsilatvar)).Tag = null;
            this.c1ColorPicker_renkcsalinantahsilatvar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkcsalinantahsilatvar_KeyDown);
            // 
            // c1ColorPicker_renkcsalinantahsilatyok2
            // 
            this.c1ColorPicker_renkcsalinantahsilatyok2.AllowEmpty = false;
        }
    }
}
