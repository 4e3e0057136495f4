// Stand-in for the vendor's Core.Mes.Client.Common.CommonClientToServer: calls an application
// server method by its class's full name and the method's name; an error comes back in the ref
// string, never as an exception.
using System.Data;
using CoreFS.CA06;

namespace Core.Mes.Client.Common
{
    public class CommonClientToServer
    {
        public OpeBase ob { get; set; }

        /// <summary>param is the method's one argument (an ArrayList, or a SQL string).</summary>
        public DataSet ExecuteQueryFunctions(string serverName, string methodName, object param, ref string error)
        {
            return ServerInvoker.Invoke(serverName, methodName, new[] { param }, out error);
        }
    }
}
