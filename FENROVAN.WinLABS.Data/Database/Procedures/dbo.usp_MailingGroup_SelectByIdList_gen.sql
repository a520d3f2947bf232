-- The MailingGroup rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_MailingGroup_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        Name,
        MailingNote,
        DateCreated,
        DateModified
    FROM dbo.MailingGroup
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
