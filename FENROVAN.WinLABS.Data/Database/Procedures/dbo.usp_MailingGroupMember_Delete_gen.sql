-- Deletes the MailingGroupMember row with id @ID.
CREATE PROCEDURE dbo.usp_MailingGroupMember_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.MailingGroupMember
    WHERE ID = @ID;
END
