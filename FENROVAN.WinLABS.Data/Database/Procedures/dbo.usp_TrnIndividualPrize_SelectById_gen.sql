CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID, WinningRank,
        TrnCheckID
    FROM dbo.TrnIndividualPrize
    WHERE ID = @ID;
END
