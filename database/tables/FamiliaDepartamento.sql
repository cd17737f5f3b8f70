CREATE TABLE [FamiliaDepartamento] (
	[IdFamilia] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdDepartamento] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	PRIMARY KEY ([IdFamilia], [IdDepartamento])
);
