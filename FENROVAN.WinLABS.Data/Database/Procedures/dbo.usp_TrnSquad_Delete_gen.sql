CREATE PROCEDURE dbo.usp_TrnSquad_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnSquad
    WHERE ID = @ID;
END
