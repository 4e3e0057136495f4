// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport: writes a grid's shown columns (the row
// layout's group captions, each merged over the columns it spans, then the column captions, then
// the text of the rows that pass the filters) to an .xls workbook with NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter
    {
        public void Export(UltraGrid grid, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(grid.Text) ? "Sheet1" : grid.Text);
            List<UltraGridColumn> columns = grid.DisplayLayout.Bands.Count == 0 ? new List<UltraGridColumn>()
                : grid.DisplayLayout.Bands[0].OrderedColumns().Where(c => c.IsShown).ToList();
            List<GroupHeading> headings = grid.DisplayLayout.Bands.Count == 0 ? new List<GroupHeading>() : grid.DisplayLayout.Bands[0].GroupHeadings();
            int top = headings.Select(h => h.Row + 1).DefaultIfEmpty(0).Max();
            foreach (GroupHeading h in headings)
            {
                int first = h.Columns.Min(c => columns.IndexOf(c)), last = h.Columns.Max(c => columns.IndexOf(c));
                (sheet.GetRow(h.Row) ?? sheet.CreateRow(h.Row)).CreateCell(first).SetCellValue(h.Caption);
                if (last > first)
                    sheet.AddMergedRegion(new CellRangeAddress(h.Row, h.Row, first, last));
            }
            IRow header = sheet.CreateRow(top);
            for (int c = 0; c < columns.Count; c++)
                header.CreateCell(c).SetCellValue(columns[c].Header.Caption);
            List<UltraGridRow> rows = grid.VisibleRows.ToList();
            for (int r = 0; r < rows.Count; r++)
            {
                IRow row = sheet.CreateRow(top + r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    UltraGridCell gridCell = rows[r].Cells[columns[c].Key];
                    object value = columns[c].ValueList != null ? gridCell.Text : gridCell.Value;
                    ICell cell = row.CreateCell(c);
                    // In this stub, dates are written as text of the form yyyy-MM-dd HH:mm:ss, not
                    // as Excel date values as the Infragistics exporter writes them. Excel
                    // therefore cannot sort or compute them as dates.
                    if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else if (value is DateTime)
                        cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                    else if (value != null && value != DBNull.Value)
                        cell.SetCellValue(value.ToString());
                }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }
    }
}
