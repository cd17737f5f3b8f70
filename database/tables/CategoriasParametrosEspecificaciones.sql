CREATE TABLE [CategoriasParametrosEspecificaciones] (
	[IdCategoriaParametroEspecificacion] INT NOT NULL PRIMARY KEY,
	[CategoriaParametroEspecificacion] NVARCHAR(255) COLLATE NOCASE NOT NULL,
	[Orden] INT
);
