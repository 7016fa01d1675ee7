/*
 * Loads the money, final-net and cube modes from the DataFormat section of the config file into
 * the model.
 */
using SOLRONOR.BaseClass;
using SOLRONOR.BLL.PublicFun;
using SOLRONOR.Model.SysInfo;

namespace SOLRONOR.BLL.SysInfo
{
    /// <summary>
    /// 数据格式设置
    /// </summary>
    public static class DataFormatBLL
    {
        /// <summary>
        /// 读取数据格式设置（Config.dll [DataFormat]，称重界面读同一处）到实体
        /// </summary>
        public static void DataShow(C_DataFormat model)
        {
            IniFile ini = new IniFile(FilePath.Config);
            // int.Parse throws when a key is missing, because IniReadValue then returns an empty
            // string.
            model.MoneyMode = int.Parse(ini.IniReadValue("DataFormat", "MoneyMode"));
            model.EndNetMode = int.Parse(ini.IniReadValue("DataFormat", "EndNetMode"));
            model.CubeWay = int.Parse(ini.IniReadValue("DataFormat", "CubeWay"));
        }
    }
}
