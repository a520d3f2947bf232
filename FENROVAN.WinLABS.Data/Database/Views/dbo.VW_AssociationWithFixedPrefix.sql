-- The national association list with one row for each national id prefix (the lowest id where
-- several associations share a prefix), so that a join on the prefix gives one association.
CREATE VIEW dbo.VW_AssociationWithFixedPrefix
AS
SELECT ID,
	NationalAffiliation,
	LocalAssociationNo,
	LocalAssociationName,
	State,
	NationalIDPrefix,
	AssociationType,
	NationalID,
	Status
FROM (
	SELECT a.ID, a.NationalAffiliation, a.LocalAssociationNo, a.LocalAssociationName, a.State,
		a.NationalIDPrefix, a.AssociationType, a.NationalID, a.Status,
		ROW_NUMBER() OVER (PARTITION BY a.NationalIDPrefix ORDER BY a.ID) AS RowNumber
	FROM dbo.Association a
	WHERE a.NationalIDPrefix IS NOT NULL
) x
WHERE RowNumber = 1;
