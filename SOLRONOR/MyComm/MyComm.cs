/*
 * Reads weights from a meter serial port and card numbers from a card reader port, polling both on
 * a 50 ms timer that runs on the UI thread. On each tick, Frames moves the waiting bytes into a
 * per-port buffer and cuts out complete frames. Meter frames go to Reading, which scales and
 * stores the weight, repaints the control and raises the weight and stability events. Card frames
 * become CardValue and raise Card_Event. A reading counts as stable once it has stayed unchanged
 * for SteadyDelay milliseconds. Set the port settings before calling Open or OpenCard; Close stops
 * the timer and both ports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace SOLRONOR.MyComm
{
    /// <summary>
    /// 仪表通讯控件：从串口读取称重仪表的重量和读卡器的卡号，按仪表参数（Meter.dll、CardParam.dll）解析数据，
    /// 在界面线程上发出重量、稳定和刷卡事件，显示当前重量，并保存道闸和红外的状态
    /// </summary>
    public class MyComm : UserControl
    {
        /// <summary>
        /// 取数方向：左取数按收到的顺序取，右取数把取到的数据倒过来
        /// </summary>
        public enum Enum_OrderMode { 左取数, 右取数 }

        /// <summary>
        /// 刷卡事件
        /// </summary>
        public delegate void CardEvent(string card);
        /// <summary>
        /// 重量变化事件
        /// </summary>
        public delegate void Weight(float value);
        /// <summary>
        /// 稳定状态变化事件
        /// </summary>
        public delegate void SteadyEvent(bool value);

        /// <summary>
        /// 读到一张卡时发生，参数为卡号
        /// </summary>
        public event CardEvent Card_Event;
        /// <summary>
        /// 仪表读数变化时发生，参数为新的重量
        /// </summary>
        public event Weight weight;
        /// <summary>
        /// 重量变为稳定（true）或不稳定（false）时发生
        /// </summary>
        public event SteadyEvent Steady_Event;

        private SerialPort port;
        private SerialPort cardPort;
        /// <summary>
        /// Holds received characters not yet cut into frames. It is kept across ticks, so a frame
        /// split between two reads is completed on a later tick.
        /// </summary>
        private StringBuilder buffer = new StringBuilder();
        private StringBuilder cardBuffer = new StringBuilder();
        /// <summary>
        /// Time Value last changed; the tick measures the stability wait from here.
        /// </summary>
        private DateTime changed;
        // 串口没有可用的接收事件（Mono），所以用界面线程上的定时器收数，事件也就在界面线程上发出
        private Timer timer = new Timer();

        /// <summary>
        /// Defaults are 9600 baud, 8 data bits and 1 stop bit on both ports, 100 ms stability and
        /// kg. The 50 ms tick limits how soon data and stability are noticed.
        /// </summary>
        public MyComm()
        {
            SteadyDelay = 100;
            BaudRate = 9600;
            DataBits = 8;
            Stopbits = 1;
            CardBaudRate = 9600;
            CardDataBits = 8;
            CardStopbits = 1;
            Unit = "kg";
            CardValue = "";
            DoubleBuffered = true;
            ResizeRedraw = true;
            timer.Interval = 50;
            timer.Tick += new EventHandler(timer_Tick);
        }

        #region 仪表参数
        /// <summary>
        /// 稳定时间（毫秒）：读数保持不变这么久才算稳定
        /// </summary>
        public int SteadyDelay { get; set; }
        /// <summary>
        /// 数据起始字符（字符的编码，如 2 为 STX）
        /// </summary>
        public int BeginChar { get; set; }
        /// <summary>
        /// 数据开始位：从起始字符算起（起始字符为第 0 位）
        /// </summary>
        public int BeginSite { get; set; }
        /// <summary>
        /// 数据结束位（含），从起始字符算起
        /// </summary>
        public int EndSite { get; set; }
        /// <summary>
        /// 数据格式类型：0 为 ASCII 十进制数字（代码里没有别的格式，其它值也按 0 处理）
        /// </summary>
        public int ConvertType { get; set; }
        /// <summary>
        /// 数据取数方向
        /// </summary>
        public Enum_OrderMode OrderMode { get; set; }
        /// <summary>
        /// These are passed straight to the SerialPort that Open creates.
        /// </summary>
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        /// <summary>
        /// 奇偶校验：0 无，1 奇，2 偶，3 标记，4 空格
        /// </summary>
        public int Parit { get; set; }
        /// <summary>
        /// 停止位：1、2，3 为 1.5
        /// </summary>
        public int Stopbits { get; set; }
        /// <summary>
        /// 小数位数：数据里没有小数点时，读数按这么多位小数计
        /// </summary>
        public int Point { get; set; }
        /// <summary>
        /// 计量单位：kg 或 t
        /// </summary>
        public string Unit { get; set; }
        public float StartPoint { get; set; }
        #endregion

        #region 读卡器参数
        /// <summary>
        /// Card reader settings mean the same as the meter settings of the same name; OpenCard and
        /// the card framing use them.
        /// </summary>
        public int CardBeginChar { get; set; }
        public int CardBeginSite { get; set; }
        public int CardEndSite { get; set; }
        public Enum_OrderMode CardOrderMode { get; set; }
        public string CardPortName { get; set; }
        public int CardBaudRate { get; set; }
        public int CardDataBits { get; set; }
        public int CardParit { get; set; }
        public int CardStopbits { get; set; }
        #endregion

        #region 状态
        /// <summary>
        /// 当前重量（不变区域格式的数字，可带小数点）；还没有读数时为 null
        /// </summary>
        public string Value { get; private set; }
        /// <summary>
        /// 重量稳定
        /// </summary>
        public bool Steady { get; private set; }
        /// <summary>
        /// 最后读到的卡号
        /// </summary>
        public string CardValue { get; set; }
        /// <summary>
        /// 是否启用红外检测
        /// </summary>
        public bool InfraredState { get; set; }
        /// <summary>
        /// 红外1被遮挡
        /// </summary>
        public bool Infrared1 { get; set; }
        /// <summary>
        /// 红外2被遮挡
        /// </summary>
        public bool Infrared2 { get; set; }
        /// <summary>
        /// 道闸1：true 抬起，false 落下
        /// </summary>
        public bool RoadSluice1 { get; set; }
        /// <summary>
        /// 道闸2：true 抬起，false 落下
        /// </summary>
        public bool RoadSluice2 { get; set; }
        #endregion

        /// <summary>
        /// 打开仪表串口
        /// </summary>
        public void Open()
        {
            // Parit and Stopbits are cast straight to Parity and StopBits, so their numbers must
            // match those enum values. If the port cannot be opened, this throws before the buffer
            // is cleared or the timer started.
            port = new SerialPort(PortName, BaudRate, (Parity)Parit, DataBits, (StopBits)Stopbits);
            port.Open();
            // 丢掉打开前积压的旧数据
            port.DiscardInBuffer();
            // Clears leftover partial frames, so the first frame is cut from fresh data only.
            buffer.Length = 0;
            timer.Start();
        }

        /// <summary>
        /// 打开读卡器串口
        /// </summary>
        public void OpenCard()
        {
            cardPort = new SerialPort(CardPortName, CardBaudRate, (Parity)CardParit, CardDataBits, (StopBits)CardStopbits);
            cardPort.Open();
            cardPort.DiscardInBuffer();
            cardBuffer.Length = 0;
            // One timer serves both ports; starting it again leaves it running.
            timer.Start();
        }

        /// <summary>
        /// 关闭仪表和读卡器串口
        /// </summary>
        public void Close()
        {
            // Stopping the timer first means no further tick polls either port.
            timer.Stop();
            if (port != null)
                port.Close();
            if (cardPort != null)
                cardPort.Close();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (port != null && port.IsOpen)
            {
                foreach (string data in Frames(port, buffer, BeginChar, BeginSite, EndSite, OrderMode))
                    Reading(data);
                // Stability needs at least one reading and is only checked on ticks. With
                // SteadyDelay 100, it turns true on the first tick at least 100 ms after the last
                // change, roughly 100 to 150 ms later.
                if (!Steady && Value != null && (DateTime.Now - changed).TotalMilliseconds >= SteadyDelay)
                {
                    Steady = true;
                    if (Steady_Event != null)
                        Steady_Event(true);
                }
            }
            // The card port is polled separately from the meter port, so either one can be open
            // alone.
            if (cardPort != null && cardPort.IsOpen)
            {
                foreach (string data in Frames(cardPort, cardBuffer, CardBeginChar, CardBeginSite, CardEndSite, CardOrderMode))
                {
                    // Every frame is reported, so the same card read twice raises the event twice.
                    CardValue = data;
                    if (Card_Event != null)
                        Card_Event(data);
                }
            }
        }

        /// <summary>
        /// 收下串口里的数据，取出其中完整的帧：从起始字符起，取开始位到结束位的字符，右取数时倒过来
        /// </summary>
        private static List<string> Frames(SerialPort serial, StringBuilder received, int beginChar, int beginSite, int endSite, Enum_OrderMode order)
        {
            // Reads only what is already waiting, so the tick never blocks. Read can return fewer
            // bytes than asked, so n becomes the count actually read.
            int n = serial.BytesToRead;
            if (n > 0)
            {
                byte[] bytes = new byte[n];
                n = serial.Read(bytes, 0, n);
                // Each byte becomes one char, so frames are handled as single-byte text.
                for (int i = 0; i < n; i++)
                    received.Append((char)bytes[i]);
            }
            List<string> frames = new List<string>();
            while (true)
            {
                // If the start character is nowhere in the buffer, nothing there can begin a
                // frame, so the buffer is emptied.
                int start = received.ToString().IndexOf((char)beginChar);
                if (start < 0)
                {
                    received.Length = 0;
                    break;
                }
                // Drops everything before the start character, so it sits at index 0 and the sites
                // count from it.
                received.Remove(0, start);
                // A frame needs endSite+1 characters; with fewer it is still arriving and waits
                // for the next tick. Example: with BeginSite 1 and EndSite 7, once 8 characters
                // from the start character are present, characters 1 to 7 are taken, all 8 are
                // removed, and the loop looks for the next frame.
                if (received.Length <= endSite)
                    break;
                char[] data = received.ToString(beginSite, endSite - beginSite + 1).ToCharArray();
                // Right order reverses the taken characters, for example "4321000" becomes
                // "0001234".
                if (order == Enum_OrderMode.右取数)
                    Array.Reverse(data);
                frames.Add(new string(data));
                received.Remove(0, endSite + 1);
            }
            return frames;
        }

        /// <summary>
        /// 一次仪表读数：按小数位数换成重量；重量变了就不稳定，重新计稳定时间
        /// </summary>
        private void Reading(string data)
        {
            // A frame that is not a plain decimal number (sign, surrounding spaces and a decimal
            // point allowed) is ignored and changes nothing.
            decimal reading;
            if (!decimal.TryParse(data, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign
                | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out reading))
                return;
            string value;
            // Without a decimal point, the reading is divided by 10 Point times. For example,
            // "001234" with Point 2 becomes 12.34 and Value "12.34". A number sent with a point is
            // kept as sent.
            if (data.IndexOf('.') < 0)
            {
                for (int i = 0; i < Point; i++)
                    reading /= 10;
                value = reading.ToString("F" + Point, CultureInfo.InvariantCulture);
            }
            else
            {
                value = reading.ToString(CultureInfo.InvariantCulture);
            }
            // The same string is not a change, so a repeated reading keeps the stability wait
            // running.
            if (value == Value)
                return;
            Value = value;
            changed = DateTime.Now;
            Invalidate();
            // Stability is lost only on a change, so the false event fires once per steady period.
            if (Steady)
            {
                Steady = false;
                if (Steady_Event != null)
                    Steady_Event(false);
            }
            if (weight != null)
                weight((float)reading);
        }

        /// <summary>
        /// 显示当前重量和单位
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Value == null)
                return;
            // The font is half the control height in pixels, and the text is right-aligned and
            // vertically centred. ResizeRedraw repaints it after a resize.
            using (Font font = new Font(Font.FontFamily, Height * 0.5f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Value + " " + Unit, font, brush, ClientRectangle, format);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stops the timer and closes the ports before the timer is disposed.
                Close();
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
