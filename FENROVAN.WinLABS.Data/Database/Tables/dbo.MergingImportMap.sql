-- Links imported objects to the local objects they were merged into, by object type.
CREATE TABLE dbo.MergingImportMap
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_MergingImportMap PRIMARY KEY,
    ImportObjectId bigint NULL,
    ImportObjectType int NULL,
    ObjectId bigint NULL,
    SystemOfRecordId bigint NULL
);
