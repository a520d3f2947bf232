CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectByTrnTeamParticipantIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE TrnTeamParticipantID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
