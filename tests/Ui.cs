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
