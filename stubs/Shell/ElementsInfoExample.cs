// Stand-in for the parent reports of the 成分不合格详细信息 dialogs (frmUnqualifiedElementsInfo for
// reportAcceptabilityofElement, frmFXMZLElementsInfo for reportFXMZL), which this project does not
// hold: the parent's part only. For a period it reads the assays and the standards through the
// server replacement, fills the parent's two members, sets alist/strFlag/Tag and opens the dialog.
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using CoreFS.CA06;
using Core.Mes.Client.Common;
using Core.IxvoZa.Client.Report;

namespace Shell
{
    public static class ElementsInfoExample
    {
        /// <summary>The menu 示例 with one entry per dialog.</summary>
        public static ToolStripMenuItem Menu(OpeBase ob, Form main)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem("示例");
            menu.DropDownItems.Add("内控成分不合格详细信息 (frmUnqualifiedElementsInfo)", null, (s, e) => Ask(ob, main, false));
            menu.DropDownItems.Add("判定成分不合格详细信息 (frmFXMZLElementsInfo)", null, (s, e) => Ask(ob, main, true));
            return menu;
        }

        /// <summary>Asks for the period and the flag, then opens the dialog.</summary>
        static void Ask(OpeBase ob, Form main, bool fxmzl)
        {
            DateTimePicker from = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
            DateTimePicker to = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
            ComboBox flag = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
            flag.Items.AddRange(new object[] { "N 内控", "P 判定" });
            flag.SelectedIndex = fxmzl ? 1 : 0;
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { new Label { Text = "化验时间", AutoSize = true }, from, to, flag, ok });
            using (Form ask = new Form { Text = "成分不合格详细信息", ClientSize = new System.Drawing.Size(470, 40), AcceptButton = ok, StartPosition = FormStartPosition.CenterParent })
            {
                ask.Controls.Add(panel);
                if (ask.ShowDialog(main) != DialogResult.OK)
                    return;
                Form dialog = Create(ob, fxmzl, from.Value, to.Value, flag.Text.Substring(0, 1));
                if (dialog != null)
                    dialog.ShowDialog(main);
            }
        }

        /// <summary>The dialog with the period's assays, flag and parent, not yet shown.</summary>
        public static frmStyleBase Create(OpeBase ob, bool fxmzl, DateTime from, DateTime to, string flag)
        {
            string err = "", err2 = "";
            CommonClientToServer server = new CommonClientToServer { ob = ob };
            string query = fxmzl ? "ElementsInfoExample.HeatStandards" : "ElementsInfoExample.Standards";
            DataSet assays = server.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery",
                new ArrayList { "ElementsInfoExample.Assays", from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd") }, ref err);
            DataSet standards = server.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery",
                new ArrayList { query, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd") }, ref err2);
            if (err + err2 != "")
            {
                MessageBox.Show(err + err2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            Hashtable steel = new Hashtable();
            foreach (DataRow dr in assays.Tables[0].Rows)
                steel[Convert.ToString(dr["HEATNO"])] = Convert.ToString(dr["STEELNAME"]);
            if (fxmzl)
                return new frmFXMZLElementsInfo(ob)
                {
                    alist = new ArrayList(assays.Tables[0].Rows),
                    strFlag = flag,
                    Tag = new reportFXMZL { htAllHeatNo_Steel = steel, _ElementStandard = standards.Tables[0] },
                };
            return new frmUnqualifiedElementsInfo(ob)
            {
                alist = new ArrayList(assays.Tables[0].Rows),
                strFlag = flag,
                Tag = new reportAcceptabilityofElement { htAllHeatNo_Steel = steel, _ElementStandard = standards.Tables[0] },
            };
        }
    }
}
