/*
 * Minimal DatabaseEntity whose Id is a plain auto-property, so setting it calls no TrackChange.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class GenericEntity : DatabaseEntity
    {
        public override long Id { get; set; }
    }
}
