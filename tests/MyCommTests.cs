using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SOLRONOR.Tests
{
    public class MyCommTests
    {
        /// <summary>
        /// Runs on the UI thread: a form-owned MyComm set up as the weighing window does, from the first
        /// profile row in Meter.dll (or CardParam.dll) and the port in Config.dll, then opened.
        /// </summary>
        private static MyComm.MyComm Open(Form form, bool card, Action<MyComm.MyComm> setup = null)
        {
            MyComm.MyComm comm = new MyComm.MyComm();
            form.Controls.Add(comm);
            DataSet ds = new DataSet();
            ds.ReadXml(Application.StartupPath + (card ? "/CardParam.dll" : "/Meter.dll"));
            DataRow row = ds.Tables[0].Rows[0];
            MyComm.MyComm.Enum_OrderMode order = row["数据取数方向"].ToString() == "0"
                ? MyComm.MyComm.Enum_OrderMode.左取数 : MyComm.MyComm.Enum_OrderMode.右取数;
            if (card)
            {
                comm.CardBeginChar = int.Parse(row["数据起始字符"].ToString());
                comm.CardBeginSite = int.Parse(row["数据开始位"].ToString());
                comm.CardEndSite = int.Parse(row["数据结束位"].ToString());
                comm.CardOrderMode = order;
                comm.CardPortName = "/tmp/solronor-card";
                comm.OpenCard();
                return comm;
            }
            comm.BeginChar = int.Parse(row["数据起始字符"].ToString());
            comm.BeginSite = int.Parse(row["数据开始位"].ToString());
            comm.EndSite = int.Parse(row["数据结束位"].ToString());
            comm.OrderMode = order;
            comm.PortName = "/tmp/solronor-scale";
            if (setup != null)
                setup(comm);
            comm.Open();
            return comm;
        }

        private static T Ui<T>(Func<T> get)
        {
            return (T)App.Main.Invoke(get);
        }

        [Fact]
        public void ScalePublishesWeightThenSteadyOnUiThread()
        {
            Scale.Weight("12340");
            Form form = null;
            MyComm.MyComm comm = null;
            List<string> events = new List<string>();
            Stopwatch clock = Stopwatch.StartNew();
            long weighed = 0, steady = 0;
            int ui = 0;
            bool offThread = false;
            App.Run(() =>
            {
                ui = Thread.CurrentThread.ManagedThreadId;
                form = new Form();
                comm = Open(form, false, c => c.SteadyDelay = 3000);
                comm.weight += v =>
                {
                    offThread |= Thread.CurrentThread.ManagedThreadId != ui;
                    events.Add("weight " + v);
                    weighed = clock.ElapsedMilliseconds;
                };
                comm.Steady_Event += s =>
                {
                    offThread |= Thread.CurrentThread.ManagedThreadId != ui;
                    events.Add("steady " + s);
                    steady = clock.ElapsedMilliseconds;
                };
            });
            try
            {
                App.Wait(() => Ui(() => comm.Steady && comm.Value == "12340"));
                Assert.True(steady - weighed >= 3000);

                // While the weight keeps changing (faster than the delay) it is never steady.
                foreach (string w in new[] { "12360", "12380", "12400" })
                {
                    Scale.Weight(w);
                    App.Wait(() => Ui(() => comm.Value == w));
                    Assert.False(Ui(() => comm.Steady));
                    Thread.Sleep(300);
                }
                App.Wait(() => Ui(() => comm.Steady));
                Assert.Equal("12400", Ui(() => comm.Value));
                string[] seen = Ui(() => events.ToArray());
                int first = Array.IndexOf(seen, "steady True");
                Assert.Equal(new[] { "steady True", "steady False", "weight 12360", "weight 12380", "weight 12400", "steady True" },
                    seen.Skip(first));
                Assert.False(offThread);
            }
            finally
            {
                App.Run(() => form.Dispose());
            }
        }

        [Fact]
        public void CardReaderRaisesCardEventWithNumber()
        {
            Form form = null;
            MyComm.MyComm comm = null;
            List<string> cards = new List<string>();
            App.Run(() =>
            {
                form = new Form();
                comm = Open(form, true);
                comm.Card_Event += c => cards.Add(c + " " + comm.CardValue);
            });
            try
            {
                Scale.Card("hd00000001");
                App.Wait(() => Ui(() => cards.Count > 0));
                Assert.Equal(new[] { "hd00000001 hd00000001" }, Ui(() => cards.ToArray()));
            }
            finally
            {
                App.Run(() => form.Dispose());
            }
        }

        /// <summary>
        /// The indicator sends STX "+001234" ETX for 1234; what MyComm reads depends on the begin char,
        /// the sites counted from it, the direction and the decimal places.
        /// </summary>
        [Theory]
        [InlineData(2, 2, 7, 0, 2, "12.34")]   // the profile, two decimals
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
                comm = Open(form, false, c =>
                {
                    c.BeginChar = beginChar;
                    c.BeginSite = beginSite;
                    c.EndSite = endSite;
                    c.OrderMode = (MyComm.MyComm.Enum_OrderMode)order;
                    c.Point = point;
                });
            });
            try
            {
                if (value == null)
                    Thread.Sleep(1000);
                else
                    App.Wait(() => Ui(() => comm.Value == value));
                Assert.Equal(value, Ui(() => comm.Value));
            }
            finally
            {
                App.Run(() => form.Dispose());
            }
        }
    }
}
