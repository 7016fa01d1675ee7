/*
 * Setting plancode fills the inherited query, its single parameter and its title, so the query
 * lists that plan's records from DL_PlanAdd in ID order.
 */
namespace SOLRONOR.Plan
{
    /// <summary>
    /// 追加查询：列出一个计划的追加记录
    /// </summary>
    public class Plan_Add : SOLRONOR.Search.Search_Info
    {
        /// <summary>
        /// 计划编号
        /// </summary>
        public string plancode
        {
            set
            {
                Sql = "select Plan_Code as 编号, Plan_Name as 工程名称, Number as 追加量, Oper as 操作员, Add_Time as 追加时间"
                    + " from DL_PlanAdd where Plan_Code = @p0 order by ID";
                Values = new object[] { value };
                Title = "追加查询";
            }
        }
    }
}
