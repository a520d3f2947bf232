CREATE PROCEDURE dbo.usp_TrnSquad_SelectByCenterIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
        BowlingBegins, AllScoresRecorded
    FROM dbo.TrnSquad
    WHERE CenterID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
