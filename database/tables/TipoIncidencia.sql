CREATE TABLE [TipoIncidencia] (
	[IdTipoIncidencia] INT NOT NULL PRIMARY KEY,
	[TipoIncidencia] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[IdSysInternal] BIT NOT NULL,
	[Bloqueado] BIT NOT NULL
);
