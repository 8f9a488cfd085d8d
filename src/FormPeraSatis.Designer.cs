using System;
using System.Windows.Forms;
using Hugin.POS.CompactPrinter.FP300;

namespace WeldaFen
{
    partial class FormPeraSatis
    {
        private void button_okc_baglan_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            okcHataMesaji = "";
            if (!Zalsatia.okcBagli)
            {
                Connection = null;
            }
            this.okc_baglan();
            Cursor.Current = Cursors.Default;
            if (okcHataMesaji != "")
            {
                MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + okcHataMesaji, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("FormPeraSatis", "mesaj26"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void button_okc_hatasil_Click(object sender, EventArgs e)
        {
            string s = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                CPResponse cpresponse = new CPResponse(Printer.InterruptReport());
                s = cpresponse.StatusMessage;
                if (cpresponse.StatusCode == 1)
                {
                    s = Zalsatia.dil.Get("FormPeraSatis", "mesaj18");
                }
            }
            catch (Exception exception)
            {
                Log("İŞLEM BAŞARISIZ: " + exception.Message);
                s = exception.Message;
            }
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + s, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void button_okc_raporlar_Click(object sender, EventArgs e)
        {
            if (!Zalsatia.kullaniciyetki[84])
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj30"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            textBox_okcrapor_iadesay.Text = "0";
            textBox_okcrapor_iadetutar.Text = "0";
            Zalsatia.textLeavekb2(textBox_okcrapor_iadetutar);
            textBox_okcrapor_zno.Text = "";
            textBox_okcrapor_fisno.Text = "";
            this.comboBox_okcrapor_rapor.SelectedIndex = -1;
            this.panel3.Visible = false;
            this.panel4.Visible = false;
            this.groupBox9.Visible = false;
            this.groupBox8.Visible = true;
        }

        private void button_menuden_cik_Click(object sender, EventArgs e)
        {
            this.groupBox8.Visible = false;
            this.groupBox9.Visible = true;
        }

        private void comboBox_okcrapor_rapor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.comboBox_okcrapor_rapor.Text == Zalsatia.dil.Get("FormPeraSatis", "okcrapor_zraporu"))
            {
                this.panel3.Visible = true;
                this.panel4.Visible = false;
            }
            if (this.comboBox_okcrapor_rapor.Text == Zalsatia.dil.Get("FormPeraSatis", "okcrapor_gunsonuraporu"))
            {
                this.panel3.Visible = false;
                this.panel4.Visible = false;
            }
            if (this.comboBox_okcrapor_rapor.Text == Zalsatia.dil.Get("FormPeraSatis", "okcrapor_ekutekbelge"))
            {
                this.panel3.Visible = false;
                this.panel4.Visible = true;
            }
        }

        private void textBox_okcrapor_iadesay_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_okcrapor_iadetutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayiOndalik(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_okcrapor_zno_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void textBox_okcrapor_fisno_KeyPress(object sender, KeyPressEventArgs e)
        {
            Zalsatia.sadeceSayi(sender, e);
            Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
        }

        private void comboBox_okcrapor_rapor_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox_okcrapor_iadetutar_Leave(object sender, EventArgs e)
        {
            if (this.textBox_okcrapor_iadetutar.Text == "")
            {
                this.textBox_okcrapor_iadetutar.Text = "0";
            }
            Zalsatia.textLeavekb2(sender);
        }

        private void button_okcrapor_raporal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                okcHataMesaji = "";
                if (!Zalsatia.okcBagli)
                {
                    this.Connection = null;
                }
                this.okc_baglan();
                if (okcHataMesaji != "")
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + okcHataMesaji, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                string s = "";
                if (this.comboBox_okcrapor_rapor.Text == Zalsatia.dil.Get("FormPeraSatis", "okcrapor_zraporu"))
                {
                    if (this.textBox_okcrapor_iadesay.Text == "0")
                    {
                        CPResponse cpresponse = new CPResponse(this.Printer.PrintZReport(3));
                        s = cpresponse.ErrorMessage;
                    }
                    else
                    {
                        int pagenumber = Convert.ToInt32(this.textBox_okcrapor_iadesay.Text);
                        decimal cashtoplot = Convert.ToDecimal(this.textBox_okcrapor_iadetutar.Text);
                        CPResponse cpresponse2 = new CPResponse(this.Printer.PrintZReport(pagenumber, cashtoplot, this.checkBox_okcrapor_ceketiket.Checked));
                        s = cpresponse2.ErrorMessage;
                    }
                }
                if (this.comboBox_okcrapor_rapor.Text == Zalsatia.dil.Get("FormPeraSatis", "okcrapor_gunsonuraporu"))
                {
                    CPResponse cpresponse3 = new CPResponse(this.Printer.PrintEndDayReport());
                    s = cpresponse3.ErrorMessage;
                }
                if (this.comboBox_okcrapor_rapor.Text == Zalsatia.dil.Get("FormPeraSatis", "okcrapor_ekutekbelge"))
                {
                    if (this.textBox_okcrapor_zno.Text == "")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj23"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBox_okcrapor_zno.Focus();
                        return;
                    }
                    if (this.textBox_okcrapor_fisno.Text == "")
                    {
                        MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "mesaj24"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBox_okcrapor_fisno.Focus();
                        return;
                    }
                    CPResponse cpresponse4 = new CPResponse(this.Printer.PrintEJPeriodic(Convert.ToInt32(this.textBox_okcrapor_zno.Text), Convert.ToInt32(this.textBox_okcrapor_fisno.Text), Convert.ToInt32(this.textBox_okcrapor_zno.Text), Convert.ToInt32(this.textBox_okcrapor_fisno.Text), 3));
                    s = cpresponse4.ErrorMessage;

                }
                Cursor.Current = Cursors.Default;
                if (s == "")
                {
                    s = Zalsatia.dil.Get("FormPeraSatis", "mesaj25");
                }
                MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + s, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + exception.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void textBox_okcrapor_iadesay_Leave(object sender, EventArgs e)
        {
            if (this.textBox_okcrapor_iadesay.Text == "")
            {
                this.textBox_okcrapor_iadesay.Text = "0";
            }
        }

        private void button_okc_baglantikes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Zalsatia.okcBagli = false;
                this.Connection.Close();
                this.Connection = null;
            }
            catch
            {
            }
            Cursor.Current = Cursors.Default;
            MessageBox.Show(Zalsatia.dil.Get("FormPeraSatis", "okc_cihazdurumu") + " :" + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("FormPeraSatis", "mesaj27"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void c1FlexGridcs1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            grcs1renk();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
