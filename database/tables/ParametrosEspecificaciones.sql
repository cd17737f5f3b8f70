CREATE TABLE [ParametrosEspecificaciones] (
	[IdParametroEspecificacion] INT NOT NULL PRIMARY KEY,
	[ParametroEspecificacion] NVARCHAR(255) COLLATE NOCASE NOT NULL,
	[ParametroEspecificacionEspanol] NVARCHAR(255) COLLATE NOCASE,
	[ParametroEspecificacionIngles] NVARCHAR(255) COLLATE NOCASE,
	[ParametroEspecificacionFrances] NVARCHAR(255) COLLATE NOCASE,
	[IdParametroCC] NVARCHAR(5) COLLATE NOCASE,
	[Orden] INT,
	[IdCategoriaParametroEspecificacion] INT
);
