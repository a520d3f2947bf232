-- Inserts or updates one MailingGroupMember row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_MailingGroupMember_Save_gen
    @ID bigint OUTPUT,
    @MailingGroupID bigint,
    @PersonID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MailingGroupMember WHERE ID = @ID)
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
