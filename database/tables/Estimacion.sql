CREATE TABLE [Estimacion] (
	[IdSysEstimacion] BIGINT NOT NULL PRIMARY KEY,
	[IdEstimacionPadre] BIGINT,
	[TipoDocumento] NVARCHAR(2) COLLATE NOCASE NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[IdDocumentoItem] BIGINT,
	[TipoItemEstimable] NVARCHAR(2) COLLATE NOCASE,
	[IdItemEstimable] NVARCHAR(25) COLLATE NOCASE,
	[FechaInicioEstimacion] DATETIME NOT NULL,
	[FechaFinEstimacion] DATETIME NOT NULL,
	[PeriodoRecurrencia] INT NOT NULL,
	[TipoPropiedad] INT NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[UnidadesEstimadas] DECIMAL(18, 6) NOT NULL,
	[Precio] MONEY,
	[IdSysEmpresa] BIGINT,
	[IdDominioUnidad] INT
);
