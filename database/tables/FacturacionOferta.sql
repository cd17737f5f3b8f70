CREATE TABLE [FacturacionOferta] (
	[IdFacturacionContrato] BIGINT NOT NULL PRIMARY KEY,
	[IdCondicionFactura] INT,
	[CondicionFactura] NVARCHAR(150) COLLATE NOCASE,
	[FechaFactura] DATETIME NOT NULL,
	[ImporteTotal] MONEY NOT NULL,
	[ObservacionesFactura] NVARCHAR(255) COLLATE NOCASE,
	[IdSysOferta] BIGINT NOT NULL,
	[PorcentajeFactura] DECIMAL(18, 6) NOT NULL,
	[IdSysFactura] BIGINT,
	[IdFormaPago] NVARCHAR(20) COLLATE NOCASE,
	[NumeroPagos] INT,
	[DiasPrimerPago] INT,
	[DiasSiguientesPagos] INT,
	[DiaPago1] INT,
	[DiaPago2] INT,
	[IdArticuloFacturaEstimada] NVARCHAR(20) COLLATE NOCASE
);
