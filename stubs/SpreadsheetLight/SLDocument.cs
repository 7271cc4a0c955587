// Stand-in for SpreadsheetLight: the workbook the code fills from a DataTable, styles by column and
// saves; ClosedXML writes the .xlsx file.
using System;
using System.Data;
using ClosedXML.Excel;

namespace SpreadsheetLight
{
    public class SLStyle
    {
        public string FormatCode { get; set; }
    }

    public class SLDocument : IDisposable
    {
        readonly XLWorkbook book = new XLWorkbook();
        readonly IXLWorksheet sheet;

        public SLDocument() { sheet = book.AddWorksheet("Sheet1"); }

        public SLStyle CreateStyle() => new SLStyle();

        // Writes the table from the given cell on: the column names first when asked, then the rows.
        public bool ImportDataTable(int StartRowIndex, int StartColumnIndex, DataTable Data, bool IncludeHeader)
        {
            int row = StartRowIndex;
            if (IncludeHeader)
            {
                for (int c = 0; c < Data.Columns.Count; c++)
                    sheet.Cell(row, StartColumnIndex + c).Value = Data.Columns[c].ColumnName;
                row++;
            }
            foreach (DataRow r in Data.Rows)
            {
                for (int c = 0; c < Data.Columns.Count; c++)
                {
                    var v = r[c];
                    sheet.Cell(row, StartColumnIndex + c).Value = v == DBNull.Value ? Blank.Value : XLCellValue.FromObject(v);
                }
                row++;
            }
            return true;
        }

        public bool SetColumnStyle(int ColumnIndex, SLStyle Style)
        {
            if (Style.FormatCode != null) sheet.Column(ColumnIndex).Style.NumberFormat.Format = Style.FormatCode;
            return true;
        }

        public void SaveAs(string FileName) => book.SaveAs(FileName);

        public void Dispose() => book.Dispose();
    }
}
