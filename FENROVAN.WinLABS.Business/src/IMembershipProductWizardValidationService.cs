using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Validates MembershipProductWizard entities for saving and for deletion.
    /// </summary>
    public interface IMembershipProductWizardValidationService : IValidationService<MembershipProductWizard>
    {
    }
}
