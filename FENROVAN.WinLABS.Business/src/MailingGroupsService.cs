using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Mailing groups as the group list and detail screens use them; each call goes straight to
    /// the mailing group provider.
    /// </summary>
    public class MailingGroupsService : BaseService, IMailingGroupsService
    {
        private readonly IMailingGroupProvider _provider;

        public MailingGroupsService(IConfiguration config, IMailingGroupProvider provider)
            : base(config)
        {
            _provider = provider;
        }

        public MailingGroup Get(long id)
        {
            return _provider.Get(id);
        }

        public List<MailingGroup> Get()
        {
            return _provider.Get();
        }

        /// <summary>
        /// Returns the id the group is stored under, new for a group not yet saved.
        /// </summary>
        public long Save(MailingGroup mailingGroup)
        {
            return _provider.Save(mailingGroup);
        }

        /// <summary>
        /// Deletes the group row only; its members stay.
        /// </summary>
        public int Delete(long id)
        {
            return _provider.Delete(id);
        }

        public int DeleteMailingGroupWithMembers(long id)
        {
            return _provider.DeleteMailingGroupWithMembers(id);
        }
    }
}
