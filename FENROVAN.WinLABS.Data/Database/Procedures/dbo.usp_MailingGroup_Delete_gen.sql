-- Deletes the MailingGroup row with id @ID.
CREATE PROCEDURE dbo.usp_MailingGroup_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.MailingGroup
    WHERE ID = @ID;
END
