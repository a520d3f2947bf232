CREATE PROCEDURE dbo.usp_TrnSquad_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
        BowlingBegins, AllScoresRecorded
    FROM dbo.TrnSquad
    WHERE ID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
