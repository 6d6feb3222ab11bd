using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

// One program window at a time: the tests share the program's static session and message loop.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RedDotView.Tests
{
    /// <summary>
    /// Starts the program as a user does (Program.Main) and runs a test's steps in the main window
    /// once it is shown, then closes it. Message boxes that come up meanwhile are answered in turn
    /// with the queued answers (OK when none is left) and their texts are kept in Messages.
    /// </summary>
    internal static class ProgramRunner
    {
        public static readonly List<string> Messages = new List<string>();
        private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();

        public static void Answer(params DialogResult[] results)
        {
            foreach (DialogResult result in results)
                answers.Enqueue(result);
        }

        public static void Run(Action<Start> steps)
        {
            Exception failure = null;
            Messages.Clear();
            Timer starter = new Timer { Interval = 100 };
            Timer answerer = new Timer { Interval = 50 };
            starter.Tick += (sender, e) =>
            {
                Start start = Application.OpenForms.OfType<Start>().FirstOrDefault();
                if (start == null || !start.Visible)
                    return;
                starter.Stop();
                try
                {
                    steps(start);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!start.IsDisposed)
                    start.Close();
            };
            answerer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null)
                    return;
                Messages.Add(MessageText(box));
                box.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            };
            starter.Start();
            answerer.Start();
            try
            {
                typeof(Start).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                starter.Dispose();
                answerer.Dispose();
                answers.Clear();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Lets the window handle what is pending (paints, layouts).
        /// </summary>
        public static void Pump()
        {
            Application.DoEvents();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            if (found.Length == 0)
                throw new InvalidOperationException("No control named " + name);
            return (T)found[0];
        }

        /// <summary>
        /// Clicks a control as the mouse does (its Click event).
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// Clicks the ribbon tool or other control with this name.
        /// </summary>
        public static void Click(Control parent, string name)
        {
            Click(Find<Control>(parent, name));
        }

        /// <summary>
        /// Closes the drop-down that shows this control, as a click elsewhere does.
        /// </summary>
        public static void ClickElsewhere(Control popupContent)
        {
            (popupContent.Parent as Form)?.Close();
            Pump();
        }

        public static void ClickAt(Control control, System.Drawing.Rectangle rect, bool doubleClick)
        {
            System.Drawing.Point center = new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0);
            Invoke(control, "OnMouseClick", e);
            if (doubleClick)
                Invoke(control, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, center.X, center.Y, 0));
            Pump();
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(string))
                {
                    string text = (string)field.GetValue(box);
                    if (!string.IsNullOrEmpty(text) && text != box.Text)
                        return text;
                }
            }
            return box.Text;
        }
    }
}
