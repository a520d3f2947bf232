namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    /// <summary>
    /// Marks a response that reports a change of stored data (save, delete or no action);
    /// BaseResponse.HasChangeResponse looks for it among the nested responses.
    /// </summary>
    public interface IChangeResponse : IResponse
    {
    }
}
