/*
 * Checks whether the logged-in operator's role grants a named power. It joins the user's role code
 * to D_RolePower and counts matches; any count above zero means the power is granted.
 */
using System;
using SOLRONOR.DAL;
using SOLRONOR.Model.User;

namespace SOLRONOR.BLL.User
{
    /// <summary>
    /// 角色权限
    /// </summary>
    public static class RoleBLL
    {
        /// <summary>
        /// 当前操作员的角色有此权限（D_RolePower）时返回true
        /// </summary>
        public static bool CheckRolePower(string power)
        {
            object count = DbHelper.Query("select count(*) from D_User u join D_RolePower p on p.RoleCode = u.RoleCode"
                + " where u.Code = @p0 and p.Power = @p1", LUser.Code, power).Tables[0].Rows[0][0];
            return Convert.ToInt64(count) > 0;
        }
    }
}
