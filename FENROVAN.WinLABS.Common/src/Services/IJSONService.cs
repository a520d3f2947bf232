/*
 * A contract for turning objects into JSON text and back into T.
 */
namespace FENROVAN.WinLABS.Common.Services
{
    public interface IJSONService
    {
        string SerializeObject(object value);
        T DeserializeObject<T>(string value);
    }
}
