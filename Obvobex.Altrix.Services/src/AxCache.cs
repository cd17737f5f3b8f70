/*
 * Keeps a process-wide cache of loaded objects, keyed by string, where each entry expires after a
 * set time. Callers pass Get a key and an optional loader delegate. If the entry is missing,
 * expired or a refresh is forced, the delegate reloads it and the result is stored; a plain hit
 * only records the access time. The typed entity overloads use the entity type's full name as the
 * key and load lists through the service AppService returns for that name. One static dictionary
 * is locked for each single read or write, not for a whole lookup-then-load sequence.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    public static class AxCache
    {
        #region fields
        private static Dictionary<string, AxCacheItem> data;
        /// <summary>
        /// Zero means "keep the item's built-in 60-second lifetime"; it is never stored as an
        /// entry's expiry.
        /// </summary>
        public const int DefaultExpiration = 0;
        /// <summary>
        /// An entry whose Expire equals -1 is never reported as expired.
        /// </summary>
        public const int NoExpires = -1;
        public const bool RefreshCache = true;
        #endregion

        #region ctors
        static AxCache()
        {
            data = new Dictionary<string, AxCacheItem>();
        }
        #endregion

        public static void Clear()
        {
            lock (data)
                data.Clear();
        }

        public static void Clear(string key)
        {
            lock (data)
                data.Remove(key);
        }

        public static void Set(string key, object value)
        {
            Set(key, value, DefaultExpiration);
        }

        public static void Set(string key, object value, int expire)
        {
            InternalAdd(key, value, expire);
        }

        private static AxCacheItem InternalAdd(string key, object value, int expire)
        {
            AxCacheItem item = new AxCacheItem(value, expire);
            lock (data)
                data[key] = item;
            return item;
        }

        /// <summary>
        /// Loader for the entity overloads. The cache key, which is a type's full name, is used as
        /// the service name. If no service is found the result is null, so nothing is cached.
        /// </summary>
        private static object LoadEntities(object info)
        {
            IEntityServiceModel svc = AppService.GetService(info.ToString());
            return svc == null ? null : svc.Get();
        }

        public static TList<T> Get<T>(bool refreshCache) where T : IEntity, new()
        {
            return Get<T>(NoExpires, refreshCache);
        }

        /// <summary>
        /// The expire value only reaches a newly created entry; an existing entry keeps its own
        /// lifetime when it is refreshed.
        /// </summary>
        public static TList<T> Get<T>(int expire, bool refreshCache) where T : IEntity, new()
        {
            Type t = typeof(T);
            return (TList<T>)Get(t.FullName, new LoadCacheItem(LoadEntities), expire, refreshCache);
        }

        public static T GetEntity<T>(string propertyName, object value, bool refreshCache = false) where T : IEntity, new()
        {
            TList<T> list = Get<T>(refreshCache);
            return list.Find(propertyName, value);
        }

        public static T Get<T>(string key)
        {
            return Get<T>(key, null);
        }

        public static T Get<T>(string key, LoadCacheItem load)
        {
            return Get<T>(key, load, DefaultExpiration);
        }

        public static T Get<T>(string key, LoadCacheItem load, int expire)
        {
            return (T)Get(key, load, expire, false);
        }

        public static object Get(string key)
        {
            return Get(key, null);
        }

        public static object Get(string key, LoadCacheItem load)
        {
            return Get(key, load, DefaultExpiration, false);
        }

        /// <summary>
        /// A null load delegate or a null loaded value returns null and leaves any existing,
        /// possibly expired, entry untouched. Replacing Data on an existing entry resets
        /// LastUpdated, which restarts its lifetime.
        /// </summary>
        public static object Get(string key, LoadCacheItem load, int expire, bool refreschCache)
        {
            AxCacheItem cache = InternalGetItem(key);

            if (cache == null || cache.Expired || refreschCache)
            {
                // This local named data hides the static dictionary for the rest of the block.
                object data = load != null ? load(key) : null;
                if (data == null) return null;
                if (cache == null)
                    cache = InternalAdd(key, data, expire);
                else
                    cache.Data = data;
            }
            else
            {
                // A plain hit only records the access time; in the default FromLastUpdatedTime
                // mode this does not extend the entry's life.
                cache.LastAccessed = DateTime.Now;
            }
            return cache.Data;
        }

        private static AxCacheItem InternalGetItem(string key)
        {
            // The lock covers only this lookup, so two callers may both see a miss and both run
            // the loader.
            lock (data)
            {
                AxCacheItem cache = null;
                data.TryGetValue(key, out cache);
                return cache;
            }
        }

        private class AxCacheItem
        {
            public enum ExpirationTypeEnum
            {
                FromLastUpdatedTime,
                FromLastAccessedTime,
            }

            #region fields
            private object data;
            private int expires;
            private DateTime lastUpdated;
            private DateTime lastAccessed;
            private ExpirationTypeEnum expirationType;
            #endregion

            #region ctors
            public AxCacheItem()
            {
                this.lastUpdated = DateTime.Now;
                this.lastAccessed = this.lastUpdated;
                this.Expire = 60; // seconds
                this.expirationType = ExpirationTypeEnum.FromLastUpdatedTime;
            }

            public AxCacheItem(object value) : this() { this.Data = value; }

            public AxCacheItem(object value, int expire) : this(value)
            {
                // Example: expire 0 keeps 60 seconds, expire -1 stores NoExpires, and expire 300
                // gives five minutes.
                if (expire != AxCache.DefaultExpiration)
                    this.Expire = expire;
            }
            #endregion

            #region properties
            public ExpirationTypeEnum ExpirationType
            {
                get { return this.expirationType; }
                set { this.expirationType = value; }
            }

            public DateTime LastAccessed
            {
                get { return this.lastAccessed; }
                set { this.lastAccessed = value; }
            }

            public DateTime LastUpdated
            {
                get { return this.lastUpdated; }
                set { this.lastUpdated = value; }
            }

            public int Expire
            {
                get { return this.expires; }
                set { this.expires = value; }
            }

            public object Data
            {
                get { return data; }
                set { data = value; LastUpdated = DateTime.Now; }
            }

            public bool Expired
            {
                get
                {
                    if (this.expires == AxCache.NoExpires) return false;
                    var lastTime = this.expirationType == ExpirationTypeEnum.FromLastUpdatedTime ? LastUpdated : LastAccessed;
                    // The test is strictly greater: with Expire 60, an entry updated exactly 60
                    // seconds ago is still fresh, and one updated 61 seconds ago is expired.
                    return (DateTime.Now - lastTime).TotalSeconds > Expire;
                }
            }
            #endregion
        }
    }
}
