-- The MembershipProductWizard row with id @ID.
CREATE PROCEDURE dbo.usp_MembershipProductWizard_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        NationalCode,
        LocalStateAssocCode,
        UseBA,
        UseWBA,
        UseAdultMerged,
        UseAllMerged
    FROM dbo.MembershipProductWizard
    WHERE ID = @ID;
END
