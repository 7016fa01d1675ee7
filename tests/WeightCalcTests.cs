using SOLRONOR.BLL.PublicFun;
using SOLRONOR.BLL.SysInfo;
using SOLRONOR.DAL;
using SOLRONOR.Model.SysInfo;
using Xunit;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// The weighing calculations and look-ups that the weighing window, card window and data
    /// maintenance share (PublicFun), and the settings they load.
    /// </summary>
    public class WeightCalcTests
    {
        [Fact]
        public void NumDigRoundsHalfAwayFromZeroOrCutsOffByRoundMode()
        {
            Assert.Equal(12.35m, PublicFun.NumDig(12.3456m, 2, 1));
            Assert.Equal(12.34m, PublicFun.NumDig(12.3456m, 2, 0));
            Assert.Equal(3m, PublicFun.NumDig(2.5m, 0, 1));
            Assert.Equal(2m, PublicFun.NumDig(2.5m, 0, 0));
            Assert.Equal(-1.01m, PublicFun.NumDig(-1.005m, 2, 1));
            Assert.Equal(-1.23m, PublicFun.NumDig(-1.239m, 2, 0));
            Assert.Equal(12000m, PublicFun.NumDig(12000m, 2, 0));
        }

        [Fact]
        public void NetEndNetAndMoneyFollowTheirModes()
        {
            Assert.Equal(-7m, PublicFun.NetFun(3m, 10m));
            Assert.Equal(30m, PublicFun.EndNetFun(0, 30m, 1.5m, 0.5m));
            Assert.Equal(28m, PublicFun.EndNetFun(1, 30m, 1.5m, 0.5m));
            Assert.Equal(60m, PublicFun.MoneyFun(0, 30m, 28m, 2m, 12m));
            Assert.Equal(56m, PublicFun.MoneyFun(1, 30m, 28m, 2m, 12m));
            Assert.Equal(24m, PublicFun.MoneyFun(2, 30m, 28m, 2m, 12m));
        }

        [Fact]
        public void RateAndWeiAreShareOfNetAndZeroWithoutNet()
        {
            Assert.Equal(2.5m, PublicFun.Rate(200m, 5m));
            Assert.Equal(5m, PublicFun.Wei(200m, 2.5m));
            Assert.Equal(0m, PublicFun.Rate(0m, 5m));
            Assert.Equal(0m, PublicFun.Wei(0m, 10m));
        }

        [Fact]
        public void MaxIdIsOneOnEmptyTableElseMaxPlusOne()
        {
            Assert.NotNull(App.Main);
            DbHelper.Execute("create table HC_Ids (ID INTEGER)");
            try
            {
                Assert.Equal(1L, PublicFun.MaxId("HC_Ids"));
                DbHelper.Execute("insert into HC_Ids values (7)");
                DbHelper.Execute("insert into HC_Ids values (3)");
                Assert.Equal(8L, PublicFun.MaxId("HC_Ids"));
                Assert.True(PublicFun.MaxId("DL_Weight") >= 1);
            }
            finally
            {
                DbHelper.Execute("drop table HC_Ids");
            }
        }

        [Fact]
        public void GetKeyReturnsTheValueOrEmpty()
        {
            Assert.NotNull(App.Main);
            Assert.Equal("出厂", PublicFun.GetKey("Name", "D_Type", "Code", "02"));
            Assert.Equal("01", PublicFun.GetKey("Code", "D_Type", "1=1 and Name", "进厂", 0L));
            Assert.Equal("", PublicFun.GetKey("Name", "D_Type", "Code", "HC-none", 0));
        }

        [Fact]
        public void SettingsLoadFromSchemaAndConfig()
        {
            Assert.NotNull(App.Main);
            C_NumDigit digit = new C_NumDigit();
            NumDigitBLL.DataShow(digit);
            Assert.Equal(2, digit.NetDigit);
            Assert.Equal(1, digit.DeductWeightRound);
            C_DataFormat format = new C_DataFormat();
            DataFormatBLL.DataShow(format);
            Assert.Equal(1, format.MoneyMode);
            Assert.Equal(1, format.EndNetMode);
            Assert.Equal(0, format.CubeWay);
            Assert.NotEqual("", BaseInfoBLL.SelectAll(" where Id=1").Tables[0].Rows[0]["Company"].ToString());
        }
    }
}
