CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectByTrnCheckIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE TrnCheckID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
