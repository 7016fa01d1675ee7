namespace SOLRONOR.Model.Record
{
    public partial class D_CarCodeModel
    {
        /// <summary>
        /// 司机名称
        /// </summary>
        public string CDriver { get; set; } = "";
    }
}
