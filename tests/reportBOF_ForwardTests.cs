/*
 * Drives the BOF forward report form through its toolbar and checks the grid, the filters, the
 * date rule and the Excel export against known heats. Each test opens the form with a date range
 * through OpenForm. It then calls ToolBar_Click with the key "Query" or "Export", as a button
 * would. Answering and ServerDown return the messages shown while their action runs, so a count of
 * zero means the action ran without any prompt.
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
    public class reportBOF_ForwardTests
    {
        /// <summary>
        /// The end is passed on unchanged, so a test that needs the whole last day passes 23:59:59
        /// itself, as the first test does.
        /// </summary>
        static reportBOF_Forward Open(DateTime from, DateTime to) => OpenForm<reportBOF_Forward>(from, to, true);

        [TestMethod]
        public void Query_ShowsBothConvertersHeatsWithHotMetalAndMnRecovery()
        {
            reportBOF_Forward form = Open(new DateTime(2013, 4, 10), new DateTime(2013, 4, 11, 23, 59, 59));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // The heats of both converters come back in this order; the third heat's RETURN reads
            // 0 rather than an empty cell.
            CollectionAssert.AreEqual(new[] { "1304001", "1304002", "1304003" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());
            UltraGridRow one = grid.Rows[0];
            // Cells are compared by their displayed Text, so the grid's number formatting is
            // checked too: 40 and 0.3 have no trailing zeros.
            Assert.AreEqual("40", one.Cells["RETURN"].Text);
            Assert.AreEqual("0.3", one.Cells["R_Mn"].Text);
            Assert.AreEqual("TS0410005", one.Cells["入炉铁水信息"].Text);
            Assert.AreEqual("0.09", one.Cells["Z_C"].Text);
            Assert.AreEqual("T05", one.Cells["IRONPOTID"].Text);
            Assert.AreEqual("乙", one.Cells["BB"].Text);
            Assert.AreEqual("36", grid.Rows[1].Cells["RETURN"].Text);
            Assert.AreEqual("中", grid.Rows[1].Cells["BC"].Text);
            Assert.AreEqual("0", grid.Rows[2].Cells["RETURN"].Text);

            // The server can't be reached: its error is shown, the old rows are gone.
            Assert.AreEqual(1, ServerDown(() => form.ToolBar_Click(null, "Query")).Count);
            // The failed query must empty the grid rather than keep the three rows of the first
            // query.
            Assert.AreEqual(0, grid.Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void Opening_LoadsTheSteels_AndTheCheckedFiltersNarrowTheQuery()
        {
            reportBOF_Forward form = Open(new DateTime(2013, 4, 10), new DateTime(2013, 4, 11));
            UltraComboEditor steel = Get<UltraComboEditor>(form, "cbbSteel");
            CollectionAssert.IsSubsetOf(new[] { "HRB400", "Q235B" }, steel.Items.Cast<object>().Select(o => o.ToString()).ToList());
            UltraComboEditor bc = Get<UltraComboEditor>(form, "cbbBC");
            // The crew combo stays disabled until its check box cbBC is ticked.
            Assert.IsFalse(bc.Enabled);
            Get<UltraCheckEditor>(form, "cbBC").Checked = true;
            Assert.IsTrue(bc.Enabled);
            // Index 2 of the crew list leaves only 1304003.
            bc.SelectedIndex = 2;
            form.ToolBar_Click(null, "Query");
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            CollectionAssert.AreEqual(new[] { "1304003" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());

            // Unticking cbBC drops the crew filter, so 1304002 can return; position and steel
            // together then keep two heats.
            Get<UltraCheckEditor>(form, "cbBC").Checked = false;
            Get<UltraCheckEditor>(form, "cbPos").Checked = true;
            Get<UltraComboEditor>(form, "cbbPos").SelectedIndex = 1;
            Get<UltraCheckEditor>(form, "cbSteel").Checked = true;
            // The steel is picked by its text, not by a fixed index, because the test does not fix
            // the order of the list loaded on opening.
            steel.SelectedIndex = steel.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "HRB400");
            form.ToolBar_Click(null, "Query");
            CollectionAssert.AreEqual(new[] { "1304002", "1304003" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());
            form.Close();
        }

        [TestMethod]
        public void Query_RefusesASpanOverTwoMonths()
        {
            // The span is longer than two months, so the query is refused with that single message
            // and the fresh grid stays empty.
            reportBOF_Forward form = Open(new DateTime(2013, 2, 1), new DateTime(2013, 4, 11));
            CollectionAssert.AreEqual(new[] { "查询时间不可超过2个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportBOF_Forward form = Open(new DateTime(2013, 4, 10), new DateTime(2013, 4, 11));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "炉前报表.xls");
            // Deleting the file first means the file read below was written by this export and not
            // by an earlier run.
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                // The sheet headers are the grid captions, not the column keys: the RETURN value
                // 40 sits under 铁水Mn回收率%.
                CollectionAssert.IsSubsetOf(new[] { "炉号", "计划钢种", "铁水编号", "铁水Mn回收率%" }, header);
                int ret = header.IndexOf("铁水Mn回收率%");
                Assert.AreEqual("40", sheet.GetRow(1).GetCell(ret).StringCellValue);
                // LastRowNum is zero-based, so four rows are the header plus the three heats of
                // the query.
                Assert.AreEqual(4, sheet.LastRowNum + 1);
            }
            form.Close();
        }

        [TestMethod]
        public void SteelFilter_FindsTheHeatsShownWithThatSteel()
        {
            reportBOF_Forward form = Open(new DateTime(2013, 4, 10), new DateTime(2013, 4, 12));
            SteelFilterFindsTheHeatsShown(form);
        }
    }
}
