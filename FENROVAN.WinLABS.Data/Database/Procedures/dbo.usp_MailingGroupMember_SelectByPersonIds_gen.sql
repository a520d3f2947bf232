-- The MailingGroupMember rows whose PersonID is in @IdList.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectByPersonIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        MailingGroupID,
        PersonID
    FROM dbo.MailingGroupMember
    WHERE PersonID IN (SELECT IDParameter FROM @IdList);
END
