/*
 * Handles SequenceNumber records with a count and lookups by sequence key alone or by key plus
 * table and field name. It also adds a parameterless FixMissingSequenceNumber operation.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface ISequenceNumberProvider : IProvider<SequenceNumber>, IGetProvider<SequenceNumber>, ISaveProvider<SequenceNumber>, IDeleteProvider<SequenceNumber>
    {

        int GetCount();

        List<SequenceNumber> GetSequenceNumberBySequenceKey(string sequenceKey);

        List<SequenceNumber> GetSequenceNumberBySequenceKeyAndTableNameAndFieldName(string sequenceKey, string TableName, string FieldName);

        void FixMissingSequenceNumber();
    }
}
