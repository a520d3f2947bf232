-- The FDImportMap rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_FDImportMap_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
