/*
 * Lets the user choose which columns of a grid's first band to hide. The constructor lists every
 * column, hidden or not, in visible-position order with its current state. OK then writes one
 * htMode entry per listed column.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Core.IxvoZa.Client.Comm
{
    /// <summary>
    /// 隐藏列: lists the grid's columns with a box to hide each. htMode maps a column key to
    /// "True" (hide) or "False" (show); it stays empty when the user cancels.
    /// </summary>
    public class frmSetColHide : Form
    {
        public Hashtable htMode = new Hashtable();
        private DataGridView dgvCols;
        private Button btnOK;
        private Button btnCancel;

        public frmSetColHide(ref UltraGrid grid)
        {
            InitializeComponent();
            foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns.OrderBy(c => c.Header.VisiblePosition))
                dgvCols.Rows.Add(col.Key, col.Header.Caption, col.Hidden);
        }

        private void InitializeComponent()
        {
            dgvCols = new DataGridView();
            btnOK = new Button();
            btnCancel = new Button();
            dgvCols.AllowUserToAddRows = false;
            dgvCols.Dock = DockStyle.Top;
            dgvCols.Height = 320;
            dgvCols.RowHeadersVisible = false;
            dgvCols.Columns.Add(new DataGridViewTextBoxColumn { Name = "KEY", Visible = false });
            dgvCols.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "列名", ReadOnly = true, Width = 160 });
            dgvCols.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "隐藏", Width = 60 });
            btnOK.Text = "确定";
            btnOK.Location = new System.Drawing.Point(70, 330);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new System.Drawing.Point(160, 330);
            btnCancel.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(300, 365);
            Controls.Add(dgvCols);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "隐藏列";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a check box still in edit, which would otherwise lose its last
            // click.
            dgvCols.EndEdit();
            htMode.Clear();
            foreach (DataGridViewRow row in dgvCols.Rows)
                htMode[row.Cells[0].Value.ToString()] = Convert.ToBoolean(row.Cells[2].Value).ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
