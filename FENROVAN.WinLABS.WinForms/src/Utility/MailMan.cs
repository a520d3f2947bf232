/*
 * Declares an empty class with no members or behavior.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.WinForms.Utility
{
    public class MailMan
    {
    }
}
