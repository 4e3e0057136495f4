// Stand-in for the vendor's Core.Mes.Client.Common.ClientParamWithSqlConditionAndOpenBase: the
// where condition (one string, or a list of fragments) that a form hands to a business class,
// with the form's operator object.
using System.Collections;
using CoreFS.CA06;

namespace Core.Mes.Client.Common
{
    public class ClientParamWithSqlConditionAndOpenBase
    {
        public ClientParamWithSqlConditionAndOpenBase(string sqlCondition, OpeBase ob)
        {
            SqlCondition = sqlCondition;
            this.ob = ob;
        }

        public ClientParamWithSqlConditionAndOpenBase(ArrayList sqlConditions, OpeBase ob)
        {
            SqlConditions = sqlConditions;
            this.ob = ob;
        }

        public string SqlCondition { get; }
        public ArrayList SqlConditions { get; }
        public OpeBase ob { get; }
    }
}
