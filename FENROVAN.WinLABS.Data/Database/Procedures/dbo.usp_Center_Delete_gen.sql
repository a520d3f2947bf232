CREATE PROCEDURE dbo.usp_Center_Delete_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.Center
    WHERE ID = @ID;
END
