/*
 * STAND-IN, not Microsoft's Excel interop. Excel is a host program that cannot be had where this
 * project is built and tested, so this plain library of our own offers the
 * Microsoft.Office.Interop.Excel types and members that the export screens use. It keeps the
 * cells, merges and fonts it is given; when the workbook is made visible it saves them through
 * NPOI as an .xlsx file in the temp folder and writes the file's path to the console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public class Application
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal readonly List<Range> Formatted = new List<Range>();
        private bool visible;

        public Application()
        {
            Workbooks = new Workbooks();
            Cells = new Range(this, 1, 1, 1, 1);
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Cells[row, column] is the one-cell range; setting it sets the cell's value.
        /// </summary>
        public Range Cells { get; private set; }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            Range r = new Range(this, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1), Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
            Formatted.Add(r);
            return r;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) Console.WriteLine(Save());
            }
        }

        internal static long Key(int row, int col)
        {
            return (long)row << 20 | (uint)col;
        }

        private string Save()
        {
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            foreach (KeyValuePair<long, object> v in Values)
            {
                int row = (int)(v.Key >> 20) - 1, col = (int)(v.Key & 0xFFFFF) - 1;
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                ICell cell = r.CreateCell(col);
                // A leading apostrophe only tells Excel to keep the text as text.
                string text = Convert.ToString(v.Value);
                if (v.Value is string || v.Value == null) cell.SetCellValue(text.StartsWith("'") ? text.Substring(1) : text);
                else cell.SetCellValue(Convert.ToDouble(v.Value));
            }
            foreach (Range f in Formatted)
            {
                if (true.Equals(f.MergeCells) && (f.Row1 != f.Row2 || f.Col1 != f.Col2))
                    sheet.AddMergedRegion(new CellRangeAddress(f.Row1 - 1, f.Row2 - 1, f.Col1 - 1, f.Col2 - 1));
                if (f.ColumnWidth != null)
                    for (int c = f.Col1; c <= f.Col2; c++) sheet.SetColumnWidth(c - 1, (int)(Convert.ToDouble(f.ColumnWidth) * 256));
                if (true.Equals(f.Font.Bold) || f.Font.Size != null)
                {
                    IFont font = book.CreateFont();
                    font.IsBold = true.Equals(f.Font.Bold);
                    if (f.Font.Size != null) font.FontHeightInPoints = Convert.ToDouble(f.Font.Size);
                    ICellStyle style = book.CreateCellStyle();
                    style.SetFont(font);
                    for (int r = f.Row1; r <= f.Row2; r++)
                        for (int c = f.Col1; c <= f.Col2; c++)
                            if (Values.ContainsKey(Key(r, c))) sheet.GetRow(r - 1).GetCell(c - 1).CellStyle = style;
                }
            }
            string path = Path.Combine(Path.GetTempPath(), "GALDETO-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".xlsx");
            using (FileStream fs = File.Create(path)) book.Write(fs);
            return path;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    public class Range
    {
        private readonly Application app;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(Application app, int row1, int col1, int row2, int col2)
        {
            this.app = app;
            Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
            Font = new Font();
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Convert.ToInt32(RowIndex), c = Convert.ToInt32(ColumnIndex);
                return new Range(app, r, c, r, c);
            }
            set
            {
                app.Values[Application.Key(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value;
            }
        }

        public Font Font { get; private set; }
        public object MergeCells { get; set; }
        public object HorizontalAlignment { get; set; }
        public object RowHeight { get; set; }
        public object ColumnWidth { get; set; }

        public object Merge(object Across)
        {
            MergeCells = true;
            return null;
        }
    }
}
