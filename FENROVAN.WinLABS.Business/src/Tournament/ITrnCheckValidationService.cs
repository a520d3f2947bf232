using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    /// <summary>
    /// Validates TrnCheck entities for saving and for deletion.
    /// </summary>
    public interface ITrnCheckValidationService : IValidationService<TrnCheck>
    {
    }
}
