CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectByPersonId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE PersonID = @ID
    ORDER BY ID;
END
