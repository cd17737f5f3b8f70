CREATE TABLE [EstadoNotificacion] (
	[IdNotificacion] BIGINT NOT NULL,
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[FechaLectura] DATETIME,
	[FechaBorrado] DATETIME,
	[FechaRecepcion] DATETIME NOT NULL,
	PRIMARY KEY ([IdNotificacion], [IdUsuario])
);
