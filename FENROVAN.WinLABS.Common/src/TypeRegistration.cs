/*
 * Holds a type and two read-only flags, set once by the constructor, whose names mark registration
 * under the type's full name and under that type itself.
 */
using System;

namespace FENROVAN.WinLABS.Common
{
    public class TypeRegistration
    {
        public readonly Type TypeToFind;

        public readonly bool RegisterForTypeFullName;

        public readonly bool RegisterForTypeToFind;

        public TypeRegistration(Type typeToFind, bool registerForTypeFullName, bool registerForTypeToFind)
        {
            TypeToFind = typeToFind;
            RegisterForTypeFullName = registerForTypeFullName;
            RegisterForTypeToFind = registerForTypeToFind;
        }
    }
}
