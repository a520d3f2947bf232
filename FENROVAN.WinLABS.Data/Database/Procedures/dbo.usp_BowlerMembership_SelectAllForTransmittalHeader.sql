-- Transmittal header lines: the memberships of the next transmittal by year and month of
-- purchase, with the dues they still owe national.
CREATE PROCEDURE dbo.usp_BowlerMembership_SelectAllForTransmittalHeader
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        CONVERT(nvarchar(4), YEAR(bm.PurchaseDate)) AS PurchaseDateYearText,
        RIGHT(N'0' + CONVERT(nvarchar(2), MONTH(bm.PurchaseDate)), 2) AS PurchaseDateMonthText,
        SUM(ISNULL(bm.TotalDuesToNational, 0) - ISNULL(bm.DuesSentToNational, 0)) AS SumTotalDuesToNational
    FROM dbo.BowlerMembership bm
    WHERE bm.XmitChangeFlag = 1
        AND bm.DoNotTransmit = 0
    GROUP BY YEAR(bm.PurchaseDate), MONTH(bm.PurchaseDate)
    ORDER BY YEAR(bm.PurchaseDate), MONTH(bm.PurchaseDate);
END
