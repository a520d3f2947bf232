using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Utilities
{
    /// <summary>
    /// The window FormHelper showed, and whether it was made new or an open one was brought back.
    /// </summary>
    public class FormResult<T> where T : Form
    {
        public FormResult(T form, bool wasCreated)
        {
            Form = form;
            WasCreated = wasCreated;
        }

        public T Form { get; private set; }

        public bool WasCreated { get; private set; }
    }
}
