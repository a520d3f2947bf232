/*
 * Pairs a validation response with one or more association validation states. Every public
 * constructor chains to the protected one, which creates the list, so States is never null.
 * Response is set once at construction.
 */
#region Using Directives

using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters
{
    public class AssociationValidResult
    {
        #region Public Properties

        public List<AssociationValidationState> States { get; private set; }

        #endregion Public Properties

        #region Constructor

        protected AssociationValidResult(ValidationResponse response)
        {
            States = new List<AssociationValidationState>();
            Response = response;
        }

        public AssociationValidResult(ValidationResponse response, AssociationValidationState state)
            : this(response)
        {
            States.Add(state);
        }

        public AssociationValidResult(ValidationResponse response, IEnumerable<AssociationValidationState> states)
            : this(response)
        {
            // List.AddRange throws when states is null.
            States.AddRange(states);
        }

        #endregion Constructor

        public readonly ValidationResponse Response;
    }
}
