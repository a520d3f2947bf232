/*
 * A CheckBox subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANCheckBox : CheckBox
    {
        public FENROVANCheckBox()
        {
        }
    }
}
