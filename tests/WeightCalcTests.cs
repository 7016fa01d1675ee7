/*
 * Pins the shared weighing arithmetic to fixed decimal cases, so a change to any PublicFun formula
 * shows up here as a wrong number.
 */
using SOLRONOR.BLL.PublicFun;
using Xunit;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// The weighing calculations that the weighing window and data maintenance share (PublicFun).
    /// </summary>
    public class WeightCalcTests
    {
        [Fact]
        public void NumDigRoundsHalfAwayFromZeroOrCutsOffByRoundMode()
        {
            Assert.Equal(12.35m, PublicFun.NumDig(12.3456m, 2, 1));
            Assert.Equal(12.34m, PublicFun.NumDig(12.3456m, 2, 0));
            // Mode 1 rounds a half away from zero (2.5 to 3, -1.005 to -1.01), while mode 0 cuts
            // digits toward zero (2.5 to 2, -1.239 to -1.23).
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
            // Mode 1 takes both deductions off net, 30 - 1.5 - 0.5 = 28, while mode 0 keeps net as
            // it is.
            Assert.Equal(28m, PublicFun.EndNetFun(1, 30m, 1.5m, 0.5m));
            // The price of 2 times net 30 gives 60, and times end net 28 gives 56; mode 2 gives 2
            // times 12.
            Assert.Equal(60m, PublicFun.MoneyFun(0, 30m, 28m, 2m, 12m));
            Assert.Equal(56m, PublicFun.MoneyFun(1, 30m, 28m, 2m, 12m));
            Assert.Equal(24m, PublicFun.MoneyFun(2, 30m, 28m, 2m, 12m));
        }

        [Fact]
        public void RateAndWeiAreShareOfNetAndZeroWithoutNet()
        {
            // Both work as a percent of net: 5 of 200 is 2.5, and 2.5 percent of 200 is 5.
            Assert.Equal(2.5m, PublicFun.Rate(200m, 5m));
            Assert.Equal(5m, PublicFun.Wei(200m, 2.5m));
            // A net of zero gives 0 from both.
            Assert.Equal(0m, PublicFun.Rate(0m, 5m));
            Assert.Equal(0m, PublicFun.Wei(0m, 10m));
        }
    }
}
