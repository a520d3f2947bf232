/*
 * A response for change operations, created empty or from a set of child responses passed to the
 * base.
 */
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    public class ChangeResponse : BaseResponse, IChangeResponse
    {
        public ChangeResponse()
        {
        }

        public ChangeResponse(IEnumerable<IResponse> responses) : base(responses)
        {
        }
    }
}
