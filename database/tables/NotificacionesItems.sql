CREATE TABLE [NotificacionesItems] (
	[IdSysNotificacionItem] BIGINT IDENTITY PRIMARY KEY,
	[IdTabla] INT,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE
);
