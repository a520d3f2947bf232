-- Inserts or updates one DeletedObject row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_DeletedObject_Save_gen
    @ID bigint OUTPUT,
    @ObjectType int,
    @ObjectID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.DeletedObject WHERE ID = @ID)
    BEGIN
        UPDATE dbo.DeletedObject
        SET ObjectType = @ObjectType,
            ObjectID = @ObjectID
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.DeletedObject (ObjectType, ObjectID)
        VALUES (@ObjectType, @ObjectID);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.DeletedObject ON;

        INSERT INTO dbo.DeletedObject (ID, ObjectType, ObjectID)
        VALUES (@ID, @ObjectType, @ObjectID);

        SET IDENTITY_INSERT dbo.DeletedObject OFF;
    END
END
