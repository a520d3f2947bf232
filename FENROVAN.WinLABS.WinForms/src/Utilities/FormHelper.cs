using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Utilities
{
    /// <summary>
    /// Opens windows inside the main window (the MDI container): an open window of the asked type
    /// is brought to the front instead of opening a second one.
    /// </summary>
    public static class FormHelper
    {
        /// <summary>
        /// The first open window of type T, or null.
        /// </summary>
        public static T FindFormByType<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        public static FormResult<T> ShowMdiChildFindingItByType<T>(string title, bool maximize) where T : Form, new()
        {
            return ShowMdiChildFindingItByType(title, () => new T(), maximize);
        }

        public static FormResult<T> ShowMdiChildFindingItByType<T>(string title, Func<T> createInstance, bool maximize)
            where T : Form
        {
            return ShowMdiChild(title, createInstance, f => true, maximize);
        }

        /// <summary>
        /// Brings back the open child window of type T that matches the predicate, or makes a new
        /// one with createInstance. A null title keeps the window's own text.
        /// </summary>
        public static FormResult<T> ShowMdiChild<T>(string title, Func<T> createInstance, Predicate<T> predicate,
            bool maximize) where T : Form
        {
            var mdiParent = GetMdiParent();
            var existing = GetMdiChildren<T>(mdiParent).FirstOrDefault(f => predicate(f));
            if (existing != null)
            {
                if (existing.WindowState == FormWindowState.Minimized)
                {
                    existing.WindowState = maximize ? FormWindowState.Maximized : FormWindowState.Normal;
                }

                existing.Activate();
                return new FormResult<T>(existing, false);
            }

            var form = createInstance();
            if (title != null)
            {
                form.Text = title;
            }

            if (mdiParent != null)
            {
                form.MdiParent = mdiParent;
            }

            if (maximize)
            {
                form.WindowState = FormWindowState.Maximized;
            }

            form.Show();
            form.BringToFront();
            return new FormResult<T>(form, true);
        }

        /// <summary>
        /// Closes every child window of type T that does not match the predicate, then shows the
        /// one that does (made new if there is none) and hands the result to afterShown.
        /// </summary>
        public static void CloseThenShowMdiChild<T>(Predicate<T> searchPredicate, string title,
            Action<FormResult<T>> afterShown, Func<T> createInstance) where T : Form
        {
            var mdiParent = GetMdiParent();
            foreach (var other in GetMdiChildren<T>(mdiParent).Where(f => !searchPredicate(f)).ToList())
            {
                other.Close();
            }

            var result = ShowMdiChild(title, createInstance, searchPredicate, true);
            if (afterShown != null)
            {
                afterShown(result);
            }
        }

        /// <summary>
        /// Opens the user's e-mail program with a new message. The body's line breaks come encoded
        /// for the link (%0D%0A, each followed by a real newline, which is dropped); the rest of its
        /// text is escaped here, once.
        /// </summary>
        public static void ShowEmailClient(string to, string subject, string body)
        {
            Process.Start("mailto:" + to + "?subject=" + Uri.EscapeDataString(subject ?? string.Empty) + "&body=" +
                          Uri.EscapeDataString((body ?? string.Empty).Replace(Environment.NewLine, string.Empty)).Replace("%250D%250A", "%0D%0A"));
        }

        private static Form GetMdiParent()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
        }

        private static T[] GetMdiChildren<T>(Form mdiParent) where T : Form
        {
            if (mdiParent == null)
            {
                return Application.OpenForms.OfType<T>().ToArray();
            }

            return mdiParent.MdiChildren.OfType<T>().ToArray();
        }
    }
}
