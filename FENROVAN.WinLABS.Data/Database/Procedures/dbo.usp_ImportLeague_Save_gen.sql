-- Inserts or updates one ImportLeague row by @Id; a new row keeps a key the caller made, else takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_ImportLeague_Save_gen
    @Id bigint OUTPUT,
    @LeagueCode nvarchar(50),
    @LeagueId bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.ImportLeague WHERE ID = @Id)
    BEGIN
        UPDATE dbo.ImportLeague
        SET LeagueCode = @LeagueCode,
            LeagueId = @LeagueId
        WHERE ID = @Id;
    END
    ELSE IF ISNULL(@Id, 0) = 0
    BEGIN
        INSERT INTO dbo.ImportLeague (LeagueCode, LeagueId)
        VALUES (@LeagueCode, @LeagueId);

        SET @Id = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.ImportLeague ON;

        INSERT INTO dbo.ImportLeague (ID, LeagueCode, LeagueId)
        VALUES (@Id, @LeagueCode, @LeagueId);

        SET IDENTITY_INSERT dbo.ImportLeague OFF;
    END
END
