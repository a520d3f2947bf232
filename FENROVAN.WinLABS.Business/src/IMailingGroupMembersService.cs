/*
 * Declares reading mailing group members, saving and deleting one, and moving one person's group
 * memberships to another person. MailingGroupMembersService implements it and saves through a
 * no-duplicates provider save.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IMailingGroupMembersService
    {
        List<MailingGroupMember> Get();

        List<MailingGroupMember> GetMembersDemogrpaphicsList(long mailingGroupId);

        long Save(MailingGroupMember mailingGroupMember);

        long Delete(long mailingGroupMemberId);

        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);
    }
}
