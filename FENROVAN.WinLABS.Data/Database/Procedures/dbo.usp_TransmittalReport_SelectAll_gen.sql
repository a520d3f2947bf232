-- Every TransmittalReport row.
CREATE PROCEDURE dbo.usp_TransmittalReport_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LastTransmittalBatchNo, RecordType, CenterName, LeagueID, LeagueName, TotalDuesToNational, DuesSentToNational, NationalIDPrefix, NationalIDSuffix, LastName, FirstName, MiddleInit, Lineage, ProductID, ProductOwner, ProductName, NewOrUpdate, TransactionType, NationalDues, StateDues
	FROM dbo.TransmittalReport;
END
