-- Rows that were deleted, kept as their object type code and id so the deletion can be sent on
-- after the row itself is gone; neither column is a foreign key.
CREATE TABLE dbo.DeletedObject
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_DeletedObject PRIMARY KEY,
    ObjectType int NOT NULL,
    ObjectID bigint NOT NULL
);
