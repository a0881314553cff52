// Stand-in for Excel's primary interop assembly (Microsoft.Office.Interop.Excel).
// It keeps only the members the program uses, in the real interop's shapes, and
// instead of showing Excel it prints the sheet and chart to standard output when
// the application is made visible.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlChartType { xlLine = 4 }

    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
    }

    public interface Workbooks { Workbook Add([Optional] object Template); }
    public interface Workbook { Sheets Worksheets { get; } }
    public interface Sheets { object get_Item(object Index); }

    public interface Worksheet
    {
        Range Cells { get; }
        Range get_Range(object Cell1, [Optional] object Cell2);
        object ChartObjects([Optional] object Index);
    }

    public interface Range
    {
        object this[object RowIndex, [Optional] object ColumnIndex] { get; set; }
    }

    public interface ChartObjects { ChartObject Add(double Left, double Top, double Width, double Height); }
    public interface ChartObject { Chart Chart { get; } }

    public interface Chart
    {
        void SetSourceData(Range Source, [Optional] object PlotBy);
        XlChartType ChartType { get; set; }
    }

    public class ApplicationClass : Application
    {
        readonly WorkbooksImpl workbooks = new WorkbooksImpl();
        bool visible;

        public Workbooks Workbooks => workbooks;

        public bool Visible
        {
            get => visible;
            set
            {
                // Sheets are printed only when Visible goes from false to true, each sheet of each
                // workbook in turn. Excel shows its window instead.
                bool show = value && !visible;
                visible = value;
                if (show)
                    foreach (var sheet in workbooks.Books.SelectMany(b => b.Sheets.Items))
                        sheet.Print();
            }
        }
    }

    class WorkbooksImpl : Workbooks
    {
        public readonly List<WorkbookImpl> Books = new List<WorkbookImpl>();
        /// <summary>
        /// Template is ignored, and each new workbook gets one blank sheet named Sheet1. Excel
        /// builds the new workbook from the given template.
        /// </summary>
        public Workbook Add(object Template) { var b = new WorkbookImpl(); Books.Add(b); return b; }
    }

    class WorkbookImpl : Workbook
    {
        public readonly SheetsImpl Sheets = new SheetsImpl();
        public Sheets Worksheets => Sheets;
    }

    class SheetsImpl : Sheets
    {
        public readonly List<WorksheetImpl> Items = new List<WorksheetImpl> { new WorksheetImpl() };

        public object get_Item(object Index) =>
            Index is string name ? Items.First(s => s.Name == name) : Items[Convert.ToInt32(Index) - 1];
    }

    class WorksheetImpl : Worksheet
    {
        public string Name = "Sheet1";
        public readonly Dictionary<(int Row, int Col), object> Values = new Dictionary<(int, int), object>();
        readonly ChartObjectsImpl charts = new ChartObjectsImpl();

        public Range Cells => new RangeImpl(this, 1, 1, 1048576, 16384);

        public Range get_Range(object Cell1, object Cell2)
        {
            var a = Corner(Cell1, true);
            var b = Cell2 == null || Cell2 is System.Reflection.Missing ? Corner(Cell1, false) : Corner(Cell2, false);
            return new RangeImpl(this, Math.Min(a.Row, b.Row), Math.Min(a.Col, b.Col),
                                 Math.Max(a.Row, b.Row), Math.Max(a.Col, b.Col));
        }

        // Top-left (first) or bottom-right corner of a Range or an "A1" / "A1:H20" reference.
        static (int Row, int Col) Corner(object cell, bool first)
        {
            if (cell is RangeImpl r) return first ? (r.Row0, r.Col0) : (r.Row1, r.Col1);
            var parts = ((string)cell).Replace("$", "").Split(':');
            string s = first ? parts[0] : parts[parts.Length - 1];
            int i = 0, col = 0;
            while (i < s.Length && char.IsLetter(s[i])) col = col * 26 + char.ToUpperInvariant(s[i++]) - 'A' + 1;
            return (int.Parse(s.Substring(i), CultureInfo.InvariantCulture), col);
        }

        /// <summary>
        /// Index is ignored and the whole collection comes back. Excel returns the single
        /// ChartObject that Index names when one is given.
        /// </summary>
        public object ChartObjects(object Index) => charts;

        public void Print()
        {
            if (Values.Count > 0)
            {
                int rows = Values.Keys.Max(k => k.Row), cols = Values.Keys.Max(k => k.Col);
                for (int r = 1; r <= rows; r++)
                    Console.WriteLine(string.Join("\t", Enumerable.Range(1, cols).Select(c =>
                        Values.TryGetValue((r, c), out var v) ? Convert.ToString(v, CultureInfo.InvariantCulture) : "")));
            }
            foreach (var c in charts.Charts)
                Console.WriteLine("chart " + c.ChartType + (c.Source == null ? "" : " " + c.Source.Address));
        }
    }

    class RangeImpl : Range
    {
        readonly WorksheetImpl sheet;
        public readonly int Row0, Col0, Row1, Col1;

        public RangeImpl(WorksheetImpl sheet, int row0, int col0, int row1, int col1)
        {
            this.sheet = sheet; Row0 = row0; Col0 = col0; Row1 = row1; Col1 = col1;
        }

        public string Address => Cell(Row0, Col0) + (Row0 == Row1 && Col0 == Col1 ? "" : ":" + Cell(Row1, Col1));

        static string Cell(int row, int col)
        {
            string letters = "";
            for (; col > 0; col = (col - 1) / 26) letters = (char)('A' + (col - 1) % 26) + letters;
            return letters + row;
        }

        (int, int) At(object row, object col) =>
            (Row0 + Convert.ToInt32(row) - 1,
             Col0 + (col == null || col is System.Reflection.Missing ? 1 : Convert.ToInt32(col)) - 1);

        /// <summary>
        /// With ColumnIndex left out, this stub takes column 1 of the range. Excel instead counts a
        /// single index along the row first and then down.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { var (r, c) = At(RowIndex, ColumnIndex); return new RangeImpl(sheet, r, c, r, c); }
            set
            {
                var key = At(RowIndex, ColumnIndex);
                if (value == null || value as string == "") sheet.Values.Remove(key);
                else sheet.Values[key] = value;
            }
        }
    }

    class ChartObjectsImpl : ChartObjects
    {
        public readonly List<ChartImpl> Charts = new List<ChartImpl>();

        /// <summary>
        /// Position and size are ignored here, whereas Excel places and sizes the new chart with
        /// them.
        /// </summary>
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            var o = new ChartObjectImpl();
            Charts.Add((ChartImpl)o.Chart);
            return o;
        }
    }

    class ChartObjectImpl : ChartObject { public Chart Chart { get; } = new ChartImpl(); }

    class ChartImpl : Chart
    {
        public RangeImpl Source;
        public XlChartType ChartType { get; set; }
        public void SetSourceData(Range Source, object PlotBy) => this.Source = (RangeImpl)Source;
    }
}
