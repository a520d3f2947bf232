using System;
using System.Linq.Expressions;

namespace FENROVAN.WinLABS.Common
{
    // This class simplifies the usage of member names.
    //
    // Use this as follows:
    //
    //   var properties = new ObjectProperties< TheObjectType >();
    //   string name = properties.Name( m => m.TheMethod );
    //
    // Pros:
    // - simple
    // - doesn't need a FullName because what would that be for the method you are using it in?
    // - re-factor friendly, because everything we're using is explicitly type related
    //
    // Cons:
    // - Only works with members that have a get or set defined
    // - May have two code paths (instance, or generic)

    public class ObjectProperties<TObject>
    {
        /// <summary>
        /// Returns only the last member name: m =&gt; m.A.B yields "B". Method calls and
        /// conversions are not member expressions and throw.
        /// </summary>
        public string Name<TProperty>(Expression<Func<TObject, TProperty>> propertyExpression)
        {
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression != null)
            {
                return memberExpression.Member.Name;
            }

            // A plain Exception is thrown, so callers cannot catch a narrower type.
            throw new Exception("Only member expressions are allowed");
        }
    }
}
