/*
 * Contract that runs a query string and returns the results as a DataSet.
 */
using System.Data;

namespace FENROVAN.WinLABS.Data.IBM
{
    public interface IIbmProvider
    {
        DataSet Fill(string queryString);
    }
}
