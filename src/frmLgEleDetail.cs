/*
 * Fills a small grid with one heat's element values, read from the row a caller puts in
 * ultrgridRow before showing the form. Each value is paired with the standard limits taken from
 * the report held in the owner's Tag. The element list comes from frmFXMZLElementsInfo.strColumns,
 * and elements whose value is empty are skipped. Each value cell takes the source cell's
 * appearance, so the report's marks carry over. Errors while loading are shown as a warning, not
 * thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CoreFS.CA06;
using Infragistics.Win.UltraWinGrid;
using Core.IxvoZa.Client.Report;

namespace Core.IxvoZa.Client.LgIntegrationQuery
{
    /// <summary>
    /// 炉次成分明细: the element values of the heat's row handed in (ultrgridRow), each with the
    /// heat's standard where the calling dialog's parent report (its Tag) holds one, marked as
    /// the row marks them.
    /// </summary>
    public class frmLgEleDetail : FrmBase
    {
        /// <summary>The steel grade a caller may preset; when empty the row's 牌号 is used.</summary>
        public static string strSteelCode = "";
        public UltraGridRow ultrgridRow;
        private string strHeatNo;
        private string strSteel;
        private UltraGrid ultraGrid1;
        private DataTable dataTable1;

        public frmLgEleDetail(string heatNo, string steelCode, string kind, OpeBase ob)
        {
            InitializeComponent();
            strHeatNo = heatNo;
            strSteel = steelCode;
            this.ob = ob;
        }

        private void InitializeComponent()
        {
            ultraGrid1 = new UltraGrid();
            dataTable1 = new DataTable("Table1");
            dataTable1.Columns.Add("ELENAME").Caption = "元素";
            dataTable1.Columns.Add("VALUE").Caption = "化验值";
            dataTable1.Columns.Add("STDMIN").Caption = "标准下限";
            dataTable1.Columns.Add("STDMAX").Caption = "标准上限";
            ultraGrid1.DataSource = dataTable1;
            ultraGrid1.Dock = DockStyle.Fill;
            ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            ClientSize = new System.Drawing.Size(480, 300);
            Controls.Add(ultraGrid1);
            StartPosition = FormStartPosition.CenterParent;
            Text = "成分明细";
            Load += new EventHandler(frmLgEleDetail_Load);
        }

        private void frmLgEleDetail_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "成分明细 - " + strHeatNo;
                // Load runs on Show, so ultrgridRow must be set between construction and Show;
                // without it only the title changes.
                if (ultrgridRow == null) return;
                // A grade given to the constructor wins. Otherwise the row must have a 牌号 column,
                // or the lookup throws and the catch below reports it.
                if (string.IsNullOrEmpty(strSteel)) strSteel = Convert.ToString(ultrgridRow.Cells["牌号"].Value);
                DataRow[] standards = proc_GetStandards();
                foreach (string ele in frmFXMZLElementsInfo.strColumns)
                {
                    string val = Convert.ToString(ultrgridRow.Cells[ele].Value);
                    if (val == "") continue;
                    DataRow dr = dataTable1.Rows.Add(ele, val);
                    // If several standard rows name the same element, the last one's limits are
                    // kept.
                    foreach (DataRow std in standards)
                    {
                        if (Convert.ToString(std["ELENAME"]) != ele) continue;
                        dr["STDMIN"] = std["STDMIN"];
                        dr["STDMAX"] = std["STDMAX"];
                    }
                    // This relies on the grid showing dataTable1's rows in the order they were
                    // added, so the new row is the last one.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["VALUE"].Appearance = ultrgridRow.Cells[ele].Appearance;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 父报表中该炉的成分标准: by heat (gycode) for reportFXMZL, by grade for reportAcceptabilityofElement
        /// </summary>
        private DataRow[] proc_GetStandards()
        {
            object parent = Owner == null ? null : Owner.Tag;
            // Quotes are doubled so that a heat number or grade containing ' still forms a valid
            // Select filter.
            if (parent is reportFXMZL && ((reportFXMZL)parent)._ElementStandard.Columns.Contains("gycode"))
                return ((reportFXMZL)parent)._ElementStandard.Select("gycode = '" + strHeatNo.Replace("'", "''") + "'");
            if (parent is reportAcceptabilityofElement && ((reportAcceptabilityofElement)parent)._ElementStandard.Columns.Contains("STEELNAME"))
                return ((reportAcceptabilityofElement)parent)._ElementStandard.Select("STEELNAME = '" + strSteel.Replace("'", "''") + "'");
            // With no owner, a Tag of another type, or a table lacking the key column, there are
            // no standards and the limit columns stay empty.
            return new DataRow[0];
        }
    }
}
