CREATE PROCEDURE dbo.usp_TrnEvent_SelectByIdList_gen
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
    WHERE ID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
