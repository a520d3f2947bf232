using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    /// <summary>
    /// Save, delete and get of countries.
    /// </summary>
    public interface ICountryService : IDataChangeService<Country>
    {
    }
}
