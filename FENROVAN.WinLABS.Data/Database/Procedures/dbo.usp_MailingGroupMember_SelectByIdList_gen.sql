-- The MailingGroupMember rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        MailingGroupID,
        PersonID
    FROM dbo.MailingGroupMember
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
