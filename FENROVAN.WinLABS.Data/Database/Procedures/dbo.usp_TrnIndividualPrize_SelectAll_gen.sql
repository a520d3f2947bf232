CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    ORDER BY ID;
END
