using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Members of mailing groups. A person is never put in the same group twice: saves go through
    /// the provider's no-duplicates save.
    /// </summary>
    public class MailingGroupMembersService : BaseService, IMailingGroupMembersService
    {
        private readonly IMailingGroupMemberProvider _provider;

        public MailingGroupMembersService(IConfiguration config, IMailingGroupMemberProvider provider)
            : base(config)
        {
            _provider = provider;
        }

        public List<MailingGroupMember> Get()
        {
            return _provider.Get();
        }

        public List<MailingGroupMember> GetMembersDemogrpaphicsList(long mailingGroupId)
        {
            return _provider.GetMembersDemogrpaphicsList(mailingGroupId);
        }

        /// <summary>
        /// Returns the id of the member row; when the person is already in the group, that is the
        /// id of the row already there.
        /// </summary>
        public long Save(MailingGroupMember mailingGroupMember)
        {
            return _provider.SaveNoDups(mailingGroupMember);
        }

        public long Delete(long mailingGroupMemberId)
        {
            return _provider.Delete(mailingGroupMemberId);
        }

        /// <summary>
        /// Each group membership of the first person moves to the target person. Where the target
        /// is already in that group, the first person's row is deleted instead, so the target
        /// stays in each group once.
        /// </summary>
        public ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId)
        {
            var response = new ChangeResponse();

            var members = _provider.GetMailingGroupMembersByPersonId(fromPersonId);
            foreach (var member in members)
            {
                var fromMemberId = member.Id;
                member.PersonId = targetPersonId;
                var savedId = _provider.SaveNoDups(member);
                if (savedId != fromMemberId)
                {
                    _provider.Delete(fromMemberId);
                }
            }

            return response;
        }
    }
}
