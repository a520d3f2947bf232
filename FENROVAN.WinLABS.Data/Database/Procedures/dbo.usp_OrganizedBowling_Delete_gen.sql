CREATE PROCEDURE dbo.usp_OrganizedBowling_Delete_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.OrganizedBowling
    WHERE ID = @ID;
END
