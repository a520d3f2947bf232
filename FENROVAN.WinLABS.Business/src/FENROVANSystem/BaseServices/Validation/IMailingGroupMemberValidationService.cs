using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Validates MailingGroupMember entities for saving and for deletion.
    /// </summary>
    public interface IMailingGroupMemberValidationService : IValidationService<MailingGroupMember>
    {
    }
}
