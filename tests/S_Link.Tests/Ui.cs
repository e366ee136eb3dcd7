using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using S_Link.Properties;
using Xunit;

// The forms share one settings store and one X display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace S_Link.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers as the designer code wires them, and
    /// answers the modal boxes the program opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, Any) == null)
                type = type.BaseType;
            return (T)type.GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void SetProperty(object target, string name, object value)
        {
            target.GetType().GetProperty(name, Any).SetValue(target, value);
        }

        /// <summary>
        /// Runs action; each modal box opened meanwhile is recorded as its caption and texts
        /// joined by '|', and closed with the given answer.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            return Answer(action, box => answer);
        }

        /// <summary>
        /// The same, each box answered by respond, which may first fill the box in.
        /// </summary>
        public static List<string> Answer(Action action, Func<Form, DialogResult> respond)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    seen.Add(string.Join("|", new[] { box.Text }.Concat(box.GetType().GetFields(Any)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)))));
                    box.DialogResult = respond(box);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// A main window connected to the servo stand-in through its Connect button.
        /// </summary>
        public static MainForm Connect(Action<Settings> setup = null)
        {
            var form = NewMainForm(setup);
            form.FindUSBFunctions();
            Assert.True(Get<Button>(form, "CommandButton1").Enabled);
            Assert.Empty(Answer(() => Get<Button>(form, "CommandButton1").PerformClick()));
            return form;
        }

        /// <summary>
        /// Turns the wheel over a control by the given notches.
        /// </summary>
        public static void Wheel(Form form, string control, int steps)
        {
            Call(Get<Control>(form, control), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120 * steps));
        }

        /// <summary>
        /// Settings back to their defaults, then a main window built and shown as Program does.
        /// </summary>
        public static MainForm NewMainForm(Action<Settings> setup = null)
        {
            Settings.Default.Reset();
            if (setup != null)
            {
                setup(Settings.Default);
                Settings.Default.Save();
            }
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
