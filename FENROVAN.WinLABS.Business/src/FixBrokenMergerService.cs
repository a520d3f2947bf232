/*
 * Business-layer entry point for repairing a broken merger between two system-of-record ids. It
 * forwards both ids to a provider built from the configuration and returns that provider's long
 * result. It also carries four plain get/set values: the last transmittal number, the national ID
 * prefix and the two ids.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// This service manages business logic for FixBrokenMergers. It is very specialized and may not extend much further than what is required in this class.
    /// </summary>
    public class FixBrokenMergerService : BaseService, IFixBrokenMergerService
    {
        private readonly FixBrokenMergerProvider _provider;
        private string _lastTransmittalNumber;
        private string _nationalIdPrefix;
        private long _OriginalSystemOfRecordId;
        private long _newSystemOfRecordId;
        
        /// <summary>
        /// The provider is constructed here from the same configuration rather than injected, so
        /// each service instance owns its own provider.
        /// </summary>
        public FixBrokenMergerService(IConfiguration config) : base(config)
        {
            _provider = new FixBrokenMergerProvider(config);
            
        }
         
        #region Local Properties

        public string LastTransmittalNumber
        {
            get { return _lastTransmittalNumber; }
            set { _lastTransmittalNumber = value; }
        }

        public string NationalIdPrefix
        {
            get { return _nationalIdPrefix; }
            set { _nationalIdPrefix = value; }
        }

        public long OriginalSystemOfRecordId
        {
            get { return _OriginalSystemOfRecordId; }
            set { _OriginalSystemOfRecordId = value; }
        }

        public long NewSystemOfRecordId
        {
            get { return _newSystemOfRecordId; }
            set { _newSystemOfRecordId = value; }
        }

        #endregion

        /// <summary>
        /// Works from its two arguments, not from the OriginalSystemOfRecordId and
        /// NewSystemOfRecordId properties. The returned long is whatever the provider's
        /// FixBrokenMerger reports.
        /// </summary>
        public long ExecuteFixBrokenMerger(long originalSystemOfRecordId, long newSystemOfRecordId)
        {
            return _provider.FixBrokenMerger(originalSystemOfRecordId, newSystemOfRecordId);
        }

    }
}
