// Stand-in for ComponentOne C1.C1Preview: Unit, UnitTypeEnum and SizeD (lengths used by print documents).
// Lengths are kept as a value plus a unit and turned into document units (1/300 inch) for layout.
using System;
using System.Globalization;

namespace C1.C1Preview
{
    /// <summary>Units a <see cref="Unit"/> can be given in. Auto means "size from content".</summary>
    public enum UnitTypeEnum
    {
        Auto = 0,
        Document,
        Mm,
        Millimeter,
        Pixel,
        Twip,
    }

    /// <summary>A length: a value and its unit. The default value is Auto.</summary>
    public struct Unit
    {
        /// <summary>Document units per inch (GraphicsUnit.Document).</summary>
        internal const double DocPerInch = 300.0;

        private readonly double _value;
        private readonly UnitTypeEnum _unitType;

        public Unit(double value, UnitTypeEnum unitType)
        {
            _value = value;
            _unitType = unitType;
        }

        /// <summary>Parses "110tw", "-80tw", "30mm", "12px" and plain numbers (document units); "auto" or "" gives Auto.</summary>
        public Unit(string text)
        {
            string s = (text ?? "").Trim().ToLowerInvariant();
            if (s == "" || s == "auto")
            {
                _value = 0;
                _unitType = UnitTypeEnum.Auto;
                return;
            }
            UnitTypeEnum type = UnitTypeEnum.Document;
            if (s.EndsWith("tw")) { type = UnitTypeEnum.Twip; s = s.Substring(0, s.Length - 2); }
            else if (s.EndsWith("mm")) { type = UnitTypeEnum.Mm; s = s.Substring(0, s.Length - 2); }
            else if (s.EndsWith("px")) { type = UnitTypeEnum.Pixel; s = s.Substring(0, s.Length - 2); }
            else if (s.EndsWith("doc")) { type = UnitTypeEnum.Document; s = s.Substring(0, s.Length - 3); }
            double v;
            if (!double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v)
                && !double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out v))
                throw new FormatException("Invalid unit: " + text);
            _value = v;
            _unitType = type;
        }

        public static implicit operator Unit(string text)
        {
            return new Unit(text);
        }

        internal bool IsAuto
        {
            get { return _unitType == UnitTypeEnum.Auto; }
        }

        /// <summary>The length in document units (1/300 inch); Auto gives 0.</summary>
        internal double ToDoc()
        {
            switch (_unitType)
            {
                case UnitTypeEnum.Mm:
                case UnitTypeEnum.Millimeter:
                    return _value * DocPerInch / 25.4;
                case UnitTypeEnum.Twip:
                    return _value * DocPerInch / 1440.0;
                case UnitTypeEnum.Pixel:
                    return _value * DocPerInch / 96.0;
                case UnitTypeEnum.Document:
                    return _value;
                default:
                    return 0;
            }
        }

        public override string ToString()
        {
            switch (_unitType)
            {
                case UnitTypeEnum.Auto: return "auto";
                case UnitTypeEnum.Mm:
                case UnitTypeEnum.Millimeter: return _value.ToString(CultureInfo.InvariantCulture) + "mm";
                case UnitTypeEnum.Twip: return _value.ToString(CultureInfo.InvariantCulture) + "tw";
                case UnitTypeEnum.Pixel: return _value.ToString(CultureInfo.InvariantCulture) + "px";
                default: return _value.ToString(CultureInfo.InvariantCulture) + "doc";
            }
        }
    }

    /// <summary>A size in document units (1/300 inch), as returned by CalcSize.</summary>
    public struct SizeD
    {
        private readonly double _width;
        private readonly double _height;

        internal SizeD(double width, double height)
        {
            _width = width;
            _height = height;
        }

        public double Width
        {
            get { return _width; }
        }

        public double Height
        {
            get { return _height; }
        }
    }
}
