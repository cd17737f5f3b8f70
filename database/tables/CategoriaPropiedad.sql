CREATE TABLE [CategoriaPropiedad] (
	[IdCategoriaPropiedad] INT NOT NULL PRIMARY KEY,
	[CategoriaPropiedad] NVARCHAR(150) COLLATE NOCASE NOT NULL
);
