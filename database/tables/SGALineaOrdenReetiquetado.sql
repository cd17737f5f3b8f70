CREATE TABLE [SGALineaOrdenReetiquetado] (
	[IdLineaOrdenReetiquetado] BIGINT NOT NULL PRIMARY KEY,
	[IdOrdenReetiquetado] BIGINT NOT NULL,
	[EsPaleOrigenOrdenReetiquetado] BIT NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[Matricula] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[UnidadesInicio] DECIMAL(18, 6) NOT NULL,
	[UnidadesFin] DECIMAL(18, 6) NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[NumUT] INT NOT NULL,
	[FechaAlta] DATETIME NOT NULL,
	[FechaReetiquetado] DATETIME,
	[IdUsuarioReetiquetado] NVARCHAR(50) COLLATE NOCASE,
	[EstadoLineaOrdenReetiquetado] INT NOT NULL,
	[IdSysPalet] BIGINT
);
