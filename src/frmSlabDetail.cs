/*
 * Lists the slabs of one charge. A caller sets charge_no before showing the form; on load, the
 * named server query frmSlabDetail.select runs with that value and fills the table bound to the
 * grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using CoreFS.CA06;
using Infragistics.Win.UltraWinGrid;

namespace Core.IxvoZa.Client.Comm
{
    /// <summary>
    /// 板坯明细: the slabs of one charge (those whose number starts with charge_no).
    /// </summary>
    public class frmSlabDetail : FrmBase
    {
        public string charge_no = "";
        private UltraGrid ultraGrid1;
        private DataTable dataTable1;

        public frmSlabDetail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ultraGrid1 = new UltraGrid();
            dataTable1 = new DataTable("Table1");
            dataTable1.Columns.Add("SLAB_NO").Caption = "炉号/块序号";
            dataTable1.Columns.Add("LG_STL_GRD").Caption = "实判钢号";
            dataTable1.Columns.Add("SLAB_WGT").Caption = "坯重(kg)";
            dataTable1.Columns.Add("SLAB_DCS_DETAIL").Caption = "备注";
            dataTable1.Columns.Add("SLAB_TOT_DEC_GRD").Caption = "综合判定";
            dataTable1.Columns.Add("SLAB_CUT_DTIME").Caption = "切割时间";
            ultraGrid1.DataSource = dataTable1;
            ultraGrid1.Dock = DockStyle.Fill;
            ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            ClientSize = new System.Drawing.Size(700, 260);
            Controls.Add(ultraGrid1);
            Text = "板坯明细";
            Load += new EventHandler(frmSlabDetail_Load);
        }

        private void frmSlabDetail_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "板坯明细 - " + charge_no;
                CoreClientParam initParam = new CoreClientParam();
                initParam.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                initParam.MethodName = "doSimpleQuery";
                initParam.ServerParams = new object[] { new ArrayList { "frmSlabDetail.select", charge_no } };
                // The call adds the returned rows to SourceDataTable, so clearing first keeps a
                // reload from doubling them.
                dataTable1.Rows.Clear();
                initParam.SourceDataTable = dataTable1;
                ExecuteQueryToDataTable(initParam, CoreInvokeType.WebService);
                // A failed call reports through ReturnInfo rather than an exception. The catch
                // covers exceptions raised before or around the call.
                if (initParam.ReturnInfo != "")
                    MessageBox.Show("板坯明细查询失败：" + initParam.ReturnInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
