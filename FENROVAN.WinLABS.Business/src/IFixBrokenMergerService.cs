/*
 * Declares a merger repair that exposes transmittal, prefix and system-of-record settings as
 * settable properties alongside an execute call taking both system-of-record ids.
 */
namespace FENROVAN.WinLABS.Business
{
    public interface IFixBrokenMergerService
    {
        string LastTransmittalNumber { get; set; }
        string NationalIdPrefix { get; set; }
        long OriginalSystemOfRecordId { get; set; }
        long NewSystemOfRecordId { get; set; }

        /// <summary>
        /// The ids are passed as arguments even though matching properties exist, and the call
        /// returns a long.
        /// </summary>
        long ExecuteFixBrokenMerger(long originalSystemOfRecordId, long newSystemOfRecordId);
    }
}
