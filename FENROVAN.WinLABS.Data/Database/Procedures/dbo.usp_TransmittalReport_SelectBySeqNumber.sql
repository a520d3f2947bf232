-- The report lines of one transmittal batch.
CREATE PROCEDURE dbo.usp_TransmittalReport_SelectBySeqNumber
	@LastTransmittalBatchNo int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LastTransmittalBatchNo, RecordType, CenterName, LeagueID, LeagueName, TotalDuesToNational, DuesSentToNational, NationalIDPrefix, NationalIDSuffix, LastName, FirstName, MiddleInit, Lineage, ProductID, ProductOwner, ProductName, NewOrUpdate, TransactionType, NationalDues, StateDues
	FROM dbo.TransmittalReport
	WHERE LastTransmittalBatchNo = @LastTransmittalBatchNo;
END
