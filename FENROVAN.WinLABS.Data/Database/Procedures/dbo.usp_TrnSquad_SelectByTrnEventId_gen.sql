CREATE PROCEDURE dbo.usp_TrnSquad_SelectByTrnEventId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
        BowlingBegins, AllScoresRecorded
    FROM dbo.TrnSquad
    WHERE TrnEventID = @ID
    ORDER BY ID;
END
