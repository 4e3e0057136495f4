/*
 * Exercises the converter indicator report in five tests: a March 2012 query filtered by converter
 * and two steel grades, a heat-number range query, a refused reversed date range, grid column
 * filtering switched by a check box, and the Excel export. Open ticks the converter filter and
 * picks its first entry before a test adds its own inputs. QueryMarch builds on Open and asserts
 * that its query raised no prompt. Grid totals are read through Sum, which trims the summary text.
 */
using System;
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
    public class report_BOF_TargetTests
    {
        static report_BOF_Target Open(DateTime from, DateTime to)
        {
            report_BOF_Target form = OpenForm<report_BOF_Target>(from, to);
            Get<CheckBox>(form, "cbPos").Checked = true;
            // Index 0 is the first converter entry, which the rows below show as 炉座 1.
            Get<ComboBox>(form, "cbbPos").SelectedIndex = 0;
            return form;
        }

        /// <summary>The date query over March 2012, 1# converter, two steels by a full-width comma.</summary>
        static report_BOF_Target QueryMarch()
        {
            report_BOF_Target form = Open(new DateTime(2012, 3, 1), new DateTime(2012, 3, 31));
            Get<CheckBox>(form, "cbSteel").Checked = true;
            // The lower-case q235b and the full-width comma still select both grades; the filter
            // test finds 12120001 under Q235B.
            Get<ComboBox>(form, "cbbSteel").Text = "q235b，Q345B";
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            return form;
        }

        static string Sum(UltraGrid grid, string key)
        {
            // Single throws unless exactly one summary sits on the column. Trim drops padding
            // around SummaryText so that totals compare as bare numbers.
            return grid.DisplayLayout.Bands[0].Summaries.Single(s => s.SourceColumn.Key == key).SummaryText.Trim();
        }

        static string[] Cells(UltraGridRow row, params string[] keys)
        {
            return keys.Select(k => row.Cells[k].Text).ToArray();
        }

        [TestMethod]
        public void Query_ByDate_GivesTheHeatsOfTheConverterAndSteelsWithTheirIndicators()
        {
            UltraGrid grid = Get<UltraGrid>(QueryMarch(), "ultraGrid1");

            // Rows come in descending heat number, 12120002 before 12120001.
            Assert.AreEqual(2, grid.Rows.Count);
            string[] keys = { "炉号", "日期", "班次", "班别", "炉座", "挡渣成功", "一倒合格", "终点压枪合格", "溅渣角度合格", "粘渣角度合格",
                "加矿石", "枪位", "倒炉C", "补吹时间", "FACT_ROUTE", "YQLF", "YQFLF", "QWLF", "QWFLF" };
            // In the column pairs YQLF/YQFLF and QWLF/QWFLF, the 是 heat fills only the second
            // column of each pair and the 否 heat only the first.
            CollectionAssert.AreEqual(new[] { "12120002", "2012-03-06", "中", "丙", "1", "", "", "1", "", "",
                "", "", "0.12", "45", "是", "", "1", "", "0" }, Cells(grid.Rows[0], keys));
            CollectionAssert.AreEqual(new[] { "12120001", "2012-03-05", "早", "甲", "1", "1", "1", "1", "1", "1",
                "1", "1", "0.06", "0", "否", "1", "", "1", "" }, Cells(grid.Rows[1], keys));
            // Only the 否 heat is coloured red; the heat-range test checks this in both directions.
            Assert.AreEqual(Color.Red, grid.Rows[1].Cells["FACT_ROUTE"].Appearance.ForeColor);

            // The summaries add the two rows: 补吹时间 is 45 + 0 = 45, each flag column is 1 + blank =
            // 1, and QWFLF is "0" + blank = 0.
            Assert.AreEqual("合计：", Sum(grid, "日期"));
            Assert.AreEqual("45", Sum(grid, "补吹时间"));
            foreach (string key in new[] { "挡渣成功", "一倒合格", "溅渣角度合格", "粘渣角度合格", "加矿石", "YQLF", "YQFLF", "QWLF" })
                Assert.AreEqual("1", Sum(grid, key), key);
            Assert.AreEqual("0", Sum(grid, "QWFLF"));
        }

        [TestMethod]
        public void Query_ByHeatNumberRange_IgnoresTheDatesAndFilters()
        {
            // None of these heats falls on May 1, and 12120003 sits on converter 2. Getting both
            // rows back proves that the heat range replaces the dates and the converter filter.
            report_BOF_Target form = Open(new DateTime(2012, 5, 1), new DateTime(2012, 5, 1));
            Get<UltraTextEditor>(form, "ultraMaskedEdit1").Text = "12120002";
            Get<UltraTextEditor>(form, "ultraMaskedEdit2").Text = "12120003";
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            Assert.AreEqual(2, grid.Rows.Count);
            string[] keys = { "炉号", "炉座", "班次", "班别", "补吹时间", "FACT_ROUTE", "YQLF", "YQFLF", "QWLF", "QWFLF" };
            CollectionAssert.AreEqual(new[] { "12120002", "1", "中", "丙", "45", "是", "", "1", "", "0" }, Cells(grid.Rows[0], keys));
            CollectionAssert.AreEqual(new[] { "12120003", "2", "夜", "乙", "20", "否", "0", "", "1", "" }, Cells(grid.Rows[1], keys));
            Assert.AreEqual(Color.Red, grid.Rows[1].Cells["FACT_ROUTE"].Appearance.ForeColor);
            Assert.AreNotEqual(Color.Red, grid.Rows[0].Cells["FACT_ROUTE"].Appearance.ForeColor);
            // 45 + 20 = 65, and QWLF gets its 1 only from 12120003.
            Assert.AreEqual("65", Sum(grid, "补吹时间"));
            Assert.AreEqual("1", Sum(grid, "QWLF"));
        }

        [TestMethod]
        public void Query_RefusesABeginAfterTheEnd()
        {
            report_BOF_Target form = Open(new DateTime(2012, 3, 31), new DateTime(2012, 3, 1));
            // Reversed dates stop the query at this prompt and leave the grid empty.
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Filter_NarrowsTheFilledGridAndItsSummaries_UntilUnticked()
        {
            report_BOF_Target form = QueryMarch();
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            Get<UltraCheckEditor>(form, "uCkEditorForFilter").Checked = true;
            // The column filter keeps only the Q235B heat, and 补吹时间 then totals only the visible
            // rows: 0 from 12120001 instead of 45.
            grid.DisplayLayout.Bands[0].ColumnFilters["钢种"].FilterConditions.Add(FilterComparisionOperator.Equals, "Q235B");

            Assert.AreEqual("12120001", grid.VisibleRows.Single().Cells["炉号"].Text);
            Assert.AreEqual("0", Sum(grid, "补吹时间"));
            // Queried again to April with the filter on: Rows keeps every heat, and the hidden 否 heat
            // 12120000, added after the shown 12120001, still gets its 0 fill and red through Rows[3].
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2012, 4, 30);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            CollectionAssert.AreEqual(new[] { "12120004", "12120001" }, grid.VisibleRows.Select(r => r.Cells["炉号"].Text).ToList());
            CollectionAssert.AreEqual(new[] { "12120000", "否", "0" }, Cells(grid.Rows[3], "炉号", "FACT_ROUTE", "YQLF"));
            Assert.AreEqual(Color.Red, grid.Rows[3].Cells["FACT_ROUTE"].Appearance.ForeColor);

            Get<UltraCheckEditor>(form, "uCkEditorForFilter").Checked = false;
            // Unticking removes the filter, so all four heats in the range show again.
            Assert.AreEqual(4, grid.VisibleRows.Count());
        }

        [TestMethod]
        public void Export_WritesTheShownColumnsToTheReportFolder()
        {
            report_BOF_Target form = QueryMarch();
            string file = Path.Combine(Application.StartupPath, "Report", "转炉炉长指标统计.xls");
            // Deleting the file first means the workbook read below can only come from this
            // export.
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                // The header order differs from the grid keys: 炉号 is fourth here, so heat numbers
                // are read from column 3.
                CollectionAssert.AreEqual(new[] { "日期", "班次", "班别", "炉号", "钢种", "炉座", "挡渣成功", "倒炉C" }, header.Take(8).ToList());
                // The seven headers from index 13 on include 上精炼 and 单飞 twice, making twenty
                // columns in all.
                CollectionAssert.AreEqual(new[] { "上精炼", "单飞", "溅渣角度合格", "粘渣角度合格", "700秒后加矿石", "上精炼", "单飞" }, header.Skip(13).ToList());
                Assert.AreEqual("12120002", sheet.GetRow(2).GetCell(3).StringCellValue);
                // Data rows start at row 2 and follow the grid's descending heat order.
                Assert.AreEqual("12120001", sheet.GetRow(3).GetCell(3).StringCellValue);
            }
        }
    }
}
