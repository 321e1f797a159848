/*
 * STAND-IN for Microsoft Excel (Microsoft.Office.Interop.Excel), which can't be had on this
 * machine. Only the members that FrExportar, FrExportarPy and FRExportarBol call. The workbook
 * keeps its cells, and every value written is printed on standard output as
 *     Excel: <sheet> R<row>C<column> = <value>
 * so a run can read what Excel would show.
 */
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131
    }

    public class Application
    {
        private readonly Workbooks _workbooks = new Workbooks();

        public bool Visible { get; set; }
        public bool UserControl { get; set; }
        public Workbooks Workbooks { get { return _workbooks; } }
        public Sheets Worksheets { get { return _workbooks.Active.Worksheets; } }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks : List<Workbook>
    {
        internal Workbook Active;

        /// <summary>
        /// The template argument is ignored, unlike Excel, and every new workbook has the single
        /// sheet Sheet1.
        /// </summary>
        public Workbook Add(object template)
        {
            Active = new Workbook();
            base.Add(Active);
            return Active;
        }
    }

    public class Workbook
    {
        private readonly Sheets _sheets = new Sheets();

        public Sheets Worksheets { get { return _sheets; } }
    }

    public class Sheets : List<Worksheet>
    {
        public Sheets()
        {
            Add(new Worksheet { Name = "Sheet1" });
        }

        public object get_Item(object index)
        {
            return this[Convert.ToInt32(index) - 1];
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Worksheet()
        {
            Cells = new Range(this, 0, 0);
        }

        public string Name { get; set; }
        public Range Cells { get; private set; }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    public class Range
    {
        private readonly Worksheet _sheet;
        private readonly int _row, _column;
        /// <summary>
        /// Font and the formatting properties below live only on this Range object and are not kept
        /// for the cell, so, unlike Excel, formatting set here is lost with the object.
        /// </summary>
        private readonly Font _font = new Font();

        internal Range(Worksheet sheet, int row, int column)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
        }

        public object this[object row, object column]
        {
            get { return new Range(_sheet, Convert.ToInt32(row), Convert.ToInt32(column)); }
        }

        public Range Columns { get { return this; } }
        public Range Cells { get { return this; } }
        public Font Font { get { return _font; } }
        public object HorizontalAlignment { get; set; }
        public object NumberFormat { get; set; }
        public object ColumnWidth { get; set; }
        public object MergeCells { get; set; }

        public object Value2
        {
            get
            {
                object value;
                return _sheet.Values.TryGetValue(_row + "," + _column, out value) ? value : null;
            }
            set
            {
                _sheet.Values[_row + "," + _column] = value;
                Console.WriteLine("Excel: " + _sheet.Name + " R" + _row + "C" + _column + " = " + value);
            }
        }
    }
}
