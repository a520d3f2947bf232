-- Inserts or updates one DuplicatePersonPair row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_Save_gen
    @ID bigint OUTPUT,
    @FirstPersonID bigint,
    @FirstPersonName nvarchar(55),
    @SecondPersonID bigint,
    @SecondPersonName nvarchar(55),
    @Method int,
    @IgnorePair bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.DuplicatePersonPair WHERE ID = @ID)
    BEGIN
        UPDATE dbo.DuplicatePersonPair
        SET FirstPersonID = @FirstPersonID,
            FirstPersonName = @FirstPersonName,
            SecondPersonID = @SecondPersonID,
            SecondPersonName = @SecondPersonName,
            Method = @Method,
            IgnorePair = @IgnorePair
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.DuplicatePersonPair (FirstPersonID, FirstPersonName, SecondPersonID, SecondPersonName, Method, IgnorePair)
        VALUES (@FirstPersonID, @FirstPersonName, @SecondPersonID, @SecondPersonName, @Method, @IgnorePair);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.DuplicatePersonPair ON;

        INSERT INTO dbo.DuplicatePersonPair (ID, FirstPersonID, FirstPersonName, SecondPersonID, SecondPersonName, Method, IgnorePair)
        VALUES (@ID, @FirstPersonID, @FirstPersonName, @SecondPersonID, @SecondPersonName, @Method, @IgnorePair);

        SET IDENTITY_INSERT dbo.DuplicatePersonPair OFF;
    END
END
