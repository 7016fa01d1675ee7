/*
 * Checks that getting App.Main yields an MDI container main window with LUser code 001 and
 * TableNum 01.
 */
using SOLRONOR.Model.User;
using SOLRONOR.StaticMain;
using Xunit;

namespace SOLRONOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensMainWindowWithOperator()
        {
            MainFrm main = App.Main;
            Assert.True(main.IsMdiContainer);
            Assert.Equal("001", LUser.Code);
            Assert.Equal("01", LUser.TableNum);
        }
    }
}
