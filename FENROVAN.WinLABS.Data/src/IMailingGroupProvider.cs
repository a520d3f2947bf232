/*
 * Manages MailingGroup records with the generic provider operations, a count, and
 * DeleteMailingGroupWithMembers, which takes a group id and returns an int.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using WinLABS.Data.Interfaces;


    public interface IMailingGroupProvider : IProvider<MailingGroup>, IGetProvider<MailingGroup>, ISaveProvider<MailingGroup>, IDeleteProvider<MailingGroup>
    {

        int GetCount();

        int DeleteMailingGroupWithMembers(long id);
    }
}
