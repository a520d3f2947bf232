/*
 * Collects validation messages for one object type, tying each error to a property picked by a
 * lambda such as x => x.LastName.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities
{
    public class ObjectValidationList<TObject> : List<ValidationMessage>
    {
        private readonly ObjectProperties<TObject> _properties = new ObjectProperties<TObject>();

        /// <summary>
        /// The property name comes from ObjectProperties.Name. The new error is added to this list
        /// and also handed back to the caller.
        /// </summary>
        public ValidationMessage AddError<TProperty>(string message,
            Expression<Func<TObject,TProperty>> propertyExpression)
        {
            var propertyName = _properties.Name(propertyExpression);
            var error = new ValidationMessage(
                message,
                propertyName,
                ValidationIssueType.Error);
            this.Add(error);
            return error;
        }
    }
}
