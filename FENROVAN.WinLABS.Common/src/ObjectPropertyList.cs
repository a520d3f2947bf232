using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FENROVAN.WinLABS.Common
{
    /// <summary>
    /// Once exception.... List of strings that works with ObjectProperty so we store the names as enforced strings.
    /// However you get nothing but names in here.
    /// var props = new ObjectPropertyList   <FieldMap>();
    /// props.Add(m => m.OriginalField);
    /// props.Add(m => m.Element);
    /// </summary>
    /// <typeparam name="TObject"></typeparam>
    public class ObjectPropertyList<TObject> : List<string>
    {
        readonly ObjectProperties<TObject> _properties = new ObjectProperties<TObject>();

        public ObjectPropertyList()
        {
        }

        public ObjectPropertyList(IEnumerable<string> inner) : base(inner)
        {
        }

        /// <summary>
        /// This overload adds a name at most once; the inherited Add(string) and the copying
        /// constructor do not check for duplicates.
        /// </summary>
        public void Add<TProperty>(Expression<Func<TObject, TProperty>> propertyExpression)
        {
            var name = _properties.Name(propertyExpression);
            if (base.Contains(name))
            {
                return;
            }                
            base.Add(name);
        }

        /// <summary>
        /// Compares by name only, with case-sensitive string equality, so m =&gt; m.A.B matches a
        /// stored "B".
        /// </summary>
        public bool Contains<TProperty>(Expression<Func<TObject, TProperty>> propertyExpression)
        {
            var contains = base.Contains(_properties.Name(propertyExpression));
            return contains;
        }
    }
}
