CREATE TABLE [LineaNotificacionIncidencia] (
	[IdLineaNotificacionIncidencia] BIGINT NOT NULL PRIMARY KEY,
	[TipoNotificacionIncidencia] INT NOT NULL,
	[NotificadoA] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[EstadoNotificacionIncidencia] INT NOT NULL,
	[MotivoEstado] NVARCHAR(255) COLLATE NOCASE,
	[IdDepartamento] NVARCHAR(20) COLLATE NOCASE,
	[IdNotificacionIncidencia] BIGINT NOT NULL
);
