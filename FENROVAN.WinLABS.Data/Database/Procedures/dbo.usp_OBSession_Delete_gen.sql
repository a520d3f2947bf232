CREATE PROCEDURE dbo.usp_OBSession_Delete_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.OBSession
    WHERE ID = @ID;
END
