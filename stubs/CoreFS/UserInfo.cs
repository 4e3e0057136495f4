// Stand-in for the vendor's sign-in service (CoreFS.SA06): the signed-in user is the one the
// program's config file names (appSettings "UserID").
using System.Configuration;

namespace CoreFS.SA06.CoreUserInfo
{
    public static class UserInfo
    {
        public static string GetUserID()
        {
            return ConfigurationManager.AppSettings["UserID"] ?? "";
        }
    }
}
