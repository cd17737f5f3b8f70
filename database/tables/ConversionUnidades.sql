CREATE TABLE [ConversionUnidades] (
	[IdUnidadOrigen] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[IdUnidadDestino] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[FactorConversionUnidades] DECIMAL(18, 6) NOT NULL,
	PRIMARY KEY ([IdUnidadOrigen], [IdUnidadDestino])
);
