namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// How a transmittal is made; ApplicationOption.TransmittalOption and
    /// TransmittalHeader.TransmittalOption hold the Value of the choice.
    /// </summary>
    public class TransmittalOptions : Choice
    {
        public static TransmittalOptions ResendAllData = new TransmittalOptions() { Collection = "TO", Code = "R", Value = 1, Rank = 1, Name = "Resend all data" };
    }
}
