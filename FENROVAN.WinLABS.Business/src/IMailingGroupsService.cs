/*
 * Declares reading, saving and deleting mailing groups, with a separate delete for a group
 * together with its members. MailingGroupsService passes each call straight to its provider.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IMailingGroupsService
    {
        MailingGroup Get(long id);

        List<MailingGroup> Get();

        long Save(MailingGroup mailingGroup);

        int Delete(long id);

        int DeleteMailingGroupWithMembers(long id);
    }
}
