CREATE PROCEDURE dbo.usp_OBSession_GetMixTypes
AS
BEGIN
    SET NOCOUNT ON;

    SELECT DISTINCT MixType
    FROM dbo.OBSession
    WHERE MixType IS NOT NULL
    ORDER BY MixType;
END
