CREATE PROCEDURE dbo.usp_TrnTeam_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnTeam
    WHERE ID = @ID;
END
