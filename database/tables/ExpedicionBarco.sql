CREATE TABLE [ExpedicionBarco] (
	[IdExpedicionBarco] BIGINT NOT NULL PRIMARY KEY,
	[IdTransportista] NVARCHAR(20) COLLATE NOCASE,
	[FechaHoraCarga] DATETIME,
	[FechaHoraCargaEstimada] DATETIME,
	[ObservacionesExpedicion] NVARCHAR(255) COLLATE NOCASE,
	[ExpedicionPagada] BIT NOT NULL,
	[AgenteAduana] NVARCHAR(150) COLLATE NOCASE,
	[NombreBarco] NVARCHAR(150) COLLATE NOCASE,
	[ImporteTransporte] MONEY NOT NULL
);
