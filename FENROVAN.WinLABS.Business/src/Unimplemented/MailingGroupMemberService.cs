/*
 * Data service for MailingGroupMember rows on DataChangeService. It adds member lookups keyed
 * either by mailing group or by person, each with a many-id and a single-id overload. All four go
 * straight to the provider with no filtering, caching or validation added here.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

namespace FENROVAN.WinLABS.Business.Unimplemented
{
    public class MailingGroupMemberService : DataChangeService<MailingGroupMember>, IMailingGroupMemberService
    {
        private readonly IMailingGroupMemberProvider _provider;

        public MailingGroupMemberService(IConfiguration config, ICacheService cacheService, IMailingGroupMemberValidationService validationService, IMailingGroupMemberProvider provider, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        public List<MailingGroupMember> GetMailingGroupMembersByMailingGroupIds(IEnumerable<long> MailingGroupIds)
        {
            return _provider.GetMailingGroupMembersByMailingGroupIds(MailingGroupIds);
        }

        public List<MailingGroupMember> GetMailingGroupMembersByMailingGroupId(long id)
        {
            return _provider.GetMailingGroupMembersByMailingGroupId(id);
        }

        /// <summary>
        /// Querying by person ids finds a person's memberships across groups, whereas the two
        /// methods above list a group's members.
        /// </summary>
        public List<MailingGroupMember> GetMailingGroupMembersByPersonIds(IEnumerable<long> PersonIds)
        {
            return _provider.GetMailingGroupMembersByPersonIds(PersonIds);
        }

        public List<MailingGroupMember> GetMailingGroupMembersByPersonId(long id)
        {
            return _provider.GetMailingGroupMembersByPersonId(id);
        }
    }
}
