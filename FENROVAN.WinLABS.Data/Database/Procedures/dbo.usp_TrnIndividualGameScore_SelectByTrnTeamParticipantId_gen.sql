CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_SelectByTrnTeamParticipantId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
        EndingFrame
    FROM dbo.TrnIndividualGameScore
    WHERE TrnTeamParticipantID = @ID
    ORDER BY ID;
END
