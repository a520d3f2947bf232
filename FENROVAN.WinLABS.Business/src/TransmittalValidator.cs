/*
 * Generic validator for transmittable entities that never blocks a save. It blocks deletion of an
 * already transmitted entity when the transmittal change service reports a change against the
 * stored copy. The error text comes from an XmitChangeErroMessageAttribute on the entity type when
 * one is present, and is otherwise built from the type name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;

namespace FENROVAN.WinLABS.Business
{
    public class TransmittalValidator<T> : IValidator<T>
        where T : ITransmittable
    {
        private readonly IXmitChangeService<T> _xmitChangeService;

        public TransmittalValidator(IXmitChangeService<T> xmitChangeService)
        {
            _xmitChangeService = xmitChangeService;
        }

        public FENROVANSystem.Responses.ValidationResponse Validate(T entity)
        {
            return FENROVANSystem.Responses.ValidationResponse.Success;
        }

        public virtual FENROVANSystem.Responses.ValidationResponse ValidateDeletion(T entity)
        {
            var response = new FENROVANSystem.Responses.ValidationResponse();

            var xmittable = entity as ITransmittable;
            if (xmittable != null && xmittable.Transmitted)
            {
                var hasXmitChange = _xmitChangeService.HasXmitChange(entity);
                if (hasXmitChange)
                {
                    // Passing entity here relies on ITransmittable converting to IXmitChange,
                    // which the constraint on T makes possible.
                    response.ValidationMessages.AddError(GetObjectErrorMessage(entity));
                }
            }

            return response;
        }

        private string GetObjectErrorMessage(IXmitChange entity)
        {
            // The inherit flag is true, so an attribute placed on a base class of the entity type
            // is also found.
            var tooltips = entity.GetType().GetCustomAttributes(typeof(XmitChangeErroMessageAttribute), true)
                .OfType<XmitChangeErroMessageAttribute>();
            var attribute = tooltips.FirstOrDefault();
            if (attribute != null)
            {
                return attribute.Description;
            }

            return string.Format("{0} with untransmitted changes cannot be deleted",
                         SplitCamelCase(entity.GetType().Name));
        }

        private string SplitCamelCase(string input)
        {
            // Puts a space before each capital letter and trims the result; e.g.
            // "BowlerMembership" becomes "Bowler Membership".
            return Regex.Replace(input, "([A-Z])", " $1", RegexOptions.Compiled).Trim();
        }
    }
}
