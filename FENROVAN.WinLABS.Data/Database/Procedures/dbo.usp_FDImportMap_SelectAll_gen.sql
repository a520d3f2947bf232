-- All FDImportMap rows.
CREATE PROCEDURE dbo.usp_FDImportMap_SelectAll_gen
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
    FROM dbo.FDImportMap;
END
