// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport: writes a grid's shown columns
// (captions, then the values of its rows) to an .xls workbook with NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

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
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
                header.CreateCell(c).SetCellValue(columns[c].Header.Caption);
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = grid.Rows[r].Cells[columns[c].Key].Value;
                    ICell cell = row.CreateCell(c);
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
