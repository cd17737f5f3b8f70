CREATE TABLE [VencimientoCompra] (
	[IdVencimiento] BIGINT NOT NULL PRIMARY KEY,
	[Orden] INT NOT NULL,
	[IdProveedor] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[FechaVencimiento] DATETIME NOT NULL,
	[ImporteVencimiento] MONEY NOT NULL,
	[FechaImpresion] DATETIME,
	[IdSysFactura] BIGINT NOT NULL,
	[IdVencimientoVentas] BIGINT
);
