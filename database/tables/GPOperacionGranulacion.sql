CREATE TABLE [GPOperacionGranulacion] (
	[IdGranulacion] BIGINT NOT NULL PRIMARY KEY,
	[IdSysArticulo] BIGINT NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdSysSiloOrigen] INT NOT NULL,
	[IdSysSiloDestino] INT NOT NULL,
	[FechaInicio] DATETIME NOT NULL,
	[FechaFin] DATETIME,
	[GranulacionCompleta] BIT NOT NULL,
	[IdOF] BIGINT NOT NULL,
	[IdGPArticulo] BIGINT,
	[IdSysFormula] BIGINT,
	[IdNode] INT,
	[PackMedicado] NVARCHAR(20) COLLATE NOCASE,
	[IdSysSiloDestinoAlternativo] INT NOT NULL,
	[Porcentaje] DECIMAL(18, 6) NOT NULL,
	[Lotes] INT NOT NULL
);
