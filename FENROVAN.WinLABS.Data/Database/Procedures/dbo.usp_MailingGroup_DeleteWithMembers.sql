-- Deletes a mailing group and its members; the caller gets the number of groups deleted.
CREATE PROCEDURE dbo.usp_MailingGroup_DeleteWithMembers
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    DELETE FROM dbo.MailingGroupMember
    WHERE MailingGroupID = @ID;

    SET NOCOUNT OFF;

    DELETE FROM dbo.MailingGroup
    WHERE ID = @ID;
END
