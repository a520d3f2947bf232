-- All MailingGroup rows.
CREATE PROCEDURE dbo.usp_MailingGroup_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        Name,
        MailingNote,
        DateCreated,
        DateModified
    FROM dbo.MailingGroup;
END
