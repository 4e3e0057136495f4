/*
 * Drives the BOF tapping report form in the same way: a test opens it with a day range, clicks
 * Query or Export on the toolbar, and checks the grid, the filters, the date check or the written
 * workbook. Queries return the end-point carbon and manganese, the crews and the reblow time for
 * the heats of both converters. Answering and ServerDown return the messages shown during an
 * action, and the tests count them or compare them.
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
    public class reportBOF_TappingTests
    {
        /// <summary>The form with the days set as it sets today's on opening: from 00:00 to 23:59:59.</summary>
        static reportBOF_Tapping Open(DateTime from, DateTime to) => OpenForm<reportBOF_Tapping>(from, to.AddDays(1).AddSeconds(-1), true);

        [TestMethod]
        public void Query_ShowsBothConvertersHeatsWithEndPointAndReblowTime()
        {
            // Open stretches the end day to its last second: day D becomes D+1 at 00:00, less one
            // second, which is D at 23:59:59, so both days are covered in full.
            reportBOF_Tapping form = Open(new DateTime(2013, 3, 5), new DateTime(2013, 3, 6));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // The heats of the two converters come back interleaved in this order, so the grid is
            // not grouped by converter.
            CollectionAssert.AreEqual(new[] { "1301001", "1302001", "1301002" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());
            UltraGridRow one = grid.Rows[0];
            Assert.AreEqual("50", one.Cells["TIME"].Text);
            Assert.AreEqual("0.08", one.Cells["Z_C"].Text);
            Assert.AreEqual("0.12", one.Cells["Z_MN"].Text);
            Assert.AreEqual("甲", one.Cells["BB"].Text);
            Assert.AreEqual("白", one.Cells["BC"].Text);
            // OPTDISP shows the operation time to the minute, with no seconds.
            Assert.AreEqual("2013-03-05 08:30", one.Cells["OPTDISP"].Text);
            Assert.AreEqual("40", grid.Rows[1].Cells["TIME"].Text);
            Assert.AreEqual("0.06", grid.Rows[1].Cells["Z_C"].Text);
            // The third heat shows 0 in TIME but an empty cell in PLANSTEEL.
            Assert.AreEqual("0", grid.Rows[2].Cells["TIME"].Text);
            Assert.AreEqual("", grid.Rows[2].Cells["PLANSTEEL"].Text);

            // The server can't be reached: its error is shown, the old rows are gone.
            Assert.AreEqual(1, ServerDown(() => form.ToolBar_Click(null, "Query")).Count);
            // The failed query empties the grid instead of keeping the three rows above.
            Assert.AreEqual(0, grid.Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void Opening_LoadsTheSteels_AndTheCheckedFiltersNarrowTheQuery()
        {
            reportBOF_Tapping form = Open(new DateTime(2013, 3, 5), new DateTime(2013, 3, 6));
            UltraComboEditor steel = Get<UltraComboEditor>(form, "cbbSteel");
            CollectionAssert.IsSubsetOf(new[] { "HRB400", "Q235B", "SPHC" }, steel.Items.Cast<object>().Select(o => o.ToString()).ToList());
            UltraComboEditor pos = Get<UltraComboEditor>(form, "cbbPos");
            // The position combo stays disabled until cbPos is ticked.
            Assert.IsFalse(pos.Enabled);
            Get<UltraCheckEditor>(form, "cbPos").Checked = true;
            Assert.IsTrue(pos.Enabled);
            pos.SelectedIndex = 0;
            Get<UltraCheckEditor>(form, "cbSteel").Checked = true;
            // The steel is picked by its text, because the test does not fix the order of the
            // list.
            steel.SelectedIndex = steel.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "Q235B");
            form.ToolBar_Click(null, "Query");
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            CollectionAssert.AreEqual(new[] { "1301001" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());

            // Position stays ticked at index 0; steel is dropped and crew index 3 is added, which
            // leaves only 1301002.
            Get<UltraCheckEditor>(form, "cbSteel").Checked = false;
            Get<UltraCheckEditor>(form, "cbBB").Checked = true;
            Get<UltraComboEditor>(form, "cbbBB").SelectedIndex = 3;
            form.ToolBar_Click(null, "Query");
            CollectionAssert.AreEqual(new[] { "1301002" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());
            form.Close();
        }

        [TestMethod]
        public void Query_RefusesABeginAfterTheEnd()
        {
            // The end day becomes 23:59:59 of the earlier day, which is still before the begin at
            // 00:00, so the check refuses the query and the grid stays empty.
            reportBOF_Tapping form = Open(new DateTime(2013, 3, 6), new DateTime(2013, 3, 5));
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportBOF_Tapping form = Open(new DateTime(2013, 3, 5), new DateTime(2013, 3, 6));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "出钢碳.xls");
            // Deleting the file first proves that the file read below was written by this export.
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Here the headers are on the second sheet row, and the data starts on the third.
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.IsSubsetOf(new[] { "炉号", "钢种", "C", "补吹时间" }, header);
                // No column is headed with the raw key B2TIME.
                CollectionAssert.DoesNotContain(header, "B2TIME");
                int time = header.IndexOf("补吹时间");
                // The first heat's reblow time, 50 in the grid, is on the first data row under
                // 补吹时间.
                Assert.AreEqual("50", sheet.GetRow(2).GetCell(time).StringCellValue);
                // A zero-based LastRowNum of 4 gives five rows: two before the data and the three
                // heats.
                Assert.AreEqual(5, sheet.LastRowNum + 1);
            }
            form.Close();
        }

        [TestMethod]
        public void SteelFilter_FindsTheHeatsShownWithThatSteel()
        {
            reportBOF_Tapping form = Open(new DateTime(2013, 3, 5), new DateTime(2013, 3, 7));
            SteelFilterFindsTheHeatsShown(form);
        }
    }
}
