-- Deletes the MembershipProductWizard row with id @ID.
CREATE PROCEDURE dbo.usp_MembershipProductWizard_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.MembershipProductWizard
    WHERE ID = @ID;
END
