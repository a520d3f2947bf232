/*
 * Keeps a key-to-object cache in static fields, so every CacheService instance shares the same
 * entries, and all dictionary access is guarded by one static lock. Keys are usually a type's full
 * name. Every add funnels into the four-argument AddToCache, which drops the item while this
 * instance has caching stopped and otherwise starts a System.Timers.Timer. When a timer elapses it
 * stops itself and, if the timer list is not empty, clears the whole cache and the list, not just
 * the entry it was started for.
 */
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class CacheService:ICacheService
    {
        /// <summary>
        /// Static and created by the first constructor call, so entries added through one instance
        /// are visible through all others.
        /// </summary>
        static Dictionary<string, object> _cache;
        static List<Timer> _timers;
        static readonly object _cacheLock = new object();
        /// <summary>
        /// Per instance, unlike the cache, so StopCaching on one instance does not stop another
        /// instance from adding.
        /// </summary>
        bool _canCache = true;

        public CacheService()
        {
            DefaultLongTimeout = 5 * 60000;//1000 milliseconds in a second times 60 seconds times 5 minutes
            DefaultShortTimeout = 3 * 1000;//1000 milliseconds in a second times 3 seconds
            
            // Only the first construction creates the shared dictionary and timer list; later
            // instances reuse them and keep existing entries.
            if (_cache == null)
            {
                _cache = new Dictionary<string, object>();
                _timers = new List<Timer>();
            }
        }

        public int DefaultLongTimeout { get; set; }
        public int DefaultShortTimeout { get; set; }
        /// <summary>
        /// When true, AddToCache reuses the first timer in the list, so the milliseconds passed to
        /// later adds are ignored until that timer fires and the list is emptied.
        /// </summary>
        public bool IsOnlyOneTimer { get; set; }

        public void StopCaching()
        {
            _canCache = false;
        }

        public void RestartCaching()
        {
            _canCache = true;
        }
        
        /// <summary>
        /// Clears entries only; running timers keep going and will clear the cache again when they
        /// fire.
        /// </summary>
        public void InvalidateCache()
        {
            lock (_cacheLock)
            {
                _cache.Clear();
            }
        }

        /// <summary>
        /// Example: for T = Foo this removes the key with Foo's full name, the key with
        /// List&lt;Foo&gt;'s full name, and then every entry whose value is a Foo, whatever its
        /// key.
        /// </summary>
        public void RemoveFromCache<T>()
        {
            //remove the type
            var type = typeof(T);
            var genericList = new List<T>();
            var listType = genericList.GetType();
            RemoveFromCache(type.FullName);
            RemoveFromCache(listType.FullName);

            //remove the lists of the type
            var removeItems = new List<KeyValuePair<string,object>>();
            // Matches are collected under the lock and removed afterwards, because removing from
            // the dictionary while enumerating it would invalidate the enumerator.
            lock (_cacheLock)
            {
                foreach (var keyValuePair in _cache)
                {
                    if (keyValuePair.Value is T)
                    {
                        removeItems.Add(keyValuePair);
                    }
                }
            }

            foreach (var item in removeItems)
            {
                RemoveFromCache(item.Key);
            }
        }

        public void RemoveFromCache(string key)
        {
            lock (_cacheLock)
            {
                if (_cache.ContainsKey(key))
                {
                    _cache.Remove(key);
                }
            }
        }

        /// <summary>
        /// Keyed by the type's full name, so only one item per type is held, and a later add of the
        /// same type replaces it.
        /// </summary>
        public void AddToCache<T>(T cacheItem)
        {
            var type = typeof(T);
            AddToCache(type.FullName, cacheItem, DefaultLongTimeout);
        }

        public void AddToCache(string key, object cacheItem)
        {
            AddToCache(key, cacheItem, DefaultLongTimeout);
        }

        public void AddToCache<T>(T cacheItem, int milliseconds)
        {
            var type = typeof(T);
            AddToCache(type.FullName, cacheItem, milliseconds);
        }

        public void AddToCache(string key, object cacheItem, int milliseconds)
        {
            // Adds are silently dropped while caching is stopped; nothing is replaced or removed.
            if (!_canCache)
            {
                return;
            }

            lock (_cacheLock)
            {
                //if we are tracking only one timer, see if one exists, else create one
                if (IsOnlyOneTimer)
                {
                    var timer01 = _timers.FirstOrDefault();
                    if (timer01 == null)
                    {
                        timer01 = new Timer(milliseconds);
                        timer01.Start();
                        timer01.Elapsed += timer_Elapsed;
                        _timers.Add(timer01);
                    }
                }
                else
                {
                    // Each add starts its own timer, so the earliest one to fire clears every
                    // entry, including ones added later with longer timeouts.
                    var timer01 = new Timer(milliseconds);
                    timer01.Start();
                    timer01.Elapsed += timer_Elapsed;
                    _timers.Add(timer01);
                }

                //see if we already added this to the cache, 
                //if we did, remove it so we can update it in the cache
                if (_cache.ContainsKey(key))
                {
                    // RemoveFromCache takes the same lock again on this thread, which a C# lock
                    // allows.
                    RemoveFromCache(key);
                }

                //add the cache item
                _cache.Add(key, cacheItem);
            }
        }

        /// <summary>
        /// Returns null both when the key is absent and when null was stored under it.
        /// </summary>
        public object GetFromCache(string key)
        {
            object value;

            bool found;
            lock (_cacheLock)
            {
                found = _cache.TryGetValue(key, out value);
            }
            if(found)
                return value;
            return null;
        }

        public T GetFromCache<T>(string key) where T : class
        {
            object value;

            bool found;
            lock (_cacheLock)
            {
                found = _cache.TryGetValue(key, out value);
            }
            // The as cast gives null when the stored value is not a T, so a type mismatch looks
            // the same as a miss.
            if (found)
                return value as T;
            return null;
        }

        public T GetFromCache<T>() where T: class
        {
            
            var type = typeof(T);
            return GetFromCache<T>(type.FullName);
        }

        public bool IsCacheable<T>() where T : class
        {
            // Only checks whether T implements ICacheable; it does not look at the cache contents.
            return typeof(ICacheable).IsAssignableFrom(typeof(T));
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var timer = sender as Timer;
            if (timer != null)
            {
                timer.Stop();

                lock (_cacheLock)
                {
                    // Once one timer has cleared the list, other timers that were already running
                    // find it empty and do nothing when they fire, unless new adds have refilled
                    // it.
                    if (_timers.Count > 0)
                    {
                        // InvalidateCache re-enters the lock already held here, which C# permits.
                        InvalidateCache();
                        _timers.Clear();
                    }
                }
            }
        }
    }
}
