CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
        EndingFrame
    FROM dbo.TrnIndividualGameScore
    ORDER BY ID;
END
