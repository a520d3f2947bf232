CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectByPersonIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE PersonID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
