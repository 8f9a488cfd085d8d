/*
 * Drives a full sale with KDV withholding through the user interface and then checks what was
 * stored. Ac opens a screen by firing the main window's command bar the way a menu click would.
 * The test fills the sale form's fields and calls its handlers in the order a user would: product
 * code, then quantity and rate, then add, then the payment step with the account, then finish.
 * Deger runs SQL against the company's file, both to seed the account and the product and to read
 * the results back. The global tevkifat switch is changed for the run and restored afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxXtremeCommandBars;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using Xunit;

namespace WeldaFen.Tests
{
    public class TevkifatTest
    {
        static object Deger(string sql, params object[] degerler)
        {
            // Calling this before every query makes sure a session exists before the company file
            // name is read, even when this helper is the first thing a test uses.
            Oturum.Ac(); // the company's file is known once logged in
            return Oturum.Deger(Zalsatia.sirketdosyaadi, sql, degerler);
        }

        static T Ac<T>(int komutId) where T : Form
        {
            // The command bar's Execute handler is raised with the button found by komutId, and
            // DoEvents lets the child form open. Single then requires exactly one open MDI child
            // of type T and throws if there is none or more than one.
            MdiForm ana = Oturum.Ac();
            AxCommandBars cubuk = Ekran.Alan<AxCommandBars>(ana, "CommandBars");
            Ekran.Cagir(ana, "CommandBars_Execute", cubuk, new _DCommandBarsEvents_ExecuteEvent(cubuk.FindControl(XTPControlType.xtpControlButton, komutId, false, true)));
            Application.DoEvents();
            return ana.MdiChildren.OfType<T>().Single();
        }

        // A sale with KDV withholding (the settings screen's "tevkifat" switched on): the line of
        // a 100 TRY product at 20 % VAT is entered with the rate 5/10, so half of its 20 VAT
        // (10) is withheld; the grid and the totals show the withheld 10 and a grand total of
        // 100 + 20 - 10 = 110, the line is saved with its rate, and the sale and the account's
        // balance carry 110.
        [Fact]
        public void TevkifatliSatisKdvdenDuser()
        {
            // The account starts with a zero balance, so the balance checked at the end comes from
            // this sale alone. The product has 20 % KDV and a price of 100 TRY at every price
            // level, so the line totals are 100 net and 20 VAT.
            Deger("insert into cariler (kodno,adi,bakiye,ht,pt,sfg,limit,aktif) values (@p0,@p1,0,'a','TRY','1',0,1)", "TV-C1", "TV-C1 adı");
            Deger("insert into urunler (kodno,adi,miktar,olcu,kdv,barkodno,fiyat1,fiyat2,fiyat3,fiyat4,fiyat1pt,fiyat2pt,fiyat3pt,fiyat4pt,fiyat1kd,fiyat2kd,fiyat3kd,fiyat4kd,uretim,aktif,anadepo) values (@p0,@p1,10,'ADET',20,@p0,100,100,100,100,'TRY','TRY','TRY','TRY','h','h','h','h',0,1,10)", "TV-U1", "TV-U1 adı");
            // The setting is global, so its old value is kept and put back in finally, and later
            // tests do not run with withholding on even when an assertion fails.
            bool tevkifatVar = Ayar.tevkifat_var;
            Ayar.tevkifat_var = true;
            try
            {
                // Cevap = Yes answers every confirmation the form asks with Yes, so the sale is
                // not stopped by a dialog.
                using (var ekran = new Ekran { Cevap = DialogResult.Yes })
                {
                    FormSatisYap form = Ac<FormSatisYap>(ID.ID_SATIS_ISL);
                    // The product code is entered first and its Leave handler is run, so the form
                    // loads the product before the quantity and the rate are set.
                    Ekran.Alan<TextBox>(form, "textBoxkb").Text = "TV-U1";
                    Ekran.Cagir(form, "textBoxkb_Leave", form, EventArgs.Empty);
                    Ekran.Alan<TextBox>(form, "textBoxmi").Text = "1";
                    Ekran.Alan<ComboBox>(form, "comboBoxtev").Text = "5/10";
                    Ekran.Tikla(form, "button_ekle");

                    C1FlexGrid grid = Ekran.Alan<C1FlexGrid>(form, "c1FlexGrid1");
                    Assert.Equal("5/10", Convert.ToString(grid[1, "tevkifat"]));
                    Assert.Equal(10m, Convert.ToDecimal(grid[1, "tevkifattutar"]));
                    Assert.Equal(110m, Convert.ToDecimal(grid[1, "geneltoplam"]));
                    // The labels are compared through the program's own money formatting instead
                    // of a fixed text, so the test does not depend on the culture.
                    Assert.Equal(Zalsatia.paraformatliGosterim2(20m), Ekran.Alan<Label>(form, "label_toplam_kdv_de").Text);
                    Assert.Equal(Zalsatia.paraformatliGosterim2(10m), Ekran.Alan<Label>(form, "label_toplam_tevkifat_de").Text);
                    Assert.Equal(Zalsatia.paraformatliGosterim2(110m), Ekran.Alan<Label>(form, "label_toplam_geneltoplam_de").Text);

                    Ekran.Tikla(form, "button_satisyap");
                    Ekran.Alan<TextBox>(form, "textBox_caheko").Text = "TV-C1";
                    Ekran.Cagir(form, "textBox_caheko_Leave", form, EventArgs.Empty);
                    Assert.Equal(Zalsatia.paraformatliGosterim2(110m), Ekran.Alan<TextBox>(form, "textBox_sogeto").Text);
                    Ekran.Tikla(form, "button_satisyapson");
                    form.Close();
                    // A sale that went through cleanly leaves no entry in ekran.Mesajlar.
                    Assert.Empty(ekran.Mesajlar);
                }
            }
            finally
            {
                Ayar.tevkifat_var = tevkifatVar;
            }
            // These checks run after the form is closed and read what was written to the database.
            // The sale's movement is found by islem = 3 and the account code, and its detail line
            // by anaislemid.
            Assert.Equal(110m, Convert.ToDecimal(Deger("select tutar from hareket where islem = 3 and yerkod = @p0", "TV-C1")));
            Assert.Equal("5/10", Convert.ToString(Deger("select tevkifat from hareketdetay where anaislemid = (select id from hareket where islem = 3 and yerkod = @p0)", "TV-C1")));
            Assert.Equal(110m, Convert.ToDecimal(Deger("select toplamtutar from hareketdetay where anaislemid = (select id from hareket where islem = 3 and yerkod = @p0)", "TV-C1")));
            Assert.Equal(110m, Convert.ToDecimal(Deger("select bakiye from cariler where kodno = @p0", "TV-C1")));
        }
    }
}
