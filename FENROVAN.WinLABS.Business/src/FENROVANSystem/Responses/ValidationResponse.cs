namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    /// <summary>
    /// The outcome of validating one or more entities.
    /// </summary>
    public class ValidationResponse : BaseResponse
    {
        /// <summary>
        /// A new response with no messages, so it is successful.
        /// </summary>
        public new static ValidationResponse Success
        {
            get { return new ValidationResponse(); }
        }
    }
}
