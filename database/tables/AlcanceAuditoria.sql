CREATE TABLE [AlcanceAuditoria] (
	[IdAlcanceAuditoria] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE,
	[IdCategoriaAuditoria] INT,
	[IdDepartamento] NVARCHAR(20) COLLATE NOCASE
);
