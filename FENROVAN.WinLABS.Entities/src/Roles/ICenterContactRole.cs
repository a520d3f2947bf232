/*
 * Extends IRole with one read-only CenterName, for roles that carry a center.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Data
{
    public interface ICenterContactRole : IRole
    {
        string CenterName { get; }
    }
}
