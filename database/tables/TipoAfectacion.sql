CREATE TABLE [TipoAfectacion] (
	[IdTipoAfectacion] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[TipoTareaMantenimiento] INT
);
