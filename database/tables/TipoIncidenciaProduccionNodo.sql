CREATE TABLE [TipoIncidenciaProduccionNodo] (
	[IdTipoIncidenciaProduccionNodo] INT IDENTITY PRIMARY KEY,
	[IdNode] INT,
	[IdTipoIncidenciaProduccion] INT,
	[TiempoEstimadoTicks] BIGINT
);
