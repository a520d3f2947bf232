-- All MailingGroupMember rows.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        MailingGroupID,
        PersonID
    FROM dbo.MailingGroupMember;
END
