CREATE TABLE [GPOrdenCarga] (
	[IdOrdenCarga] BIGINT NOT NULL PRIMARY KEY,
	[FechaCarga] DATETIME,
	[IdTransportista] NVARCHAR(20) COLLATE NOCASE,
	[IdSysConductor] BIGINT,
	[EstadoOrdenCarga] INT NOT NULL,
	[FechaOrden] DATETIME
);
