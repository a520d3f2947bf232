-- The "Convert to Proper Case" tool: people's names and addresses to proper case, e.g.
-- 'JOHN SMITH' to 'John Smith'; the middle initial to upper case. Changed people are marked for
-- the next transmittal.
CREATE PROCEDURE dbo.usp_Tools_ConvertToProperCase
AS
BEGIN
	UPDATE dbo.Person
	SET FirstName = dbo.fn_ProperCase(FirstName),
		LastName = dbo.fn_ProperCase(LastName),
		MiddleInit = UPPER(MiddleInit),
		Address1 = dbo.fn_ProperCase(Address1),
		Address2 = dbo.fn_ProperCase(Address2),
		City = dbo.fn_ProperCase(City),
		XmitChangeFlag = 1
	WHERE FirstName COLLATE Latin1_General_CS_AS <> dbo.fn_ProperCase(FirstName) COLLATE Latin1_General_CS_AS
		OR LastName COLLATE Latin1_General_CS_AS <> dbo.fn_ProperCase(LastName) COLLATE Latin1_General_CS_AS
		OR MiddleInit COLLATE Latin1_General_CS_AS <> UPPER(MiddleInit) COLLATE Latin1_General_CS_AS
		OR Address1 COLLATE Latin1_General_CS_AS <> dbo.fn_ProperCase(Address1) COLLATE Latin1_General_CS_AS
		OR Address2 COLLATE Latin1_General_CS_AS <> dbo.fn_ProperCase(Address2) COLLATE Latin1_General_CS_AS
		OR City COLLATE Latin1_General_CS_AS <> dbo.fn_ProperCase(City) COLLATE Latin1_General_CS_AS;
END
