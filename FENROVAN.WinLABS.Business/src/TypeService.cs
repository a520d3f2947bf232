/*
 * Answers whether a type T implements a given interface or is built from a given generic type
 * definition, and memoises each answer per TypeService instance. An exact match against T's
 * interfaces is tried first. Only if that fails is the generic definition compared with T's
 * generic interfaces, with T itself, and then with each base class in turn.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business
{
	public class TypeService
	{
		/// <summary>
		/// Keyed on the (checked type, T) pair through the struct's field-wise equality; false
		/// answers are cached as well.
		/// </summary>
		private readonly Dictionary<Key, bool> _cache = new Dictionary<Key, bool>();

		public bool IsType<T>(Type interfaceTypeToCheck)
		{
            var entityType = typeof (T);
            var key = new Key {TypeToCheck = interfaceTypeToCheck, IsType = entityType};
                bool cachedResult;
                if (_cache.TryGetValue(key, out cachedResult))
                {
                    return cachedResult;
                }  

            var result = IsType<T>(interfaceTypeToCheck, entityType);
            _cache.Add(key, result);
		    return result;
		}

        private static bool IsType<T>(Type interfaceTypeToCheck, Type entityType)
        {
            var isType = false;
            foreach (var interfaceType in entityType.GetInterfaces())
			{
                if (interfaceType == interfaceTypeToCheck)
				{
                    isType = true;
					break;
				}
			}

            // Check if there is a generic subclass of the given type
            if (!isType)
            {
                isType = IsAssignableToGenericType(typeof(T), interfaceTypeToCheck);
            }

            return isType;
        }

        /// <summary>
        /// Example: for List&lt;int&gt; and IList&lt;&gt;, IList&lt;int&gt; matches in the
        /// interface loop; for List&lt;int&gt; and List&lt;&gt;, the type itself matches.
        /// </summary>
        private static bool IsAssignableToGenericType(Type givenType, Type genericType)
        {
            var interfaceTypes = givenType.GetInterfaces();

            foreach (var it in interfaceTypes)
            {
                if (it.IsGenericType && it.GetGenericTypeDefinition() == genericType)
                    return true;
            }

            if (givenType.IsGenericType && givenType.GetGenericTypeDefinition() == genericType)
                return true;

            Type baseType = givenType.BaseType;
            if (baseType == null) return false;

            return IsAssignableToGenericType(baseType, genericType);
        }

        private struct Key
        {
            public Type TypeToCheck;
            public Type IsType;
        }
	}
}
