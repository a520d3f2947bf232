-- One TransmittalReport row by its id.
CREATE PROCEDURE dbo.usp_TransmittalReport_SelectById_gen
	@Id int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LastTransmittalBatchNo, RecordType, CenterName, LeagueID, LeagueName, TotalDuesToNational, DuesSentToNational, NationalIDPrefix, NationalIDSuffix, LastName, FirstName, MiddleInit, Lineage, ProductID, ProductOwner, ProductName, NewOrUpdate, TransactionType, NationalDues, StateDues
	FROM dbo.TransmittalReport
	WHERE ID = @Id;
END
