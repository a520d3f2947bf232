-- The MembershipProductWizard rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_MembershipProductWizard_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
