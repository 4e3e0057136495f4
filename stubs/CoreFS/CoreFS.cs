// Stand-in for the vendor framework CoreFS.CA06: the operator object the host hands each form,
// the base form, and the client parameter that carries a server call.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CoreFS.CA06
{
    /// <summary>The signed-in operator's session, created by the host shell.</summary>
    public class OpeBase
    {
    }

    public enum CoreInvokeType { WebService, Business, FrameWork, Localhost, NormalInvoke, Internal, InvokeMethod, TraditionInvoke }

    public class CoreClientParam
    {
        public string ServerName { get; set; }
        public string MethodName { get; set; }
        public object[] ServerParams { get; set; }
        public DataTable SourceDataTable { get; set; }
        /// <summary>"" after a call that succeeded, else the error text.</summary>
        public string ReturnInfo { get; set; }
    }

    public class FrmBase : Form
    {
        public OpeBase ob { get; set; }

        public virtual void ToolBar_Click(object sender, string ToolbarKey)
        {
        }

        /// <summary>Calls the server method and copies the first table it returns into
        /// SourceDataTable.</summary>
        public void ExecuteQueryToDataTable(CoreClientParam param, CoreInvokeType invokeType)
        {
            string error;
            DataSet ds = ServerInvoker.Invoke(param.ServerName, param.MethodName, param.ServerParams, out error);
            param.ReturnInfo = error;
            if (ds != null && ds.Tables.Count > 0 && param.SourceDataTable != null)
                ServerInvoker.Fill(param.SourceDataTable, ds.Tables[0]);
        }
    }

    /// <summary>Finds the server class by its full name and calls the method by name; an error
    /// comes back as text, never as an exception.</summary>
    internal static class ServerInvoker
    {
        internal static DataSet Invoke(string serverName, string methodName, object[] args, out string error)
        {
            error = "";
            try
            {
                Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(serverName)).FirstOrDefault(t => t != null);
                if (type == null)
                    throw new InvalidOperationException("Server class not found: " + serverName);
                MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
                if (method == null)
                    throw new InvalidOperationException("Server method not found: " + serverName + "." + methodName);
                return (DataSet)method.Invoke(Activator.CreateInstance(type), args);
            }
            catch (Exception ex)
            {
                error = (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).Message;
                return null;
            }
        }

        internal static void Fill(DataTable target, DataTable source)
        {
            foreach (DataColumn dc in source.Columns)
                if (!target.Columns.Contains(dc.ColumnName))
                    target.Columns.Add(dc.ColumnName, dc.DataType);
            foreach (DataRow row in source.Rows)
            {
                DataRow dr = target.NewRow();
                foreach (DataColumn dc in source.Columns)
                    dr[dc.ColumnName] = row[dc];
                target.Rows.Add(dr);
            }
        }
    }
}
