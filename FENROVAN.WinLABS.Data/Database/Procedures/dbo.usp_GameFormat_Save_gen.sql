CREATE PROCEDURE dbo.usp_GameFormat_Save_gen
    @Code nvarchar(2) OUTPUT,
    @Rank int,
    @Name nvarchar(50),
    @Abbreviation nvarchar(12),
    @LaneConditions nvarchar(1),
    @PlayersPerGame nvarchar(1),
    @ScoringMethod nvarchar(1),
    @AllowsOpenBowling bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.GameFormat WHERE Code = @Code)
        UPDATE dbo.GameFormat
        SET Rank = @Rank,
            Name = @Name,
            Abbreviation = @Abbreviation,
            LaneConditions = @LaneConditions,
            PlayersPerGame = @PlayersPerGame,
            ScoringMethod = @ScoringMethod,
            AllowsOpenBowling = @AllowsOpenBowling
        WHERE Code = @Code;
    ELSE
        INSERT INTO dbo.GameFormat
            (Code, Rank, Name, Abbreviation, LaneConditions, PlayersPerGame, ScoringMethod, AllowsOpenBowling)
        VALUES
            (@Code, @Rank, @Name, @Abbreviation, @LaneConditions, @PlayersPerGame, @ScoringMethod, @AllowsOpenBowling);
END
