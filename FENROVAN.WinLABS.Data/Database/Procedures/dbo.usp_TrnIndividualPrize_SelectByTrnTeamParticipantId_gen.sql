CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectByTrnTeamParticipantId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE TrnTeamParticipantID = @ID
    ORDER BY ID;
END
