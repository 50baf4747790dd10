using System;
using System.Reflection;
using System.Windows.Forms;

namespace BookSorter.Tests
{
    /// <summary>
    /// The program's main window, shown as the program shows it, with its parts reached by name.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        public Symevel.BookSorter.BookSorter Form { get; }

        public MainWindow()
        {
            Form = new Symevel.BookSorter.BookSorter();
            Form.Show();
            // DoEvents lets the window's pending start-up messages run before the tests read its
            // parts.
            Application.DoEvents();
        }

        public BookEngine.BookEngine Engine
        {
            get { return Get<BookEngine.BookEngine>("m_bookEngine"); }
        }

        public T Get<T>(string field)
        {
            return Part<T>(Form, field);
        }

        /// <summary>A private field of a form.</summary>
        public static T Part<T>(object owner, string field)
        {
            // Only private instance fields are found, on the object's runtime type. A wrong name
            // makes GetField return null, and the call then throws NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a private method of a form.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>Lets the window handle its events until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            // This gives up after 20 seconds without throwing, so callers must assert the
            // condition themselves afterwards.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs an action on the first dialog that matches, once it is shown, from inside the dialog's own loop.
        /// </summary>
        public static void OnDialog(Func<Form, bool> match, Action<Form> action)
        {
            // A Forms timer ticks on the UI thread, so it fires inside the message loop of a modal
            // dialog that blocks the caller. The timer is disposed before the action so that the
            // action runs once.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog.Visible && match(dialog))
                    {
                        timer.Dispose();
                        action(dialog);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // The Exit test has already closed and disposed the form.
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            // the preview's static event would otherwise still call this window
            typeof(Symevel.BookSorter.BookSorter).GetField("s_previewDoneHandlers", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }
}
