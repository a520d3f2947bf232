/*
 * Declares reading, saving and deleting MailingGroup rows. These are the same four members as
 * IMailingGroupsService, without its group-with-members delete.
 */
using System.Collections.Generic;

using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IMailingGroupDetailService
    {
        List<MailingGroup> Get();

        MailingGroup Get(long id);

        long Save(MailingGroup mailingGroup);

        int Delete(long id);
    }
}
