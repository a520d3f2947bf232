-- The account of each tournament entry: AmountDue the charges (manual, automatic entry fee and
-- credit card transactions), AmountPaid the payments (every other type, stored as negative
-- amounts, shown positive) and AccountBalance the sum of all amounts, as
-- TrnEntryAcctTransactionService.GetAccountBalance adds them.
CREATE VIEW dbo.vw_TrnEntryAcctTransactionBalanceInfo
AS
SELECT TrnEntryID,
	SUM(CASE WHEN Type IN ('A', 'C', 'D') THEN Amount ELSE 0 END) AS AmountDue,
	-SUM(CASE WHEN Type IN ('A', 'C', 'D') THEN 0 ELSE Amount END) AS AmountPaid,
	SUM(Amount) AS AccountBalance
FROM dbo.TrnEntryAcctTransaction
GROUP BY TrnEntryID;
