CREATE TABLE [TipoParametro] (
	[IdTipoParametro] INT NOT NULL PRIMARY KEY,
	[TipoParametro] NVARCHAR(150) COLLATE NOCASE,
	[IdSysInternal] BIT NOT NULL,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[Orden] INT
);
