using FENROVAN.WinLABS.WinForms.UserControls.Bowler;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Membership
{
    /// <summary>
    /// Cell template of the membership column in the bowler update grid: the button that opens the
    /// membership product picker for its row, disabled while the row cannot take a membership.
    /// </summary>
    public class DataGridViewAddDisableButtonCell : DataGridViewDisableButtonCell
    {
    }
}
