CREATE TABLE [TipoMovimientoStock] (
	[IdTipoMovimientoStock] INT NOT NULL PRIMARY KEY,
	[TipoMovimientoStock] NVARCHAR(150) COLLATE NOCASE,
	[OrigenMovimiento] INT NOT NULL,
	[IdSysInternal] BIT NOT NULL,
	[Bloqueado] BIT NOT NULL
);
