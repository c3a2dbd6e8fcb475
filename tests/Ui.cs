using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RM3546Application.Tests
{
    /// <summary>
    /// Drives the program's modal windows from a WinForms timer on the test's own thread: each
    /// message box is recorded and answered, each other new window is handed to a callback.
    /// </summary>
    internal static class Ui
    {
        public static List<string> Run(Action action, Func<string, DialogResult> answer = null, Action<Form> window = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    string type = form.GetType().Name;
                    if (type == "MessageBoxForm" && form.Visible)
                    {
                        string text = (string)Field(form, "msgbox_text");
                        messages.Add(text);
                        form.DialogResult = answer == null ? DialogResult.Yes : answer(text);
                    }
                    else if (window != null && form.Visible && seen.Add(form))
                    {
                        // Run outside the tick, so that message boxes it opens are answered too.
                        Form opened = form;
                        form.BeginInvoke(new Action(() => window(opened)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        // A connection window set to LAN, 127.0.0.1 and the given port, shown.
        public static Form_Interface Lan(int port)
        {
            var form = new Form_Interface();
            Control<RadioButton>(form, "IF_Rbtn_LAN").Checked = true;
            Control<TextBox>(form, "IF_Tbx_Address").Text = "127.0.0.1";
            Control<NumericUpDown>(form, "IF_Num_Port").Value = port;
            form.Show();
            return form;
        }

        // Connects a connection window to the meter stand-in over LAN and runs body on the main
        // window that opens, then closes both. Other new windows go to window. Returns the messages.
        public static List<string> Main(Meter meter, Action<Form> body, Func<string, DialogResult> answer = null, Action<Form> window = null)
        {
            var form = Lan(meter.Port);
            Exception failure = null;
            var messages = Run(() => Click(form, "IF_Btn_Connect_Click"), answer, w =>
            {
                if (!(w is Form_Main))
                {
                    window?.Invoke(w);
                    return;
                }
                try { body(w); }
                catch (Exception e) { failure = e; }
                w.Close();
            });
            form.Close();
            if (failure != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return messages;
        }

        // Answers Mono's file dialog (a form whose owner is the Save/OpenFileDialog) with a path, as
        // typing it and pressing Save/Open would.
        public static void Answer(Form window, string path)
        {
            object dialog = Field(window, "owner");
            Control<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Control<Button>(dialog, "openSaveButton").PerformClick();
        }

        // Runs the message loop until done() holds; fails after the timeout.
        public static void WaitFor(Func<bool> done, int timeoutMs = 30000)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < timeoutMs, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static object Field(object target, string name)
        {
            return Find(target.GetType(), t => t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)).GetValue(target);
        }

        public static T Control<T>(object form, string name)
        {
            return (T)Field(form, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = Find(target.GetType(), t => t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly));
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // Clicks a handler the designer wires, as a click would.
        public static object Click(object form, string handler)
        {
            return Call(form, handler, form, EventArgs.Empty);
        }

        private static T Find<T>(Type type, Func<Type, T> get) where T : class
        {
            for (; type != null; type = type.BaseType)
            {
                T member = get(type);
                if (member != null)
                {
                    return member;
                }
            }
            throw new MissingMemberException();
        }
    }
}
