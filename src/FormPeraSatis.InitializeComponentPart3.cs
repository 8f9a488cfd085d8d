/*
 * Configures layout, fonts, resource images and event handlers for several overlay group boxes on
 * the form, including a 2×4-style button grid, a FlexGrid list with action buttons, and a keypad
 * panel.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Data.Common;
using System.Net.Cache;
using C1.Win.C1FlexGrid;
using C1.C1Excel;
using System.Windows.Forms;
using System.Text;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Web;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Net.Http;

using System.Data.OleDb;

using ListBox = System.Windows.Forms.ListBox;






namespace WeldaFen
{
    public partial class FormPeraSatis : System.Windows.Forms.Form, IBridge
    {
        /// <summary>
        /// Only sets properties and adds child controls, so every control field must already be
        /// instantiated; the resource manager supplies the ActiveX state, button background images
        /// and grid style string.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPeraSatis));
            this.pictureBoxBuyukResim1.Size = new System.Drawing.Size(808, 463);
            this.pictureBoxBuyukResim1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukResim1.TabIndex = 2;
            this.pictureBoxBuyukResim1.TabStop = false;
            // 
            // axTabControlBuyukResim
            // 
            this.axTabControlBuyukResim.Location = new System.Drawing.Point(16, 42);
            this.axTabControlBuyukResim.Name = "axTabControlBuyukResim";
            this.axTabControlBuyukResim.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTabControlBuyukResim.OcxState")));
            this.axTabControlBuyukResim.Size = new System.Drawing.Size(808, 485);
            this.axTabControlBuyukResim.TabIndex = 35;
            // 
            // button_buyres_mencik
            // 
            this.button_buyres_mencik.AutoSize = true;
            this.button_buyres_mencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_buyres_mencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_buyres_mencik.Location = new System.Drawing.Point(809, 2);
            this.button_buyres_mencik.Name = "button_buyres_mencik";
            this.button_buyres_mencik.Size = new System.Drawing.Size(29, 21);
            this.button_buyres_mencik.TabIndex = 25;
            this.button_buyres_mencik.Text = "X";
            this.button_buyres_mencik.UseVisualStyleBackColor = true;
            this.button_buyres_mencik.Click += new System.EventHandler(this.button_buyres_mencik_Click);
            // 
            // label_buyukresim_ustbar
            // 
            this.label_buyukresim_ustbar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_buyukresim_ustbar.Location = new System.Drawing.Point(-3, 0);
            this.label_buyukresim_ustbar.Name = "label_buyukresim_ustbar";
            this.label_buyukresim_ustbar.Size = new System.Drawing.Size(977, 25);
            this.label_buyukresim_ustbar.TabIndex = 27;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_isk_geneltoplam_deg);
            this.groupBox2.Controls.Add(this.label_isk_toplam_deg);
            this.groupBox2.Controls.Add(this.textBox_isk_oran);
            this.groupBox2.Controls.Add(this.label_isk_yuzde);
            this.groupBox2.Controls.Add(this.label_isk_geneltoplam_pt);
            this.groupBox2.Controls.Add(this.label_isk_toplam_pt);
            this.groupBox2.Controls.Add(this.label_isk_geneltoplam);
            this.groupBox2.Controls.Add(this.label_isk_toplam);
            this.groupBox2.Controls.Add(this.label_isk_tutar_pt);
            this.groupBox2.Controls.Add(this.label_isk_tutar);
            this.groupBox2.Controls.Add(this.textBox_isk_tutar);
            this.groupBox2.Controls.Add(this.label_altiskontotutarustcizgi);
            this.groupBox2.Controls.Add(this.button_isk_menudencik);
            this.groupBox2.Controls.Add(this.button_isk_tamam);
            this.groupBox2.Location = new System.Drawing.Point(229, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 196);
            this.groupBox2.TabIndex = 111;
            this.groupBox2.TabStop = false;
            // 
            // label_isk_geneltoplam_deg
            // 
            this.label_isk_geneltoplam_deg.AutoEllipsis = true;
            this.label_isk_geneltoplam_deg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_geneltoplam_deg.ForeColor = System.Drawing.Color.Black;
            this.label_isk_geneltoplam_deg.Location = new System.Drawing.Point(142, 129);
            this.label_isk_geneltoplam_deg.Name = "label_isk_geneltoplam_deg";
            this.label_isk_geneltoplam_deg.Size = new System.Drawing.Size(98, 15);
            this.label_isk_geneltoplam_deg.TabIndex = 134;
            this.label_isk_geneltoplam_deg.Text = "0,00";
            this.label_isk_geneltoplam_deg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_isk_toplam_deg
            // 
            this.label_isk_toplam_deg.AutoEllipsis = true;
            this.label_isk_toplam_deg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_toplam_deg.ForeColor = System.Drawing.Color.Black;
            this.label_isk_toplam_deg.Location = new System.Drawing.Point(142, 57);
            this.label_isk_toplam_deg.Name = "label_isk_toplam_deg";
            this.label_isk_toplam_deg.Size = new System.Drawing.Size(98, 15);
            this.label_isk_toplam_deg.TabIndex = 133;
            this.label_isk_toplam_deg.Text = "0,00";
            this.label_isk_toplam_deg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_isk_oran
            // 
            this.textBox_isk_oran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_isk_oran.Location = new System.Drawing.Point(318, 90);
            this.textBox_isk_oran.MaxLength = 7;
            this.textBox_isk_oran.Name = "textBox_isk_oran";
            this.textBox_isk_oran.Size = new System.Drawing.Size(60, 21);
            this.textBox_isk_oran.TabIndex = 1;
            this.textBox_isk_oran.TextChanged += new System.EventHandler(this.textBox_isk_oran_TextChanged);
            this.textBox_isk_oran.Enter += new System.EventHandler(this.textBox_isk_oran_Enter);
            this.textBox_isk_oran.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_isk_oran_KeyPress);
            // 
            // label_isk_yuzde
            // 
            this.label_isk_yuzde.AutoEllipsis = true;
            this.label_isk_yuzde.AutoSize = true;
            this.label_isk_yuzde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_yuzde.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_isk_yuzde.Location = new System.Drawing.Point(288, 93);
            this.label_isk_yuzde.Name = "label_isk_yuzde";
            this.label_isk_yuzde.Size = new System.Drawing.Size(24, 15);
            this.label_isk_yuzde.TabIndex = 131;
            this.label_isk_yuzde.Text = "% :";
            this.label_isk_yuzde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_isk_geneltoplam_pt
            // 
            this.label_isk_geneltoplam_pt.AutoEllipsis = true;
            this.label_isk_geneltoplam_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_geneltoplam_pt.ForeColor = System.Drawing.Color.Black;
            this.label_isk_geneltoplam_pt.Location = new System.Drawing.Point(243, 129);
            this.label_isk_geneltoplam_pt.Name = "label_isk_geneltoplam_pt";
            this.label_isk_geneltoplam_pt.Size = new System.Drawing.Size(37, 15);
            this.label_isk_geneltoplam_pt.TabIndex = 130;
            this.label_isk_geneltoplam_pt.Text = "TRY";
            this.label_isk_geneltoplam_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_isk_toplam_pt
            // 
            this.label_isk_toplam_pt.AutoEllipsis = true;
            this.label_isk_toplam_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_toplam_pt.ForeColor = System.Drawing.Color.Black;
            this.label_isk_toplam_pt.Location = new System.Drawing.Point(243, 57);
            this.label_isk_toplam_pt.Name = "label_isk_toplam_pt";
            this.label_isk_toplam_pt.Size = new System.Drawing.Size(37, 15);
            this.label_isk_toplam_pt.TabIndex = 129;
            this.label_isk_toplam_pt.Text = "TRY";
            this.label_isk_toplam_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_isk_geneltoplam
            // 
            this.label_isk_geneltoplam.AutoEllipsis = true;
            this.label_isk_geneltoplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_geneltoplam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_isk_geneltoplam.Location = new System.Drawing.Point(20, 129);
            this.label_isk_geneltoplam.Name = "label_isk_geneltoplam";
            this.label_isk_geneltoplam.Size = new System.Drawing.Size(116, 15);
            this.label_isk_geneltoplam.TabIndex = 128;
            this.label_isk_geneltoplam.Text = "xGenel Toplam :";
            this.label_isk_geneltoplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_isk_toplam
            // 
            this.label_isk_toplam.AutoEllipsis = true;
            this.label_isk_toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_toplam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_isk_toplam.Location = new System.Drawing.Point(20, 57);
            this.label_isk_toplam.Name = "label_isk_toplam";
            this.label_isk_toplam.Size = new System.Drawing.Size(116, 15);
            this.label_isk_toplam.TabIndex = 127;
            this.label_isk_toplam.Text = "xToplam :";
            this.label_isk_toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_isk_tutar_pt
            // 
            this.label_isk_tutar_pt.AutoEllipsis = true;
            this.label_isk_tutar_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_tutar_pt.ForeColor = System.Drawing.Color.Black;
            this.label_isk_tutar_pt.Location = new System.Drawing.Point(243, 93);
            this.label_isk_tutar_pt.Name = "label_isk_tutar_pt";
            this.label_isk_tutar_pt.Size = new System.Drawing.Size(37, 15);
            this.label_isk_tutar_pt.TabIndex = 126;
            this.label_isk_tutar_pt.Text = "TRY";
            this.label_isk_tutar_pt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_isk_tutar
            // 
            this.label_isk_tutar.AutoEllipsis = true;
            this.label_isk_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_isk_tutar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_isk_tutar.Location = new System.Drawing.Point(20, 93);
            this.label_isk_tutar.Name = "label_isk_tutar";
            this.label_isk_tutar.Size = new System.Drawing.Size(116, 15);
            this.label_isk_tutar.TabIndex = 125;
            this.label_isk_tutar.Text = "xİskonto Tutar :";
            this.label_isk_tutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_isk_tutar
            // 
            this.textBox_isk_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_isk_tutar.Location = new System.Drawing.Point(142, 90);
            this.textBox_isk_tutar.Name = "textBox_isk_tutar";
            this.textBox_isk_tutar.Size = new System.Drawing.Size(98, 21);
            this.textBox_isk_tutar.TabIndex = 0;
            this.textBox_isk_tutar.TextChanged += new System.EventHandler(this.textBox_isk_tutar_TextChanged);
            this.textBox_isk_tutar.Enter += new System.EventHandler(this.textBox_isk_tutar_Enter);
            this.textBox_isk_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_isk_tutar_KeyPress);
            this.textBox_isk_tutar.Leave += new System.EventHandler(this.textBox_isk_tutar_Leave);
            // 
            // label_altiskontotutarustcizgi
            // 
            this.label_altiskontotutarustcizgi.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_altiskontotutarustcizgi.Location = new System.Drawing.Point(0, 0);
            this.label_altiskontotutarustcizgi.Name = "label_altiskontotutarustcizgi";
            this.label_altiskontotutarustcizgi.Size = new System.Drawing.Size(560, 25);
            this.label_altiskontotutarustcizgi.TabIndex = 29;
            // 
            // button_isk_menudencik
            // 
            this.button_isk_menudencik.AutoEllipsis = true;
            this.button_isk_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_isk_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_isk_menudencik.Location = new System.Drawing.Point(413, 121);
            this.button_isk_menudencik.Name = "button_isk_menudencik";
            this.button_isk_menudencik.Size = new System.Drawing.Size(108, 25);
            this.button_isk_menudencik.TabIndex = 3;
            this.button_isk_menudencik.Text = "xMenüden Çık";
            this.button_isk_menudencik.UseVisualStyleBackColor = true;
            this.button_isk_menudencik.Click += new System.EventHandler(this.button_isk_menudencik_Click);
            this.button_isk_menudencik.Enter += new System.EventHandler(this.button_isk_menudencik_Enter);
            // 
            // button_isk_tamam
            // 
            this.button_isk_tamam.AutoEllipsis = true;
            this.button_isk_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_isk_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_isk_tamam.Location = new System.Drawing.Point(413, 88);
            this.button_isk_tamam.Name = "button_isk_tamam";
            this.button_isk_tamam.Size = new System.Drawing.Size(108, 25);
            this.button_isk_tamam.TabIndex = 2;
            this.button_isk_tamam.Text = "xTamam";
            this.button_isk_tamam.UseVisualStyleBackColor = true;
            this.button_isk_tamam.Click += new System.EventHandler(this.button_isk_tamam_Click);
            this.button_isk_tamam.Enter += new System.EventHandler(this.button_isk_tamam_Enter);
            // 
            // groupBox_hizlisatis
            // 
            this.groupBox_hizlisatis.Controls.Add(this.panel_hizlisatis);
            this.groupBox_hizlisatis.Controls.Add(this.label_hizlisatis_sayfa);
            this.groupBox_hizlisatis.Controls.Add(this.button_hizlisatis_kapat);
            this.groupBox_hizlisatis.Controls.Add(this.label_hizlisatis);
            this.groupBox_hizlisatis.Location = new System.Drawing.Point(445, 125);
            this.groupBox_hizlisatis.Name = "groupBox_hizlisatis";
            this.groupBox_hizlisatis.Size = new System.Drawing.Size(550, 482);
            this.groupBox_hizlisatis.TabIndex = 112;
            this.groupBox_hizlisatis.TabStop = false;
            // 
            // panel_hizlisatis
            // 
            this.panel_hizlisatis.AutoScroll = true;
            this.panel_hizlisatis.Controls.Add(this.c1Button_once);
            this.panel_hizlisatis.Controls.Add(this.c1Button_sonra);
            this.panel_hizlisatis.Controls.Add(this.button_hizlisatis_ayarlar);
            this.panel_hizlisatis.Controls.Add(this.c1Button15);
            this.panel_hizlisatis.Controls.Add(this.c1Button14);
            this.panel_hizlisatis.Controls.Add(this.c1Button16);
            this.panel_hizlisatis.Controls.Add(this.c1Button13);
            this.panel_hizlisatis.Controls.Add(this.c1Button11);
            this.panel_hizlisatis.Controls.Add(this.c1Button10);
            this.panel_hizlisatis.Controls.Add(this.c1Button8);
            this.panel_hizlisatis.Controls.Add(this.c1Button7);
            this.panel_hizlisatis.Controls.Add(this.c1Button12);
            this.panel_hizlisatis.Controls.Add(this.c1Button9);
            this.panel_hizlisatis.Controls.Add(this.c1Button4);
            this.panel_hizlisatis.Controls.Add(this.c1Button3);
            this.panel_hizlisatis.Controls.Add(this.c1Button2);
            this.panel_hizlisatis.Controls.Add(this.c1Button1);
            this.panel_hizlisatis.Controls.Add(this.c1Button5);
            this.panel_hizlisatis.Controls.Add(this.c1Button6);
            this.panel_hizlisatis.Location = new System.Drawing.Point(5, 40);
            this.panel_hizlisatis.Name = "panel_hizlisatis";
            this.panel_hizlisatis.Size = new System.Drawing.Size(540, 386);
            this.panel_hizlisatis.TabIndex = 66;
            // 
            // c1Button_once
            // 
            this.c1Button_once.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c1Button_once.BackgroundImage")));
            this.c1Button_once.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.c1Button_once.Location = new System.Drawing.Point(323, 324);
            this.c1Button_once.Name = "c1Button_once";
            this.c1Button_once.Size = new System.Drawing.Size(59, 34);
            this.c1Button_once.TabIndex = 18;
            this.c1Button_once.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button_once.UseVisualStyleBackColor = true;
            this.c1Button_once.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            this.c1Button_once.Click += new System.EventHandler(this.c1Button_once_Click);
            // 
            // c1Button_sonra
            // 
            this.c1Button_sonra.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c1Button_sonra.BackgroundImage")));
            this.c1Button_sonra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.c1Button_sonra.Location = new System.Drawing.Point(396, 324);
            this.c1Button_sonra.Name = "c1Button_sonra";
            this.c1Button_sonra.Size = new System.Drawing.Size(59, 34);
            this.c1Button_sonra.TabIndex = 19;
            this.c1Button_sonra.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button_sonra.UseVisualStyleBackColor = true;
            this.c1Button_sonra.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            this.c1Button_sonra.Click += new System.EventHandler(this.c1Button_sonra_Click);
            // 
            // button_hizlisatis_ayarlar
            // 
            this.button_hizlisatis_ayarlar.AutoEllipsis = true;
            this.button_hizlisatis_ayarlar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hizlisatis_ayarlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hizlisatis_ayarlar.Location = new System.Drawing.Point(10, 329);
            this.button_hizlisatis_ayarlar.Name = "button_hizlisatis_ayarlar";
            this.button_hizlisatis_ayarlar.Size = new System.Drawing.Size(108, 24);
            this.button_hizlisatis_ayarlar.TabIndex = 17;
            this.button_hizlisatis_ayarlar.Text = "xAyarlar";
            this.button_hizlisatis_ayarlar.UseVisualStyleBackColor = true;
            this.button_hizlisatis_ayarlar.Click += new System.EventHandler(this.button_hizlisatis_ayarlar_Click);
            // 
            // c1Button15
            // 
            this.c1Button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button15.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button15.Location = new System.Drawing.Point(266, 242);
            this.c1Button15.Name = "c1Button15";
            this.c1Button15.Size = new System.Drawing.Size(116, 67);
            this.c1Button15.TabIndex = 15;
            this.c1Button15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button15.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button15.UseVisualStyleBackColor = true;
            this.c1Button15.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button15.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button15.Click += new System.EventHandler(this.c1Button15_Click);
            // 
            // c1Button14
            // 
            this.c1Button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button14.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button14.Location = new System.Drawing.Point(136, 242);
            this.c1Button14.Name = "c1Button14";
            this.c1Button14.Size = new System.Drawing.Size(116, 67);
            this.c1Button14.TabIndex = 14;
            this.c1Button14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button14.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button14.UseVisualStyleBackColor = true;
            this.c1Button14.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button14.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button14.Click += new System.EventHandler(this.c1Button14_Click);
            // 
            // c1Button16
            // 
            this.c1Button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button16.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button16.Location = new System.Drawing.Point(396, 242);
            this.c1Button16.Name = "c1Button16";
            this.c1Button16.Size = new System.Drawing.Size(116, 67);
            this.c1Button16.TabIndex = 16;
            this.c1Button16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button16.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button16.UseVisualStyleBackColor = true;
            this.c1Button16.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button16.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button16.Click += new System.EventHandler(this.c1Button16_Click);
            // 
            // c1Button13
            // 
            this.c1Button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button13.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button13.Location = new System.Drawing.Point(6, 242);
            this.c1Button13.Name = "c1Button13";
            this.c1Button13.Size = new System.Drawing.Size(116, 67);
            this.c1Button13.TabIndex = 13;
            this.c1Button13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button13.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button13.UseVisualStyleBackColor = true;
            this.c1Button13.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button13.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button13.Click += new System.EventHandler(this.c1Button13_Click);
            // 
            // c1Button11
            // 
            this.c1Button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button11.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button11.Location = new System.Drawing.Point(266, 164);
            this.c1Button11.Name = "c1Button11";
            this.c1Button11.Size = new System.Drawing.Size(116, 67);
            this.c1Button11.TabIndex = 11;
            this.c1Button11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button11.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button11.UseVisualStyleBackColor = true;
            this.c1Button11.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button11.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button11.Click += new System.EventHandler(this.c1Button11_Click);
            // 
            // c1Button10
            // 
            this.c1Button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button10.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button10.Location = new System.Drawing.Point(136, 164);
            this.c1Button10.Name = "c1Button10";
            this.c1Button10.Size = new System.Drawing.Size(116, 67);
            this.c1Button10.TabIndex = 10;
            this.c1Button10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button10.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button10.UseVisualStyleBackColor = true;
            this.c1Button10.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button10.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button10.Click += new System.EventHandler(this.c1Button10_Click);
            // 
            // c1Button8
            // 
            this.c1Button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button8.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button8.Location = new System.Drawing.Point(396, 86);
            this.c1Button8.Name = "c1Button8";
            this.c1Button8.Size = new System.Drawing.Size(116, 67);
            this.c1Button8.TabIndex = 8;
            this.c1Button8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button8.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button8.UseVisualStyleBackColor = true;
            this.c1Button8.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button8.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button8.Click += new System.EventHandler(this.c1Button8_Click);
            // 
            // c1Button7
            // 
            this.c1Button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button7.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button7.Location = new System.Drawing.Point(266, 86);
            this.c1Button7.Name = "c1Button7";
            this.c1Button7.Size = new System.Drawing.Size(116, 67);
            this.c1Button7.TabIndex = 7;
            this.c1Button7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button7.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button7.UseVisualStyleBackColor = true;
            this.c1Button7.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button7.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button7.Click += new System.EventHandler(this.c1Button7_Click);
            // 
            // c1Button12
            // 
            this.c1Button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button12.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button12.Location = new System.Drawing.Point(396, 164);
            this.c1Button12.Name = "c1Button12";
            this.c1Button12.Size = new System.Drawing.Size(116, 67);
            this.c1Button12.TabIndex = 12;
            this.c1Button12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button12.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button12.UseVisualStyleBackColor = true;
            this.c1Button12.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button12.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button12.Click += new System.EventHandler(this.c1Button12_Click);
            // 
            // c1Button9
            // 
            this.c1Button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button9.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button9.Location = new System.Drawing.Point(6, 164);
            this.c1Button9.Name = "c1Button9";
            this.c1Button9.Size = new System.Drawing.Size(116, 67);
            this.c1Button9.TabIndex = 9;
            this.c1Button9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button9.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button9.UseVisualStyleBackColor = true;
            this.c1Button9.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button9.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button9.Click += new System.EventHandler(this.c1Button9_Click);
            // 
            // c1Button4
            // 
            this.c1Button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button4.Location = new System.Drawing.Point(396, 8);
            this.c1Button4.Name = "c1Button4";
            this.c1Button4.Size = new System.Drawing.Size(116, 67);
            this.c1Button4.TabIndex = 4;
            this.c1Button4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button4.UseVisualStyleBackColor = true;
            this.c1Button4.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button4.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button4.Click += new System.EventHandler(this.c1Button4_Click);
            // 
            // c1Button3
            // 
            this.c1Button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button3.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button3.Location = new System.Drawing.Point(266, 8);
            this.c1Button3.Name = "c1Button3";
            this.c1Button3.Size = new System.Drawing.Size(116, 67);
            this.c1Button3.TabIndex = 3;
            this.c1Button3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button3.UseVisualStyleBackColor = true;
            this.c1Button3.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button3.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button3.Click += new System.EventHandler(this.c1Button3_Click);
            // 
            // c1Button2
            // 
            this.c1Button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button2.Location = new System.Drawing.Point(136, 8);
            this.c1Button2.Name = "c1Button2";
            this.c1Button2.Size = new System.Drawing.Size(116, 67);
            this.c1Button2.TabIndex = 2;
            this.c1Button2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button2.UseVisualStyleBackColor = true;
            this.c1Button2.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button2.Click += new System.EventHandler(this.c1Button2_Click);
            // 
            // c1Button1
            // 
            this.c1Button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button1.Location = new System.Drawing.Point(6, 8);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(116, 67);
            this.c1Button1.TabIndex = 1;
            this.c1Button1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button1.Click += new System.EventHandler(this.c1Button1_Click);
            // 
            // c1Button5
            // 
            this.c1Button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button5.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button5.Location = new System.Drawing.Point(6, 86);
            this.c1Button5.Name = "c1Button5";
            this.c1Button5.Size = new System.Drawing.Size(116, 67);
            this.c1Button5.TabIndex = 5;
            this.c1Button5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button5.UseVisualStyleBackColor = true;
            this.c1Button5.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button5.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button5.Click += new System.EventHandler(this.c1Button5_Click);
            // 
            // c1Button6
            // 
            this.c1Button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.c1Button6.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1Button6.Location = new System.Drawing.Point(136, 86);
            this.c1Button6.Name = "c1Button6";
            this.c1Button6.Size = new System.Drawing.Size(116, 67);
            this.c1Button6.TabIndex = 6;
            this.c1Button6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1Button6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.c1Button6.UseVisualStyleBackColor = true;
            this.c1Button6.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.c1Button6.Click += new System.EventHandler(this.c1Button6_Click);
            // 
            // label_hizlisatis_sayfa
            // 
            this.label_hizlisatis_sayfa.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_hizlisatis_sayfa.ForeColor = System.Drawing.Color.White;
            this.label_hizlisatis_sayfa.Location = new System.Drawing.Point(6, 6);
            this.label_hizlisatis_sayfa.Name = "label_hizlisatis_sayfa";
            this.label_hizlisatis_sayfa.Size = new System.Drawing.Size(60, 14);
            this.label_hizlisatis_sayfa.TabIndex = 67;
            this.label_hizlisatis_sayfa.Text = "Sayfa 1";
            // 
            // button_hizlisatis_kapat
            // 
            this.button_hizlisatis_kapat.AutoSize = true;
            this.button_hizlisatis_kapat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_hizlisatis_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_hizlisatis_kapat.Location = new System.Drawing.Point(519, 2);
            this.button_hizlisatis_kapat.Name = "button_hizlisatis_kapat";
            this.button_hizlisatis_kapat.Size = new System.Drawing.Size(29, 21);
            this.button_hizlisatis_kapat.TabIndex = 0;
            this.button_hizlisatis_kapat.Text = "X";
            this.button_hizlisatis_kapat.UseVisualStyleBackColor = true;
            this.button_hizlisatis_kapat.Click += new System.EventHandler(this.button_hizlisatis_kapat_Click);
            // 
            // label_hizlisatis
            // 
            this.label_hizlisatis.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label_hizlisatis.Location = new System.Drawing.Point(0, 0);
            this.label_hizlisatis.Name = "label_hizlisatis";
            this.label_hizlisatis.Size = new System.Drawing.Size(550, 25);
            this.label_hizlisatis.TabIndex = 30;
            // 
            // ımageList1
            // 
            this.ımageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.ımageList1.ImageSize = new System.Drawing.Size(68, 42);
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBoxa1
            // 
            this.groupBoxa1.Controls.Add(this.buttona_asagi);
            this.groupBoxa1.Controls.Add(this.buttona_yukari);
            this.groupBoxa1.Controls.Add(this.buttona_duzenle);
            this.groupBoxa1.Controls.Add(this.buttona_sil);
            this.groupBoxa1.Controls.Add(this.buttona_yeniekle);
            this.groupBoxa1.Controls.Add(this.c1FlexGrida1);
            this.groupBoxa1.Controls.Add(this.buttona_menudencik);
            this.groupBoxa1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxa1.Name = "groupBoxa1";
            this.groupBoxa1.Size = new System.Drawing.Size(984, 705);
            this.groupBoxa1.TabIndex = 113;
            this.groupBoxa1.TabStop = false;
            // 
            // buttona_asagi
            // 
            this.buttona_asagi.AutoEllipsis = true;
            this.buttona_asagi.Enabled = false;
            this.buttona_asagi.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_asagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_asagi.Location = new System.Drawing.Point(855, 167);
            this.buttona_asagi.Name = "buttona_asagi";
            this.buttona_asagi.Size = new System.Drawing.Size(108, 25);
            this.buttona_asagi.TabIndex = 4;
            this.buttona_asagi.Text = "xSeçiliyi Aşağıya";
            this.buttona_asagi.UseVisualStyleBackColor = true;
            this.buttona_asagi.Click += new System.EventHandler(this.buttona_asagi_Click);
            // 
            // buttona_yukari
            // 
            this.buttona_yukari.AutoEllipsis = true;
            this.buttona_yukari.Enabled = false;
            this.buttona_yukari.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_yukari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_yukari.Location = new System.Drawing.Point(855, 134);
            this.buttona_yukari.Name = "buttona_yukari";
            this.buttona_yukari.Size = new System.Drawing.Size(108, 25);
            this.buttona_yukari.TabIndex = 3;
            this.buttona_yukari.Text = "xSeçiliyi Yukarıya";
            this.buttona_yukari.UseVisualStyleBackColor = true;
            this.buttona_yukari.Click += new System.EventHandler(this.buttona_yukari_Click);
            // 
            // buttona_duzenle
            // 
            this.buttona_duzenle.AutoEllipsis = true;
            this.buttona_duzenle.Enabled = false;
            this.buttona_duzenle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_duzenle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_duzenle.Location = new System.Drawing.Point(855, 101);
            this.buttona_duzenle.Name = "buttona_duzenle";
            this.buttona_duzenle.Size = new System.Drawing.Size(108, 25);
            this.buttona_duzenle.TabIndex = 2;
            this.buttona_duzenle.Text = "xSeçiliyi Düzenle";
            this.buttona_duzenle.UseVisualStyleBackColor = true;
            this.buttona_duzenle.Click += new System.EventHandler(this.buttona_duzenle_Click);
            // 
            // buttona_sil
            // 
            this.buttona_sil.AutoEllipsis = true;
            this.buttona_sil.Enabled = false;
            this.buttona_sil.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_sil.Location = new System.Drawing.Point(855, 68);
            this.buttona_sil.Name = "buttona_sil";
            this.buttona_sil.Size = new System.Drawing.Size(108, 25);
            this.buttona_sil.TabIndex = 1;
            this.buttona_sil.Text = "xSeçiliyi Sil";
            this.buttona_sil.UseVisualStyleBackColor = true;
            this.buttona_sil.Click += new System.EventHandler(this.buttona_sil_Click);
            // 
            // buttona_yeniekle
            // 
            this.buttona_yeniekle.AutoEllipsis = true;
            this.buttona_yeniekle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_yeniekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_yeniekle.Location = new System.Drawing.Point(855, 35);
            this.buttona_yeniekle.Name = "buttona_yeniekle";
            this.buttona_yeniekle.Size = new System.Drawing.Size(108, 25);
            this.buttona_yeniekle.TabIndex = 0;
            this.buttona_yeniekle.Text = "xYeni Ekle";
            this.buttona_yeniekle.UseVisualStyleBackColor = true;
            this.buttona_yeniekle.Click += new System.EventHandler(this.buttona_yeniekle_Click);
            // 
            // c1FlexGrida1
            // 
            this.c1FlexGrida1.AllowEditing = false;
            this.c1FlexGrida1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.c1FlexGrida1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGrida1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1FlexGrida1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            this.c1FlexGrida1.ExtendLastCol = true;
            this.c1FlexGrida1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.c1FlexGrida1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1FlexGrida1.Location = new System.Drawing.Point(25, 35);
            this.c1FlexGrida1.Name = "c1FlexGrida1";
            this.c1FlexGrida1.Rows.Count = 1;
            this.c1FlexGrida1.Rows.DefaultSize = 20;
            this.c1FlexGrida1.Rows.MinSize = 21;
            this.c1FlexGrida1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrida1.Size = new System.Drawing.Size(812, 554);
            this.c1FlexGrida1.StyleInfo = resources.GetString("c1FlexGrida1.StyleInfo");
            this.c1FlexGrida1.TabIndex = 110;
            this.c1FlexGrida1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            this.c1FlexGrida1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGrida1_AfterResizeColumn);
            this.c1FlexGrida1.SelChange += new System.EventHandler(this.c1FlexGrida1_SelChange);
            this.c1FlexGrida1.MouseHover += new System.EventHandler(this.c1FlexGrida1_MouseHover);
            // 
            // buttona_menudencik
            // 
            this.buttona_menudencik.AutoEllipsis = true;
            this.buttona_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttona_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttona_menudencik.Location = new System.Drawing.Point(855, 200);
            this.buttona_menudencik.Name = "buttona_menudencik";
            this.buttona_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttona_menudencik.TabIndex = 5;
            this.buttona_menudencik.Text = "xMenüden Çık";
            this.buttona_menudencik.UseVisualStyleBackColor = true;
            this.buttona_menudencik.Click += new System.EventHandler(this.button_ayar_menudencik_Click);
            // 
            // groupBoxa2
            // 
            this.groupBoxa2.Controls.Add(this.buttonay_kaydetcik);
            this.groupBoxa2.Controls.Add(this.pictureBoxay1);
            this.groupBoxa2.Controls.Add(this.buttonay_kaydet);
            this.groupBoxa2.Controls.Add(this.comboBoxay_resim);
            this.groupBoxa2.Controls.Add(this.labelay_resim);
            this.groupBoxa2.Controls.Add(this.textBoxay_ua);
            this.groupBoxa2.Controls.Add(this.label_urun_adi);
            this.groupBoxa2.Controls.Add(this.buttonay_bul);
            this.groupBoxa2.Controls.Add(this.textBoxay_kb);
            this.groupBoxa2.Controls.Add(this.comboBoxKodBarkod);
            this.groupBoxa2.Controls.Add(this.buttonay_menudencik);
            this.groupBoxa2.Location = new System.Drawing.Point(170, 274);
            this.groupBoxa2.Name = "groupBoxa2";
            this.groupBoxa2.Size = new System.Drawing.Size(668, 180);
            this.groupBoxa2.TabIndex = 114;
            this.groupBoxa2.TabStop = false;
            // 
            // buttonay_kaydetcik
            // 
            this.buttonay_kaydetcik.AutoEllipsis = true;
            this.buttonay_kaydetcik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonay_kaydetcik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonay_kaydetcik.Location = new System.Drawing.Point(512, 43);
            this.buttonay_kaydetcik.Name = "buttonay_kaydetcik";
            this.buttonay_kaydetcik.Size = new System.Drawing.Size(108, 25);
            this.buttonay_kaydetcik.TabIndex = 4;
            this.buttonay_kaydetcik.Text = "xKaydet Çık";
            this.buttonay_kaydetcik.UseVisualStyleBackColor = true;
            this.buttonay_kaydetcik.Click += new System.EventHandler(this.buttonay_kaydetcik_Click);
            // 
            // pictureBoxay1
            // 
            this.pictureBoxay1.Location = new System.Drawing.Point(401, 104);
            this.pictureBoxay1.Name = "pictureBoxay1";
            this.pictureBoxay1.Size = new System.Drawing.Size(90, 51);
            this.pictureBoxay1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxay1.TabIndex = 52;
            this.pictureBoxay1.TabStop = false;
            // 
            // buttonay_kaydet
            // 
            this.buttonay_kaydet.AutoEllipsis = true;
            this.buttonay_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonay_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonay_kaydet.Location = new System.Drawing.Point(512, 43);
            this.buttonay_kaydet.Name = "buttonay_kaydet";
            this.buttonay_kaydet.Size = new System.Drawing.Size(108, 25);
            this.buttonay_kaydet.TabIndex = 4;
            this.buttonay_kaydet.Text = "xKaydet";
            this.buttonay_kaydet.UseVisualStyleBackColor = true;
            this.buttonay_kaydet.Click += new System.EventHandler(this.buttonay_kaydet_Click);
            // 
            // comboBoxay_resim
            // 
            this.comboBoxay_resim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxay_resim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxay_resim.FormattingEnabled = true;
            this.comboBoxay_resim.Location = new System.Drawing.Point(177, 103);
            this.comboBoxay_resim.Name = "comboBoxay_resim";
            this.comboBoxay_resim.Size = new System.Drawing.Size(215, 23);
            this.comboBoxay_resim.TabIndex = 3;
            this.comboBoxay_resim.SelectedValueChanged += new System.EventHandler(this.comboBoxay_resim_SelectedValueChanged);
            this.comboBoxay_resim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxay_resim_KeyDown);
            // 
            // labelay_resim
            // 
            this.labelay_resim.AutoEllipsis = true;
            this.labelay_resim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelay_resim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelay_resim.Location = new System.Drawing.Point(12, 107);
            this.labelay_resim.Name = "labelay_resim";
            this.labelay_resim.Size = new System.Drawing.Size(160, 15);
            this.labelay_resim.TabIndex = 51;
            this.labelay_resim.Text = "xResim :";
            this.labelay_resim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxay_ua
            // 
            this.textBoxay_ua.AcceptsReturn = true;
            this.textBoxay_ua.AcceptsTab = true;
            this.textBoxay_ua.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxay_ua.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxay_ua.Location = new System.Drawing.Point(177, 74);
            this.textBoxay_ua.Name = "textBoxay_ua";
            this.textBoxay_ua.ReadOnly = true;
            this.textBoxay_ua.Size = new System.Drawing.Size(215, 21);
            this.textBoxay_ua.TabIndex = 2;
            this.textBoxay_ua.TabStop = false;
            // 
            // label_urun_adi
            // 
            this.label_urun_adi.AutoEllipsis = true;
            this.label_urun_adi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_urun_adi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_urun_adi.Location = new System.Drawing.Point(11, 77);
            this.label_urun_adi.Name = "label_urun_adi";
            this.label_urun_adi.Size = new System.Drawing.Size(160, 15);
            this.label_urun_adi.TabIndex = 50;
            this.label_urun_adi.Text = "xÜrünün Adı :";
            this.label_urun_adi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonay_bul
            // 
            this.buttonay_bul.AutoEllipsis = true;
            this.buttonay_bul.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonay_bul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonay_bul.Location = new System.Drawing.Point(401, 43);
            this.buttonay_bul.Name = "buttonay_bul";
            this.buttonay_bul.Size = new System.Drawing.Size(65, 24);
            this.buttonay_bul.TabIndex = 6;
            this.buttonay_bul.Text = "xBul";
            this.buttonay_bul.UseVisualStyleBackColor = true;
            this.buttonay_bul.Click += new System.EventHandler(this.buttonay_bul_Click);
            // 
            // textBoxay_kb
            // 
            this.textBoxay_kb.AcceptsReturn = true;
            this.textBoxay_kb.AcceptsTab = true;
            this.textBoxay_kb.BackColor = System.Drawing.Color.White;
            this.textBoxay_kb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxay_kb.Location = new System.Drawing.Point(177, 45);
            this.textBoxay_kb.Name = "textBoxay_kb";
            this.textBoxay_kb.Size = new System.Drawing.Size(215, 21);
            this.textBoxay_kb.TabIndex = 1;
            this.textBoxay_kb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxkb_KeyDown);
            this.textBoxay_kb.Leave += new System.EventHandler(this.textBoxkb_Leave);
            // 
            // comboBoxKodBarkod
            // 
            this.comboBoxKodBarkod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxKodBarkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKodBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxKodBarkod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBoxKodBarkod.FormattingEnabled = true;
            this.comboBoxKodBarkod.Location = new System.Drawing.Point(44, 44);
            this.comboBoxKodBarkod.Name = "comboBoxKodBarkod";
            this.comboBoxKodBarkod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxKodBarkod.Size = new System.Drawing.Size(128, 22);
            this.comboBoxKodBarkod.TabIndex = 0;
            this.comboBoxKodBarkod.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxKodBarkod_DrawItem);
            this.comboBoxKodBarkod.SelectedValueChanged += new System.EventHandler(this.comboBoxKodBarkod_SelectedValueChanged);
            this.comboBoxKodBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKodBarkod_KeyDown);
            // 
            // buttonay_menudencik
            // 
            this.buttonay_menudencik.AutoEllipsis = true;
            this.buttonay_menudencik.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonay_menudencik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonay_menudencik.Location = new System.Drawing.Point(512, 76);
            this.buttonay_menudencik.Name = "buttonay_menudencik";
            this.buttonay_menudencik.Size = new System.Drawing.Size(108, 25);
            this.buttonay_menudencik.TabIndex = 5;
            this.buttonay_menudencik.Text = "xMenüden Çık";
            this.buttonay_menudencik.UseVisualStyleBackColor = true;
            this.buttonay_menudencik.Click += new System.EventHandler(this.buttonay_menudencik_Click);
            // 
            // groupBox_keypad
            // 
            this.groupBox_keypad.BackColor = System.Drawing.Color.Lavender;
            this.groupBox_keypad.Controls.Add(this.button_keypad_tamam);
            this.groupBox_keypad.Controls.Add(this.textBox_keypad_edit);
            this.groupBox_keypad.Controls.Add(this.label_keypad_edit);
            this.groupBox_keypad.Controls.Add(this.button_keypad_kapat);
            this.groupBox_keypad.Controls.Add(this.label_keypadcizgi);
            this.groupBox_keypad.Controls.Add(this.buttonkps);
            this.groupBox_keypad.Controls.Add(this.buttonkp0);
            this.groupBox_keypad.Controls.Add(this.buttonkpv);
            this.groupBox_keypad.Controls.Add(this.buttonkp9);
            this.groupBox_keypad.Controls.Add(this.buttonkp8);
            this.groupBox_keypad.Controls.Add(this.buttonkp7);
            this.groupBox_keypad.Controls.Add(this.buttonkp6);
            this.groupBox_keypad.Controls.Add(this.buttonkp5);
            this.groupBox_keypad.Controls.Add(this.buttonkp4);
            this.groupBox_keypad.Controls.Add(this.buttonkp3);
            this.groupBox_keypad.Controls.Add(this.buttonkp2);
            this.groupBox_keypad.Controls.Add(this.buttonkp1);
            this.groupBox_keypad.Location = new System.Drawing.Point(392, 187);
            this.groupBox_keypad.Name = "groupBox_keypad";
            this.groupBox_keypad.Size = new System.Drawing.Size(400, 355);
            this.groupBox_keypad.TabIndex = 115;
            this.groupBox_keypad.TabStop = false;
            // 
            // button_keypad_tamam
            // 
            this.button_keypad_tamam.AutoEllipsis = true;
            this.button_keypad_tamam.Enabled = false;
            this.button_keypad_tamam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_keypad_tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_keypad_tamam.Location = new System.Drawing.Point(255, 132);
            this.button_keypad_tamam.Name = "button_keypad_tamam";
            this.button_keypad_tamam.Size = new System.Drawing.Size(96, 42);
            this.button_keypad_tamam.TabIndex = 125;
            this.button_keypad_tamam.Text = "xTamam";
            this.button_keypad_tamam.UseVisualStyleBackColor = true;
            this.button_keypad_tamam.Click += new System.EventHandler(this.button_keypad_tamam_Click);
            // 
            // textBox_keypad_edit
            // 
            this.textBox_keypad_edit.AcceptsReturn = true;
            this.textBox_keypad_edit.AcceptsTab = true;
            this.textBox_keypad_edit.BackColor = System.Drawing.Color.White;
            this.textBox_keypad_edit.Enabled = false;
            this.textBox_keypad_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_keypad_edit.Location = new System.Drawing.Point(253, 90);
            this.textBox_keypad_edit.MaxLength = 100;
            this.textBox_keypad_edit.Name = "textBox_keypad_edit";
            this.textBox_keypad_edit.Size = new System.Drawing.Size(100, 21);
            this.textBox_keypad_edit.TabIndex = 124;
            this.textBox_keypad_edit.Enter += new System.EventHandler(this.textBox_keypad_edit_Enter);
            this.textBox_keypad_edit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_keypad_edit_KeyPress);
            // 
            // label_keypad_edit
            // 
            this.label_keypad_edit.AutoEllipsis = true;
            this.label_keypad_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_keypad_edit.ForeColor = System.Drawing.Color.Black;
            this.label_keypad_edit.Location = new System.Drawing.Point(243, 68);
            this.label_keypad_edit.Name = "label_keypad_edit";
            this.label_keypad_edit.Size = new System.Drawing.Size(120, 15);
            this.label_keypad_edit.TabIndex = 126;
            this.label_keypad_edit.Text = "xEdit :";
            this.label_keypad_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_keypad_kapat
            // 
            this.button_keypad_kapat.AutoSize = true;
            this.button_keypad_kapat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_keypad_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_keypad_kapat.Location = new System.Drawing.Point(369, 2);
            this.button_keypad_kapat.Name = "button_keypad_kapat";
            this.button_keypad_kapat.Size = new System.Drawing.Size(29, 21);
            this.button_keypad_kapat.TabIndex = 0;
            this.button_keypad_kapat.Text = "X";
            this.button_keypad_kapat.UseVisualStyleBackColor = true;
            this.button_keypad_kapat.Click += new System.EventHandler(this.button_keypad_kapat_Click);
        }
    }
}
