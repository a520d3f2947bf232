/*
 * Extends the standard Button with one settable OverrideReadOnly flag whose designer default is
 * false.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANActionButton : Button
    {
        public FENROVANActionButton()
        {

        }

        [DefaultValue(false)]
        public bool OverrideReadOnly { get; set; }
    }
}
