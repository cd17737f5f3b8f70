CREATE TABLE [Comisionista] (
	[IdComisionista] BIGINT IDENTITY PRIMARY KEY,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[IdTabla2] INT,
	[IdDocumento2] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[TipoComision] INT NOT NULL,
	[FactorComision] MONEY NOT NULL,
	[ImporteComision] MONEY NOT NULL,
	[IdMonedaComision] NVARCHAR(3) COLLATE NOCASE
);
