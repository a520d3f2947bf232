using System.Windows.Forms;

namespace FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended
{
    /// <summary>
    /// Date picker that the search component extends like DatePickerMax (CanExtend accepts it).
    /// </summary>
    public class DateTimePickerEx : DateTimePicker
    {
    }
}
