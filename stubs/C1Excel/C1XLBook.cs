// Stand-in for the ComponentOne Excel library (C1.C1Excel, class C1XLBook): the workbook members
// that WeldaFen's Excel exports and its Excel import (FormExcelVeriAl) use. The files are read and
// written by NPOI: ".xlsx" is saved as an Office Open XML workbook, any other name as an Excel
// 97-2003 (.xls) workbook; Load takes either kind, whatever the file's name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
    /// <summary>A workbook held in memory: its sheets and their cells, saved to and loaded from a file.</summary>
    public class C1XLBook : IDisposable
    {
        private readonly XLSheetCollection sheets = new XLSheetCollection();
        private readonly Font defaultFont = new Font("Arial", 10f);

        /// <summary>A new book has one empty sheet, "Sheet1".</summary>
        public C1XLBook()
        {
            sheets.Add("Sheet1");
        }

        /// <summary>The font of cells that have no style with a font of their own.</summary>
        public Font DefaultFont
        {
            get { return defaultFont; }
        }

        public XLSheetCollection Sheets
        {
            get { return sheets; }
        }

        /// <summary>Writes the book to fileName, replacing any file there.</summary>
        public void Save(string fileName)
        {
            bool xlsx = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            IWorkbook workbook = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            try
            {
                IFont baseFont = workbook.GetFontAt(0);
                baseFont.FontName = defaultFont.Name;
                baseFont.FontHeightInPoints = defaultFont.SizeInPoints;

                StyleMaker styles = new StyleMaker(workbook);
                foreach (XLSheet sheet in sheets)
                {
                    ISheet target = workbook.CreateSheet(sheet.Name);
                    for (int r = 0; r < sheet.RowCount; r++)
                    {
                        int columns = sheet.ColumnCount(r);
                        if (columns == 0) continue;
                        IRow row = null;
                        for (int c = 0; c < columns; c++)
                        {
                            XLCell cell = sheet[r, c];
                            if ((cell.Value == null || cell.Value is DBNull) && cell.Style == null) continue;
                            if (row == null) row = target.CreateRow(r);
                            WriteCell(row.CreateCell(c), cell, styles);
                        }
                    }
                }

                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(stream);
                }
            }
            finally
            {
                workbook.Close();
            }
        }

        /// <summary>Replaces the book's sheets with those of the .xls or .xlsx file at fileName.</summary>
        public void Load(string fileName)
        {
            IWorkbook workbook;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            try
            {
                sheets.Clear();
                for (int i = 0; i < workbook.NumberOfSheets; i++)
                {
                    ISheet source = workbook.GetSheetAt(i);
                    XLSheet sheet = sheets.Add(source.SheetName);
                    foreach (IRow row in ToRows(source))
                    {
                        foreach (ICell cell in row.Cells)
                        {
                            // Only cell values are carried over here, so fonts, number formats and
                            // alignment in the file are dropped. C1Excel's Load also brings in
                            // each cell's style.
                            object value = ReadValue(cell, cell.CellType);
                            if (value != null) sheet[row.RowNum, cell.ColumnIndex].Value = value;
                        }
                    }
                }
            }
            finally
            {
                workbook.Close();
            }
        }

        /// <summary>Lets go of the sheets and the default font.</summary>
        public void Dispose()
        {
            sheets.Clear();
            defaultFont.Dispose();
        }

        private static IEnumerable<IRow> ToRows(ISheet sheet)
        {
            System.Collections.IEnumerator rows = sheet.GetRowEnumerator();
            while (rows.MoveNext()) yield return (IRow)rows.Current;
        }

        private static void WriteCell(ICell target, XLCell cell, StyleMaker styles)
        {
            object value = cell.Value;
            bool date = value is DateTime;
            ICellStyle style = styles.Get(cell.Style, date);
            if (style != null) target.CellStyle = style;

            if (value == null || value is DBNull) return;
            if (value is string) target.SetCellValue((string)value);
            else if (value is bool) target.SetCellValue((bool)value);
            else if (date) target.SetCellValue((DateTime)value);
            else if (value is decimal || value is double || value is float || value is int || value is long
                || value is short || value is byte || value is sbyte || value is ushort || value is uint || value is ulong)
                target.SetCellValue(Convert.ToDouble(value));
            else target.SetCellValue(value.ToString());
        }

        private static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String:
                    string text = cell.StringCellValue;
                    return string.IsNullOrEmpty(text) ? null : text;
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                // A formula cell gives only its last cached result, so the formula itself is lost
                // on load. C1Excel keeps a loaded formula in the cell's Formula property.
                case CellType.Formula:
                    return ReadValue(cell, cell.CachedFormulaResultType);
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return null;
            }
        }

        /// <summary>Makes one NPOI cell style for each XLStyle (and date or not) used, as a workbook holds few styles.</summary>
        private class StyleMaker
        {
            private readonly IWorkbook workbook;
            private readonly Dictionary<XLStyle, ICellStyle> styles = new Dictionary<XLStyle, ICellStyle>();
            private readonly Dictionary<XLStyle, ICellStyle> dateStyles = new Dictionary<XLStyle, ICellStyle>();
            private ICellStyle plainDateStyle;

            public StyleMaker(IWorkbook workbook)
            {
                this.workbook = workbook;
            }

            public ICellStyle Get(XLStyle style, bool date)
            {
                ICellStyle made;
                if (style == null)
                {
                    if (!date) return null;
                    if (plainDateStyle == null) plainDateStyle = Make(null, true);
                    return plainDateStyle;
                }
                Dictionary<XLStyle, ICellStyle> cache = date ? dateStyles : styles;
                if (!cache.TryGetValue(style, out made))
                {
                    made = Make(style, date);
                    cache.Add(style, made);
                }
                return made;
            }

            private ICellStyle Make(XLStyle style, bool date)
            {
                ICellStyle made = workbook.CreateCellStyle();
                string format = style == null ? null : style.Format;
                if (string.IsNullOrEmpty(format) && date) format = "dd.mm.yyyy";
                if (!string.IsNullOrEmpty(format)) made.DataFormat = workbook.CreateDataFormat().GetFormat(format);
                if (style == null) return made;

                if (style.AlignHorz == XLAlignHorzEnum.Center) made.Alignment = HorizontalAlignment.Center;
                else if (style.AlignHorz == XLAlignHorzEnum.Right) made.Alignment = HorizontalAlignment.Right;

                if (style.Font != null)
                {
                    IFont font = workbook.CreateFont();
                    font.FontName = style.Font.Name;
                    font.FontHeightInPoints = style.Font.SizeInPoints;
                    font.IsBold = style.Font.Bold;
                    font.IsItalic = style.Font.Italic;
                    font.IsStrikeout = style.Font.Strikeout;
                    if (style.Font.Underline) font.Underline = FontUnderlineType.Single;
                    made.SetFont(font);
                }
                return made;
            }
        }
    }
}
