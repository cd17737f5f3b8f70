CREATE TABLE [GPPesadaPublica] (
	[IdSysPesada] BIGINT NOT NULL PRIMARY KEY,
	[MatriculaVehiculo] NVARCHAR(25) COLLATE NOCASE NOT NULL,
	[PrimeraPesada] BIGINT,
	[SegundaPesada] BIGINT,
	[PesoNeto] DECIMAL(18, 6),
	[PesadaCompleta] BIT NOT NULL,
	[FechaHoraEntrada] DATETIME NOT NULL,
	[FechaHoraSalida] DATETIME,
	[IdSysCliente] BIGINT,
	[IdSysConductor] BIGINT NOT NULL,
	[MatriculaRemolque] NVARCHAR(25) COLLATE NOCASE
);
