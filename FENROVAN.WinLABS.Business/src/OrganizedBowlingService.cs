namespace FENROVAN.WinLABS.Business
{
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
    using FENROVAN.WinLABS.Data;
    using FENROVAN.WinLABS.Entities;
    
    /// <summary>
    /// Organized Bowling Service
    /// </summary>
    public class OrganizedBowlingService : DataChangeService<OrganizedBowling>, IOrganizedBowlingService
    {
        #region Member Variables

        private readonly IOrganizedBowlingProvider _provider;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OrganizedBowlingService" /> class.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <param name="cacheService">Cache service</param>
        /// <param name="validationService">The organized bowling validation service</param>
        /// <param name="provider">The organized bowling provider</param>
        /// <param name="xmitChangeService">The data Change XMIT Service.</param>
        /// <param name="deletedObjectService">The deleted Object Service</param>
        public OrganizedBowlingService(IConfiguration config, ICacheService cacheService, IOrganizedBowlingValidationService validationService, IOrganizedBowlingProvider provider, IXmitChangeService<OrganizedBowling> xmitChangeService, IDeletedObjectService deletedObjectService)
                        : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            this._provider = provider;
        }

        #endregion

        /// <summary>
        /// Gets a list of all of the organized bowling 
        /// </summary>
        /// <returns>A list of all org bowling</returns>        
        public List<OrganizedBowling> GetAll()
        {
            return this._provider.Get();
        }

        /// <summary>
        /// Creates the or update the organized bowling.
        /// </summary>
        /// <param name="session">The session to update the organized bowling with</param>
        /// <param name="sessionType">The sessionType to use</param>
        /// <returns>The organized bowling that was created or updated</returns>        
        public long CreateOrUpdateOrganizedBowling(OBSession session, OBSessionTypes sessionType)
        {
            // A new entity is always built from the session, so fields not copied here are not
            // taken from any stored record.
            OrganizedBowling organizedBowling = new OrganizedBowling();

            // The session's organized bowling id decides whether the provider saves it as a new
            // record or an update, and the provider's returned id is passed back to the caller.
            organizedBowling.Id = session.OrganizedBowlingId;
            organizedBowling.Name = session.Name;
            organizedBowling.OBType = sessionType.Code;
            organizedBowling.ReplicationLock = session.ReplicationLock;
            organizedBowling.XmitChangeFlag = session.XmitChangeFlag;

            return this._provider.Save(organizedBowling);
        }
    }
}
