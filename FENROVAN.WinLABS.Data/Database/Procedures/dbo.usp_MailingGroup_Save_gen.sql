-- Inserts or updates one MailingGroup row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_MailingGroup_Save_gen
    @ID bigint OUTPUT,
    @Name nvarchar(50),
    @MailingNote nvarchar(max),
    @DateCreated datetime,
    @DateModified datetime
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MailingGroup WHERE ID = @ID)
    BEGIN
        UPDATE dbo.MailingGroup
        SET Name = @Name,
            MailingNote = @MailingNote,
            DateCreated = @DateCreated,
            DateModified = @DateModified
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.MailingGroup (Name, MailingNote, DateCreated, DateModified)
        VALUES (@Name, @MailingNote, @DateCreated, @DateModified);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.MailingGroup ON;

        INSERT INTO dbo.MailingGroup (ID, Name, MailingNote, DateCreated, DateModified)
        VALUES (@ID, @Name, @MailingNote, @DateCreated, @DateModified);

        SET IDENTITY_INSERT dbo.MailingGroup OFF;
    END
END
