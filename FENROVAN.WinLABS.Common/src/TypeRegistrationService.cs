/*
 * StructureMap scanning convention built from a list of TypeRegistration entries. For each
 * concrete, closed type found, Process checks it against every entry's TypeToFind. On a match it
 * adds the type under TypeToFind unnamed, named by the type's full name, or both, depending on the
 * entry's flags.
 */
using StructureMap;
using StructureMap.Graph;
using StructureMap.Graph.Scanning;
using System.Linq;
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Common
{
    public class TypeRegistrationService : IRegistrationConvention
    {
        private readonly List<TypeRegistration> _types;

        public TypeRegistrationService(List<TypeRegistration> types)
        {
            _types = types;
        }

        public void ScanTypes(TypeSet types, Registry registry)
        {
            // Only concrete, closed generic or non-generic types reach Process.
            types.FindTypes(TypeClassification.Concretes | TypeClassification.Closed).ToList().ForEach(type => Process(type, registry));
        }

        public void Process(Type type, Registry registry)
        {
            foreach (var item in _types)
            {
                var typeToFind = item.TypeToFind;

                if (IsType(type, typeToFind))
                {
                    // With both flags set, the same type is added twice, once unnamed and once
                    // named.
                    if (item.RegisterForTypeToFind)
                    {
                        registry.For(item.TypeToFind).Add(type);
                    }

                    if (item.RegisterForTypeFullName)
                    {
                        registry.For(item.TypeToFind).Add(type).Named(type.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// Matches the type itself, its immediate base class or an interface found by full name. A
        /// class whose grandparent is TypeToFind does not match.
        /// </summary>
        private static  bool IsType(Type type, Type typeToFind)
        {
            if (type.IsInterface)
            {
                return false;
            }

            if (type == typeToFind)
            {
                return true;
            }

            if (type.BaseType == typeToFind)
            {
                return true;
            }

            var t = type.GetInterface(typeToFind.FullName); 
            if (t != null)
            {
                return true;
            }


            return false;
        }

 
    }
  
    
}
