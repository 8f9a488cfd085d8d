/*
 * Places labelled settings controls in two columns, then attaches their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarGen
    {
        private void InitializeComponentPart6()
        {
            this.SuspendLayout();
            // label_menutema
            this.label_menutema.Name = "label_menutema";
            this.label_menutema.Text = "xmenutema";
            this.label_menutema.Location = new System.Drawing.Point(27, 69);
            this.label_menutema.Size = new System.Drawing.Size(165, 19);
            this.label_menutema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_menutema
            this.comboBox_menutema.Name = "comboBox_menutema";
            this.comboBox_menutema.Location = new System.Drawing.Point(198, 67);
            this.comboBox_menutema.Size = new System.Drawing.Size(196, 23);
            // label_geneltema
            this.label_geneltema.Name = "label_geneltema";
            this.label_geneltema.Text = "xgeneltema";
            this.label_geneltema.Location = new System.Drawing.Point(27, 42);
            this.label_geneltema.Size = new System.Drawing.Size(165, 19);
            this.label_geneltema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_geneltema
            this.comboBox_geneltema.Name = "comboBox_geneltema";
            this.comboBox_geneltema.Location = new System.Drawing.Point(198, 40);
            this.comboBox_geneltema.Size = new System.Drawing.Size(196, 23);
            // label_acikpenbaryer
            this.label_acikpenbaryer.Name = "label_acikpenbaryer";
            this.label_acikpenbaryer.Text = "xacikpenbaryer";
            this.label_acikpenbaryer.Location = new System.Drawing.Point(27, 103);
            this.label_acikpenbaryer.Size = new System.Drawing.Size(165, 19);
            this.label_acikpenbaryer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_label_acikpenbaryer
            this.comboBox_label_acikpenbaryer.Name = "comboBox_label_acikpenbaryer";
            this.comboBox_label_acikpenbaryer.Location = new System.Drawing.Point(198, 101);
            this.comboBox_label_acikpenbaryer.Size = new System.Drawing.Size(196, 23);
            // textBox_efurnmaipk
            this.textBox_efurnmaipk.Name = "textBox_efurnmaipk";
            this.textBox_efurnmaipk.Location = new System.Drawing.Point(198, 595);
            this.textBox_efurnmaipk.Size = new System.Drawing.Size(196, 21);
            // label_efurnmaipk
            this.label_efurnmaipk.Name = "label_efurnmaipk";
            this.label_efurnmaipk.Text = "xefurnmaipk";
            this.label_efurnmaipk.Location = new System.Drawing.Point(27, 596);
            this.label_efurnmaipk.Size = new System.Drawing.Size(165, 19);
            this.label_efurnmaipk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efurnmaigb
            this.textBox_efurnmaigb.Name = "textBox_efurnmaigb";
            this.textBox_efurnmaigb.Location = new System.Drawing.Point(198, 624);
            this.textBox_efurnmaigb.Size = new System.Drawing.Size(196, 21);
            // label_efurnmaigb
            this.label_efurnmaigb.Name = "label_efurnmaigb";
            this.label_efurnmaigb.Text = "xefurnmaigb";
            this.label_efurnmaigb.Location = new System.Drawing.Point(27, 625);
            this.label_efurnmaigb.Size = new System.Drawing.Size(165, 19);
            this.label_efurnmaigb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label_efearser
            this.label_efearser.Name = "label_efearser";
            this.label_efearser.Text = "xefearser";
            this.label_efearser.Location = new System.Drawing.Point(27, 509);
            this.label_efearser.Size = new System.Drawing.Size(165, 19);
            this.label_efearser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label_efefaser
            this.label_efefaser.Name = "label_efefaser";
            this.label_efefaser.Text = "xefefaser";
            this.label_efefaser.Location = new System.Drawing.Point(27, 480);
            this.label_efefaser.Size = new System.Drawing.Size(165, 19);
            this.label_efefaser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efverdai
            this.textBox_efverdai.Name = "textBox_efverdai";
            this.textBox_efverdai.Location = new System.Drawing.Point(198, 305);
            this.textBox_efverdai.Size = new System.Drawing.Size(196, 21);
            // label_efverdai
            this.label_efverdai.Name = "label_efverdai";
            this.label_efverdai.Text = "xefverdai";
            this.label_efverdai.Location = new System.Drawing.Point(27, 306);
            this.label_efverdai.Size = new System.Drawing.Size(165, 19);
            this.label_efverdai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_eftcknvkn
            this.textBox_eftcknvkn.Name = "textBox_eftcknvkn";
            this.textBox_eftcknvkn.Location = new System.Drawing.Point(198, 276);
            this.textBox_eftcknvkn.Size = new System.Drawing.Size(196, 21);
            // label_eftcknvkn
            this.label_eftcknvkn.Name = "label_eftcknvkn";
            this.label_eftcknvkn.Text = "xeftcknvkn";
            this.label_eftcknvkn.Location = new System.Drawing.Point(27, 277);
            this.label_eftcknvkn.Size = new System.Drawing.Size(165, 19);
            this.label_eftcknvkn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efilce
            this.textBox_efilce.Name = "textBox_efilce";
            this.textBox_efilce.Location = new System.Drawing.Point(198, 247);
            this.textBox_efilce.Size = new System.Drawing.Size(196, 21);
            // label_efilce
            this.label_efilce.Name = "label_efilce";
            this.label_efilce.Text = "xefilce";
            this.label_efilce.Location = new System.Drawing.Point(27, 248);
            this.label_efilce.Size = new System.Drawing.Size(165, 19);
            this.label_efilce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efil
            this.textBox_efil.Name = "textBox_efil";
            this.textBox_efil.Location = new System.Drawing.Point(198, 218);
            this.textBox_efil.Size = new System.Drawing.Size(196, 21);
            // label_efil
            this.label_efil.Name = "label_efil";
            this.label_efil.Text = "xefil";
            this.label_efil.Location = new System.Drawing.Point(27, 219);
            this.label_efil.Size = new System.Drawing.Size(165, 19);
            this.label_efil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efadres
            this.textBox_efadres.Name = "textBox_efadres";
            this.textBox_efadres.Location = new System.Drawing.Point(198, 189);
            this.textBox_efadres.Size = new System.Drawing.Size(196, 21);
            // label_efadres
            this.label_efadres.Name = "label_efadres";
            this.label_efadres.Text = "xefadres";
            this.label_efadres.Location = new System.Drawing.Point(27, 190);
            this.label_efadres.Size = new System.Drawing.Size(165, 19);
            this.label_efadres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efunvan
            this.textBox_efunvan.Name = "textBox_efunvan";
            this.textBox_efunvan.Location = new System.Drawing.Point(198, 160);
            this.textBox_efunvan.Size = new System.Drawing.Size(196, 21);
            // label_efunvan
            this.label_efunvan.Name = "label_efunvan";
            this.label_efunvan.Text = "xefunvan";
            this.label_efunvan.Location = new System.Drawing.Point(27, 161);
            this.label_efunvan.Size = new System.Drawing.Size(165, 19);
            this.label_efunvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot7
            this.textBox_efnot7.Name = "textBox_efnot7";
            this.textBox_efnot7.Location = new System.Drawing.Point(570, 392);
            this.textBox_efnot7.Size = new System.Drawing.Size(196, 21);
            // label_efnot7
            this.label_efnot7.Name = "label_efnot7";
            this.label_efnot7.Text = "xefnot7";
            this.label_efnot7.Location = new System.Drawing.Point(399, 393);
            this.label_efnot7.Size = new System.Drawing.Size(165, 19);
            this.label_efnot7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot6
            this.textBox_efnot6.Name = "textBox_efnot6";
            this.textBox_efnot6.Location = new System.Drawing.Point(570, 363);
            this.textBox_efnot6.Size = new System.Drawing.Size(196, 21);
            // label_efnot6
            this.label_efnot6.Name = "label_efnot6";
            this.label_efnot6.Text = "xefnot6";
            this.label_efnot6.Location = new System.Drawing.Point(399, 364);
            this.label_efnot6.Size = new System.Drawing.Size(165, 19);
            this.label_efnot6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot5
            this.textBox_efnot5.Name = "textBox_efnot5";
            this.textBox_efnot5.Location = new System.Drawing.Point(570, 334);
            this.textBox_efnot5.Size = new System.Drawing.Size(196, 21);
            // label_efnot5
            this.label_efnot5.Name = "label_efnot5";
            this.label_efnot5.Text = "xefnot5";
            this.label_efnot5.Location = new System.Drawing.Point(399, 335);
            this.label_efnot5.Size = new System.Drawing.Size(165, 19);
            this.label_efnot5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot4
            this.textBox_efnot4.Name = "textBox_efnot4";
            this.textBox_efnot4.Location = new System.Drawing.Point(570, 305);
            this.textBox_efnot4.Size = new System.Drawing.Size(196, 21);
            // label_efnot4
            this.label_efnot4.Name = "label_efnot4";
            this.label_efnot4.Text = "xefnot4";
            this.label_efnot4.Location = new System.Drawing.Point(399, 306);
            this.label_efnot4.Size = new System.Drawing.Size(165, 19);
            this.label_efnot4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot3
            this.textBox_efnot3.Name = "textBox_efnot3";
            this.textBox_efnot3.Location = new System.Drawing.Point(570, 276);
            this.textBox_efnot3.Size = new System.Drawing.Size(196, 21);
            // label_efnot3
            this.label_efnot3.Name = "label_efnot3";
            this.label_efnot3.Text = "xefnot3";
            this.label_efnot3.Location = new System.Drawing.Point(399, 277);
            this.label_efnot3.Size = new System.Drawing.Size(165, 19);
            this.label_efnot3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot2
            this.textBox_efnot2.Name = "textBox_efnot2";
            this.textBox_efnot2.Location = new System.Drawing.Point(570, 247);
            this.textBox_efnot2.Size = new System.Drawing.Size(196, 21);
            // label_efnot2
            this.label_efnot2.Name = "label_efnot2";
            this.label_efnot2.Text = "xefnot2";
            this.label_efnot2.Location = new System.Drawing.Point(399, 248);
            this.label_efnot2.Size = new System.Drawing.Size(165, 19);
            this.label_efnot2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efnot1
            this.textBox_efnot1.Name = "textBox_efnot1";
            this.textBox_efnot1.Location = new System.Drawing.Point(570, 218);
            this.textBox_efnot1.Size = new System.Drawing.Size(196, 21);
            // label_efnot1
            this.label_efnot1.Name = "label_efnot1";
            this.label_efnot1.Text = "xefnot1";
            this.label_efnot1.Location = new System.Drawing.Point(399, 219);
            this.label_efnot1.Size = new System.Drawing.Size(165, 19);
            this.label_efnot1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label_efgentoptryyaz
            this.label_efgentoptryyaz.Name = "label_efgentoptryyaz";
            this.label_efgentoptryyaz.Text = "xefgentoptryyaz";
            this.label_efgentoptryyaz.Location = new System.Drawing.Point(399, 422);
            this.label_efgentoptryyaz.Size = new System.Drawing.Size(165, 19);
            this.label_efgentoptryyaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efgentoptryyaz
            this.comboBox_efgentoptryyaz.Name = "comboBox_efgentoptryyaz";
            this.comboBox_efgentoptryyaz.Location = new System.Drawing.Point(570, 420);
            this.comboBox_efgentoptryyaz.Size = new System.Drawing.Size(81, 23);
            // label_efurukodekl
            this.label_efurukodekl.Name = "label_efurukodekl";
            this.label_efurukodekl.Text = "xefurukodekl";
            this.label_efurukodekl.Location = new System.Drawing.Point(399, 451);
            this.label_efurukodekl.Size = new System.Drawing.Size(165, 19);
            this.label_efurukodekl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efurukodekl
            this.comboBox_efurukodekl.Name = "comboBox_efurukodekl";
            this.comboBox_efurukodekl.Location = new System.Drawing.Point(570, 449);
            this.comboBox_efurukodekl.Size = new System.Drawing.Size(196, 23);
            // label_efirsnotyaz
            this.label_efirsnotyaz.Name = "label_efirsnotyaz";
            this.label_efirsnotyaz.Text = "xefirsnotyaz";
            this.label_efirsnotyaz.Location = new System.Drawing.Point(399, 509);
            this.label_efirsnotyaz.Size = new System.Drawing.Size(165, 19);
            this.label_efirsnotyaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efirsnotyaz
            this.comboBox_efirsnotyaz.Name = "comboBox_efirsnotyaz";
            this.comboBox_efirsnotyaz.Location = new System.Drawing.Point(570, 507);
            this.comboBox_efirsnotyaz.Size = new System.Drawing.Size(81, 23);
            // textBox_eftevaci
            this.textBox_eftevaci.Name = "textBox_eftevaci";
            this.textBox_eftevaci.Location = new System.Drawing.Point(570, 189);
            this.textBox_eftevaci.Size = new System.Drawing.Size(196, 21);
            // button_efearser
            this.button_efearser.Name = "button_efearser";
            this.button_efearser.Text = "xefearser";
            this.button_efearser.Location = new System.Drawing.Point(299, 506);
            this.button_efearser.Size = new System.Drawing.Size(95, 25);
            // button_efefaser
            this.button_efefaser.Name = "button_efefaser";
            this.button_efefaser.Text = "xefefaser";
            this.button_efefaser.Location = new System.Drawing.Point(299, 477);
            this.button_efefaser.Size = new System.Drawing.Size(95, 25);
            // comboBox_efearser
            this.comboBox_efearser.Name = "comboBox_efearser";
            this.comboBox_efearser.Location = new System.Drawing.Point(198, 507);
            this.comboBox_efearser.Size = new System.Drawing.Size(95, 23);
            // comboBox_efefaser
            this.comboBox_efefaser.Name = "comboBox_efefaser";
            this.comboBox_efefaser.Location = new System.Drawing.Point(198, 478);
            this.comboBox_efefaser.Size = new System.Drawing.Size(95, 23);
            // button_efeirser
            this.button_efeirser.Name = "button_efeirser";
            this.button_efeirser.Text = "xefeirser";
            this.button_efeirser.Location = new System.Drawing.Point(299, 535);
            this.button_efeirser.Size = new System.Drawing.Size(95, 25);
            // comboBox_efeirser
            this.comboBox_efeirser.Name = "comboBox_efeirser";
            this.comboBox_efeirser.Location = new System.Drawing.Point(198, 536);
            this.comboBox_efeirser.Size = new System.Drawing.Size(95, 23);
            // label_efeirser
            this.label_efeirser.Name = "label_efeirser";
            this.label_efeirser.Text = "xefeirser";
            this.label_efeirser.Location = new System.Drawing.Point(27, 538);
            this.label_efeirser.Size = new System.Drawing.Size(165, 19);
            this.label_efeirser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // button_efeihser
            this.button_efeihser.Name = "button_efeihser";
            this.button_efeihser.Text = "xefeihser";
            this.button_efeihser.Location = new System.Drawing.Point(299, 564);
            this.button_efeihser.Size = new System.Drawing.Size(95, 25);
            // comboBox_efeihser
            this.comboBox_efeihser.Name = "comboBox_efeihser";
            this.comboBox_efeihser.Location = new System.Drawing.Point(198, 565);
            this.comboBox_efeihser.Size = new System.Drawing.Size(95, 23);
            // label_efeihser
            this.label_efeihser.Name = "label_efeihser";
            this.label_efeihser.Text = "xefeihser";
            this.label_efeihser.Location = new System.Drawing.Point(27, 567);
            this.label_efeihser.Size = new System.Drawing.Size(165, 19);
            this.label_efeihser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efwebadr
            this.textBox_efwebadr.Name = "textBox_efwebadr";
            this.textBox_efwebadr.Location = new System.Drawing.Point(198, 450);
            this.textBox_efwebadr.Size = new System.Drawing.Size(196, 21);
            // label_efwebadr
            this.label_efwebadr.Name = "label_efwebadr";
            this.label_efwebadr.Text = "xefwebadr";
            this.label_efwebadr.Location = new System.Drawing.Point(27, 451);
            this.label_efwebadr.Size = new System.Drawing.Size(165, 19);
            this.label_efwebadr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efeposta
            this.textBox_efeposta.Name = "textBox_efeposta";
            this.textBox_efeposta.Location = new System.Drawing.Point(198, 421);
            this.textBox_efeposta.Size = new System.Drawing.Size(196, 21);
            // label_efeposta
            this.label_efeposta.Name = "label_efeposta";
            this.label_efeposta.Text = "xefeposta";
            this.label_efeposta.Location = new System.Drawing.Point(27, 422);
            this.label_efeposta.Size = new System.Drawing.Size(165, 19);
            this.label_efeposta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_eftelefon
            this.textBox_eftelefon.Name = "textBox_eftelefon";
            this.textBox_eftelefon.Location = new System.Drawing.Point(198, 392);
            this.textBox_eftelefon.Size = new System.Drawing.Size(196, 21);
            // label_eftelefon
            this.label_eftelefon.Name = "label_eftelefon";
            this.label_eftelefon.Text = "xeftelefon";
            this.label_eftelefon.Location = new System.Drawing.Point(27, 393);
            this.label_eftelefon.Size = new System.Drawing.Size(165, 19);
            this.label_eftelefon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efmerno
            this.textBox_efmerno.Name = "textBox_efmerno";
            this.textBox_efmerno.Location = new System.Drawing.Point(198, 363);
            this.textBox_efmerno.Size = new System.Drawing.Size(196, 21);
            // label_efmerno
            this.label_efmerno.Name = "label_efmerno";
            this.label_efmerno.Text = "xefmerno";
            this.label_efmerno.Location = new System.Drawing.Point(27, 364);
            this.label_efmerno.Size = new System.Drawing.Size(165, 19);
            this.label_efmerno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efticsicno
            this.textBox_efticsicno.Name = "textBox_efticsicno";
            this.textBox_efticsicno.Location = new System.Drawing.Point(198, 334);
            this.textBox_efticsicno.Size = new System.Drawing.Size(196, 21);
            // label_efticsicno
            this.label_efticsicno.Name = "label_efticsicno";
            this.label_efticsicno.Text = "xefticsicno";
            this.label_efticsicno.Location = new System.Drawing.Point(27, 335);
            this.label_efticsicno.Size = new System.Drawing.Size(165, 19);
            this.label_efticsicno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label_efmailgon
            this.label_efmailgon.Name = "label_efmailgon";
            this.label_efmailgon.Text = "xefmailgon";
            this.label_efmailgon.Location = new System.Drawing.Point(399, 654);
            this.label_efmailgon.Size = new System.Drawing.Size(165, 19);
            this.label_efmailgon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efmailgon
            this.comboBox_efmailgon.Name = "comboBox_efmailgon";
            this.comboBox_efmailgon.Location = new System.Drawing.Point(570, 652);
            this.comboBox_efmailgon.Size = new System.Drawing.Size(81, 23);
            // label_efkurhas
            this.label_efkurhas.Name = "label_efkurhas";
            this.label_efkurhas.Text = "xefkurhas";
            this.label_efkurhas.Location = new System.Drawing.Point(399, 625);
            this.label_efkurhas.Size = new System.Drawing.Size(165, 19);
            this.label_efkurhas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efkurhas
            this.comboBox_efkurhas.Name = "comboBox_efkurhas";
            this.comboBox_efkurhas.Location = new System.Drawing.Point(570, 623);
            this.comboBox_efkurhas.Size = new System.Drawing.Size(81, 23);
            this.comboBox_efkurhas.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            // labelbilgi_efmailgon
            this.labelbilgi_efmailgon.Name = "labelbilgi_efmailgon";
            this.labelbilgi_efmailgon.Text = "xefmailgon";
            this.labelbilgi_efmailgon.Location = new System.Drawing.Point(657, 654);
            this.labelbilgi_efmailgon.Size = new System.Drawing.Size(150, 19);
            this.labelbilgi_efmailgon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // labelbilgi_efkurhas
            this.labelbilgi_efkurhas.Name = "labelbilgi_efkurhas";
            this.labelbilgi_efkurhas.Text = "xefkurhas";
            this.labelbilgi_efkurhas.Location = new System.Drawing.Point(657, 625);
            this.labelbilgi_efkurhas.Size = new System.Drawing.Size(150, 19);
            this.labelbilgi_efkurhas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // labelbilgi__efgentoptryyaz
            this.labelbilgi__efgentoptryyaz.Name = "labelbilgi__efgentoptryyaz";
            this.labelbilgi__efgentoptryyaz.Text = "x_efgentoptryyaz";
            this.labelbilgi__efgentoptryyaz.Location = new System.Drawing.Point(657, 422);
            this.labelbilgi__efgentoptryyaz.Size = new System.Drawing.Size(150, 19);
            this.labelbilgi__efgentoptryyaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // textBox_eiurnmaipk
            this.textBox_eiurnmaipk.Name = "textBox_eiurnmaipk";
            this.textBox_eiurnmaipk.Location = new System.Drawing.Point(198, 653);
            this.textBox_eiurnmaipk.Size = new System.Drawing.Size(196, 21);
            // label_eiurnmaipk
            this.label_eiurnmaipk.Name = "label_eiurnmaipk";
            this.label_eiurnmaipk.Text = "xeiurnmaipk";
            this.label_eiurnmaipk.Location = new System.Drawing.Point(27, 654);
            this.label_eiurnmaipk.Size = new System.Drawing.Size(165, 19);
            this.label_eiurnmaipk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_eiurnmaigb
            this.textBox_eiurnmaigb.Name = "textBox_eiurnmaigb";
            this.textBox_eiurnmaigb.Location = new System.Drawing.Point(198, 682);
            this.textBox_eiurnmaigb.Size = new System.Drawing.Size(196, 21);
            // label_eiurnmaigb
            this.label_eiurnmaigb.Name = "label_eiurnmaigb";
            this.label_eiurnmaigb.Text = "xeiurnmaigb";
            this.label_eiurnmaigb.Location = new System.Drawing.Point(27, 683);
            this.label_eiurnmaigb.Size = new System.Drawing.Size(165, 19);
            this.label_eiurnmaigb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label_menutipi
            this.label_menutipi.Name = "label_menutipi";
            this.label_menutipi.Text = "xmenutipi";
            this.label_menutipi.Location = new System.Drawing.Point(27, 130);
            this.label_menutipi.Size = new System.Drawing.Size(165, 19);
            this.label_menutipi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_menutipi
            this.comboBox_menutipi.Name = "comboBox_menutipi";
            this.comboBox_menutipi.Location = new System.Drawing.Point(198, 128);
            this.comboBox_menutipi.Size = new System.Drawing.Size(196, 23);
            // label_acikpenbartema
            this.label_acikpenbartema.Name = "label_acikpenbartema";
            this.label_acikpenbartema.Text = "xacikpenbartema";
            this.label_acikpenbartema.Location = new System.Drawing.Point(27, 164);
            this.label_acikpenbartema.Size = new System.Drawing.Size(165, 19);
            this.label_acikpenbartema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_acikpenbartema
            this.comboBox_acikpenbartema.Name = "comboBox_acikpenbartema";
            this.comboBox_acikpenbartema.Location = new System.Drawing.Point(198, 162);
            this.comboBox_acikpenbartema.Size = new System.Drawing.Size(196, 23);
            this.comboBox_acikpenbartema.Items.AddRange(new object[] {"1", "2"});
            // label_efsonbak
            this.label_efsonbak.Name = "label_efsonbak";
            this.label_efsonbak.Text = "xefsonbak";
            this.label_efsonbak.Location = new System.Drawing.Point(399, 538);
            this.label_efsonbak.Size = new System.Drawing.Size(165, 19);
            this.label_efsonbak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efsonbak
            this.comboBox_efsonbak.Name = "comboBox_efsonbak";
            this.comboBox_efsonbak.Location = new System.Drawing.Point(570, 536);
            this.comboBox_efsonbak.Size = new System.Drawing.Size(81, 23);
            // label_efkurbil
            this.label_efkurbil.Name = "label_efkurbil";
            this.label_efkurbil.Text = "xefkurbil";
            this.label_efkurbil.Location = new System.Drawing.Point(399, 567);
            this.label_efkurbil.Size = new System.Drawing.Size(165, 19);
            this.label_efkurbil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efkurbil
            this.comboBox_efkurbil.Name = "comboBox_efkurbil";
            this.comboBox_efkurbil.Location = new System.Drawing.Point(570, 565);
            this.comboBox_efkurbil.Size = new System.Drawing.Size(81, 23);
            // label_efkur2bil
            this.label_efkur2bil.Name = "label_efkur2bil";
            this.label_efkur2bil.Text = "xefkur2bil";
            this.label_efkur2bil.Location = new System.Drawing.Point(399, 596);
            this.label_efkur2bil.Size = new System.Drawing.Size(165, 19);
            this.label_efkur2bil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efkur2bil
            this.comboBox_efkur2bil.Name = "comboBox_efkur2bil";
            this.comboBox_efkur2bil.Location = new System.Drawing.Point(570, 594);
            this.comboBox_efkur2bil.Size = new System.Drawing.Size(81, 23);
            // comboBox_eftevkod
            this.comboBox_eftevkod.Name = "comboBox_eftevkod";
            this.comboBox_eftevkod.Location = new System.Drawing.Point(570, 159);
            this.comboBox_eftevkod.Size = new System.Drawing.Size(196, 23);
            // comboBox_efvermuakod
            this.comboBox_efvermuakod.Name = "comboBox_efvermuakod";
            this.comboBox_efvermuakod.Location = new System.Drawing.Point(570, 101);
            this.comboBox_efvermuakod.Size = new System.Drawing.Size(196, 23);
            // label_efuruadyer
            this.label_efuruadyer.Name = "label_efuruadyer";
            this.label_efuruadyer.Text = "xefuruadyer";
            this.label_efuruadyer.Location = new System.Drawing.Point(399, 480);
            this.label_efuruadyer.Size = new System.Drawing.Size(165, 19);
            this.label_efuruadyer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efuruadyer
            this.comboBox_efuruadyer.Name = "comboBox_efuruadyer";
            this.comboBox_efuruadyer.Location = new System.Drawing.Point(570, 478);
            this.comboBox_efuruadyer.Size = new System.Drawing.Size(196, 23);
            // c1ColorPicker_renkpasifurun
            this.c1ColorPicker_renkpasifurun.Name = "c1ColorPicker_renkpasifurun";
            this.c1ColorPicker_renkpasifurun.Location = new System.Drawing.Point(198, 469);
            this.c1ColorPicker_renkpasifurun.Size = new System.Drawing.Size(196, 19);
            // label_renkpasifurun
            this.label_renkpasifurun.Name = "label_renkpasifurun";
            this.label_renkpasifurun.Text = "xrenkpasifurun";
            this.label_renkpasifurun.Location = new System.Drawing.Point(27, 469);
            this.label_renkpasifurun.Size = new System.Drawing.Size(165, 19);
            this.label_renkpasifurun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // c1ColorPicker_renkpasifurun2
            this.c1ColorPicker_renkpasifurun2.Name = "c1ColorPicker_renkpasifurun2";
            this.c1ColorPicker_renkpasifurun2.Location = new System.Drawing.Point(198, 496);
            this.c1ColorPicker_renkpasifurun2.Size = new System.Drawing.Size(196, 19);
            // c1ColorPicker_renkuretim2
            this.c1ColorPicker_renkuretim2.Name = "c1ColorPicker_renkuretim2";
            this.c1ColorPicker_renkuretim2.Location = new System.Drawing.Point(198, 557);
            this.c1ColorPicker_renkuretim2.Size = new System.Drawing.Size(196, 19);
            // label_renkuretim
            this.label_renkuretim.Name = "label_renkuretim";
            this.label_renkuretim.Text = "xrenkuretim";
            this.label_renkuretim.Location = new System.Drawing.Point(27, 530);
            this.label_renkuretim.Size = new System.Drawing.Size(165, 19);
            this.label_renkuretim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // c1ColorPicker_renkuretim
            this.c1ColorPicker_renkuretim.Name = "c1ColorPicker_renkuretim";
            this.c1ColorPicker_renkuretim.Location = new System.Drawing.Point(198, 530);
            this.c1ColorPicker_renkuretim.Size = new System.Drawing.Size(196, 19);
            // c1ColorPicker_renkalvergecmis2
            this.c1ColorPicker_renkalvergecmis2.Name = "c1ColorPicker_renkalvergecmis2";
            this.c1ColorPicker_renkalvergecmis2.Location = new System.Drawing.Point(198, 801);
            this.c1ColorPicker_renkalvergecmis2.Size = new System.Drawing.Size(196, 19);
            // label_renkalvergecmis
            this.label_renkalvergecmis.Name = "label_renkalvergecmis";
            this.label_renkalvergecmis.Text = "xrenkalvergecmis";
            this.label_renkalvergecmis.Location = new System.Drawing.Point(27, 774);
            this.label_renkalvergecmis.Size = new System.Drawing.Size(165, 19);
            this.label_renkalvergecmis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // c1ColorPicker_renkalvergecmis
            this.c1ColorPicker_renkalvergecmis.Name = "c1ColorPicker_renkalvergecmis";
            this.c1ColorPicker_renkalvergecmis.Location = new System.Drawing.Point(198, 774);
            this.c1ColorPicker_renkalvergecmis.Size = new System.Drawing.Size(196, 19);
            // c1ColorPicker_renkalverbugun2
            this.c1ColorPicker_renkalverbugun2.Name = "c1ColorPicker_renkalverbugun2";
            this.c1ColorPicker_renkalverbugun2.Location = new System.Drawing.Point(198, 740);
            this.c1ColorPicker_renkalverbugun2.Size = new System.Drawing.Size(196, 19);
            // label_renkalverbugun
            this.label_renkalverbugun.Name = "label_renkalverbugun";
            this.label_renkalverbugun.Text = "xrenkalverbugun";
            this.label_renkalverbugun.Location = new System.Drawing.Point(27, 713);
            this.label_renkalverbugun.Size = new System.Drawing.Size(165, 19);
            this.label_renkalverbugun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // c1ColorPicker_renkalverbugun
            this.c1ColorPicker_renkalverbugun.Name = "c1ColorPicker_renkalverbugun";
            this.c1ColorPicker_renkalverbugun.Location = new System.Drawing.Point(198, 713);
            this.c1ColorPicker_renkalverbugun.Size = new System.Drawing.Size(196, 19);
            // label_efonay
            this.label_efonay.Name = "label_efonay";
            this.label_efonay.Text = "xefonay";
            this.label_efonay.Location = new System.Drawing.Point(399, 683);
            this.label_efonay.Size = new System.Drawing.Size(165, 19);
            this.label_efonay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efonay
            this.comboBox_efonay.Name = "comboBox_efonay";
            this.comboBox_efonay.Location = new System.Drawing.Point(570, 681);
            this.comboBox_efonay.Size = new System.Drawing.Size(81, 23);
            // label_efsaticikod
            this.label_efsaticikod.Name = "label_efsaticikod";
            this.label_efsaticikod.Text = "xefsaticikod";
            this.label_efsaticikod.Location = new System.Drawing.Point(399, 720);
            this.label_efsaticikod.Size = new System.Drawing.Size(165, 19);
            this.label_efsaticikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efsaticikod
            this.comboBox_efsaticikod.Name = "comboBox_efsaticikod";
            this.comboBox_efsaticikod.Location = new System.Drawing.Point(570, 718);
            this.comboBox_efsaticikod.Size = new System.Drawing.Size(196, 23);
            // label_efalicikod
            this.label_efalicikod.Name = "label_efalicikod";
            this.label_efalicikod.Text = "xefalicikod";
            this.label_efalicikod.Location = new System.Drawing.Point(399, 749);
            this.label_efalicikod.Size = new System.Drawing.Size(165, 19);
            this.label_efalicikod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // comboBox_efalicikod
            this.comboBox_efalicikod.Name = "comboBox_efalicikod";
            this.comboBox_efalicikod.Location = new System.Drawing.Point(570, 747);
            this.comboBox_efalicikod.Size = new System.Drawing.Size(196, 23);
            // textBox_efeihracattasarim
            this.textBox_efeihracattasarim.Name = "textBox_efeihracattasarim";
            this.textBox_efeihracattasarim.Location = new System.Drawing.Point(198, 748);
            this.textBox_efeihracattasarim.Size = new System.Drawing.Size(95, 21);
            // label_efeihracattasarim
            this.label_efeihracattasarim.Name = "label_efeihracattasarim";
            this.label_efeihracattasarim.Text = "xefeihracattasarim";
            this.label_efeihracattasarim.Location = new System.Drawing.Point(27, 749);
            this.label_efeihracattasarim.Size = new System.Drawing.Size(165, 19);
            this.label_efeihracattasarim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // textBox_efefaturatasarim
            this.textBox_efefaturatasarim.Name = "textBox_efefaturatasarim";
            this.textBox_efefaturatasarim.Location = new System.Drawing.Point(198, 719);
            this.textBox_efefaturatasarim.Size = new System.Drawing.Size(95, 21);
            // label_efefaturatasarim
            this.label_efefaturatasarim.Name = "label_efefaturatasarim";
            this.label_efefaturatasarim.Text = "xefefaturatasarim";
            this.label_efefaturatasarim.Location = new System.Drawing.Point(27, 720);
            this.label_efefaturatasarim.Size = new System.Drawing.Size(165, 19);
            this.label_efefaturatasarim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_efkur2bil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efkur2bil_KeyDown);
            this.comboBox_efvermuakod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efvermuakod_KeyDown);
            this.comboBox_eftevkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_eftevkod_KeyDown);
            this.comboBox_efvermuakod.SelectedValueChanged += new System.EventHandler(this.comboBox_efvermuakod_SelectedValueChanged);
            this.comboBox_efvermuakod.TextChanged += new System.EventHandler(this.comboBox_efvermuakod_TextChanged);
            this.comboBox_eftevkod.SelectedValueChanged += new System.EventHandler(this.comboBox_eftevkod_SelectedValueChanged);
            this.comboBox_eftevkod.TextChanged += new System.EventHandler(this.comboBox_eftevkod_TextChanged);
            this.comboBox_efurukodekl.SelectedValueChanged += new System.EventHandler(this.comboBox_efurukodekl_SelectedValueChanged);
            this.comboBox_sipeksilt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_sipeksilt_KeyDown);
            this.comboBox_tekeksilt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_tekeksilt_KeyDown);
            this.comboBox_anaekranac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_anaekranac_KeyDown);
            this.comboBox_stokerkuyrac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_stokerkuyrac_KeyDown);
            this.comboBox_hamfiyatkur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_hamfiyatkur_KeyDown);
            this.comboBox_dovizkuroto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_dovizkuroto_KeyDown);
            this.comboBox_dovizkurotobilgos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_dovizkurotobilgos_KeyDown);
            this.comboBox_ilkurunpt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ilkurunpt_KeyDown);
            this.comboBox_ilkhaldonpt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ilkhaldonpt_KeyDown);
            this.comboBox_alfiyguncelle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_alfiyguncelle_KeyDown);
            this.comboBox_satfiyguncelle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_satfiyguncelle_KeyDown);
            this.comboBox_urunstokyoksat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_urunstokyoksat_KeyDown);
            this.comboBox_urunstokyokuret.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_urunstokyokuret_KeyDown);
            this.comboBox_kabakkkodgos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_kabakkkodgos_KeyDown);
            this.comboBox_menutipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_menutipi_KeyDown);
            this.comboBox_acikpenbartema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_acikpenbartema_KeyDown);
            this.comboBox_efuruadyer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efuruadyer_KeyDown);
            this.c1ColorPicker_renkpasifurun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpasifurun_KeyDown);
            this.c1ColorPicker_renkpasifurun2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkpasifurun2_KeyDown);
            this.c1ColorPicker_renkuretim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkuretim_KeyDown);
            this.c1ColorPicker_renkuretim2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkuretim2_KeyDown);
            this.c1ColorPicker_renkalverbugun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalverbugun_KeyDown);
            this.c1ColorPicker_renkalverbugun2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalverbugun2_KeyDown);
            this.c1ColorPicker_renkalvergecmis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalvergecmis_KeyDown);
            this.c1ColorPicker_renkalvergecmis2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1ColorPicker_renkalvergecmis2_KeyDown);
            this.comboBox_cariurungoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_cariurungoster_KeyDown);
            this.comboBox_efonay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efonay_KeyDown);
            this.comboBox_logkaydet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_logkaydet_KeyDown);
            this.comboBox_efalicikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efalicikod_KeyDown);
            this.comboBox_efsaticikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efsaticikod_KeyDown);
            this.textBox_efefaturatasarim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efefaturatasarim_KeyDown);
            this.textBox_efeihracattasarim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efeihracattasarim_KeyDown);
            this.comboBox_kurbassay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_kurbassay_KeyDown);
            this.comboBox_geneltema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_geneltema_KeyDown);
            this.comboBox_menutema.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_menutema_KeyDown);
            this.comboBox_karzaruretyontem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_karzaruretyontem_KeyDown);
            this.textBox_efunvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efunvan_KeyDown);
            this.textBox_efadres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efadres_KeyDown);
            this.textBox_efil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efil_KeyDown);
            this.textBox_efilce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efilce_KeyDown);
            this.textBox_eftcknvkn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_eftcknvkn_KeyDown);
            this.textBox_efverdai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efverdai_KeyDown);
            this.textBox_efurnmaigb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efurnmaigb_KeyDown);
            this.textBox_efurnmaipk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efurnmaipk_KeyDown);
            this.comboBox_efirsnotyaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efirsnotyaz_KeyDown);
            this.comboBox_efurukodekl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efurukodekl_KeyDown);
            this.comboBox_efgentoptryyaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efgentoptryyaz_KeyDown);
            this.textBox_efnot1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot1_KeyDown);
            this.textBox_efnot2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot2_KeyDown);
            this.textBox_efnot3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot3_KeyDown);
            this.textBox_efnot4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot4_KeyDown);
            this.textBox_efnot5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot5_KeyDown);
            this.textBox_efnot6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot6_KeyDown);
            this.textBox_efnot7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efnot7_KeyDown);
            this.comboBox_efefaser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efefaser_KeyDown);
            this.comboBox_efearser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efearser_KeyDown);
            this.button_efefaser.Click += new System.EventHandler(this.button_efefaser_Click);
            this.button_efearser.Click += new System.EventHandler(this.button_efearser_Click);
            this.comboBox_efeirser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efeirser_KeyDown);
            this.button_efeirser.Click += new System.EventHandler(this.button_efeirser_Click);
            this.comboBox_efeihser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efeihser_KeyDown);
            this.button_efeihser.Click += new System.EventHandler(this.button_efeihser_Click);
            this.textBox_efticsicno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efticsicno_KeyDown);
            this.textBox_efmerno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efmerno_KeyDown);
            this.textBox_eftelefon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_eftelefon_KeyDown);
            this.textBox_efeposta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efeposta_KeyDown);
            this.textBox_efwebadr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_efwebadr_KeyDown);
            this.comboBox_varurunsecme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_varurunsecme_KeyDown);
            this.comboBox_arakulyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_arakulyon_KeyDown);
            this.textBox_eiurnmaigb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_eiurnmaigb_KeyDown);
            this.textBox_eiurnmaipk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_eiurnmaipk_KeyDown);
            this.comboBox_efkurhas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efkurhas_KeyDown);
            this.comboBox_efmailgon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efmailgon_KeyDown);
            this.comboBox_dovizkuroto.SelectedValueChanged += new System.EventHandler(this.comboBox_dovizkuroto_SelectedValueChanged);
            this.comboBox_menutipi.SelectedValueChanged += new System.EventHandler(this.comboBox_menutipi_SelectedValueChanged);
            this.comboBox_efsonbak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efsonbak_KeyDown);
            this.comboBox_efkurbil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_efkurbil_KeyDown);
            this.comboBox_label_acikpenbaryer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_acikpenbaryer_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
