CREATE PROCEDURE dbo.usp_GameFormat_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        Code,
        Rank,
        Name,
        Abbreviation,
        LaneConditions,
        PlayersPerGame,
        ScoringMethod,
        AllowsOpenBowling
    FROM dbo.GameFormat;
END
