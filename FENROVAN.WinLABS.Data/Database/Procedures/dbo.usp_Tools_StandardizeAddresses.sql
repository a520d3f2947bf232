-- The "Standardize Addresses" tool: people's street addresses to one common form, e.g.
-- '101 West Elm Street' to '101 W Elm St' and 'P.O. Box 5' to 'PO Box 5': punctuation out,
-- single spaces, directions and street types as their usual abbreviations. Changed people are
-- marked for the next transmittal.
CREATE PROCEDURE dbo.usp_Tools_StandardizeAddresses
AS
BEGIN
	DECLARE @Words TABLE (Word nvarchar(20) NOT NULL, Abbreviation nvarchar(10) NOT NULL);
	INSERT INTO @Words (Word, Abbreviation) VALUES
		('North', 'N'), ('South', 'S'), ('East', 'E'), ('West', 'W'),
		('Northeast', 'NE'), ('Northwest', 'NW'), ('Southeast', 'SE'), ('Southwest', 'SW'),
		('Street', 'St'), ('Avenue', 'Ave'), ('Road', 'Rd'), ('Drive', 'Dr'), ('Lane', 'Ln'),
		('Boulevard', 'Blvd'), ('Court', 'Ct'), ('Place', 'Pl'), ('Circle', 'Cir'), ('Terrace', 'Ter'),
		('Parkway', 'Pkwy'), ('Highway', 'Hwy'), ('Square', 'Sq'), ('Trail', 'Trl'),
		('Apartment', 'Apt'), ('Suite', 'Ste'), ('Rural Route', 'RR'), ('P O Box', 'PO Box');

	DECLARE @Address TABLE (ID bigint NOT NULL PRIMARY KEY, Address1 nvarchar(4000) NULL, Address2 nvarchar(4000) NULL);
	INSERT INTO @Address (ID, Address1, Address2)
	SELECT ID,
		' ' + REPLACE(REPLACE(REPLACE(LTRIM(RTRIM(Address1)), '.', ' '), ',', ' '), CHAR(9), ' ') + ' ',
		' ' + REPLACE(REPLACE(REPLACE(LTRIM(RTRIM(Address2)), '.', ' '), ',', ' '), CHAR(9), ' ') + ' '
	FROM dbo.Person;

	-- runs of spaces to one
	WHILE EXISTS (SELECT 1 FROM @Address WHERE Address1 LIKE '%  %' OR Address2 LIKE '%  %')
		UPDATE @Address
		SET Address1 = REPLACE(Address1, '  ', ' '),
			Address2 = REPLACE(Address2, '  ', ' ');

	-- whole words only: each word is matched with a space on both sides
	DECLARE @Word nvarchar(20), @Abbreviation nvarchar(10);
	DECLARE words CURSOR LOCAL FAST_FORWARD FOR SELECT Word, Abbreviation FROM @Words;
	OPEN words;
	FETCH NEXT FROM words INTO @Word, @Abbreviation;
	WHILE @@FETCH_STATUS = 0
	BEGIN
		UPDATE @Address
		SET Address1 = REPLACE(Address1, ' ' + @Word + ' ', ' ' + @Abbreviation + ' '),
			Address2 = REPLACE(Address2, ' ' + @Word + ' ', ' ' + @Abbreviation + ' ');
		FETCH NEXT FROM words INTO @Word, @Abbreviation;
	END
	CLOSE words;
	DEALLOCATE words;

	UPDATE p
	SET Address1 = NULLIF(LTRIM(RTRIM(a.Address1)), ''),
		Address2 = NULLIF(LTRIM(RTRIM(a.Address2)), ''),
		XmitChangeFlag = 1
	FROM dbo.Person p
		INNER JOIN @Address a ON a.ID = p.ID
	WHERE ISNULL(p.Address1, '') COLLATE Latin1_General_CS_AS <> ISNULL(LTRIM(RTRIM(a.Address1)), '') COLLATE Latin1_General_CS_AS
		OR ISNULL(p.Address2, '') COLLATE Latin1_General_CS_AS <> ISNULL(LTRIM(RTRIM(a.Address2)), '') COLLATE Latin1_General_CS_AS;
END
