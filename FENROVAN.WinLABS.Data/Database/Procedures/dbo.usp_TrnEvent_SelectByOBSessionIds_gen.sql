CREATE PROCEDURE dbo.usp_TrnEvent_SelectByOBSessionIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, Type, Name, GameFormat, PlayersPerTeam, GamesPerSeries, TeamsPerPairLanes,
        SquadsSharedWithEventID, XmitChangeFlag, HandicapMethod, MultipleScorePriority,
        ScratchAverage, MinPlayersDifferent, UsesVirtualTeams, MultipleEventsGrouping, CrossOver,
        LinageFee, MultipleEntry
    FROM dbo.TrnEvent
    WHERE OBSessionID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
