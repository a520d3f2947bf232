-- One Replication row by its id.
CREATE PROCEDURE dbo.usp_Replication_SelectById_gen
	@Id bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, ReplicaType, ReplicaDate, AwardsCheckedOutDate, AwardsCheckedOutId, SquadsCheckedOutDate, SquadsCheckedOutId, TournamentsCheckedOutDate, TournamentsCheckedOutId, AwardsCheckedOutBy, SquadsCheckedOutBy, TournamentsCheckedOutBy
	FROM dbo.[Replication]
	WHERE ID = @Id;
END
