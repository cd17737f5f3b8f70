CREATE TABLE [Inventario] (
	[IdInventario] INT NOT NULL PRIMARY KEY,
	[Inventario] NVARCHAR(150) COLLATE NOCASE,
	[FechaInventario] DATETIME NOT NULL,
	[EstadoInventario] INT NOT NULL,
	[FechaRegularizacion] DATETIME,
	[ObservacionesInventario] NVARCHAR(512) COLLATE NOCASE,
	[IdSysAlmacen] INT
);
