using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Tab control that can clear the binding error marks of its form when the user moves to
    /// another tab, so marks from a page no longer shown do not stay behind.
    /// </summary>
    public class FENROVANTabControl : TabControl
    {
        [DefaultValue(false)]
        public bool IsBindingErrorsClearedOnTabSwitch { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (IsBindingErrorsClearedOnTabSwitch)
            {
                ClearBindingErrors(FindForm() ?? (Control) this);
            }

            base.OnSelectedIndexChanged(e);
        }

        private static void ClearBindingErrors(Control parent)
        {
            foreach (Control control in parent.Controls.Cast<Control>())
            {
                var errorProvider = control as IErrorProvider;
                if (errorProvider != null)
                {
                    errorProvider.Clear();
                }

                ClearBindingErrors(control);
            }
        }
    }
}
