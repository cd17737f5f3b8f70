CREATE TABLE [NotificacionIncidencia] (
	[IdNotificacionIncidencia] BIGINT NOT NULL PRIMARY KEY,
	[IdIncidencia] BIGINT NOT NULL,
	[FechaAlta] DATETIME NOT NULL,
	[NotificadoPor] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[DescripcionAfectacion] NVARCHAR(512) COLLATE NOCASE NOT NULL,
	[EstadoEnvio] INT NOT NULL
);
