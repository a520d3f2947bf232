-- Moves every record that carries one system-of-record id to another, over the tables that keep
-- one (people, sessions, averages, memberships, achievements); the caller gets the number of
-- rows changed.
CREATE PROCEDURE dbo.usp_FixBrokenMerger
    @OriginalSystemOfRecordID smallint,
    @NewSystemOfRecordID smallint
AS
BEGIN
    SET NOCOUNT ON;
    SET XACT_ABORT ON;
    DECLARE @Rows bigint = 0;

    BEGIN TRANSACTION;

    UPDATE dbo.Person SET SystemOfRecordID = @NewSystemOfRecordID WHERE SystemOfRecordID = @OriginalSystemOfRecordID;
    SET @Rows = @Rows + @@ROWCOUNT;
    UPDATE dbo.OBSession SET SystemOfRecordID = @NewSystemOfRecordID WHERE SystemOfRecordID = @OriginalSystemOfRecordID;
    SET @Rows = @Rows + @@ROWCOUNT;
    UPDATE dbo.BowlerAverage SET SystemOfRecordID = @NewSystemOfRecordID WHERE SystemOfRecordID = @OriginalSystemOfRecordID;
    SET @Rows = @Rows + @@ROWCOUNT;
    UPDATE dbo.BowlerMembership SET SystemOfRecordID = @NewSystemOfRecordID WHERE SystemOfRecordID = @OriginalSystemOfRecordID;
    SET @Rows = @Rows + @@ROWCOUNT;
    UPDATE dbo.BowlerAchievement SET SystemOfRecordID = @NewSystemOfRecordID WHERE SystemOfRecordID = @OriginalSystemOfRecordID;
    SET @Rows = @Rows + @@ROWCOUNT;

    COMMIT TRANSACTION;

    SELECT @Rows AS RowsAffected;
END
