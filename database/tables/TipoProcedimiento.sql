CREATE TABLE [TipoProcedimiento] (
	[IdTipoProcedimiento] NVARCHAR(20) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[DescripcionTipoProcedimiento] NVARCHAR(150) COLLATE NOCASE
);
