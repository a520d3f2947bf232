CREATE PROCEDURE dbo.usp_LeagueAccountTransaction_Delete_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.LeagueAccountTransaction
    WHERE ID = @ID;
END
