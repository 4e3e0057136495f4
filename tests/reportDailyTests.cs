/*
 * Checks the daily production report form. Its grid holds one row per report item, keyed by ID,
 * with a 当期 and 月累 value for each crew and for the plant. Most tests query fixed days and compare
 * counts, weights and ratios. One test inserts heats for yesterday through Npgsql, opens the form
 * without setting dates, checks that it queries yesterday, and deletes those rows afterwards.
 * Others cover the begin-after-end check and the export to the report folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Npgsql;
using NPOI.HSSF.UserModel;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class reportDailyTests
    {
        static reportDaily Open(DateTime from, DateTime to) => OpenForm<reportDaily>(from, to);

        /// <summary>The report row with the ID, its cells 当期_1, 月累_1, ... 当期_5, 月累_5.</summary>
        static string[] Row(reportDaily form, string id)
        {
            UltraGridRow row = Get<UltraGrid>(form, "ultraGrid1").Rows.Single(r => r.Cells["ID"].Text == id);
            // Indexes 8 and 9 are the plant's 当期 and 月累, so Skip(8) reads the plant pair.
            return Enumerable.Range(1, 5).SelectMany(n => new[] { row.Cells["当期_" + n].Text, row.Cells["月累_" + n].Text }).ToArray();
        }

        static void Sql(string sql)
        {
            // Each call opens its own connection from the Report connection string and disposes of
            // it once the statement has run.
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Report"].ConnectionString))
            {
                conn.Open();
                new NpgsqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        [TestMethod]
        public void Query_CountsTheHeatsAndChargeOfThePeriodAndTheMonthPerCrew()
        {
            reportDaily form = Open(new DateTime(2008, 5, 10), new DateTime(2008, 5, 11));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);

            Assert.AreEqual(35, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
            //                         甲 当期/月累  乙 当期/月累  丙         丁         全厂
            CollectionAssert.AreEqual(new[] { "1", "2", "2", "3", "0", "0", "0", "0", "3", "5" }, Row(form, "1"));
            CollectionAssert.AreEqual(new[] { "1", "2", "2", "3", "0", "0", "0", "0", "3", "5" }, Row(form, "1.5"));
            // Weights show two decimals; for the plant, 112 + 218 = 330 and 220 + 324 = 544.
            CollectionAssert.AreEqual(new[] { "112.00", "220.00", "218.00", "324.00", "0.00", "0.00", "0.00", "0.00", "330.00", "544.00" }, Row(form, "2"));
            CollectionAssert.AreEqual(new[] { "105.00", "205.00", "210.00", "310.00", "0.00", "0.00", "0.00", "0.00", "315.00", "515.00" }, Row(form, "4"));
            // (315 + 50 + 10) t over 330 t cast; (515 + 85 + 20) t over 544 t.
            Assert.AreEqual("1136.36", Row(form, "7")[8]);
            Assert.AreEqual("1139.71", Row(form, "7")[9]);
            // 丙 has no cast weight, so its ratio cell is empty.
            Assert.AreEqual("", Row(form, "7")[4]);
            // Converters, LF, refining total, RH (one heat from the history table, one of April
            // left out) and casters: the plant's 当期 and 月累.
            CollectionAssert.AreEqual(new[] { "2", "3", "1", "2", "2", "3", "1", "2", "3", "5", "1", "2", "2", "3", "1", "2" },
                new[] { "10", "13", "19", "22", "28", "31", "37", "40" }.SelectMany(id => Row(form, id).Skip(8)).ToArray());
            // The converter's steel, and its average per heat.
            CollectionAssert.AreEqual(new[] { "225.00", "335.00" }, Row(form, "11").Skip(8).ToArray());
            // The average is steel over converter heats: 225 / 2 = 112.50 and 335 / 3 = 111.67.
            CollectionAssert.AreEqual(new[] { "112.50", "111.67" }, Row(form, "12").Skip(8).ToArray());
        }

        [TestMethod]
        public void Query_OfARangeOverTwoMonths_CountsTheUnitsOfBoth()
        {
            // The range starts on the last day of one month and ends in the next, so the totals
            // take in units from both months.
            reportDaily form = Open(new DateTime(2008, 4, 30), new DateTime(2008, 5, 11));
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            // 08043001 of 30 April and the heats of May: the converters, the LF and RH of 1#, the casters.
            Assert.AreEqual("4,4,2,2,3,3,3,3,3,3,2,2",
                string.Join(",", new[] { "10", "13", "19", "31", "37", "40" }.SelectMany(id => Row(form, id).Skip(8))));
        }

        [TestMethod]
        public void Opening_QueriesYesterday()
        {
            string heats = "('08D00001', '08D00002', '08D00003')";
            Sql(@"insert into stl_bof_optinfo (heatno, stationcode, shiftcode, optdate, ironpotwgt, pigironwgt, wsteelwgt, steelwgt) values
                    ('08D00001', '01', '11', current_date - 1 + time '08:00', 100, 5, 20, 110),
                    ('08D00002', '02', '22', current_date - 1 + time '16:00', 100, 5, 20, 110),
                    ('08D00003', '01', '33', current_date + time '00:10', 100, 5, 20, 110);
                  insert into stl_ccm_optinfo (heatno, stationcode, shiftcode, optdate) values
                    ('08D00001', '01', '11', current_date - 1 + time '09:00');
                  insert into tbg02_slab_comm (charge_no, slab_wgt, slab_cut_dtime) values
                    ('08D00001', 108000, to_char(current_date - 1 + time '10:00', 'yyyymmddhh24miss'))");
            // The form is built directly instead of through OpenForm, so its own opening sets the
            // dates and runs the query.
            reportDaily form = new reportDaily { ob = new CoreFS.CA06.OpeBase() };
            try
            {
                // Showing the form must load the report without showing any message.
                Assert.AreEqual(0, Answering(() => form.Show()).Count);
                Assert.AreEqual(DateTime.Today.AddDays(-1), Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime);
                Assert.AreEqual("生产日报表", Get<UltraGrid>(form, "ultraGrid1").DisplayLayout.Bands[0].Columns["报表名称"].Header.Caption);
                // Yesterday's two heats count one each for 甲 and 乙. The heat ten minutes into
                // today is not counted, so 丙's period stays 0. The slab's 108000 appears as 108.00
                // on row 2.
                CollectionAssert.AreEqual(new[] { "1", "1", "0", "108.00" }, new[] { Row(form, "1")[0], Row(form, "1")[2], Row(form, "1")[4], Row(form, "2")[8] });
                // A plant period count of 2 confirms that only yesterday's two converter heats are
                // counted.
                Assert.AreEqual("2", Row(form, "1")[8]);
            }
            finally
            {
                // Cleanup runs in finally, so the inserted heats are removed even when an
                // assertion fails.
                form.Close();
                Sql("delete from stl_bof_optinfo where heatno in " + heats + "; delete from stl_ccm_optinfo where heatno in " + heats
                    + "; delete from tbg02_slab_comm where charge_no in " + heats);
            }
        }

        [TestMethod]
        public void Query_RefusesABeginAfterTheEnd()
        {
            // The begin is one day after the end, so the query is refused and the grid stays
            // empty.
            reportDaily form = Open(new DateTime(2008, 5, 11), new DateTime(2008, 5, 10));
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheReportToTheReportFolder()
        {
            reportDaily form = Open(new DateTime(2008, 5, 10), new DateTime(2008, 5, 11));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "生产日报表.xls");
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var header = sheet.GetRow(2).Cells.Select(c => c.StringCellValue).ToList();
                // The header is on the third sheet row: two untitled leading columns, the unit,
                // then the plant's 当期 and 月累 ahead of the crews.
                CollectionAssert.AreEqual(new[] { "", "", "单位", "当期", "月累" }, header.Take(5).ToList());
                // The 13 columns are the two leading columns, the unit and five 当期/月累 pairs.
                Assert.AreEqual(13, header.Count);
                // Rows 3 to 37 hold the 35 report items below the three leading rows.
                Assert.AreEqual(37, sheet.LastRowNum);
                // Skipping the first cell, the first item row reads the name, the unit, the
                // plant's 3 and 5, then 甲's 1 and 2.
                CollectionAssert.AreEqual(new[] { "转炉冶炼炉数", "炉", "3", "5", "1", "2" },
                    sheet.GetRow(3).Cells.Skip(1).Take(6).Select(c => c.StringCellValue).ToList());
            }
        }
    }
}
