/*
 * Returns the first control of type TControlType that sits directly in the named tab page's
 * Controls, or null when none matches. Controls nested inside containers on the page are not
 * searched.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Utility
{
    public class TabControlUtility
    {
        public static TControlType GetControl<TControlType>(TabControl tabControl, string tabName) where TControlType : BaseControl
        {
            foreach (var control in tabControl.TabPages[tabName].Controls)
            {
                var resultControl = control as TControlType;
                if (resultControl != null)
                {
                    return resultControl;
                }
            }
            return default(TControlType);
        }
    }
}
