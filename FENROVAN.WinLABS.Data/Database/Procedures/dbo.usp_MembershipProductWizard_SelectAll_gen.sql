-- All MembershipProductWizard rows.
CREATE PROCEDURE dbo.usp_MembershipProductWizard_SelectAll_gen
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
    FROM dbo.MembershipProductWizard;
END
