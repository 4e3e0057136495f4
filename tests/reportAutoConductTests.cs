/*
 * Tests reportAutoConduct, the self-opening rate report, on the test data of March 2011. Each test
 * opens the form unshown with its two date editors set and presses toolbar keys as the shell does.
 * It then reads the grid by its ID column or reads back the workbook that Export writes under the
 * startup folder's Report directory. Cells flattens one grid row into heats, drained heats and
 * rate for each of the five crew columns, so indexes 12 to 14 are the all-crews figures.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NPOI.HSSF.UserModel;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class reportAutoConductTests
    {
        /// <summary>
        /// Not shown: the query and export are driven through ToolBar_Click alone.
        /// </summary>
        static reportAutoConduct Open(DateTime from, DateTime to) => OpenForm<reportAutoConduct>(from, to);

        // 甲, 乙, 丙, 丁 and all crews: heats, drained heats, self-opening rate.
        static string[] Cells(UltraGrid grid, int id)
        {
            // Single throws if an ID is missing or repeated.
            UltraGridRow row = grid.Rows.Single(r => r.Cells["ID"].Text == id.ToString());
            // For n = 1 this reads 总炉数_1, 引流炉数_1 and 自开率_1, giving fifteen texts over n = 1 to 5.
            return Enumerable.Range(1, 5).SelectMany(n => new[] { "总炉数_", "引流炉数_", "自开率_" }.Select(c => row.Cells[c + n].Text)).ToArray();
        }

        [TestMethod]
        public void Query_CountsHeatsAndDrainedLadlesPerUnitAndCrew()
        {
            reportAutoConduct form = Open(new DateTime(2011, 3, 1), new DateTime(2011, 3, 31, 23, 59, 59));
            // Every message box is answered OK; a count of zero means the query raised none.
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // Units in display order, each group closed by its own 合计 row.
            CollectionAssert.AreEqual(new[] { "1#炉", "2#炉", "合计", "1#CAS", "2#CAS", "合计", "1#LF", "2#LF", "合计", "RH", "VD", "合计", "1#机", "2#机", "3#机", "合计" },
                grid.Rows.Select(r => r.Cells["项目_2"].Text).ToList());
            // 11009 was never cast: self-opened. April's 11008 is left out.
            CollectionAssert.AreEqual(new[] { "3", "1", "66.67%", "2", "0", "100.00%", "0", "0", "-", "0", "0", "-", "5", "1", "80.00%" }, Cells(grid, 1));
            // 11007 from the J# twins, drained.
            CollectionAssert.AreEqual(new[] { "0", "0", "-", "0", "0", "-", "2", "1", "50.00%", "1", "1", "0.00%", "3", "2", "33.33%" }, Cells(grid, 2));
            // ID 3 is the sum of IDs 1 and 2 column by column: all crews 5 + 3 = 8 heats, 1 + 2 =
            // 3 drained, so 5 / 8 = 62.50%.
            CollectionAssert.AreEqual(new[] { "3", "1", "66.67%", "2", "0", "100.00%", "2", "1", "50.00%", "1", "1", "0.00%", "8", "3", "62.50%" }, Cells(grid, 3));
            Assert.AreEqual("2", Cells(grid, 6)[12]);
            Assert.AreEqual("100.00%", Cells(grid, 6)[14]);
            CollectionAssert.AreEqual(new[] { "2", "1", "50.00%", "0", "0", "-", "0", "0", "-", "0", "0", "-", "2", "1", "50.00%" }, Cells(grid, 7));
            // Skip(12) keeps only the all-crews triple.
            CollectionAssert.AreEqual(new[] { "3", "2", "33.33%" }, Cells(grid, 9).Skip(12).ToArray());
            // RH 11006 has no flag (self-opened); VD 11007 drained.
            CollectionAssert.AreEqual(new[] { "1", "0", "100.00%" }, Cells(grid, 10).Skip(12).ToArray());
            CollectionAssert.AreEqual(new[] { "1", "1", "0.00%" }, Cells(grid, 11).Skip(12).ToArray());
            // ID 12 adds RH and VD: 2 heats, 1 drained, 50.00%.
            CollectionAssert.AreEqual(new[] { "2", "1", "50.00%" }, Cells(grid, 12).Skip(12).ToArray());
            CollectionAssert.AreEqual(new[] { "0", "0", "-", "1", "0", "100.00%", "1", "1", "0.00%", "0", "0", "-", "2", "1", "50.00%" }, Cells(grid, 14));
            // ID 16, the casters' 合计: 7 heats with 3 drained gives 4 / 7 = 57.14%.
            CollectionAssert.AreEqual(new[] { "3", "1", "66.67%", "1", "0", "100.00%", "1", "1", "0.00%", "2", "1", "50.00%", "7", "3", "57.14%" }, Cells(grid, 16));
        }

        [TestMethod]
        public void Query_RefusesASpanOverTwoMonths()
        {
            // 1 January to 3 March is more than two months, so the query is refused and the grid
            // stays empty.
            reportAutoConduct form = Open(new DateTime(2011, 1, 1), new DateTime(2011, 3, 3));
            CollectionAssert.AreEqual(new[] { "查询时间不可超过2个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportAutoConduct form = Open(new DateTime(2011, 3, 1), new DateTime(2011, 3, 31, 23, 59, 59));
            form.ToolBar_Click(null, "Query");
            // Export writes to a fixed name, with no save dialog, so no message box is expected.
            string file = Path.Combine(Application.StartupPath, "Report", "自开率统计报表.xls");
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 1 holds the column captions; the ID column is left out of the export.
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.DoesNotContain(header, "ID");
                // Row 2 is the first unit: group label, unit, then crew 甲's heats and, in column
                // 4, its rate.
                Assert.AreEqual("转炉", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.AreEqual("1#炉", sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.AreEqual("3", sheet.GetRow(2).GetCell(2).StringCellValue);
                Assert.AreEqual("66.67%", sheet.GetRow(2).GetCell(4).StringCellValue);
                // Row 17 is the last of the sixteen grid rows (rows 2 to 17); its last column is
                // the casters' all-crews rate, the same 57.14% as Cells(grid, 16)[14].
                Assert.AreEqual("57.14%", sheet.GetRow(17).GetCell(header.Count - 1).StringCellValue);
            }
        }
    }
}
