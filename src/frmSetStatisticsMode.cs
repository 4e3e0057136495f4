using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Core.IxvoZa.Client.Comm
{
    /// <summary>
    /// 统计方式: lists the grid's visible columns and lets the user pick count, sum, average,
    /// maximum and minimum for each. htMode maps a column key to the Tag string that
    /// reportCommon.SetSum reads: "1" for the label column or "0" for a data column, then one
    /// "0"/"1" per kind in that order. It stays empty when nothing is picked or the user cancels.
    /// </summary>
    public class frmSetStatisticsMode : Form
    {
        public Hashtable htMode = new Hashtable();
        private DataGridView dgvMode;
        private Button btnOK;
        private Button btnCancel;

        public frmSetStatisticsMode(ref UltraGrid grid)
        {
            InitializeComponent();
            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition))
                dgvMode.Rows.Add(col.Key, col.Header.Caption, false, false, false, false, false);
        }

        private void InitializeComponent()
        {
            dgvMode = new DataGridView();
            btnOK = new Button();
            btnCancel = new Button();
            dgvMode.AllowUserToAddRows = false;
            dgvMode.Dock = DockStyle.Top;
            dgvMode.Height = 320;
            dgvMode.RowHeadersVisible = false;
            dgvMode.Columns.Add(new DataGridViewTextBoxColumn { Name = "KEY", Visible = false });
            dgvMode.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "列名", ReadOnly = true });
            foreach (string kind in new[] { "计数", "求和", "平均", "最大值", "最小值" })
                dgvMode.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = kind, Width = 60 });
            btnOK.Text = "确定";
            btnOK.Location = new System.Drawing.Point(200, 330);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new System.Drawing.Point(290, 330);
            btnCancel.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(480, 365);
            Controls.Add(dgvMode);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "统计方式";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvMode.EndEdit();
            htMode.Clear();
            bool picked = false;
            for (int i = 0; i < dgvMode.Rows.Count; i++)
            {
                // The first column listed carries the labels 计数：, 求和： ...
                string strMode = i == 0 ? "1" : "0";
                for (int k = 2; k < 7; k++)
                    strMode += Convert.ToBoolean(dgvMode.Rows[i].Cells[k].Value) ? "1" : "0";
                picked = picked || (i > 0 && strMode.Contains("1"));
                htMode[dgvMode.Rows[i].Cells[0].Value.ToString()] = strMode;
            }
            if (!picked)
                htMode.Clear();
            DialogResult = DialogResult.OK;
        }
    }
}
