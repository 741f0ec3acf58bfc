using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model
{
    /// <summary>
    /// Maps enum values to and from the Value of their EnumMember attributes, caching
    /// string-to-value lookups behind one lock.
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// A single lock guards both caches and the caching switch.
        /// </summary>
        private static object _syncObj = new object();

        private static bool _cacheEnabled = true;
        private static Dictionary<Type, Dictionary<string, object>> _cache = new Dictionary<Type, Dictionary<string, object>>();
        /// <summary>
        /// Null input strings get their own per-type cache because a dictionary key cannot be null.
        /// </summary>
        private static Dictionary<Type, object> _nullValueCache = new Dictionary<Type, object>();

        public static string ToEnumString<T>(T type)
        {
            // T is an enum type or a nullable one; for a nullable, its enum is looked in, and its
            // null is handled by the Unknown lookup below.
            var enumType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            // Null gets special handling
            if (type == null)
            {
                // Might have an Unknown member
                var unknownType = enumType.GetField("Unknown");

                // A null value maps to the EnumMember text of a field named Unknown, or to null
                // when there is no such field or it has no attribute.
                var unknownAttributes = unknownType?.GetCustomAttributes(typeof(EnumMemberAttribute), true) as EnumMemberAttribute[];
                // Single throws if the attribute array is empty, so an Unknown field without an
                // EnumMember attribute raises an exception rather than returning null.
                return unknownAttributes?.Single()?.Value;
            }

            var name = Enum.GetName(enumType, type);
            var memberAttributes = enumType.GetField(name)?.GetCustomAttributes(typeof(EnumMemberAttribute), true) as EnumMemberAttribute[];

            // A member without an EnumMember attribute makes Single throw; every member passed
            // here needs exactly one.
            return memberAttributes?.Single()?.Value;
        }

        /// <summary>
        /// Gets the Enum type from the given string using the EnumMember attribute or the identity.
        /// </summary>
        /// <typeparam name="T">The Enum type to return.</typeparam>
        /// <param name="str">The string containing the Enum Value.</param>
        /// <returns>An enum of the given type.</returns>
        public static T ToEnum<T>(string str)
        {
            var enumType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            // Look in the cache first, use a TryGetValue since we cache null values.
            object cacheValue;
            // A hit also covers values cached for a null input string.
            if (GetCachedValue(enumType, str, out cacheValue))
            {
                return (T)cacheValue;
            }

            // The scan runs in declaration order and the first member whose attribute text matches
            // exactly, case-sensitively, wins.
            foreach (var name in Enum.GetNames(enumType))
            {
                // Every member is read for its attribute, so a member without one makes Single
                // throw even when a later member would match.
                var memberAttributes = enumType.GetField(name).GetCustomAttributes(typeof(EnumMemberAttribute), true) as EnumMemberAttribute[];
                if (memberAttributes.Single().Value == str)
                {
                    var parsedValue = Enum.Parse(enumType, name);

                    // Cache the value for future use.
                    SetCachedValue(enumType, str, parsedValue);

                    return (T)parsedValue;
                }
            }

            // Unknown value.
            return default(T);
        }

        #region Cache Management

        /// <summary>
        /// Determines whether or not enum caching is enabled.
        /// </summary>
        public static bool IsCachingEnabled => _cacheEnabled;

        /// <summary>
        /// Enables or disables enum caching.
        /// </summary>
        /// <param name="enableCache">True to enable caching enum values, false to disable.</param>
        public static void EnableCache(bool enableCache)
        {
            // Toggling replaces the caches under the lock so readers holding the lock never see
            // them half changed.
            lock (_syncObj)
            {
                // Don't do anything if the value didn't change.
                if (enableCache == _cacheEnabled)
                {
                    return;
                }

                _cacheEnabled = enableCache;
                if (_cacheEnabled)
                {
                    // Re-enabling always starts from empty caches; nothing survives a disable and
                    // enable cycle.
                    _cache = new Dictionary<Type, Dictionary<string, object>>();
                    _nullValueCache = new Dictionary<Type, object>();
                }
                else
                {
                    _cache = null;
                    _nullValueCache = null;
                }
            }
        }

        /// <summary>
        /// Gets a cached enum value.
        /// </summary>
        /// <param name="type">The enum type.</param>
        /// <param name="str">The enum string value.</param>
        /// <param name="value">The output param containing the cached enum value.</param>
        /// <returns>True if the enum value was cached, false if we need to look it up.</returns>
        private static bool GetCachedValue(Type type, string str, out object value)
        {
            var isCached = false;
            value = null;

            // Don't bother locking here if we aren't caching.
            if (_cacheEnabled)
            {
                lock (_syncObj)
                {
                    // The caches are null-checked here since caching may have been disabled before we took the lock.
                    if (str != null)
                    {
                        if (_cache != null && _cache.TryGetValue(type, out var typeCache))
                        {
                            if (typeCache.TryGetValue(str, out value))
                            {
                                isCached = true;
                            }
                        }
                    }
                    else
                    {
                        // With caching off this cache is null and the null-conditional makes the
                        // test false.
                        if (_nullValueCache?.TryGetValue(type, out value) ?? false)
                        {
                            isCached = true;
                        }
                    }
                }
            }

            return isCached;
        }

        /// <summary>
        /// Caches an enum value.
        /// </summary>
        /// <param name="type">The enum type.</param>
        /// <param name="str">The enum string value.</param>
        /// <param name="value">The enum value.</param>
        private static void SetCachedValue(Type type, string str, object value)
        {
            // Don't bother locking here if we aren't caching.
            if (_cacheEnabled)
            {
                lock (_syncObj)
                {
                    // The caches are null-checked here since caching may have been disabled before we took the lock.
                    if (str != null)
                    {
                        if (_cache != null)
                        {
                            // The per-type dictionary is created on first use for that enum type.
                            if (!_cache.TryGetValue(type, out var typeCache))
                            {
                                typeCache = new Dictionary<string, object>();
                                _cache.Add(type, typeCache);
                            }

                            // Indexer assignment overwrites, so caching the same string twice is
                            // harmless.
                            typeCache[str] = value;
                        }
                    }
                    else
                    {
                        if (_nullValueCache != null)
                        {
                            _nullValueCache[type] = value;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
