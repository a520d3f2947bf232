namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// The kind of a transmittal field, as the TransmittalCode attributes of BowlerAverage give it:
    /// A alphanumeric text, N a number, I a bowling year.
    /// </summary>
    public enum TransmittalType
    {
        A,
        N,
        I
    }
}
