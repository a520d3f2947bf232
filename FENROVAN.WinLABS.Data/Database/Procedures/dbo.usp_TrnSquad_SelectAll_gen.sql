CREATE PROCEDURE dbo.usp_TrnSquad_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
        BowlingBegins, AllScoresRecorded
    FROM dbo.TrnSquad
    ORDER BY ID;
END
