CREATE TABLE [GPPesadaEntradaInspeccion] (
	[IdSysPesada] BIGINT NOT NULL PRIMARY KEY,
	[AusenciaInsectos] BIT,
	[AusenciaOlores] BIT,
	[AusenciaSemillas] BIT,
	[OtrasAnomalias] BIT,
	[OtrasAnomaliasDescripcion] NVARCHAR COLLATE NOCASE,
	[VehiculoLimpio] BIT,
	[ToldoCajaHermetico] BIT,
	[AusenciaHumedades] BIT
);
