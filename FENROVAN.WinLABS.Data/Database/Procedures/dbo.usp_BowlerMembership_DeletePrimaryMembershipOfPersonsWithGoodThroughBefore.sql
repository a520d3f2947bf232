-- Deletes the primary memberships that ran out before @Cutoff and clears the people's link to
-- them.
CREATE PROCEDURE dbo.usp_BowlerMembership_DeletePrimaryMembershipOfPersonsWithGoodThroughBefore
    @Cutoff datetime
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @Expired dbo.IdListTable;

    INSERT INTO @Expired (IDParameter)
    SELECT bm.ID
    FROM dbo.BowlerMembership bm
    WHERE bm.GoodThrough < @Cutoff
        AND (bm.PrimaryMembership = 1
             OR EXISTS (SELECT 1 FROM dbo.Person p WHERE p.PrimaryMembershipID = bm.ID));

    UPDATE dbo.Person
    SET PrimaryMembershipID = NULL
    WHERE PrimaryMembershipID IN (SELECT IDParameter FROM @Expired);

    SET NOCOUNT OFF;

    DELETE FROM dbo.BowlerMembership
    WHERE ID IN (SELECT IDParameter FROM @Expired);
END
