CREATE PROCEDURE dbo.usp_TrnSquad_SelectByEventID
    @EventId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
        BowlingBegins, AllScoresRecorded
    FROM dbo.TrnSquad
    WHERE TrnEventID = @EventId
    ORDER BY ChoiceNumber, BowlingBegins, ID;
END
