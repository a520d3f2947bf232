CREATE PROCEDURE dbo.usp_OBParticipant_Delete_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.OBParticipant
    WHERE ID = @ID;
END
