namespace FENROVAN.WinLABS.Common.Events
{
    /// <summary>
    /// Non-generic base of IHandler&lt;T&gt;, so that handlers of every event type can be kept in one list.
    /// </summary>
    public interface IHandler
    {
    }
}
