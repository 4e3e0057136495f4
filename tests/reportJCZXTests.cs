/*
 * Tests for the heat-by-heat continuous-casting report form, reportJCZX. Each test opens a fresh
 * form with a date range through the FormDriver helpers. It clicks toolbar commands by name, finds
 * controls by their names, and answers any dialog or message through Answering. The expected rows
 * come from March 2006 of the data the report reads. The detail form for a heat's slabs is tested
 * on its own in the last test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.IxvoZa.Client.Comm;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NPOI.HSSF.UserModel;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class reportJCZXTests
    {
        /// <summary>
        /// The range is set on a new form each time, so no test depends on another's state.
        /// </summary>
        static reportJCZX Open(DateTime from, DateTime to) => OpenForm<reportJCZX>(from, to, true);

        /// <summary>
        /// Asserts that the March 2006 query raises no message. A refused or failing query
        /// therefore stops the test here, before its grid checks.
        /// </summary>
        static reportJCZX Queried()
        {
            reportJCZX form = Open(new DateTime(2006, 3, 1), new DateTime(2006, 3, 31));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            return form;
        }

        /// <summary>
        /// Gives one string per row, in grid order, with the texts of the given keys joined by
        /// commas. For example, keys CHARGE_NO and XX_QUANTITY on the first heat give
        /// "6060000011,1".
        /// </summary>
        static string[] Cells(UltraGrid grid, params string[] keys)
        {
            return grid.Rows.Select(r => string.Join(",", keys.Select(k => r.Cells[k].Text))).ToArray();
        }

        [TestMethod]
        public void Query_CountsHotChargedAndOfflineSlabsPerHeatAndTheFirstHeatsInspection()
        {
            reportJCZX form = Queried();
            // RS_NO lists both slab suffixes of the first heat, "010 030", separated by a space,
            // and RS_QUANTITY counts them as 2. XX_NO holds the single offline slab, 020, with
            // XX_QUANTITY 1. The second heat has no spec and shows "-".
            CollectionAssert.AreEqual(new[]
            {
                "1,6060000011,Q235B,GB/T700,2,010 030,39.5,1,020,21,2,1",
                "2,6060000021,Q345B,-,1,020,22.5,1,010,22,1,1",
            }, Cells(Get<UltraGrid>(form, "ultraGrid1"), "HEAT_SEQ", "CHARGE_NO", "PLANSTEEL", "CUST_SPEC_NO_INGR", "RS_QUANTITY", "RS_NO",
                "RS_WEIGHT", "XX_QUANTITY", "XX_NO", "XX_WEIGHT", "JY_QUANTITY", "HG_QUANTITY"));
            // A slab number is the charge number plus a three-digit suffix, so 6060000011 with 010
            // gives 6060000011010. These two rows match the first heat's JY_QUANTITY of 2, and
            // slab 020 is the one counted in its XX_NO.
            CollectionAssert.AreEqual(new[]
            {
                "6060000011010,有,无,无,230×1500×9000",
                "6060000011020,无,无,有,230×1500×8800",
            }, Cells(Get<UltraGrid>(form, "ultraGrid2"), "SLAB_NO", "ZL", "HL", "JL", "CC_RECORD"));
            form.Close();
        }

        [TestMethod]
        public void Query_WithoutTheCasterTakesEveryCaster()
        {
            reportJCZX form = Open(new DateTime(2006, 3, 1), new DateTime(2006, 3, 31));
            Get<CheckBox>(form, "cbPos").Checked = false;
            // Unchecking cbPos drops the caster condition, and the caster combo is disabled with
            // it.
            Assert.IsFalse(Get<UltraComboEditor>(form, "cbbPos").Enabled);
            form.ToolBar_Click(null, "Query");
            // 6060000031020 has no remark: counted and listed as offline (下线).
            CollectionAssert.AreEqual(new[] { "6060000011,1,020", "6060000021,1,010", "6060000031,1,020" },
                Cells(Get<UltraGrid>(form, "ultraGrid1"), "CHARGE_NO", "XX_QUANTITY", "XX_NO"));
            // This gives three rows, against two from the same range with the caster set.
            Assert.AreEqual(3, Get<UltraGrid>(form, "ultraGrid2").Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void Filter_TurnsRowFilteringOnAndOffForBothGrids()
        {
            reportJCZX form = Queried();
            UltraGrid grid1 = Get<UltraGrid>(form, "ultraGrid1"), grid2 = Get<UltraGrid>(form, "ultraGrid2");
            Get<UltraCheckEditor>(form, "uCkEditorForFilter").Checked = true;
            Assert.AreEqual(Infragistics.Win.DefaultableBoolean.True, grid2.DisplayLayout.Override.AllowRowFiltering);
            // Only heat 6060000021 has XX_NO 010; the first heat has 020. The condition therefore
            // leaves one visible row.
            grid1.DisplayLayout.Bands[0].ColumnFilters["XX_NO"].FilterConditions.Add(FilterComparisionOperator.Like, "010");
            Assert.AreEqual("6060000021", grid1.VisibleRows.Single().Cells["CHARGE_NO"].Text);
            // With filtering switched off, the added condition no longer hides rows, so both heats
            // are visible again.
            Get<UltraCheckEditor>(form, "uCkEditorForFilter").Checked = false;
            Assert.AreEqual(Infragistics.Win.DefaultableBoolean.False, grid1.DisplayLayout.Override.AllowRowFiltering);
            Assert.AreEqual(2, grid1.VisibleRows.Count());
            form.Close();
        }

        [TestMethod]
        public void DoubleClick_OpensTheSlabDetailOfTheHeat()
        {
            reportJCZX form = Queried();
            // The double click is raised on the DataGridView held among the UltraGrid's controls.
            // OnCellDoubleClick is protected, which is why it is reached by reflection. Column 1,
            // row 1 is the second heat, 6060000021.
            DataGridView view = Get<UltraGrid>(form, "ultraGrid1").Controls.OfType<DataGridView>().Single();
            string[] slabs = null;
            Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(1, 1) }), f =>
            {
                // The callback gets the form the double click opened, reads its slab numbers and
                // closes it before the assertion below.
                slabs = Cells(Get<UltraGrid>((frmSlabDetail)f, "ultraGrid1"), "SLAB_NO");
                f.Close();
            });
            CollectionAssert.AreEqual(new[] { "6060000021010", "6060000021020" }, slabs);
            form.Close();
        }

        [TestMethod]
        public void Export_WritesTheUpperGridToTheChosenFile()
        {
            reportJCZX form = Queried();
            string file = Path.Combine(Path.GetTempPath(), "reportJCZX.xls");
            // The file is deleted first, so the read below can only find what this export wrote.
            File.Delete(file);
            // SaveAs answers the save dialog with the path. The one message left is the question
            // whether to open the exported file.
            CollectionAssert.AreEqual(new[] { "数据导出成功！\r\n需要打开所导出文件吗？" }, Answering(() => form.ToolBar_Click(null, "Export"), SaveAs(file)));
            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 0 holds the column captions, and rows 1 and 2 hold the two heats in grid
                // order.
                CollectionAssert.AreEqual(new[] { "连浇顺序号", "炉号", "计划钢种" }, sheet.GetRow(0).Cells.Take(3).Select(c => c.StringCellValue).ToList());
                Assert.AreEqual("6060000021", sheet.GetRow(2).GetCell(1).StringCellValue);
                // Cell 6 holds RS_NO as text, even though RS_NO is at index 5 of the keys read in
                // the first test. The sheet's columns therefore do not follow that key order.
                Assert.AreEqual("010 030", sheet.GetRow(1).GetCell(6).StringCellValue);
            }
            form.Close();
        }

        [TestMethod]
        public void Query_RefusesOverThreeMonthsOrBeginAfterEnd()
        {
            // January 1 to April 2 is more than three months, so the span check refuses the query.
            reportJCZX form = Open(new DateTime(2006, 1, 1), new DateTime(2006, 4, 2));
            CollectionAssert.AreEqual(new[] { "查询时间不可超过3个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            // Here the begin date is later than the end date while the span stays short, so the
            // second check is reached on its own.
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = new DateTime(2006, 3, 2);
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2006, 3, 1);
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            // After both refusals the grid is still empty.
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void SlabDetail_ShowsTheSlabsOfTheCharge()
        {
            // ob and charge_no are set before Show, and the load that Show runs must bring up no
            // message.
            frmSlabDetail detail = new frmSlabDetail { ob = new CoreFS.CA06.OpeBase(), charge_no = "6060000011" };
            Assert.AreEqual(0, Answering(() => detail.Show()).Count);
            UltraGrid grid = Get<UltraGrid>(detail, "ultraGrid1");
            CollectionAssert.AreEqual(new[] { "6060000011010", "6060000011020", "6060000011030" },
                grid.Rows.Select(r => r.Cells["SLAB_NO"].Text).ToList());
            // Slab 020 is the offline one here, matching XX_NO 020 of this heat in the report.
            Assert.AreEqual("下线", grid.Rows[1].Cells["SLAB_DCS_DETAIL"].Text);
            Assert.AreEqual("坯重(kg)", grid.DisplayLayout.Bands[0].Columns["SLAB_WGT"].Header.Caption);
            detail.Close();
        }
    }
}
