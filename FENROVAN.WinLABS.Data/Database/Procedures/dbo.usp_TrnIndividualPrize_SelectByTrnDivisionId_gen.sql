CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectByTrnDivisionId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE TrnDivisionID = @ID
    ORDER BY ID;
END
