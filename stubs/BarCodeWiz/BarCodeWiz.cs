// Stand-in for the BarCodeWiz barcode ActiveX control and its type library (AxBARCODEWIZLib,
// BARCODEWIZLib): the barcode is drawn by ZXing.Net.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace BARCODEWIZLib
{
    /// <summary>Barcode symbologies the program offers.</summary>
    public enum enumSYMBOLOGY
    {
        Code39 = 0,
        Code39Extended = 1,
        Code128A = 2,
        Code128B = 3,
        Code128C = 4,
        Code128Auto = 5,
        EAN128FNC1 = 6,
        Interleaved2of5 = 7,
        Standard2of5 = 8,
        Code11 = 9,
        Codabar = 10,
        MSI = 11,
        UPCA = 12,
        UPCE = 13,
        EAN13 = 14,
        EAN8 = 15,
        IMPostal = 16,
        PostNet = 17,
        RMCode = 18,
        PDF417 = 19,
        DataMatrix = 20,
        QRCode = 21
    }
}

namespace AxBARCODEWIZLib
{
    using BARCODEWIZLib;

    /// <summary>
    /// Draws Barcode in the chosen Symbology; Picture is the drawn image, sized to the control
    /// (at four times its pixel size, for printing). Symbologies ZXing.Net cannot write
    /// (Standard2of5, Code11, IMPostal, PostNet, RMCode) fail Verify and give no picture.
    /// </summary>
    public class AxBarCodeWiz : Control, ISupportInitialize
    {
        private const int PrintScale = 4;
        private const string Code39Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        private string barcode = "";
        private enumSYMBOLOGY symbology = enumSYMBOLOGY.Code39;
        private Image picture;

        /// <summary>Saved ActiveX state; kept as given, nothing is read from it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public enumSYMBOLOGY Symbology
        {
            get { return symbology; }
            set { symbology = value; Redraw(); }
        }

        /// <summary>The data to encode.</summary>
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value ?? ""; Redraw(); }
        }

        /// <summary>The barcode drawn from Barcode, or null when it cannot be drawn.</summary>
        public Image Picture
        {
            get { return picture; }
        }

        /// <summary>True when the data can be encoded in the current symbology.</summary>
        public bool Verify(string Data)
        {
            try
            {
                return Data != null && Encode(Data, 0, 0) != null;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (WriterException)
            {
                return false;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }

        private void Redraw()
        {
            Image old = picture;
            picture = null;
            try
            {
                BitMatrix matrix = Encode(barcode, Math.Max(1, Width) * PrintScale, Math.Max(1, Height) * PrintScale);
                if (matrix != null) picture = new BarcodeWriter().Write(matrix);
            }
            catch (Exception)
            {
                picture = null;
            }
            if (old != null) old.Dispose();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (barcode.Length > 0) Redraw();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (picture != null) e.Graphics.DrawImage(picture, ClientRectangle);
        }

        /// <summary>Encodes the data, or returns null for a symbology ZXing.Net cannot write.</summary>
        private BitMatrix Encode(string data, int width, int height)
        {
            if (data.Length == 0) return null;
            BarcodeFormat format;
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            switch (symbology)
            {
                case enumSYMBOLOGY.Code39:
                    // Plain Code 39 has only these characters; the extended form takes all ASCII.
                    foreach (char c in data)
                    {
                        if (Code39Characters.IndexOf(c) < 0) throw new ArgumentException("Not a Code 39 character: " + c);
                    }
                    format = BarcodeFormat.CODE_39;
                    break;
                case enumSYMBOLOGY.Code39Extended:
                    format = BarcodeFormat.CODE_39;
                    break;
                case enumSYMBOLOGY.Code128A:
                    format = BarcodeFormat.CODE_128;
                    hints[EncodeHintType.FORCE_CODE_SET] = "A";
                    break;
                case enumSYMBOLOGY.Code128B:
                    format = BarcodeFormat.CODE_128;
                    hints[EncodeHintType.FORCE_CODE_SET] = "B";
                    break;
                case enumSYMBOLOGY.Code128C:
                    format = BarcodeFormat.CODE_128;
                    hints[EncodeHintType.FORCE_CODE_SET] = "C";
                    break;
                case enumSYMBOLOGY.Code128Auto:
                    format = BarcodeFormat.CODE_128;
                    break;
                case enumSYMBOLOGY.EAN128FNC1:
                    format = BarcodeFormat.CODE_128;
                    hints[EncodeHintType.GS1_FORMAT] = true;
                    break;
                case enumSYMBOLOGY.Interleaved2of5: format = BarcodeFormat.ITF; break;
                case enumSYMBOLOGY.Codabar: format = BarcodeFormat.CODABAR; break;
                case enumSYMBOLOGY.MSI: format = BarcodeFormat.MSI; break;
                case enumSYMBOLOGY.UPCA: format = BarcodeFormat.UPC_A; break;
                case enumSYMBOLOGY.UPCE: format = BarcodeFormat.UPC_E; break;
                case enumSYMBOLOGY.EAN13: format = BarcodeFormat.EAN_13; break;
                case enumSYMBOLOGY.EAN8: format = BarcodeFormat.EAN_8; break;
                case enumSYMBOLOGY.PDF417: format = BarcodeFormat.PDF_417; break;
                case enumSYMBOLOGY.DataMatrix: format = BarcodeFormat.DATA_MATRIX; break;
                case enumSYMBOLOGY.QRCode:
                    format = BarcodeFormat.QR_CODE;
                    hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    break;
                default:
                    return null;
            }
            return new MultiFormatWriter().encode(data, format, width, height, hints);
        }
    }
}
