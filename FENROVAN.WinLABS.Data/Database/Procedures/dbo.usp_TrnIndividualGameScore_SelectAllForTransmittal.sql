-- Game scores changed since the last transmittal (XmitChangeFlag set).
CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_SelectAllForTransmittal
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
        EndingFrame
    FROM dbo.TrnIndividualGameScore
    WHERE XmitChangeFlag = 1
    ORDER BY ID;
END
