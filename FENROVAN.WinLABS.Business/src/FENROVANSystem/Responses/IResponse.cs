/*
 * Declares a result that can nest child responses, carry validation messages and an entity
 * payload, and report success, validation errors and warnings.
 */
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    public interface IResponse
    {
        bool IsSuccessful { get; }

        bool HasValidationError { get; }

        bool HasValidationWarning { get; }

        IResponse Parent { get; set; }

        /// <summary>
        /// Read-only through this interface, so child responses are added only with AddResponse.
        /// </summary>
        ReadOnlyCollection<IResponse> NestedResponses { get; }

        List<ValidationMessage> ValidationMessages { get; set; }

        /// <summary>Forces the response to be a failing response</summary>
        void CreateFailResponse();

        void AddResponse(IResponse response);

        IEntity Payload { get; set; }


    }
}
