-- The association's default options (part of its LocalAssociation row).
CREATE PROCEDURE dbo.usp_LocalAssociationOptions_SelectById
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, DefaultAverageYear, DefaultAverageSeasons, DefaultAverageMinGames, CheckAverageMath, DefaultZip, DefaultGender, DefaultAreaCode, DefaultCountry, DefaultExportFormat, DisableZipCodeLookup, DefaultStartingField, AgeAsOf
	FROM dbo.LocalAssociation
	WHERE ID = @ID;
END
