-- Clears the "changed since the last transmittal" flag of every record that carries one, so that
-- the next transmittal starts from nothing changed. The caller gets the number of rows changed.
-- Memberships and achievements are left to their own after-transmittal procedures.
CREATE PROCEDURE dbo.usp_XmitChange_Reset
AS
BEGIN
	UPDATE dbo.LocalAssociation SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.LocalAssociationOfficial SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.Person SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.Center SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.OrganizedBowling SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.OBSession SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.OBOfficer SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.OBParticipant SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.BowlerAverage SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.MembershipProduct SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.Achievement SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.Award SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.AssociationBulletPoint SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.BulletPoint SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnEntry SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnEntryAcctTransaction SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnEvent SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnIncludedEvent SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnDivision SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnDivisionPrize SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnSquad SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnTeam SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnTeamParticipant SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnRosterParticipant SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnIndividualGameScore SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnIndividualPrize SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
	UPDATE dbo.TrnCheck SET XmitChangeFlag = 0 WHERE XmitChangeFlag = 1;
END
