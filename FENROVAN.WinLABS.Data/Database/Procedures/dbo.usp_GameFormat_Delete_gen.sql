CREATE PROCEDURE dbo.usp_GameFormat_Delete_gen
    @Code nvarchar(2)
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.GameFormat
    WHERE Code = @Code;
END
