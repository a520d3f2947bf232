CREATE PROCEDURE dbo.usp_LaneConditionsAvailability_GetAvailableOn
    @Date datetime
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
    WHERE (StartDate IS NULL OR CAST(StartDate AS date) <= CAST(@Date AS date))
        AND (EndDate IS NULL OR CAST(EndDate AS date) >= CAST(@Date AS date))
    ORDER BY CodeValue;
END
