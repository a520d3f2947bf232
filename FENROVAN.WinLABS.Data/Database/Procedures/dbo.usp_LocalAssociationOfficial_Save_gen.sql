-- Inserts or updates one LocalAssociationOfficial row under the id the caller gives in @ID.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_Save_gen
	@ID bigint OUTPUT,
	@LocalAssociationID bigint,
	@PersonID bigint,
	@Affiliation nvarchar(255),
	@XmitChangeFlag bit,
	@GoodFromDate datetime,
	@GoodThroughDate datetime,
	@CosignerFromDate datetime,
	@CosignerThroughDate datetime,
	@DelegateOfficerRole bit,
	@ElectedOnDate datetime,
	@Role nvarchar(255),
	@IsYouth bit
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.LocalAssociationOfficial WHERE ID = @ID)
		UPDATE dbo.LocalAssociationOfficial
		SET LocalAssociationID = @LocalAssociationID,
			PersonID = @PersonID,
			Affiliation = @Affiliation,
			XmitChangeFlag = @XmitChangeFlag,
			GoodFromDate = @GoodFromDate,
			GoodThroughDate = @GoodThroughDate,
			CosignerFromDate = @CosignerFromDate,
			CosignerThroughDate = @CosignerThroughDate,
			DelegateOfficerRole = @DelegateOfficerRole,
			ElectedOnDate = @ElectedOnDate,
			Role = @Role,
			IsYouth = @IsYouth
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.LocalAssociationOfficial (ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth)
		VALUES (@ID, @LocalAssociationID, @PersonID, @Affiliation, @XmitChangeFlag, @GoodFromDate, @GoodThroughDate, @CosignerFromDate, @CosignerThroughDate, @DelegateOfficerRole, @ElectedOnDate, @Role, @IsYouth);
	END
END
