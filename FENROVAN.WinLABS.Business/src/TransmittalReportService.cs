/*
 * Manages transmittal reports. Generic save, cache and deletion handling is inherited from the
 * base class, and the report-specific calls pass straight to the provider. Only CreateNewReport
 * interprets the provider's answer, turning its integer result into a SaveResponse.
 */
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using TransmittalReport = FENROVAN.WinLABS.Entities.TransmittalReport;

namespace FENROVAN.WinLABS.Business
{
    public class TransmittalReportService : DataChangeService<TransmittalReport>, ITransmittalReportService
    {
        /// <summary>
        /// This is the same provider given to the base constructor. It is kept with its specific
        /// interface so that the report-only methods can reach it.
        /// </summary>
        private ITransmittalReportProvider _provider;

        public TransmittalReportService(IConfiguration config, ICacheService cacheService, ITransmittalReportProvider provider, ITransmittalReportValidationService validationService, IDeletedObjectService deletedObjectService) : base(config, validationService, provider, cacheService, deletedObjectService)
        {
			_provider = provider;
        }

        public bool ReportExists(int packageReceivedId)
        {
            return _provider.ReportExists(packageReceivedId);
        }

        public void ImportFile(string filePath)
        {
            _provider.ImportFile(filePath);
        }

        public FENROVANSystem.Responses.SaveResponse CreateNewReport(int sequenceNo)
        {
            var saveResponse = new FENROVANSystem.Responses.SaveResponse();

            var success = _provider.CreateNewReport(sequenceNo);

            // Any non-negative result counts as success: 0 or 5 clears HasError, while -1 adds the
            // error message.
            if (success >= 0)
            {
                saveResponse.HasError = false;
            }
            else
            {
                saveResponse.AddErrorMessage("Could not create new transmittal report");
            }

            return saveResponse;
        }

        /// <summary>
        /// Returns the provider's integer result unchanged, so callers must interpret it
        /// themselves.
        /// </summary>
        public int DeleteExistingTransmittalReport(int sequenceNumber)
        {
            return _provider.DeleteBySequenceNumber(sequenceNumber);
        }
    }
}
