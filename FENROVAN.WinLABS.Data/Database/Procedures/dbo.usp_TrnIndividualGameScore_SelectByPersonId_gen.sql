CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_SelectByPersonId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
        EndingFrame
    FROM dbo.TrnIndividualGameScore
    WHERE PersonID = @ID
    ORDER BY ID;
END
