/*
 * Checks the caster nitrogen pick-up report form. Per caster, it counts the heats of each crew and
 * of the workshop, once for the end day (当期) and once for the whole range (月累). Tests read each
 * caster's row as ten cells. They check the heat-to-steel map and the N standards the form keeps
 * after a query. They also cover a later range with no heats, the two-month rule and the export
 * layout.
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
    public class reportCCM_AddNTests
    {
        static reportCCM_AddN Open(DateTime from, DateTime to) => OpenForm<reportCCM_AddN>(from, to);

        static string[] Cells(UltraGrid grid, string caster)
        {
            UltraGridRow row = grid.Rows.Single(r => r.Cells["项目"].Text == caster);
            // Returns 当期_n then 月累_n for n from 1 to 5; Single fails the test if the caster's row
            // is missing or repeated.
            return Enumerable.Range(1, 5).SelectMany(n => new[] { row.Cells["当期_" + n].Text, row.Cells["月累_" + n].Text }).ToArray();
        }

        [TestMethod]
        public void Query_CountsTheNitrogenPickUpsOfTheEndDayAndTheRangePerCasterAndCrew()
        {
            reportCCM_AddN form = Open(new DateTime(2010, 3, 1), new DateTime(2010, 3, 15));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            CollectionAssert.AreEqual(new[] { "1#机", "2#机", "3#机" }, grid.Rows.Select(r => r.Cells["项目"].Text).ToList());
            // 当期 (the end day) / 月累 (the range) of 甲, 乙, 丙, 丁 and the workshop.
            CollectionAssert.AreEqual(new[] { "1", "2", "1", "1", "0", "0", "0", "0", "2", "3" }, Cells(grid, "1#机"));
            CollectionAssert.AreEqual(new[] { "0", "0", "1", "1", "0", "0", "0", "0", "1", "1" }, Cells(grid, "2#机"));
            // 3#机 still has a row, all zeros.
            Assert.IsTrue(Cells(grid, "3#机").All(s => s == "0"));
            // The assays gave the heats their grades, and the grades their N standards.
            Assert.AreEqual("Q195", form.htAllHeatNo_Steel["10A0003"]);
            Assert.AreEqual("ML08Al", form.htAllHeatNo_Steel["10A0006"]);
            // The rows are compared in order, with ML08Al before Q195.
            CollectionAssert.AreEqual(new[] { "ML08Al:N:0.005", "Q195:N:0.008" },
                form._ElementStandard.Rows.Cast<System.Data.DataRow>().Select(r => r["STEELNAME"] + ":" + r["ELENAME"] + ":" + r["STDMAX"]).ToList());
        }

        [TestMethod]
        public void Query_OfADayWithoutHeatsAfterOneWithHeatsShowsZeros()
        {
            reportCCM_AddN form = Open(new DateTime(2010, 3, 1), new DateTime(2010, 3, 15));
            // The first query fills the form, so the second can show that its heats do not carry
            // over.
            form.ToolBar_Click(null, "Query");
            // No heats: the heat lists are empty, their "()" conditions fail unseen, the old heats are not counted.
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = new DateTime(2010, 3, 17);
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2010, 3, 20);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // All three caster rows are built even when the range has no heats.
            Assert.AreEqual(3, grid.Rows.Count);
            Assert.IsTrue(grid.Rows.All(r => Cells(grid, r.Cells["项目"].Text).All(s => s == "0")));
        }

        [TestMethod]
        public void Query_RefusesASpanOverTwoMonths()
        {
            // The span is longer than two months, so the query is refused with one message and the
            // grid stays empty.
            reportCCM_AddN form = Open(new DateTime(2010, 1, 1), new DateTime(2010, 3, 15));
            CollectionAssert.AreEqual(new[] { "查询时间不可超过2个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportCCM_AddN form = Open(new DateTime(2010, 3, 1), new DateTime(2010, 3, 15));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "连铸增N报表.xls");
            // Deleting the file first means the file read below comes from this export.
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                // The workshop's 当期/月累 come first (the layout puts them left of the crews).
                CollectionAssert.AreEqual(new[] { "序号", "项目" }.Concat(Enumerable.Repeat(new[] { "当期", "月累" }, 5).SelectMany(p => p)).ToList(), header);
                // A LastRowNum of 4 means rows 2 to 4 hold the three casters below the two header
                // rows.
                Assert.AreEqual(4, sheet.LastRowNum);
                // Row 2 is 1#机: the workshop's 2 and 3 come first, then 甲's 1 and 2 and 乙's 1 and
                // 1, matching the grid.
                CollectionAssert.AreEqual(new[] { "1", "1#机", "2", "3", "1", "2", "1", "1", "0", "0", "0", "0" },
                    sheet.GetRow(2).Cells.Select(c => c.StringCellValue).ToList());
            }
        }
    }
}
