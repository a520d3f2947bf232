-- The divisions of every event of a tournament session as lookups: the division id, its event's
-- id as the code and "event - division" as the name, in event and division order.
CREATE PROCEDURE dbo.usp_EventDivision_SelectBySession
	@SessionId bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT d.ID AS Id,
		CAST(e.ID AS varchar(20)) AS Code,
		e.Name + ' - ' + d.Name AS Name
	FROM dbo.TrnEvent e
		INNER JOIN dbo.TrnDivision d ON d.TrnEventID = e.ID
	WHERE e.OBSessionID = @SessionId
	ORDER BY e.ID, d.ChoiceNumber, d.Name;
END
