namespace SOLRONOR.Model.Record
{
    /// <summary>
    /// 基础信息实体（名称和编号）
    /// </summary>
    public class D_BaseModel
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = "";
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; } = "";
    }
}
