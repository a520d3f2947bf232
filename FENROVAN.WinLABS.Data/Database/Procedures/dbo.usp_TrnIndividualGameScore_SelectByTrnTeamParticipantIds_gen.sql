CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_SelectByTrnTeamParticipantIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
        EndingFrame
    FROM dbo.TrnIndividualGameScore
    WHERE TrnTeamParticipantID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
