CREATE TABLE [TasaInteresDiario] (
	[IdTasaInteresDiario] BIGINT NOT NULL PRIMARY KEY,
	[Fecha] DATETIME NOT NULL,
	[Eonia] DECIMAL(18, 6),
	[Euribor1m] DECIMAL(18, 6),
	[Euribor3m] DECIMAL(18, 6),
	[Euribor6m] DECIMAL(18, 6),
	[Euribor12m] DECIMAL(18, 6)
);
