CREATE PROCEDURE dbo.usp_TrnSquad_SelectByCenterId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
        BowlingBegins, AllScoresRecorded
    FROM dbo.TrnSquad
    WHERE CenterID = @ID
    ORDER BY ID;
END
