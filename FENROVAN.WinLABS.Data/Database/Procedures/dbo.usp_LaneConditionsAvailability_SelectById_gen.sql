CREATE PROCEDURE dbo.usp_LaneConditionsAvailability_SelectById_gen
    @Id bigint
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
    WHERE Id = @Id;
END
