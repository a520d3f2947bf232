/*
 * FullEdit is zero, so it is the default value of this enum.
 */
namespace FENROVAN.WinLABS.Business
{
    public enum MembershipProductEditMode
    {
        FullEdit,
        NoEdit,
        OnlyChangeWorksheet
    }
}
