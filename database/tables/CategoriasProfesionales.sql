CREATE TABLE [CategoriasProfesionales] (
	[IdCategoriaProfesional] NVARCHAR(10) COLLATE NOCASE NOT NULL PRIMARY KEY,
	[CategoriaProfesional] NVARCHAR(150) COLLATE NOCASE
);
