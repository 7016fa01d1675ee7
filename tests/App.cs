using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SOLRONOR.StaticMain;

namespace SOLRONOR.Tests
{
    /// <summary>
    /// Starts the program once, through its own Main on a UI thread, on a fresh database, and runs
    /// test steps on that thread. Message boxes that a step opens are answered and their texts kept.
    /// </summary>
    public static class App
    {
        private static Thread ui;

        // The test host starts from its own folder; the program reads its files next to its exe
        // (Application.StartupPath, taken from the command line), so the run is given the exe's path.
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static MainFrm Main
        {
            get
            {
                lock (typeof(App))
                {
                    if (ui == null)
                    {
                        mono_runtime_set_main_args(1, new[] { typeof(MainFrm).Assembly.Location });
                        Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(MainFrm).Assembly.Location));
                        File.Delete(SOLRONOR.DAL.DbHelper.DbPath);
                        ui = new Thread(() => typeof(MainFrm).Assembly.EntryPoint.Invoke(null, null));
                        ui.SetApartmentState(ApartmentState.STA);
                        ui.IsBackground = true;
                        ui.Start();
                        Wait(() => MainFrm.FrmMain != null && MainFrm.FrmMain.IsHandleCreated && MainFrm.FrmMain.Visible);
                    }
                }
                return MainFrm.FrmMain;
            }
        }

        /// <summary>
        /// Waits until done; on the UI thread it lets the windows run meanwhile (timers, device events).
        /// </summary>
        public static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                if (Thread.CurrentThread == ui)
                    Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the step on the UI thread; each message box it shows is closed with the next answer
        /// (OK when none is left). Returns the message boxes' texts.
        /// </summary>
        public static List<string> Run(Action step, params DialogResult[] answers)
        {
            return Run(step, null, answers);
        }

        /// <summary>
        /// As Run above; besides, each form the step shows whose Name is a key of dialogs (a modal
        /// dialog, which blocks the step) gets its action run once on the UI thread while it is open:
        /// the action works the dialog like a user and closes it. Message boxes that an action opens
        /// are answered in turn, and an action may open a further dialog of its own.
        /// </summary>
        public static List<string> Run(Action step, Dictionary<string, Action<Form>> dialogs, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            Exception error = null;
            HashSet<Form> handled = new HashSet<Form>();
            IAsyncResult r = Main.BeginInvoke((MethodInvoker)delegate
            {
                try { step(); }
                catch (Exception ex) { error = ex; }
            });
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            while (!r.IsCompleted)
            {
                Thread.Sleep(50);
                Form dialog = null;
                Form box = (Form)Main.Invoke((Func<Form>)delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().DeclaringType == typeof(MessageBox) && f.Visible)
                            return f;
                    if (dialogs != null)
                        foreach (Form f in Application.OpenForms)
                            if (f.Visible && dialogs.ContainsKey(f.Name) && handled.Add(f))
                            {
                                dialog = f;
                                break;
                            }
                    return null;
                });
                if (box != null)
                {
                    texts.Add((string)text.GetValue(box));
                    DialogResult answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                    Main.Invoke((MethodInvoker)delegate { box.DialogResult = answer; box.Close(); });
                }
                else if (dialog != null)
                {
                    Form f = dialog;
                    Main.BeginInvoke((MethodInvoker)delegate
                    {
                        try { dialogs[f.Name](f); }
                        catch (Exception ex) { error = error ?? ex; f.Close(); }
                    });
                }
            }
            Main.EndInvoke(r);
            if (error != null)
                throw new Exception("step failed", error);
            return texts;
        }
    }
}
