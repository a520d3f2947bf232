namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// How an account transaction was paid, collection "LM"; the Method of a league or tournament
    /// entry transaction holds the Code.
    /// </summary>
    public class TransactionPaymentMethods : Choice
    {
        public TransactionPaymentMethods() : base()
        { }

        public static TransactionPaymentMethods Check = new TransactionPaymentMethods { Collection = "LM", Code = "A", Value = null, Rank = 1, Name = "Check" };
        public static TransactionPaymentMethods Cash = new TransactionPaymentMethods { Collection = "LM", Code = "B", Value = null, Rank = 2, Name = "Cash" };
        public static TransactionPaymentMethods Credit = new TransactionPaymentMethods { Collection = "LM", Code = "C", Value = null, Rank = 3, Name = "Credit" };
        public static TransactionPaymentMethods Other = new TransactionPaymentMethods { Collection = "LM", Code = "D", Value = null, Rank = 4, Name = "Other" };
    }
}
