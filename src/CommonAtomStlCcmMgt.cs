/*
 * Queries stl_ccm_optinfo through the server's doSimpleQuery. The caller's condition is appended
 * after "where 1 = 1", and any error text from the server is raised as an exception.
 */
using System;
using System.Data;
using Core.Mes.Client.Common;

namespace Core.IxvoZa.Client.lgBll.lgResMgt
{
    /// <summary>连铸操作记录（stl_ccm_optinfo）的业务类</summary>
    public class CommonAtomStlCcmMgt
    {
        /// <summary>按条件（以 and 开头，别名 a）查询连铸操作记录；服务端出错时抛出其错误信息</summary>
        public DataSet returnDsOfCcmInfo(ClientParamWithSqlConditionAndOpenBase param)
        {
            CommonClientToServer comm = new CommonClientToServer();
            comm.ob = param.ob;
            // An empty condition returns every row.
            string sql = "select a.* from stl_ccm_optinfo a where 1 = 1 " + param.SqlCondition;
            string err = "";
            DataSet ds = comm.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBExecute", "doSimpleQuery", sql, ref err);
            if (err != "")
                throw new Exception(err);
            return ds;
        }
    }
}
