-- The AverageConversion rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_AverageConversion_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
