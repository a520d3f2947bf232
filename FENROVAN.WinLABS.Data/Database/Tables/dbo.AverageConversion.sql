-- Average ranges and the adjustment that converts an average between game formats.
CREATE TABLE dbo.AverageConversion
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_AverageConversion PRIMARY KEY,
    FromToGameFormat nvarchar(10) NULL,
    MinAverage smallint NOT NULL,
    MaxAverage smallint NOT NULL,
    Adjustment smallint NOT NULL
);
