/*
 * Tests for the casting-operation record form, reportOneOrTwoCCMData. The tests query heats in May
 * and June 2007, narrow them with the caster, steel, shift, crew and heat filters, and edit a row.
 * Update unlocks the active row, and Save writes it back. Update's rights depend on the signed-in
 * user and on the row's age. Saved values are read straight from stl_ccm_optinfo over Npgsql,
 * outside the form. The tests also cover the statistics dialog, row filtering, the export of the
 * shown columns, and the shell toolbar being disabled while an export runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NPOI.HSSF.UserModel;
using Npgsql;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class reportOneOrTwoCCMDataTests
    {
        /// <summary>The form as the shell shows it (its Load sets the defaults and hides all but the
        /// key columns), with the date range set.</summary>
        static reportOneOrTwoCCMData Open(DateTime from, DateTime to) => OpenForm<reportOneOrTwoCCMData>(from, to, true);

        static UltraGrid Grid(reportOneOrTwoCCMData form)
        {
            // Every grid read by these tests goes through this control name.
            return Get<UltraGrid>(form, "ultraGrid1");
        }

        static UltraGridRow Query(reportOneOrTwoCCMData form, string heat)
        {
            // Update and Save act on the active row, so the row is made active here. When a query
            // leaves no row, Update asks for one instead, as the USER001 test shows.
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            UltraGridRow row = Grid(form).Rows.Single(r => r.Cells["HEATNO"].Text == heat);
            Grid(form).ActiveRow = row;
            return row;
        }

        /// <summary>Signs in as the user for the action. The sign-in stand-in reads appSettings, which
        /// Mono builds afresh, read-only, from the loaded configuration at every read: the user is set
        /// in that configuration (in memory) meanwhile.</summary>
        static void As(string user, Action action)
        {
            // UserID must already be in appSettings, or setting is null and the read of its value
            // throws. The finally restores the previous user even when the action fails, so later
            // tests run as the configured user again.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            KeyValueConfigurationElement setting = config.AppSettings.Settings["UserID"];
            string before = setting.Value;
            setting.Value = user;
            try { action(); }
            finally { setting.Value = before; }
        }

        static object Stored(string heat, string column)
        {
            // The column name is spliced into the SQL because an identifier cannot be a parameter,
            // while the heat goes in as @h. ExecuteScalar gives the first column of the first row,
            // and DBNull when that value is NULL.
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Report"].ConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("select " + column + " from stl_ccm_optinfo where heatno = @h", conn))
                {
                    cmd.Parameters.AddWithValue("h", heat);
                    return cmd.ExecuteScalar();
                }
            }
        }

        [TestMethod]
        public void Query_ShowsTheHeatsOfTheRangeByTheirKeyColumns()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 5, 10), new DateTime(2007, 5, 11));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            UltraGrid grid = Grid(form);
            // The range 10 to 11 May gives three heats in heat order.
            CollectionAssert.AreEqual(new[] { "0705001", "0705002", "0705003" }, grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList());
            UltraGridRow first = grid.Rows[0];
            // The date, the start time and the HH:mm of Time_1 are shown as formatted text.
            Assert.AreEqual("2007-05-10", first.Cells["Optdisp"].Text);
            Assert.AreEqual("08:10:00", first.Cells["BALESTARTTIME"].Text);
            // The shift and crew of the three heats differ (早/甲, 中/丙, 晚/丁), so each row's pair is
            // checked.
            Assert.AreEqual("早", first.Cells["BZ"].Text);
            Assert.AreEqual("甲", first.Cells["BB"].Text);
            Assert.AreEqual("150.5", first.Cells["PFBALEWGT"].Text);
            Assert.AreEqual("08:20", first.Cells["Time_1"].Text);
            Assert.AreEqual("1545", first.Cells["TP_1"].Text);
            Assert.AreEqual("1538", first.Cells["TP_2"].Text);
            UltraGridRow second = grid.Rows[1];
            Assert.AreEqual("中", second.Cells["BZ"].Text);
            Assert.AreEqual("丙", second.Cells["BB"].Text);
            Assert.AreEqual("7", second.Cells["MOULDNO"].Text);
            Assert.AreEqual("晚", grid.Rows[2].Cells["BZ"].Text);
            Assert.AreEqual("丁", grid.Rows[2].Cells["BB"].Text);

            string[] keys = { "Optdisp", "BB", "BZ", "OPTPERSONNEL", "MOULDNO", "CAST_ID", "HEATNO", "PLANSTEEL", "PLAN_LINES",
                "BILLETSECTION", "billetsection2", "钢包浇注", "BALESTARTTIME", "BALEENDTIME", "WATERMETERNO", "tempt_max",
                "tempt_min", "lasu_max", "lasu_min", "lasu2_max", "lasu2_min", "MEMO", "BILLETCONDITION" };
            // The keys mix cases, such as Optdisp, billetsection2 and tempt_max, so the comparison
            // is case-blind. AreEquivalent also ignores column order.
            CollectionAssert.AreEquivalent(keys.Select(k => k.ToUpperInvariant()).ToList(),
                grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).Select(c => c.Key.ToUpperInvariant()).ToList());
            // After a query every row is read-only until Update.
            Assert.IsTrue(grid.Rows.All(r => !r.Cells["MEMO"].Editable));
            form.Close();
        }

        [TestMethod]
        public void Query_FiltersByCasterSteelShiftAndHeat()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 5, 10), new DateTime(2007, 5, 12));
            UltraGrid grid = Grid(form);
            Func<string> heats = () =>
            {
                // Each call reruns the query with the filters as they stand and joins the heat
                // numbers, or gives "" when no row is left.
                Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
                return string.Join(",", grid.Rows.Select(r => r.Cells["HEATNO"].Text));
            };
            // Widening the range to May 12 adds heat 0705004.
            Assert.AreEqual("0705001,0705002,0705003,0705004", heats());

            Get<CheckBox>(form, "cbPos").Checked = true;
            Get<UltraComboEditor>(form, "cbbPos").SelectedIndex = 1;   // 5#连铸: station 02
            Assert.AreEqual("0705002", heats());
            Get<UltraComboEditor>(form, "cbbPos").SelectedIndex = 0;   // 6#连铸: station 01
            Assert.AreEqual("0705001,0705003,0705004", heats());

            // The filters combine: with the caster still at station 01, the shift 早 leaves 0705001
            // and 0705004, and adding crew 乙 leaves none.
            Get<CheckBox>(form, "cbBC").Checked = true;
            Get<UltraComboEditor>(form, "cbbBC").SelectedIndex = 0;    // 早
            Assert.AreEqual("0705001,0705004", heats());
            Get<CheckBox>(form, "cbBB").Checked = true;
            Get<UltraComboEditor>(form, "cbbBB").SelectedIndex = 1;    // 乙
            Assert.AreEqual("", heats());
            // Unchecking a box drops its condition even though its combo keeps the value picked.
            Get<CheckBox>(form, "cbBC").Checked = false;
            Get<CheckBox>(form, "cbBB").Checked = false;

            Get<CheckBox>(form, "cbHeatno").Checked = true;
            Get<TextBox>(form, "txtHeatno").Text = "0705003";
            // cbPos is still checked at station 01, which 0705003 belongs to.
            Assert.AreEqual("0705003", heats());
            Get<CheckBox>(form, "cbHeatno").Checked = false;
            Get<CheckBox>(form, "cbPos").Checked = false;
            Get<CheckBox>(form, "cbSteel").Checked = true;
            Get<UltraComboEditor>(form, "cbbSteel").Text = "Q345B";
            // With the caster filter off, Q345B alone picks heat 0705002.
            Assert.AreEqual("0705002", heats());
            form.Close();
        }

        [TestMethod]
        public void Update_LetsAnOrdinaryUserEditARowOnlyUnderFiveHoursOldAndNeverTheLadleWeights()
        {
            As("USER003", () =>
            {
                reportOneOrTwoCCMData form = Open(new DateTime(2007, 5, 10), new DateTime(2007, 5, 10));
                UltraGridRow row = Query(form, "0705001");
                // Heat 0705001 dates from 2007, far past the five-hour limit for USER003, so the
                // row stays locked.
                CollectionAssert.AreEqual(new[] { "修改的数据行操作时间已超过5小时，不能修改！" }, Answering(() => form.ToolBar_Click(null, "Update")));
                Assert.IsFalse(row.Cells["MEMO"].Editable);

                // The row's age is taken from the date and start-time cells. Setting them to 4 h
                // 50 min ago puts the row under the limit, with ten minutes to spare for the test
                // run.
                DateTime start = DateTime.Now.AddHours(-4).AddMinutes(-50);
                row.Cells["Optdisp"].Value = start.ToString("yyyy-MM-dd");
                row.Cells["BALESTARTTIME"].Value = start.ToString("HH:mm:ss");
                Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Update")).Count);
                Assert.IsTrue(row.Cells["MEMO"].Editable);
                // This user may edit the row but not the ladle weights.
                Assert.IsFalse(row.Cells["PFBALEWGT"].Editable);
                Assert.IsFalse(row.Cells["BALELEAVEWGT"].Editable);
                form.Close();
            });
        }

        [TestMethod]
        public void Update_LetsUser001EditAnyRowWithTheLadleWeights_AndAsksForARow()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 5, 10), new DateTime(2007, 5, 10));
            UltraGridRow row = Query(form, "0705001");
            // Without As, the test runs as the configured user, who may edit this old row, ladle
            // weights included.
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Update")).Count);
            Assert.IsTrue(row.Cells["MEMO"].Editable);
            Assert.IsTrue(row.Cells["PFBALEWGT"].Editable);
            Assert.IsTrue(row.Cells["BALELEAVEWGT"].Editable);
            // Only the active row is unlocked; the other rows stay read-only.
            Assert.IsFalse(Grid(form).Rows[1].Cells["MEMO"].Editable);

            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = new DateTime(2007, 1, 1);
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2007, 1, 1);
            form.ToolBar_Click(null, "Query");
            // 1 January 2007 has no heats, so there is no active row and Update asks for one.
            CollectionAssert.AreEqual(new[] { "请选择需要修改的数据行！" }, Answering(() => form.ToolBar_Click(null, "Update")));
            form.Close();
        }

        [TestMethod]
        public void Save_WritesTheEditedRowToItsRecord()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 6, 1), new DateTime(2007, 6, 1));
            UltraGridRow row = Query(form, "0706001");
            // MOULDNO is not edited. It shows 20 and is stored as 21 after the save, one more than
            // shown.
            Assert.AreEqual("20", row.Cells["MOULDNO"].Text);
            form.ToolBar_Click(null, "Update");
            row.Cells["MEMO"].Value = "√";
            row.Cells["PFBALEWGT"].Value = 160.5;
            row.Cells["BZ"].Value = "中";
            row.Cells["BB"].Value = "丁";
            row.Cells["RESIDUETHICKNESS"].Value = "25";
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Save")).Count);

            Assert.AreEqual("√", Stored("0706001", "memo"));
            Assert.AreEqual(160.5m, Stored("0706001", "pfbalewgt"));
            // BZ 中 together with BB 丁 is stored in the one shiftcode value "24". It reads back as
            // the same two cells after the reload below.
            Assert.AreEqual("24", Stored("0706001", "shiftcode"));
            // The thickness typed as text "25" is stored as the number 25.
            Assert.AreEqual(25m, Stored("0706001", "residuethickness"));
            Assert.AreEqual(21m, Stored("0706001", "mouldno"));
            Assert.AreEqual("张三", Stored("0706001", "optpersonnel"));
            // The empty water-meter cell is saved as NULL.
            Assert.AreEqual(DBNull.Value, Stored("0706001", "watermeterno"));
            // Unlike the refused saves, a successful save reruns the query, so the row is reloaded
            // from the database and locked again.
            UltraGridRow reloaded = Grid(form).Rows.Single();
            Assert.AreEqual("中", reloaded.Cells["BZ"].Text);
            Assert.AreEqual("丁", reloaded.Cells["BB"].Text);
            Assert.IsFalse(reloaded.Cells["MEMO"].Editable);
            form.Close();
        }

        [TestMethod]
        public void Save_RefusesAWrongTeamCrewResidueThicknessOrMouldNumber_OrAFailedLookup_AndKeepsTheEdits()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 6, 2), new DateTime(2007, 6, 2));
            Tuple<string, string, string>[] cases =
            {
                Tuple.Create("BZ", "夜", "请输入正确的班组！"),
                Tuple.Create("BB", "戊", "请输入正确的班别！"),
                Tuple.Create("RESIDUETHICKNESS", "厚", "中包渣厚字段请输入数字。"),
                Tuple.Create("MOULDNO", "七", "保存失败！\r\n"),     // stored as the number + 1: it throws
                Tuple.Create("MEMO", "新备注", "保存失败！\r\n"),    // the server can't be reached
            };
            foreach (var c in cases)
            {
                // Each case queries the heat again, so the previous case's rejected edits are
                // replaced by the stored values before new edits are made.
                UltraGridRow row = Query(form, "0706002");
                form.ToolBar_Click(null, "Update");
                row.Cells["MEMO"].Value = "新备注";
                row.Cells[c.Item1].Value = c.Item2;
                // Only the MEMO case has no bad cell, so its save fails because ServerDown makes
                // the database unreachable.
                List<string> messages = c.Item1 == "MEMO" ? ServerDown(() => form.ToolBar_Click(null, "Save")) : Answering(() => form.ToolBar_Click(null, "Save"));
                Assert.AreEqual(1, messages.Count, c.Item3);
                // StartsWith is used because a failed save's message can carry more text after the
                // line break.
                StringAssert.StartsWith(messages[0], c.Item3);
                // The memo is still the stored one, so no part of a refused or failed save reaches
                // the record.
                Assert.AreEqual("原备注", Stored("0706002", "memo"));
                // Not re-queried: the edits stay in the row for the user to correct.
                Assert.AreEqual("新备注", Grid(form).Rows.Single().Cells["MEMO"].Text);
                Assert.AreEqual(c.Item2, Grid(form).Rows.Single().Cells[c.Item1].Text);
            }
            form.Close();
        }

        [TestMethod]
        public void Statistics_SetsTheSummariesPickedInTheDialog_AndFilterNarrowsTheRows()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 5, 10), new DateTime(2007, 5, 11));
            form.ToolBar_Click(null, "Query");
            UltraGrid grid = Grid(form);
            UltraCheckEditor statistics = Get<UltraCheckEditor>(form, "uCkEditorStatistics");
            // Checking the box opens the dialog, and the callback answers it. Each dialog row is
            // keyed by column in cell 0, and its checkbox cells pick the summaries.
            Answering(() => statistics.Checked = true, dialog =>
            {
                DataGridView modes = dialog.Controls.OfType<DataGridView>().Single();
                DataGridViewRow tempt = modes.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "tempt_max");
                tempt.Cells[3].Value = true;    // 求和
                tempt.Cells[5].Value = true;    // 最大值
                dialog.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
            });

            Assert.IsTrue(statistics.Checked);
            var sums = grid.DisplayLayout.Bands[0].Summaries.Where(s => s.SourceColumn.Key == "tempt_max").ToList();
            // The sum over the three heats' tempt_max is 4655.00, and the largest of them is
            // 1560.00. The summaries come in the order of the dialog's checkbox columns.
            CollectionAssert.AreEqual(new[] { " 4655.00", " 1560.00" }, sums.Select(s => s.SummaryText).ToList());
            StringAssert.Contains(Get<Label>(grid, "footer").Text, "最高温度(℃): 4655.00 1560.00");
            statistics.Checked = false;
            // Unchecking removes every summary, not only the two picked.
            Assert.AreEqual(0, grid.DisplayLayout.Bands[0].Summaries.Count);

            Get<UltraCheckEditor>(form, "uCkEditorForFilter").Checked = true;
            Assert.AreEqual(Infragistics.Win.DefaultableBoolean.True, grid.DisplayLayout.Override.AllowRowFiltering);
            grid.DisplayLayout.Bands[0].ColumnFilters["PLANSTEEL"].FilterConditions.Add(FilterComparisionOperator.Like, "Q345");
            // Of the three heats, only 0705002's steel matches Q345.
            Assert.AreEqual("0705002", grid.VisibleRows.Single().Cells["HEATNO"].Text);
            Get<UltraCheckEditor>(form, "uCkEditorForFilter").Checked = false;
            Assert.AreEqual(3, grid.VisibleRows.Count());
            form.Close();
        }

        [TestMethod]
        public void Export_WritesTheShownColumnsToTheChosenFile()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 5, 10), new DateTime(2007, 5, 11));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Path.GetTempPath(), "reportOneOrTwoCCMData.xls");
            File.Delete(file);
            CollectionAssert.AreEqual(new[] { "数据导出成功！\r\n需要打开所导出文件吗？" }, Answering(() => form.ToolBar_Click(null, "Export"), SaveAs(file)));

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.AreEqual(new[] { "操作日期", "班组", "班别", "主控姓名", "浇次号", "连铸序号", "炉号", "钢种" }, header.Take(8).ToList());
                // Columns hidden by the form's Load, such as temperature, are not exported.
                CollectionAssert.DoesNotContain(header, "温度");
                Assert.AreEqual("2007-05-10", sheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.AreEqual("0705001", sheet.GetRow(2).GetCell(6).StringCellValue);
                // The last row is 4: a heading row, the caption row and the three heats.
                Assert.AreEqual(4, sheet.LastRowNum);
            }
            form.Close();
        }

        [TestMethod]
        public void Save_KeepsTheStoredTundishResidueWeights()
        {
            reportOneOrTwoCCMData form = Open(new DateTime(2007, 6, 3), new DateTime(2007, 6, 3));
            UltraGridRow row = Query(form, "0706003");
            form.ToolBar_Click(null, "Update");
            row.Cells["MEMO"].Value = "√";
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Save")).Count);

            Assert.AreEqual("√", Stored("0706003", "memo"));
            // Only MEMO is edited here, and the residue weights, which are not among the shown
            // columns, keep their stored text "1.5" and "2.0" after the save.
            Assert.AreEqual("1.5", Stored("0706003", "tundish1_residuewgt"));
            Assert.AreEqual("2.0", Stored("0706003", "tundish2_residuewgt"));
            form.Close();
        }

        [TestMethod]
        public void Export_DisablesTheShellsToolbarWhileTheDialogAndTheWriteRun()
        {
            using (Shell.MainForm shell = new Shell.MainForm())
            {
                shell.Show();
                // The form is opened through the shell, so its Export works against the shell's
                // own toolbar.
                reportOneOrTwoCCMData form = (reportOneOrTwoCCMData)shell.Open(typeof(reportOneOrTwoCCMData));
                Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = new DateTime(2007, 5, 10);
                Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2007, 5, 11);
                form.ToolBar_Click(null, "Query");
                // MenuStrip and StatusStrip also derive from ToolStrip, so both are excluded to
                // find the main toolbar.
                ToolStrip toolbar = shell.Controls.OfType<ToolStrip>().Single(t => !(t is MenuStrip) && !(t is StatusStrip));
                string file = Path.Combine(Path.GetTempPath(), "reportOneOrTwoCCMData (shell).xls");
                File.Delete(file);
                Action<Form> save = SaveAs(file);
                // A modal dialog disables the shell, so Enabled reads false: the button's own state is read.
                FieldInfo own = typeof(ToolStripItem).GetField("enabled", BindingFlags.Instance | BindingFlags.NonPublic);
                string enabled = "";
                Answering(() => toolbar.Items["Export"].PerformClick(), f =>
                {
                    // Each dialog appends its count of enabled items as one character, so a third
                    // dialog or any enabled item would change the string.
                    enabled += toolbar.Items.Cast<ToolStripItem>().Count(i => (bool)own.GetValue(i));
                    save(f);
                });
                // None enabled at the save dialog nor at the message after the write; all again after.
                Assert.AreEqual("00", enabled);
                Assert.IsTrue(File.Exists(file));
                // Enabled is read normally here, since no modal dialog is open once the export has
                // finished.
                Assert.IsTrue(toolbar.Items.Cast<ToolStripItem>().All(i => i.Enabled));
            }
        }
    }
}
