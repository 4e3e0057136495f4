/*
 * Tests for the form that counts cut slabs by weight difference per strand and per crew,
 * reportOKCUTSLAB_ZB. The tests query May 2004 and read each row by its STREAM_NO text. They also
 * check the refusal of a reversed range and the export to a fixed file in the application's Report
 * folder. The rate is the share of slabs in the middle weight band.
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
    public class reportOKCUTSLAB_ZBTests
    {
        static reportOKCUTSLAB_ZB Open(DateTime from, DateTime to) => OpenForm<reportOKCUTSLAB_ZB>(from, to);

        /// <summary>
        /// Reads the three band counts, the counted total and the rate of the row whose STREAM_NO
        /// is the given name. Single makes a missing or repeated name fail the test.
        /// </summary>
        static string[] Counts(UltraGrid grid, string name)
        {
            UltraGridRow row = grid.Rows.Single(r => r.Cells["STREAM_NO"].Text == name);
            return new[] { "WGT_DIFF_LESS50", "WGT_DIFF_LESS150", "WGT_DIFF_MORE150", "TJ_NO", "HGL" }
                .Select(c => row.Cells[c].Text).ToArray();
        }

        [TestMethod]
        public void Query_CountsEachStrandAndCrewByWeightDifference()
        {
            reportOKCUTSLAB_ZB form = Open(new DateTime(2004, 5, 1), new DateTime(2004, 5, 31));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // There are eleven rows, and the ten checked below are the named ones.
            Assert.AreEqual(11, grid.Rows.Count);
            // 一流 has 1 + 3 + 1 = 5 slabs, and its rate is the middle band over the total, 3 / 5 =
            // 60.00%.
            CollectionAssert.AreEqual(new[] { "1", "3", "1", "5", "60.00%" }, Counts(grid, "一流"));
            CollectionAssert.AreEqual(new[] { "1", "3", "", "4", "75.00%" }, Counts(grid, "二流"));
            // A strand whose only slab is outside the middle band shows 0.00%, not a blank.
            CollectionAssert.AreEqual(new[] { "", "", "1", "1", "0.00%" }, Counts(grid, "三流"));
            // A strand with no slabs has blanks in every cell, including the rate.
            CollectionAssert.AreEqual(new[] { "", "", "", "", "" }, Counts(grid, "四流"));
            // The strand total adds up the strands: 1 + 1 = 2, 3 + 3 = 6, 1 + 1 = 2, 10 slabs and
            // 6 / 10 = 60.00%.
            CollectionAssert.AreEqual(new[] { "2", "6", "2", "10", "60.00%" }, Counts(grid, "流序合计1"));
            CollectionAssert.AreEqual(new[] { "1", "2", "1", "4", "50.00%" }, Counts(grid, "甲班"));
            CollectionAssert.AreEqual(new[] { "1", "3", "", "4", "75.00%" }, Counts(grid, "乙班"));
            CollectionAssert.AreEqual(new[] { "", "", "1", "1", "0.00%" }, Counts(grid, "丙班"));
            CollectionAssert.AreEqual(new[] { "", "1", "", "1", "100.00%" }, Counts(grid, "丁班"));
            // The crew rows share out the same 10 slabs, 4 + 4 + 1 + 1, so both totals match.
            CollectionAssert.AreEqual(new[] { "2", "6", "2", "10", "60.00%" }, Counts(grid, "班组合计2"));
        }

        [TestMethod]
        public void Query_RefusesAStartAfterTheEnd()
        {
            reportOKCUTSLAB_ZB form = Open(new DateTime(2004, 5, 31), new DateTime(2004, 5, 1));
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportOKCUTSLAB_ZB form = Open(new DateTime(2004, 5, 1), new DateTime(2004, 5, 31));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "中板料切割重量合格率.xls");
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Unlike the other exports, the captions are in row 0, with no heading row above
                // them.
                var header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.AreEqual(new[] { "流序", "磅重差<-50块数", "磅重差-50至150块数（含）", "磅重差>150块数", "统计块数", "合格率" }, header);
                Assert.AreEqual("一流", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.AreEqual("60.00%", sheet.GetRow(1).GetCell(5).StringCellValue);
                // Grid rows 0 to 10 go to sheet rows 1 to 11, so the crew total is the last row.
                Assert.AreEqual("班组合计2", sheet.GetRow(11).GetCell(0).StringCellValue);
            }
        }
    }
}
