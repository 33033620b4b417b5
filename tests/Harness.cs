// Runs the plug-in in the host stand-in as its user does: typed lines go through the host's
// command line, and the windows they open are answered by clicking their buttons.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoCADHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValleZo.Tests
{
    public abstract class AtHost : IDisposable
    {
        static AtHost() { Host.Load(typeof(DalvoLor).Assembly); }

        /// <summary>Each test starts in a new empty drawing with no window open.</summary>
        protected AtHost()
        {
            Host.Reset();
        }

        /// <summary>Answers armed for windows that have not been shown yet.</summary>
        static readonly System.Collections.Generic.List<Timer> armed = new System.Collections.Generic.List<Timer>();

        public void Dispose()
        {
            foreach (Timer timer in armed) timer.Dispose();
            armed.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }

        /// <summary>Types the lines and returns what the command line printed.</summary>
        protected static string Type(params string[] lines)
        {
            return Printed(() => { foreach (string line in lines) Host.Execute(line); });
        }

        /// <summary>What the command line printed while the action ran (a click, say).</summary>
        protected static string Printed(Action action)
        {
            TextWriter before = Console.Out;
            CommandLine printed = new CommandLine(before);
            Console.SetOut(printed);
            try { action(); }
            finally { Console.SetOut(before); }
            return printed.Text.ToString().Replace("\r\n", "\n");
        }

        /// <summary>
        /// Keeps what this test's thread prints; the test runner's own report, printed from its
        /// threads meanwhile, goes on to where it went before.
        /// </summary>
        sealed class CommandLine : TextWriter
        {
            readonly int thread = Environment.CurrentManagedThreadId;
            readonly TextWriter others;
            public readonly StringWriter Text = new StringWriter();

            public CommandLine(TextWriter others) { this.others = others; }

            public override System.Text.Encoding Encoding { get { return Text.Encoding; } }

            public override void Write(char value)
            {
                (Environment.CurrentManagedThreadId == thread ? Text : others).Write(value);
            }
        }

        /// <summary>
        /// Answers the next window of type T to be shown (a modal dialog shown during the next
        /// typed line): the answer runs once the window is visible.
        /// </summary>
        protected static void WhenShown<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            armed.Add(timer);
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Closes the next message boxes to be shown, one after another, as their OK buttons do.</summary>
        protected static void WhenMessageBoxShown(int count = 1)
        {
            // Looks for the box itself: another window of the plug-in may be open and shown first.
            Timer timer = new Timer { Interval = 50 };
            armed.Add(timer);
            Form closed = null;
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm" && f != closed);
                if (box == null) return;
                if (--count == 0) timer.Dispose();
                closed = box;
                box.Close();
            };
            timer.Start();
        }

        /// <summary>The open window of type T.</summary>
        protected static T Window<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single(f => f.Visible);
        }

        protected static TControl Find<TControl>(Form form, string name) where TControl : Control
        {
            return (TControl)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Opens the tab that holds the button (as its user clicks the tab first; a button on a
        /// hidden tab cannot be clicked), then clicks the button.
        /// </summary>
        protected static void ClickOnTab(Form form, string button)
        {
            for (Control control = Find<Button>(form, button); control != null; control = control.Parent)
                if (control is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            Click(form, button);
        }

        /// <summary>Moves the pointer onto the control, as far as its handlers can tell.</summary>
        protected static void PointAt(Control control)
        {
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
