-- The TransmittalReport rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_TransmittalReport_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LastTransmittalBatchNo, RecordType, CenterName, LeagueID, LeagueName, TotalDuesToNational, DuesSentToNational, NationalIDPrefix, NationalIDSuffix, LastName, FirstName, MiddleInit, Lineage, ProductID, ProductOwner, ProductName, NewOrUpdate, TransactionType, NationalDues, StateDues
	FROM dbo.TransmittalReport
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
