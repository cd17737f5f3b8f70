CREATE TABLE [TipoSeguimientoComercial] (
	[IdTipoSeguimiento] INT NOT NULL PRIMARY KEY,
	[TipoSeguimiento] NVARCHAR(150) COLLATE NOCASE,
	[IdSysInternal] BIT NOT NULL
);
