-- Inserts or updates one Replication row under the id the caller gives in @Id.
CREATE PROCEDURE dbo.usp_Replication_Save_gen
	@Id bigint OUTPUT,
	@ReplicaType nvarchar(1),
	@ReplicaDate datetime,
	@AwardsCheckedOutDate datetime,
	@AwardsCheckedOutId bigint,
	@SquadsCheckedOutDate datetime,
	@SquadsCheckedOutId bigint,
	@TournamentsCheckedOutDate datetime,
	@TournamentsCheckedOutId bigint,
	@AwardsCheckedOutBy nvarchar(25),
	@SquadsCheckedOutBy nvarchar(25),
	@TournamentsCheckedOutBy nvarchar(25)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.[Replication] WHERE ID = @Id)
		UPDATE dbo.[Replication]
		SET ReplicaType = @ReplicaType,
			ReplicaDate = @ReplicaDate,
			AwardsCheckedOutDate = @AwardsCheckedOutDate,
			AwardsCheckedOutId = @AwardsCheckedOutId,
			SquadsCheckedOutDate = @SquadsCheckedOutDate,
			SquadsCheckedOutId = @SquadsCheckedOutId,
			TournamentsCheckedOutDate = @TournamentsCheckedOutDate,
			TournamentsCheckedOutId = @TournamentsCheckedOutId,
			AwardsCheckedOutBy = @AwardsCheckedOutBy,
			SquadsCheckedOutBy = @SquadsCheckedOutBy,
			TournamentsCheckedOutBy = @TournamentsCheckedOutBy
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.[Replication] (ID, ReplicaType, ReplicaDate, AwardsCheckedOutDate, AwardsCheckedOutId, SquadsCheckedOutDate, SquadsCheckedOutId, TournamentsCheckedOutDate, TournamentsCheckedOutId, AwardsCheckedOutBy, SquadsCheckedOutBy, TournamentsCheckedOutBy)
		VALUES (@Id, @ReplicaType, @ReplicaDate, @AwardsCheckedOutDate, @AwardsCheckedOutId, @SquadsCheckedOutDate, @SquadsCheckedOutId, @TournamentsCheckedOutDate, @TournamentsCheckedOutId, @AwardsCheckedOutBy, @SquadsCheckedOutBy, @TournamentsCheckedOutBy);
	END
END
