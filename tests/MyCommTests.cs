using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SOLRONOR.Tests
{
    public class MyCommTests
    {
        /// <summary>
        /// The indicator sends STX "+001234" ETX for 1234; what MyComm reads depends on the begin char,
        /// the sites counted from it, the direction and the decimal places.
        /// </summary>
        [Theory]
        [InlineData(2, 2, 7, 0, 2, "12.34")]   // as Meter.dll's profile, two decimals
        [InlineData(2, 2, 7, 1, 0, "432100")]  // 右取数 reverses the digits
        [InlineData(43, 1, 6, 0, 0, "1234")]   // sites count from the begin char '+'
        [InlineData(2, 2, 5, 0, 0, "12")]      // only the sites' digits
        [InlineData(61, 1, 6, 0, 0, null)]     // no '=' in the frames: no reading
        public void ScaleFramesParsedByProfile(int beginChar, int beginSite, int endSite, int order, int point, string value)
        {
            Scale.Weight(point == 2 ? "12.34" : "1234");
            Form form = null;
            MyComm.MyComm comm = null;
            App.Run(() =>
            {
                form = new Form();
                comm = new MyComm.MyComm { BeginChar = beginChar, BeginSite = beginSite, EndSite = endSite,
                    OrderMode = (MyComm.MyComm.Enum_OrderMode)order, Point = point, PortName = "/tmp/solronor-scale" };
                form.Controls.Add(comm);
                comm.Open();
            });
            try
            {
                if (value == null)
                    Thread.Sleep(1000);
                else
                    App.Wait(() => VehicleUi.Ui(() => comm.Value == value));
                Assert.Equal(value, VehicleUi.Ui(() => comm.Value));
            }
            finally
            {
                App.Run(() => form.Dispose());
            }
        }
    }
}
