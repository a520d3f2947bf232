using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Utility {
    /// <summary>
    /// A utility class for having extra helper functionality.
    /// </summary>
    public static class ControlUtility {
        /// <summary>
        /// Calls WriteValue on each of the data bindings of the given control.
        /// </summary>
        /// <param name="control">The control to peek into.</param>
        public static void WriteDataBindings(this Control control) {
            // Each binding pushes its current control value to its source, in collection order; a
            // failure in one stops the rest from being written.
            foreach (Binding binding in control.DataBindings) {
                binding.WriteValue();
            }
        }
    }
}
