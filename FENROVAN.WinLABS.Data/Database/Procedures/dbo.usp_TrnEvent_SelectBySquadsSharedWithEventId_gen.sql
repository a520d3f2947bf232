CREATE PROCEDURE dbo.usp_TrnEvent_SelectBySquadsSharedWithEventId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, Type, Name, GameFormat, PlayersPerTeam, GamesPerSeries, TeamsPerPairLanes,
        SquadsSharedWithEventID, XmitChangeFlag, HandicapMethod, MultipleScorePriority,
        ScratchAverage, MinPlayersDifferent, UsesVirtualTeams, MultipleEventsGrouping, CrossOver,
        LinageFee, MultipleEntry
    FROM dbo.TrnEvent
    WHERE SquadsSharedWithEventID = @ID
    ORDER BY ID;
END
