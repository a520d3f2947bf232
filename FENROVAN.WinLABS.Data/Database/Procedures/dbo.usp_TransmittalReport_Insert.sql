-- Builds the report of the next transmittal batch: one membership line (RecordType 'M') for each
-- membership that the transmittal will send (changed since the last one and not kept back),
-- with its person, league, center and product. Any earlier lines of the batch are replaced.
-- The caller takes a negative result as failure, so the row counts are left on.
CREATE PROCEDURE dbo.usp_TransmittalReport_Insert
	@LastTransmittalBatchNo int
AS
BEGIN
	DELETE FROM dbo.TransmittalReport
	WHERE LastTransmittalBatchNo = @LastTransmittalBatchNo;

	INSERT INTO dbo.TransmittalReport (LastTransmittalBatchNo, RecordType, CenterName, LeagueID, LeagueName,
		TotalDuesToNational, DuesSentToNational, NationalIDPrefix, NationalIDSuffix, LastName, FirstName,
		MiddleInit, Lineage, ProductID, ProductOwner, ProductName, NewOrUpdate, TransactionType,
		NationalDues, StateDues)
	SELECT @LastTransmittalBatchNo,
		'M',
		LEFT(ISNULL(c.Name, ''), 50),
		ISNULL(bm.OBSessionID, 0),
		LEFT(ISNULL(ob.Name, ''), 50),
		bm.TotalDuesToNational,
		bm.DuesSentToNational,
		p.NationalIDPrefix,
		p.NationalIDSuffix,
		LEFT(p.LastName, 50),
		LEFT(p.FirstName, 50),
		LEFT(p.MiddleInit, 1),
		LEFT(p.Lineage, 4),
		bm.MembershipProductID,
		mp.ProductOwner,
		LEFT(ISNULL(mp.Alias, mp.Name), 50),
		CASE WHEN bm.Transmitted = 1 THEN 'Update' ELSE 'New' END,
		CASE WHEN bm.Voided = 1 THEN 'Void' ELSE 'Purchase' END,
		bm.NationalDues,
		bm.StateDues
	FROM dbo.BowlerMembership bm
		INNER JOIN dbo.Person p ON p.ID = bm.PersonID
		LEFT OUTER JOIN dbo.MembershipProduct mp ON mp.ID = bm.MembershipProductID
		LEFT OUTER JOIN dbo.OBSession s ON s.ID = bm.OBSessionID
		LEFT OUTER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
		LEFT OUTER JOIN dbo.Center c ON c.ID = s.CenterID
	WHERE bm.XmitChangeFlag = 1
		AND bm.DoNotTransmit = 0;
END
