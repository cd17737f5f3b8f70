CREATE TABLE [Vencimiento] (
	[IdVencimiento] BIGINT NOT NULL PRIMARY KEY,
	[Orden] INT NOT NULL,
	[IdCliente] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[FechaVencimiento] DATETIME NOT NULL,
	[ImporteVencimiento] MONEY NOT NULL,
	[FechaImpresion] DATETIME,
	[IdSysFactura] BIGINT NOT NULL,
	[FechaPreaviso] DATETIME,
	[FechaReclamacion] DATETIME,
	[FechaAFP] DATETIME,
	[ObservacionesVencimiento] NVARCHAR(1024) COLLATE NOCASE,
	[FechaPrevistaCobro] DATETIME
);
