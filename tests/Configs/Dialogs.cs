using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace talleNia.Tests.Configs
{
    /// <summary>
    /// Drives the program's forms as a user would: clicks their buttons and answers the modal
    /// dialogs they open (from the modal loop's idle time, on the form's own thread).
    /// </summary>
    internal static class Dialogs
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        [ThreadStatic] private static List<Exception> errors;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        /// <summary>Clicks a button, tool strip button or header button spec held in the form's field.</summary>
        public static void Click(object form, string name)
        {
            object control = Field<object>(form, name);
            if (control is Button button) button.PerformClick();
            else if (control is ToolStripItem item) item.PerformClick();
            else control.GetType().GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the button showing text (e.g. a message box's "Yes").</summary>
        public static void ClickButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Text.Replace("&", "") == text) { b.PerformClick(); return; }
                ClickButton(c, text);
            }
        }

        /// <summary>
        /// Once a form of type T (whose type name contains typeName, when given) shows, runs answer
        /// on it; a failing answer closes the form and is rethrown by Check.
        /// </summary>
        public static void Answer<T>(Action<T> answer, string typeName = null) where T : Form
        {
            if (errors == null) errors = new List<Exception>();
            List<Exception> failures = errors;
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T shown && form.Visible && (typeName == null || form.GetType().Name.Contains(typeName)))
                    {
                        Application.Idle -= idle;
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try { answer(shown); }
                            catch (Exception e) { failures.Add(e); shown.Close(); }
                        });
                        return;
                    }
                }
            };
            Application.Idle += idle;
        }

        public static void Check()
        {
            if (errors != null && errors.Count > 0)
            {
                Exception first = errors[0];
                errors.Clear();
                throw new Exception("A dialog's answer failed", first);
            }
        }
    }
}
