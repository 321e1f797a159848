using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Gestor_SR_2010;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GestorSR2010.Tests
{
    /// <summary>
    /// Runs every Windows Forms step of the tests on one long-lived UI thread, pumps its messages
    /// while waiting, and answers the modal dialogs the program opens.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            DataFiles();
            Thread t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>
        /// Puts the program's data files, as shipped, beside the running .exe (the test host),
        /// where the program reads them.
        /// </summary>
        public static void DataFiles()
        {
            foreach (string file in new[] { "ConfigGestor2010.xml", "proprietario.xml" })
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), System.IO.Path.Combine(Application.StartupPath, file), true);
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.WaitOne();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 40000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Clicks a button as a person would: on its tab page, brought to the front.</summary>
        public static void Click(object owner, string button)
        {
            Button b = Get<Button>(owner, button);
            Control page = b.Parent;
            while (page != null && !(page is TabPage)) page = page.Parent;
            if (page != null) ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            b.PerformClick();
        }

        /// <summary>Raises one of a control's events as the framework would (OnKeyPress, ...).</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>What the Excel stand-in prints while the action runs.</summary>
        public static string Excel(Action action)
        {
            System.IO.TextWriter console = Console.Out;
            System.IO.StringWriter output = new System.IO.StringWriter();
            Console.SetOut(output);
            try { action(); } finally { Console.SetOut(console); }
            return output.ToString();
        }

        /// <summary>Clicks a tab of the main form, as the form sees a click on tabControl1.</summary>
        public static void ClickTab(object owner, string page)
        {
            TabControl tabs = Get<TabControl>(owner, "tabControl1");
            tabs.SelectedTab = Get<TabPage>(owner, page);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
        }

        /// <summary>What message boxes are answered with (OK, or Yes to a question).</summary>
        public static DialogResult Reply = DialogResult.OK;
        /// <summary>The file a save dialog is answered with.</summary>
        public static string SaveAs;
        /// <summary>What to do with a dialog of the program's own (an export form, the producers).</summary>
        public static Action<Form> OnDialog;
        /// <summary>The texts of the message boxes answered.</summary>
        public static readonly List<string> Messages = new List<string>();

        private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>Answers every modal dialog opened on the UI thread, until disposed.</summary>
        private static IDisposable Answer()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            HashSet<Form> handled = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (!form.Modal || handled.Contains(form)) continue;
                    if (form.GetType().Assembly == typeof(FrGestor).Assembly)
                    {
                        handled.Add(form);
                        Action<Form> action = OnDialog;
                        OnDialog = null;
                        // Run from the dialog's own loop, so that this timer answers what it opens.
                        form.BeginInvoke((Action)(() =>
                        {
                            if (action != null) action(form);
                            form.Close();
                        }));
                        continue;
                    }
                    Button save = Find<Button>(form, b => b.Text == "Save");
                    if (save != null)
                    {
                        Find<ComboBox>(form, c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = SaveAs;
                        save.PerformClick();
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.DialogResult = Reply;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Runs the body on the UI thread with the main form shown as the program shows it, the
        /// country and culture saved as given and modal dialogs answered; closes the form after.
        /// </summary>
        public static void Gestor(Action<FrGestor> body, string pais = "Uruguay", string lingua = "es-UY")
        {
            Run(() =>
            {
                Gestor_SR_2010.Properties.Settings.Default.pais = pais;
                Gestor_SR_2010.Properties.Settings.Default.linguagem = lingua;
                FrGestor f = new FrGestor();
                f.Show();
                Reply = DialogResult.OK;
                OnDialog = null;
                Messages.Clear();
                using (Answer())
                {
                    try
                    {
                        Until(() => f.Visible, 2000);
                        body(f);
                    }
                    finally
                    {
                        f.Close();
                    }
                }
            });
        }
    }
}
