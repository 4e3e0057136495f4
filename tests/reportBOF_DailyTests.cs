/*
 * Tests reportBOF_Daily, the converter daily report, on the test data of May 2009. Queried opens
 * the form for 1 to 10 May, runs the query and asserts that no message box appeared. Cells reads a
 * row as 当日 and 累计 pairs for crews 1 to 4 and the total, so indexes 8 and 9 are the totals. The
 * tests cover the per-converter figures, the derived rates and the date checks. They also check
 * that re-querying a form gives what a fresh form gives, and the layout of the exported workbook.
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
    public class reportBOF_DailyTests
    {
        static reportBOF_Daily Open(DateTime from, DateTime to) => OpenForm<reportBOF_Daily>(from, to);

        static reportBOF_Daily Queried()
        {
            reportBOF_Daily form = Open(new DateTime(2009, 5, 1), new DateTime(2009, 5, 10, 23, 59, 59));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            return form;
        }

        /// <summary>The cells of row ID: 当日_1, 累计_1, ... 当日_5, 累计_5.</summary>
        static string[] Cells(UltraGrid grid, int id)
        {
            UltraGridRow row = grid.Rows.Single(r => r.Cells["ID"].Text == id.ToString());
            // Example: Cells(grid, 1) gives [当日_1, 累计_1, 当日_2, 累计_2, ..., 当日_5, 累计_5].
            return Enumerable.Range(1, 5).SelectMany(n => new[] { row.Cells["当日_" + n].Text, row.Cells["累计_" + n].Text }).ToArray();
        }

        [TestMethod]
        public void Query_GivesEachConverterByCrewAndInTotal()
        {
            UltraGrid grid = Get<UltraGrid>(Queried(), "ultraGrid1");
            // Twelve rows per converter: IDs 1 to 12 for 1#转炉, then 13 to 24 for 2#转炉.
            Assert.AreEqual(24, grid.Rows.Count);
            Assert.AreEqual("1#转炉", grid.Rows[0].Cells["项目_1"].Text);
            // 1#转炉: heats, RH heats, hot metal, alloy (with the RH's), good steel.
            CollectionAssert.AreEqual(new[] { "1", "2", "0", "1", "0", "0", "0", "0", "1", "3" }, Cells(grid, 1));
            CollectionAssert.AreEqual(new[] { "1", "1", "0", "0", "0", "0", "0", "0", "1", "1" }, Cells(grid, 3));
            CollectionAssert.AreEqual(new[] { "110.00", "210.00", "0.00", "100.00", "0.00", "0.00", "0.00", "0.00", "110.00", "310.00" }, Cells(grid, 4));
            CollectionAssert.AreEqual(new[] { "1.60", "3.10", "0.00", "1.00", "0.00", "0.00", "0.00", "0.00", "1.60", "4.10" }, Cells(grid, 7));
            CollectionAssert.AreEqual(new[] { "118.00", "228.00", "0.00", "108.00", "0.00", "0.00", "0.00", "0.00", "118.00", "336.00" }, Cells(grid, 8));
            // 2#转炉: the RH heat counts under the converter's crew (3), not the RH's (4).
            CollectionAssert.AreEqual(new[] { "0", "0", "0", "0", "1", "2", "1", "1", "2", "3" }, Cells(grid, 13));
            CollectionAssert.AreEqual(new[] { "0", "0", "0", "0", "0", "1", "0", "0", "0", "1" }, Cells(grid, 15));
            // Crew 3's 累计 hot metal 205.00 plus crew 4's 100.00 gives the total 305.00.
            CollectionAssert.AreEqual(new[] { "0.00", "0.00", "0.00", "0.00", "100.00", "205.00", "100.00", "100.00", "200.00", "305.00" }, Cells(grid, 16));
            CollectionAssert.AreEqual(new[] { "0.00", "0.00", "0.00", "0.00", "110.00", "225.00", "112.00", "112.00", "222.00", "337.00" }, Cells(grid, 20));
        }

        [TestMethod]
        public void Query_RatesFollowChargeAndSteel()
        {
            UltraGrid grid = Get<UltraGrid>(Queried(), "ultraGrid1");
            // 吹损 = (charge - steel) / charge in %: 1#转炉 crew 1 in the day (135 - 118) / 135, whole
            // range (380 - 336) / 380; no charge gives an empty cell.
            string[] loss = Cells(grid, 9);
            // Crew 1's day: (135 - 118) / 135 = 12.59%. Crew 2 had no charge that day, so its cell
            // is empty. Whole range, all crews: (380 - 336) / 380 = 11.58%.
            Assert.AreEqual("12.59", loss[0]);
            Assert.AreEqual("", loss[2]);
            Assert.AreEqual("11.58", loss[9]);
            // 钢铁料消耗 = charge * 1000 / steel (kg/t); 作业时间 and 作业率 (time / 1440 for the day, in %).
            Assert.AreEqual("1130.95", Cells(grid, 10)[9]);
            Assert.AreEqual("114.00", Cells(grid, 11)[9]);
            // 114 / 1440 = 7.92%.
            Assert.AreEqual("7.92", Cells(grid, 12)[9]);
        }

        [TestMethod]
        public void Query_RefusesAReversedRangeOrOverSixtyDays_AndKeepsTheGrid()
        {
            reportBOF_Daily form = Queried();
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            string[] before = Cells(grid, 1);
            UltraDateTimeEditor from = Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1");
            // A start of 11 May is after the 10 May end.
            from.DateTime = new DateTime(2009, 5, 11);
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            // A refused query leaves the grid as the last good query filled it.
            CollectionAssert.AreEqual(before, Cells(grid, 1));
            // 1 March to 10 May is over the two-month limit.
            from.DateTime = new DateTime(2009, 3, 1);
            CollectionAssert.AreEqual(new[] { "查询时间不可超过2个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            CollectionAssert.AreEqual(before, Cells(grid, 1));
        }

        [TestMethod]
        public void Query_GivesAPeriodTheSameFiguresWhetherOrNotAnotherWasQueriedFirst()
        {
            // 25 March to 30 April: 09043001 only, with its RH treatment in the RH window (22 Feb to 1 May).
            DateTime from = new DateTime(2009, 3, 25), to = new DateTime(2009, 4, 30, 23, 59, 59);
            // after has already been queried for 1 to 10 May before both forms run the same later
            // period.
            reportBOF_Daily fresh = Open(from, to), after = Queried();
            fresh.ToolBar_Click(null, "Query");
            Get<UltraDateTimeEditor>(after, "ultraDateTimeEditor1").DateTime = from;
            Get<UltraDateTimeEditor>(after, "ultraDateTimeEditor2").DateTime = to;
            after.ToolBar_Click(null, "Query");
            UltraGrid grid = Get<UltraGrid>(after, "ultraGrid1");
            // 1#转炉 crew 1: one RH heat, the converter's alloy and the RH's.
            Assert.AreEqual("1 1.30", Cells(grid, 3)[1] + " " + Cells(grid, 7)[1]);
            // Every one of the 24 rows must match the fresh form; the message names the row that
            // differs.
            for (int id = 1; id <= 24; id++)
                CollectionAssert.AreEqual(Cells(Get<UltraGrid>(fresh, "ultraGrid1"), id), Cells(grid, id), "row " + id);
        }

        [TestMethod]
        public void Export_WritesTheReportToTheReportFolder()
        {
            reportBOF_Daily form = Queried();
            // Export writes to a fixed name, with no save dialog, so no message box is expected.
            string file = Path.Combine(Application.StartupPath, "Report", "转炉生产日报统计表.xls");
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(2).Cells.Select(c => c.StringCellValue).ToList();
                // In the row layout's order: 项目_1, 项目_2, 单位, then the totals (当日_5, 累计_5).
                Assert.AreEqual(",,单位,当日,累计", string.Join(",", header.Take(5)));
                CollectionAssert.DoesNotContain(header, "ID");
                // Row 3 is the first data row; column 4 is 累计_5 of ID 1, the same 3 as Cells(grid,
                // 1)[9].
                Assert.AreEqual("1#转炉", sheet.GetRow(3).GetCell(0).StringCellValue);
                Assert.AreEqual("生产炉数", sheet.GetRow(3).GetCell(1).StringCellValue);
                Assert.AreEqual("炉", sheet.GetRow(3).GetCell(2).StringCellValue);
                Assert.AreEqual("3", sheet.GetRow(3).GetCell(4).StringCellValue);
                // Row 15 follows the twelve rows of 1#转炉, so 2#转炉 begins there.
                Assert.AreEqual("2#转炉", sheet.GetRow(15).GetCell(0).StringCellValue);
            }
        }
    }
}
