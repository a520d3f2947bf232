using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Validation
{
    /// <summary>
    /// Validates BowlopolisAward entities for saving and for deletion.
    /// </summary>
    public interface IBowlopolisAwardValidationService : IValidationService<BowlopolisAward>
    {
    }
}
