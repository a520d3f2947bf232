CREATE PROCEDURE dbo.usp_GameFormat_SelectById_gen
    @Code nvarchar(2)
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
    FROM dbo.GameFormat
    WHERE Code = @Code;
END
