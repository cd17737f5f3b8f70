CREATE TABLE [TextosParametrosEspecificaciones] (
	[IdTextoParametroEspecificacion] INT NOT NULL PRIMARY KEY,
	[IdParametroEspecificacion] INT NOT NULL,
	[IdIdioma] NVARCHAR(3) COLLATE NOCASE NOT NULL,
	[Texto] NVARCHAR(512) COLLATE NOCASE NOT NULL
);
