/*
 * Implements IJSONService as stateless pass-throughs to Newtonsoft.Json's JsonConvert with its
 * default settings.
 */
using Newtonsoft.Json;

namespace FENROVAN.WinLABS.Common.Services
{
    public class JSONService : IJSONService
    {
        public string SerializeObject(object value)
        {
           return JsonConvert.SerializeObject(value);
        }

        public T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
