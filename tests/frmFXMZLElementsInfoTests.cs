/*
 * Tests the 判定 dialog, frmFXMZLElementsInfo, as the shell's example creates it for March 2014 with
 * flag P and the per-heat standards query. It reuses the helpers of
 * frmUnqualifiedElementsInfoTests through a static using. Each test opens the dialog, checks its
 * grid, detail window or export, and closes it. Against the 内控 tests, what differs is the standard
 * each heat is judged by and the rounding of values to the element's decimals, so Als is left
 * unmarked here.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;
using static Core.IxvoZa.Client.Report.Tests.frmUnqualifiedElementsInfoTests;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class frmFXMZLElementsInfoTests
    {
        [TestMethod]
        public void Open_MarksTheValuesOutsideTheHeatsStandardAtTheElementsDecimals()
        {
            Form form = Open(true, "P");
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            Assert.AreEqual("判定成分不合格详细信息", form.Text);
            // Five rows, one per assay row that the period's query returns.
            Assert.AreEqual(5, grid.Rows.Count);
            Assert.AreEqual("Q345B", grid.Rows[1].Cells["牌号"].Text);
            Assert.AreEqual("乙", grid.Rows[1].Cells["班组"].Text);
            // Als 0.0146 at 3 decimals (display length 1000) is 0.015: within.
            CollectionAssert.AreEquivalent(new[] { "0 Mn", "0 S", "1 C", "3 Mn" }, RedCells(grid));
            // Each summary counts the marked cells of its column: Mn is red in rows 0 and 3, so it
            // counts 2. S and C count 1 each, and Als gets no entry because nothing in it is
            // marked.
            CollectionAssert.AreEquivalent(new Dictionary<string, string> { ["炉号"] = "不合格元素计数：", ["Mn"] = "2", ["S"] = "1", ["C"] = "1" },
                Summaries(grid));
            form.Close();
        }

        [TestMethod]
        public void DoubleClick_ShowsTheHeatsElementsWithItsOwnStandard()
        {
            Form form = Open(true, "P");
            // Row 0 is heat 14A0000001 judged by its own standard. Mn 0.55 is over its maximum 0.5
            // and S 0.045 is over 0.04, so both are red, matching "0 Mn" and "0 S" in the grid. An
            // empty limit gives an empty field.
            CollectionAssert.AreEqual(new[]
            {
                "成分明细 - 14A0000001",
                "C,0.15,0.12,0.2,", "Mn,0.55,0.3,0.5,红", "Si,0.2,,,", "S,0.045,,0.04,红", "P,0.02,,0.035,",
            }, DoubleClick(form, 0));
            form.Close();
        }

        [TestMethod]
        public void Export_WritesTheGridToTheChosenFile()
        {
            Form form = Open(true, "P");
            // The same workbook checks as the 内控 dialog: only the first six captions are listed.
            Export(form, Path.Combine(Path.GetTempPath(), "frmFXMZLElementsInfo.xls"), new[] { "炉号", "牌号", "作业路径", "化验时间", "C", "Mn" });
            form.Close();
        }
    }
}
