/*
 * Declares part of a Windows Forms report form. It holds fields for its child controls, a set of
 * zero-initialised totals, flags and strings, and copies of the Guncelle counters taken when the
 * form is created. Each time the form becomes visible, it applies the XtremeSkinFramework skin
 * held by MdiForm. The konumlandir method lays out the grid, filter panel, buttons and pop-up
 * group boxes from the form's current Width and Height. Every size and position it sets is an
 * offset from those two values.
 */
using System ;
using System.Collections.Generic ;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;

using System.Management;

using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.VisualBasic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using C1.C1Excel;
using C1.C1Zip;
using System.Web.Script.Serialization;
using XtremeSkinFramework;

namespace WeldaFen
{
    public partial class FormRaporHar : System.Windows.Forms.Form
    {
        DataTable otvdtYaz;
        DataTable oivdtYaz;
        DataTable kdvdtYaz;
        DataTable tevdtYaz;

        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBoxs1;
        private Button button_secyazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridt1;
        private Button button_excel;
        private Button button_yazdir;
        private Button button_duzenle;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        private Panel panel_filtre;
        private ComboBox comboBox_urunlerigoster;
        private Label labelf_urunlerigoster;
        private ComboBox comboBox_birimfiyatlar;
        private Label labelf_birimfiyatlar;
        private TextBox textBox_kullanici;
        private Label labelf_kullanici;
        private TextBox textBox_aciklama;
        private Label labelf_aciklama;
        private TextBox textBox_fatno;
        private TextBox textBox_irsno;
        private Label labelf_fatno;
        private Label labelf_irsno;
        private ComboBox comboBox_belge;
        private Label labelf_belge;
        private ComboBox comboBox_islem;
        private CheckBox checkBox1;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label labelf_tarih;
        private Label labelf_islem;
        private Button button_sil;
        private GroupBox groupBox_progbar;
        private Label label_progbar;
        private Label label_progbar_baslik;
        private ProgressBar progressBar1;
        private GroupBox groupBox_priview;
        private C1.Win.C1Preview.C1PrintPreviewControl c1PrintPreviewControl1;
        private Button button_priview;
        private Label label_priview;
        private GroupBox groupBoxy_yazdir;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridYaz;
        private Label labely_acik5;
        private Label labely_acik4;
        private ComboBox comboBoxy_acik5;
        private ComboBox comboBoxy_acik4;
        private ComboBox comboBoxy_acik3;
        private ComboBox comboBoxy_acik2;
        private ComboBox comboBoxy_acik1;
        private Label labely_acik3;
        private Label labely_acik2;
        private Label labely_acik1;
        private DateTimePicker dateTimePickery_son_ode_tar;
        private Label labely_son_ode_tar;
        private TextBox textBoxy_sip_num;
        private Label labely_sip_num;
        private TextBox textBoxy_duz_saa;
        private Label labely_duz_saa;
        private DateTimePicker dateTimePickery_duz_tar;
        private Label labely_duz_tar;
        private DateTimePicker dateTimePickery_fat_tar;
        private Label labely_fat_tar;
        private TextBox textBoxy_fat_num;
        private Label labely_fat_num;
        private DateTimePicker dateTimePickery_fii_sev_tar;
        private Label labely_fii_sev_tar;
        private TextBox textBoxy_irs_num;
        private DateTimePicker dateTimePickery_irs_tar;
        private Label labely_irs_tar;
        private Label labely_irs_num;
        private Label labely_yazayar;
        private ComboBox comboBoxy_yazdir_ayar;
        private Button buttony_yazdir;
        private Button buttony_menudencik;
        private ComboBox comboBox_yer;
        private Label labelf_yer;
        private TextBox textBox_yeradi;
        private TextBox textBox_yerkod;
        private Label labelf_yeradi;
        private Label labelf_yerkod;
        private GroupBox groupBoxm_yazdir;
        private ComboBox comboBoxm_acik3;
        private ComboBox comboBoxm_acik2;
        private ComboBox comboBoxm_acik1;
        private ComboBox comboBoxm_tesalan;
        private ComboBox comboBoxm_teseden;
        private Label labelm_acik5;
        private Label labelm_acik4;
        private Label labelm_acik3;
        private Label labelm_acik2;
        private Label labelm_acik1;
        private TextBox textBoxm_saat;
        private Label labelm_tesalan;
        private Label labelm_teseden;
        private DateTimePicker dateTimePickerm_tarih;
        private Label labelm_saat;
        private Label labelm_tarih;
        private Label labelm_yazayar;
        private ComboBox comboBoxm_yazdir_ayar;
        private Button buttonm_yazdir;
        private Button buttonm_menudencik;
        private ComboBox comboBoxm_acik5;
        private ComboBox comboBoxm_acik4;
        private Button button_rap_goster;
        private ComboBox comboBox_ebelge;
        private Label labelf_ebelge;
        private GroupBox groupBox_urunara;
        private Label label_urunara_bulunan;
        private Label label_urunara_sayi;
        private Button button_urunara_ileri;
        private Button button_urunara_geri;
        private TextBox textBox_urunara;
        private ComboBox comboBox_urunara;
        private Button button_urunara_kapat;
        private Label label_urunaracizgi;
        private Button button_urunara;

