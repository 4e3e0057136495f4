using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Core.IxvoZa.Client.Report.Tests
{
    /// <summary>Drives a report form the way the shell and its user do: reads its controls and
    /// answers the message boxes and dialogs it opens.</summary>
    static class FormDriver
    {
        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, field);
        }

        /// <summary>Creates the form with the operator object the shell hands it, shows it where
        /// its Load handler matters, and sets the query's date editors.</summary>
        public static T OpenForm<T>(DateTime from, DateTime to, bool show = false,
            string fromEditor = "ultraDateTimeEditor1", string toEditor = "ultraDateTimeEditor2") where T : CoreFS.CA06.FrmBase, new()
        {
            T form = new T { ob = new CoreFS.CA06.OpeBase() };
            if (show)
                form.Show();
            Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, fromEditor).DateTime = from;
            Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, toEditor).DateTime = to;
            return form;
        }

        /// <summary>Runs the action; every dialog it opens is handed to answer, which closes it.
        /// Returns the texts of the message boxes shown.</summary>
        public static List<string> Answering(Action action, Action<Form> answer)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible)
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                        messages.Add((string)text.GetValue(f));
                    answer(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>Answers a save dialog with the path, and each message box with the button.</summary>
        public static Action<Form> SaveAs(string path, DialogResult otherwise = DialogResult.No)
        {
            return f =>
            {
                FileDialog dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as FileDialog;
                if (dialog == null)
                {
                    f.DialogResult = otherwise;
                    return;
                }
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            };
        }

        /// <summary>Queries the converter report, then asks its 钢种 filter for each 钢种 the grid
        /// shows: the filter gives the heats shown with it.</summary>
        public static void SteelFilterFindsTheHeatsShown(CoreFS.CA06.FrmBase form)
        {
            form.ToolBar_Click(null, "Query");
            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            var shown = grid.Rows.Where(r => r.Cells["PLANSTEEL"].Text != "").ToLookup(r => r.Cells["PLANSTEEL"].Text, r => r.Cells["HEATNO"].Text);
            UltraComboEditor steel = Get<UltraComboEditor>(form, "cbbSteel");
            Get<UltraCheckEditor>(form, "cbSteel").Checked = true;
            foreach (var heats in shown)
            {
                steel.SelectedIndex = steel.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == heats.Key);
                form.ToolBar_Click(null, "Query");
                CollectionAssert.AreEqual(heats.ToList(), grid.Rows.Select(r => r.Cells["HEATNO"].Text).ToList(), heats.Key);
            }
            form.Close();
        }

        /// <summary>Runs the action while the server's database can't be reached (it names a database
        /// that does not exist), answering each message box with OK; returns their texts.</summary>
        public static List<string> ServerDown(Action action)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["Report"];
            string before = setting.ConnectionString;
            setting.ConnectionString = before + ";Database=no_such_database";
            try { return Answering(action); }
            finally { setting.ConnectionString = before; }
        }

        /// <summary>Runs the action, answering each message box with the given button.</summary>
        public static List<string> Answering(Action action, DialogResult result = DialogResult.OK)
        {
            return Answering(action, f => f.DialogResult = result);
        }
    }
}
