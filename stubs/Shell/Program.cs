// Stand-in for the host shell, the host's part only: an MDI main window with a menu of the report
// forms in the report assembly and the toolbar whose keys it hands to the active form.
using System;
using System.Linq;
using System.Windows.Forms;
using CoreFS.CA06;
using Core.Mes.Client.Common;

namespace Shell
{
    public class MainForm : Form
    {
        static readonly string[,] keys =
        {
            { "Query", "查询" }, { "Update", "修改" }, { "Save", "保存" }, { "Export", "导出" },
            { "Print", "打印" }, { "Properties", "属性" }, { "Close", "关闭" },
        };

        readonly OpeBase ob = new OpeBase();
        readonly ToolStripStatusLabel status = new ToolStripStatusLabel();

        public MainForm()
        {
            Text = "报表";
            IsMdiContainer = true;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;

            ToolStrip toolbar = new ToolStrip();
            for (int i = 0; i < keys.GetLength(0); i++)
            {
                string key = keys[i, 0];
                ToolStripButton button = new ToolStripButton(keys[i, 1]) { Name = key };
                button.Click += (s, e) => (ActiveMdiChild as frmStyleBase)?.ToolBar_Click(s, key);
                toolbar.Items.Add(button);
            }

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem reports = new ToolStripMenuItem("报表");
            foreach (Type type in ReportTypes())
            {
                Type t = type;
                using (Form probe = (Form)Activator.CreateInstance(t))
                    reports.DropDownItems.Add(probe.Text, null, (s, e) => Open(t));
            }
            menu.Items.Add(reports);
            menu.Items.Add(ElementsInfoExample.Menu(ob, this));
            MainMenuStrip = menu;

            StatusStrip statusBar = new StatusStrip();
            statusBar.Items.Add(status);
            MdiChildActivate += (s, e) => status.Text = (ActiveMdiChild as frmStyleBase)?.StatusCustomInfo ?? "";

            Controls.Add(toolbar);
            Controls.Add(menu);
            Controls.Add(statusBar);
        }

        /// <summary>Each report form with a public parameterless constructor.</summary>
        static Type[] ReportTypes()
        {
            return typeof(Core.IxvoZa.Client.Report.reportOKLOWERDATE).Assembly.GetTypes()
                .Where(t => typeof(frmStyleBase).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Name).ToArray();
        }

        public Form Open(Type type)
        {
            frmStyleBase form = (frmStyleBase)Activator.CreateInstance(type);
            form.ob = ob;
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            return form;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            MainForm main = new MainForm();
            if (args.Length > 0)
            {
                Type type = ReportTypes().FirstOrDefault(t => t.Name == args[0] || t.FullName == args[0]);
                if (type != null)
                    main.Shown += (s, e) => main.Open(type);
            }
            Application.Run(main);
        }
    }
}
