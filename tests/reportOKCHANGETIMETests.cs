/*
 * Tests for the form that rates casting changeovers per caster and crew, reportOKCHANGETIME. The
 * tests query March 2005 and read one grid row per caster plus a 合计 row. Each row has three
 * columns per crew: counted, passed and rate. The tests also check the column and heading layout,
 * the refusal of a reversed range, and the export of the grid to a fixed file in the application's
 * Report folder.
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
    public class reportOKCHANGETIMETests
    {
        /// <summary>
        /// Unlike the other report tests, Open passes no third argument here, and the form is not
        /// shown unless a test calls Show.
        /// </summary>
        static reportOKCHANGETIME Open(DateTime from, DateTime to) => OpenForm<reportOKCHANGETIME>(from, to);

        static string[] Cells(UltraGrid grid, string caster)
        {
            UltraGridRow row = grid.Rows.Single(r => r.Cells["铸机"].Text == caster);
            // Returns fifteen texts, TJLS, MZLS and MZL for crew columns 1 to 5 in turn. Crew n
            // therefore sits at indices 3n-3 to 3n-1, so 1#机's 4, 3 and 75.00% are indices 0 to 2.
            return Enumerable.Range(1, 5).SelectMany(n => new[] { "TJLS", "MZLS", "MZL" }.Select(c => row.Cells[c + n].Text)).ToArray();
        }

        [TestMethod]
        public void Load_SetsBothDatesToToday()
        {
            using (reportOKCHANGETIME form = Open(new DateTime(2005, 3, 1), new DateTime(2005, 3, 31)))
            {
                // Show runs the form's Load, which replaces the range that Open set with today's
                // date.
                form.Show();
                Assert.AreEqual(DateTime.Today, Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime);
                Assert.AreEqual(DateTime.Today, Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime);
            }
        }

        [TestMethod]
        public void Query_CountsEachCasterAndCrewWithin120Seconds()
        {
            reportOKCHANGETIME form = Open(new DateTime(2005, 3, 1), new DateTime(2005, 3, 31));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            CollectionAssert.AreEqual(new[] { "1#机", "2#机", "3#机", "合计" }, grid.Rows.Select(r => r.Cells["铸机"].Text).ToList());
            // 甲, 乙, 丙, 丁, all crews: counted, passed, rate. The 400 s heat of 1#机 丙 is left out.
            CollectionAssert.AreEqual(new[] { "4", "3", "75.00%", "2", "1", "50.00%", "", "", "", "", "", "", "6", "4", "66.67%" }, Cells(grid, "1#机"));
            CollectionAssert.AreEqual(new[] { "", "", "", "", "", "", "1", "1", "100.00%", "2", "1", "50.00%", "3", "2", "66.67%" }, Cells(grid, "2#机"));
            Assert.IsTrue(Cells(grid, "3#机").All(s => s == ""));
            // 合计 adds up the casters. For all crews that is 6 + 3 = 9 counted and 4 + 2 = 6
            // passed, and 6 / 9 gives 66.67%.
            CollectionAssert.AreEqual(new[] { "4", "3", "75.00%", "2", "1", "50.00%", "1", "1", "100.00%", "2", "1", "50.00%", "9", "6", "66.67%" }, Cells(grid, "合计"));
        }

        [TestMethod]
        public void Query_ShowsTheColumnsInLayoutOrderUnderTheirCrews()
        {
            reportOKCHANGETIME form = Open(new DateTime(2005, 3, 1), new DateTime(2005, 3, 31));
            // Load has just reset both dates to today, so this query runs on today's range and
            // only the layout is checked.
            form.Show();
            form.ToolBar_Click(null, "Query");
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            DataGridView view = Get<DataGridView>(grid, "view");
            // Lists the visible columns in the order they are displayed, which can differ from
            // their index order.
            var shown = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            CollectionAssert.AreEqual(new[] { "铸机" }.Concat(Enumerable.Range(1, 5).SelectMany(n => new[] { "TJLS" + n, "MZLS" + n, "MZL" + n })).ToList(),
                shown.Select(c => c.DataPropertyName).ToList());
            var boxes = grid.HeadingBoxes();
            CollectionAssert.AreEqual(new[] { "甲班", "乙班", "丙班", "丁班", "合计" }, boxes.Select(b => b.Key).ToList());
            // Box 1 is 乙班, over shown[4] to shown[6]: TJLS2, MZLS2 and MZL2, which follow 铸机 and
            // crew 1's three columns. Its right edge is one pixel inside the last column's Right,
            // which lies just past the column.
            Assert.AreEqual(view.GetColumnDisplayRectangle(shown[4].Index, false).Left, boxes[1].Value.Left);
            Assert.AreEqual(view.GetColumnDisplayRectangle(shown[6].Index, false).Right - 1, boxes[1].Value.Right);
            form.Close();
        }

        [TestMethod]
        public void Query_RefusesAStartAfterTheEnd()
        {
            reportOKCHANGETIME form = Open(new DateTime(2005, 3, 31), new DateTime(2005, 3, 1));
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportOKCHANGETIME form = Open(new DateTime(2005, 3, 1), new DateTime(2005, 3, 31));
            form.ToolBar_Click(null, "Query");
            // Export asks for no path here. It writes to this fixed name in the Report folder,
            // with no message.
            string file = Path.Combine(Application.StartupPath, "Report", "换浇时间合格率报表.xls");
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Each heading sits in the first of its three columns, at 1, 4, 7, 10 and 13.
                // Column 0 is left for 铸机, whose caption is in row 1.
                CollectionAssert.AreEqual(new[] { "1甲班", "4乙班", "7丙班", "10丁班", "13合计" }, sheet.GetRow(0).Cells.Select(c => c.ColumnIndex + c.StringCellValue).ToList());
                // B1:D1 is row 0, columns 1 to 3: the 甲班 heading merged over its three columns.
                Assert.AreEqual("B1:D1", sheet.GetMergedRegion(0).FormatAsString());
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.AreEqual(new[] { "铸机", "统计炉数", "合格炉数", "合格率" }, header.Take(4).ToList());
                // The grid's 类别 column is left out of the exported captions.
                CollectionAssert.DoesNotContain(header, "类别");
                Assert.AreEqual("1#机", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.AreEqual("75.00%", sheet.GetRow(2).GetCell(3).StringCellValue);
                Assert.AreEqual("合计", sheet.GetRow(5).GetCell(0).StringCellValue);
                // Sheet column i + 1 holds Cells index i, so cell 3 is crew 1's rate and cell 15
                // is the all-crews rate. 合计 is the fourth caster row, sheet row 5.
                Assert.AreEqual("66.67%", sheet.GetRow(5).GetCell(15).StringCellValue);
            }
        }
    }
}
