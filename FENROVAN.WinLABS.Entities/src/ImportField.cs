/*
 * Holds settings for one field of an import: order, field id, start and length, raw data, format
 * options, multiplier, and the constant and append flags.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class ImportField : EntityBase, IEntity
    {
        public override long Id { get; set; }
        public int Order { get; set; }
        public long FieldId { get; set; }
        public int Start { get; set; }
        public bool Constant { get; set; }
        public int Length { get; set; }
        public string RawData { get; set; }
        public string FormatOptions { get; set; }
        public float Multiplier { get; set; }
        public bool Append { get; set; }
    }
}
