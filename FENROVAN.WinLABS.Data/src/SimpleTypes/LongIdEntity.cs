/*
 * Holds nothing but a 64-bit Id that any code can set.
 */
namespace FENROVAN.WinLABS.Data.SimpleTypes
{
    public class LongIdEntity
    {
        public long Id { get; set; }
    }
}
