/*
 * Shows a popup that returns a bool, and exposes ResetChangeFlag as a parameterless Action event.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface IResetChangeFlagPopup
    {
        bool ShowResetChangeFlagPopup();
        event Action ResetChangeFlag;
    }
}
