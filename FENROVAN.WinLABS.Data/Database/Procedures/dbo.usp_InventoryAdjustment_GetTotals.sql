-- The sum of the adjusted quantities per award.
CREATE PROCEDURE dbo.usp_InventoryAdjustment_GetTotals
AS
BEGIN
    SET NOCOUNT ON;

    SELECT AwardID AS AwardId, SUM(ISNULL(Quantity, 0)) AS Total
    FROM dbo.InventoryAdjustment
    WHERE AwardID IS NOT NULL
    GROUP BY AwardID;
END
