/*
 * Declares two database reset operations; neither takes arguments or returns a value.
 */
namespace FENROVAN.WinLABS.Data
{
    public interface IRebuildDatabaseProvider
    {
        void ResetDatabase1();
        void ResetDatabase2();
    }
}
