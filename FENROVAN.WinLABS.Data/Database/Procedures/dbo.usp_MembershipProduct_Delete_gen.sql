-- Deletes the MembershipProduct row with id @ID.
CREATE PROCEDURE dbo.usp_MembershipProduct_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.MembershipProduct
    WHERE ID = @ID;
END
