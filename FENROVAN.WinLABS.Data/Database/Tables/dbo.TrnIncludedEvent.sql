CREATE TABLE dbo.TrnIncludedEvent
(
    ID bigint NOT NULL CONSTRAINT PK_TrnIncludedEvent PRIMARY KEY,
    TrnVirtualEventID bigint NOT NULL,
    TrnBowledEventID bigint NOT NULL,
    XmitChangeFlag bit NOT NULL
);
