-- One new GUID per read. A function may not call NEWID() itself, so dbo.fn_CreateKey reads it
-- through this view.
CREATE VIEW dbo.vw_NewId
AS
SELECT NEWID() AS Value;
