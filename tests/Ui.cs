using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AirPointer.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, as the program does, with the settings in a
    /// folder of their own. The main window is the program's own FrmMain, shown once.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        public static readonly string ConfigHome = Path.Combine(Path.GetTempPath(), "airpointer-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The start touches nothing of this class, whose initialisation it would wait for.
            work.Add(() =>
            {
                Translator.Load();
                FrmMain.Instance().Show();
            });
        }

        public static FrmMain Main
        {
            get { return FrmMain.Instance(); }
        }

        public static CurrentConfig Config
        {
            get { return CurrentConfig.Instance(); }
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it; its failure is the caller's.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>
        /// Lets the message loop work (reports handed to the UI thread, timers) for a while, or
        /// until the condition holds.
        /// </summary>
        public static void Pump(int milliseconds, Func<bool> until = null)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// What a click of the mouse raises on the control.
        /// </summary>
        public static void Click(Control control)
        {
            Invoke(control, "OnClick", EventArgs.Empty);
        }

        public static void MouseDown(Control control, int x, int y)
        {
            Invoke(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Once find gives something, act on it, from the message loop (so also inside a modal
        /// dialog's loop).
        /// </summary>
        public static void When<T>(Func<T> find, Action<T> act) where T : class
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T found = find();
                if (found == null) return;
                timer.Dispose();
                act(found);
            };
            timer.Start();
        }

        public static T Form<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        /// <summary>
        /// The settings as the file holds them.
        /// </summary>
        public static CurrentConfig Saved()
        {
            using (FileStream stream = File.OpenRead(Path.Combine(Config.GetAndCreateConfigFolder(), CurrentConfig.CONFIG_FILE)))
            {
                return (CurrentConfig)new System.Xml.Serialization.XmlSerializer(typeof(CurrentConfig)).Deserialize(stream);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static CommonForm Page(int index)
        {
            return Field<CommonForm[]>(Main, "pages")[index];
        }

        /// <summary>
        /// A report as the native library hands it over, on the caller's thread.
        /// </summary>
        public static void Report(params byte[] data)
        {
            IntPtr buffer = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, buffer, data.Length);
            Main.DeviceConnector.BufferReportHandler(buffer, (uint)data.Length);
            Marshal.FreeHGlobal(buffer);
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
