CREATE PROCEDURE dbo.usp_LaneConditionsAvailability_SelectAll_gen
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
    FROM dbo.LaneConditionsAvailability;
END
