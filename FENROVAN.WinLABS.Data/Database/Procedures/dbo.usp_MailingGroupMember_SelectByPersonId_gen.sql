-- The MailingGroupMember rows whose PersonID is @ID.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectByPersonId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        MailingGroupID,
        PersonID
    FROM dbo.MailingGroupMember
    WHERE PersonID = @ID;
END
