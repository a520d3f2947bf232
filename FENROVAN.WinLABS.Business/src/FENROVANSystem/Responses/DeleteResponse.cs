namespace FENROVAN.WinLABS.Business.FENROVANSystem.Responses
{
    /// <summary>
    /// The outcome of a delete: the id of the deleted entity and the rows the provider changed.
    /// </summary>
    public class DeleteResponse : ChangeResponse
    {
        public long DeletedId { get; set; }

        public int Changes { get; set; }
    }
}
