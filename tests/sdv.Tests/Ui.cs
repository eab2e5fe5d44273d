using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CustomControl;
using DeviceStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sdv.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread, with the device stand-in's DataReceived pump,
    /// and drives them as a user would: menu clicks, dialogs answered, the display's end of the pty.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in Work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            SerialPump.Start();
            // frmMain's title reads the entry assembly's version, and xunit's AppDomain has none:
            // running this test program's (empty) Main makes it the entry assembly
            if (Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(Ui).Assembly.Location);
        }

        /// <summary>
        /// The test program's entry point: nothing to do (see the static constructor).
        /// </summary>
        public static void Main()
        {
        }

        /// <summary>
        /// Starts frmMain as Program.Main does, with port 1 saved as portName, and runs the test on it.
        /// </summary>
        public static void WithMain(string portName, Action<frmMain> test, Action setup = null)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try
                {
                    User.Default.Reset();
                    User.Default.PortName = portName;
                    if (setup != null) setup();
                    User.Default.Save();
                    using (var main = new frmMain())
                    {
                        main.Show();
                        Pump(300);
                        try { test(main); }
                        finally
                        {
                            main.Close();
                            Pump(100);
                            // frmMain's receive timer is static: take this window's handler off it
                            var timer = Get<System.Windows.Forms.Timer>(main, "Timer");
                            timer.Tick -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "Timer_Tick");
                        }
                    }
                }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(object owner, string field)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static void Click(object owner, string item)
        {
            var control = Get<object>(owner, item);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
            Pump(100);
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            WaitFor(() => false, milliseconds);
        }

        /// <summary>
        /// Answers the next window that match picks, once it shows (modal dialogs included).
        /// </summary>
        public static IDisposable OnDialog(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
            return timer;
        }

        public static IDisposable OnDialog<T>(Action<T> answer) where T : Form
        {
            return OnDialog(f => f is T, f => answer((T)f));
        }

        /// <summary>
        /// Closes the next message box and hands back its text.
        /// </summary>
        public static Func<string> OnMessageBox()
        {
            string text = null;
            OnDialog(f => f.GetType().Name == "MessageBoxForm", f => { text = Get<string>(f, "msgbox_text"); f.Close(); });
            return () => text;
        }

        /// <summary>
        /// What display line index shows, as DisplayLine holds it.
        /// </summary>
        public static string Shown(frmMain main, int index)
        {
            var line = Get<System.Collections.Generic.List<DisplayLine>>(main, "_displayLines")[index];
            return new string(Get<char[]>(line, "_digits").Where(c => c != '\0').Reverse().ToArray());
        }
    }

    /// <summary>
    /// The device's end of a pty pair of the device stand-in (stubs/device/with-device.sh).
    /// </summary>
    sealed class Device : IDisposable
    {
        private readonly SerialPort _port;

        public Device(string variable = "SDV_DISPLAY")
        {
            _port = new SerialPort(Environment.GetEnvironmentVariable(variable)) { ReadTimeout = 100 };
            _port.Open();
            _port.DiscardInBuffer();
        }

        public void Send(string text)
        {
            _port.Write(text);
        }

        /// <summary>
        /// What reaches the device within the time given, pumping the UI meanwhile.
        /// </summary>
        public string Received(int milliseconds, string until = null)
        {
            var text = new StringBuilder();
            Ui.WaitFor(() =>
            {
                if (_port.BytesToRead > 0) text.Append(_port.ReadExisting());
                return until != null && text.ToString().Contains(until);
            }, milliseconds);
            return text.ToString();
        }

        public void Dispose()
        {
            _port.Close();
        }
    }
}
