/*
 * Creates TransactionScope objects; the parameterless overload joins or starts an ambient
 * transaction with ReadCommitted isolation and the machine's maximum timeout.
 */
using System.Transactions;

namespace FENROVAN.WinLABS.Common
{
    public class TransactionUtils
    {
        public static TransactionScope CreateTransactionScope()
        {
            var transactionOptions = new TransactionOptions();
            // TransactionScope defaults to Serializable; when it joins an ambient transaction, a
            // differing isolation level makes the constructor throw.
            transactionOptions.IsolationLevel = IsolationLevel.ReadCommitted;
            transactionOptions.Timeout = TransactionManager.MaximumTimeout;
            return new TransactionScope(TransactionScopeOption.Required, transactionOptions);
        }

        public static TransactionScope CreateTransactionScope(TransactionScopeOption scopeOption,
            TransactionOptions options)
        {
            return new TransactionScope(scopeOption, options);
        }
    }
}
