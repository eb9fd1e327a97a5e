/*
 * Holds a user's id, password, token path and site URL, all null until set, plus an impersonation
 * flag that starts false.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class UserInfoParams
    {
        public string UserID;
        public string UserPwd;
        public string TokenPath;
        public string SiteUrl;
        public bool IsImpersonationUsed;
        public UserInfoParams()
        {
            this.UserID = null;
            this.UserPwd = null;
            this.TokenPath = null;
            this.SiteUrl = null;
            this.IsImpersonationUsed = false;
        }

    }
}
