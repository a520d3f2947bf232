-- Saves the association's default options into its LocalAssociation row; @ID goes back unchanged.
CREATE PROCEDURE dbo.usp_LocalAssociationOptions_Update
	@ID bigint OUTPUT,
	@DefaultAverageYear nvarchar(255),
	@DefaultAverageSeasons nvarchar(255),
	@DefaultAverageMinGames smallint,
	@CheckAverageMath bit,
	@DefaultZip nvarchar(255),
	@DefaultGender nvarchar(255),
	@DefaultAreaCode nvarchar(255),
	@DefaultExportFormat nvarchar(255),
	@DisableZipCodeLookup bit,
	@DefaultStartingField nvarchar(255),
	@AgeAsOf datetime,
	@DefaultCountry nvarchar(255)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE dbo.LocalAssociation
	SET DefaultAverageYear = @DefaultAverageYear,
		DefaultAverageSeasons = @DefaultAverageSeasons,
		DefaultAverageMinGames = @DefaultAverageMinGames,
		CheckAverageMath = @CheckAverageMath,
		DefaultZip = @DefaultZip,
		DefaultGender = @DefaultGender,
		DefaultAreaCode = @DefaultAreaCode,
		DefaultExportFormat = @DefaultExportFormat,
		DisableZipCodeLookup = @DisableZipCodeLookup,
		DefaultStartingField = @DefaultStartingField,
		AgeAsOf = @AgeAsOf,
		DefaultCountry = @DefaultCountry
	WHERE ID = @ID;
END
