using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates DB2Award entities for saving and for deletion.
    /// </summary>
    public interface IDB2AwardValidationService : IValidationService<DB2Award>
    {
    }
}
