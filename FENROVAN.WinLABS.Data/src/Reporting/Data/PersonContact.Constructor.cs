/*
 * Gives the partial PersonContact class an explicit public constructor that takes no arguments and
 * does nothing.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Data
{
    public partial class PersonContact
    {
        public PersonContact()
        {
        }
    }
}
