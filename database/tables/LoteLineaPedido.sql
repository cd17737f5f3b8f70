CREATE TABLE [LoteLineaPedido] (
	[IdLineaPedido] BIGINT NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[Liberado] BIT NOT NULL,
	[Aviso] BIT NOT NULL,
	[AnaliticaEmitida] BIT NOT NULL,
	[FechaAsignacion] DATETIME NOT NULL,
	[ObservacionesLote] NVARCHAR(255) COLLATE NOCASE,
	[IdDocCertificadoAnalisis] NVARCHAR(15) COLLATE NOCASE,
	PRIMARY KEY ([IdLineaPedido], [IdLote])
);