        /// <summary>
        /// Overrides the visibility notification so the skin is applied each time the form is
        /// shown, not only the first time.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first, so VisibleChanged subscribers are raised before the skin
            // and colour are changed.
            base.OnVisibleChanged(e);

            // Hiding the form also raises this override, but the skin step runs only when the form
            // has just become visible.
            if (this.Visible)
            {
                // Hands the window handle, converted to a 32-bit integer, to the shared skin
                // framework on MdiForm so it can restyle this window.
                MdiForm.skinFramework.ApplyWindow(this.Handle.ToInt32());
                // Takes the form background from the skin's 3D-face colour, so the form matches
                // the skinned controls rather than the designer colour.
                this.BackColor = MdiForm.skinFramework.GetColor(XTPColorManagerColor.COLOR_3DFACE);
            }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private Boolean sorguyap = true;
        /// <summary>
        /// Created empty, so index 0 below has no entry until values are added.
        /// </summary>
        private List<bulunanDeger> bulunanDegerList = new List<bulunanDeger>();
        /// <summary>
        /// Starts at 0, the first position of bulunanDegerList.
        /// </summary>
        private int urunaraGosterilenIndex = 0;
        int yazilacakid = 0;
        decimal faturaaltiskontoTutarYaz = 0;
        decimal toplamtutar_altYaz = 0;
        decimal iskontotutar_altYaz = 0;
        decimal altiskontotutar_altYaz = 0;
        decimal aratoplamtutar_altYaz = 0;
        decimal otvtoplam_altYaz = 0;
        decimal oivtoplam_altYaz = 0;
        decimal kdvtoplam_altYaz = 0;
        decimal tevkifattoplam_altYaz = 0;
        decimal geneltoplam_altYaz = 0;
        decimal yuvarlamaTutarYaz = 0;
        decimal yuvarlamasonrasigeneltoplam_altYaz = 0;
        decimal tevkifatoncesiaratoplam_altYaz = 0;
        decimal oncekiBakiye_altYaz = 0;
        decimal sonBakiye_altYaz = 0;
        string bakiyept_altYaz = "";
        string perakendeSatisYeri = "";
        string islemptYaz = "";
        string kur1_altYaz = "";
        string kur2_altYaz = "";
        string kur3_altYaz = "";
        bool kdv1Yaz = false;
        bool kdv2Yaz = false;
        bool kdv3Yaz = false;
        bool kdv4Yaz = false;
        bool otv1Yaz = false;
        bool otv2Yaz = false;
        bool oiv1Yaz = false;
        bool oiv2Yaz = false;
        bool tevkifat1Yaz = false;
        bool tevkifat2Yaz = false;

