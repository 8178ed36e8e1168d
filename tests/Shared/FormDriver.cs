using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The programs' static state and message boxes are shared by every test of a program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestSupport
{
    /// <summary>Drives the programs' forms under Mono: private fields and handlers, modal dialogs and message boxes.</summary>
    public static class FormDriver
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>An instance field, also one a base type declares.</summary>
        public static T Field<T>(object owner, string name)
        {
            Type t = owner.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(owner);
        }

        /// <summary>Calls a method, also one a base type declares; an event handler gets (sender, EventArgs.Empty).</summary>
        public static object Call(object target, string method, object sender = null)
        {
            Type t = target.GetType();
            while (t.GetMethod(method, Any) == null) t = t.BaseType;
            MethodInfo m = t.GetMethod(method, Any);
            return m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { sender, EventArgs.Empty });
        }

        /// <summary>
        /// Runs action; each modal dialog it opens in turn is handed to the next step (which closes it) or, with
        /// none, closed. Returns them with their message box texts (null for a dialog that is no message box).
        /// </summary>
        public static List<(Form form, string text)> Dialogs(Action action, params Action<Form>[] steps)
        {
            var shown = new List<(Form, string)>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !handled.Contains(x));
                if (f == null) return;
                timer.Stop();
                handled.Add(f);
                shown.Add((f, f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string));
                Action<Form> step = shown.Count <= steps.Length ? steps[shown.Count - 1] : null;
                if (step != null) step(f);
                else f.Close();
                timer.Start();
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        /// <summary>The first dialog action opens (handed to onShown, if any), with its message box text.</summary>
        public static (Form form, string text) Modal(Action action, Action<Form> onShown = null)
        {
            return Dialogs(action, onShown).FirstOrDefault();
        }

        /// <summary>The texts of the message boxes action shows; its first dialog goes to answer, if any.</summary>
        public static List<string> Messages(Action action, Action<Form> answer = null)
        {
            return Dialogs(action, answer).Select(d => d.text).Where(t => t != null).ToList();
        }

        /// <summary>The controls inside c, at any depth.</summary>
        public static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Clicks the dialog's button once the step has returned (the click may open a message box).</summary>
        public static void Click(Form f, string caption)
        {
            f.BeginInvoke((Action)(() => All(f).OfType<Button>().Single(b => b.Text == caption).PerformClick()));
        }
    }
}
