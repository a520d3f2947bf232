/*
 * Contract for SequenceNumber records on top of the generic data-change service. Lookups go by id,
 * by sequence key, or by key together with table and field name.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ISequenceNumberService : IDataChangeService<SequenceNumber>
    {
        void DeleteSequenceNumber(long sequenceNumberId);
        List<SequenceNumber> SequenceNumber_SelectBySequenceKeyAndTableNameAndFieldName(string sequenceKey, string TableName, string FieldName);
        List<SequenceNumber> GetSequenceNumberBySequenceKey(string sequenceKey);
        SequenceNumber GetSequenceNumber(long sequenceNumberId);
        /// <summary>
        /// Returns a long rather than the saved entity.
        /// </summary>
        long SaveSequenceNumber(SequenceNumber sequenceNumber);
        int GetSequenceNumberForRecapSheet(long eventId);
        void FixMissingSequenceNumber();
    }
}
