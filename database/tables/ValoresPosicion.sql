CREATE TABLE [ValoresPosicion] (
	[IdSysValorPosicion] BIGINT IDENTITY PRIMARY KEY,
	[FechaPosicion] DATETIME,
	[Mercado] INT,
	[IdSysPosicion] BIGINT,
	[ValorPosicion] DECIMAL(18, 6),
	[IdMoneda] NCHAR(3) COLLATE NOCASE,
	[TipoCambioActual] DECIMAL(18, 6)
);
