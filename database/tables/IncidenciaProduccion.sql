CREATE TABLE [IncidenciaProduccion] (
	[IdIncidenciaProduccion] BIGINT IDENTITY PRIMARY KEY,
	[IdLineaOperacionOF] BIGINT,
	[IdTipoIncidenciaProd] INT,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME,
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE,
	[IdNode] INT
);
