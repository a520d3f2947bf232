/*
 * Exposes MembershipProductWizard records through the generic get, save and delete provider
 * interfaces and adds a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface IMembershipProductWizardProvider : IProvider<MembershipProductWizard>, IGetProvider<MembershipProductWizard>, ISaveProvider<MembershipProductWizard>, IDeleteProvider<MembershipProductWizard>
    {

        int GetCount();
    }
}
