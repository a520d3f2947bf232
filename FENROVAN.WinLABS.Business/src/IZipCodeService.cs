/*
 * Combines the generic data-change, zip-code validation and entity validation contracts for
 * ZipCode, and adds an existence check on code, city and state together.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IZipCodeService : IDataChangeService<ZipCode>, IZipCodeValidationService, IValidationService<ZipCode>
    {
        bool Exists(string code, string city, string state);
    }
}
