-- Inserts or updates one MembershipProductWizard row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_MembershipProductWizard_Save_gen
    @ID bigint OUTPUT,
    @NationalCode nvarchar(10),
    @LocalStateAssocCode nvarchar(10),
    @UseBA bit,
    @UseWBA bit,
    @UseAdultMerged bit,
    @UseAllMerged bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MembershipProductWizard WHERE ID = @ID)
    BEGIN
        UPDATE dbo.MembershipProductWizard
        SET NationalCode = @NationalCode,
            LocalStateAssocCode = @LocalStateAssocCode,
            UseBA = @UseBA,
            UseWBA = @UseWBA,
            UseAdultMerged = @UseAdultMerged,
            UseAllMerged = @UseAllMerged
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.MembershipProductWizard (NationalCode, LocalStateAssocCode, UseBA, UseWBA, UseAdultMerged, UseAllMerged)
        VALUES (@NationalCode, @LocalStateAssocCode, @UseBA, @UseWBA, @UseAdultMerged, @UseAllMerged);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.MembershipProductWizard ON;

        INSERT INTO dbo.MembershipProductWizard (ID, NationalCode, LocalStateAssocCode, UseBA, UseWBA, UseAdultMerged, UseAllMerged)
        VALUES (@ID, @NationalCode, @LocalStateAssocCode, @UseBA, @UseWBA, @UseAdultMerged, @UseAllMerged);

        SET IDENTITY_INSERT dbo.MembershipProductWizard OFF;
    END
END
