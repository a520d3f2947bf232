-- The MailingGroupMember rows whose MailingGroupID is in @IdList.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectByMailingGroupIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        MailingGroupID,
        PersonID
    FROM dbo.MailingGroupMember
    WHERE MailingGroupID IN (SELECT IDParameter FROM @IdList);
END
