/*
 * Plain holder for a primary key table name and an optional transmittal code.
 */
namespace FENROVAN.WinLABS.Business
{
    public class PropKeyMapInfo
    {
        public string PrimaryKeyTable{get;set;}
        public bool HasTransmittalCode{get;set;}
        public int? TransmittalCode{get;set;}
    }
}
