using System.Data;
using SOLRONOR.DAL;

namespace SOLRONOR.BLL.SysInfo
{
    /// <summary>
    /// 单位信息
    /// </summary>
    public static class BaseInfoBLL
    {
        /// <summary>
        /// 按条件（如 " where Id=1"）查询单位信息（表 D_BaseInfo：Id, Company）
        /// </summary>
        public static DataSet SelectAll(string where)
        {
            return DbHelper.Query("select * from D_BaseInfo" + where);
        }
    }
}
