-- The FDImportMap row with id @Id.
CREATE PROCEDURE dbo.usp_FDImportMap_SelectById_gen
    @Id bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        OwnerId,
        ImportObjectId,
        WinLABSObjectId,
        ObjectType,
        XmitChangeFlag,
        Used
    FROM dbo.FDImportMap
    WHERE ID = @Id;
END
