/*
 * A radio button that can be kept out of the tab order: while ShouldNotStopOnTab is set, any
 * change that turns TabStop on is turned back off.
 */
using System;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public class FENROVANRadioButton : RadioButton
    {
        public bool ShouldNotStopOnTab { get; set; }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);

            // Setting TabStop here raises this handler again, which then sees TabStop false and
            // stops.
            if (ShouldNotStopOnTab && TabStop)
            {
                TabStop = false;
            }
        }
    }
}
