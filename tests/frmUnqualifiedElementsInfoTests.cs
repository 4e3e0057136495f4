/*
 * Tests the 内控 dialog, frmUnqualifiedElementsInfo, opened through ElementsInfoExample.Create for
 * March 2014, and holds the helpers the 判定 tests share. RedCells and Summaries read the marks and
 * per-column counts off the grid. DoubleClick drives the double-click of the DataGridView among
 * the grid's controls and collects the frmLgEleDetail window it opens. Export clicks the export
 * button, answers the save dialog with a temp path and reads the written workbook back with NPOI.
 * Every test closes its form at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.IxvoZa.Client.LgIntegrationQuery;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NPOI.HSSF.UserModel;
using Shell;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class frmUnqualifiedElementsInfoTests
    {
        /// <summary>The dialog as the shell's example opens it for March 2014.</summary>
        internal static Form Open(bool fxmzl, string flag)
        {
            // Shown modeless rather than with ShowDialog, so the test keeps running while the form
            // is open.
            Form form = ElementsInfoExample.Create(new CoreFS.CA06.OpeBase(), fxmzl, new DateTime(2014, 3, 1), new DateTime(2014, 3, 31), flag);
            form.Show();
            return form;
        }

        /// <summary>"row element" of each bold red cell.</summary>
        internal static string[] RedCells(UltraGrid grid)
        {
            // A cell counts only if it is both red and bold; an entry reads like "0 Mn" for row 0,
            // column Mn.
            return grid.Rows.SelectMany(r => frmUnqualifiedElementsInfo.strColumns
                .Where(e => r.Cells[e].Appearance.ForeColor == Color.Red && r.Cells[e].Appearance.FontData.Bold == DefaultableBoolean.True)
                .Select(e => r.Index + " " + e)).ToArray();
        }

        internal static Dictionary<string, string> Summaries(UltraGrid grid)
        {
            // Keyed by the summary's source column; the 炉号 entry carries the caption rather than a
            // count.
            return grid.DisplayLayout.Bands[0].Summaries.ToDictionary(s => s.SourceColumn.Key, s => s.SummaryText);
        }

        /// <summary>Double-clicks the grid's row and returns the detail's rows (element, value,
        /// limits, red) and title.</summary>
        internal static List<string> DoubleClick(Form form, int row)
        {
            // Single throws unless the grid holds exactly one DataGridView.
            DataGridView view = Get<UltraGrid>(form, "ultraGrid1").Controls.OfType<DataGridView>().Single();
            // Sets the current cell as a user's click would, before the double-click is raised.
            view.CurrentCell = view.Rows[row].Cells[0];
            List<string> detail = new List<string>();
            // OnCellDoubleClick is protected, so it is invoked through reflection. Answering's
            // timer finds each modal window it opens and hands it to the lambda, which records a
            // detail window's title and rows. The lambda then closes any window, the detail
            // included.
            List<string> messages = Answering(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(0, row) }), f =>
            {
                if (f is frmLgEleDetail)
                {
                    detail.Add(f.Text);
                    // Each detail row is joined as element, value, minimum, maximum and "红" when
                    // the value's text is red.
                    detail.AddRange(Get<UltraGrid>(f, "ultraGrid1").Rows.Select(r => string.Join(",", r.Cells["ELENAME"].Text, r.Cells["VALUE"].Text,
                        r.Cells["STDMIN"].Text, r.Cells["STDMAX"].Text, r.Cells["VALUE"].Appearance.ForeColor == Color.Red ? "红" : "")));
                }
                f.Close();
            });
            // Any message box during the double-click fails the test, with the boxes' texts as the
            // message.
            Assert.AreEqual(0, messages.Count, string.Join("\n", messages));
            return detail;
        }

        internal static void Export(Form form, string file, string[] header)
        {
            // Deleted first so the checks below read only what this export wrote.
            File.Delete(file);
            // Exactly one message box is expected. SaveAs answers it with No, so the exported file
            // is not opened.
            CollectionAssert.AreEqual(new[] { "数据导出成功！\r\n需要打开所导出文件吗？" },
                Answering(() => Get<Button>(form, "btn_Export").PerformClick(), SaveAs(file)));
            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                List<string> captions = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.AreEqual(header, captions.Take(header.Length).ToList());
                // 34 captions with 班组 last; column 5 is Mn and column 33 is 班组.
                Assert.AreEqual("班组", captions.Last());
                Assert.AreEqual(34, captions.Count);
                // LastRowNum is zero-based: 5 means the caption row plus the five grid rows.
                Assert.AreEqual(5, sheet.LastRowNum);
                Assert.AreEqual("14A0000001", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.AreEqual("0.55", sheet.GetRow(1).GetCell(5).StringCellValue);
                Assert.AreEqual("甲", sheet.GetRow(1).GetCell(33).StringCellValue);
            }
        }

        [TestMethod]
        public void Open_MarksTheValuesOutsideTheirGradesStandardAndCountsThemPerElement()
        {
            Form form = Open(false, "N");
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            Assert.AreEqual("内控成分不合格详细信息", form.Text);
            // Five rows, one per assay row in March.
            Assert.AreEqual(5, grid.Rows.Count);
            UltraGridRow first = grid.Rows[0];
            CollectionAssert.AreEqual(new[] { "14A0000001", "Q235B", "KR-BOF-LF-CCM", "2014-03-10 08:30:15", "0.15", "0.55", "甲" },
                new[] { "炉号", "牌号", "作业路径", "化验时间", "C", "Mn", "班组" }.Select(k => first.Cells[k].Text).ToArray());
            // Row 3 again shows heat 14A0000001, so one heat can fill more than one row.
            Assert.AreEqual("14A0000001", grid.Rows[3].Cells["炉号"].Text);
            // Unrounded: Als 0.0146 is under 0.015. SPHC has no standard: nothing marked.
            CollectionAssert.AreEquivalent(new[] { "0 Mn", "0 S", "1 C", "1 Als", "3 Mn" }, RedCells(grid));
            // Als counts 1 from its single red cell in row 1.
            CollectionAssert.AreEquivalent(new Dictionary<string, string> { ["炉号"] = "不合格元素计数：", ["Mn"] = "2", ["S"] = "1", ["C"] = "1", ["Als"] = "1" },
                Summaries(grid));
            form.Close();
        }

        [TestMethod]
        public void Open_ShowsAShortHeatCodeWhole_AndAHeatWithoutGradeByItsOwnSteel()
        {
            // As a parent may hand them: a check number under ten characters, and a heat its
            // heat-to-grade table lacks (14A0000003, Q235B, after 14A0000002 of Q345B).
            frmUnqualifiedElementsInfo form = (frmUnqualifiedElementsInfo)ElementsInfoExample.Create(new CoreFS.CA06.OpeBase(), false, new DateTime(2014, 3, 1), new DateTime(2014, 3, 31), "N");
            ((System.Data.DataRow)form.alist[2])["CHECKNO"] = "14A03-2";
            ((reportAcceptabilityofElement)form.Tag).htAllHeatNo_Steel.Remove("14A0000003");
            form.Show();
            UltraGridRow row = Get<UltraGrid>(form, "ultraGrid1").Rows[2];
            // "14A03" is the check number up to its dash.
            CollectionAssert.AreEqual(new[] { "14A03", "Q235B", "BOF-CCM", "2014-03-12 23:00:00", "丙" },
                new[] { "炉号", "牌号", "作业路径", "化验时间", "班组" }.Select(k => row.Cells[k].Text).ToArray());
            // Judged by Q235B's standard: within it.
            Assert.IsFalse(RedCells(Get<UltraGrid>(form, "ultraGrid1")).Any(c => c.StartsWith("2 ")));
            form.Close();
        }

        [TestMethod]
        public void DoubleClick_ShowsTheHeatsElementsWithItsGradesStandard()
        {
            // Row 1 is heat 14A0000002 of Q345B. C 0.25 is over 0.2 and Als 0.0146 is under 0.015,
            // so both are red, matching "1 C" and "1 Als". Elements with no limits are never red.
            Form form = Open(false, "N");
            CollectionAssert.AreEqual(new[]
            {
                "成分明细 - 14A0000002",
                "C,0.25,,0.2,红", "Mn,1.4,1.2,1.6,", "Si,0.35,,,", "S,0.01,,,", "P,0.015,,,", "Als,0.0146,0.015,,红",
            }, DoubleClick(form, 1));
            form.Close();
        }

        [TestMethod]
        public void Export_WritesTheGridToTheChosenFile()
        {
            Form form = Open(false, "N");
            Export(form, Path.Combine(Path.GetTempPath(), "frmUnqualifiedElementsInfo.xls"), new[] { "炉号", "牌号", "作业路径", "化验时间", "C", "Mn" });
            form.Close();
        }
    }
}
