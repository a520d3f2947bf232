/*
 * ZipCode provider contract with the shared get, save and delete operations, a count, and an
 * existence test on code, city and state together.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface IZipCodeProvider :
        IProvider<ZipCode>,
        IGetProvider<ZipCode>,
        ISaveProvider<ZipCode>,
        IDeleteProvider<ZipCode>
    {
        int GetCount();
        bool Exists(string code, string city, string state);
    }
}
