namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    /// <summary>
    /// The outcome of a save; Payload holds the saved entity.
    /// </summary>
    public class SaveResponse : ChangeResponse
    {
    }
}
