CREATE PROCEDURE dbo.usp_TrnEvent_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, Type, Name, GameFormat, PlayersPerTeam, GamesPerSeries, TeamsPerPairLanes,
        SquadsSharedWithEventID, XmitChangeFlag, HandicapMethod, MultipleScorePriority,
        ScratchAverage, MinPlayersDifferent, UsesVirtualTeams, MultipleEventsGrouping, CrossOver,
        LinageFee, MultipleEntry
    FROM dbo.TrnEvent
    ORDER BY ID;
END
