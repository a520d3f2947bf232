/*
 * A cache contract keyed either by string or by the item's type T, with optional lifetimes,
 * default long and short timeouts, and switches to stop or restart caching.
 */
namespace FENROVAN.WinLABS.Common
{
    public interface ICacheService
    {
        void InvalidateCache();
        bool IsCacheable<T>() where T : class;
        void RemoveFromCache(string key);
        void RemoveFromCache<T>();
        void AddToCache(string key, object cacheItem);
        /// <summary>
        /// The int argument is a lifetime in milliseconds; the overload without it leaves the
        /// duration to the implementation.
        /// </summary>
        void AddToCache(string key, object cacheItem, int milliseconds);
        void AddToCache<T>(T cacheItem);
        void AddToCache<T>(T cacheItem, int milliseconds);
        object GetFromCache(string key);
        T GetFromCache<T>(string key) where T : class;
        T GetFromCache<T>() where T : class;
        int DefaultLongTimeout { get; set; }
        int DefaultShortTimeout { get; set; }
        bool IsOnlyOneTimer { get; set; }
        void StopCaching();
        void RestartCaching();
    }	
}
