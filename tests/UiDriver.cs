using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on an STA thread, and plays a user: every 150 ms
    /// the form on top (the last visible open form) is handed to the test's step, once per form
    /// shown. Message boxes come as fMessageBox / fYesNo / fInputBox forms like any other.
    /// </summary>
    public class UiDriver
    {
        public readonly List<Form> Seen = new List<Form>();
        public readonly List<string> Messages = new List<string>();
        public cApplication App;
        Exception error;
        static UiDriver current;

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string buttonName)
        {
            Find<Button>(form, buttonName).PerformClick();
        }

        public static ToolStripMenuItem Menu(Form form, string name)
        {
            var field = form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            return (ToolStripMenuItem)field.GetValue(form);
        }

        /// <summary>
        /// Runs the program until Populate returns. step gets each newly shown top form once;
        /// message boxes are answered OK (their text goes to Messages) unless step handles them.
        /// </summary>
        public void Run(Func<Form, bool> step, int timeoutSeconds = 60)
        {
            error = null;
            current = this;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                Form last = null;
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (top == null || top == last || !top.IsHandleCreated) return;
                    last = top;
                    Seen.Add(top);
                    // Acted on from the form's own message queue, so that a dialog the action
                    // opens is seen by the next tick while the action waits for it.
                    top.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (step(top)) return;
                            if (top is Forms.fMessageBox)
                            {
                                Messages.Add(Find<Label>(top, "lblText").Text);
                                Click(top, "btnOK");
                            }
                        }
                        catch (Exception ex) { Fail(ex); }
                    }));
                };
                timer.Start();
                App = new cApplication();
                try { App.Populate(); }
                catch (Exception ex) { error = error ?? ex; }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(timeoutSeconds * 1000))
                throw new TimeoutException("the program did not finish; forms seen: " + string.Join(", ", Seen.Select(f => f.GetType().Name)));
            if (error != null) throw new Exception("UI run failed", error);
        }

        void Fail(Exception ex)
        {
            error = error ?? ex;
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
        }

        /// <summary>
        /// Types as a user does: the form gets the keyboard and xdotool sends the keys through X
        /// (e.g. "type 4", "key Tab"); then runs once the program has taken them.
        /// </summary>
        public static void Keys(Form form, Action then, params string[] keys)
        {
            foreach (string k in new[] { "windowfocus --sync " + form.Handle.ToInt64() }.Concat(keys))
                Process.Start("xdotool", k).WaitForExit();
            var timer = new System.Windows.Forms.Timer { Interval = 700 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                try { then(); }
                catch (Exception ex) { current.Fail(ex); }
            };
            timer.Start();
        }

        /// <summary>
        /// The step for a login form: enters the user id and password and presses OK.
        /// </summary>
        public static void LogIn(Form login, string userId, string password)
        {
            Find<TextBox>(login, "txtUserId").Text = userId;
            Find<TextBox>(login, "txtPassword").Text = password;
            Click(login, "btnOK");
        }

        /// <summary>
        /// Closes the main window and answers Yes to the prompt on exit.
        /// </summary>
        public static bool CloseMain(Form form)
        {
            if (form is Forms.fYesNo) { Click(form, "btnYes"); return true; }
            if (form is Forms.fMain) { form.Close(); return true; }
            return false;
        }
    }
}
