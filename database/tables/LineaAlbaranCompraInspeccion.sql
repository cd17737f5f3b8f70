CREATE TABLE [LineaAlbaranCompraInspeccion] (
	[IdLineaAlbaranCompraInspeccion] BIGINT IDENTITY PRIMARY KEY,
	[IdSysAlbaran] BIGINT,
	[IdLineaAlbaran] BIGINT,
	[AusenciaInsectos] BIT,
	[AusenciaOlores] BIT,
	[AusenciaSemillas] BIT,
	[OtrasAnomalias] BIT,
	[OtrasAnomaliasDescripcion] NVARCHAR COLLATE NOCASE,
	[VehiculoLimpio] BIT,
	[ToldoCajaHermetico] BIT,
	[AusenciaHumedades] BIT
);
