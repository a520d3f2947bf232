-- @Count: how many products share the national code of product @Id (products without a
-- national code count together), the product itself included.
CREATE PROCEDURE dbo.usp_MembershipProduct_GetUniqueCount
    @Count int = 0 OUTPUT,
    @Id bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT @Count = COUNT(*)
    FROM dbo.MembershipProduct mp
        INNER JOIN dbo.MembershipProduct product ON product.ID = @Id
    WHERE mp.NationalCode = product.NationalCode
        OR (mp.NationalCode IS NULL AND product.NationalCode IS NULL);
END
