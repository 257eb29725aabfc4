[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GmailMigrator.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Runs the main window as Program.Main does, on a UI thread, and lets a test
    /// drive its controls and answer the message boxes it shows.
    /// </summary>
    sealed class App : IDisposable
    {
        private static readonly Control Starter = StartUiThread();
        private readonly ManualResetEventSlim closed = new ManualResetEventSlim();

        public App()
        {
            // A new program starts without the certificate callback or the pooled database
            // connections of an earlier one.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            var shown = new ManualResetEventSlim();
            Starter.BeginInvoke((Action)(() =>
            {
                Form = new FormGMailMigrator();
                Form.Shown += (sender, e) => shown.Set();
                Form.FormClosed += (sender, e) => closed.Set();
                Form.Show();
            }));
            // On Load the code reports that the mail library's licence cannot be set.
            LicenceMessage = AnswerMessageBox();
            WaitFor(() => shown.IsSet);
        }

        /// <summary>
        /// One UI thread shows every window in turn and keeps its message loop running: off the
        /// program's main thread Mono can lose the message that ends Application.Run(form).
        /// </summary>
        private static Control StartUiThread()
        {
            Control starter = null;
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                starter = new Control();
                starter.CreateControl();
                ready.Set();
                Application.Run();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.Wait();
            // The loop ends before the runner unloads the tests, which Mono could not do otherwise.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                starter.Invoke((Action)Application.ExitThread);
                ui.Join();
            };
            return starter;
        }

        public FormGMailMigrator Form { get; private set; }

        public string LicenceMessage { get; }

        public T Get<T>(string name) where T : Control
        {
            return Find<T>(Form, name);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return TextOf(Get<Control>(name));
        }

        public static string TextOf(Control control)
        {
            return (string)control.Invoke((Func<string>)(() => control.Text));
        }

        public void Set(string name, string text)
        {
            On(() => Get<Control>(name).Text = text);
        }

        public T On<T>(Func<T> action)
        {
            return (T)Form.Invoke(action);
        }

        /// <summary>
        /// Clicks a button without waiting, as the click may open a modal box. A box that is
        /// closing still keeps its window disabled for a moment, when a click does nothing.
        /// </summary>
        public void Click(Control button)
        {
            WaitFor(() => (bool)button.Invoke((Func<bool>)(() => button.CanSelect)));
            button.BeginInvoke((Action)(() => ((IButtonControl)button).PerformClick()));
        }

        public void Click(string name)
        {
            Click(Get<Control>(name));
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public static string AnswerMessageBox(DialogResult answer = DialogResult.OK)
        {
            Form box = null;
            WaitFor(() => (box = OpenForm(form => form.GetType().Name == "MessageBoxForm")) != null);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Invoke((Action)(() => box.DialogResult = answer));
            WaitFor(() => OpenForm(form => form == box) == null);
            return text;
        }

        public static Form OpenForm(Func<Form, bool> match)
        {
            try
            {
                return Application.OpenForms.Cast<Form>().FirstOrDefault(match);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public bool WaitClosed()
        {
            return closed.Wait(TimeSpan.FromSeconds(30));
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The condition did not come true in " + seconds + " s.");
                }
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Dialogs a failed test left open go first.
            for (Form dialog; (dialog = OpenForm(form => form != Form && form.Visible)) != null; Thread.Sleep(100))
            {
                dialog.BeginInvoke((Action)(() => dialog.DialogResult = DialogResult.Cancel));
            }
            // Mono refuses Close while a closing modal box still keeps the window disabled, so
            // the window is disposed directly.
            if (!closed.IsSet)
            {
                Starter.Invoke((Action)Form.Dispose);
            }
        }
    }
}
