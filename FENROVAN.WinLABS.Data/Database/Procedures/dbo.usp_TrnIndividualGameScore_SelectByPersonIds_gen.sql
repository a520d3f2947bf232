CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_SelectByPersonIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
        EndingFrame
    FROM dbo.TrnIndividualGameScore
    WHERE PersonID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
