CREATE TABLE [SeguroDivisa] (
	[IdSysSeguroDivisa] BIGINT NOT NULL PRIMARY KEY,
	[IdBanco] NVARCHAR(4) COLLATE NOCASE NOT NULL,
	[FechaAlta] DATETIME NOT NULL,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME,
	[ImporteTotal] MONEY NOT NULL,
	[ImporteAsignado] MONEY NOT NULL,
	[CambioDivisaMinimo] DECIMAL(18, 6),
	[CambioDivisaMaximo] DECIMAL(18, 6),
	[IdMoneda] NVARCHAR(3) COLLATE NOCASE NOT NULL
);
