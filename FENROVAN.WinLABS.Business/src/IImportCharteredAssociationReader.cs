/*
 * Declares a reader that turns one line of text into an Association.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportCharteredAssociationReader
    {
        Association ReadAssociation(string line);
    }
}
