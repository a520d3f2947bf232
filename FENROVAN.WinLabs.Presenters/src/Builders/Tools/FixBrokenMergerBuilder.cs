/*
 * Assembles the fix-broken-merger screen model from three services. The local association supplies
 * the national ID prefix and the last transmittal batch number, the package-sent records map that
 * batch number to a file name, and the system-of-ID-count service supplies record counts. Each
 * field has its own helper, and each helper that needs the association fetches it again.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class FixBrokenMergerBuilder : ViewModelBuilder, IFixBrokenMergerBuilder
    {
        private readonly IPackageSentService _packageSentService;
        private readonly ISystemOfIdCountService _systemOfIdCountService;

        public FixBrokenMergerBuilder(ILocalAssociationService localAssociationService, 
            IPackageSentService packageSentService, ISystemOfIdCountService systemOfIdCountService)
        {
            _localAssociationService = localAssociationService;
            _packageSentService = packageSentService;
            _systemOfIdCountService = systemOfIdCountService;
        }

        /// <summary>
        /// A missing association gives empty strings for the prefix and the transmittal number,
        /// while the counts come straight from the service.
        /// </summary>
        public FixBrokenMergerViewModel GetViewModel()
        {
            return new FixBrokenMergerViewModel
                       {
                           LastTransmittalNumber = GetLastTransmittalNumber(),
                           NationalIdPrefix = GetNationalIdPrefix(),
                           SystemOfRecordIdCounts = GetSystemOfRecordIdCounts()
                       };
        }

        private string GetNationalIdPrefix()
        {
            var association = _localAssociationService.GetAssociation();
            return association == null ? string.Empty : association.NationalIDPrefix.ToString();
        }

        private int? GetLastTransmittalBatchNumber()
        {
            var association = _localAssociationService.GetAssociation();
            return association.LastTransmittalBatchNo;
        }

        /// <summary>
        /// Returns empty when there is no association or no sent package whose SequenceNo equals
        /// the stored batch number.
        /// </summary>
        private string GetLastTransmittalNumber()
        {
            var lastTransmittalNumber = string.Empty;
            var association = _localAssociationService.GetAssociation();

            if (association != null)
            {
                var lastTransmittalBatchNo = association.LastTransmittalBatchNo;

                // If several packages share that sequence number, the first one the service
                // returns is used.
                var packageSent = _packageSentService.Get().FirstOrDefault(p => p.SequenceNo == lastTransmittalBatchNo);

                if (packageSent != null)
                {
                    // Takes four characters starting at index 2, so the file name must be at least
                    // six characters or Substring throws; "ABCDEFGH" gives "CDEF".
                    lastTransmittalNumber = packageSent.FileName.Substring(2, 4);
                }
            }

            return lastTransmittalNumber;
        }

        private List<SystemOfIdCount> GetSystemOfRecordIdCounts()
        {
            return _systemOfIdCountService.FindSystemOfRecord();
        }
    }
}
