-- Every Replication row.
CREATE PROCEDURE dbo.usp_Replication_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, ReplicaType, ReplicaDate, AwardsCheckedOutDate, AwardsCheckedOutId, SquadsCheckedOutDate, SquadsCheckedOutId, TournamentsCheckedOutDate, TournamentsCheckedOutId, AwardsCheckedOutBy, SquadsCheckedOutBy, TournamentsCheckedOutBy
	FROM dbo.[Replication];
END
