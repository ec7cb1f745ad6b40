// Stand-in for Excel's COM automation types (namespace Excel), which HmExcelAssist drives to export
// the card list. Excel is not here: these types keep the cells, merges and formats the code sets on
// a worksheet, and Worksheet.SaveAs writes them into the named file as an Excel 97-2003 workbook
// (.xls) through NPOI's HSSF. Only the members that HmExcelAssist calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }

    public enum XlHAlign { xlHAlignCenter }

    public enum XlVAlign { xlVAlignCenter }

    public enum XlLineStyle { xlContinuous }

    public enum XlBorderWeight { xlThin }

    public enum XlColorIndex { xlColorIndexAutomatic }

    public enum XlBordersIndex { xlInsideHorizontal, xlInsideVertical }

    /// <summary>The Excel application, held through this interface as COM code holds it.</summary>
    public interface Application
    {
        Workbooks Workbooks { get; }

        bool Visible { get; set; }

        bool DisplayAlerts { get; set; }

        bool AlertBeforeOverwriting { get; set; }

        void Quit();
    }

    /// <summary>
    /// A hidden Excel that never shows a window nor asks a question: SaveAs overwrites an existing
    /// file whatever the alert settings say.
    /// </summary>
    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; } = true;

        public bool AlertBeforeOverwriting { get; set; } = true;

        /// <summary>Ends the application; what was not saved is dropped.</summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>A new workbook of one empty worksheet (the xlWBATWorksheet template).</summary>
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        /// <summary>The worksheets, numbered from 1.</summary>
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>
        /// Closes the workbook. Changes made after the last SaveAs are not written: nothing reaches
        /// a file but through SaveAs.
        /// </summary>
        public void Close(params object[] options)
        {
        }
    }

    public class Sheets
    {
        readonly List<Worksheet> sheets = new List<Worksheet> { new Worksheet("Sheet1") };

        public object this[object index]
        {
            get { return sheets[Convert.ToInt32(index) - 1]; }
        }
    }

    public class Worksheet
    {
        // Excel 97-2003 sheets have 65536 rows and 256 columns.
        internal const int MaxRow = 65536, MaxColumn = 256;

        internal readonly string Name;
        internal readonly Dictionary<(int Row, int Column), Cell> CellsSet = new Dictionary<(int, int), Cell>();
        internal readonly List<Range> Merges = new List<Range>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this, 1, 1, MaxRow, MaxColumn);
        }

        /// <summary>Every cell of the sheet; Cells[row, column] is one cell, both counted from 1.</summary>
        public Range Cells { get; }

        /// <summary>The block spanned by two cells, each given as a Range (worksheet.Cells[r, c]).</summary>
        public Range get_Range(object cell1, object cell2)
        {
            Range first = (Range)cell1, second = (Range)cell2;
            return new Range(this,
                Math.Min(first.Top, second.Top), Math.Min(first.Left, second.Left),
                Math.Max(first.Bottom, second.Bottom), Math.Max(first.Right, second.Right));
        }

        internal Cell CellAt(int row, int column)
        {
            if (!CellsSet.TryGetValue((row, column), out Cell cell))
            {
                cell = new Cell();
                CellsSet.Add((row, column), cell);
            }
            return cell;
        }

        /// <summary>
        /// Writes the sheet into the named file as an .xls workbook (overwriting it): the cell values,
        /// merged blocks, fonts, alignments, fills and borders set so far. The other arguments (Missing
        /// in the code's call) are not read. A backslash in the name is taken as
        /// the folder separator, so "D:\out\Cards.xls" is Cards.xls in a folder "out" under a folder
        /// "D:". The folder must exist, as it must for Excel.
        /// </summary>
        public void SaveAs(string fileName, params object[] options)
        {
            string path = Path.DirectorySeparatorChar == '\\' ? fileName : fileName.Replace('\\', Path.DirectorySeparatorChar);

            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(Name);
            var styles = new Dictionary<string, ICellStyle>();
            var fonts = new Dictionary<string, IFont>();
            foreach (KeyValuePair<(int Row, int Column), Cell> pair in CellsSet)
            {
                IRow row = sheet.GetRow(pair.Key.Row - 1) ?? sheet.CreateRow(pair.Key.Row - 1);
                ICell target = row.CreateCell(pair.Key.Column - 1);
                Cell cell = pair.Value;
                WriteValue(target, cell.Value);
                if (!cell.IsPlain)
                {
                    target.CellStyle = StyleFor(book, cell, styles, fonts);
                }
            }

            foreach (Range merge in Merges)
            {
                sheet.AddMergedRegion(new CellRangeAddress(merge.Top - 1, merge.Bottom - 1, merge.Left - 1, merge.Right - 1));
            }

            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        static void WriteValue(ICell target, object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return;
                case string text:
                    // A leading apostrophe is Excel's mark for "keep this as text": the cell holds
                    // the text after it.
                    target.SetCellValue(text.StartsWith("'") ? text.Substring(1) : text);
                    return;
                case bool flag:
                    target.SetCellValue(flag);
                    return;
                case IConvertible number when IsNumber(number.GetTypeCode()):
                    target.SetCellValue(Convert.ToDouble(number));
                    return;
                default:
                    target.SetCellValue(value.ToString());
                    return;
            }
        }

        static bool IsNumber(TypeCode code)
        {
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        static ICellStyle StyleFor(HSSFWorkbook book, Cell cell, Dictionary<string, ICellStyle> styles, Dictionary<string, IFont> fonts)
        {
            string key = string.Join("|", cell.Bold, cell.Size, cell.HorizontalCenter, cell.VerticalCenter, cell.Fill,
                cell.LineTop, cell.LineBottom, cell.LineLeft, cell.LineRight);
            if (styles.TryGetValue(key, out ICellStyle style))
            {
                return style;
            }

            style = book.CreateCellStyle();
            if (cell.Bold || cell.Size > 0)
            {
                string fontKey = cell.Bold + "|" + cell.Size;
                if (!fonts.TryGetValue(fontKey, out IFont font))
                {
                    font = book.CreateFont();
                    font.IsBold = cell.Bold;
                    if (cell.Size > 0)
                    {
                        font.FontHeightInPoints = cell.Size;
                    }
                    fonts.Add(fontKey, font);
                }
                style.SetFont(font);
            }
            if (cell.HorizontalCenter)
            {
                style.Alignment = HorizontalAlignment.Center;
            }
            if (cell.VerticalCenter)
            {
                style.VerticalAlignment = VerticalAlignment.Center;
            }
            if (cell.Fill.HasValue)
            {
                // Excel's colour numbers 1..56 are the entries 8..63 of the file's palette.
                style.FillForegroundColor = (short)(cell.Fill.Value + 7);
                style.FillPattern = FillPattern.SolidForeground;
            }
            if (cell.LineTop) style.BorderTop = BorderStyle.Thin;
            if (cell.LineBottom) style.BorderBottom = BorderStyle.Thin;
            if (cell.LineLeft) style.BorderLeft = BorderStyle.Thin;
            if (cell.LineRight) style.BorderRight = BorderStyle.Thin;
            styles.Add(key, style);
            return style;
        }
    }

    /// <summary>What one cell holds: its value and its format.</summary>
    internal class Cell
    {
        public object Value;
        public bool Bold;
        public double Size;
        public bool HorizontalCenter, VerticalCenter;
        public int? Fill;
        public bool LineTop, LineBottom, LineLeft, LineRight;

        public bool IsPlain
        {
            get
            {
                return !Bold && Size == 0 && !HorizontalCenter && !VerticalCenter && !Fill.HasValue
                    && !LineTop && !LineBottom && !LineLeft && !LineRight;
            }
        }
    }

    /// <summary>A block of cells, from (Top, Left) to (Bottom, Right), counted from 1.</summary>
    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Top, Left, Bottom, Right;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            if (top < 1 || left < 1 || bottom > Worksheet.MaxRow || right > Worksheet.MaxColumn)
            {
                throw new ArgumentOutOfRangeException(nameof(top), "The cell lies outside the sheet.");
            }
            Sheet = sheet;
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
        }

        /// <summary>
        /// One cell, counted from this block's top left corner. Reading gives the cell as a Range;
        /// setting puts the value into the cell.
        /// </summary>
        public object this[object row, object column]
        {
            get
            {
                int r = Top + Convert.ToInt32(row) - 1, c = Left + Convert.ToInt32(column) - 1;
                return new Range(Sheet, r, c, r, c);
            }
            set
            {
                var cell = (Range)this[row, column];
                Sheet.CellAt(cell.Top, cell.Left).Value = value;
            }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        public object HorizontalAlignment
        {
            set { Each(cell => cell.HorizontalCenter = Equals(value, XlHAlign.xlHAlignCenter)); }
        }

        public object VerticalAlignment
        {
            set { Each(cell => cell.VerticalCenter = Equals(value, XlVAlign.xlVAlignCenter)); }
        }

        /// <summary>
        /// Joins the block into one cell: only the top left cell keeps its value, as Excel keeps it
        /// when alerts are off.
        /// </summary>
        public void Merge(object option)
        {
            Sheet.Merges.RemoveAll(merge => merge.Overlaps(this));
            Sheet.Merges.Add(this);
            for (int r = Top; r <= Bottom; r++)
            {
                for (int c = Left; c <= Right; c++)
                {
                    if ((r != Top || c != Left) && Sheet.CellsSet.TryGetValue((r, c), out Cell cell))
                    {
                        cell.Value = null;
                    }
                }
            }
        }

        /// <summary>Draws a thin line around the block.</summary>
        public void BorderAround(object lineStyle, object weight, object colorIndex, object extra)
        {
            if (!Equals(lineStyle, XlLineStyle.xlContinuous))
            {
                return;
            }
            for (int c = Left; c <= Right; c++)
            {
                Sheet.CellAt(Top, c).LineTop = true;
                Sheet.CellAt(Bottom, c).LineBottom = true;
            }
            for (int r = Top; r <= Bottom; r++)
            {
                Sheet.CellAt(r, Left).LineLeft = true;
                Sheet.CellAt(r, Right).LineRight = true;
            }
        }

        internal Cell First
        {
            get { return Sheet.CellAt(Top, Left); }
        }

        internal void Each(Action<Cell> change)
        {
            for (int r = Top; r <= Bottom; r++)
            {
                for (int c = Left; c <= Right; c++)
                {
                    change(Sheet.CellAt(r, c));
                }
            }
        }

        bool Overlaps(Range other)
        {
            return Top <= other.Bottom && other.Top <= Bottom && Left <= other.Right && other.Left <= Right;
        }
    }

    /// <summary>The font of every cell in a block.</summary>
    public class Font
    {
        readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Bold
        {
            get { return range.First.Bold; }
            set { range.Each(cell => cell.Bold = Convert.ToBoolean(value)); }
        }

        /// <summary>The size in points.</summary>
        public object Size
        {
            get { return range.First.Size; }
            set { range.Each(cell => cell.Size = Convert.ToDouble(value)); }
        }
    }

    /// <summary>The fill of every cell in a block.</summary>
    public class Interior
    {
        readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        /// <summary>A colour of Excel's palette, 1 to 56; xlColorIndexAutomatic clears the fill.</summary>
        public object ColorIndex
        {
            get { return range.First.Fill; }
            set { range.Each(cell => cell.Fill = value is XlColorIndex ? (int?)null : Convert.ToInt32(value)); }
        }
    }

    /// <summary>The lines inside a block.</summary>
    public class Borders
    {
        readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        public Border this[XlBordersIndex index]
        {
            get { return new Border(range, index); }
        }
    }

    /// <summary>
    /// The lines between the rows (xlInsideHorizontal) or between the columns (xlInsideVertical) of
    /// a block. Every line is thin and of the automatic colour, the only weight and colour there are.
    /// </summary>
    public class Border
    {
        readonly Range range;
        readonly XlBordersIndex index;

        internal Border(Range range, XlBordersIndex index)
        {
            this.range = range;
            this.index = index;
        }

        public object ColorIndex
        {
            get { return XlColorIndex.xlColorIndexAutomatic; }
            set { }
        }

        public object Weight
        {
            get { return XlBorderWeight.xlThin; }
            set { }
        }

        /// <summary>xlContinuous draws the lines.</summary>
        public object LineStyle
        {
            set
            {
                if (!Equals(value, XlLineStyle.xlContinuous))
                {
                    return;
                }
                Worksheet sheet = range.Sheet;
                for (int r = range.Top; r <= range.Bottom; r++)
                {
                    for (int c = range.Left; c <= range.Right; c++)
                    {
                        if (index == XlBordersIndex.xlInsideHorizontal && r < range.Bottom)
                        {
                            sheet.CellAt(r, c).LineBottom = true;
                            sheet.CellAt(r + 1, c).LineTop = true;
                        }
                        if (index == XlBordersIndex.xlInsideVertical && c < range.Right)
                        {
                            sheet.CellAt(r, c).LineRight = true;
                            sheet.CellAt(r, c + 1).LineLeft = true;
                        }
                    }
                }
            }
        }
    }
}
