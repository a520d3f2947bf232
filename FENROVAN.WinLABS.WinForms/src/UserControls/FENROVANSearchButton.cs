/*
 * A button preset in its constructor with the Find resource image, a 27 by 23 pixel size and the
 * visual-style back color.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANSearchButton : Button
    {
        public FENROVANSearchButton()
        {
            Image = Properties.Resources.Find;
            Size = new Size(27, 23);
            UseVisualStyleBackColor = true;
        }
    }
}
