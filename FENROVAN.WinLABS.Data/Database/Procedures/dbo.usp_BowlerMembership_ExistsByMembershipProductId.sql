-- @Exists: whether any membership is of the product @ID.
CREATE PROCEDURE dbo.usp_BowlerMembership_ExistsByMembershipProductId
    @ID bigint,
    @Exists bit = 0 OUTPUT
AS
BEGIN
    SET NOCOUNT ON;

    SET @Exists = CASE WHEN EXISTS (SELECT 1 FROM dbo.BowlerMembership WHERE MembershipProductID = @ID)
                       THEN 1 ELSE 0 END;
END
