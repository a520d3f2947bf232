CREATE PROCEDURE dbo.usp_OBOfficer_Delete_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.OBOfficer
    WHERE ID = @ID;
END
