/*
 * Logs window openings in the DL_Run table. Insert writes a row stamped with the current operator,
 * scale table and start time, and returns the row's ID as text. Update later uses that ID to stamp
 * the end time, so the caller must keep the value Insert returned.
 */
using System;
using SOLRONOR.DAL;
using SOLRONOR.Model.User;

namespace SOLRONOR.BLL.MyLog
{
    /// <summary>
    /// 运行记录（表 DL_Run）：窗体打开时记一条，关闭时记下关闭时间
    /// </summary>
    public static class DL_Run
    {
        /// <summary>
        /// 记下打开的窗体、操作员、磅台和时间，返回这条记录的编号
        /// </summary>
        public static string Insert(string name)
        {
            // The ID is read as max(ID)+1 before the insert runs; for example, it is 41 when the
            // highest ID is 40.
            long id = PublicFun.PublicFun.MaxId("DL_Run");
            DbHelper.Execute("insert into DL_Run (ID, Name, Oper, TableNum, Begin_Time) values (@p0, @p1, @p2, @p3, @p4)",
                id, name, LUser.Code, LUser.TableNum, DateTime.Now);
            return id.ToString();
        }

        /// <summary>
        /// 记下编号为 code 的记录的关闭时间
        /// </summary>
        public static void Update(string code)
        {
            DbHelper.Execute("update DL_Run set End_Time = @p0 where ID = @p1", DateTime.Now, code);
        }
    }
}
