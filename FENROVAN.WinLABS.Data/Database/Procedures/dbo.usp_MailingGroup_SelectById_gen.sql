-- The MailingGroup row with id @ID.
CREATE PROCEDURE dbo.usp_MailingGroup_SelectById_gen
    @ID bigint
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
    WHERE ID = @ID;
END
