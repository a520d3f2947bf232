/*
 * Public print and close flags and a printer name, held as plain fields with no behavior.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Options
{
    public class ViewerOption
    {
        #region Fields - Public

        public bool Print;
        public bool ShowPrintDialog;
        public bool Close;
        public string PrinterName;

        #endregion
    }
}
