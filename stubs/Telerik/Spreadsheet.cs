// Stand-in for Telerik's spreadsheet library (Telerik.Windows.Documents.Spreadsheet): a workbook of worksheets
// holding cell values, an autofilter range and column widths, written to .xlsx through DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Telerik.Windows.Documents.Spreadsheet.Model;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public class Workbook
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
    }

    public class WorksheetCollection : Collection<Worksheet>
    {
        /// <summary>Adds a worksheet named "Sheet" and its position.</summary>
        public Worksheet Add()
        {
            Worksheet worksheet = new Worksheet("Sheet" + (Count + 1));
            Add(worksheet);
            return worksheet;
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
            Cells = new CellCollection(this);
            Columns = new ColumnCollection(this);
        }

        public string Name { get; }

        internal Dictionary<(int Row, int Column), object> Values { get; } = new Dictionary<(int Row, int Column), object>();

        /// <summary>Widths in characters, by column index.</summary>
        internal Dictionary<int, double> ColumnWidths { get; } = new Dictionary<int, double>();

        public CellCollection Cells { get; }

        public ColumnCollection Columns { get; }

        public WorksheetFilter Filter { get; } = new WorksheetFilter();

        /// <summary>The smallest range holding every cell given a value.</summary>
        public CellRange UsedCellRange
        {
            get
            {
                if (Values.Count == 0)
                {
                    return new CellRange(0, 0, 0, 0);
                }
                return new CellRange(Values.Keys.Min(k => k.Row), Values.Keys.Min(k => k.Column), Values.Keys.Max(k => k.Row), Values.Keys.Max(k => k.Column));
            }
        }
    }

    public class CellRange
    {
        public CellRange(int fromRowIndex, int fromColumnIndex, int toRowIndex, int toColumnIndex)
        {
            FromRowIndex = fromRowIndex;
            FromColumnIndex = fromColumnIndex;
            ToRowIndex = toRowIndex;
            ToColumnIndex = toColumnIndex;
        }

        public int FromRowIndex { get; }

        public int FromColumnIndex { get; }

        public int ToRowIndex { get; }

        public int ToColumnIndex { get; }
    }

    public class CellCollection
    {
        private readonly Worksheet _worksheet;

        internal CellCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public CellSelection this[int rowIndex, int columnIndex]
        {
            get { return new CellSelection(_worksheet, rowIndex, columnIndex); }
        }
    }

    public class CellSelection
    {
        private readonly Worksheet _worksheet;
        private readonly int _row;
        private readonly int _column;

        internal CellSelection(Worksheet worksheet, int row, int column)
        {
            _worksheet = worksheet;
            _row = row;
            _column = column;
        }

        public void SetValue(string value)
        {
            // The string is stored as literal text, so it is written as an inline string even when
            // it looks like a number or begins with "=". Telerik's SetValue(string) instead
            // interprets such input, keeping numbers as numbers and "=" text as a formula.
            _worksheet.Values[(_row, _column)] = value;
        }

        /// <summary>Numbers and dates are written as such, anything else as text.</summary>
        internal void SetValue(object value)
        {
            _worksheet.Values[(_row, _column)] = value;
        }
    }

    public class ColumnCollection
    {
        private readonly Worksheet _worksheet;

        internal ColumnCollection(Worksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public ColumnSelection this[CellRange range]
        {
            get { return new ColumnSelection(_worksheet, range); }
        }
    }

    public class ColumnSelection
    {
        private readonly Worksheet _worksheet;
        private readonly CellRange _range;

        internal ColumnSelection(Worksheet worksheet, CellRange range)
        {
            _worksheet = worksheet;
            _range = range;
        }

        /// <summary>Sets each column's width to its longest text within the range, plus two characters.</summary>
        public void AutoFitWidth()
        {
            for (int column = _range.FromColumnIndex; column <= _range.ToColumnIndex; column++)
            {
                int length = 0;
                for (int row = _range.FromRowIndex; row <= _range.ToRowIndex; row++)
                {
                    object value;
                    if (_worksheet.Values.TryGetValue((row, column), out value))
                    {
                        length = Math.Max(length, XlsxWriter.Text(value).Length);
                    }
                }
                // This stub sets the width to the text's length in characters plus two and does no
                // font measuring. Telerik's AutoFitWidth instead sizes each column from its
                // rendered content in the cells' fonts.
                _worksheet.ColumnWidths[column] = length + 2;
            }
        }
    }

    public class WorksheetFilter
    {
        /// <summary>The range given an autofilter in the file.</summary>
        public CellRange FilterRange { get; set; }
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders
{
    public interface IWorkbookFormatProvider
    {
        void Export(Workbook workbook, Stream output);
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    public class XlsxFormatProvider : IWorkbookFormatProvider
    {
        public void Export(Workbook workbook, Stream output)
        {
            XlsxWriter.Write(workbook, output);
        }
    }
}

namespace Telerik.Windows.Documents.Spreadsheet
{
    /// <summary>Writes a workbook as an .xlsx package.</summary>
    internal static class XlsxWriter
    {
        private const uint DateStyle = 1;
        private const uint DateTimeStyle = 2;

        internal static void Write(Workbook workbook, Stream output)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(output, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new X.Workbook();
                // Styles 1 and 2 show a date and a date with its time (Excel's built-in formats 14 and 22).
                workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = new X.Stylesheet(
                    new X.Fonts(new X.Font()),
                    new X.Fills(new X.Fill(new X.PatternFill { PatternType = X.PatternValues.None }), new X.Fill(new X.PatternFill { PatternType = X.PatternValues.Gray125 })),
                    new X.Borders(new X.Border()),
                    new X.CellFormats(new X.CellFormat(), new X.CellFormat { NumberFormatId = 14, ApplyNumberFormat = true }, new X.CellFormat { NumberFormatId = 22, ApplyNumberFormat = true }));
                X.Sheets sheets = workbookPart.Workbook.AppendChild(new X.Sheets());
                uint sheetId = 1;
                foreach (Worksheet worksheet in workbook.Worksheets)
                {
                    WorksheetPart part = workbookPart.AddNewPart<WorksheetPart>();
                    X.Worksheet sheet = new X.Worksheet();
                    if (worksheet.ColumnWidths.Count > 0)
                    {
                        sheet.Append(new X.Columns(worksheet.ColumnWidths.OrderBy(w => w.Key).Select(w =>
                            new X.Column { Min = (uint)w.Key + 1, Max = (uint)w.Key + 1, Width = w.Value, CustomWidth = true })));
                    }
                    X.SheetData data = new X.SheetData();
                    foreach (IGrouping<int, KeyValuePair<(int Row, int Column), object>> row in worksheet.Values.GroupBy(v => v.Key.Row).OrderBy(g => g.Key))
                    {
                        data.Append(new X.Row(row.OrderBy(c => c.Key.Column).Select(c => Cell(Reference(c.Key.Row, c.Key.Column), c.Value))) { RowIndex = (uint)row.Key + 1 });
                    }
                    sheet.Append(data);
                    CellRange filter = worksheet.Filter.FilterRange;
                    if (filter != null)
                    {
                        sheet.Append(new X.AutoFilter { Reference = Reference(filter.FromRowIndex, filter.FromColumnIndex) + ":" + Reference(filter.ToRowIndex, filter.ToColumnIndex) });
                    }
                    part.Worksheet = sheet;
                    sheets.Append(new X.Sheet { Id = workbookPart.GetIdOfPart(part), SheetId = sheetId++, Name = worksheet.Name });
                }
            }
        }

        /// <summary>The text a value shows.</summary>
        internal static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static X.Cell Cell(string reference, object value)
        {
            TypeCode code = value == null ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
            if (code == TypeCode.DateTime)
            {
                DateTime date = (DateTime)value;
                return new X.Cell { CellReference = reference, CellValue = new X.CellValue(date.ToOADate().ToString("R", CultureInfo.InvariantCulture)), StyleIndex = date.TimeOfDay == TimeSpan.Zero ? DateStyle : DateTimeStyle };
            }
            if (code == TypeCode.Boolean)
            {
                return new X.Cell { CellReference = reference, CellValue = new X.CellValue((bool)value ? "1" : "0"), DataType = X.CellValues.Boolean };
            }
            if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
            {
                return new X.Cell { CellReference = reference, CellValue = new X.CellValue(Convert.ToString(value, CultureInfo.InvariantCulture)) };
            }
            return new X.Cell(new X.InlineString(new X.Text(Text(value)) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve })) { CellReference = reference, DataType = X.CellValues.InlineString };
        }

        /// <summary>A1-style reference of a zero-based cell.</summary>
        private static string Reference(int row, int column)
        {
            string letters = "";
            for (int c = column + 1; c > 0; c = (c - 1) / 26)
            {
                letters = (char)('A' + (c - 1) % 26) + letters;
            }
            return letters + (row + 1);
        }
    }
}
