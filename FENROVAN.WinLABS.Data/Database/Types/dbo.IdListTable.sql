-- A list of ids passed to a procedure as one table-valued parameter (@IdList and the like).
-- The column name is the one DataTableParamCreator gives its DataTable (IDParameter); it sends
-- Int64 or Int16 values, both of which fit bigint. No key: the selector overload of
-- DataTableParamCreator can send the same value twice.
CREATE TYPE dbo.IdListTable AS TABLE
(
	IDParameter bigint NOT NULL
);
