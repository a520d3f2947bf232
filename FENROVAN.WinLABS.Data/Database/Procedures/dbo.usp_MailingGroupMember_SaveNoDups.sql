-- Saves a mailing group member unless the person is already in the group; @ID comes back as
-- the key of the member row, new or existing.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SaveNoDups
    @ID bigint OUTPUT,
    @MailingGroupID bigint,
    @PersonID bigint
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @ExistingID bigint;

    SELECT TOP (1) @ExistingID = ID
    FROM dbo.MailingGroupMember
    WHERE MailingGroupID = @MailingGroupID
        AND PersonID = @PersonID
    ORDER BY ID;

    IF @ExistingID IS NOT NULL
    BEGIN
        SET @ID = @ExistingID;
    END
    ELSE IF EXISTS (SELECT 1 FROM dbo.MailingGroupMember WHERE ID = @ID)
    BEGIN
        UPDATE dbo.MailingGroupMember
        SET MailingGroupID = @MailingGroupID,
            PersonID = @PersonID
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.MailingGroupMember (MailingGroupID, PersonID)
        VALUES (@MailingGroupID, @PersonID);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.MailingGroupMember ON;

        INSERT INTO dbo.MailingGroupMember (ID, MailingGroupID, PersonID)
        VALUES (@ID, @MailingGroupID, @PersonID);

        SET IDENTITY_INSERT dbo.MailingGroupMember OFF;
    END
END
