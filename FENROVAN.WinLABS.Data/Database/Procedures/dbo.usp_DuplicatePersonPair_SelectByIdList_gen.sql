-- The DuplicatePersonPair rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_DuplicatePersonPair_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        FirstPersonID,
        FirstPersonName,
        SecondPersonID,
        SecondPersonName,
        Method,
        IgnorePair
    FROM dbo.DuplicatePersonPair
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
