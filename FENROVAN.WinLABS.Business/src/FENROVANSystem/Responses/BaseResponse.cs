/*
 * Result object that holds its own validation messages plus a tree of nested child responses.
 * AddResponse links a child to this parent and clears the cached flattened list on every ancestor.
 * Reads such as IsSuccessful, ValidationMessage, ErrorMessage and InvalidProperties rebuild that
 * flat list of all descendants on demand, then combine it with this response's own messages. A
 * response counts as failed if it or any descendant BaseResponse is marked as a failure or holds
 * an error message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    public class BaseResponse : IResponse
    {
        /// <summary>
        /// Direct children only; deeper levels are reached through each child's own list.
        /// </summary>
        private readonly List<IResponse> _responses;
        /// <summary>
        /// Cached list of every descendant. Null means stale, and the next read rebuilds it.
        /// </summary>
        private List<IResponse> _flattenedResponses;
        /// <summary>
        /// Explicit failure flag, set by Failure or CreateFailResponse, that counts against success
        /// even when there are no error messages.
        /// </summary>
        protected bool IsFailure;

        public BaseResponse()
        {
            ValidationMessages = new List<ValidationMessage>();
            _responses = new List<IResponse>();
        }

        public BaseResponse(IResponse response) : this()
        {
            AddResponse(response);
        }

        public BaseResponse(IEnumerable<IResponse> responses) : this()
        {
            foreach (var response in responses)
            {
                AddResponse(response);
            }
        }

        public static BaseResponse Success
        {
            get { return new BaseResponse(); }
        }

        /// <summary>
        /// Cancellation is recognised by comparing against this exact text in IsCancelled.
        /// </summary>
        private static readonly string CancelledText = "This process was cancelled";

        public static BaseResponse Cancelled
        {
            get
            {
                var response = new BaseResponse();
                response.AddErrorMessage(CancelledText);
                return response;
            }
        }
        
        /// <summary>
        /// Fails through the flag alone, so ErrorMessage is empty for this response.
        /// </summary>
        public static BaseResponse Failure
        {
            get { return new BaseResponse {IsFailure = true}; }
        }

        public void CreateFailResponse()
        {
            IsFailure = true;
        }

        public ReadOnlyCollection<IResponse> NestedResponses
        {
            get
            {
                return new ReadOnlyCollection<IResponse>(_responses);
            }
        }

        public IResponse Parent { get; set; }

        /// <summary>
        /// Plain settable flag; IsSuccessful does not read it.
        /// </summary>
        public bool HasError { get; set; }

        /// <summary>
        /// Looks only at this response's own messages, not at nested ones.
        /// </summary>
        public bool HasValidationError
        {
            get
            {
                return ValidationMessages.Any(x => x.MessageType == ValidationIssueType.Error);
            }
        }

        public bool HasValidationWarning
        {
            get
            {
                return ValidationMessages.Any(x => x.MessageType == ValidationIssueType.Warning);
            }
        }

        public List<ValidationMessage> ValidationMessages { get; set; }

        /// <summary>
        /// The order matters. GetAllValidationMessages builds _flattenedResponses first, so the
        /// next line can read it without meeting null. Descendants that are not BaseResponse can
        /// fail only through error messages.
        /// </summary>
        public bool IsSuccessful
        {
            get
            {
                IEnumerable<ValidationMessage> validationMessages = GetAllValidationMessages();

                IEnumerable<BaseResponse> baseResponses = _flattenedResponses.Where(x => x is BaseResponse).Cast<BaseResponse>();

                return !IsFailure
                       && validationMessages.All(x => x.MessageType != ValidationIssueType.Error)
                       && baseResponses.All(x => x.IsFailure == false);
            }
        }

        /// <summary>
        /// True only when this response has exactly one message of its own and it is the cancel
        /// text; adding any other message makes this false.
        /// </summary>
        public bool IsCancelled
        {
            get
            {
                return ValidationMessages.Count == 1 && ValidationMessages[0].Message == CancelledText;
            }
        }

        /// <summary>
        /// Messages of every type, nested and own, merged by CreateMessage.
        /// </summary>
        public string ValidationMessage
        {
            get
            {
                IEnumerable<ValidationMessage> validationMessages = GetAllValidationMessages();
                var messageStrings = validationMessages.Select(message => message.Message).ToList();
                return CreateMessage(messageStrings);
            }
        }

        public string ErrorMessage
        {
            get
            {
                IEnumerable<ValidationMessage> validationMessages = GetAllValidationMessages();
                var messageStrings = validationMessages.Where(m => m.MessageType == ValidationIssueType.Error).Select(message => message.Message).ToList();
                return CreateMessage(messageStrings);
            }
        }

        /// <summary>
        /// Only direct children are checked; a change response nested deeper is not found.
        /// </summary>
        public bool HasChangeResponse
        {
            get
            {
                return NestedResponses.OfType<IChangeResponse>().Any();
            }
        }

        /// <summary>
        /// Draws on descendants only; properties named in this response's own messages are not
        /// included.
        /// </summary>
        public List<string> InvalidProperties
        {
            get
            {
                CreateFlattenedResponses();
                var messages = _flattenedResponses.SelectMany(r => r.ValidationMessages.Select(m => m.PropertyInError));
                
                var invalidProperties = messages.ToList();
                return invalidProperties;
            }
        }

        /// <summary>
        /// Allows to set up the response with a cancelled message
        /// </summary>
        public static T CreateCancelled<T>() where T : BaseResponse, new()
        {
            var response = new T();
            response.AddErrorMessage(CancelledText);
            return response;
        }

        public void AddErrorMessage(string message)
        {
            ValidationMessages.AddError(message);
        }

        /// <summary>
        /// The message is used as a string.Format pattern, so bad placeholders or too few args
        /// throw FormatException.
        /// </summary>
        public void AddErrorMessage(string message, params object[] args)
        {
            AddErrorMessage(string.Format(message, args));
        }

        public void AddWarningMessage(string message)
        {
            ValidationMessages.AddWarning(message);
        }

        public void AddInformationMessage(string message)
        {
            ValidationMessages.AddInformation(message);
        }

        /// <summary>
        /// Gets all of the validation messages in this response and all of its nested responses.
        /// </summary>
        public IEnumerable<ValidationMessage> GetAllValidationMessages()
        {
            // Gives a new list each call, with nested messages first and this response's own
            // messages after them.
            var allValidationMessages = GetNestedValidationMessages();
            allValidationMessages.AddRange(ValidationMessages);
            return allValidationMessages;
        }

        /// <summary>
        /// Goes through all the nested responses and make a list of their validation messages
        /// </summary>
        private List<ValidationMessage> GetNestedValidationMessages()
        {
            var validationMessages = new List<ValidationMessage>();
            CreateFlattenedResponses();
            foreach (IResponse flattenedResponse in _flattenedResponses)
            {
                validationMessages.AddRange(flattenedResponse.ValidationMessages);
            }
            return validationMessages;
        }

        /// <summary>
        /// Drops duplicate texts and skips null or empty ones, and each kept message ends with a
        /// line break, the last one included. For example ["a","a","","b"] gives "a", newline, "b",
        /// newline.
        /// </summary>
        private static string CreateMessage(List<string> messageStrings)
        {
            var messageBuilder = new StringBuilder();

            foreach (var message in messageStrings.Distinct())
            {
                if (!String.IsNullOrEmpty(message))
                {
                    messageBuilder.AppendLine(message);
                }
            }

            var messageWithoutTrailingExtraLine = messageBuilder.ToString();
            return messageWithoutTrailingExtraLine;
        }


        /// <summary>
        /// Sets the child's Parent and clears the cache of this response and its ancestors so the
        /// next read rebuilds the flattened list.
        /// </summary>
        public void AddResponse(IResponse response)
        {
            response.Parent = this;
            _responses.Add(response);
            // Walks up only while each Parent is a BaseResponse, so other IResponse parents stop
            // the clearing.
            for (var ancestor = this; ancestor != null; ancestor = ancestor.Parent as BaseResponse)
            {
                ancestor._flattenedResponses = null;
            }
        }

        /// <summary>
        /// Builds the list only once per change; a message added directly to a child after
        /// flattening is still seen, and so is a grandchild added to a child, because AddResponse
        /// clears the cache up the parent chain.
        /// </summary>
        private void CreateFlattenedResponses()
        {
            if (_flattenedResponses != null)
            {
                return;
            }
            // The list is assigned before recursing because the static helper adds to it directly.
            _flattenedResponses = new List<IResponse>();

            CreateFlattenedResponses(this, this);
        }

        /// <summary>
        /// Recursively creates a flat list of all Responses in the responses collection.
        /// </summary>
        /// <param name="response">Response whose children will be added to the BaseResponse.</param>
        /// <param name="baseParentResponse">BaseResponse object which holds the child collection. </param>
        private static void CreateFlattenedResponses(IResponse response, BaseResponse baseParentResponse)
        {
            // All children of a node are added before any grandchild. A root with children A and
            // B, where A has child A1, gives [A, B, A1].
            baseParentResponse._flattenedResponses.AddRange(response.NestedResponses);
            foreach (IResponse childResponse in response.NestedResponses)
            {
                CreateFlattenedResponses(childResponse, baseParentResponse);
            }
        }

        public IEntity Payload { get; set; }

        public IEntity Request { get; set; }
    }
}