        /// <summary>
        /// Field initialisers run before the constructor body, so these ints capture each Guncelle
        /// value once, when the form is created. Later changes to the Guncelle members are not seen
        /// here.
        /// </summary>
        int guncelle_urun = Guncelle.urun ;
        int guncelle_urun_tanimduz = Guncelle.urun_tanimduz ;
        int guncelle_uretim_tanimduz = Guncelle.uretim_tanimduz ;
        int guncelle_kasa = Guncelle.kasa ;
        int guncelle_banka = Guncelle.banka ;
        int guncelle_kkarti = Guncelle.kkarti ;
        int guncelle_cari = Guncelle.cari ;
        int guncelle_cek = Guncelle.cek ;
        int guncelle_senet = Guncelle.senet ;
        int guncelle_personel = Guncelle.personel ;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and places the designer controls. Every control field above
        /// stays null until it runs, so nothing that touches them may run earlier.
        /// </summary>
        public FormRaporHar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Recomputes layout from this.Width and this.Height. Example for a 1200 x 800 form:
        /// groupBoxs1 becomes 1161 x 745, c1FlexGrid1 becomes 1000 wide and 621 high, and
        /// panel_filtre becomes 1000 wide.
        /// </summary>
        void konumlandir()
        {
            // Any exception stops the layout where it occurred and is swallowed by the empty
            // catch, leaving controls set before that point at their new positions.
            try
            {
                groupBoxs1.Width = this.Width - 39;
                groupBoxs1.Height = this.Height - 55;
                c1FlexGrid1.Height = this.Height - 179;
                c1FlexGrid1.Width = this.Width - 200;
                // The filter panel always matches the grid width, so it shrinks and widens with
                // the grid.
                panel_filtre.Width = c1FlexGrid1.Width;

                // This scroll state is read after panel_filtre.Width has been assigned. The filter
                // controls form two rows. Without a horizontal scrollbar, the rows sit at tops 9
                // and 39, 30 pixels apart. With a scrollbar, they sit at 1 and 26, 25 pixels
                // apart.
                if (!panel_filtre.HorizontalScroll.Visible)
                {
                    // Each label sits 3 pixels below the input beside it, for example 12 against
                    // 9, to line up its text with the control's text.
                    labelf_tarih.Top = 12;
                    dateTimePicker1.Top = 9;
                    dateTimePicker2.Top = 9;
                    checkBox1.Top = 12;

                    labelf_islem.Top = 12;
                    comboBox_islem.Top = 9;

                    labelf_irsno.Top = 12;
                    textBox_irsno.Top = 9;

                    labelf_aciklama.Top = 12;
                    textBox_aciklama.Top = 9;

                    labelf_urunlerigoster.Top = 12;
                    comboBox_urunlerigoster.Top = 9;

                    labelf_ebelge.Top = 12;
                    comboBox_ebelge.Top = 9;

                    labelf_yer.Top = 42;
                    comboBox_yer.Top = 39;

                    labelf_belge.Top = 42;
                    comboBox_belge.Top = 39;

                    labelf_fatno.Top = 42;
                    textBox_fatno.Top = 39;

                    labelf_kullanici.Top = 42;
                    textBox_kullanici.Top = 39;

                    labelf_birimfiyatlar.Top = 42;
                    comboBox_birimfiyatlar.Top = 39;
                }
                else
                {
                    // With the scrollbar visible, both rows move up and closer together. The
                    // label-to-input offset stays at 3 pixels (4 against 1, 29 against 26).
                    labelf_tarih.Top = 4;
                    dateTimePicker1.Top = 1;
                    dateTimePicker2.Top = 1;
                    checkBox1.Top = 4;

                    labelf_islem.Top = 4;
                    comboBox_islem.Top = 1;

                    labelf_irsno.Top = 4;
                    textBox_irsno.Top = 1;

                    labelf_aciklama.Top = 4;
                    textBox_aciklama.Top = 1;

                    labelf_urunlerigoster.Top = 4;
                    comboBox_urunlerigoster.Top = 1;

                    labelf_ebelge.Top = 4;
                    comboBox_ebelge.Top = 1;


                    labelf_yer.Top = 29;
                    comboBox_yer.Top = 26;

                    labelf_belge.Top = 29;
                    comboBox_belge.Top = 26;

                    labelf_fatno.Top = 29;
                    textBox_fatno.Top = 26;

                    labelf_kullanici.Top = 29;
                    textBox_kullanici.Top = 26;

                    labelf_birimfiyatlar.Top = 29;
                    comboBox_birimfiyatlar.Top = 26;
                }

                // All seven side buttons share one left edge, 167 pixels in from the right of the
                // form. For a width of 1200, that is 1033.
                button_rap_goster.Left = this.Width - 167;
                button_sil.Left = this.Width - 167;
                button_duzenle.Left = this.Width - 167;
                button_secyazdir.Left = this.Width - 167;
                button_yazdir.Left = this.Width - 167;
                button_excel.Left = this.Width - 167;
                button_urunara.Left = this.Width - 167;
                // The small grid sits 10 pixels left of the buttons and 187 pixels above the
                // bottom. For 1200 x 800, that puts it at left 1023, top 613.
                c1FlexGridt1.Left = this.Width - 177;
                c1FlexGridt1.Top = this.Height - 187;

                // Centres the progress box with integer division, then shifts it left 8 and up 22.
                // For a 1200 x 800 form and a 300 x 100 box: left = 600 - 150 - 8 = 442, top = 400
                // - 50 - 22 = 328.
                groupBox_progbar.Left = (this.Width / 2) - (groupBox_progbar.Width / 2) - 8 ;
                groupBox_progbar.Top = (this.Height / 2) - (groupBox_progbar.Height / 2) - 22;

                // Uses the same centring formula as the progress box, so all three pop-up boxes
                // share one centre point.
                groupBoxy_yazdir.Left = (this.Width / 2) - (groupBoxy_yazdir.Width / 2) - 8;
                groupBoxy_yazdir.Top = (this.Height / 2) - (groupBoxy_yazdir.Height / 2) - 22;

                groupBoxm_yazdir.Left = (this.Width / 2) - (groupBoxm_yazdir.Width / 2) - 8;
                groupBoxm_yazdir.Top = (this.Height / 2) - (groupBoxm_yazdir.Height / 2) - 22;

                // The preview box fills the form less a margin. The preview control inside it is
                // 27 pixels narrower and 55 pixels shorter than the box, leaving room for the
                // close button and the label.
                groupBox_priview.Width = this.Width - 39;
                groupBox_priview.Height = this.Height - 60;
                c1PrintPreviewControl1.Width = this.Width - 66;
                c1PrintPreviewControl1.Height = this.Height - 115;
                // Pins the preview button 70 pixels in from the right edge of the form, so it
                // follows the form's width.
                button_priview.Left = this.Width - 70;
                label_priview.Width = this.Width - 35;

                // Only the horizontal position is set: the search box is centred on the grid and
                // then moved 25 pixels right. Its Top stays at whatever the designer gave it.
                groupBox_urunara.Left = (c1FlexGrid1.Width / 2) - (groupBox_urunara.Width / 2) + 25;
            }
            catch
            {
            }
        }
    }
}
