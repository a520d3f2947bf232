namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    /// <summary>
    /// A successful change response for a step that had nothing to do.
    /// </summary>
    public class NoActionResponse : ChangeResponse
    {
        public static NoActionResponse NoAction
        {
            get { return new NoActionResponse(); }
        }
    }
}
