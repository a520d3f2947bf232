-- Inserts or updates one AverageConversion row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_AverageConversion_Save_gen
    @ID bigint OUTPUT,
    @FromToGameFormat nvarchar(10),
    @MinAverage smallint,
    @MaxAverage smallint,
    @Adjustment smallint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.AverageConversion WHERE ID = @ID)
    BEGIN
        UPDATE dbo.AverageConversion
        SET FromToGameFormat = @FromToGameFormat,
            MinAverage = @MinAverage,
            MaxAverage = @MaxAverage,
            Adjustment = @Adjustment
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.AverageConversion (FromToGameFormat, MinAverage, MaxAverage, Adjustment)
        VALUES (@FromToGameFormat, @MinAverage, @MaxAverage, @Adjustment);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.AverageConversion ON;

        INSERT INTO dbo.AverageConversion (ID, FromToGameFormat, MinAverage, MaxAverage, Adjustment)
        VALUES (@ID, @FromToGameFormat, @MinAverage, @MaxAverage, @Adjustment);

        SET IDENTITY_INSERT dbo.AverageConversion OFF;
    END
END
