/*
 * Copies reference-type objects through two extension methods: ShallowCopy invokes the object's
 * protected MemberwiseClone through reflection, while DeepCopy serializes the whole object graph
 * into memory and reads it back. Both return null for a null input.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public static class CloneHelper
    {
        /// <summary>
        /// The copy is member by member, so it shares every referenced object with the source.
        /// </summary>
        private static T Clone<T>(this T obj) where T : class
        {
            if (obj != null)
            {
                var methodInfo = obj.GetType().GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);
                if (methodInfo != null)
                {
                    return (T)methodInfo.Invoke(obj, null);
                }
            }

            return null;
        }

        public static T ShallowCopy<T>(this T obj) where T : class
        {
            return Clone<T>(obj);
        }

        public static T DeepCopy<T>(this T obj) where T : class
        {
            if (obj != null)
            {
                using (var memStream = new MemoryStream())
                {
                    var binFormatter = new BinaryFormatter();
                    binFormatter.Serialize(memStream, obj);
                    // Rewinds the stream so Deserialize reads from the start of what Serialize
                    // just wrote.
                    memStream.Position = 0;
                    return (T)binFormatter.Deserialize(memStream);
                }
            }

            return null;
        }
    }
}
