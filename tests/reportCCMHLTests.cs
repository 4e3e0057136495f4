/*
 * Checks the caster event report form, which counts seven kinds of event per caster and crew. Each
 * caster gets a subtotal row and a percentage row, and a grand total with its own percentages
 * closes the grid. The tests compare whole rows as comma-joined cell texts and check the row
 * colours. They also cover a server failure, both date checks, an export through the save dialog,
 * and the Excel check that reportCommon reaches by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    public class reportCCMHLTests
    {
        /// <summary>
        /// This form's date editors are named dtpBegin and dtpEnd; the second test also sets those
        /// editors directly.
        /// </summary>
        static reportCCMHL Open(DateTime from, DateTime to) => OpenForm<reportCCMHL>(from, to, false, "dtpBegin", "dtpEnd");

        static string Line(UltraGridRow row)
        {
            // Joins the text of every column in the band's column order, so an added or reordered
            // column changes every expected line.
            return string.Join(",", row.Band.Columns.Cast<UltraGridColumn>().Select(c => row.Cells[c.Key].Text));
        }

        [TestMethod]
        public void Query_CountsEachCasterAndCrewWithSubtotalsAndPercentages()
        {
            reportCCMHL form = Open(new DateTime(2003, 3, 1), new DateTime(2003, 3, 31));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // Each caster gives four crew rows, then 小计 and 比例%; 合计 and its 比例% close the grid.
            // Each percentage is a count over its subtotal, rounded to two places: 3 of 10 is 30,
            // 2 of 9 is 22.22, 4 of 19 is 21.05.
            CollectionAssert.AreEqual(new[]
            {
                "1#机,甲班,3,1,0,0,1,0,0,5",
                "1#机,乙班,0,0,2,0,0,0,1,3",
                "1#机,丙班,0,0,0,1,0,1,0,2",
                "1#机,丁班,0,0,0,0,0,0,0,0",
                "1#机,小计,3,1,2,1,1,1,1,10",
                "1#机,比例%,30,10,20,10,10,10,10,100",
                "2#机,甲班,0,2,0,0,0,0,0,2",
                "2#机,乙班,1,0,0,0,0,0,0,1",
                "2#机,丙班,0,0,0,0,0,1,1,2",
                "2#机,丁班,0,0,1,2,1,0,0,4",
                "2#机,小计,1,2,1,2,1,1,1,9",
                "2#机,比例%,11.11,22.22,11.11,22.22,11.11,11.11,11.11,100",
                "合计,,4,3,3,3,2,2,2,19",
                "合计,比例%,21.05,15.79,15.79,15.79,10.53,10.53,10.53,100",
            }, grid.Rows.Select(Line).ToList());
            foreach (int i in new[] { 4, 10 })
                Assert.AreEqual(Color.Red, grid.Rows[i].Appearance.BackColor);
            foreach (int i in new[] { 5, 11, 13 })
                Assert.AreEqual(Color.Khaki, grid.Rows[i].Appearance.BackColor);
            // ActivateOnly lets a row be activated but not edited.
            Assert.AreEqual(Activation.ActivateOnly, grid.Rows[0].Activation);
        }

        [TestMethod]
        public void Query_OfAShortRange_ColoursTheSubtotalsAndPercentagesByTheirLabel()
        {
            reportCCMHL form = Open(new DateTime(2003, 3, 1), new DateTime(2003, 3, 9));
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // Caster 01 without 丁 (its heat is on the 9th, after the end bound), no caster 02.
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            // With 丁 absent the caster has three crew rows, so the subtotal and percentage rows
            // move from indexes 4 and 5 to 3 and 4.
            CollectionAssert.AreEqual(new[] { "甲班", "乙班", "丙班", "小计", "比例%", "", "比例%" }, grid.Rows.Select(r => r.Cells["shiftcode"].Text).ToList());
            // The colour follows the shiftcode label. 小计 at index 3 is the only red row, and 比例%
            // at 4 and 6 are khaki. The 合计 row at 5 has an empty label and is neither colour.
            CollectionAssert.AreEqual(new[] { 3 }, grid.Rows.Where(r => r.Appearance.BackColor == Color.Red).Select(r => r.Index).ToList());
            CollectionAssert.AreEqual(new[] { 4, 6 }, grid.Rows.Where(r => r.Appearance.BackColor == Color.Khaki).Select(r => r.Index).ToList());

            // Only 丁's heat without events: a subtotal of 0 gives empty percentages.
            Get<UltraDateTimeEditor>(form, "dtpBegin").DateTime = new DateTime(2003, 3, 9);
            Get<UltraDateTimeEditor>(form, "dtpEnd").DateTime = new DateTime(2003, 3, 10);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            // The percentages of a zero subtotal are left empty, while the 总计 column still shows
            // 100.
            CollectionAssert.AreEqual(new[]
            {
                "1#机,丁班,0,0,0,0,0,0,0,0",
                "1#机,小计,0,0,0,0,0,0,0,0",
                "1#机,比例%,,,,,,,,100",
                "合计,,0,0,0,0,0,0,0,0",
                "合计,比例%,,,,,,,,100",
            }, grid.Rows.Select(Line).ToList());
        }

        [TestMethod]
        public void Query_ThatTheServerFails_ShowsItsErrorAndNoOldRows()
        {
            reportCCMHL form = Open(new DateTime(2003, 3, 1), new DateTime(2003, 3, 31));
            form.ToolBar_Click(null, "Query");
            // The grid is filled first, so the empty grid after the failure shows that the old
            // rows were removed.
            List<string> messages = ServerDown(() => form.ToolBar_Click(null, "Query"));
            Assert.AreEqual(1, messages.Count);
            // The server's error text follows the fixed prefix 查询错误,.
            StringAssert.StartsWith(messages[0], "查询错误,");
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Query_RefusesASpanOverTwoMonthsOrAReversedRange()
        {
            // One case spans more than two months and the other has its begin after its end; each
            // case opens a new form.
            foreach (var c in new[]
            {
                Tuple.Create(new DateTime(2003, 1, 1), new DateTime(2003, 3, 31), "查询时间不可超过2个月。"),
                Tuple.Create(new DateTime(2003, 3, 31), new DateTime(2003, 3, 1), "查询开始日期不能大于结束日期！"),
            })
            {
                reportCCMHL form = Open(c.Item1, c.Item2);
                CollectionAssert.AreEqual(new[] { c.Item3 }, Answering(() => form.ToolBar_Click(null, "Query")));
                Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
            }
        }

        [TestMethod]
        public void Export_WritesTheGridToTheFileChosenInTheSaveDialog()
        {
            reportCCMHL form = Open(new DateTime(2003, 3, 1), new DateTime(2003, 3, 31));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Path.GetTempPath(), "reportCCMHL-export.xls");
            File.Delete(file);
            // SaveAs(file) answers the save dialog with the temp path, and the only message is the
            // success prompt asking whether to open the file.
            CollectionAssert.AreEqual(new[] { "数据导出成功！\r\n需要打开所导出文件吗？" },
                Answering(() => form.ToolBar_Click(null, "Export"), SaveAs(file)));

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // The header holds the captions in the grid's column order, ending with 总计.
                CollectionAssert.AreEqual(new[] { "铸机号", "班组", "换水口", "液面波动", "钢水粘", "偏流", "大包流不下", "节奏紧", "温度高", "总计" },
                    sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList());
                Assert.AreEqual("1#机,甲班,3", string.Join(",", sheet.GetRow(1).Cells.Take(3).Select(c => c.StringCellValue)));
                // The header takes row 0, so sheet row 14 is the last of the fourteen grid rows,
                // 合计 比例%.
                Assert.AreEqual("合计,比例%,21.05", string.Join(",", sheet.GetRow(14).Cells.Take(3).Select(c => c.StringCellValue)));
            }
        }

        [TestMethod]
        public void ExcelInstalled_FindsTheStandInsProgIdWhereComActivationIsMissing()
        {
            // Here GetTypeFromProgID for Excel throws NotImplementedException, yet ExcelInstalled
            // must still return true without showing a message.
            Assert.ThrowsException<NotImplementedException>(() => Type.GetTypeFromProgID("Excel.Application"));
            // reportCommon is looked up by name through reflection, and ExcelInstalled is invoked
            // as a static method with no arguments.
            var excelInstalled = typeof(reportCCMHL).Assembly.GetType("Core.IxvoZa.Client.Report.reportCommon").GetMethod("ExcelInstalled");
            bool installed = false;
            Assert.AreEqual(0, Answering(() => installed = (bool)excelInstalled.Invoke(null, null)).Count);
            Assert.IsTrue(installed);
        }
    }
}
