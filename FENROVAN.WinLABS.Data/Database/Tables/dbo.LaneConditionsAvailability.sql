CREATE TABLE dbo.LaneConditionsAvailability
(
    Id bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_LaneConditionsAvailability PRIMARY KEY,
    Code nvarchar(2) NULL,
    CodeValue int NULL,
    StartDate datetime NULL,
    EndDate datetime NULL,
    DefaultValue bit NOT NULL
);
