-- The Replication rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_Replication_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, ReplicaType, ReplicaDate, AwardsCheckedOutDate, AwardsCheckedOutId, SquadsCheckedOutDate, SquadsCheckedOutId, TournamentsCheckedOutDate, TournamentsCheckedOutId, AwardsCheckedOutBy, SquadsCheckedOutBy, TournamentsCheckedOutBy
	FROM dbo.[Replication]
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
