/*
 * Opens one flatControl screen on a form of its own, set up the way the main window sets it up, so
 * a test can drive it. The constructor clones the prototype, initialises the clone, puts it on a
 * titled KryptonPage inside a navigator, binds its data and shows the form. Get reads private
 * fields, Click presses toolbar buttons, and Answer schedules a reply to the next modal window.
 * Answer must be called before the click that opens that window, because the window blocks the
 * calling code until it closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using talleNia.Base;

namespace talleNia.Tests.Operations
{
    /// <summary>A screen opened as the main window opens it (Clone, Init, page, bindData), on a form of its own.</summary>
    public sealed class Screen : IDisposable
    {
        private readonly Form form = new Form { Width = 1000, Height = 700 };
        public readonly flatControl Control;

        public Screen(flatControl prototype)
        {
            // The test works on the clone, not on the prototype passed in.
            Control = (flatControl)prototype.Clone();
            Control.Init();
            KryptonPage page = new KryptonPage();
            page.Controls.Add(Control);
            page.Text = Control.title;
            Control.bindData();
            KryptonNavigator navigator = new KryptonNavigator { Dock = DockStyle.Fill };
            form.Controls.Add(navigator);
            navigator.Pages.Add(page);
            form.Show();
            // Lets pending window messages run, so the screen has laid itself out before the test
            // looks at it.
            Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            // GetField only sees fields declared on the control's runtime type, so a private field
            // of a base class is not found. A name that is not found fails on the null result, and
            // a wrong T fails at the cast.
            return (T)Control.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Control);
        }

        /// <summary>Clicks the toolbar button showing this text.</summary>
        public void Click(string text)
        {
            // Searches child controls at every depth for the one named controlTitle and presses
            // the first item whose text matches exactly. DoEvents then runs the messages the click
            // handlers queued.
            foreach (ToolStripItem item in Control.Controls.Find("controlTitle", true)[0] is ToolStrip strip ? strip.Items : null)
                if (item.Text == text) { item.PerformClick(); Application.DoEvents(); return; }
            throw new ArgumentException("no toolbar button " + text);
        }

        /// <summary>Answers the next modal window (a dialog or a message box) that opens.</summary>
        public static void Answer(Action<Form> answer)
        {
            // This is the Windows Forms timer, so it ticks on the UI thread and keeps ticking
            // while a modal window runs its own message loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The timer is disposed before the answer runs, so only the first modal form found
                // gets answered. If no modal window opens, the timer keeps ticking.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) { timer.Dispose(); answer(f); return; }
            };
            timer.Start();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }
    }
}
