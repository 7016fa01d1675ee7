/*
 * Copies rounding settings from the single D_NumDigit row with Id 1 into the model. Each weighed
 * quantity gets a digit count and a Round flag, which match the Digit and Round arguments of
 * PublicFun.NumDigit.
 */
using System;
using System.Data;
using SOLRONOR.DAL;
using SOLRONOR.Model.SysInfo;

namespace SOLRONOR.BLL.SysInfo
{
    /// <summary>
    /// 小数位设置
    /// </summary>
    public static class NumDigitBLL
    {
        /// <summary>
        /// 读取小数位设置（表 D_NumDigit）到实体
        /// </summary>
        public static void DataShow(C_NumDigit model)
        {
            // Rows[0] throws when no row has Id 1, and Convert.ToInt32 throws on a null column, so
            // the settings row must exist and every column must be filled.
            DataRow dr = DbHelper.Query("select * from D_NumDigit where Id=1").Tables[0].Rows[0];
            model.GrossDigit = Convert.ToInt32(dr["GrossDigit"]);
            model.GrossRound = Convert.ToInt32(dr["GrossRound"]);
            model.TareDigit = Convert.ToInt32(dr["TareDigit"]);
            model.TareRound = Convert.ToInt32(dr["TareRound"]);
            model.NetDigit = Convert.ToInt32(dr["NetDigit"]);
            model.NetRound = Convert.ToInt32(dr["NetRound"]);
            model.EndNetDigit = Convert.ToInt32(dr["EndNetDigit"]);
            model.EndNetRound = Convert.ToInt32(dr["EndNetRound"]);
            model.MoneyDigit = Convert.ToInt32(dr["MoneyDigit"]);
            model.MoneyRound = Convert.ToInt32(dr["MoneyRound"]);
            model.CubeDigit = Convert.ToInt32(dr["CubeDigit"]);
            model.CubeRound = Convert.ToInt32(dr["CubeRound"]);
            model.DeductRateDigit = Convert.ToInt32(dr["DeductRateDigit"]);
            model.DeductRateRound = Convert.ToInt32(dr["DeductRateRound"]);
            model.DeductWeightDigit = Convert.ToInt32(dr["DeductWeightDigit"]);
            model.DeductWeightRound = Convert.ToInt32(dr["DeductWeightRound"]);
        }
    }
}
