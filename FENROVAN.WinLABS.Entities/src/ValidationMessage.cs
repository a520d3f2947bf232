/*
 * Holds one validation message with an optional property name and an issue type, built through
 * constructors that all chain into the three-argument one.
 */
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// This class is for sending Over Loaded Class Message.
    /// </summary>
    public class ValidationMessage
    {
        /// <summary>
        /// With only the message given, the property is null and the type is Error.
        /// </summary>
        public ValidationMessage(string message)
            : this(message, null)
        {

        }

        /// <summary>
        /// Leaving out the type makes the message an Error.
        /// </summary>
        public ValidationMessage(string message, string property)
            : this(message, property, ValidationIssueType.Error)
        {

        }

        public ValidationMessage(string message, ValidationIssueType messageType)
            : this(message, null, messageType)
        {

        }

        public ValidationMessage(string message, string property, ValidationIssueType messageType)
        {
            PropertyInError = property;
            Message = message;
            MessageType = messageType;
        }

        public string Message { get; set; }
        public string PropertyInError { get; set; }
        public ValidationIssueType MessageType { get; set; }
        /// <summary>
        /// No constructor sets this, so it starts false.
        /// </summary>
        public bool HasBeenDisplayed { get; set; }
    }
}
