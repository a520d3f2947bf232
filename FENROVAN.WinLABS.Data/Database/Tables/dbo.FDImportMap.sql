-- Links objects of an import source (string ids with an owner) to local records.
CREATE TABLE dbo.FDImportMap
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_FDImportMap PRIMARY KEY,
    OwnerId nvarchar(50) NULL,
    ImportObjectId nvarchar(50) NULL,
    WinLABSObjectId bigint NULL,
    ObjectType int NULL,
    XmitChangeFlag bit NOT NULL CONSTRAINT DF_FDImportMap_XmitChangeFlag DEFAULT (0),
    Used bit NOT NULL CONSTRAINT DF_FDImportMap_Used DEFAULT (0)
);
