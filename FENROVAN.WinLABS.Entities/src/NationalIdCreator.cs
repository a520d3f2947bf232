/*
 * Formats the two id parts as "prefix-suffix", such as "12-345", and returns "" when either part
 * is zero.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class NationalIdCreator
    {
        public static string GetNationalId(INationalIdSource source)
        {
            if (source.NationalIDPrefix !=0 && source.NationalIDSuffix !=0 )
            {
                return string.Format("{0}-{1}", source.NationalIDPrefix, source.NationalIDSuffix);
            }
            else
            {
                return "";
            }
        }
    }
}
