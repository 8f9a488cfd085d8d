/*
 * Declares the private control fields of one part of the partial Form class FormAyarGen. They are
 * GroupBox and Panel containers, an AxTabControl, two WinForms timers, and many input controls
 * (ComboBox, TextBox, Button, DateTimePicker, C1FlexGrid, C1ColorPicker), most of them set beside
 * a Label. None of the fields has an initializer, so each starts as null until some member of
 * FormAyarGen assigns it, and code that reads a field must run after that assignment. Inputs and
 * labels are tied to each other only by a shared name stem such as urkodotver or efnot3. Neither
 * the declaration order nor these stems set layout, parenting or tab order.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormAyarGen : Form
    {
        /// <summary>
        /// The GroupBox and Panel fields only hold other controls. Which control sits inside which
        /// container comes from what is added to each container's Controls collection, not from the
        /// order or grouping of these declarations.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// This field's type comes from the AxXtremeSuiteControls namespace, not
        /// System.Windows.Forms. It cannot be treated as a WinForms TabControl, and code using it
        /// has to go through that library's own members.
        /// </summary>
        private AxXtremeSuiteControls.AxTabControl axTabControl1;
        /// <summary>
        /// A Button does nothing by itself. Its effect comes only from handlers attached to its
        /// Click event, so the field alone tells nothing about what pressing it does.
        /// </summary>
        private System.Windows.Forms.Button button_kaydet;
        /// <summary>
        /// This is System.Windows.Forms.Timer, not System.Timers or System.Threading. Its Tick
        /// event runs on the UI thread that owns the form, so a handler can touch these controls
        /// directly without Invoke, but a slow handler freezes the form while it runs. It ticks
        /// only while Enabled is true, and its Interval is in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// From here the fields mostly come as Label/ComboBox pairs sharing a stem, such as
        /// label_urkodotver with comboBox_urkodotver. When nothing is chosen, a ComboBox's
        /// SelectedIndex is -1 and SelectedItem is null, so any code that reads these selections
        /// must handle that case before indexing a list with the value.
        /// </summary>
        private System.Windows.Forms.Label label_urkodotver;
        private System.Windows.Forms.ComboBox comboBox_urkodotver;
        private System.Windows.Forms.Label label_carikodotver;
        private System.Windows.Forms.ComboBox comboBox_carikodotver;
        private System.Windows.Forms.Label label_urtkodotver;
        private System.Windows.Forms.ComboBox comboBox_urtkodotver;
        private System.Windows.Forms.Label label_perskodotver;
        private System.Windows.Forms.ComboBox comboBox_perskodotver;
        private System.Windows.Forms.Label label_kkartikodotver;
        private System.Windows.Forms.ComboBox comboBox_kkartikodotver;
        private System.Windows.Forms.Label label_bankakodotver;
        private System.Windows.Forms.ComboBox comboBox_bankakodotver;
        private System.Windows.Forms.Label label_kasakodotver;
        private System.Windows.Forms.ComboBox comboBox_kasakodotver;
        private System.Windows.Forms.Label label_urtbarkodotver;
        private System.Windows.Forms.ComboBox comboBox_urtbarkodotver;
        private System.Windows.Forms.Label label_urbarkodotver;
        private System.Windows.Forms.ComboBox comboBox_urbarkodotver;
        /// <summary>
        /// panel1 opens another run of Label/ComboBox pairs (fiybassay, mikbassay, aciklama,
        /// tevkifat, oivsekli, oiv, otvsekli, otv). As above, the only link between each label and
        /// its box is the shared stem.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_fiybassay;
        private System.Windows.Forms.ComboBox comboBox_fiybassay;
        private System.Windows.Forms.Label label_mikbassay;
        private System.Windows.Forms.ComboBox comboBox_mikbassay;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.ComboBox comboBox_aciklama;
        private System.Windows.Forms.Label label_tevkifat;
        private System.Windows.Forms.ComboBox comboBox_tevkifat;
        private System.Windows.Forms.Label label_oivsekli;
        private System.Windows.Forms.ComboBox comboBox_oivsekli;
        private System.Windows.Forms.Label label_oiv;
        private System.Windows.Forms.ComboBox comboBox_oiv;
        private System.Windows.Forms.Label label_otvsekli;
        private System.Windows.Forms.ComboBox comboBox_otvsekli;
        private System.Windows.Forms.Label label_otv;
        private System.Windows.Forms.ComboBox comboBox_otv;
        /// <summary>
        /// panel4 is followed by six TextBox/Label pairs numbered 1 to 6. They are declared in the
        /// order 1, 2, 6, 5, 4, 3. That order has no effect at runtime: the tab order follows each
        /// control's TabIndex, and the screen position follows Location or docking.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label_paraustu1;
        private System.Windows.Forms.Label label_paraustu2;
        /// <summary>
        /// TextBox.Text is always a string and is empty, not null, after the user clears it. Code
        /// that needs a number from one of these boxes must parse it. For example, int.TryParse("",
        /// out n) and int.TryParse("abc", out n) both return false and set n to 0, so a failed
        /// parse has to be told apart from a real zero.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_paraustu1;
        private System.Windows.Forms.TextBox textBox_paraustu2;
        private System.Windows.Forms.TextBox textBox_paraustu6;
        private System.Windows.Forms.Label label_paraustu6;
        private System.Windows.Forms.TextBox textBox_paraustu5;
        private System.Windows.Forms.Label label_paraustu5;
        private System.Windows.Forms.TextBox textBox_paraustu4;
        private System.Windows.Forms.Label label_paraustu4;
        private System.Windows.Forms.TextBox textBox_paraustu3;
        private System.Windows.Forms.Label label_paraustu3;
        /// <summary>
        /// panel5_1 and panel5_2 share a prefix with panel5, as panel8_1 and panel8_2 later do with
        /// panel8. The names alone do not make them children of that panel. Any nesting exists only
        /// if one is added to the other's Controls.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel5_2;
        private System.Windows.Forms.Panel panel5_1;
        private System.Windows.Forms.Button button_varparbirayar;
        private System.Windows.Forms.Label label_varparbir;
        private System.Windows.Forms.ComboBox comboBox_varparbir;
        /// <summary>
        /// C1FlexGrid counts its fixed header rows inside Rows.Count. With the usual single fixed
        /// row, data rows start at index Rows.Fixed, which is 1, so a grid showing three data rows
        /// reports Rows.Count as 4. Loops over data must start at Rows.Fixed, not at 0.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1Flexvarpar1;
        /// <summary>
        /// The buttons declared between the two grids carry the varparbir stem, as do
        /// label_varparbir and comboBox_varparbir. Searching for that stem finds the whole group,
        /// since nothing else here groups them.
        /// </summary>
        private System.Windows.Forms.Button button_varparbiruygula;
        /// <summary>
        /// A second, independent C1FlexGrid. Its row and column indexes are unrelated to those of
        /// c1Flexvarpar1, so a row number from one grid cannot be used on the other without
        /// mapping.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1Flexvarpar2;
        private System.Windows.Forms.Button button_varparbirekle;
        private System.Windows.Forms.Button button_varparbirsil;
        private System.Windows.Forms.Button button_varparbirgeri;
        private System.Windows.Forms.Button button_varparbirasagi;
        private System.Windows.Forms.Button button_varparbiryukari;
        private System.Windows.Forms.Label label_kurbassay;
        private System.Windows.Forms.ComboBox comboBox_kurbassay;
        /// <summary>
        /// This TextBox is named after the grid c1Flexvarpar2, but it is a separate field of its
        /// own. Nothing in this declaration attaches it to the grid or makes it the grid's cell
        /// editor.
        /// </summary>
        private System.Windows.Forms.TextBox c1Flexvarpar2TextBox;
        /// <summary>
        /// The yedek stem opens a mixed block. Besides Label/TextBox and Label/ComboBox pairs,
        /// several labels end in bilgi or bas and have no input with the same full stem. For
        /// example, label_yedekbilsikdakbilgi sits beside textBox_yedekbilsikdak and
        /// label_yedekbilsikdak, and they are tied only by the shared prefix.
        /// </summary>
        private System.Windows.Forms.Label label_yedekbilbas;
        private System.Windows.Forms.TextBox textBox_yedekbilsikdak;
        private System.Windows.Forms.Label label_yedekbilsikdak;
        private System.Windows.Forms.TextBox textBox_yedekbilsilgun;
        private System.Windows.Forms.Label label_yedekbilsilgun;
        private System.Windows.Forms.ComboBox comboBox_yedekintsunyed;
        private System.Windows.Forms.Label label_yedekintsunyed;
        private System.Windows.Forms.Label label_yedekintbas;
        private System.Windows.Forms.TextBox textBox_yedekintsunsif;
        private System.Windows.Forms.Label label_yedekintsunsif;
        private System.Windows.Forms.TextBox textBox_yedekintsunadi;
        private System.Windows.Forms.Label label_yedekintsunadi;
        /// <summary>
        /// This name has a double underscore after button. A search for button_yedekint will not
        /// find it, but a search for yedekintkontrolet will.
        /// </summary>
        private System.Windows.Forms.Button button__yedekintkontrolet;
        private System.Windows.Forms.Label label_yedekbilsikdakbilgi;
        private System.Windows.Forms.Label label_yedekbilsilgunbilgi;
        private System.Windows.Forms.Label label_yedekintsikdakbilgi;
        private System.Windows.Forms.TextBox textBox_yedekintsikdak;
        private System.Windows.Forms.Label label_yedekintsikdak;
        private System.Windows.Forms.Label label_yedekintsonzamanbilgi;
        private System.Windows.Forms.Label label_yedekintsonzaman;
        /// <summary>
        /// This is a second UI-thread timer with its own Interval and Enabled flag, separate from
        /// timer1. Both raise Tick on the same message loop, so their handlers never run at the
        /// same time, but a slow handler on one delays the other.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label_perfisyazdir;
        private System.Windows.Forms.ComboBox comboBox_perfisyazdir;
        /// <summary>
        /// These fields put the fa stem straight after the type name, as in labelfa_, textBoxfa_
        /// and comboBoxfa_, with no underscore between. A search for label_ or comboBox_ skips
        /// them.
        /// </summary>
        private System.Windows.Forms.Label labelfa_kopya;
        /// <summary>
        /// This is a TextBox, so any count typed into it reaches code as a string and must be
        /// parsed and range-checked. Text such as "0", "-1" or "" is not rejected by the control
        /// itself.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxfa_kopya;
        private System.Windows.Forms.ComboBox comboBoxfa_yazici;
        private System.Windows.Forms.Label labelfa_yazici;
        private System.Windows.Forms.ComboBox comboBoxfa_yazayar;
        private System.Windows.Forms.Label labelfa_yazayar;
        /// <summary>
        /// panel6 opens pairs for the menutema, geneltema and acikpenbaryer stems. The ComboBox in
        /// the last of these pairs is named differently from the rest.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label_menutema;
        private System.Windows.Forms.ComboBox comboBox_menutema;
        private System.Windows.Forms.Label label_geneltema;
        private System.Windows.Forms.ComboBox comboBox_geneltema;
        private System.Windows.Forms.Label label_acikpenbaryer;
        /// <summary>
        /// This ComboBox's name itself contains label_. Its partner Label is label_acikpenbaryer on
        /// the line above. A search for label_ fields will match this ComboBox too.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_label_acikpenbaryer;
        /// <summary>
        /// panel7 starts the kol stem pairs: kolurunadi, kolurunbarkod, kolurunkod, kolcariadi,
        /// kolcarikod and others. More pairs with the same stem, kolurunozel1 to kolurunozel5, are
        /// declared further down after the ei fields.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label_kolurunadi;
        private System.Windows.Forms.ComboBox comboBox_kolurunadi;
        private System.Windows.Forms.Label label_kolurunbarkod;
        private System.Windows.Forms.ComboBox comboBox_kolurunbarkod;
        private System.Windows.Forms.Label label_kolurunkod;
        private System.Windows.Forms.ComboBox comboBox_kolurunkod;
        private System.Windows.Forms.Label label_kolcariadi;
        private System.Windows.Forms.ComboBox comboBox_kolcariadi;
        private System.Windows.Forms.Label label_kolcarikod;
        private System.Windows.Forms.ComboBox comboBox_kolcarikod;
        private System.Windows.Forms.Label label_kolodemeacik;
        private System.Windows.Forms.ComboBox comboBox_kolodemeacik;
        private System.Windows.Forms.Label label_kolsatisyapacik2;
        private System.Windows.Forms.ComboBox comboBox_kolsatisyapacik2;
        private System.Windows.Forms.Label label_kolsatisyapacik1;
        private System.Windows.Forms.ComboBox comboBox_kolsatisyapacik1;
        private System.Windows.Forms.Label label_kolalisyapacik2;
        private System.Windows.Forms.ComboBox comboBox_kolalisyapacik2;
        private System.Windows.Forms.Label label_kolalisyapacik1;
        private System.Windows.Forms.ComboBox comboBox_kolalisyapacik1;
        private System.Windows.Forms.Label label_kolurunsatacik;
        private System.Windows.Forms.ComboBox comboBox_kolurunsatacik;
        private System.Windows.Forms.Label label_karzaruretyontem;
        private System.Windows.Forms.ComboBox comboBox_karzaruretyontem;
        /// <summary>
        /// groupBox2 and panel8 open the largest block, fields with the ef stem. These are
        /// TextBox/Label and ComboBox/Label pairs. Some have a Button as a third member, and in a
        /// few the pieces of one group are declared far apart.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel8_1;
        private System.Windows.Forms.TextBox textBox_efurnmaipk;
        private System.Windows.Forms.Label label_efurnmaipk;
        private System.Windows.Forms.TextBox textBox_efurnmaigb;
        private System.Windows.Forms.Label label_efurnmaigb;
        /// <summary>
        /// These two labels' ComboBox and Button partners (comboBox_efearser, comboBox_efefaser,
        /// button_efearser, button_efefaser) are declared about fifty lines below. Search by stem,
        /// not by nearby position.
        /// </summary>
        private System.Windows.Forms.Label label_efearser;
        private System.Windows.Forms.Label label_efefaser;
        private System.Windows.Forms.TextBox textBox_efverdai;
        private System.Windows.Forms.Label label_efverdai;
        private System.Windows.Forms.TextBox textBox_eftcknvkn;
        private System.Windows.Forms.Label label_eftcknvkn;
        private System.Windows.Forms.TextBox textBox_efilce;
        private System.Windows.Forms.Label label_efilce;
        private System.Windows.Forms.TextBox textBox_efil;
        private System.Windows.Forms.Label label_efil;
        private System.Windows.Forms.TextBox textBox_efadres;
        private System.Windows.Forms.Label label_efadres;
        private System.Windows.Forms.TextBox textBox_efunvan;
        private System.Windows.Forms.Label label_efunvan;
        /// <summary>
        /// The seven efnot TextBox/Label pairs are declared from 7 down to 1. The number in the
        /// name is the only ordering they carry.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_efnot7;
        private System.Windows.Forms.Label label_efnot7;
        private System.Windows.Forms.TextBox textBox_efnot6;
        private System.Windows.Forms.Label label_efnot6;
        private System.Windows.Forms.TextBox textBox_efnot5;
        private System.Windows.Forms.Label label_efnot5;
        private System.Windows.Forms.TextBox textBox_efnot4;
        private System.Windows.Forms.Label label_efnot4;
        private System.Windows.Forms.TextBox textBox_efnot3;
        private System.Windows.Forms.Label label_efnot3;
        private System.Windows.Forms.TextBox textBox_efnot2;
        private System.Windows.Forms.Label label_efnot2;
        private System.Windows.Forms.TextBox textBox_efnot1;
        private System.Windows.Forms.Label label_efnot1;
        private System.Windows.Forms.Label label_efgentoptryyaz;
        private System.Windows.Forms.ComboBox comboBox_efgentoptryyaz;
        private System.Windows.Forms.Label label_efurukodekl;
        private System.Windows.Forms.ComboBox comboBox_efurukodekl;
        private System.Windows.Forms.Label label_efirsnotyaz;
        private System.Windows.Forms.ComboBox comboBox_efirsnotyaz;
        private System.Windows.Forms.TextBox textBox_eftevaci;
        private System.Windows.Forms.Label label_eftevaci;
        /// <summary>
        /// This label has no input beside it. Its ComboBox, comboBox_eftevkod, is declared much
        /// later, next to comboBox_efvermuakod, which likewise pairs with label_efvermuakod three
        /// lines below.
        /// </summary>
        private System.Windows.Forms.Label label_eftevkod;
        private System.Windows.Forms.TextBox textBox_efvermuaaci;
        private System.Windows.Forms.Label label_efvermuaaci;
        private System.Windows.Forms.Label label_efvermuakod;
        private System.Windows.Forms.Label label_effattip;
        private System.Windows.Forms.ComboBox comboBox_effattip;
        private System.Windows.Forms.Label label_efsenaryo;
        private System.Windows.Forms.ComboBox comboBox_efsenaryo;
        private System.Windows.Forms.TextBox textBox_efsifre;
        private System.Windows.Forms.Label label_efsifre;
        private System.Windows.Forms.TextBox textBox_efkuladi;
        private System.Windows.Forms.Label label_efkuladi;
        private System.Windows.Forms.TextBox textBox_efseradr;
        private System.Windows.Forms.Label label_efseradr;
        private System.Windows.Forms.Label label_efhizsag;
        private System.Windows.Forms.ComboBox comboBox_efhizsag;
        /// <summary>
        /// These buttons, together with the two ComboBoxes that follow, complete the efearser and
        /// efefaser groups whose labels are declared earlier. Each group has a Label, a ComboBox
        /// and a Button.
        /// </summary>
        private System.Windows.Forms.Button button_efearser;
        private System.Windows.Forms.Button button_efefaser;
        private System.Windows.Forms.ComboBox comboBox_efearser;
        private System.Windows.Forms.ComboBox comboBox_efefaser;
        /// <summary>
        /// panel8_2 holds a second grid group. c1FlexGrides1 appears with buttons named efgeri,
        /// efsil and efekle, and with textBox_efekle and label_efekle. The grid's data rows start
        /// at Rows.Fixed, as with the other grids.
        /// </summary>
        private System.Windows.Forms.Panel panel8_2;
        private System.Windows.Forms.Button button_efgeri;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrides1;
        private System.Windows.Forms.Button button_efsil;
        private System.Windows.Forms.Button button_efekle;
        private System.Windows.Forms.TextBox textBox_efekle;
        private System.Windows.Forms.Label label_efekle;
        /// <summary>
        /// The efeirser and efeihser stems each form a Button/ComboBox/Label trio, declared next to
        /// each other in that order. This is the same shape as the efearser and efefaser groups.
        /// </summary>
        private System.Windows.Forms.Button button_efeirser;
        private System.Windows.Forms.ComboBox comboBox_efeirser;
        private System.Windows.Forms.Label label_efeirser;
        private System.Windows.Forms.Button button_efeihser;
        private System.Windows.Forms.ComboBox comboBox_efeihser;
        private System.Windows.Forms.Label label_efeihser;
        private System.Windows.Forms.TextBox textBox_efwebadr;
        private System.Windows.Forms.Label label_efwebadr;
        private System.Windows.Forms.TextBox textBox_efeposta;
        private System.Windows.Forms.Label label_efeposta;
        private System.Windows.Forms.TextBox textBox_eftelefon;
        private System.Windows.Forms.Label label_eftelefon;
        private System.Windows.Forms.TextBox textBox_efmerno;
        private System.Windows.Forms.Label label_efmerno;
        private System.Windows.Forms.TextBox textBox_efticsicno;
        private System.Windows.Forms.Label label_efticsicno;
        private System.Windows.Forms.Label label_efmailgon;
        private System.Windows.Forms.ComboBox comboBox_efmailgon;
        private System.Windows.Forms.Label label_efkurhas;
        private System.Windows.Forms.ComboBox comboBox_efkurhas;
        /// <summary>
        /// These labels use a labelbilgi prefix instead of label_. The third one has a double
        /// underscore, so it matches comboBox_efgentoptryyaz only after the extra underscore is
        /// dropped from its stem.
        /// </summary>
        private System.Windows.Forms.Label labelbilgi_efmailgon;
        private System.Windows.Forms.Label labelbilgi_efkurhas;
        private System.Windows.Forms.Label labelbilgi__efgentoptryyaz;
        private System.Windows.Forms.Label label_arakulyon;
        private System.Windows.Forms.ComboBox comboBox_arakulyon;
        private System.Windows.Forms.Label label_varurunsecme;
        private System.Windows.Forms.ComboBox comboBox_varurunsecme;
        private System.Windows.Forms.ComboBox comboBox_yedekpopupgos;
        private System.Windows.Forms.Label label_yedekpopupgos;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label_dil;
        private System.Windows.Forms.ComboBox comboBox_dil;
        /// <summary>
        /// The ei-stem TextBox/Label pairs mirror textBox_efurnmaipk and textBox_efurnmaigb in the
        /// ef block. Because the stems differ only in their second letter, editing one set does not
        /// affect the other.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_eiurnmaipk;
        private System.Windows.Forms.Label label_eiurnmaipk;
        private System.Windows.Forms.TextBox textBox_eiurnmaigb;
        private System.Windows.Forms.Label label_eiurnmaigb;
        private System.Windows.Forms.Label label_anaekranac;
        private System.Windows.Forms.ComboBox comboBox_anaekranac;
        private System.Windows.Forms.Label label_stokerkuyrac;
        private System.Windows.Forms.ComboBox comboBox_stokerkuyrac;
        /// <summary>
        /// The kolurunozel pairs are declared from 5 down to 1, continuing the kol block of panel7.
        /// As with the numbered TextBoxes, declaration order has no effect on layout or tab order.
        /// </summary>
        private System.Windows.Forms.Label label_kolurunozel5;
        private System.Windows.Forms.ComboBox comboBox_kolurunozel5;
        private System.Windows.Forms.Label label_kolurunozel4;
        private System.Windows.Forms.ComboBox comboBox_kolurunozel4;
        private System.Windows.Forms.Label label_kolurunozel3;
        private System.Windows.Forms.ComboBox comboBox_kolurunozel3;
        private System.Windows.Forms.Label label_kolurunozel2;
        private System.Windows.Forms.ComboBox comboBox_kolurunozel2;
        private System.Windows.Forms.Label label_kolurunozel1;
        private System.Windows.Forms.ComboBox comboBox_kolurunozel1;
        private System.Windows.Forms.Label label_hamfiyatkur;
        private System.Windows.Forms.ComboBox comboBox_hamfiyatkur;
        private System.Windows.Forms.Label label_dovizkuroto;
        private System.Windows.Forms.ComboBox comboBox_dovizkuroto;
        private System.Windows.Forms.Label label_dovizkurotobilgos;
        private System.Windows.Forms.ComboBox comboBox_dovizkurotobilgos;
        private System.Windows.Forms.Label label_periskbasamak;
        private System.Windows.Forms.ComboBox comboBox_periskbasamak;
        private System.Windows.Forms.Label label_menutipi;
        private System.Windows.Forms.ComboBox comboBox_menutipi;
        private System.Windows.Forms.Label label_acikpenbartema;
        private System.Windows.Forms.ComboBox comboBox_acikpenbartema;
        /// <summary>
        /// panel10 starts another run of plain Label/ComboBox pairs. The ef-stem pairs that follow
        /// (efsonbak, efkurbil, efkur2bil) are scattered apart from the main ef block.
        /// </summary>
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label_otoguncelle;
        private System.Windows.Forms.ComboBox comboBox_otoguncelle;
        private System.Windows.Forms.Label label_ilkurunpt;
        private System.Windows.Forms.ComboBox comboBox_ilkurunpt;
        private System.Windows.Forms.Label label_satfiyguncelle;
        private System.Windows.Forms.ComboBox comboBox_satfiyguncelle;
        private System.Windows.Forms.Label label_ilkhaldonpt;
        private System.Windows.Forms.ComboBox comboBox_ilkhaldonpt;
        private System.Windows.Forms.Label label_alfiyguncelle;
        private System.Windows.Forms.ComboBox comboBox_alfiyguncelle;
        private System.Windows.Forms.Label label_urunstokyoksat;
        private System.Windows.Forms.ComboBox comboBox_urunstokyoksat;
        private System.Windows.Forms.Label label_urunstokyokuret;
        private System.Windows.Forms.ComboBox comboBox_urunstokyokuret;
        private System.Windows.Forms.Label label_efsonbak;
        private System.Windows.Forms.ComboBox comboBox_efsonbak;
        private System.Windows.Forms.Label label_efkurbil;
        private System.Windows.Forms.ComboBox comboBox_efkurbil;
        /// <summary>
        /// groupBox3 holds the sd group: labelsd_/textBoxsd_/buttonsd_ fields and dateTimePickersd,
        /// again with no underscore after the type name. DateTimePicker.Value is a DateTime and can
        /// never be null. A blank date can only be shown through ShowCheckBox and Checked, and
        /// Value still holds a date while unchecked.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelsd_seri;
        private System.Windows.Forms.Label label_seridegistirustcizgi;
        private System.Windows.Forms.Button buttonsd_menudencik;
        private System.Windows.Forms.Button buttonsd_kaydetcik;
        private System.Windows.Forms.TextBox textBoxsd_seri;
        private System.Windows.Forms.Label labelsd_no;
        private System.Windows.Forms.TextBox textBoxsd_no;
        private System.Windows.Forms.Label labelsd_zaman;
        private System.Windows.Forms.DateTimePicker dateTimePickersd;
        private System.Windows.Forms.Label label_efkur2bil;
        private System.Windows.Forms.ComboBox comboBox_efkur2bil;
        /// <summary>
        /// These two ComboBoxes complete the pairs whose labels, label_eftevkod and
        /// label_efvermuakod, were declared in the ef block above.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_eftevkod;
        private System.Windows.Forms.ComboBox comboBox_efvermuakod;
        private System.Windows.Forms.Label label_terazitani;
        private System.Windows.Forms.ComboBox comboBox_terazitani;
        private System.Windows.Forms.Label label_kabakkkodgos;
        private System.Windows.Forms.ComboBox comboBox_kabakkkodgos;
        private System.Windows.Forms.Label label_efuruadyer;
        private System.Windows.Forms.ComboBox comboBox_efuruadyer;
        private System.Windows.Forms.Label label_tekeksilt;
        private System.Windows.Forms.ComboBox comboBox_tekeksilt;
        private System.Windows.Forms.Label label_sipeksilt;
        private System.Windows.Forms.ComboBox comboBox_sipeksilt;
        /// <summary>
        /// panel11 holds six Label/ComboBox pairs with the sir stem.
        /// </summary>
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label_siruretkod;
        private System.Windows.Forms.ComboBox comboBox_siruretkod;
        private System.Windows.Forms.Label label_sirurunkod;
        private System.Windows.Forms.ComboBox comboBox_sirurunkod;
        private System.Windows.Forms.Label label_sirsenetno;
        private System.Windows.Forms.ComboBox comboBox_sirsenetno;
        private System.Windows.Forms.Label label_sircekno;
        private System.Windows.Forms.ComboBox comboBox_sircekno;
        private System.Windows.Forms.Label label_sirperskod;
        private System.Windows.Forms.ComboBox comboBox_sirperskod;
        private System.Windows.Forms.Label label_sircarikod;
        private System.Windows.Forms.ComboBox comboBox_sircarikod;
        /// <summary>
        /// panel12 holds the okc group. Its numeric-looking settings are TextBoxes, so their values
        /// arrive as strings. Code must parse them and deal with empty or non-numeric text, because
        /// the control accepts any characters unless something else restricts them.
        /// </summary>
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox textBox_okcbaudrate;
        private System.Windows.Forms.Label label_okcbaudrate;
        private System.Windows.Forms.TextBox textBox_okcseriport;
        private System.Windows.Forms.Label label_okcseriport;
        private System.Windows.Forms.TextBox textBox_okcport;
        private System.Windows.Forms.Label label_okcport;
        private System.Windows.Forms.TextBox textBox_okcipadres;
        private System.Windows.Forms.Label label_okcipadres;
        private System.Windows.Forms.Label label_okcbaglanti;
        private System.Windows.Forms.TextBox textBox_okccihazid;
        private System.Windows.Forms.Label label_okccihazid;
        private System.Windows.Forms.Label label_okccihaz;
        /// <summary>
        /// The ComboBoxes for okccihaz and okcbaglanti are declared after all the okc TextBoxes and
        /// labels, not next to their labels. comboBox_okcbagli is then declared before its own
        /// label.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_okccihaz;
        private System.Windows.Forms.ComboBox comboBox_okcbaglanti;
        private System.Windows.Forms.ComboBox comboBox_okcbagli;
        private System.Windows.Forms.Label label_okcbagli;
        /// <summary>
        /// The color fields come in threes: a C1ColorPicker, a Label with the same stem, and a
        /// second picker whose name adds a 2. So each label has two pickers, and code that handles
        /// one color setting has to touch both pickers of its stem.
        /// </summary>
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpasifurun;
        private System.Windows.Forms.Label label_renkpasifurun;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpasifurun2;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkuretim2;
        private System.Windows.Forms.Label label_renkuretim;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkuretim;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalvergecmis2;
        private System.Windows.Forms.Label label_renkalvergecmis;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalvergecmis;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalverbugun2;
        private System.Windows.Forms.Label label_renkalverbugun;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalverbugun;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalisyapildi2;
        private System.Windows.Forms.Label label_renkalisyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalisyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkodemealindi2;
        private System.Windows.Forms.Label label_renkodemealindi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkodemealindi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkodemeyapildi2;
        private System.Windows.Forms.Label label_renkodemeyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkodemeyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renksatisyapildi2;
        private System.Windows.Forms.Label label_renksatisyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renksatisyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalacakdekont2;
        private System.Windows.Forms.Label label_renkalacakdekont;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkalacakdekont;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkborcdekont2;
        private System.Windows.Forms.Label label_renkborcdekont;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkborcdekont;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkislemdetayurun2;
        private System.Windows.Forms.Label label_renkislemdetayurun;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkislemdetayurun;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkislemdetayurunbas2;
        private System.Windows.Forms.Label label_renkislemdetayurunbas;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkislemdetayurunbas;
        /// <summary>
        /// This pattern breaks the add-a-2 rule in a confusing way. The second picker for the
        /// cariisaret2 stem is c1ColorPicker_renkcariisaret22, and the second for cariisaret1 is
        /// c1ColorPicker_renkcariisaret12. So c1ColorPicker_renkcariisaret2 is the first picker of
        /// stem cariisaret2, not the second picker of cariisaret1.
        /// </summary>
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcariisaret22;
        private System.Windows.Forms.Label label_renkcariisaret2;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcariisaret2;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcariisaret12;
        private System.Windows.Forms.Label label_renkcariisaret1;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcariisaret1;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcarisatici2;
        private System.Windows.Forms.Label label_renkcarisatici;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcarisatici;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcarialici2;
        private System.Windows.Forms.Label label_renkcarialici;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcarialici;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkparacikti2;
        private System.Windows.Forms.Label label_renkparacikti;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkparacikti;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkparagirdi2;
        private System.Windows.Forms.Label label_renkparagirdi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkparagirdi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsverilenciroedildi2;
        private System.Windows.Forms.Label label_renkcsverilenciroedildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsverilenciroedildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsverilentahsilatvar2;
        private System.Windows.Forms.Label label_renkcsverilentahsilatvar;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsverilentahsilatvar;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsverilentahsilatyok2;
        private System.Windows.Forms.Label label_renkcsverilentahsilatyok;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsverilentahsilatyok;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsalinanciroedildi2;
        private System.Windows.Forms.Label label_renkcsalinanciroedildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsalinanciroedildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsalinantahsilatvar2;
        private System.Windows.Forms.Label label_renkcsalinantahsilatvar;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsalinantahsilatvar;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsalinantahsilatyok2;
        private System.Windows.Forms.Label label_renkcsalinantahsilatyok;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkcsalinantahsilatyok;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpersonelodemealindi2;
        private System.Windows.Forms.Label label_renkpersonelodemealindi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpersonelodemealindi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpersonelodemeyapildi2;
        private System.Windows.Forms.Label label_renkpersonelodemeyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpersonelodemeyapildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpersonelalacaklandirma2;
        private System.Windows.Forms.Label label_renkpersonelalacaklandirma;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkpersonelalacaklandirma;
        /// <summary>
        /// This Button sits in the middle of the color picker triples, but its name does not follow
        /// their stem pattern. Nothing in the declarations ties it to the pickers.
        /// </summary>
        private System.Windows.Forms.Button button_simdiyedekal;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkuruncikti2;
        private System.Windows.Forms.Label label_renkuruncikti;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkuruncikti;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkurungirdi2;
        private System.Windows.Forms.Label label_renkurungirdi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkurungirdi;
        /// <summary>
        /// A Button declared among the color triples with its own stem. Like every button here,
        /// what it does depends only on its Click handlers.
        /// </summary>
        private System.Windows.Forms.Button button_varsayilanrenkler;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkteklifsatildi2;
        private System.Windows.Forms.Label label_renkteklifsatildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkteklifsatildi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkteklifsatilmadi2;
        private System.Windows.Forms.Label label_renkteklifsatilmadi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkteklifsatilmadi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renksiparisalindi2;
        private System.Windows.Forms.Label label_renksiparisalindi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renksiparisalindi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renksiparisalinmadi2;
        private System.Windows.Forms.Label label_renksiparisalinmadi;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renksiparisalinmadi;
        /// <summary>
        /// The label's stem is spelled islenengelenebelge, with an extra e, while both pickers use
        /// islenengelenbelge. A search by exact stem will not find all three.
        /// </summary>
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkislenengelenbelge2;
        private System.Windows.Forms.Label label_renkislenengelenebelge;
        private C1.Win.C1Input.C1ColorPicker c1ColorPicker_renkislenengelenbelge;
        /// <summary>
        /// The last Label/ComboBox pairs again use the standard label_ and comboBox_ prefixes.
        /// </summary>
        private System.Windows.Forms.Label label_cariurungoster;
        private System.Windows.Forms.ComboBox comboBox_cariurungoster;
        private System.Windows.Forms.Label label_efonay;
        private System.Windows.Forms.ComboBox comboBox_efonay;
        private System.Windows.Forms.Label label_logkaydet;
        private System.Windows.Forms.ComboBox comboBox_logkaydet;
        private System.Windows.Forms.Label label_efsaticikod;
        private System.Windows.Forms.ComboBox comboBox_efsaticikod;
        private System.Windows.Forms.Label label_efalicikod;
        private System.Windows.Forms.ComboBox comboBox_efalicikod;
        /// <summary>
        /// Each of the three TextBoxes with a tasarim stem pairs with a Label and with two Buttons
        /// named by the same stem plus _sil and _yukle, declared at the end. Each TextBox therefore
        /// belongs to a four-control group: a Label, a TextBox and two Buttons.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_efeirsaliyetasarim;
        private System.Windows.Forms.Label label_efeirsaliyetasarim;
        private System.Windows.Forms.TextBox textBox_efeihracattasarim;
        private System.Windows.Forms.Label label_efeihracattasarim;
        private System.Windows.Forms.TextBox textBox_efefaturatasarim;
        private System.Windows.Forms.Label label_efefaturatasarim;
        /// <summary>
        /// The _sil and _yukle buttons come in the same order as their TextBoxes' suffixes:
        /// efefatura, efeirsaliye, then efeihracat. Their link to a TextBox is only this shared
        /// stem.
        /// </summary>
        private System.Windows.Forms.Button button_efefaturatasarim_sil;
        private System.Windows.Forms.Button button_efefaturatasarim_yukle;
        private System.Windows.Forms.Button button_efeirsaliyetasarim_sil;
        private System.Windows.Forms.Button button_efeirsaliyetasarim_yukle;
        private System.Windows.Forms.Button button_efeihracattasarim_sil;
        private System.Windows.Forms.Button button_efeihracattasarim_yukle;
    }
}
