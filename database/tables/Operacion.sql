CREATE TABLE [Operacion] (
	[IdOperacion] INT NOT NULL PRIMARY KEY,
	[Operacion] NVARCHAR(150) COLLATE NOCASE,
	[DescripcionOperacion] NVARCHAR(1024) COLLATE NOCASE,
	[IdSysInternal] BIT NOT NULL,
	[IdTipoMovimientoStock] INT,
	[IntegracionERP] BIT NOT NULL
);
