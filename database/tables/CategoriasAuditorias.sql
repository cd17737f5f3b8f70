CREATE TABLE [CategoriasAuditorias] (
	[IdCategoriaAuditoria] INT NOT NULL PRIMARY KEY,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE NOT NULL
);
