/*
 * Handles MailingGroupMember records through the generic get, save and delete provider interfaces.
 * It adds lookups by mailing group ids or person ids, each taking a collection or a single id, and
 * a count. It also adds a demographics list for one mailing group and a second save method,
 * SaveNoDups, that returns a long.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IMailingGroupMemberProvider : IProvider<MailingGroupMember>, IGetProvider<MailingGroupMember>, ISaveProvider<MailingGroupMember>, IDeleteProvider<MailingGroupMember>
    {

        List<MailingGroupMember> GetMailingGroupMembersByMailingGroupIds(IEnumerable<long> mailingGroupIds);

        List<MailingGroupMember> GetMailingGroupMembersByMailingGroupId(long id);

        List<MailingGroupMember> GetMailingGroupMembersByPersonIds(IEnumerable<long> personIds);

        List<MailingGroupMember> GetMailingGroupMembersByPersonId(long id);

        int GetCount();

        List<MailingGroupMember> GetMembersDemogrpaphicsList(long mailingGroupId);

        long SaveNoDups(MailingGroupMember entity);
    }
}
