using System;
using System.Globalization;
using System.Windows.Forms;


namespace WeldaFen
{
    partial class Zalsatia
    {
        #region GİRİŞ KONTROLLERİ

        /// <summary>
        /// Enter moves the focus to the next control in tab order, as Tab would. Every other key
        /// is left to the control.
        /// </summary>
        public static void sonrakiKontrolKeyDown(object sender, KeyEventArgs e, Form formadi)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Control kontrol = sender as Control;
                if (kontrol == null) kontrol = formadi.ActiveControl;
                formadi.SelectNextControl(kontrol, true, true, true, true);
            }
        }

        /// <summary>
        /// The KeyPress form of sonrakiKontrolKeyDown, for controls that handle KeyPress only.
        /// </summary>
        public static void sonrakiKontrolKeyPress(object sender, KeyPressEventArgs e, Form formadi)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                Control kontrol = sender as Control;
                if (kontrol == null) kontrol = formadi.ActiveControl;
                formadi.SelectNextControl(kontrol, true, true, true, true);
            }
        }

        /// <summary>
        /// Digits only.
        /// </summary>
        public static void sadeceSayi(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Digits and one decimal separator of the current culture.
        /// </summary>
        public static void sadeceSayiOndalik(object sender, KeyPressEventArgs e)
        {
            char ayirac = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !(e.KeyChar == ayirac);
            if (e.KeyChar == ayirac && ikinciAyirac(sender, ayirac)) e.Handled = true;
        }

        /// <summary>
        /// As sadeceSayiOndalik, plus spaces: a discount can hold several rates, e.g. "10 5".
        /// </summary>
        public static void sadeceSayiOndalikBosluk(object sender, KeyPressEventArgs e)
        {
            char ayirac = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsWhiteSpace(e.KeyChar) && !(e.KeyChar == ayirac);
        }

        /// <summary>
        /// As sadeceSayiOndalik, plus a minus sign at the start (print offsets can be negative).
        /// </summary>
        public static void sadeceSayiEksi(object sender, KeyPressEventArgs e)
        {
            char ayirac = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString());
            char eksi = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NegativeSign.Substring(0, 1));
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !(e.KeyChar == ayirac) && !(e.KeyChar == eksi);
            if (e.KeyChar == ayirac && ikinciAyirac(sender, ayirac)) e.Handled = true;
            if (e.KeyChar == eksi)
            {
                TextBox kutu = sender as TextBox;
                if (kutu != null && (kutu.SelectionStart != 0 || kutu.Text.Remove(kutu.SelectionStart, kutu.SelectionLength).IndexOf(eksi) >= 0)) e.Handled = true;
            }
        }

        private static bool ikinciAyirac(object sender, char ayirac)
        {
            TextBox kutu = sender as TextBox;
            if (kutu == null) return false;
            return kutu.Text.Remove(kutu.SelectionStart, kutu.SelectionLength).IndexOf(ayirac) >= 0;
        }

        /// <summary>
        /// On entering an amount box the group separators are taken out and the text selected, so
        /// the plain number can be typed over.
        /// </summary>
        public static void textEnter(object sender)
        {
            Control kontrol = sender as Control;
            if (kontrol == null) return;
            kontrol.Text = gruplandirmayiKaldir(kontrol.Text);
            TextBox kutu = sender as TextBox;
            if (kutu != null) kutu.SelectAll();
        }

        /// <summary>
        /// On leaving a price box the number is shown with group separators and the money decimal
        /// places of the settings. Text that is not a number is left as typed.
        /// </summary>
        public static void textLeavePara(object sender)
        {
            Control kontrol = sender as Control;
            if (kontrol == null) return;
            decimal deger;
            if (sayiCevir(kontrol.Text, out deger)) kontrol.Text = paraformatliGosterimDefault(deger);
        }

        /// <summary>
        /// As textLeavePara with two decimal places, for amounts stored as DECIMAL(18,2).
        /// </summary>
        public static void textLeavekb2(object sender)
        {
            Control kontrol = sender as Control;
            if (kontrol == null) return;
            decimal deger;
            if (sayiCevir(kontrol.Text, out deger)) kontrol.Text = paraformatliGosterim2(deger);
        }

        /// <summary>
        /// Removes the group separators of the current culture, so "1.234,50" (tr-TR) becomes
        /// "1234,50" for Convert.ToDecimal. Spaces around the number are removed too.
        /// </summary>
        public static string gruplandirmayiKaldir(string girenDeger)
        {
            if (girenDeger == null) return "";
            string cikanDeger = girenDeger.Trim();
            string grup = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
            if (grup != "") cikanDeger = cikanDeger.Replace(grup, "");
            // Some cultures group with a no-break space.
            if (grup == "\u00A0") cikanDeger = cikanDeger.Replace(" ", "");
            return cikanDeger;
        }

        private static bool sayiCevir(string girenDeger, out decimal deger)
        {
            return decimal.TryParse(gruplandirmayiKaldir(girenDeger), NumberStyles.Number, CultureInfo.CurrentCulture, out deger);
        }

        #endregion

        #region SAYI KONTROLLERİ
        // Each check returns 1 when the value passes and 2 when it does not. The caller shows the
        // message (Standart/mesaj1 or mesaj2) or puts the old cell value back.

        /// <summary>
        /// 1 when the text is empty (an optional field; the callers ask for required amounts
        /// themselves) or a number (group separators allowed), else 2.
        /// </summary>
        public static int numaraKontrol(string girenDeger)
        {
            decimal deger;
            if (girenDeger == "" || sayiCevir(girenDeger, out deger)) return 1;
            return 2;
        }

        /// <summary>
        /// 1 when the whole part of the number has at most 15 digits, so it fits the
        /// DECIMAL(18,2) columns with room for totals; else 2. Text that is not a number passes
        /// here, numaraKontrol catches it.
        /// </summary>
        public static int numaraKontrolUzunluk(string girenDeger)
        {
            decimal deger;
            if (!sayiCevir(girenDeger, out deger)) return 1;
            if (Math.Abs(Math.Truncate(deger)) >= 1000000000000000m) return 2;
            return 1;
        }

        /// <summary>
        /// 1 when the text is a number greater than 0, else 2.
        /// </summary>
        public static int numaraSifirdanBuyuk(string girenDeger)
        {
            decimal deger;
            if (sayiCevir(girenDeger, out deger) && deger > 0) return 1;
            return 2;
        }

        /// <summary>
        /// 1 when the text is empty or a number of 0 or more, else 2.
        /// </summary>
        public static int numaraSifirVeyaSifirdanBuyuk(string girenDeger)
        {
            decimal deger;
            if (girenDeger == "" || (sayiCevir(girenDeger, out deger) && deger >= 0)) return 1;
            return 2;
        }

        #endregion

        #region İSKONTO - TEVKİFAT
        // A line discount is text: one rate or several rates separated by spaces, applied one
        // after the other. "10 5" on 100 gives 10 and then 4.50, 14.50 in all.

        /// <summary>
        /// Trims the discount text and leaves one space between the rates.
        /// </summary>
        public static string iskontoDuzenle(string girenDeger)
        {
            if (girenDeger == null) return "";
            string[] oranlar = girenDeger.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return String.Join(" ", oranlar);
        }

        /// <summary>
        /// 1 when the discount text is empty or every rate is a number from 0 to 100, else 2.
        /// </summary>
        public static int iskontoKontrol(string girenDeger)
        {
            string[] oranlar = iskontoDuzenle(girenDeger).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < oranlar.Length; i++)
            {
                decimal oran;
                if (!sayiCevir(oranlar[i], out oran)) return 2;
                if (oran < 0 || oran > 100) return 2;
            }
            return 1;
        }

        /// <summary>
        /// The discount amount of a line total: each rate is taken from what the rates before it
        /// left, each step rounded to 2 places. A rate that is not a number counts as 0.
        /// </summary>
        public static decimal iskontoHesapla(decimal tutar, string iskonto)
        {
            decimal kalan = tutar;
            string[] oranlar = iskontoDuzenle(iskonto).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < oranlar.Length; i++)
            {
                decimal oran;
                if (!sayiCevir(oranlar[i], out oran)) continue;
                kalan -= Math.Round(kalan * oran / 100, 2, MidpointRounding.AwayFromZero);
            }
            return tutar - kalan;
        }

        /// <summary>
        /// The withheld part of a KDV amount. tevkifat is a ratio such as "5/10" (see
        /// tevkifatcomboboxYukle); "" or the "none" entry gives 0.
        /// </summary>
        public static decimal tevkifatHesapla(decimal kdvtutar, string tevkifat)
        {
            if (tevkifat == null) return 0;
            string[] parca = tevkifat.Split('/');
            if (parca.Length != 2) return 0;
            int pay, payda;
            if (!int.TryParse(parca[0].Trim(), out pay) || !int.TryParse(parca[1].Trim(), out payda) || payda == 0) return 0;
            return Math.Round(kdvtutar * pay / payda, 2, MidpointRounding.AwayFromZero);
        }

        #endregion
    }
}
