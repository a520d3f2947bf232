/*
 * Passes each read, save and delete of mailing groups straight to the mailing group provider,
 * adding nothing of its own. The provider given to the constructor is the only state, and every
 * call uses it.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Reads, saves and deletes mailing groups for the group detail screen through the mailing
    /// group provider.
    /// </summary>
    public class MailingGroupDetailService : BaseService, IMailingGroupDetailService
    {
        private readonly IMailingGroupProvider _provider;

        public MailingGroupDetailService(IConfiguration config, IMailingGroupProvider provider)
            : base(config)
        {
            _provider = provider;
        }

        public List<MailingGroup> Get()
        {
            return _provider.Get();
        }

        public MailingGroup Get(long id)
        {
            return _provider.Get(id);
        }

        public long Save(MailingGroup mailingGroup)
        {
            return _provider.Save(mailingGroup);
        }

        /// <summary>
        /// The count comes unchanged from the provider, and nothing here checks first that the
        /// group exists.
        /// </summary>
        public int Delete(long id)
        {
            return _provider.Delete(id);
        }
    }
}
