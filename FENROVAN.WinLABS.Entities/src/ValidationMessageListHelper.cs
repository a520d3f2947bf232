/*
 * Extension methods that add error, information or warning messages to a List of ValidationMessage
 * and query a sequence for errors. AddError comes in one form without a property name and one with
 * it. Only the Error type counts in AllErrors and HasErrors.
 */
using System.Collections.Generic;
using System.Linq;

namespace FENROVAN.WinLABS.Entities
{
    public static class ValidationMessageListHelper
    {
        public static void AddError(this List<ValidationMessage> list, string message)
        {
            list.Add(new ValidationMessage(message, ValidationIssueType.Error));
        }
        public static void AddError(this List<ValidationMessage> list, string message, string property)
        {
            list.Add(new ValidationMessage(message, property, ValidationIssueType.Error));
        }
        public static void AddInformation(this List<ValidationMessage> list, string message)
        {
            list.Add(new ValidationMessage(message, ValidationIssueType.Info));
        }
        public static void AddWarning(this List<ValidationMessage> list, string message)
        {
            list.Add(new ValidationMessage(message, ValidationIssueType.Warning));
        }
        /// <summary>
        /// Returns a new list, so later changes to the source leave it as it is; an empty source
        /// gives an empty list.
        /// </summary>
        public static List<ValidationMessage> AllErrors(this IEnumerable<ValidationMessage> list)
        {
            return list.Where(m => m.MessageType == ValidationIssueType.Error).ToList();
        }
        /// <summary>
        /// Stops at the first error found; an empty sequence gives false.
        /// </summary>
        public static bool HasErrors(this IEnumerable<ValidationMessage> list)
        {
            return list.Any(m => m.MessageType == ValidationIssueType.Error);
        }
    }
}
