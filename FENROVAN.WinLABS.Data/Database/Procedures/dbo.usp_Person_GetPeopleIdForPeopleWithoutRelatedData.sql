-- Ids of the people nothing else refers to: no membership, average, achievement, league or
-- tournament record, center, association office or mailing group. These are the people a purge
-- removes.
CREATE PROCEDURE dbo.usp_Person_GetPeopleIdForPeopleWithoutRelatedData
AS
BEGIN
    SET NOCOUNT ON;

    SELECT p.ID AS Id
    FROM dbo.Person p
    WHERE NOT EXISTS (SELECT 1 FROM dbo.BowlerMembership x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.BowlerAverage x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.BowlerAchievement x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.OBParticipant x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.OBOfficer x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.TrnRosterParticipant x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.TrnIndividualGameScore x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.TrnIndividualPrize x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.TrnEntry x WHERE x.EntryContactID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.TrnEntryAcctTransaction x WHERE x.CreditCardHolderPersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.Center x WHERE x.ManagerID = p.ID OR x.OwnerID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.LocalAssociationOfficial x WHERE x.PersonID = p.ID)
        AND NOT EXISTS (SELECT 1 FROM dbo.MailingGroupMember x WHERE x.PersonID = p.ID);
END
