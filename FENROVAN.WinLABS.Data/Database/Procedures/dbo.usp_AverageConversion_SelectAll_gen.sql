-- All AverageConversion rows.
CREATE PROCEDURE dbo.usp_AverageConversion_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        FromToGameFormat,
        MinAverage,
        MaxAverage,
        Adjustment
    FROM dbo.AverageConversion;
END
