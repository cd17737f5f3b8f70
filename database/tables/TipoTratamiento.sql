CREATE TABLE [TipoTratamiento] (
	[IdTipoTratamiento] INT NOT NULL PRIMARY KEY,
	[TipoTratamiento] NVARCHAR(150) COLLATE NOCASE,
	[DescripcionTipoTratamiento] NVARCHAR(500) COLLATE NOCASE,
	[TipoTareaMantenimiento] INT NOT NULL
);
