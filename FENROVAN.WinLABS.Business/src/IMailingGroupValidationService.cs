using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Validates MailingGroup entities for saving and for deletion.
    /// </summary>
    public interface IMailingGroupValidationService : IValidationService<MailingGroup>
    {
    }
}
