/*
 * Reads and writes sequence number records through a provider, and hands out per-event recap sheet
 * numbers from a stored counter. GetSequenceNumberForRecapSheet looks up the record keyed by event
 * id, table TrnTeams and field RecapSheetNumber. It then raises that counter or creates the
 * record, saves it and returns the new value. The same provider is given to the DataChangeService
 * base and also kept here for direct calls.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;


namespace FENROVAN.WinLABS.Business
{
    public class SequenceNumberService : DataChangeService<SequenceNumber>, ISequenceNumberService
    {
        private const string EndOfFile = "end:";
        private readonly ISequenceNumberProvider _provider;

        public SequenceNumberService(IConfiguration config,
                                     ICacheService cacheService,
                                     ISequenceNumberValidationService validationService,
                                     ISequenceNumberProvider provider,
                                     IDeletedObjectService deletedObjectService) :
            base(config, validationService, provider, cacheService, deletedObjectService, null)
        {
            _provider = provider;
        }

        public SequenceNumber GetSequenceNumber(long sequenceNumberId)
        {
            return _provider.Get(sequenceNumberId);
        }

        public List<SequenceNumber> GetSequenceNumberBySequenceKey(string sequenceKey)
        {
            return _provider.GetSequenceNumberBySequenceKey(sequenceKey);
        }
        
        public long SaveSequenceNumber(SequenceNumber sequenceNumber)
        {
            return _provider.Save(sequenceNumber);
        }

        public void DeleteSequenceNumberById(long entryId)
        {
        }

        public void DeleteSequenceNumber(long sequenceNumberId)
        {
        }

        /// <summary>
        /// Gets the record based on the sequenceKey, table and fld records, which is used to generate the RecapSheetNumber
        /// </summary>
        public List<SequenceNumber> SequenceNumber_SelectBySequenceKeyAndTableNameAndFieldName(string sequenceKey, string TableName, string FieldName)
        {
            return _provider.GetSequenceNumberBySequenceKeyAndTableNameAndFieldName(sequenceKey, TableName, FieldName);
        }

        /// <summary>
        /// Increments, saves and returns the recap sheet sequence number of the event
        /// </summary>
        public int GetSequenceNumberForRecapSheet(long eventId)
        {
            // Example: with no record yet, a new record with LastSequenceNumber 1 is created and 1
            // is returned. A record holding 7 is raised to 8, saved, and 8 is returned. A null
            // LastSequenceNumber counts as 0 and becomes 1.
            var seqNumber = 1;
            SequenceNumber number;
            var numbers = SequenceNumber_SelectBySequenceKeyAndTableNameAndFieldName(eventId.ToString(), "TrnTeams", "RecapSheetNumber");
            if (numbers.Any())
            {
                // When several records match, only the first is read and updated.
                number = numbers.First();
                number.LastSequenceNumber = number.LastSequenceNumber.GetValueOrDefault() + 1;
                seqNumber = (int)number.LastSequenceNumber.Value;
            }
            else
            {
                number = new SequenceNumber
                {
                    TableName = "TrnTeams",
                    FieldName = "RecapSheetNumber",
                    SequenceKey = eventId.ToString(),
                    LastSequenceNumber = 1
                };
            }

            // The record is saved in both branches, so the next call for the same event continues
            // from the number returned here.
            SaveSequenceNumber(number);

            return seqNumber;
        }

        public void FixMissingSequenceNumber()
        {
            _provider.FixMissingSequenceNumber();
        }
    }
}
