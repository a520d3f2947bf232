-- The caption of an association in reports: its name.
CREATE FUNCTION dbo.fn_LocalAssociationCaption
(
	@LocalAssociationID bigint
)
RETURNS nvarchar(255)
AS
BEGIN
	RETURN (SELECT TOP 1 AssociationName FROM dbo.LocalAssociation WHERE ID = @LocalAssociationID);
END
