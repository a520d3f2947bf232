namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Represents the Maximum Id for the current database, used to distinguish each entities id.
    /// </summary>
    public class SystemOfIdCount: DatabaseEntity
    {
        public override long Id { get; set; }
        public long SystemOfRecordIdCount { get; set; }
        public long SystemOfRecordId { get; set; }
    }
}
