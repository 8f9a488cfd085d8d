/*
 * Positions, styles and wires key, click and selection handlers for the labels, inputs, grid,
 * buttons and color pickers on three panels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAyarGen));
            textBox_eftevaci.KeyDown += new KeyEventHandler(textBox_eftevaci_KeyDown);
            label_eftevaci.AutoEllipsis = true;
            label_eftevaci.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_eftevaci.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_eftevaci.Location = new Point(399, 190);
            label_eftevaci.Name = "label_eftevaci";
            label_eftevaci.Size = new Size(165, 19);
            label_eftevaci.TabIndex = 66;
            label_eftevaci.Text = "xTevkifat Açıklama :";
            label_eftevaci.TextAlign = ContentAlignment.MiddleRight;
            //
            // label_eftevkod
            //
            label_eftevkod.AutoEllipsis = true;
            label_eftevkod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_eftevkod.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_eftevkod.Location = new Point(399, 161);
            label_eftevkod.Name = "label_eftevkod";
            label_eftevkod.Size = new Size(165, 19);
            label_eftevkod.TabIndex = 64;
            label_eftevkod.Text = "xTevkifat Kodu :";
            label_eftevkod.TextAlign = ContentAlignment.MiddleRight;
            //
            // textBox_efvermuaaci
            //
            textBox_efvermuaaci.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_efvermuaaci.Location = new Point(570, 131);
            textBox_efvermuaaci.MaxLength = 200;
            textBox_efvermuaaci.Name = "textBox_efvermuaaci";
            textBox_efvermuaaci.Size = new Size(196, 21);
            textBox_efvermuaaci.TabIndex = 29;
            textBox_efvermuaaci.KeyDown += new KeyEventHandler(textBox_efvermuaaci_KeyDown);
            //
            // label_efvermuaaci
            //
            label_efvermuaaci.AutoEllipsis = true;
            label_efvermuaaci.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efvermuaaci.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_efvermuaaci.Location = new Point(399, 132);
            label_efvermuaaci.Name = "label_efvermuaaci";
            label_efvermuaaci.Size = new Size(165, 19);
            label_efvermuaaci.TabIndex = 62;
            label_efvermuaaci.Text = "xVergi Muaf Açıklama :";
            label_efvermuaaci.TextAlign = ContentAlignment.MiddleRight;
            //
            // label_efvermuakod
            //
            label_efvermuakod.AutoEllipsis = true;
            label_efvermuakod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efvermuakod.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_efvermuakod.Location = new Point(399, 103);
            label_efvermuakod.Name = "label_efvermuakod";
            label_efvermuakod.Size = new Size(165, 19);
            label_efvermuakod.TabIndex = 60;
            label_efvermuakod.Text = "xVergi Muaf Kodu :";
            label_efvermuakod.TextAlign = ContentAlignment.MiddleRight;
            //
            // label_effattip
            //
            label_effattip.AutoEllipsis = true;
            label_effattip.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_effattip.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_effattip.Location = new Point(399, 74);
            label_effattip.Name = "label_effattip";
            label_effattip.Size = new Size(165, 19);
            label_effattip.TabIndex = 58;
            label_effattip.Text = "xFatura Tipi :";
            label_effattip.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_effattip
            //
            comboBox_effattip.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_effattip.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_effattip.FormattingEnabled = true;
            comboBox_effattip.Location = new Point(570, 72);
            comboBox_effattip.MaxLength = 100;
            comboBox_effattip.Name = "comboBox_effattip";
            comboBox_effattip.Size = new Size(196, 23);
            comboBox_effattip.TabIndex = 27;
            comboBox_effattip.KeyDown += new KeyEventHandler(comboBox_effattip_KeyDown);
            //
            // label_efsenaryo
            //
            label_efsenaryo.AutoEllipsis = true;
            label_efsenaryo.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efsenaryo.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_efsenaryo.Location = new Point(399, 44);
            label_efsenaryo.Name = "label_efsenaryo";
            label_efsenaryo.Size = new Size(165, 19);
            label_efsenaryo.TabIndex = 56;
            label_efsenaryo.Text = "xSenaryo :";
            label_efsenaryo.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_efsenaryo
            //
            comboBox_efsenaryo.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_efsenaryo.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_efsenaryo.FormattingEnabled = true;
            comboBox_efsenaryo.Location = new Point(570, 42);
            comboBox_efsenaryo.MaxLength = 100;
            comboBox_efsenaryo.Name = "comboBox_efsenaryo";
            comboBox_efsenaryo.Size = new Size(196, 23);
            comboBox_efsenaryo.TabIndex = 26;
            comboBox_efsenaryo.KeyDown += new KeyEventHandler(comboBox_efsenaryo_KeyDown);
            //
            // textBox_efsifre
            //
            textBox_efsifre.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_efsifre.Location = new Point(198, 131);
            textBox_efsifre.Name = "textBox_efsifre";
            textBox_efsifre.Size = new Size(196, 21);
            textBox_efsifre.TabIndex = 3;
            textBox_efsifre.KeyDown += new KeyEventHandler(textBox_efsifre_KeyDown);
            //
            // label_efsifre
            //
            label_efsifre.AutoEllipsis = true;
            label_efsifre.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efsifre.ForeColor = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label_efsifre.Location = new Point(27, 132);
            label_efsifre.Name = "label_efsifre";
            label_efsifre.Size = new Size(165, 19);
            label_efsifre.TabIndex = 54;
            label_efsifre.Text = "xŞifre :";
            label_efsifre.TextAlign = ContentAlignment.MiddleRight;
            //
            // textBox_efkuladi
            //
            textBox_efkuladi.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_efkuladi.Location = new Point(198, 102);
            textBox_efkuladi.Name = "textBox_efkuladi";
            textBox_efkuladi.Size = new Size(196, 21);
            textBox_efkuladi.TabIndex = 2;
            textBox_efkuladi.KeyDown += new KeyEventHandler(textBox_efkuladi_KeyDown);
            //
            // label_efkuladi
            //
            label_efkuladi.AutoEllipsis = true;
            label_efkuladi.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efkuladi.ForeColor = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label_efkuladi.Location = new Point(27, 103);
            label_efkuladi.Name = "label_efkuladi";
            label_efkuladi.Size = new Size(165, 19);
            label_efkuladi.TabIndex = 52;
            label_efkuladi.Text = "xKullanıcı Adı :";
            label_efkuladi.TextAlign = ContentAlignment.MiddleRight;
            //
            // textBox_efseradr
            //
            textBox_efseradr.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_efseradr.Location = new Point(198, 73);
            textBox_efseradr.Name = "textBox_efseradr";
            textBox_efseradr.Size = new Size(196, 21);
            textBox_efseradr.TabIndex = 1;
            textBox_efseradr.KeyDown += new KeyEventHandler(textBox_efseradr_KeyDown);
            //
            // label_efseradr
            //
            label_efseradr.AutoEllipsis = true;
            label_efseradr.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efseradr.ForeColor = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label_efseradr.Location = new Point(27, 74);
            label_efseradr.Name = "label_efseradr";
            label_efseradr.Size = new Size(165, 19);
            label_efseradr.TabIndex = 50;
            label_efseradr.Text = "xServis Adresi :";
            label_efseradr.TextAlign = ContentAlignment.MiddleRight;
            //
            // label_efhizsag
            //
            label_efhizsag.AutoEllipsis = true;
            label_efhizsag.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efhizsag.ForeColor = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label_efhizsag.Location = new Point(27, 44);
            label_efhizsag.Name = "label_efhizsag";
            label_efhizsag.Size = new Size(165, 19);
            label_efhizsag.TabIndex = 34;
            label_efhizsag.Text = "xHizmet Sağlayıcı :";
            label_efhizsag.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_efhizsag
            //
            comboBox_efhizsag.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_efhizsag.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_efhizsag.FormattingEnabled = true;
            comboBox_efhizsag.Location = new Point(198, 42);
            comboBox_efhizsag.MaxLength = 100;
            comboBox_efhizsag.Name = "comboBox_efhizsag";
            comboBox_efhizsag.Size = new Size(196, 23);
            comboBox_efhizsag.TabIndex = 0;
            comboBox_efhizsag.SelectedValueChanged += new EventHandler(comboBox_efhizsag_SelectedValueChanged);
            comboBox_efhizsag.KeyDown += new KeyEventHandler(comboBox_efhizsag_KeyDown);
            //
            // panel8_2
            //
            panel8_2.Controls.Add(button_efsil);
            panel8_2.Controls.Add(button_efekle);
            panel8_2.Controls.Add(textBox_efekle);
            panel8_2.Controls.Add(label_efekle);
            panel8_2.Controls.Add(c1FlexGrides1);
            panel8_2.Controls.Add(button_efgeri);
            panel8_2.Location = new Point(0, 0);
            panel8_2.Name = "panel8_2";
            panel8_2.Size = new Size(830, 483);
            panel8_2.TabIndex = 1005;
            //
            // button_efsil
            //
            button_efsil.AutoEllipsis = true;
            button_efsil.FlatStyle = FlatStyle.System;
            button_efsil.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_efsil.Location = new Point(558, 124);
            button_efsil.Name = "button_efsil";
            button_efsil.Size = new Size(70, 25);
            button_efsil.TabIndex = 2;
            button_efsil.Text = "xSil";
            button_efsil.UseVisualStyleBackColor = true;
            button_efsil.Click += new EventHandler(button_efsil_Click);
            //
            // button_efekle
            //
            button_efekle.AutoEllipsis = true;
            button_efekle.FlatStyle = FlatStyle.System;
            button_efekle.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_efekle.Location = new Point(558, 91);
            button_efekle.Name = "button_efekle";
            button_efekle.Size = new Size(70, 25);
            button_efekle.TabIndex = 1;
            button_efekle.Text = "xEkle";
            button_efekle.UseVisualStyleBackColor = true;
            button_efekle.Click += new EventHandler(button_efekle_Click);
            //
            // textBox_efekle
            //
            textBox_efekle.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            textBox_efekle.Location = new Point(356, 93);
            textBox_efekle.Name = "textBox_efekle";
            textBox_efekle.Size = new Size(196, 21);
            textBox_efekle.TabIndex = 0;
            textBox_efekle.KeyDown += new KeyEventHandler(textBox_efekle_KeyDown);
            //
            // label_efekle
            //
            label_efekle.AutoEllipsis = true;
            label_efekle.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_efekle.ForeColor = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label_efekle.Location = new Point(185, 94);
            label_efekle.Name = "label_efekle";
            label_efekle.Size = new Size(165, 19);
            label_efekle.TabIndex = 118;
            label_efekle.Text = "xSeri :";
            label_efekle.TextAlign = ContentAlignment.MiddleRight;
            //
            // c1FlexGrides1
            //
            c1FlexGrides1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            c1FlexGrides1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            c1FlexGrides1.ColumnInfo = "10,0,0,5,0,100,Columns:";
            c1FlexGrides1.ExtendLastCol = true;
            c1FlexGrides1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            c1FlexGrides1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            c1FlexGrides1.Location = new Point(173, 124);
            c1FlexGrides1.Name = "c1FlexGrides1";
            c1FlexGrides1.Rows.Count = 1;
            c1FlexGrides1.Rows.DefaultSize = 20;
            c1FlexGrides1.Rows.MinSize = 21;
            c1FlexGrides1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            c1FlexGrides1.Size = new Size(379, 207);
            c1FlexGrides1.StyleInfo = resources.GetString("c1FlexGrides1.StyleInfo");
            c1FlexGrides1.TabIndex = 4;
            c1FlexGrides1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Silver;
            c1FlexGrides1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(c1FlexGrides1_AfterResizeColumn);
            c1FlexGrides1.SelChange += new System.EventHandler(c1FlexGrides1_SelChange);
            c1FlexGrides1.DoubleClick += new System.EventHandler(c1FlexGrides1_DoubleClick);
            //
            // button_efgeri
            //
            button_efgeri.AutoEllipsis = true;
            button_efgeri.FlatStyle = FlatStyle.System;
            button_efgeri.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            button_efgeri.Location = new Point(558, 157);
            button_efgeri.Name = "button_efgeri";
            button_efgeri.Size = new Size(70, 25);
            button_efgeri.TabIndex = 3;
            button_efgeri.Text = "xGeri";
            button_efgeri.UseVisualStyleBackColor = true;
            button_efgeri.Click += new EventHandler(button_efgeri_Click);
            //
            // panel7
            //
            panel7.AutoScroll = true;
            panel7.Controls.Add(label_kolurunozel5);
            panel7.Controls.Add(comboBox_kolurunozel5);
            panel7.Controls.Add(label_kolurunozel4);
            panel7.Controls.Add(comboBox_kolurunozel4);
            panel7.Controls.Add(label_kolurunozel3);
            panel7.Controls.Add(comboBox_kolurunozel3);
            panel7.Controls.Add(label_kolurunozel2);
            panel7.Controls.Add(comboBox_kolurunozel2);
            panel7.Controls.Add(label_kolurunozel1);
            panel7.Controls.Add(comboBox_kolurunozel1);
            panel7.Controls.Add(label_kolodemeacik);
            panel7.Controls.Add(comboBox_kolodemeacik);
            panel7.Controls.Add(label_kolsatisyapacik2);
            panel7.Controls.Add(comboBox_kolsatisyapacik2);
            panel7.Controls.Add(label_kolsatisyapacik1);
            panel7.Controls.Add(comboBox_kolsatisyapacik1);
            panel7.Controls.Add(label_kolalisyapacik2);
            panel7.Controls.Add(comboBox_kolalisyapacik2);
            panel7.Controls.Add(label_kolalisyapacik1);
            panel7.Controls.Add(comboBox_kolalisyapacik1);
            panel7.Controls.Add(label_kolurunsatacik);
            panel7.Controls.Add(comboBox_kolurunsatacik);
            panel7.Controls.Add(label_kolcariadi);
            panel7.Controls.Add(comboBox_kolcariadi);
            panel7.Controls.Add(label_kolcarikod);
            panel7.Controls.Add(comboBox_kolcarikod);
            panel7.Controls.Add(label_kolurunadi);
            panel7.Controls.Add(comboBox_kolurunadi);
            panel7.Controls.Add(label_kolurunbarkod);
            panel7.Controls.Add(comboBox_kolurunbarkod);
            panel7.Controls.Add(label_kolurunkod);
            panel7.Controls.Add(comboBox_kolurunkod);
            panel7.Location = new Point(15, 42);
            panel7.Name = "panel7";
            panel7.Size = new Size(830, 483);
            panel7.TabIndex = 1002;
            //
            // label_kolurunozel5
            //
            label_kolurunozel5.AutoEllipsis = true;
            label_kolurunozel5.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunozel5.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunozel5.Location = new Point(4, 261);
            label_kolurunozel5.Name = "label_kolurunozel5";
            label_kolurunozel5.Size = new Size(250, 19);
            label_kolurunozel5.TabIndex = 78;
            label_kolurunozel5.Text = "xÜrün Üretim Özellik 5 :";
            label_kolurunozel5.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunozel5
            //
            comboBox_kolurunozel5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunozel5.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunozel5.FormattingEnabled = true;
            comboBox_kolurunozel5.Location = new Point(260, 259);
            comboBox_kolurunozel5.MaxLength = 100;
            comboBox_kolurunozel5.Name = "comboBox_kolurunozel5";
            comboBox_kolurunozel5.Size = new Size(81, 23);
            comboBox_kolurunozel5.TabIndex = 7;
            comboBox_kolurunozel5.KeyDown += new KeyEventHandler(comboBox_kolurunozel5_KeyDown);
            //
            // label_kolurunozel4
            //
            label_kolurunozel4.AutoEllipsis = true;
            label_kolurunozel4.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunozel4.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunozel4.Location = new Point(4, 230);
            label_kolurunozel4.Name = "label_kolurunozel4";
            label_kolurunozel4.Size = new Size(250, 19);
            label_kolurunozel4.TabIndex = 76;
            label_kolurunozel4.Text = "xÜrün Üretim Özellik 4 :";
            label_kolurunozel4.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunozel4
            //
            comboBox_kolurunozel4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunozel4.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunozel4.FormattingEnabled = true;
            comboBox_kolurunozel4.Location = new Point(260, 228);
            comboBox_kolurunozel4.MaxLength = 100;
            comboBox_kolurunozel4.Name = "comboBox_kolurunozel4";
            comboBox_kolurunozel4.Size = new Size(81, 23);
            comboBox_kolurunozel4.TabIndex = 6;
            comboBox_kolurunozel4.KeyDown += new KeyEventHandler(comboBox_kolurunozel4_KeyDown);
            //
            // label_kolurunozel3
            //
            label_kolurunozel3.AutoEllipsis = true;
            label_kolurunozel3.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunozel3.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunozel3.Location = new Point(4, 199);
            label_kolurunozel3.Name = "label_kolurunozel3";
            label_kolurunozel3.Size = new Size(250, 19);
            label_kolurunozel3.TabIndex = 74;
            label_kolurunozel3.Text = "xÜrün Üretim Özellik 3 :";
            label_kolurunozel3.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunozel3
            //
            comboBox_kolurunozel3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunozel3.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunozel3.FormattingEnabled = true;
            comboBox_kolurunozel3.Location = new Point(260, 197);
            comboBox_kolurunozel3.MaxLength = 100;
            comboBox_kolurunozel3.Name = "comboBox_kolurunozel3";
            comboBox_kolurunozel3.Size = new Size(81, 23);
            comboBox_kolurunozel3.TabIndex = 5;
            comboBox_kolurunozel3.KeyDown += new KeyEventHandler(comboBox_kolurunozel3_KeyDown);
            //
            // label_kolurunozel2
            //
            label_kolurunozel2.AutoEllipsis = true;
            label_kolurunozel2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunozel2.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunozel2.Location = new Point(4, 168);
            label_kolurunozel2.Name = "label_kolurunozel2";
            label_kolurunozel2.Size = new Size(250, 19);
            label_kolurunozel2.TabIndex = 72;
            label_kolurunozel2.Text = "xÜrün Üretim Özellik 2 :";
            label_kolurunozel2.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunozel2
            //
            comboBox_kolurunozel2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunozel2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunozel2.FormattingEnabled = true;
            comboBox_kolurunozel2.Location = new Point(260, 166);
            comboBox_kolurunozel2.MaxLength = 100;
            comboBox_kolurunozel2.Name = "comboBox_kolurunozel2";
            comboBox_kolurunozel2.Size = new Size(81, 23);
            comboBox_kolurunozel2.TabIndex = 4;
            comboBox_kolurunozel2.KeyDown += new KeyEventHandler(comboBox_kolurunozel2_KeyDown);
            //
            // label_kolurunozel1
            //
            label_kolurunozel1.AutoEllipsis = true;
            label_kolurunozel1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunozel1.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunozel1.Location = new Point(4, 137);
            label_kolurunozel1.Name = "label_kolurunozel1";
            label_kolurunozel1.Size = new Size(250, 19);
            label_kolurunozel1.TabIndex = 70;
            label_kolurunozel1.Text = "xÜrün Üretim Özellik 1 :";
            label_kolurunozel1.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunozel1
            //
            comboBox_kolurunozel1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunozel1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunozel1.FormattingEnabled = true;
            comboBox_kolurunozel1.Location = new Point(260, 135);
            comboBox_kolurunozel1.MaxLength = 100;
            comboBox_kolurunozel1.Name = "comboBox_kolurunozel1";
            comboBox_kolurunozel1.Size = new Size(81, 23);
            comboBox_kolurunozel1.TabIndex = 3;
            comboBox_kolurunozel1.KeyDown += new KeyEventHandler(comboBox_kolurunozel1_KeyDown);
            //
            // label_kolodemeacik
            //
            label_kolodemeacik.AutoEllipsis = true;
            label_kolodemeacik.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolodemeacik.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolodemeacik.Location = new Point(429, 137);
            label_kolodemeacik.Name = "label_kolodemeacik";
            label_kolodemeacik.Size = new Size(250, 19);
            label_kolodemeacik.TabIndex = 68;
            label_kolodemeacik.Text = "xÖdeme Al Yap Açıklama :";
            label_kolodemeacik.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolodemeacik
            //
            comboBox_kolodemeacik.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolodemeacik.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolodemeacik.FormattingEnabled = true;
            comboBox_kolodemeacik.Location = new Point(685, 135);
            comboBox_kolodemeacik.MaxLength = 100;
            comboBox_kolodemeacik.Name = "comboBox_kolodemeacik";
            comboBox_kolodemeacik.Size = new Size(81, 23);
            comboBox_kolodemeacik.TabIndex = 15;
            comboBox_kolodemeacik.KeyDown += new KeyEventHandler(comboBox_kolodemeacik_KeyDown);
            //
            // label_kolsatisyapacik2
            //
            label_kolsatisyapacik2.AutoEllipsis = true;
            label_kolsatisyapacik2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolsatisyapacik2.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolsatisyapacik2.Location = new Point(429, 106);
            label_kolsatisyapacik2.Name = "label_kolsatisyapacik2";
            label_kolsatisyapacik2.Size = new Size(250, 19);
            label_kolsatisyapacik2.TabIndex = 66;
            label_kolsatisyapacik2.Text = "xSatış Yap Açıklama 2 :";
            label_kolsatisyapacik2.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolsatisyapacik2
            //
            comboBox_kolsatisyapacik2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolsatisyapacik2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolsatisyapacik2.FormattingEnabled = true;
            comboBox_kolsatisyapacik2.Location = new Point(685, 104);
            comboBox_kolsatisyapacik2.MaxLength = 100;
            comboBox_kolsatisyapacik2.Name = "comboBox_kolsatisyapacik2";
            comboBox_kolsatisyapacik2.Size = new Size(81, 23);
            comboBox_kolsatisyapacik2.TabIndex = 14;
            comboBox_kolsatisyapacik2.KeyDown += new KeyEventHandler(comboBox_kolsatisyapacik2_KeyDown);
            //
            // label_kolsatisyapacik1
            //
            label_kolsatisyapacik1.AutoEllipsis = true;
            label_kolsatisyapacik1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolsatisyapacik1.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolsatisyapacik1.Location = new Point(429, 75);
            label_kolsatisyapacik1.Name = "label_kolsatisyapacik1";
            label_kolsatisyapacik1.Size = new Size(250, 19);
            label_kolsatisyapacik1.TabIndex = 64;
            label_kolsatisyapacik1.Text = "xSatış Yap Açıklama 1 :";
            label_kolsatisyapacik1.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolsatisyapacik1
            //
            comboBox_kolsatisyapacik1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolsatisyapacik1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolsatisyapacik1.FormattingEnabled = true;
            comboBox_kolsatisyapacik1.Location = new Point(685, 73);
            comboBox_kolsatisyapacik1.MaxLength = 100;
            comboBox_kolsatisyapacik1.Name = "comboBox_kolsatisyapacik1";
            comboBox_kolsatisyapacik1.Size = new Size(81, 23);
            comboBox_kolsatisyapacik1.TabIndex = 13;
            comboBox_kolsatisyapacik1.KeyDown += new KeyEventHandler(comboBox_kolsatisyapacik1_KeyDown);
            //
            // label_kolalisyapacik2
            //
            label_kolalisyapacik2.AutoEllipsis = true;
            label_kolalisyapacik2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolalisyapacik2.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolalisyapacik2.Location = new Point(429, 44);
            label_kolalisyapacik2.Name = "label_kolalisyapacik2";
            label_kolalisyapacik2.Size = new Size(250, 19);
            label_kolalisyapacik2.TabIndex = 62;
            label_kolalisyapacik2.Text = "xAlış Yap Açıklama 2 :";
            label_kolalisyapacik2.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolalisyapacik2
            //
            comboBox_kolalisyapacik2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolalisyapacik2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolalisyapacik2.FormattingEnabled = true;
            comboBox_kolalisyapacik2.Location = new Point(685, 42);
            comboBox_kolalisyapacik2.MaxLength = 100;
            comboBox_kolalisyapacik2.Name = "comboBox_kolalisyapacik2";
            comboBox_kolalisyapacik2.Size = new Size(81, 23);
            comboBox_kolalisyapacik2.TabIndex = 12;
            comboBox_kolalisyapacik2.KeyDown += new KeyEventHandler(comboBox_kolalisyapacik2_KeyDown);
            //
            // label_kolalisyapacik1
            //
            label_kolalisyapacik1.AutoEllipsis = true;
            label_kolalisyapacik1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolalisyapacik1.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolalisyapacik1.Location = new Point(4, 385);
            label_kolalisyapacik1.Name = "label_kolalisyapacik1";
            label_kolalisyapacik1.Size = new Size(250, 19);
            label_kolalisyapacik1.TabIndex = 60;
            label_kolalisyapacik1.Text = "xAlış Yap Açıklama 1 :";
            label_kolalisyapacik1.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolalisyapacik1
            //
            comboBox_kolalisyapacik1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolalisyapacik1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolalisyapacik1.FormattingEnabled = true;
            comboBox_kolalisyapacik1.Location = new Point(260, 383);
            comboBox_kolalisyapacik1.MaxLength = 100;
            comboBox_kolalisyapacik1.Name = "comboBox_kolalisyapacik1";
            comboBox_kolalisyapacik1.Size = new Size(81, 23);
            comboBox_kolalisyapacik1.TabIndex = 11;
            comboBox_kolalisyapacik1.KeyDown += new KeyEventHandler(comboBox_kolalisyapacik1_KeyDown);
            //
            // label_kolurunsatacik
            //
            label_kolurunsatacik.AutoEllipsis = true;
            label_kolurunsatacik.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunsatacik.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunsatacik.Location = new Point(4, 354);
            label_kolurunsatacik.Name = "label_kolurunsatacik";
            label_kolurunsatacik.Size = new Size(250, 19);
            label_kolurunsatacik.TabIndex = 58;
            label_kolurunsatacik.Text = "xÜrün Satır Açıklaması :";
            label_kolurunsatacik.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunsatacik
            //
            comboBox_kolurunsatacik.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunsatacik.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunsatacik.FormattingEnabled = true;
            comboBox_kolurunsatacik.Location = new Point(260, 352);
            comboBox_kolurunsatacik.MaxLength = 100;
            comboBox_kolurunsatacik.Name = "comboBox_kolurunsatacik";
            comboBox_kolurunsatacik.Size = new Size(81, 23);
            comboBox_kolurunsatacik.TabIndex = 10;
            comboBox_kolurunsatacik.KeyDown += new KeyEventHandler(comboBox_kolurunsatacik_KeyDown);
            //
            // label_kolcariadi
            //
            label_kolcariadi.AutoEllipsis = true;
            label_kolcariadi.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolcariadi.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolcariadi.Location = new Point(4, 323);
            label_kolcariadi.Name = "label_kolcariadi";
            label_kolcariadi.Size = new Size(250, 19);
            label_kolcariadi.TabIndex = 56;
            label_kolcariadi.Text = "xCari Hesap Adı :";
            label_kolcariadi.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolcariadi
            //
            comboBox_kolcariadi.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolcariadi.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolcariadi.FormattingEnabled = true;
            comboBox_kolcariadi.Location = new Point(260, 321);
            comboBox_kolcariadi.MaxLength = 100;
            comboBox_kolcariadi.Name = "comboBox_kolcariadi";
            comboBox_kolcariadi.Size = new Size(81, 23);
            comboBox_kolcariadi.TabIndex = 9;
            comboBox_kolcariadi.KeyDown += new KeyEventHandler(comboBox_kolcariadi_KeyDown);
            //
            // label_kolcarikod
            //
            label_kolcarikod.AutoEllipsis = true;
            label_kolcarikod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolcarikod.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolcarikod.Location = new Point(4, 292);
            label_kolcarikod.Name = "label_kolcarikod";
            label_kolcarikod.Size = new Size(250, 19);
            label_kolcarikod.TabIndex = 54;
            label_kolcarikod.Text = "xCari Hesap Kod Numarası :";
            label_kolcarikod.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolcarikod
            //
            comboBox_kolcarikod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolcarikod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolcarikod.FormattingEnabled = true;
            comboBox_kolcarikod.Location = new Point(260, 290);
            comboBox_kolcarikod.MaxLength = 100;
            comboBox_kolcarikod.Name = "comboBox_kolcarikod";
            comboBox_kolcarikod.Size = new Size(81, 23);
            comboBox_kolcarikod.TabIndex = 8;
            comboBox_kolcarikod.KeyDown += new KeyEventHandler(comboBox_kolcarikod_KeyDown);
            //
            // label_kolurunadi
            //
            label_kolurunadi.AutoEllipsis = true;
            label_kolurunadi.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunadi.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunadi.Location = new Point(4, 75);
            label_kolurunadi.Name = "label_kolurunadi";
            label_kolurunadi.Size = new Size(250, 19);
            label_kolurunadi.TabIndex = 50;
            label_kolurunadi.Text = "xÜrün Üretim Adı :";
            label_kolurunadi.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunadi
            //
            comboBox_kolurunadi.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunadi.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunadi.FormattingEnabled = true;
            comboBox_kolurunadi.Location = new Point(260, 73);
            comboBox_kolurunadi.MaxLength = 100;
            comboBox_kolurunadi.Name = "comboBox_kolurunadi";
            comboBox_kolurunadi.Size = new Size(81, 23);
            comboBox_kolurunadi.TabIndex = 1;
            comboBox_kolurunadi.KeyDown += new KeyEventHandler(comboBox_kolurunadi_KeyDown);
            //
            // label_kolurunbarkod
            //
            label_kolurunbarkod.AutoEllipsis = true;
            label_kolurunbarkod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunbarkod.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunbarkod.Location = new Point(4, 106);
            label_kolurunbarkod.Name = "label_kolurunbarkod";
            label_kolurunbarkod.Size = new Size(250, 19);
            label_kolurunbarkod.TabIndex = 38;
            label_kolurunbarkod.Text = "xÜrün Üretim Barkod Numarası :";
            label_kolurunbarkod.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunbarkod
            //
            comboBox_kolurunbarkod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunbarkod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunbarkod.FormattingEnabled = true;
            comboBox_kolurunbarkod.Location = new Point(260, 104);
            comboBox_kolurunbarkod.MaxLength = 100;
            comboBox_kolurunbarkod.Name = "comboBox_kolurunbarkod";
            comboBox_kolurunbarkod.Size = new Size(81, 23);
            comboBox_kolurunbarkod.TabIndex = 2;
            comboBox_kolurunbarkod.KeyDown += new KeyEventHandler(comboBox_kolurunbarkod_KeyDown);
            //
            // label_kolurunkod
            //
            label_kolurunkod.AutoEllipsis = true;
            label_kolurunkod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_kolurunkod.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_kolurunkod.Location = new Point(4, 44);
            label_kolurunkod.Name = "label_kolurunkod";
            label_kolurunkod.Size = new Size(250, 19);
            label_kolurunkod.TabIndex = 34;
            label_kolurunkod.Text = "xÜrün Üretim Kod Numarası :";
            label_kolurunkod.TextAlign = ContentAlignment.MiddleRight;
            //
            // comboBox_kolurunkod
            //
            comboBox_kolurunkod.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_kolurunkod.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            comboBox_kolurunkod.FormattingEnabled = true;
            comboBox_kolurunkod.Location = new Point(260, 42);
            comboBox_kolurunkod.MaxLength = 100;
            comboBox_kolurunkod.Name = "comboBox_kolurunkod";
            comboBox_kolurunkod.Size = new Size(81, 23);
            comboBox_kolurunkod.TabIndex = 0;
            comboBox_kolurunkod.KeyDown += new KeyEventHandler(comboBox_kolurunkod_KeyDown);
            //
            // panel6
            //
            panel6.AutoScroll = true;
            panel6.AutoScrollMargin = new Size(0, 40);
            panel6.Controls.Add(c1ColorPicker_renkislenengelenbelge2);
            panel6.Controls.Add(label_renkislenengelenebelge);
            panel6.Controls.Add(c1ColorPicker_renkislenengelenbelge);
            panel6.Controls.Add(c1ColorPicker_renkteklifsatildi2);
            panel6.Controls.Add(label_renkteklifsatildi);
            panel6.Controls.Add(c1ColorPicker_renkteklifsatildi);
            panel6.Controls.Add(c1ColorPicker_renkteklifsatilmadi2);
            panel6.Controls.Add(label_renkteklifsatilmadi);
            panel6.Controls.Add(c1ColorPicker_renkteklifsatilmadi);
            panel6.Controls.Add(c1ColorPicker_renksiparisalindi2);
            panel6.Controls.Add(label_renksiparisalindi);
            panel6.Controls.Add(c1ColorPicker_renksiparisalindi);
            panel6.Controls.Add(c1ColorPicker_renksiparisalinmadi2);
            panel6.Controls.Add(label_renksiparisalinmadi);
            panel6.Controls.Add(c1ColorPicker_renksiparisalinmadi);
            panel6.Controls.Add(button_varsayilanrenkler);
            panel6.Controls.Add(c1ColorPicker_renkuruncikti2);
            panel6.Controls.Add(label_renkuruncikti);
            panel6.Controls.Add(c1ColorPicker_renkuruncikti);
            panel6.Controls.Add(c1ColorPicker_renkurungirdi2);
            panel6.Controls.Add(label_renkurungirdi);
            panel6.Controls.Add(c1ColorPicker_renkurungirdi);
            panel6.Controls.Add(c1ColorPicker_renkpersonelodemealindi2);
            panel6.Controls.Add(label_renkpersonelodemealindi);
            panel6.Controls.Add(c1ColorPicker_renkpersonelodemealindi);
            panel6.Controls.Add(c1ColorPicker_renkpersonelodemeyapildi2);
            panel6.Controls.Add(label_renkpersonelodemeyapildi);
            panel6.Controls.Add(c1ColorPicker_renkpersonelodemeyapildi);
            panel6.Controls.Add(c1ColorPicker_renkpersonelalacaklandirma2);
            panel6.Controls.Add(label_renkpersonelalacaklandirma);
            panel6.Controls.Add(c1ColorPicker_renkpersonelalacaklandirma);
            panel6.Controls.Add(c1ColorPicker_renkcsverilenciroedildi2);
            panel6.Controls.Add(label_renkcsverilenciroedildi);
            panel6.Controls.Add(c1ColorPicker_renkcsverilenciroedildi);
            panel6.Controls.Add(c1ColorPicker_renkcsverilentahsilatvar2);
            panel6.Controls.Add(label_renkcsverilentahsilatvar);
            panel6.Controls.Add(c1ColorPicker_renkcsverilentahsilatvar);
            panel6.Controls.Add(c1ColorPicker_renkcsverilentahsilatyok2);
            panel6.Controls.Add(label_renkcsverilentahsilatyok);
            panel6.Controls.Add(c1ColorPicker_renkcsverilentahsilatyok);
            panel6.Controls.Add(c1ColorPicker_renkcsalinanciroedildi2);
            panel6.Controls.Add(label_renkcsalinanciroedildi);
            panel6.Controls.Add(c1ColorPicker_renkcsalinanciroedildi);
            panel6.Controls.Add(c1ColorPicker_renkcsalinantahsilatvar2);
            panel6.Controls.Add(label_renkcsalinantahsilatvar);
            panel6.Controls.Add(c1ColorPicker_renkcsalinantahsilatvar);
            panel6.Controls.Add(c1ColorPicker_renkcsalinantahsilatyok2);
            panel6.Controls.Add(label_renkcsalinantahsilatyok);
            panel6.Controls.Add(c1ColorPicker_renkcsalinantahsilatyok);
            panel6.Controls.Add(c1ColorPicker_renkparacikti2);
            panel6.Controls.Add(label_renkparacikti);
            panel6.Controls.Add(c1ColorPicker_renkparacikti);
            panel6.Controls.Add(c1ColorPicker_renkparagirdi2);
            panel6.Controls.Add(label_renkparagirdi);
            panel6.Controls.Add(c1ColorPicker_renkparagirdi);
            panel6.Controls.Add(c1ColorPicker_renkcariisaret22);
            panel6.Controls.Add(label_renkcariisaret2);
            panel6.Controls.Add(c1ColorPicker_renkcariisaret2);
            panel6.Controls.Add(c1ColorPicker_renkcariisaret12);
            panel6.Controls.Add(label_renkcariisaret1);
            panel6.Controls.Add(c1ColorPicker_renkcariisaret1);
            panel6.Controls.Add(c1ColorPicker_renkcarisatici2);
            panel6.Controls.Add(label_renkcarisatici);
            panel6.Controls.Add(c1ColorPicker_renkcarisatici);
            panel6.Controls.Add(c1ColorPicker_renkcarialici2);
            panel6.Controls.Add(label_renkcarialici);
            panel6.Controls.Add(c1ColorPicker_renkcarialici);
            panel6.Controls.Add(c1ColorPicker_renkislemdetayurun2);
            panel6.Controls.Add(label_renkislemdetayurun);
            panel6.Controls.Add(c1ColorPicker_renkislemdetayurun);
            panel6.Controls.Add(c1ColorPicker_renkislemdetayurunbas2);
            panel6.Controls.Add(label_renkislemdetayurunbas);
            panel6.Controls.Add(c1ColorPicker_renkislemdetayurunbas);
            panel6.Controls.Add(c1ColorPicker_renkalacakdekont2);
            panel6.Controls.Add(label_renkalacakdekont);
            panel6.Controls.Add(c1ColorPicker_renkalacakdekont);
            panel6.Controls.Add(c1ColorPicker_renkborcdekont2);
            panel6.Controls.Add(label_renkborcdekont);
            panel6.Controls.Add(c1ColorPicker_renkborcdekont);
            panel6.Controls.Add(c1ColorPicker_renkodemealindi2);
            panel6.Controls.Add(label_renkodemealindi);
            panel6.Controls.Add(c1ColorPicker_renkodemealindi);
            panel6.Controls.Add(c1ColorPicker_renkodemeyapildi2);
            panel6.Controls.Add(label_renkodemeyapildi);
            panel6.Controls.Add(c1ColorPicker_renkodemeyapildi);
            panel6.Controls.Add(c1ColorPicker_renksatisyapildi2);
            panel6.Controls.Add(label_renksatisyapildi);
            panel6.Controls.Add(c1ColorPicker_renksatisyapildi);
            panel6.Controls.Add(c1ColorPicker_renkalisyapildi2);
            panel6.Controls.Add(label_renkalisyapildi);
            panel6.Controls.Add(c1ColorPicker_renkalisyapildi);
            panel6.Controls.Add(c1ColorPicker_renkalvergecmis2);
            panel6.Controls.Add(label_renkalvergecmis);
            panel6.Controls.Add(c1ColorPicker_renkalvergecmis);
            panel6.Controls.Add(c1ColorPicker_renkalverbugun2);
            panel6.Controls.Add(label_renkalverbugun);
            panel6.Controls.Add(c1ColorPicker_renkalverbugun);
            panel6.Controls.Add(c1ColorPicker_renkuretim2);
            panel6.Controls.Add(label_renkuretim);
            panel6.Controls.Add(c1ColorPicker_renkuretim);
            panel6.Controls.Add(c1ColorPicker_renkpasifurun2);
            panel6.Controls.Add(label_renkpasifurun);
            panel6.Controls.Add(c1ColorPicker_renkpasifurun);
            panel6.Controls.Add(label_acikpenbartema);
            panel6.Controls.Add(comboBox_acikpenbartema);
            panel6.Controls.Add(label_menutipi);
            panel6.Controls.Add(comboBox_menutipi);
            panel6.Controls.Add(label_acikpenbaryer);
            panel6.Controls.Add(comboBox_label_acikpenbaryer);
            panel6.Controls.Add(label_menutema);
            panel6.Controls.Add(comboBox_menutema);
            panel6.Controls.Add(label_geneltema);
            panel6.Controls.Add(comboBox_geneltema);
            panel6.Location = new Point(15, 42);
            panel6.Name = "panel6";
            panel6.Size = new Size(830, 483);
            panel6.TabIndex = 1001;
            //
            // c1ColorPicker_renkislenengelenbelge2
            //
            c1ColorPicker_renkislenengelenbelge2.AllowEmpty = false;
            c1ColorPicker_renkislenengelenbelge2.AllowTransparent = false;
            c1ColorPicker_renkislenengelenbelge2.Color = Color.Black;
            c1ColorPicker_renkislenengelenbelge2.ErrorInfo.CanLoseFocus = true;
            c1ColorPicker_renkislenengelenbelge2.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            c1ColorPicker_renkislenengelenbelge2.ErrorInfo.ShowErrorMessage = false;
            c1ColorPicker_renkislenengelenbelge2.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            c1ColorPicker_renkislenengelenbelge2.ImagePadding = new Padding(0);
            c1ColorPicker_renkislenengelenbelge2.Location = new Point(570, 1045);
            c1ColorPicker_renkislenengelenbelge2.Name = "c1ColorPicker_renkislenengelenbelge2";
            c1ColorPicker_renkislenengelenbelge2.Size = new Size(196, 19);
            c1ColorPicker_renkislenengelenbelge2.TabIndex = 72;
            c1ColorPicker_renkislenengelenbelge2.Tag = null;
            c1ColorPicker_renkislenengelenbelge2.KeyDown += new KeyEventHandler(c1ColorPicker_renkislenengelenbelge2_KeyDown);
            //
            // label_renkislenengelenebelge
            //
            label_renkislenengelenebelge.AutoEllipsis = true;
            label_renkislenengelenebelge.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            label_renkislenengelenebelge.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label_renkislenengelenebelge.Location = new Point(399, 1018);
            label_renkislenengelenebelge.Name = "label_renkislenengelenebelge";
            label_renkislenengelenebelge.Size = new Size(165, 19);
            label_renkislenengelenebelge.TabIndex = 157;
            label_renkislenengelenebelge.Text = "xİşlenen Gelen E-Belge :";
            label_renkislenengelenebelge.TextAlign = ContentAlignment.MiddleRight;
            //
            // c1ColorPicker_renkislenengelenbelge
            //
            c1ColorPicker_renkislenengelenbelge.AllowEmpty = false;
            c1ColorPicker_renkislenengelenbelge.AllowTransparent = false;
            c1ColorPicker_renkislenengelenbelge.Color = Color.Black;
            c1ColorPicker_renkislenengelenbelge.ErrorInfo.CanLoseFocus = true;
            c1ColorPicker_renkislenengelenbelge.ErrorInfo.ErrorAction = C1.Win.C1Input.ErrorActionEnum.ResetValue;
            c1ColorPicker_renkislenengelenbelge.ErrorInfo.ShowErrorMessage = false;
            c1ColorPicker_renkislenengelenbelge.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            c1ColorPicker_renkislenengelenbelge.ImagePadding = new Padding(0);
            c1ColorPicker_renkislenengelenbelge.Location = new Point(570, 1018);
            c1ColorPicker_renkislenengelenbelge.Name = "c1ColorPicker_renkislenengelenbelge";
            c1ColorPicker_renkislenengelenbelge.Size = new Size(196, 19);
            c1ColorPicker_renkislenengelenbelge.TabIndex = 71;
            c1ColorPicker_renkislenengelenbelge.Tag = null;
        }
    }
}
