-- The MailingGroupMember row with id @ID.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        MailingGroupID,
        PersonID
    FROM dbo.MailingGroupMember
    WHERE ID = @ID;
END
