namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    /// <summary>
    /// A control that shows validation error marks; BaseForm and BaseControl clear every one of them
    /// on their screen through Clear.
    /// </summary>
    public interface IErrorProvider
    {
        void Clear();
    }
}
