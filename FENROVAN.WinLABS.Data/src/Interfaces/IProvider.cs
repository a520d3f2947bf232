namespace FENROVAN.WinLABS.Data.Interfaces
{
    /// <summary>
    /// The whole contract of an entity provider: get, save and delete.
    /// </summary>
    public interface IProvider<TEntity> : IGetProvider<TEntity>, ISaveProvider<TEntity>, IDeleteProvider<TEntity>
    {
    }
}
