/*
 * Tests for the form that counts macro-inspection results per strand, reportOKLOWERDATE. The tests
 * query May 2002 and read each grid row by its FLOWNO text. They also check the refusal of a span
 * over two months and the export to a fixed file in the application's Report folder. The worked
 * rates below are ratios of the counted blocks shown in the same row.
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
    public class reportOKLOWERDATETests
    {
        static reportOKLOWERDATE Open(DateTime from, DateTime to) => OpenForm<reportOKLOWERDATE>(from, to);

        /// <summary>
        /// Single makes a missing or repeated strand name fail the test.
        /// </summary>
        static UltraGridRow Row(UltraGrid grid, string flow)
        {
            return grid.Rows.Single(r => r.Cells["FLOWNO"].Text == flow);
        }

        [TestMethod]
        public void Query_CountsEachStrandAndTheTotal()
        {
            reportOKLOWERDATE form = Open(new DateTime(2002, 5, 1), new DateTime(2002, 5, 31));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            // There are six rows, of which 一流 to 四流 and 合计 are checked here.
            Assert.AreEqual(6, grid.Rows.Count);
            UltraGridRow one = Row(grid, "一流");
            Assert.AreEqual("40", one.Cells["TJ_NO"].Text);
            Assert.AreEqual("3", one.Cells["BHG_NO"].Text);
            Assert.AreEqual("1", one.Cells["SEGREGATION"].Text);
            Assert.AreEqual("1", one.Cells["CRACK_TRIANGLE"].Text);
            // 40 blocks with 3 failing leaves 37, and 37 / 40 = 92.50%.
            Assert.AreEqual("92.50%", one.Cells["ZHGL"].Text);
            // 97.50% is 39 of 40 blocks.
            Assert.AreEqual("97.50%", one.Cells["SKHGL"].Text);
            UltraGridRow two = Row(grid, "二流");
            Assert.AreEqual("1", two.Cells["SEGREGATION"].Text);
            Assert.AreEqual("50.00%", two.Cells["ZJXLWHGL"].Text);
            // One segregation is counted here, yet the overall rate is 100.00%, so this row's
            // segregation does not make a block fail.
            Assert.AreEqual("100.00%", two.Cells["ZHGL"].Text);
            Assert.AreEqual("1", Row(grid, "三流").Cells["SEGREGATION"].Text);
            // A strand without blocks shows an empty count, not 0.
            Assert.AreEqual("", Row(grid, "四流").Cells["TJ_NO"].Text);
            UltraGridRow total = Row(grid, "合计");
            Assert.AreEqual("43", total.Cells["TJ_NO"].Text);
            Assert.AreEqual("3", total.Cells["SEGREGATION"].Text);
            // 43 blocks in all, with only 一流's 3 failing, gives 40 / 43 = 93.02%. The three
            // segregations are one each from 一流, 二流 and 三流.
            Assert.AreEqual("93.02%", total.Cells["ZHGL"].Text);
        }

        [TestMethod]
        public void Query_RefusesASpanOverTwoMonths()
        {
            // May 1 to July 1 passes the two-month limit, so the query is refused and the grid
            // stays empty.
            reportOKLOWERDATE form = Open(new DateTime(2002, 5, 1), new DateTime(2002, 7, 1));
            CollectionAssert.AreEqual(new[] { "查询时间不可超过2个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportOKLOWERDATE form = Open(new DateTime(2002, 5, 1), new DateTime(2002, 5, 31));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "低倍统计报表.xls");
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // The captions are in row 1, so grid rows start at row 2. 合计, the sixth grid row,
                // lands in row 7.
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.AreEqual(new[] { "流序", "统计块数", "不合格块数", "偏析块数" }, header.Take(4).ToList());
                CollectionAssert.DoesNotContain(header, "类别");
                Assert.AreEqual("一流", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.AreEqual("40", sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.AreEqual("合计", sheet.GetRow(7).GetCell(0).StringCellValue);
            }
        }
    }
}
