using System;
using System.Linq;
using System.Windows.Forms;
using Core.IxvoZa.Client.Comm;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class reportJCZXTests
    {
        static reportJCZX Open(DateTime from, DateTime to)
        {
            reportJCZX form = new reportJCZX { ob = new CoreFS.CA06.OpeBase() };
            form.Show();
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = from;
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = to;
            return form;
        }

        [TestMethod]
        public void Query_RefusesOverThreeMonthsOrBeginAfterEnd()
        {
            reportJCZX form = Open(new DateTime(2006, 1, 1), new DateTime(2006, 4, 2));
            CollectionAssert.AreEqual(new[] { "查询时间不可超过3个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = new DateTime(2006, 3, 2);
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2006, 3, 1);
            CollectionAssert.AreEqual(new[] { "查询开始日期不能大于结束日期！" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
            form.Close();
        }

        [TestMethod]
        public void SlabDetail_ShowsTheSlabsOfTheCharge()
        {
            frmSlabDetail detail = new frmSlabDetail { ob = new CoreFS.CA06.OpeBase(), charge_no = "6060000011" };
            Assert.AreEqual(0, Answering(() => detail.Show()).Count);
            UltraGrid grid = Get<UltraGrid>(detail, "ultraGrid1");
            CollectionAssert.AreEqual(new[] { "6060000011010", "6060000011020", "6060000011030" },
                grid.Rows.Select(r => r.Cells["SLAB_NO"].Text).ToList());
            Assert.AreEqual("下线", grid.Rows[1].Cells["SLAB_DCS_DETAIL"].Text);
            Assert.AreEqual("坯重(kg)", grid.DisplayLayout.Bands[0].Columns["SLAB_WGT"].Header.Caption);
            detail.Close();
        }
    }
}
