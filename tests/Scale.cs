using System;
using System.Diagnostics;
using System.IO;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// Drives the device stand-in (stubs/Device/device.sh, copied beside the tests): it serves the scale
    /// indicator and the card reader on the ptys that Config.dll names. The first call starts it for the
    /// whole run (it stops by itself when the run has ended); Weight sets the reading the indicator sends, Card sends one card.
    /// </summary>
    public static class Scale
    {
        private static bool started;

        /// <summary>Sets the indicator's reading as its display shows it, e.g. "12340" or "12.34".</summary>
        public static void Weight(string weight)
        {
            Start();
            Device("weight " + weight);
        }

        /// <summary>Sends one card; the reader sends its number in 10 characters, zeros on the left.</summary>
        public static void Card(string number)
        {
            Start();
            Device("card " + number);
        }

        public static void Start()
        {
            lock (typeof(Scale))
            {
                if (started)
                    return;
                Device("start " + Process.GetCurrentProcess().Id);
                started = true;
            }
        }

        private static void Device(string args)
        {
            string script = Path.Combine(Path.GetDirectoryName(typeof(Scale).Assembly.Location), "device.sh");
            using (Process p = Process.Start(new ProcessStartInfo("bash", script + " " + args) { UseShellExecute = false }))
            {
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("device.sh " + args + " failed");
            }
        }
    }
}
