CREATE PROCEDURE dbo.usp_LaneConditionsAvailability_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        Id,
        Code,
        CodeValue,
        StartDate,
        EndDate,
        DefaultValue
    FROM dbo.LaneConditionsAvailability
    WHERE Id IN (SELECT IDParameter FROM @IdList);
END
