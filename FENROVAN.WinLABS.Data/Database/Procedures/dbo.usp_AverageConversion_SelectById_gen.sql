-- The AverageConversion row with id @ID.
CREATE PROCEDURE dbo.usp_AverageConversion_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        FromToGameFormat,
        MinAverage,
        MaxAverage,
        Adjustment
    FROM dbo.AverageConversion
    WHERE ID = @ID;
END
